/*
 * Loads the evaluation items for one project key into a read-only grid and lets the user add, edit
 * or delete them from a context menu. On load, a BackgroundWorker runs the query off the UI thread
 * and stores the result in the shared field dt; when the worker completes, datab binds dt to the
 * grid with fixed columns and ins stripes the rows. Each add, edit or delete restarts the worker
 * to reload the grid. Right-clicking or clicking a cell records its row index in iRows, which
 * delete reads to find the Id to remove. The two print callbacks draw a page header and footer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Excel = Microsoft.Office.Interop.Excel;

namespace dranoVia
{
    public partial class YanqiList : Office2007Form
    {
        /// <summary>
        /// Index of the row last pressed in the grid; stays -1 until a cell is clicked, and header
        /// clicks also set -1.
        /// </summary>
        int iRows = -1;
        /// <summary>
        /// Project key passed in by the caller; used as the query filter and handed to the ProjInfo
        /// dialog.
        /// </summary>
        private string pid;
        public YanqiList()
        {
            InitializeComponent();
        }
        public YanqiList(string pid2)
        {
            InitializeComponent();
            this.pid = pid2;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside SQL, e.g. O'Neil becomes O''Neil; a
        /// null value gives an empty string.
        /// </summary>
        private static string SqlValue(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? string.Empty : text.Replace("'", "''");
        }

        #region 基本数据
        /// <summary>
        /// Runs on the worker thread, so it only fills dt and leaves the grid alone; the INNER JOIN
        /// keeps only projects that have func rows, while findinfo is optional and its columns come
        /// back null when absent.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            dt = GalnoRa.smDb.Query(@"SELECT projInfo.*,findinfo.memo AS fmemo,findinfo.shixiao AS fshixiao, InfoOne.memo ,InfoOne.shixiao,InfoOne.putian AS icount FROM projInfo LEFT JOIN findinfo ON projInfo.pid = findinfo.pid INNER JOIN
          (SELECT * FROM func) AS InfoOne ON projInfo.pid = InfoOne.pid where projInfo.Kid=@p0", pid).Tables[0];
        }

        /// <summary>
        /// Raised back on the UI thread when the worker was started from it, so the grid can be
        /// bound here.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            datab();
        }

        /// <summary>
        /// Rebuilds the grid columns on every reload so repeated loads do not pile up columns.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();            

            col1.Name = "Id";
            col1.DataPropertyName = "Id";
            // The hidden Id column still holds the key that delete reads by the name "Id".
            col1.Visible = false;

            col2.Name = "指标类型";
            col2.DataPropertyName = "指标类型";
            col2.HeaderText = "指标权重";//指标权重

            col3.Name = "指标方向";
            col3.DataPropertyName = "指标方向";
            col3.HeaderText = "指标方向";//指标方向

            col4.Name = "功能名称";
            col4.DataPropertyName = "功能名称";
            col4.HeaderText = "功能名称";

            col5.Name = "数据来源";
            col5.DataPropertyName = "数据来源";
            col5.HeaderText = "数据来源";//数据来源

            col6.Name = "备注";
            col6.DataPropertyName = "备注";
            col6.HeaderText = "备注";

            col2.Width = 130;
            col3.Width = 130;
            col4.Width = 130;
            col5.Width = 130;
            col6.Width = 130;


            // Binding first lets the grid auto-generate columns, which the next two lines discard
            // and replace with the six defined above.
            dataGridViewX1.DataSource = dt;


            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { col1, col2, col3, col4, col5,col6 });
            // Striping has to follow binding because the rows exist only once the data source is
            // set.
            ins();
        }
        /// <summary>
        /// Alternates row colours by index parity: row 0 is white, row 3 gives 3 % 2 = 1 and is
        /// light blue.
        /// </summary>
        void ins()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                int yushu;
                yushu = i % 2;
                if (yushu == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }
        }
        #endregion

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

        private void buttonX4_Click(object sender, EventArgs e)
        {

        }

        private void gyans_Load(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        private void leib_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks first and does nothing unless the user answers Yes.
                if (MessageBoxEx.Show("您确定要删除量化考核指标表信息吗？", "警告", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // If no data row was pressed, iRows is -1 and the row lookup throws, which the
                    // outer catch absorbs without a message.
                    string sql = @"DELETE FROM func where Id=" + SqlValue(dataGridViewX1.Rows[iRows].Cells["Id"].Value.ToString()) + "";
                    int iResult = GalnoRa.smDb.ExecuteSql(sql);
                    // ExecuteSql's count of affected rows decides success; zero means no row had
                    // that Id.
                    if (iResult > 0)
                    {
                        try
                        {
                            // Reloads the grid; any exception from starting the worker is ignored.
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

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Also fires on right-click, so the context menu acts on the row under the pointer.
            iRows = e.RowIndex;
        }

        private void 添加评定项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProjInfo task = new ProjInfo();
            task.ins2("project_Budget_Edit", pid, DateTime.Now.ToString("yyyy-MM-dd"));
            // ShowDialog blocks until the dialog closes, so the reload below sees whatever it
            // saved.
            task.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }

        private void label1_TextChanged(object sender, EventArgs e)
        {
            // Starts a reload only when none is running.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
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
                ProjInfo task = new ProjInfo();
                task.ins2("project_Budget_Edit", pid, DateTime.Now.ToString("yyyy-MM-dd"));
                task.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }
        DataTable dt;
        /// <summary>
        /// Empty handler for the print menu item.
        /// </summary>
        private void 打印内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 打印页面标题
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private float d_OnPrintHeader(System.Drawing.Printing.PrintPageEventArgs e)
        {
            //绘制标题。
            e.Graphics.DrawString("   功能点价值量化考核指标体系", new Font("微软雅黑", 15), Brushes.Black, (e.MarginBounds.Width - 165) / 2f, e.MarginBounds.Top);
            // Looks up the company name by the user's CompanyId; when no row is found, the cached
            // CompanyName is printed instead.
            object o = GalnoRa.smDb.GetSingle("select wfirmname from userinfo where id=" + SqlValue(GalnoRa.UserInfo.CompanyId));
            if (o != null)
            {
                e.Graphics.DrawString("单位：" + o.ToString().Trim(), new Font("微软雅黑", 12), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 50);
            }
            else
                e.Graphics.DrawString("单位：" + GalnoRa.UserInfo.CompanyName, new Font("微软雅黑", 12), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 50);
            //绘制时间。
            e.Graphics.DrawString("", new Font("微软雅黑", 12), Brushes.Black, e.MarginBounds.Right - 100, e.MarginBounds.Top + 50);

            // Returns the y position of the unit line, 50 points below the top margin.
            return (e.MarginBounds.Top + 50);
        }
        /// <summary>
        /// 打印页面底部
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private float d_OnPrintFooter(System.Drawing.Printing.PrintPageEventArgs e)
        {
            //绘制标记。
            e.Graphics.DrawString("", new Font("微软雅黑", 12), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - 50);
            //绘制时间。
            e.Graphics.DrawString("打印日期：" + DateTime.Now.ToString("yyyy年MM月dd日") + "!", new Font("微软雅黑", 12), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom);
            // Returns a y position 50 points above the bottom margin, where the footer area
            // begins.
            return (e.MarginBounds.Bottom - 50);
        }

        /// <summary>
        /// Opens the same ProjInfo dialog as add and edit, but does not reload the grid afterwards.
        /// </summary>
        private void 打印延期表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProjInfo task = new ProjInfo();
            task.ins2("project_Budget_Edit", pid, DateTime.Now.ToString("yyyy-MM-dd"));
            task.ShowDialog();
        }

    }
}
