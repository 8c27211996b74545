/*
 * Shows attendance records in a grid for one person or for everyone over a date range, and opens
 * dialogs to add, edit or view them. Load fills the name picker, sets the date range and starts
 * backgroundWorker1. Its DoWork queries the vkq view into dt off the UI thread. RunWorkerCompleted
 * then calls datab, which binds dt to a fixed set of columns and calls ins to color the rows. A
 * mouse press on a cell stores its row in iRows, which the edit, view and delete handlers read;
 * edit and delete query the data again afterwards. Printing hands the grid to
 * DataGridViewPrinter10 with header and footer callbacks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using GalnoRa;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.Sockets;
namespace dranoVia
{
    public partial class kqwou : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Row index of the last cell pressed, set by dataGridViewX1_CellMouseDown. It stays -1
        /// until a cell is pressed, and a click on a header also stores -1.
        /// </summary>
        private int iRows = -1;//行
        /// <summary>
        /// Written by backgroundWorker1_DoWork on the worker thread and bound in datab on the UI
        /// thread once the worker completes, so it is only read after a query finishes.
        /// </summary>
        private DataTable dt;
        public kqwou()
        {
            // InitializeComponent wires up the Load, FormClosing, grid mouse and worker events
            // that the handlers below rely on.
            InitializeComponent();
        }

        //子页面关闭时触发
        private void ShowBu_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfo.tab.Remove("考勤查看");
        }
        //添加
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the refresh below runs only after
            // that.
            kqshuo kqshuo1 = new kqshuo();
            kqshuo1.ShowDialog();
            // RunWorkerAsync throws InvalidOperationException while the worker is already running,
            // so the refresh is skipped while a query is still in flight.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }
        //数据绑定
        private void datab()
        {
            #region
            // Each column binds to the dt field of the same name through DataPropertyName. Name is
            // what ins and the menu handlers use to look up cells. The column named name is shown
            // under the header 部门.
            DataGridViewTextBoxColumn ling = new DataGridViewTextBoxColumn();
            ling.Name = "id";
            ling.DataPropertyName = "id";
            ling.Visible = false;
            DataGridViewTextBoxColumn rq = new DataGridViewTextBoxColumn();
            rq.Name = "日期";
            rq.DataPropertyName = "日期";
            rq.HeaderText = "打卡日期";
            DataGridViewTextBoxColumn j = new DataGridViewTextBoxColumn();
            j.Name = "进";
            j.DataPropertyName = "进";
            j.HeaderText = "进厂打卡";
            DataGridViewTextBoxColumn jj = new DataGridViewTextBoxColumn();
            jj.Name = "进加";
            jj.DataPropertyName = "进加";
            jj.HeaderText = "进厂统计";
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = "出";
            c.DataPropertyName = "出";
            c.HeaderText = "出厂";
            DataGridViewTextBoxColumn jk = new DataGridViewTextBoxColumn();
            jk.Name = "出减";
            jk.DataPropertyName = "出减";
            jk.HeaderText = "出厂";
            DataGridViewTextBoxColumn gs = new DataGridViewTextBoxColumn();
            gs.Name = "工时";
            gs.DataPropertyName = "工时";
            gs.HeaderText = "工时";
            DataGridViewTextBoxColumn kb = new DataGridViewTextBoxColumn();
            kb.Name = "kb";
            kb.DataPropertyName = "kb";
            kb.HeaderText = "";
            DataGridViewTextBoxColumn a = new DataGridViewTextBoxColumn();
            a.Name = "备注";
            a.DataPropertyName = "备注";
            a.HeaderText = "备注";
            DataGridViewTextBoxColumn z = new DataGridViewTextBoxColumn();
            z.Name = "状态";
            z.DataPropertyName = "状态";
            z.HeaderText = "状态";
            z.Width = 70;
            rq.Width = 115;
            j.Width = 115;
            jj.Width = 100;
            c.Width = 100;
            jk.Width = 70;
            gs.Width = 70;
            kb.Width = 110;
            DataGridViewTextBoxColumn bm = new DataGridViewTextBoxColumn();
            bm.Name = "name";
            bm.DataPropertyName = "name";
            bm.Width = 90;
            bm.HeaderText = "部门";
            DataGridViewTextBoxColumn gh = new DataGridViewTextBoxColumn();
            gh.Name = "工号";
            gh.DataPropertyName = "工号";
            gh.HeaderText = "工号";
            gh.Width = 120;
            DataGridViewTextBoxColumn x = new DataGridViewTextBoxColumn();
            x.Name = "x";
            x.DataPropertyName = "x";
            x.Visible = false;
            #endregion
            // The 备注 column takes whatever width is left beyond 1010 pixels; a form 1250 wide, for
            // example, gives it 240.
            int ts = this.Width - 1010;
            a.Width = ts;
            // Setting DataSource first and then clearing the columns replaces any columns
            // generated from dt with the fixed set below, shown in the order given to AddRange.
            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { ling, bm, rq, j, jj, c, jk, gs, kb, a, z, gh, x });
            // Row styles belong to the rows that binding has just created, so they must be applied
            // again after every rebind.
            ins();
        }
        //界面样式
        private void ins()
        {
            // Rows whose 状态 is 缺卡 turn yellow. The rest alternate light blue on even indexes and
            // white on odd ones, so rows 0, 1 and 2 become blue, white and blue unless one of them
            // is 缺卡.
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                string zz = "";
                // A null cell value throws on ToString. The catch leaves zz empty, so that row
                // gets the normal stripe color.
                try
                {
                    zz = dataGridViewX1.Rows[i].Cells["状态"].Value.ToString().TrimEnd();
                }
                catch
                { }
                if (zz == "缺卡")
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else if (i % 2 == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                string hj = "";
                try
                {
                    // The hidden x column marks the row: a value of "0" paints the 工号 text red. A
                    // missing or null value is caught and leaves the row as it is.
                    hj = dataGridViewX1.Rows[i].Cells["x"].Value.ToString().TrimEnd();

                    if (hj == "0")
                    {
                        dataGridViewX1.Rows[i].Cells["工号"].Style.ForeColor = Color.Red;
                    }

                }
                catch
                { }
            }

        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Choosing 所有人 drops the name filter. Otherwise 姓名 must equal the picker text, with
            // single quotes doubled so the text stays inside the SQL literal. Both dates are cut
            // to yyyy-MM-dd, so the time of day on either picker has no effect on the range.
            if (comboBoxEx1.Text == "所有人")
            {
                dt = GalnoRa.smDb.Query2(@"select * from vkq where 日期 between  '" + starttime.Value.ToString("yyyy-MM-dd") + "'  and '" + endtime.Value.ToString("yyyy-MM-dd") + "' ").Tables[0];
           
            }
            else {
                dt = GalnoRa.smDb.Query2("select * from vkq where 姓名='" + comboBoxEx1.Text.Replace("'", "''") + "' and 日期 between  '" + starttime.Value.ToString("yyyy-MM-dd") + "'  and '" + endtime.Value.ToString("yyyy-MM-dd") + "'").Tables[0];          
            }
            
        }
        //加载数据
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork has set dt, so the grid is touched only from the
            // UI thread.
            datab();
        }

        private void ShowBu_Load(object sender, EventArgs e)
        {
            // The 修改 menu item stays visible only when UserInfo.Level contains the character "0".
            int zz = UserInfo.Level.IndexOf("0");
            if (zz == -1)
            {
                修改ToolStripMenuItem.Visible = false;
                
            }
            // Names from ryb1 fill the picker, with the name field used as both the display text
            // and the value.
            comboBoxEx1.DataSource = GalnoRa.smDb.Query("select name from dbsys.dbo.ryb1").Tables[0];
            comboBoxEx1.DisplayMember = "name";
            comboBoxEx1.ValueMember = "name";
            // By default the range runs from the first day of the current month at 07:30:00 up to
            // the present moment.
            starttime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01")+" 07:30:00");
            endtime.Value = System.DateTime.Now;
            // This is the form's first query. The worker is idle at load, so no IsBusy check is
            // made.
            backgroundWorker1.RunWorkerAsync();
          }
        //删除
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> jhcStrpFile = new List<string>();
                // Nothing is deleted unless the user answers Yes, but the grid is queried again
                // either way.
                DialogResult jg = DevComponents.DotNetBar.MessageBoxEx.Show("有数据与其挂靠，如删除整个产品将会受到影响 \n "
                    + "　　　　继续操作？", "删除", MessageBoxButtons.YesNo);
                if (jg == DialogResult.Yes)
                {
                   
                                // gh and rq come from the cells named gh1 and rq in the row held
                                // by iRows. If either lookup throws, that value stays empty and
                                // the deletes still run with it.
                                string gh = "";
                                string rq = "";
                                try
                                {
                                    gh = dataGridViewX1.Rows[iRows].Cells["gh1"].Value.ToString().TrimEnd();
                                }
                                catch
                                { }
                                try
                                {
                                    rq = dataGridViewX1.Rows[iRows].Cells["rq"].Value.ToString().TrimEnd();
                                }
                                catch
                                { }

                    
                           
                    // Rows are deleted from fkq first and then from kq, each matched on both gh
                    // and rq with quotes doubled. A failure in either statement is swallowed by
                    // the outer catch.
                    GalnoRa.smDb.ExecuteSql("delete from fkq where gh='" + gh.Replace("'", "''") + "' and rq='" + rq.Replace("'", "''") + "'");
                    GalnoRa.smDb.ExecuteSql("delete from kq where gh='" + gh.Replace("'", "''") + "' and rq='" + rq.Replace("'", "''") + "'");
                }
            }
            catch
            { }
            backgroundWorker1.RunWorkerAsync();
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The index is stored for every mouse button, so a right-click that opens the context
            // menu also sets the row the menu acts on.
            iRows = e.RowIndex;
        }
        //修改
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the same gh1 and rq cells as the delete handler and passes them, empty if they
            // can't be read, to a modal kqbiao dialog, then queries the data again.
            string gh = "";
            string rq = "";
            try
            {
                gh = dataGridViewX1.Rows[iRows].Cells["gh1"].Value.ToString().TrimEnd();
            }
            catch
            { }
            try
            {
                rq = dataGridViewX1.Rows[iRows].Cells["rq"].Value.ToString().TrimEnd();
            }
            catch
            { }

            kqbiao bmw = new kqbiao(gh, rq);
            bmw.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }
        //查看
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works like the edit handler but does not query the data again after the dialog
            // closes.
            string gh = "";
            string rq = "";
            try
            {
                gh = dataGridViewX1.Rows[iRows].Cells["gh1"].Value.ToString().TrimEnd();
            }
            catch
            { }
            try
            {
                rq = dataGridViewX1.Rows[iRows].Cells["rq"].Value.ToString().TrimEnd();
            }
            catch
            { }

            kqbiao bmw = new kqbiao(gh, rq);
            bmw.ShowDialog();
        }
        
        //双击
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click does the same as the 修改 menu item that the designer wires to this
            // handler.
            修改ToolStripMenuItem_Click_1(sender, e);
        }
        //查询
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void 修改ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // A value of -1 means no row has been pressed yet, or the last press was on a header,
            // so there is no row to edit.
            if (iRows < 0)
            {
                return;
            }
            // The row's 日期 value is converted to a DateTime and its name value is trimmed, and
            // both are passed to the modal kqshuochu dialog.
            kqshuochu kqshuo1 = new kqshuochu(Convert.ToDateTime(dataGridViewX1.Rows[iRows].Cells["日期"].Value), dataGridViewX1.Rows[iRows].Cells["name"].Value.ToString().TrimEnd());
            kqshuo1.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Any exception from building or printing the document lands in the catch, which
            // reports it as a printer connection problem.
            try
            {
                DataGridViewPrinter10 d = new DataGridViewPrinter10(dataGridViewX1);
                d.OnPrintHeader += new DataGridViewPrinter10.PrintHeaderFooterEventHandler(d_OnPrintHeader);
                d.OnPrintFooter += new DataGridViewPrinter10.PrintHeaderFooterEventHandler(d_OnPrintFooter);
                d.Print();
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("打印出错，请确认打印机已正确连接！");
            }
        }
        private float d_OnPrintHeader(PrintPageEventArgs e)
        {
            // The header title uses the company's jc value from gsb when the lookup returns one,
            // and falls back to UserInfo.CompanyName when it returns null.
            Object o = GalnoRa.smDb.GetSingle("select jc from dbsys.dbo.gsb where id=" + GalnoRa.UserInfo.CompanyId);

            if (o != null)
            {
                e.Graphics.DrawString(o.ToString().Trim() + "计划产品送货单", new Font("宋体", 12), Brushes.Black,
                    e.MarginBounds.Left, e.MarginBounds.Top + 5);
            }
            else
            {
                e.Graphics.DrawString(GalnoRa.UserInfo.CompanyName + "计划产品送货单", new Font("宋体", 12), Brushes.Black,
                    e.MarginBounds.Left, e.MarginBounds.Top + 5);
            }
            // The title is drawn 5 units below the top margin, and the value returned is 10 units
            // below it.
            return e.MarginBounds.Top + 10;
        }

        private float d_OnPrintFooter(PrintPageEventArgs e)
        {
            // The printing user's name starts at the margin width minus 1.5 per character of the
            // name; a width of 700 and a 3-character name, for example, put it at x 695.5. The
            // print date goes at the left margin, and both lines sit 60 units above the bottom
            // margin.
            e.Graphics.DrawString("打印人：" + GalnoRa.UserInfo.UserName, new Font("宋体", 12), Brushes.Black,
              e.MarginBounds.Width - GalnoRa.UserInfo.UserName.Length * 1.5f, e.MarginBounds.Bottom - 60);
            e.Graphics.DrawString("打印日期：" + DateTime.Now.ToString("yyyy年MM月dd日"), new Font("宋体", 12), Brushes.Black,
              e.MarginBounds.Left, e.MarginBounds.Bottom - 60);
            // Returns a point 50 units above the bottom margin, which is 10 units below where both
            // footer lines are drawn.
            return e.MarginBounds.Bottom - 50;
        }
    }
}
