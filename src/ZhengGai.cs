/*
 * Shows the rows of table 整改建议 whose 被检企业编号 equals the company number given to the form, and lets
 * the user add, edit, delete and print them from the grid's context menu. Every load runs the
 * query on a BackgroundWorker, and its completion handler rebuilds the grid columns on the UI
 * thread. The row last pressed with the mouse is kept in iRows, which the edit and delete handlers
 * read. The two print callbacks draw a title, company line and signature lines around the printed
 * grid.
 */
using System;
using System.Web;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using DevComponents.DotNetBar;

using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;


namespace dranoVia
{
    /// <summary>
    /// Dialog form whose grid, menu and worker are wired in InitializeComponent below.
    /// </summary>
    public class ZhengGai : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Row index from the most recent mouse press in the grid, and -1 before any press. A press
        /// on the column header also gives -1, so Rows[iRows] then throws and the edit and delete
        /// handlers end in their empty catch blocks.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Company number used as the query filter and handed to AddGai. It stays null with the
        /// parameterless constructor, and SqlText then turns it into an empty string.
        /// </summary>
        private string pid;
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread in the completion
        /// handler, so it is only bound after the query has finished.
        /// </summary>
        private DataTable dt;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加评定项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改评定项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印内容ToolStripMenuItem;

        public ZhengGai()
        {
            InitializeComponent();
        }
        public ZhengGai(string pid2)
        {
            InitializeComponent();
            pid = pid2;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal: a'b becomes
        /// a''b. A null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread, so it only fills dt and touches no control. Index 0 assumes
            // the query returns at least one table.
            dt = GalnoRa.smDb.Query("select * from 整改建议 where 被检企业编号='" + SqlText(pid) + "'").Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a failed query the message is shown and the grid keeps its previous rows.
            if (e.Error != null)
            {
                MessageBoxEx.Show(e.Error.Message);
                return;
            }
            datab();
        }

        #region//格式化gridview颜色+显示隔行变色

        /// <summary>
        /// Binds dt first, then clears the columns the binding may have generated and adds four
        /// explicit columns matched to the table by DataPropertyName.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn Cols0 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Cols1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Cols2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Cols3 = new DataGridViewTextBoxColumn();

            Cols0.Name = "id";
            Cols0.DataPropertyName = "id";
            // The id column stays hidden but present, because the edit and delete handlers read
            // Cells["id"] from the selected row.
            Cols0.Visible = false;

            Cols1.Name = "检查地点";
            Cols1.DataPropertyName = "检查地点";
            Cols1.HeaderText = "检查地点";

