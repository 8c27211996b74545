/*
 * Shows the company's cash entries in a grid and reloads them in the background. The worker thread
 * loads view_showjie twice, into dt (money2='0') and dt3 (all rows for the company), and the
 * completion handler copies dt into dt2 and re-runs the search. The search picks a query or filter
 * from the checked radio button, puts its result into dt2 and calls datab, which rebuilds the
 * columns and then calls install to colour rows and fill total rows. Menu actions open AddJie or
 * smPrint for the row in iRows, and add, edit and delete reload the data afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevComponents.Editors;
using DevComponents.DotNetBar;

namespace dranoVia
{
    /// <summary>
    /// 现金收支
    /// </summary>
    public partial class ShowJie : GalnoRa.WinForm
    {
        /// <summary>
        /// Set by CellMouseDown and read by the menu handlers; a header click stores -1, and the
        /// try/catch in each handler absorbs the resulting index error.
        /// </summary>
        int iRows = -1;
        DataTable dt;       //总帐
        DataTable dt2;      //搜索
        DataTable dt3;      //明细
       
        public ShowJie()
        {
            InitializeComponent();
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so the reload below starts only after the dialog is closed.
            AddJie a = new AddJie();
            a.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }

        private void ShowJie_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {   
        }

        private void ShowJie_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the entry keyed by this form's caption text from the shared tab collection
            // when the form closes.
            GalnoRa.UserInfo.tab.Remove("现金收支");
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        void datab()
        {   
            // Kept hidden but named "id", because the menu handlers read Cells["id"] to find the
            // selected record.
            DataGridViewColumn a = new DataGridViewTextBoxColumn();
            a.Name = "id";
            a.DataPropertyName = "id";
            a.Visible = false;
            DataGridViewColumn b = new DataGridViewTextBoxColumn();
            DataGridViewColumn c = new DataGridViewTextBoxColumn();
            DataGridViewColumn d = new DataGridViewTextBoxColumn() { Width = 79 };
            DataGridViewColumn e = new DataGridViewTextBoxColumn() { Width = 250 };
            DataGridViewColumn f = new DataGridViewTextBoxColumn();
            DataGridViewColumn g = new DataGridViewTextBoxColumn();
            DataGridViewColumn h = new DataGridViewTextBoxColumn();
            DataGridViewColumn i = new DataGridViewTextBoxColumn();
            DataGridViewColumn j = new DataGridViewTextBoxColumn();
            DataGridViewColumn k = new DataGridViewTextBoxColumn();

            b.Name = "count"; b.DataPropertyName = "count"; b.HeaderText = "凭证字号"; b.Width = 80;
            c.Name = "shoufu"; c.Width = 90; c.DataPropertyName = "shoufu"; c.HeaderText = "结算方式";
            d.Name = "zhuanhao"; d.DataPropertyName = "zhuanhao"; d.HeaderText = "票号";
            e.Name = "jieshi"; e.DataPropertyName = "jieshi"; e.HeaderText = "摘        要";
            f.Name = "userid"; f.DataPropertyName = "userid"; f.HeaderText = "制单人"; f.Width = 80;
            g.Name = "shouru"; g.DataPropertyName = "shouru"; g.HeaderText = "收入金额"; g.Width = 69; g.DefaultCellStyle.Format = "0.00";
            h.Name = "zhichu"; h.DataPropertyName = "zhichu"; h.HeaderText = "支出金额"; h.Width = 80;
            i.Name = "zhuanzhang"; i.DataPropertyName = "zhuanzhang"; i.HeaderText = "结算账户"; i.Width = 69;
            // Gives the remark column whatever space the grid has beyond 1024 pixels; at the
            // designer width of 1140 that is 117 + 116 = 233.
            j.Name = "tianliu"; j.DataPropertyName = "tianliu"; j.HeaderText = "备注"; j.Width = 117+dataGridViewX1.Width-1024;
            k.Name = "time"; k.DataPropertyName = "time"; k.HeaderText = "日期"; k.Width = 90;
            

            g.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            k.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            h.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
     
            // Binds dt2 first and then replaces the columns; the new columns find their data
            // through DataPropertyName.
            dataGridViewX1.DataSource = dt2;

            dataGridViewX1.Columns.Clear();
            // Display order is set here, not by the declaration order of a to k.
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { a, d, e, k, c, b, f, g, h, i, j });
            install();
        }
        /// <summary>
        /// Colours rows, fills total rows when the amount search is active, and updates the record
        /// count label.
        /// </summary>
        void install()
        {
            int j = 0;
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                string type = "";
                try
                {
                    type = dataGridViewX1.Rows[i].Cells["count"].Value.ToString();
                }
                catch { }
                // Rows whose count cell reads 合计 or 总计 are total rows; they get a yellow
                // background and are left out of the count j.
                if (type == "合计" || type == "总计")
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 236, 150);
                    continue;
                }
                // The stripe follows the grid index, not j, so a total row can leave two
                // same-coloured rows next to each other.
                if (i % 2 == 0)
                {
                    j++;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
                else
                {
                    j++;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
            if (radioButton3.Checked)
            {
                double jine = 0;
                double jine1 = 0;
                double shouru = 0;
                double zhichu = 0;
                // Walks from the bottom up, so each 总计 row receives the sums of the detail rows
                // below it, down to the next 总计 row. Example: rows 合计, 总计, d1, d2, 总计, d3. The
                // lower 总计 gets d3, the upper one gets d1+d2, and 合计 gets d1+d2+d3.
                for (int i = dataGridViewX1.Rows.Count - 1; i >= 0; i--)
                {  
                    string a = "";
                    try
                    {
                        a = dataGridViewX1.Rows[i].Cells["count"].Value.ToString();
                    }
                    catch
                    {
                    }
                    // jine holds the shouru sum and the local shouru holds the zhichu sum. Both
                    // are written here, added to the running totals and reset.
                    if (a == "总计")
                    {
                        jine1+=jine;
                        zhichu += shouru;
                        dataGridViewX1.Rows[i].Cells["shouru"].Value = jine;
                        dataGridViewX1.Rows[i].Cells["zhichu"].Value = shouru;
                        jine = 0;
                        shouru = 0;
                        continue;
                    }
                    // Receives everything accumulated from the 总计 rows below it, then clears those
                    // running totals for any earlier group.
                    if (a == "合计")
                    {
                        dataGridViewX1.Rows[i].Cells["shouru"].Value = jine1;
                        dataGridViewX1.Rows[i].Cells["zhichu"].Value = zhichu;
                        jine1 = 0;
                        zhichu = 0;
                        continue;
                    }
                    try
                    {
                        jine += Convert.ToDouble(dataGridViewX1.Rows[i].Cells["shouru"].Value);
                    }
                    catch
                    {
                    }
                    try
                    {
                        shouru += Convert.ToDouble(dataGridViewX1.Rows[i].Cells["zhichu"].Value);
                    }
                    catch
                    {
                    }
                }
            }
            // Both branches above increment j, so j counts every row that is not a total row.
            label1.Text = "共有记录："+j+"行";
        }

        private void ShowJie_Load(object sender, EventArgs e)
        {
            // Level is matched by substring: without "001" the print item is hidden, and without
            // "002" the 总帐 and period options and the date pickers are disabled.
            if (GalnoRa.UserInfo.Level.IndexOf("001") == -1)
            {
                收款凭证ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf("002") == -1)
            {
                radioButton1.Enabled = false;
                radioButton4.Enabled = false;
                radioButton5.Enabled = false;
                starttime.Enabled = false;
                endtime.Enabled = false;
            }
            // radioButton6 starts checked, so the first completed load shows the full dt3 detail.
            backgroundWorker1.RunWorkerAsync();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes false for edit, where 查看 passes true; the grid is reloaded after the
                // dialog closes.
                AddJie a = new AddJie(dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString(), false);
                a.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddJie a = new AddJie(dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString(), true);
                a.ShowDialog();
            }
            catch { }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The shouru value of the row defaults to 0 if the cell is empty or not numeric.
                double jine=0;
                try
                {
                    jine = Convert.ToDouble(dataGridViewX1.Rows[iRows].Cells["shouru"].Value);
                }
                catch { }
                // Single quotes are doubled so the id stays inside the quoted SQL literal.
                string tick = dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString().Replace("'", "''");
                object b = GalnoRa.smDb.GetSingle("select count(shijian) from moneyRe where tick='" + tick + "'");
                // Deletion goes ahead only when the income is zero or moneyRe has no row with this
                // tick; otherwise the 已经以审核 message is shown.
                if (jine == 0 || Convert.ToInt32(b) == 0)
                {
                    DialogResult a = MessageBoxEx.Show("确认删除该记录？", "信息窗口", MessageBoxButtons.YesNo);
                    if (a == DialogResult.Yes)
                    {
                        List<string> sqlString = new List<string>();
                        sqlString.Add("delete from money where tick='" + tick + "'");
                        sqlString.Add("delete from moneyRe where tick='" + tick + "'");
                        if (sqlString.Count > 0)
                        {
                            // Both deletes go through one ExecuteSqlTran call; a result above 0
                            // counts as success and triggers a reload.
                            int ok = GalnoRa.smDb.ExecuteSqlTran(sqlString);
                            if (ok > 0)
                            {
                                backgroundWorker1.RunWorkerAsync(); 
                            }
                            else
                            {
                                MessageBoxEx.Show("删除失败！");
                            }
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("该项已经以审核，不能删除!");
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs on the worker thread and only fills fields; the grid is touched later, in
        /// RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {       
            //更新数据内容
            dt = GalnoRa.smDb.Query("select * from view_showjie where money2='0' and comPId="+GalnoRa.UserInfo.CompanyId+"").Tables[0];
            dt3 = GalnoRa.smDb.Query("select * from view_showjie where comPId=" + GalnoRa.UserInfo.CompanyId + "").Tables[0];

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Clone plus Merge makes dt2 a separate copy, so later clearing or replacing dt2
                // leaves dt intact for the amount filter.
                dt2 = dt.Clone();
                dt2.Merge(dt);
                // Re-applies whichever search option is checked; any exception, including from dt
                // being null, is swallowed.
                buttonX14_Click(sender, e);
            }
            catch { }
            
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            AddJie a = new AddJie(dataGridViewX1.Rows[e.RowIndex].Cells["id"].Value.ToString(), true);
            a.ShowDialog();
        }
        //搜索
        private void buttonX14_Click(object sender, EventArgs e)
        {
            // radioButton1 has no branch here; its CheckedChanged handler binds the dt copy
            // instead.
            if (radioButton4.Checked)
            {
                try
                {
                    dt2.Clear();
                    dt2 = GalnoRa.smDb.Query("select * from view_showjie where money2='0' and time>='" + starttime.Value + "' and time<='" + endtime.Value + "' and comPId=@p0", GalnoRa.UserInfo.CompanyId).Tables[0];
                    datab();
                }catch{}
            }
            else if (radioButton5.Checked)
            {
                try
                {
                    dt2.Clear();
                    dt2 = GalnoRa.smDb.Query("select * from view_showjie where money2='1' and time>='" + starttime.Value + "' and time<='" + endtime.Value + "' and comPId=@p0", GalnoRa.UserInfo.CompanyId).Tables[0];
                    datab();
                }catch{}
            }
            else if (radioButton2.Checked)//类别
            {
                try
                {
                    dt2.Clear();
                    dt2 = GalnoRa.smDb.Query("select * from view_showjie where shoufu like '%" + leibie.Text.Replace("'", "''") + "%' and comPId=@p0", GalnoRa.UserInfo.CompanyId).Tables[0];
                    datab();
                }catch{}
            }
            else if (radioButton3.Checked)//指定金额内查询
            {
                // The amount text decides the filter: if it converts to double it is a lower bound
                // on hj1, otherwise it is a substring match.
                bool pd = false;
                try
                {
                   Convert.ToDouble(textBoxX1.Text);
                   pd = true;
                }
                catch { }
                string a=null;
                if (pd)
                {
                     // For input "100" the filter becomes "hj1>=100".
                     a = "hj1>=" + textBoxX1.Text;
                }
                else
                {
                    // Casts hj1 to string so that LIKE can match part of a number, and also
                    // matches hj2.
                    a = "Convert(hj1, 'System.String') like '%" + textBoxX1.Text.Replace("'", "''") + "%'" + " or hj2 like '%" + textBoxX1.Text.Replace("'", "''") + "%'";
                }
                // Filters the in-memory dt (money2='0' rows) sorted by time, then copies the
                // matching rows into a fresh clone of dt.
                DataRow[] rows = dt.Select(a, "time");
                dt2.Clear();
                dt2 = dt.Clone();
                for (int i = 0; i < rows.Length; i++)
                {
                    dt2.Rows.Add(rows[i].ItemArray);
                }
                datab();
            }
            else if (radioButton6.Checked)//明细
            {
                // Shows every row of dt3 through a separate copy, as the completion handler does
                // for dt.
                dt2 = dt3.Clone();
                dt2.Merge(dt3);
                datab();
            }
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the button is cleared, so binding happens only on the
            // checked transition.
            if (radioButton1.Checked)
            {
                dt2 = dt.Clone();
                dt2.Merge(dt);
                datab();
            }
        }
        //打印收款凭证
        private void 收款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id ="";
            try
            {
                // If no row is selected or the cell is missing, id stays empty and the print
                // dialog still opens with it.
                id = dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString().TrimEnd();
            }
            catch { }
            smPrint a = new smPrint("收款凭证", id);
            a.ShowDialog();
        }
    }
}
