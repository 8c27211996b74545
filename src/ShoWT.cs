/*
 * Shows the current company's staff in a grid and starts messaging or export from the grid's
 * context menu. Loading starts the background worker, whose DoWork runs the query into the shared
 * table field off the UI thread. RunWorkerCompleted then calls db on the UI thread, which binds
 * the table, replaces the grid's columns and calls install to shade rows. The menu handlers read
 * the selected or last-clicked rows, so they rely on that binding having finished first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
namespace dranoVia
{
    public partial class ShoWT : WinForm
    {

        /// <summary>
        /// Written by the worker thread in DoWork and read by db, which is only called from
        /// RunWorkerCompleted after the query has returned.
        /// </summary>
        DataTable table;
        /// <summary>
        /// 通讯录表格
        /// </summary>
        public ShoWT()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 异步加载通讯录信息表
        /// </summary>
        private void ShoWT_Load(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
           
        }
        /// <summary>
        /// 绑定信息表格数据
        /// </summary>
        private void db() {
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn fd = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn d3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn sdf = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn sf = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn s2d = new DataGridViewTextBoxColumn();

            // ID and 职位 are bound but hidden; install and the notice handler still read 职位 through
            // the cell named 职位.
            sdf.DataPropertyName = "ID";
            sdf.Name = "ID";
            sdf.Visible = false;

            sf.DataPropertyName = "职位";
            sf.Name = "职位";
            sf.Visible = false;

            fd.DataPropertyName = "员工姓名";
            fd.HeaderText = "员工姓名";
            fd.Name = "员工姓名";
            fd.Width = 150;


            c3.DataPropertyName = "";
            c3.Name = "";
            c3.HeaderText = "工号";
            c3.Width = 150;




            c2.Name = "";
            c2.DataPropertyName = "";
            c2.HeaderText = "职位";
            c2.Width = 200;

            d3.DataPropertyName = "";
            d3.HeaderText = "联系方式";
            d3.Name = "";
            d3.Width = 200;



            s2d.DataPropertyName = "";
            s2d.Name = "";
            s2d.HeaderText = "状态";
            s2d.Width = 70;


            // DataSource is set before Columns.Clear, so any columns created by binding are
            // dropped and only the seven below remain, in the order given to AddRange.
            dataGridViewX1.DataSource = table;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {        d3,fd,c2 ,s2d,c3,sdf,sf  });
            // Shading runs after the columns are added, because it looks cells up by column name.
            install();
        }
        /// <summary>
        /// 查询通讯录信息数据
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so no control is touched here; only rows whose dwid
            // equals UserInfo.CompanyId and that match all three ygzd joins are returned.
            table = GalnoRa.smDb.Query("select YgMC as[员工姓名] ,Gh as[工号],tbyg.YgZW as[职位],ygzd3.ZDText as[状态],tbyg.ysid as[ID],Yglxfs as [联系方式],[ZDValue] from tbyg inner join ygzd1 on ygzd1.zdzd='员工性别' and ygzd1.ZDValue=tbyg.YgXB inner join ygzd3 on ygzd3.zdvalue=tbyg.YgHYZT inner join ygzd2 on ygzd2.zdzd='岗位类型' and ygzd2.zdvalue =tbyg.YgZW where tbyg.dwid=" + UserInfo.CompanyId + "").Tables[0];

        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            db();

           

        }
        /// <summary>
        /// 设置行样式
        /// </summary>

        public void install()
        {
            // The bound is Rows.Count - 1, so rows 0 through Count - 2 are shaded.
            for (int i = 0; i < dataGridViewX1.Rows.Count - 1; i++)
            {
                string s = "";
                // A missing or null 职位 value throws here and leaves s empty, which falls through
                // to the alternating colours.
                try
                {
                    s = dataGridViewX1.Rows[i].Cells["职位"].Value.ToString();
                }
                catch { };

                // A 职位 of "0" overrides the alternating colours with SkyBlue.
                if (s == "0")
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else
                {
                    // Even rows get a pale blue and odd rows white, so rows 0, 1 and 2 become
                    // (233,244,251), White and (233,244,251).
                    int iaa = i % 2;
                    if (iaa == 0)
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    else
                    {


                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void ShoWT_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the "通讯录" entry from UserInfo.tab when the form closes.
            UserInfo.tab.Remove("通讯录");

        }
        /// <summary>
        /// 导出Excel表格
        /// </summary>
        private void 导出通讯录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.ShowDialog();

            // The grid itself is passed, so the export follows its current columns and rows.
            GalnoRa.ExcelExportProvider.ExportToExcel(dataGridViewX1, sf.FileName);
        }
        /// <summary>
        /// 点击发送文字短信
        /// </summary>
        private void 文字短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string zh = null;

                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    try
                    {
                        // Each value is right-trimmed and followed by a dash, so selected values
                        // "138 " and "139" give "138-139-"; a row whose read throws is skipped.
                        zh = zh + dataGridViewX1.SelectedRows[i].Cells["联系方式"].Value.ToString().TrimEnd() + "-";
                    }
                    catch { }
                }
                // zh stays null only when no value was read, and then no dialog opens.
                if (zh != null)
                {
                    SendSms ss = new SendSms(zh);
                    ss.ShowDialog();
                }
            }
            catch { }
        }
        /// <summary>
        /// 点击开彩信发送窗口  发彩信
        /// </summary>
        private void 彩信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string zh = null;

                // Joins the numbers the same way as the text message handler, but hands them to
                // SendCai.
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    try
                    {
                        zh = zh + dataGridViewX1.SelectedRows[i].Cells["联系方式"].Value.ToString().TrimEnd() + "-";
                    }
                    catch { }
                }
                if (zh != null)
                {
                    SendCai ss = new SendCai(zh);
                    ss.ShowDialog();
                }
            }
            catch  { }
        }

     

       
        /// <summary>
        /// 发送通知
        /// </summary>
        private void 发送通知ToolStripMenuItem_Click(object sender, EventArgs e)
        {
          

            // iRows is -1 until a cell is clicked, so nothing opens before then.
            if (iRows < 0) return;
            string sd=dataGridViewX1.Rows[iRows].Cells["职位"].Value.ToString();

            // Dashes are stripped from the 职位 value before it is passed to liaotianw.
            liaotianw liao = new liaotianw(sd.Replace("-", ""));
            liao.Show();
        }

        int iRows = -1;
        //获取选中行事件
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click gives RowIndex -1, which resets the stored row.
            iRows = e.RowIndex;
        }



    }
}
