/*
 * Shows the rows stored for one id in a read-only grid and offers add, edit, delete and print
 * actions from a right-click menu. Loading the form starts a background worker. DoWork fills the
 * shared table dt from a query built with pid, and RunWorkerCompleted rebuilds the grid columns
 * and binds dt on the UI thread. A mouse-down on a cell records its row in iRows, and the delete
 * handlers read the hidden key cell of that row. Each add or edit action opens the Jiandu2 dialog
 * modally with sj and pid, then runs the worker again to reload the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
using DevComponents.DotNetBar;
using System.Web.UI;

namespace dranoVia
{
    public class ShigList : DevComponents.DotNetBar.Office2007Form
    {
        public ShigList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Id given to the two-argument constructor. It is appended to the load query and passed to
        /// Jiandu2. With the parameterless constructor it stays null.
        /// </summary>
        string pid;
        public ShigList(string pid2,string sj2)
        {
            InitializeComponent();
            pid = pid2;
            sj = sj2;
        }
        /// <summary>
        /// Written by DoWork on the worker thread and read by datab in RunWorkerCompleted, so the
        /// grid never sees a half-loaded table.
        /// </summary>
        DataTable dt;
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only the first table of the result is kept. No control is touched here because this
            // runs off the UI thread.
            dt = smDb.Query(ba.mn("퀨䌧₩坩収덞") + pid + ba.mn("&")).Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab();
            // The grid was just rebound, so an old row index could point at a different record.
            // Delete acts on nothing until a row is clicked again.
            iRows = -1;
            contextMenuStrip1.Visible = true;
        }
        string sj;
        /// <summary>
        /// Every column uses the same string for Name and DataPropertyName. That lets each column
        /// bind to the matching DataTable column, and lets the delete handlers find the key cell by
        /// name. The key column is hidden.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn colPid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colName4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colName5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colName6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colBz = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colName7 = new DataGridViewTextBoxColumn();
            colPid.Name = ba.mn("kť");
            colPid.DataPropertyName = ba.mn("kť");
            colPid.Visible = false;

            colName7.Name = ba.mn("vŪɳͨ");
            colName7.DataPropertyName = ba.mn("vŪɳͨ");
            colName7.HeaderText = ba.mn("旧昞");

            colBz.Name = ba.mn("曉獥");
            colBz.DataPropertyName = ba.mn("曉獥");
            colBz.HeaderText = ba.mn("夅淩");
            // Wrapped text together with the grid's AllCells row autosizing makes rows grow to fit
            // long text in this 260-pixel column.
            colBz.SortMode = DataGridViewColumnSortMode.NotSortable;
            colBz.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            colName4.Name = ba.mn("pűɧͯ");
            colName4.DataPropertyName = ba.mn("pűɧͯ");
            colName4.HeaderText = ba.mn("塨襪䲻");


            colName5.Name = ba.mn("nűɧͯ");
            colName5.DataPropertyName = ba.mn("nűɧͯ");
            colName5.HeaderText = ba.mn("棃曧䲻");


            colName6.Name = ba.mn("eţ");
            colName6.DataPropertyName = ba.mn("eţ");
            colName6.HeaderText = ba.mn("巧独");


            colBz.Width = 260;

            // Setting DataSource first auto-generates columns. Clear then removes them, so only
            // the six columns below remain, shown in the AddRange order rather than the order they
            // were created.
            dataGridViewX1.DataSource = dt;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
            colPid,
            colName7,colName5, colName6, colName4, colBz
            });


            // Colours have to be set again after every rebind because binding creates new row
            // objects.
            ins();
        }
        /// <summary>
        /// 设置计数奇偶行不同颜色
        /// </summary>
        private void ins()
        {
            // Alternates by index, so rows 0, 2 and 4 are white and rows 1, 3 and 5 get RGB 233,
            // 244, 251.
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }
           
        }



        private void buttonX1_Click(object sender, EventArgs e)
        {
            
                
        }

 
        private void buttonX4_Click(object sender, EventArgs e)
        {
           
        }

        private void gyans_Load(object sender, EventArgs e)
        {
            contextMenuStrip1.Visible = true;
            // Starts the first load. Later reloads come from the menu and dialog handlers.
            backgroundWorker1.RunWorkerAsync();
        }

        private void leib_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// The key comes from the row recorded by mouse-down. Any exception, for example from
        /// reading row -1 when no row was clicked, is caught and ignored, so nothing is shown to
        /// the user.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBoxEx.Show(ba.mn("硦媙倦镡迡赫刕ܾ"), ba.mn("刢靥"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    string sqlstr = ba.mn("āĊ") + dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString() + ba.mn("%ġ");
                    int xh = smDb.ExecuteSql(sqlstr);
                    // ExecuteSql returns the affected-row count, and zero or less is treated as
                    // failure. The reload call is wrapped because RunWorkerAsync throws while a
                    // previous run is still busy.
                    if (xh <= 0)
                    { System.Windows.Forms.MessageBox.Show(ba.mn("判靧嬳踤")); }
                    else { try { backgroundWorker1.RunWorkerAsync(); } catch { } }
                }
            }
            catch { }
        }
        /// <summary>
        /// -1 means no row is selected. It is set on any mouse button, so a right-click records the
        /// row before the context menu opens. Clicking a header also yields -1.
        /// </summary>
        int iRows = -1;
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report RowIndex -1, which the second delete handler treats as no
            // selection.
            iRows = e.RowIndex;
        }

        private void 添加评定项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            try
            {
                // ShowDialog blocks until the dialog closes, so the reload below sees whatever the
                // dialog saved.
                Jiandu2 f = new Jiandu2(sj, pid);
                f.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch
            { }
        }

        private void label1_TextChanged(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if a run is in progress, so a change that arrives mid-load is
            // skipped.
            if (backgroundWorker1.IsBusy) { return; }
            backgroundWorker1.RunWorkerAsync();
        }

        private void labelX2_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void 修改评定项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            try
            {
                // Edit passes the same sj and pid as add, not the key of the clicked row.
                Jiandu2 f = new Jiandu2(sj, pid);
                f.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch
            { }

        }
        private void 打印内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the whole grid, a title and flags to the shared printing helper.
            PrintDataGrid.PrintDGVZG.PrintDGVZG他(dataGridViewX1, ba.mn("丑伱讈潊慳怿䢎齽莳噗艩"), true, true, false, true, ba.mn("敱搽観屗豩"));
        }


        private float d_OnPrintHeader(System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // The title's x position is half of the margin width minus 165. For example, a margin
            // width of 650 gives x = 242.5.
            g.DrawString(ba.mn("丑伱讈潊慳怿䢎齽莳噗艩"), new Font(ba.mn("DŶɪͣѭ"), 15), Brushes.Black, (e.MarginBounds.Width - 165f) / 2f, e.MarginBounds.Top);

            object start;
            start = smDb.GetSingle(ba.mn("豵譀犾畚㻲鉖䂀") + UserInfo.CompanyId);
            // If the lookup by UserInfo.CompanyId returns null, UserInfo.CompanyName is printed
            // instead of the stored value.
            if (start == null)
            {
                e.Graphics.DrawString(ba.mn("卐义嘎竲л") + UserInfo.CompanyName, new Font(ba.mn("DŶɪͣѭ"), 12), Brushes.Black, e.MarginBounds.Left, (e.MarginBounds.Top + 50));
            }
            else
            {
                e.Graphics.DrawString(ba.mn("卐义嘎竲л") + start.ToString().Trim(), new Font(ba.mn("DŶɪͣѭ"), 12), Brushes.Black, e.MarginBounds.Left, (e.MarginBounds.Top + 50));
            }

            e.Graphics.DrawString(ba.mn("盫"), new Font(ba.mn("DŶɪͣѭ"), 12), Brushes.Black, e.MarginBounds.Right - 100, (e.MarginBounds.Top + 50));
            // Returns the y of the second header line, 50 points below the top margin.
            return (e.MarginBounds.Top + 50);
        }

        private float d_OnPrintFooter(System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawString(ba.mn("锄硟"), new Font(ba.mn("DŶɪͣѭ"), 12), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - 50);
            e.Graphics.DrawString(ba.mn("漣傲") + System.DateTime.Now.ToString(ba.mn("憽")) + ba.mn("!"), new Font(ba.mn("DŶɪͣѭ"), 12), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom);
            return (e.MarginBounds.Bottom - 50);
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler has no try block, so an exception from the dialog or from a busy worker
            // propagates to the caller.
            Jiandu2 f = new Jiandu2(sj, pid);
            f.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            try
            {
                Jiandu2 f = new Jiandu2(sj, pid);
                f.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch 
            { }

        }

        private void 删除现出检查表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
                DialogResult result = MessageBoxEx.Show(ba.mn("硦媙倦镡迡赫刕ܾ"), ba.mn("刢靥"), MessageBoxButtons.YesNo);
                // Unlike the first delete handler, this one checks iRows before reading a row and
                // has no outer try, so an error from ExecuteSql is not caught here.
                if (result == DialogResult.Yes && iRows >= 0)
                {
                    string sqlstr = ba.mn("āĊ") + dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString() + ba.mn("%ġ");
                    int xh = smDb.ExecuteSql(sqlstr);
                    if (xh <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show(ba.mn("判靧嬳踤"));
                    }
                    else
                    {
                        try
                        {
                            backgroundWorker1.RunWorkerAsync();
                        }
                        catch 
                        { }
                    }
                }
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Jiandu2 f = new Jiandu2(sj, pid);
                f.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch
            { }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// contextMenuStrip1 starts with all its items hidden and is not attached to a control
        /// here. The grid's right-click menu is contextMenuStrip2, whose three items reuse the same
        /// texts and images. The grid is read-only, selects whole rows and fills the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShigList));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加评定项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改评定项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除现出检查表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加评定项目ToolStripMenuItem,
            this.修改评定项目ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 70);
            this.添加评定项目ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.添加评定项目ToolStripMenuItem.Name = "添加评定项目ToolStripMenuItem";
            this.添加评定项目ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.添加评定项目ToolStripMenuItem.Text = ba.mn("淼厦熵吾泃拧蹩");
            this.添加评定项目ToolStripMenuItem.Visible = false;
            this.添加评定项目ToolStripMenuItem.Click += new System.EventHandler(this.添加评定项目ToolStripMenuItem_Click);
            this.修改评定项目ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.修改评定项目ToolStripMenuItem.Name = "修改评定项目ToolStripMenuItem";
            this.修改评定项目ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.修改评定项目ToolStripMenuItem.Text = ba.mn("俩搿熵吾泃拧蹩");
            this.修改评定项目ToolStripMenuItem.Visible = false;
            this.修改评定项目ToolStripMenuItem.Click += new System.EventHandler(this.修改评定项目ToolStripMenuItem_Click);
            this.删除ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.删除ToolStripMenuItem.Text = ba.mn("刧面熵勾泃拧蹩");
            this.删除ToolStripMenuItem.Visible = false;
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Location = new System.Drawing.Point(0, 0);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(0, 0);
            this.buttonX3.TabIndex = 18;
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(680, 581);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.删除现出检查表ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(161, 70);
            this.addToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.addToolStripMenuItem.Text = ba.mn("淼厦熵吾泃拧蹩");
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            this.editToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.editToolStripMenuItem.Text = ba.mn("俩搿熵吾泃拧蹩");
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            this.删除现出检查表ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除现出检查表ToolStripMenuItem.Name = "删除现出检查表ToolStripMenuItem";
            this.删除现出检查表ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.删除现出检查表ToolStripMenuItem.Text = ba.mn("刧面熵勾泃拧蹩");
            this.删除现出检查表ToolStripMenuItem.Click += new System.EventHandler(this.删除现出检查表ToolStripMenuItem_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(680, 581);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ba.mn("斸峡瓒瑡豩");
            this.Load += new System.EventHandler(this.gyans_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加评定项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改评定项目ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除现出检查表ToolStripMenuItem;
    }
}
