/*
 * Shows a read-only grid of records loaded from the mCompanyRq table for the current
 * UserInfo.CompanyId, with a context menu to add, edit, view and delete them. Loading runs in two
 * steps: backgroundWorker1 runs the query off the UI thread into dt, then its completion handler
 * rebuilds the grid's columns and row colours on the UI thread. The worker is started when the
 * form is constructed and again after each add, edit or successful delete. The menu handlers share
 * iRows, which the last mouse press in the grid sets. Menu items whose token is not found in
 * UserInfo.Level are hidden on Load.
 */
using GalnoRa;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    public class ShowYxJj : WinForm
    {
        private IContainer components;

        private ContextMenuStrip contextMenuStrip1;

        private DataGridViewX dataGridViewX1;

        private ToolStripMenuItem 添加ToolStripMenuItem;

        private ToolStripMenuItem 查看ToolStripMenuItem;

        private ToolStripMenuItem 删除ToolStripMenuItem;

        private BackgroundWorker backgroundWorker1;

        private ToolStripMenuItem 编辑ToolStripMenuItem;

        /// <summary>
        /// Row index of the last mouse press in the grid, and -1 until then; the view, edit and
        /// delete handlers index Rows with it.
        /// </summary>
        private int iRows = -1;

        /// <summary>
        /// Written by DoWork on a worker thread and read by datab on the UI thread once the worker
        /// completes.
        /// </summary>
        private DataTable dt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowYxJj));
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new ToolStripMenuItem();
            this.查看ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.dataGridViewX1 = new DataGridViewX();
            this.backgroundWorker1 = new BackgroundWorker();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.添加ToolStripMenuItem,
                this.编辑ToolStripMenuItem,
                this.查看ToolStripMenuItem,
                this.删除ToolStripMenuItem
            });
            this.contextMenuStrip1.Name = ba.mn("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 92);
            this.添加ToolStripMenuItem.Image = Properties.Resources.增加24;
            this.添加ToolStripMenuItem.Name = ba.mn("");
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.添加ToolStripMenuItem.Text = ba.mn("淹厡");
            this.添加ToolStripMenuItem.Click += new EventHandler(this.添加ToolStripMenuItem_Click);
            this.编辑ToolStripMenuItem.Image = Properties.Resources.修改24;
            this.编辑ToolStripMenuItem.Name = ba.mn("");
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.编辑ToolStripMenuItem.Text = ba.mn("缔躐");
            this.编辑ToolStripMenuItem.Click += new EventHandler(this.编辑ToolStripMenuItem_Click);
            this.查看ToolStripMenuItem.Image = Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = ba.mn("");
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.查看ToolStripMenuItem.Text = ba.mn("柧瘊");
            this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
            this.删除ToolStripMenuItem.Image = Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = ba.mn("");
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = ba.mn("刢靥");
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = ba.mn("");
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidth = 15;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(675, 373);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.ClientSize = new System.Drawing.Size(675, 373);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = (System.Drawing.Icon)resources.GetObject(ba.mn(""));
            this.Name = ba.mn("");
            this.Text = ba.mn("萡鐃初酵");
            this.Load += new EventHandler(this.ShowYxJj_Load);
            this.FormClosing += new FormClosingEventHandler(this.ShowYxJj_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        public ShowYxJj()
        {
            this.InitializeComponent();
            // This must come after InitializeComponent, because that method attaches the DoWork
            // and RunWorkerCompleted handlers this start depends on.
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only stores the query's first result table and never touches the grid, since this
            // runs off the UI thread. The company id is converted to a string and escaped before
            // it is spliced into the quoted literal.
            this.dt = smDb.Query(ba.mn("SELECT RecordId,CompanyRqName,CompanyFzrName,CompanyTel,CompanyUpdate,'Creator'=(select EmpName from dbo.tUser where UserName like Creator),Status FROM mCompanyRq where CompanyId='") + ShowYxJj.SqlLiteral(Convert.ToString(UserInfo.CompanyId)) + ba.mn("&")).Tables[0];
        }

        private static string SqlLiteral(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal, e.g.
            // O'Brien becomes O''Brien; null gives an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void datab()
        {
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            // The handlers read Cells with the same ba.mn argument as this hidden column's Name,
            // so its trimmed value is the key they pass to addjj or put in the delete.
            dataGridViewTextBoxColumn.DataPropertyName = ba.mn("zūɥ");
            dataGridViewTextBoxColumn.Name = ba.mn("zūɥ");
            dataGridViewTextBoxColumn.Visible = false;
            dataGridViewTextBoxColumn2.DataPropertyName = ba.mn("bŪɢͯѤ");
            dataGridViewTextBoxColumn2.Name = ba.mn("bŪɢͯѤ");
            dataGridViewTextBoxColumn2.HeaderText = ba.mn("全勻嘏竱");
            dataGridViewTextBoxColumn2.Width = 180;
            dataGridViewTextBoxColumn3.DataPropertyName = ba.mn("|ŪɢͯѤ");
            dataGridViewTextBoxColumn3.Name = ba.mn("|ŪɢͯѤ");
            dataGridViewTextBoxColumn3.HeaderText = ba.mn("萣鐅漿冫倏糱");
            // Gives the grid width minus 650, e.g. 374 for a 1024-wide grid, or 25 at the design
            // size of 675.
            dataGridViewTextBoxColumn3.Width = this.dataGridViewX1.Width - 1024 + 374;
            dataGridViewTextBoxColumn4.Name = ba.mn("杧澑");
            dataGridViewTextBoxColumn4.HeaderText = ba.mn("杧澑");
            dataGridViewTextBoxColumn4.DataPropertyName = ba.mn("CompanyTel");
            dataGridViewTextBoxColumn4.Width = 150;
            dataGridViewTextBoxColumn5.Name = ba.mn("弄壈柴雵");
            dataGridViewTextBoxColumn5.DataPropertyName = ba.mn("CompanyUpdate");
            dataGridViewTextBoxColumn5.HeaderText = ba.mn("弄壈柴雵");
            dataGridViewTextBoxColumn5.Width = 120;
            dataGridViewTextBoxColumn6.Name = ba.mn("绗晜柴雵");
            dataGridViewTextBoxColumn6.DataPropertyName = ba.mn("Creator");
            dataGridViewTextBoxColumn6.HeaderText = ba.mn("绗晜柴雵");
            dataGridViewTextBoxColumn6.Width = 120;
            dataGridViewTextBoxColumn7.Name = ba.mn("彖偧䲻");
            dataGridViewTextBoxColumn7.DataPropertyName = ba.mn("Status");
            dataGridViewTextBoxColumn7.HeaderText = ba.mn("彖偧䲻");
            dataGridViewTextBoxColumn7.Width = 70;
            // Binding first lets the grid auto-generate columns from dt; Clear then drops those,
            // and AddRange puts in the seven defined here, which bind by DataPropertyName.
            this.dataGridViewX1.DataSource = this.dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]
            {
                dataGridViewTextBoxColumn,
                dataGridViewTextBoxColumn2,
                dataGridViewTextBoxColumn3,
                dataGridViewTextBoxColumn4,
                dataGridViewTextBoxColumn5,
                dataGridViewTextBoxColumn6,
                dataGridViewTextBoxColumn7
            });
            // Runs after the columns and rows are in place, so the colours land on the rows just
            // bound from dt.
            this.install();
        }

        private void install()
        {
            for (int i = 0; i < this.dataGridViewX1.Rows.Count - 1; i++)
            {
                // Colours rows by index parity: row 0 light blue (233, 244, 251), row 1 white, row
                // 2 light blue again.
                int num = i % 2;
                if (num == 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
                else
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This event is raised on the UI thread, so the grid is rebuilt here rather than in
            // DoWork.
            this.datab();
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new addjj().ShowDialog();
            // ShowDialog blocks until the addjj form closes, so the reload picks up whatever it
            // saved.
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void ShowYxJj_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes from UserInfo.tab the entry keyed by the same ba.mn argument used for this
            // form's Text.
            UserInfo.tab.Remove(ba.mn("萡鐃初酵"));
        }

        private void ShowYxJj_Load(object sender, EventArgs e)
        {
            // Each of the four checks is independent: an item is hidden when IndexOf returns -1
            // for its token.
            if (UserInfo.Level.IndexOf(ba.mn("糱枋")) == -1)
            {
                this.添加ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn("湇")) == -1)
            {
                this.查看ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn("缔")) == -1)
            {
                this.编辑ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn("删")) == -1)
            {
                this.删除ToolStripMenuItem.Visible = false;
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A press on the column header gives -1 here.
            this.iRows = e.RowIndex;
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception, such as iRows still -1 or a null cell value, ends the handler
            // silently in the empty catch.
            try
            {
                // View passes true to addjj and edit passes false; unlike edit, view does not
                // reload the grid.
                new addjj(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("zūɥ")].Value.ToString().Trim(), true).ShowDialog();
            }
            catch
            {
            }
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new addjj(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("zūɥ")].Value.ToString().Trim(), false).ShowDialog();
                // The reload runs only if opening the dialog threw nothing.
                this.backgroundWorker1.RunWorkerAsync();
            }
            catch
            {
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = MessageBoxEx.Show(ba.mn("硫媞倣镦倖"), ba.mn("刢靥"), MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // Deletes by the escaped key from the hidden column. A count of 0 or less
                    // shows one message and keeps the grid; a positive count shows another and
                    // reloads.
                    int num = smDb.ExecuteSql(ba.mn("DELETE mCompanyRq WHERE RecordId='") + ShowYxJj.SqlLiteral(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("zūɥ")].Value.ToString().Trim()) + ba.mn("&"));
                    if (num <= 0)
                    {
                        MessageBoxEx.Show(ba.mn("判靧嬳踤"));
                    }
                    else
                    {
                        MessageBoxEx.Show(ba.mn("判靧怒冞"));
                        this.backgroundWorker1.RunWorkerAsync();
                    }
                }
            }
            catch
            {
            }
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header double-click has a negative row index and opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            new addjj(this.dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("zūɥ")].Value.ToString().Trim(), true).ShowDialog();
        }
    }
}
