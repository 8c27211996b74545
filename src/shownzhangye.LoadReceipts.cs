/*
 * Builds and colours the receipts grid `dataGridViewX6`, prepares the form when it loads and
 * handles the grids' menus, buttons and double-clicks, mostly by opening a detail dialog or
 * calling one of the datab loaders. `databq` defines explicit columns, picks `table2` or `tempdt2`
 * as the data source, then calls `installq` to colour rows and count customers.
 * `dataGridViewX6_CellMouseDown` stores the clicked row in the shared field `iRows`, which the
 * view and delete menu handlers later use to pick a row. `zhangye_Load` hides features by
 * permission code, starts `backgroundWorker3` to fill the `UserInfo.tab1`–`tab10` account values,
 * sets the year and date defaults and the `bd1`/`bd2`/`riqi` flags, and then loads data through
 * `datab6` and `datab5`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using GalnoRa;
using DevComponents.DotNetBar;
namespace dranoVia
{
    public partial class shownzhangye : GalnoRa.WinForm
    {
        /// <summary>
        /// Builds seventeen text columns bound by `DataPropertyName`, assigns the data source,
        /// replaces the grid's columns with them and then colours the rows. Each column's field
        /// name must match a field of `table2`/`tempdt2` for its cells to fill.
        /// </summary>
        private void databq()
        {
            DataGridViewTextBoxColumn wldwnumber = new DataGridViewTextBoxColumn();
            wldwnumber.Name = "bill_number";
            wldwnumber.DataPropertyName = "bill_number";
            wldwnumber.HeaderText = "强扶";
            wldwnumber.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // `bill_ismain` and `bill_settletype` stay hidden but must exist, because `installq`
            // reads `bill_settletype` by column name on every row.
            DataGridViewTextBoxColumn qichu = new DataGridViewTextBoxColumn();
            qichu.Name = "bill_ismain";
            qichu.DataPropertyName = "bill_ismain";
            qichu.Visible = false;
            DataGridViewTextBoxColumn qichujine = new DataGridViewTextBoxColumn();
            qichujine.Name = "bill_settletype";
            qichujine.DataPropertyName = "bill_settletype";
            qichujine.Visible = false;
            // `ss007` is the first column shown, 105 pixels wide, and shares the `bill_number`
            // field and column name with `wldwnumber`.
            DataGridViewTextBoxColumn ss007 = new DataGridViewTextBoxColumn();
            ss007.DataPropertyName = "bill_number";
            ss007.HeaderText = "出库号码";
            ss007.Name = "bill_number";
            ss007.Width = 105;
            qichu.Name = "bill_ismain";
            qichu.DataPropertyName = "bill_ismain";
            qichu.Visible = false;
            qichujine.Name = "bill_settletype";
            qichujine.DataPropertyName = "bill_settletype";
            qichujine.Visible = false;
            DataGridViewTextBoxColumn ken = new DataGridViewTextBoxColumn();
            ken.DataPropertyName = "contname";
            ken.Name = "contname";
            ken.HeaderText = "单位名称";
            // The width follows the form width: a form 1400 wide gives 1400 - 1270 + 200 = 330,
            // and one 1070 wide gives 0. Each extra pixel of form width adds one pixel here.
            ken.Width = (Width - 1270) + 200;
            DataGridViewTextBoxColumn icalc = new DataGridViewTextBoxColumn();
            icalc.Name = "bill_date";
            icalc.DataPropertyName = "bill_date";
            icalc.HeaderText = "入库时间";
            icalc.Width = 90;
            icalc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn iprice = new DataGridViewTextBoxColumn();
            iprice.Name = "bill_salesmanname";
            iprice.DataPropertyName = "bill_salesmanname";
            iprice.HeaderText = "业务员";
            iprice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The bound field `bill_rackbatch` and the header text are set independently, so the
            // header alone does not tell which field this column shows.
            DataGridViewTextBoxColumn cachesite = new DataGridViewTextBoxColumn();
            cachesite.Name = "bill_rackbatch";
            cachesite.DataPropertyName = "bill_rackbatch";
            cachesite.HeaderText = "已收现金";
            cachesite.Width = 80;
            cachesite.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn logintime22 = new DataGridViewTextBoxColumn();
            logintime22.Name = "goodssort_name";
            logintime22.DataPropertyName = "goodssort_name";
            logintime22.HeaderText = "单位名称";
            logintime22.Width = 80;
            logintime22.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn logintime = new DataGridViewTextBoxColumn();
            logintime.Name = "bill_realmoney";
            logintime.DataPropertyName = "bill_realmoney";
            logintime.HeaderText = "本次应收";
            logintime.Width = 80;
            logintime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn logintime2 = new DataGridViewTextBoxColumn();
            logintime2.Name = "bill_othercharges";
            logintime2.DataPropertyName = "bill_othercharges";
            logintime2.HeaderText = "本次抵付";
            logintime2.Width = 80;
            logintime2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn loginip = new DataGridViewTextBoxColumn();
            loginip.Name = "bill_reckonmoney";
            loginip.DataPropertyName = "bill_reckonmoney";
            loginip.HeaderText = "本次实收";
            loginip.Width = 80;
            loginip.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn penj = new DataGridViewTextBoxColumn();
            penj.Name = "bill_matkicklyamount";
            penj.DataPropertyName = "bill_matkicklyamount";
            penj.HeaderText = "本次抹零";
            penj.Width = 80;
            penj.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn penj2 = new DataGridViewTextBoxColumn();
            penj2.Name = "bill_paymode";
            penj2.DataPropertyName = "bill_paymode";
            penj2.HeaderText = "应收余额";
            penj2.Width = 80;
            penj2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // `ss008`, `ss009`, `qichu` and `qichujine` are hidden and carry data to code that
            // reads cells by name rather than to the user.
            DataGridViewTextBoxColumn ss008 = new DataGridViewTextBoxColumn();
            ss008.Name = "bill_notes";
            ss008.DataPropertyName = "bill_notes";
            ss008.HeaderText = "摘要";
            ss008.Width = 120;
            ss008.Visible = false;
            DataGridViewTextBoxColumn ss009 = new DataGridViewTextBoxColumn();
            ss009.DataPropertyName = "bill_userid";
            ss009.Name = "bill_userid";
            ss009.Visible = false;
            DataGridViewTextBoxColumn penj22 = new DataGridViewTextBoxColumn();
            penj22.DataPropertyName = "bill_paymodeother";
            penj22.Name = "bill_paymodeother";
            penj22.HeaderText = "操作人";
            penj22.Width = 80;
            penj22.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Any text at all in `textBoxX4`, even a single space, switches the grid from `table2`
            // to `tempdt2`.
            if (string.IsNullOrEmpty(textBoxX4.Text))
            {
                this.dataGridViewX6.DataSource = table2;
            }
            else
            {
                this.dataGridViewX6.DataSource = tempdt2;
            }
            // `AddRange` order is the display order: number, unit name, date, operator, salesman
            // and so on, with the hidden columns last.
            dataGridViewX6.Columns.Clear();
            dataGridViewX6.Columns.AddRange(ss007, ken, icalc, penj22, iprice, wldwnumber, cachesite, logintime22, logintime, logintime2, loginip, penj, penj2, ss008, ss009, qichu, qichujine);
            // Must come after the columns are added, since `installq` looks up `bill_settletype`
            // in each row.
            installq();
        }

        /// <summary>
        /// Walks every grid row. Row index 1 is always yellow and not counted. Rows whose trimmed
        /// `bill_settletype` is "2" become read-only and sky-blue and are not counted. All other
        /// rows are counted and alternate white (odd index) or pale blue (even index). Example with
        /// settle types "1","1","2","1": row 0 is pale blue and counted, row 1 is yellow, row 2 is
        /// sky-blue and read-only, row 3 is white and counted, so the label shows 2.
        /// </summary>
        public void installq()
        {
            int checkid2 = 0;
            for (int i = 0; i < dataGridViewX6.Rows.Count; i++)
            {
                int j = i;
                string ismain = null;
                try
                {
                    // A null cell value or a missing column throws inside the `try`. `ismain` then
                    // stays null, so that row is treated as an ordinary counted row.
                    ismain = dataGridViewX6.Rows[i].Cells["bill_settletype"].Value.ToString().Trim();
                }
                catch { }
                if (i == 1)
                {
                    dataGridViewX6.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else if (ismain == "2")
                {
                    dataGridViewX6.Rows[i].ReadOnly = true;
                    dataGridViewX6.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else
                {
                    checkid2++;
                    if (j % 2 == 1)
                    {
                        dataGridViewX6.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGridViewX6.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    j--;
                }
            }
            // Only the counted rows are reported; yellow and settle-type-2 rows are excluded.
            label4.Text = "客户共计：" + checkid2 + "家";
        }
        /// <summary>
        /// Opens `ShowDui` for the id returned by `getCId2`. If `getCId2` throws, the id stays
        /// empty and nothing opens. The outer `catch` also silences any error raised while opening
        /// the dialog.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string maindddd = "";
                try
                {
                    maindddd = getCId2();
                }
                catch { }
                if (maindddd.Length > 0)
                {
                    ShowDui fp = new ShowDui(maindddd);
                    fp.ShowDialog();
                }
            }
            catch { }
        }
        /// <summary>
        /// Records the row under the pointer for any mouse button, so a right-click sets `iRows`
        /// before a context menu item uses it. A header click gives -1.
        /// </summary>
        private void dataGridViewX6_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
        private void dataGridViewX6_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Same action as `toolStripMenuItem1_Click`, but without the outer `try`, so an exception
        /// from `ShowDui` reaches the caller.
        /// </summary>
        private void dataGridViewX6_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string maindddd = "";
            try
            {
                maindddd = getCId2();
            }
            catch { }
            if (maindddd.Length > 0)
            {
                ShowDui fp = new ShowDui(maindddd);
                fp.ShowDialog();
            }

        }
        /// <summary>
        /// Each permission test is a substring search in `UserInfo.Level`, so a code counts as
        /// granted wherever it appears in that string. Missing "0029" hides all five panels
        /// together.
        /// </summary>
        private void zhangye_Load(object sender, EventArgs e)
        {
            if (UserInfo.Level.IndexOf("0006") == -1)
            {
                付款凭证ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("0007") == -1)
            {
                收款凭证ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("0029") == -1)
            {
                panel2.Visible = false;
                panel1.Visible = false;
                panel3.Visible = false;
                panel4.Visible = false;
                panel5.Visible = false;
            }
            // The worker fills the `UserInfo.tab` fields in the background while loading
            // continues, so the code below cannot assume those values are set yet.
            backgroundWorker3.RunWorkerAsync();
            try
            {
                // Both year combos get separate results of the same query, newest year first, so
                // changing the selection in one does not move the other.
                comboBoxEx1.DataSource = GalnoRa.smDb.Query("select * from ProjectYear order by Year desc").Tables[0];
                comboBoxEx1.DisplayMember = "Year";
                comboBoxEx1.ValueMember = "Year";

                comboBoxEx6.DataSource = GalnoRa.smDb.Query("select * from ProjectYear order by Year desc").Tables[0];
                comboBoxEx6.DisplayMember = "Year";
                comboBoxEx6.ValueMember = "Year";
            }
            catch { }
            try
            {

                comboBoxEx1.Text = DateTime.Now.Year.ToString();
            }
            catch { }
            try
            {

                // Sets the range from January 1 of the current year to two hours from now; the
                // extra two hours keep records created later today inside the range.
                dateTimeInput4.Value = Convert.ToDateTime(DateTime.Now.Year + "-01-01");
                dateTimeInput3.Value = DateTime.Now.AddHours(2);

            }
            catch { }
            try
            {

                // The end date is set after the start date. If `dateTimeInput1_ValueChanged` is
                // attached, the copy it makes into `dateTimeInput2` is overwritten here with the
                // current time.
                dateTimeInput1.Value = Convert.ToDateTime(DateTime.Now.Year + "-01-01");
                dateTimeInput2.Value = DateTime.Now;

            }
            catch { }
            comboBoxEx1.Text = "较大";
            comboBoxEx6.Text = "较大";
            // `bd1` and `bd2` gate `buttonX5` and `buttonX7`; `riqi` is also set by the query
            // buttons before `datab4` runs.
            bd1 = true;
            bd2 = true;
            riqi = true;
            comboBoxEx3.Text = "已审核";
            comboBoxEx2.Text = "已审核";
            tabControl1.SelectedTab = 营业外收支;
            // Runs last, after the status combos and selected tab are set, so the first load uses
            // those values.
            datab6();
            datab5();
        }

        /// <summary>
        /// Deletes the receipt whose `paybill_id` is in row `iRows` of `dataGridViewX1`. First it
        /// reads `aa_settletype` from `bill_gmain`; any non-empty result blocks the delete. If the
        /// lookup returns null or fails, `ss` stays empty and the confirmation prompt follows.
        /// Single quotes in the id are doubled before it is placed in the SQL text.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string ss = "";
                try
                {
                    ss = GalnoRa.smDb.GetSingle("select aa_settletype from bill_gmain where bill_number='" + dataGridViewX1.Rows[iRows].Cells["paybill_id"].Value.ToString().Replace("'", "''") + "'").ToString();
                }
                catch { }
                if (ss.Length > 0)
                {
                    MessageBoxEx.Show("此单号对应信息错误；");
                    return;
                }
                DialogResult result = MessageBoxEx.Show("真的要删除此信息吗？", "提示", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Runs the `Deleyingshou` procedure with the bill id and company id through
                    // `ExecuteSqlTran`. A result above zero counts as success and `datab3` reloads
                    // the list.
                    int i = GalnoRa.smDb.ExecuteSqlTran(new List<string>() { "exec Deleyingshou '" + dataGridViewX1.Rows[iRows].Cells["paybill_id"].Value.ToString().Replace("'", "''") + "','" + GalnoRa.UserInfo.CompanyId + "'" });
                    if (i > 0)
                    {
                        MessageBoxEx.Show("成功消除");
                        datab3();
                    }
                    else
                    {
                        MessageBoxEx.Show("消除失败");
                    }
                }
            }
            catch { }
        }
        private void dataGridViewX3_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridViewX4_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void shouzhi2_SizeChanged(object sender, EventArgs e)
        {
            // Centres the picture horizontally: with a width of 800 and a picture of 200, `Left`
            // becomes 300.
            pictureBox1.Left = (shouzhi2.Width - pictureBox1.Width) / 2;
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens `addGuding` for the `paybill_id` in row `iRows`. An invalid `iRows`, such
                // as -1 from a header click, throws and is silently ignored.
                addGuding ggg = new addGuding(dataGridViewX1.Rows[iRows].Cells["paybill_id"].Value.ToString(), true);
                ggg.ShowDialog();
            }
            catch { }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            addkemu aaa = new addkemu();
            aaa.ShowDialog();
        }

        /// <summary>
        /// With `radioButton2` checked, the text is a name that is resolved to `mxid` within the
        /// current company. If that lookup fails, `keid` keeps its previous value. Otherwise the
        /// text itself is used as the id.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            riqi = true;
            if (radioButton2.Checked)
            {
                try
                {
                    keid = GalnoRa.smDb.GetSingle("select mxid from km_main where mingcheng='" + textBoxX1.Text.Replace("'", "''") + "' and compid='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
                }
                catch { }
            }
            else
            {

                keid = textBoxX1.Text;
            }
            datab4();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // `CheckedChanged` also fires when the button is unchecked, so this test limits the
            // reload to becoming checked.
            if (radioButton3.Checked)
            {
                datab4();
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBoxX1_MouseClick(object sender, MouseEventArgs e)
        {
            if (radioButton2.Checked)
            {
                addkemu frm = new addkemu(true);
                DialogResult dr = frm.ShowDialog();
                // Reads `frm.ke.mingcheng` whatever the dialog result was.
                textBoxX1.Text = frm.ke.mingcheng;
            }
        }

        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Key code 13 is Enter. Unlike `buttonX1_Click`, this path does not recompute `keid`,
            // so `datab4` uses whatever `keid` was last set to.
            if (c == 13)
            {
                datab4();

            }
        }

        private void 删除该供应商信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The two date checks only show a message. In every case `riqi` is set, `radioButton3` is
        /// cleared and `datab4` runs.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (dateTimeInput1.Value.Year != dateTimeInput2.Value.Year)
            {
                MessageBoxEx.Show("分几年进行查询哦");
            }
            else if (dateTimeInput1.Value >= dateTimeInput2.Value)
            {
                DialogResult result = MessageBoxEx.Show("起始日期不能大于结束日期");
            }
            riqi = true;
            // Clearing `radioButton3` raises its `CheckedChanged` handler, but that handler only
            // reloads when the button is checked, so `datab4` runs once, from the next line.
            radioButton3.Checked = false;
            datab4();
        }

        private void dateTimeInput1_ValueChanged(object sender, EventArgs e)
        {
            // Whenever the start date changes, the end date is reset to the same value.
            dateTimeInput2.Value = dateTimeInput1.Value;
        }

        private void comboBoxEx1_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEx6_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            营业外收支_Click(sender, e);
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void labelX2_Click(object sender, EventArgs e)
        {

        }

        private void labelX1_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on both check and uncheck, so each change to `radioButton5` reloads `datab2`.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            datab2();
        }

        private void radioButton4_CheckedChanged_1(object sender, EventArgs e)
        {
            datab2();
        }
        private void 查看出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes `bill_main` from row `iRows` of `chengben2`. Any error, such as an
                // out-of-range index, is swallowed and no dialog opens.
                ShowRukuTJ ss = new ShowRukuTJ(chengben2.Rows[iRows].Cells["bill_main"].Value.ToString());
                ss.ShowDialog();
            }
            catch { }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            datab2();
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            // `cha` is set before the busy check, so it stays true even when a run already in
            // progress makes this click return early. The `IsBusy` check is needed because
            // `RunWorkerAsync` throws while the worker is still running.
            if (bd1)
            {
                cha = true;
                if (backgroundWorker1.IsBusy)
                    return;
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            // Same pattern as `buttonX5_Click`, for `bd2` and `backgroundWorker2`.
            if (bd2)
            {
                cha = true;
                if (backgroundWorker2.IsBusy)
                    return;
                backgroundWorker2.RunWorkerAsync();
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dataGridViewX3_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens `AddZhangye_Qi` for the double-clicked row's `auto` value. There is no `try`
            // here, so a missing or null value throws to the caller.
            AddZhangye_Qi ss = new AddZhangye_Qi(dataGridViewX3.Rows[e.RowIndex].Cells["auto"].Value.ToString(), true);
            ss.ShowDialog();
        }

        private void dataGridViewX4_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            AddZhangye_Qi ss = new AddZhangye_Qi(dataGridViewX4.Rows[e.RowIndex].Cells["auto"].Value.ToString(), true);
            ss.ShowDialog();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both refresh menu items and `timer1_Tick` reload the same two lists, `datab5` and
            // `datab6`.
            datab5();
            datab6();
        }

        private void 刷新ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            datab5();
            datab6();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            datab6();
            datab5();
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            // The text passed to `ins` equals the header text of the `bill_reckonmoney` column
            // built in `databq`. The window opens modeless, so several can be open at once.
            Showjhfk ss = new Showjhfk();
            ss.ins("本次实收");
            ss.Show();
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            // Passes the header text of the `bill_matkicklyamount` column from `databq`.
            Showjhfk ss = new Showjhfk();
            ss.ins("本次抹零");
            ss.Show();
        }

        private void contextMenuStrip6_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread and touches no controls, only the static
        /// `UserInfo.tab1`–`tab10` fields. Each lookup reads `custconnect` for one `custname` in
        /// `cust_list`, inside its own `try`. A missing row makes `GetSingle(...).ToString()`
        /// throw, which leaves only that field unchanged and lets the remaining lookups run.
        /// `TrimEnd` removes trailing spaces from the stored value.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            // 现金科目
            try
            {
                UserInfo.tab1 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='现金'").ToString().TrimEnd();

            }
            catch
            { }

            // 银行科目
            try
            {
                UserInfo.tab2 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='银行'").ToString().TrimEnd();

            }
            catch
            { }
            // 销售科目 
            try
            {
                UserInfo.tab3 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='销售'").ToString().TrimEnd();

            }
            catch
            { }

            // 成本科目   
            try
            {
                UserInfo.tab4 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='成本'").ToString().TrimEnd();

            }
            catch
            { }
            //退货科目
            try
            {
                UserInfo.tab5 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='退货'").ToString().TrimEnd();

            }
            catch
            { }
            //入库科目
            try
            {
                UserInfo.tab6 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='入库'").ToString().TrimEnd();

            }
            catch
            { }
            //下单科目
            try
            {
                UserInfo.tab7 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='下单'").ToString().TrimEnd();

            }
            catch
            { }
            //应收科目
            try
            {
                UserInfo.tab8 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='应收'").ToString().TrimEnd();

            }
            catch
            { }
            // Fills `tab9` the same way, for the next `custname`.
            try
            {
                UserInfo.tab9 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='应付'").ToString().TrimEnd();

            }
            catch
            { }
            // Last lookup, filling `tab10`; a failure here ends the worker with that field
            // unchanged.
            try
            {
                UserInfo.tab10 = GalnoRa.smDb.GetSingle("select custconnect from cust_list where custname='未知应付'").ToString().TrimEnd();

            }
            catch
            { }
        }


    }
}
