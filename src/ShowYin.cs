/*
 * Shows one row per supplier with sums of 数量*单价 taken from 进[清点5]表, loaded off the UI thread by
 * backgroundWorker1. Form load, the query button and both radio buttons start the worker. DoWork
 * fills the shared field dt, and RunWorkerCompleted passes it to datab2, which rebuilds the grid
 * columns and calls install3 to stripe the rows and count them. Context-menu actions act on the
 * row index that CellMouseDown stores in iRows, so a mouse press must come before them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class ShowYin : WinForm
    {
        public ShowYin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts a reload only when no load is running, because RunWorkerAsync on a busy
        /// BackgroundWorker throws InvalidOperationException.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }


        /// <summary>
        /// If UserInfo.Level lacks the substring "J四", the name filter is disabled, so radioButton5
        /// keeps its checked default and only the all-suppliers query can run. The first load then
        /// starts.
        /// </summary>
        private void ShowYin_Load(object sender, EventArgs e)
        {
            if (UserInfo.Level.IndexOf("J四")==-1)
            {
                radioButton4.Enabled = false;
                textBoxX2.Enabled = false;
            }
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Row index from the last mouse press in the grid, read by the context-menu handlers. It
        /// is -1 until a cell is pressed and again after a header press, so Rows[iRows] throws
        /// inside their try blocks.
        /// </summary>
        int iRows = -1;
        /// <summary>
        /// Opens gysdui with the hidden 编号 value of the stored row and, once the modal dialog
        /// closes, reloads the grid. Any exception is swallowed.
        /// </summary>
        private void 支付余款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                gysdui gy = new gysdui(chengben2.Rows[iRows].Cells["编号"].Value.ToString().Trim());
                gy.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch
            { }
        }

        /// <summary>
        /// Same dialog as the previous handler, without the reload afterwards.
        /// </summary>
        private void 查看详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                gysdui gy = new gysdui(chengben2.Rows[iRows].Cells["编号"].Value.ToString().Trim());
                gy.ShowDialog();
            }
            catch
            { }
        }

        /// <summary>
        /// Passes the untrimmed 编号 value and sets yin before the dialog is shown modally.
        /// </summary>
        private void 查看出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShowQingb sp = new ShowQingb(chengben2.Rows[iRows].Cells["编号"].Value.ToString());
                sp.yin = true;
                sp.ShowDialog();
            }
            catch
            { }
        }


        /// <summary>
        /// Written by DoWork on the worker thread and read by datab2 on the UI thread after
        /// completion, so the two never run at once for one load.
        /// </summary>
        DataTable dt;
        void datab2()
        {

            DataGridViewTextBoxColumn bianhao2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn sname2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn summoney2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Cellphone2 = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn fuzeren = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn fuzrrphone = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn strName = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn stdtxet = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn strName2 = new DataGridViewTextBoxColumn();

            // Both hidden columns bind to 供应商编号. The menu and double-click handlers read this one
            // by the name 编号.
            strName2.Name = "编号";
            strName2.DataPropertyName = "供应商编号";
            strName2.Visible = false;

            stdtxet.Name = "供应商编号";
            stdtxet.DataPropertyName = "供应商编号";
            stdtxet.Visible = false;

            bianhao2.Name = "序";
            bianhao2.DataPropertyName = "序";
            bianhao2.HeaderText = "序";

            sname2.Name = "供应商";
            sname2.DataPropertyName = "供应商";
            sname2.HeaderText = "供应商";

            // Named 总计 but bound to the query's 总价 field. Code finds columns by Name, while data
            // binds by DataPropertyName.
            summoney2.Name = "总计";
            summoney2.DataPropertyName = "总价";
            summoney2.HeaderText = "总价";

            // An empty DataPropertyName leaves this column and the next three unbound, so nothing
            // from dt fills them.
            Cellphone2.Name = "已供";
            Cellphone2.DataPropertyName = "";
            Cellphone2.HeaderText = "已供";


            fuzeren.Name = "支付";
            fuzeren.DataPropertyName = "";
            fuzeren.HeaderText = "支出";

            fuzrrphone.Name = "未供";
            fuzrrphone.DataPropertyName = "";
            fuzrrphone.HeaderText = "未供";

            strName.Name = "联系电话";
            strName.DataPropertyName = "";
            strName.HeaderText = "联系电话";

            bianhao2.Width = 55;
            sname2.Width = 400;
            summoney2.Width = 100;
            Cellphone2.Width = 100;
            fuzeren.Width = 90;
            fuzrrphone.Width = 100;
            strName.Width = 60;
            stdtxet.Width = 100;

            summoney2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Cellphone2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fuzeren.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fuzrrphone.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            strName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            chengben2.DataSource = dt;
            chengben2.Columns.Clear();
            chengben2.Columns.AddRange(bianhao2, sname2, summoney2, Cellphone2, fuzeren, fuzrrphone, strName, stdtxet, strName2);
            install3();


        }

        /// <summary>
        /// Stripes the rows and counts them for label3, with one rule for the all-suppliers view
        /// and another for the filtered one.
        /// </summary>
        void install3()
        {
            int iRow = 0;
            // All-suppliers view: row 0 is sky blue and not counted, and each later row gets 序 =
            // its index. With 4 rows, rows 1 to 3 get 1, 2 and 3, and iRow ends at 3.
            if (radioButton5.Checked == true || textBoxX2.Text == null)
            {

                for (int i = 0; i <= chengben2.Rows.Count - 1; i++)
                {
                    if (i > 0)
                        chengben2.Rows[i].Cells["序"].Value = i;
                    if (i == 0)
                        chengben2.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                    else if (i % 2 == 0)
                    {
                        chengben2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                        iRow++;

                    }
                    else
                    {
                        chengben2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        iRow++;
                    }

                }

            }
            else
            {
                // Filtered view: every row is counted and 序 keeps the query's 供应商序号. With 4 rows,
                // iRow ends at 4.
                for (int i = 0; i <= chengben2.Rows.Count - 1; i++)
                {
                    if (i % 2 == 0)
                    {
                        iRow++;
                        chengben2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    else
                    {
                        chengben2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        iRow++;
                    }
                }
            }

            label3.Text = "此查询条件下，供应商共" + iRow + "家。";

        }
        /// <summary>
        /// The all-suppliers query joins 供应商表 on company and supplier id. The filtered one reads
        /// only 进[清点5]表, matches 供应商 with a LIKE on the text after doubling single quotes, and
        /// takes the id from 开供应商编号. Each CASE has no ELSE, so a sum is NULL when no line has that
        /// 开支付完 value.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (radioButton5.Checked == true || textBoxX2.Text == null)
                dt = smDb.Query("select b.供应商 供应商,sum(a.数量*a.单价) 总价,sum(case when a.开支付完=2 then a.数量*a.单价 end ) 已供,sum(case when a.开支付完=0 then a.数量*a.单价 end ) 支出,sum(case when a.开支付完=1 then a.数量*a.单价 end ) 未供,联系电话 联系电话,b.供应商编号 供应商编号,供应商序号 序 from 进[清点5]表 a left join 供应商表 b on a.所属公司=b.所属公司 and a.供应商=b.供应商编号 where a.所属公司=" + UserInfo.CompanyId + " group by 供应商序号,b.供应商,联系电话,供应商编号").Tables[0];
            else
                dt = smDb.Query("select 供应商 供应商,sum(数量*单价) 总价,sum(case when 开支付完=2 then 数量*单价 end ) 已供,sum(case when 开支付完=0 then 数量*单价 end ) 支出,sum(case when 开支付完=1 then 数量*单价 end ) 未供,联系电话 联系电话,开供应商编号 供应商编号,供应商序号 序 from 进[清点5]表 where 所属公司=" + UserInfo.CompanyId + " and 供应商 like '%" + textBoxX2.Text.Replace("'", "''") + "%' group by 供应商序号,供应商,联系电话,开供应商编号").Tables[0];

        }

        /// <summary>
        /// e.Error is not checked, so datab2 runs whether or not the query succeeded and uses
        /// whatever dt holds.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            datab2();
        }

        /// <summary>
        /// Removes the entry "供应商信息", the same string as the form's Text, from UserInfo.tab.
        /// </summary>
        private void ShowYin_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfo.tab.Remove("供应商信息");
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both. The IsBusy guard makes the second
        /// event skip while the first load runs.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs for every mouse button, so the context menu acts on the row under the last press. A
        /// header row stores -1.
        /// </summary>
        private void chengben2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// The RowIndex check skips header double-clicks, which report -1.
        /// </summary>
        private void chengben2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            gysdui gy = new gysdui(chengben2.Rows[e.RowIndex].Cells["编号"].Value.ToString().Trim());
            gy.ShowDialog();
        }

        /// <summary>
        /// Looks up 编号 in [cly1] by company and by a 名称 equal to the row's 供应商 text, then opens gys
        /// with it. Any failure along the way shows the not-found message.
        /// </summary>
        private void 查看供应商信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                string gysbh = chengben2.Rows[iRows].Cells["供应商"].Value.ToString();
                 gysbh=smDb.GetSingle("select 编号 from [cly1] where 所属公司="+GalnoRa.UserInfo.CompanyId+"and 名称='" + gysbh.Replace("'", "''") + "'").ToString();
                



                gys gy = new gys(gysbh,true);
                gy.ShowDialog();
            }
            catch
            {
                MessageBox.Show("没能找到相关的供应商信息");
            }
        }

        private void 发送短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Reads a 联系电话 from [进表] for the row's supplier, leaving out rows whose 状态 is in the
        /// listed pair. The while loop breaks after one pass, so it acts as an if and opens SendSms
        /// at most once.
        /// </summary>
        private void 发送短信ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {

                object sanhaotel = smDb.GetSingle("select 联系电话 from [进表] where 所属公司 =" + GalnoRa.UserInfo.CompanyId + "and 供应商 = ('" + chengben2.Rows[iRows].Cells["供应商"].Value.ToString().Replace("'", "''") + "') and 状态 not in('个人提成单','已取消')");
                while (sanhaotel != null)
                {
                    {
                        SendSms ht = new SendSms(sanhaotel.ToString());
                        ht.ShowDialog();
                        break;
                    }


                }
            }
            catch { }
        }

        /// <summary>
        /// Same lookup as the SMS handler, opening SendCai instead.
        /// </summary>
        private void 发送彩信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                object sanhaotel = smDb.GetSingle("select 联系电话 from [进表] where 所属公司 =" + GalnoRa.UserInfo.CompanyId + "and 供应商 = ('" + chengben2.Rows[iRows].Cells["供应商"].Value.ToString().Replace("'", "''") + "') and 状态 not in('个人提成单','已取消')");
                while (sanhaotel != null)
                {
                    {
                        SendCai ht = new SendCai(sanhaotel.ToString());
                        ht.ShowDialog();
                        break;
                    }


                }
            }
            catch { }
        }

        private void 发送信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }



    }
}
