/*
 * Lists the rows of the gqmbData table in a read-only grid and lets the user open, fill in or
 * delete an entry through a context menu. The table is queried on a background worker. When the
 * query finishes, datab builds the visible columns and colours the rows, and it runs again on
 * every resize. The row under the last mouse press is kept in iRows, and the menu handlers use it
 * to read that row's kid. When daoru is set, a double-click puts the row's kid in daoruid and
 * closes the form, so the caller can read the chosen id after the dialog ends.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using dranoVia.Properties;
    using GalnoRa;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class Showgqmb : Office2007Form
    {
        private IContainer components;
        private DataGridViewX dataGridViewX1;
        /// <summary>
        /// Row index from the last cell mouse-down; -1 means no row has been pressed yet, and a
        /// press on the column header also gives -1.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Set only in pick mode by a double-click; stays empty if the form is closed any other
        /// way.
        /// </summary>
        public string daoruid = "";
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 详细信息ToolStripMenuItem;
        private ToolStripMenuItem 发放ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Assigned on the worker thread in DoWork and read on the UI thread by datab once the
        /// worker completes.
        /// </summary>
        private DataTable dt;
        public bool daoru = false;

        public Showgqmb()
        {
            this.InitializeComponent();
        }

        private void AddBu_Load(object sender, EventArgs e)
        {
            // Each menu item is hidden unless its marker appears anywhere in the Level string,
            // since this is a substring search.
            if (GalnoRa.UserInfo.Level.IndexOf("Sys1") == -1)
            {
                this.详细信息ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf("Sys2") == -1)
            {
                this.发放ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf("Sys3") == -1)
            {
                this.删除ToolStripMenuItem.Visible = false;
            }
            // RunWorkerAsync throws if the worker is still running, which is why the delete
            // handler checks IsBusy first.
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            this.dt = smDb.Query("select  [kid],[zb],[qx],sl,realsl,[nr],[yr],[xq] from [smoa].[dbo].[gqmbData]").Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure dt keeps its previous table and the grid is not rebuilt.
            if (e.Error != null)
            {
                MessageBoxEx.Show(e.Error.Message);
                return;
            }
            this.datab();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.daoru)
            {
                // TrimEnd with an empty array strips trailing whitespace from the id.
                this.daoruid = this.dataGridViewX1.Rows[e.RowIndex].Cells["kid"].Value.ToString().TrimEnd(new char[0]);
                base.Close();
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void datab()
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn
            {
                Name = "kid",
                DataPropertyName = "kid",
                Visible = false
            };
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn
            {
                Name = "zb",
                DataPropertyName = "zb",
                HeaderText = "指标",
                DefaultCellStyle = { 
                    Alignment = DataGridViewContentAlignment.MiddleCenter
                }
            };
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn
            {
                Name = "qx",
                DataPropertyName = "qx",
                HeaderText = "起止时间"
            };
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn
            {
                Name = "sl",
                DataPropertyName = "sl",
                HeaderText = "须提交"
            };
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn
            {
                Name = "nr",
                DataPropertyName = "nr",
                HeaderText = "主要内容"
            };
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn
            {
                Name = "xq",
                DataPropertyName = "xq",
                HeaderText = "考核周期"
            };
            column2.Width = 60;
            column3.Width = 140;
            column4.Width = 60;
            column7.Width = 60;
            // Main-content column takes the space left over; for a form 800 wide it gets 800 - 370
            // = 430.
            column5.Width = base.Width - 370;
            // Binding first auto-generates a column per field, such as realsl and yr. Clearing
            // then keeps only the six columns below, which bind by DataPropertyName.
            this.dataGridViewX1.DataSource = this.dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column, column2, column3, column4, column5, column7 });
            // Colours are applied after the rows exist; columns are rebuilt on each call, so the
            // colours are reapplied each time.
            this.install();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void 发放ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows == -1)
            {
                MessageBoxEx.Show("请先选择行");
            }
            else
            {
                DataGridViewCellCollection cells = this.dataGridViewX1.Rows[this.iRows].Cells;
                // Opens the entry modally, then reloads the grid after it closes so any changes
                // show.
                new ShowjinDu2(cells["kid"].Value.ToString()).ShowDialog();
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> cmdlist = new List<string>();
                if (MessageBoxEx.Show("确定要删除吗", "删除", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Single quotes in the id are doubled to keep the SQL string literal intact.
                    // If iRows is -1, Rows[-1] throws and the empty catch swallows it, so nothing
                    // happens.
                    cmdlist.Add("DELETE FROM [smOA].[dbo].[gqmbData] WHERE kid=('" + this.dataGridViewX1.Rows[this.iRows].Cells["kid"].Value.ToString().Replace("'", "''") + "');");
                }
                if (cmdlist.Count > 0)
                {
                    // A result above zero counts as success and triggers a reload.
                    if (smDb.ExecuteSqlTran(cmdlist) > 0)
                    {
                        if (!this.backgroundWorker1.IsBusy)
                        {
                            this.backgroundWorker1.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        MessageBoxEx.Show("删除错误");
                    }
                }
            }
            catch
            {
            }
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows == -1)
            {
                MessageBoxEx.Show("请先选择行");
            }
            else
            {
                DataGridViewCellCollection cells = this.dataGridViewX1.Rows[this.iRows].Cells;
                // Opens the same dialog as the fill-in item but does not reload afterwards.
                new ShowjinDu2(cells["kid"].Value.ToString()).ShowDialog();
            }
        }

        private void 详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the dialog without an id, then reloads the grid.
            new ShowjinDu2().ShowDialog();
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Designer setup that wires the grid, the menu and the worker events. Both SizeChanged and
        /// Resize are hooked here, and each one calls datab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Showgqmb));
            this.dataGridViewX1 = new DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.详细信息ToolStripMenuItem = new ToolStripMenuItem();
            this.发放ToolStripMenuItem = new ToolStripMenuItem();
            this.查看ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.backgroundWorker1 = new BackgroundWorker();
            ((ISupportInitialize) this.dataGridViewX1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = Color.White;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = style;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = style2;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = style3;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 0x17;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(0x2f7, 0x1d1);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.详细信息ToolStripMenuItem, this.发放ToolStripMenuItem, this.查看ToolStripMenuItem, this.删除ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0x65, 0x5c);
            this.详细信息ToolStripMenuItem.Image = Resources.查找24_1;
            this.详细信息ToolStripMenuItem.Name = "详细信息ToolStripMenuItem";
            this.详细信息ToolStripMenuItem.Size = new Size(0x64, 0x16);
            this.详细信息ToolStripMenuItem.Text = "进度";
            this.详细信息ToolStripMenuItem.Click += new EventHandler(this.详细信息ToolStripMenuItem_Click);
            this.发放ToolStripMenuItem.Name = "发放ToolStripMenuItem";
            this.发放ToolStripMenuItem.Size = new Size(0x64, 0x16);
            this.发放ToolStripMenuItem.Text = "填报";
            this.发放ToolStripMenuItem.Click += new EventHandler(this.发放ToolStripMenuItem_Click);
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new Size(0x64, 0x16);
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(0x64, 0x16);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            base.ClientSize = new Size(0x2f7, 0x1d1);
            base.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "ListCountryForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "发送通告信息";
            base.Load += new EventHandler(this.AddBu_Load);
            base.SizeChanged += new EventHandler(this.Showyxtg_SizeChanged);
            base.FormClosing += new FormClosingEventHandler(this.Showyxtg_FormClosing);
            base.Resize += new EventHandler(this.Showgqmb_Resize);
            ((ISupportInitialize) this.dataGridViewX1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void install()
        {
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                // Even rows (0, 2, 4 …) get the light blue background and odd rows get white.
                if ((i % 2) == 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
                else
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        private void Showgqmb_Resize(object sender, EventArgs e)
        {
            // Along with the SizeChanged handler, a single resize can rebuild the columns twice,
            // and each rebuild recomputes the content-column width.
            this.datab();
        }

        private void Showyxtg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tab entry is removed only in normal mode; in pick mode the form closes without
            // touching it.
            if (!this.daoru)
            {
                GalnoRa.UserInfo.tab.Remove("发送通知");
            }
        }

        private void Showyxtg_SizeChanged(object sender, EventArgs e)
        {
            this.datab();
        }
    }
}