            Cols2.Name = "问题描述";
            Cols2.DataPropertyName = "问题描述";
            Cols2.HeaderText = "问题描述";
            Cols2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Long text wraps, and the designer's AllCells row autosizing makes such rows grow
            // taller.
            Cols2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            Cols3.Name = "整改建议";
            Cols3.DataPropertyName = "整改建议";
            Cols3.HeaderText = "整改建议";
            Cols3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Cols3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            Cols1.Width = 100;
            Cols2.Width = 300;
            Cols3.Width = 250;

            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { Cols0, Cols1, Cols2, Cols3 });

            // Colours are applied only after the new columns and rows exist.
            ins();


        }
        void ins()
        {
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                // Even rows (0, 2, 4…) get the light blue RGB 233,244,251 and odd rows get white.
                int vl = i % 2;
                if (vl == 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
                else
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }

        }

        #endregion

        private void buttonX1_Click(object sender, System.EventArgs e)
        {



        }

        private void buttonX4_Click(object sender, System.EventArgs e)
        {
        }

        private void gyans_Load(object sender, System.EventArgs e)
        {
            // Starts the first load when the form opens.
            backgroundWorker1.RunWorkerAsync();
        }

        private void leib_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }




        #region//删除
        private void dataGridViewX1_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {

        }

        private void 删除ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult d;
                // Nothing is deleted unless the user answers Yes.
                d = MessageBoxEx.Show("你确定要删除这条记录吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes)
                {
                    // The id goes into the statement without quotes, so it is compared as a
                    // number.
                    string sqlstr = "delete from 整改建议 where id=" + SqlText(this.dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString()) + "";
                    int rst = GalnoRa.smDb.ExecuteSql(sqlstr);
                    // ExecuteSql's result is treated as an affected-row count, and zero counts as
                    // failure.
                    if (rst > 0)
                    {
                        try
                        {
                            // RunWorkerAsync throws if a load is already running, and that
                            // exception is swallowed here.
                            backgroundWorker1.RunWorkerAsync();
                        }
                        catch { }
                    }
                    else
                    {
                        MessageBox.Show("删除失败");
                    }
                }
            }
            catch { }
        }

        #endregion

        private void dataGridViewX1_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // CellMouseDown also fires for the right button, so the row under the pointer is
            // recorded before the context menu opens.
            iRows = e.RowIndex;
        }

        private void 添加评定项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGai add = new AddGai(pid);
            // Reloads whenever the dialog changes its label1 text while still open, then reloads
            // once more after it closes.
            add.label1.TextChanged += new EventHandler(label1_TextChanged);
            add.ShowDialog();
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }
        void label1_TextChanged(object sender, EventArgs e)
        {
            // The IsBusy check avoids the exception RunWorkerAsync throws when a load is already
            // in progress.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }

        }

        private void labelX2_Click(object sender, System.EventArgs e)
        {

        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void 修改评定项目ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Passing the row's id as a second argument opens AddGai on an existing record.
                AddGai add = new AddGai(pid, this.dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString());
                add.ShowDialog();
                // Unlike the add handler, there is no IsBusy check here, so a busy worker throws
                // and the catch below hides the error.
                backgroundWorker1.RunWorkerAsync();
            }
            catch
            { }
        }

        private void 打印内容ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Hands the grid and its layout flags to the shared print helper.
            PrintDataGrid.PrintDGVZG.PrintDGVZG他(this.dataGridViewX1, "企业整改意见", true, true, false, true, "制表日期：");
        }

        #region//打印数据

        /// <summary>
        /// Draws the centred title and the company and 检查人 line. For a margin width of 650 the
        /// title starts at (650−165)/2 = 242.5. The return value Top+50 is the y of that second
        /// line.
        /// </summary>
        private float d_OnPrintHeader(System.Drawing.Printing.PrintPageEventArgs e)
        {


            e.Graphics.DrawString("企业整改意见", new Font("宋体", (float)15), System.Drawing.Brushes.Black, (e.MarginBounds.Width - 165f) / 2f, (float)e.MarginBounds.Top);


            Object count1 = GalnoRa.smDb.GetSingle("select 被检单位简称 from 被检企业信息 where 被检企业编号='" + SqlText(GalnoRa.UserInfo.CompanyId));
            // Falls back to the logged-in company name when the lookup returns null.
            if (count1 == null)
            {
                e.Graphics.DrawString("企业：" + GalnoRa.UserInfo.CompanyName, new Font("宋体", (float)12), System.Drawing.Brushes.Black, (float)e.MarginBounds.Left, (float)(e.MarginBounds.Top + 50));
            }
            else
            {
                e.Graphics.DrawString("企业：" + count1.ToString().Trim(), new Font("宋体", (float)12), System.Drawing.Brushes.Black, (float)e.MarginBounds.Left, (float)(e.MarginBounds.Top + 50));
            }
            e.Graphics.DrawString("检测人：", new Font("宋体", (float)12), System.Drawing.Brushes.Black, (float)(e.MarginBounds.Right - 100), (float)(e.MarginBounds.Top + 50));

            return e.MarginBounds.Top + 50;
        }

        /// <summary>
        /// Draws 审核人 50 units above the bottom margin and today's date as yyyy-MM-dd on the margin
        /// itself, then returns Bottom−50 as the footer's top.
        /// </summary>
        private float d_OnPrintFooter(PrintPageEventArgs e)
        {
            e.Graphics.DrawString("审核人：", new Font("宋体", (float)12), System.Drawing.Brushes.Black, (float)e.MarginBounds.Left, (float)(e.MarginBounds.Bottom - 50));
            e.Graphics.DrawString("制表日期：" + System.DateTime.Now.ToString("yyyy-MM-dd") + "", new Font("宋体", (float)12), System.Drawing.Brushes.Black, (float)e.MarginBounds.Left, (float)e.MarginBounds.Bottom);
            return e.MarginBounds.Bottom - 50;
        }


        #endregion
        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZhengGai));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加评定项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改评定项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加评定项目ToolStripMenuItem,
            this.修改评定项目ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.打印内容ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(147, 92);
            // 
            // 添加评定项目ToolStripMenuItem
            // 
            this.添加评定项目ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.添加评定项目ToolStripMenuItem.Name = "添加评定项目ToolStripMenuItem";
            this.添加评定项目ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.添加评定项目ToolStripMenuItem.Text = "添加评定项目";
            this.添加评定项目ToolStripMenuItem.Click += new System.EventHandler(this.添加评定项目ToolStripMenuItem_Click);
            // 
            // 修改评定项目ToolStripMenuItem
            // 
            this.修改评定项目ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.修改评定项目ToolStripMenuItem.Name = "修改评定项目ToolStripMenuItem";
            this.修改评定项目ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.修改评定项目ToolStripMenuItem.Text = "修改评定项目";
            this.修改评定项目ToolStripMenuItem.Click += new System.EventHandler(this.修改评定项目ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.删除ToolStripMenuItem.Text = "删除评定项目";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 打印内容ToolStripMenuItem
            // 
            this.打印内容ToolStripMenuItem.Name = "打印内容ToolStripMenuItem";
            this.打印内容ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.打印内容ToolStripMenuItem.Text = "打印内容";
            this.打印内容ToolStripMenuItem.Click += new System.EventHandler(this.打印内容ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Location = new System.Drawing.Point(0, 0);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(0, 0);
            this.buttonX3.TabIndex = 18;
            // 
            // ZhengGai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(680, 581);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ZhengGai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "企业整改意见";
            this.Load += new System.EventHandler(this.gyans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
