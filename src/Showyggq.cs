/*
 * Shows the nbdb006 records for one ygid in a read-only grid, and opens Addyggq dialogs from a
 * context menu to add, edit or view them, or deletes the chosen record. Loading runs on
 * backgroundWorker1: DoWork fills the shared field dt, and RunWorkerCompleted rebuilds the grid
 * columns, binds dt and stripes the rows. Each add, edit or delete starts the worker again if it
 * is idle. The row that edit, view and delete act on is iRows, set by the last mouse press on the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    public class Showyggq : Office2007Form
    {
        /// <summary>
        /// Starts at -1, so edit, view or delete before any row is pressed index row -1, and the
        /// empty catch blocks swallow that.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// The one-argument constructor sets this value, and the load query filters nbdb006 by it.
        /// </summary>
        private string ygid = "";
        public Showyggq()
        {
            InitializeComponent();
        }

        public Showyggq(string ygid1)
        {
            InitializeComponent();
            ygid = ygid1;
        }
        private void ShowBu_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the reload below sees what it saved.
            // RunWorkerAsync throws if the worker is still running, hence the IsBusy check.
            Addyggq adddj = new Addyggq(ygid);
            adddj.ShowDialog();
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }

        }


        #region------------------主数据表-------------

        //绑定主数据表
        DataTable dt;
        /// <summary>
        /// Runs on the UI thread after each query, so the columns are rebuilt on every reload.
        /// </summary>
        private void datab()
        {

            DataGridViewTextBoxColumn cID = new DataGridViewTextBoxColumn();
            cID.Name = "id";
            cID.DataPropertyName = "id";
            cID.Visible = false;

            DataGridViewTextBoxColumn cgjs = new DataGridViewTextBoxColumn();
            cgjs.Name = "";
            cgjs.DataPropertyName = "";
            cgjs.HeaderText = "创建时间";
            cgjs.Width = 130;

            DataGridViewTextBoxColumn cyjbz = new DataGridViewTextBoxColumn();
            cyjbz.Name = "";
            cyjbz.DataPropertyName = "";
            cyjbz.HeaderText = "薪酬类型";
            cyjbz.Width = 110;

            DataGridViewTextBoxColumn czbcds = new DataGridViewTextBoxColumn();
            czbcds.Name = "";
            czbcds.DataPropertyName = "";
            czbcds.HeaderText = "税率";
            czbcds.Width = 110;

            DataGridViewTextBoxColumn ck = new DataGridViewTextBoxColumn();
            ck.Name = "";
            ck.DataPropertyName = "";
            ck.HeaderText = "备注";
            ck.SortMode = DataGridViewColumnSortMode.NotSortable;
            ck.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // The notes column takes the width left after the fixed columns (130+110+110); a
            // 600-pixel form gives it 215.
            ck.Width = this.Width - 385;



            // Binding can create columns of its own; clearing afterwards keeps only the five
            // defined above.
            dataGridViewX1.DataSource = dt;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
            cID,cgjs, cyjbz, czbcds,ck});

            // Striping has to follow binding, because the rows only exist once dt is bound.
            ins();
        }
        /// <summary>
        /// Even-indexed rows get light blue and odd rows white, so row 0 is blue and row 1 white.
        /// </summary>
        void ins()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        #endregion

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only assigns dt, touching no control. Quotes are
            // doubled so the value stays inside the SQL literal, and null is treated as empty.
            dt = smDb.Query("select  * from nbdb006 where ygid='" + (ygid ?? "").Replace("'", "''") + "'").Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This handler runs back on the UI thread, so the grid can be changed here.
            datab();
        }

        private void ShowBu_Load(object sender, EventArgs e)
        {
            // Each permission is a substring test on UserInfo.Level. A missing one hides its menu
            // item before the first load starts.
            if (UserInfo.Level.IndexOf("修改记录") == -1)
                修改ToolStripMenuItem.Visible = false;
            if (UserInfo.Level.IndexOf("删除记录") == -1)
                删除ToolStripMenuItem.Visible = false;
            if (UserInfo.Level.IndexOf("增加数据") == -1)
                添加ToolStripMenuItem.Visible = false;
            if (UserInfo.Level.IndexOf("查看记录") == -1)
                查看ToolStripMenuItem.Visible = false;

            backgroundWorker1.RunWorkerAsync();

        }
        //删除一条数据
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> sqllist = new List<string>();
                if (MessageBoxEx.Show("确定要删除吗？", "删除", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The id comes from the hidden id column of the pressed row. The statement is
                    // added only after the user confirms, so answering No leaves the list empty
                    // and nothing runs.
                    sqllist.Add("delete from nbdb006 where id=" + dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString() + "&");
                }

                if (sqllist.Count > 0)
                {
                    // A result above zero counts as success: the grid reloads and the failure
                    // message is skipped.
                    if (smDb.ExecuteSqlTran(sqllist) > 0)
                    {
                        if (!backgroundWorker1.IsBusy)
                        {
                            backgroundWorker1.RunWorkerAsync();
                        }
                        return;
                    }
                    else
                        MessageBoxEx.Show("删除失败");
                }
            }
            catch { }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking also presses the mouse, so the row under the pointer becomes the
            // target of the context menu. Header presses give -1.
            iRows = e.RowIndex;
        }

        //修改
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes false where the view handlers pass true; otherwise both dialogs get the
                // same trimmed id.
                Addyggq adddj = new Addyggq(dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString().Trim(), false);
                adddj.ShowDialog();
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch { }
        }

        //查看
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // No reload follows, because nothing is saved from this dialog.
                Addyggq adddj = new Addyggq(dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString().Trim(), true);
                adddj.ShowDialog();
            }
            catch { }
        }

        //双击查看
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a column header gives RowIndex -1, which has no row.
            if (e.RowIndex < 0)
                return;
            Addyggq wlinfo = new Addyggq(dataGridViewX1.Rows[e.RowIndex].Cells["id"].Value.ToString().Trim(), true);
            wlinfo.ShowDialog();
        }

        //窗体大小发身变化
        private void Showyggq_Resize(object sender, EventArgs e)
        {
            try
            {
                // Column 4 is the notes column, the last one added. The catch covers resizes that
                // happen before any columns exist.
                dataGridViewX1.Columns[4].Width = this.Width - 370;
            }
            catch { }
        }

        #region------------------窗体设计-------------

        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private BackgroundWorker backgroundWorker1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and selects whole rows, with contextMenuStrip1 attached, so
        /// records change only through the menu handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Showyggq));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new ToolStripMenuItem();
            this.修改ToolStripMenuItem = new ToolStripMenuItem();
            this.查看ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.backgroundWorker1 = new BackgroundWorker();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(592, 281);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(101, 92);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new Size(100, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new Size(100, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new Size(100, 22);
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // Showyggq
            // 
            this.ClientSize = new Size(592, 281);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(600, 315);
            this.Name = "Showyggq";
            this.Text = "Showyggq";
            this.Load += new EventHandler(this.ShowBu_Load);
            this.FormClosing += new FormClosingEventHandler(this.ShowBu_FormClosing);
            this.Resize += new EventHandler(this.Showyggq_Resize);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
