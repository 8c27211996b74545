/*
 * Loads, colours and filters grid rows on a WinForms form, opens detail and edit dialogs for the
 * selected row, and starts background queries. The buttonX7 path sets cha and starts
 * backgroundWorker2, whose DoWork either runs cq on the UI thread or fills table2 from smDb.
 * RunWorkerCompleted then rebuilds the columns in databq, binds table2 or tempdt2, and lets
 * installq colour and count the rows. The iRows field, set on mouse-down, is the row index that
 * the context-menu handlers read. Load hides or disables controls according to UserInfo.Level,
 * sets the default dates and years, and sets the bd1 and bd2 flags last.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Microsoft.Office.Interop.Excel;
    using GalnoRa;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class zhangye : WinForm
    {
        /// <summary>
        /// ShowDialog returns only after the dialog closes, so datab5 and datab6 reload after any
        /// edit made in it.
        /// </summary>
        private void 添加ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            new AddZhangye_Qi().ShowDialog();
            this.datab5();
            this.datab6();
        }

        /// <summary>
        /// Runs on the worker thread, so every access to a control goes through Invoke.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Created lazily and reused for the single Invoke of cq below.
            MethodInvoker method = null;
            base.Invoke(new MethodInvoker(delegate {
                this.pictureBox2.Visible = true;
            }));
            // Invoke blocks until the delegate has run on the UI thread, so cha is settled before
            // the next line copies it.
            base.Invoke(new MethodInvoker(delegate {
                if (this.comboBoxEx6.Text == ba.mn("黚誥"))
                {
                    this.cha = false;
                }
            }));
            bool cha = this.cha;
            // The body runs at most once: when cha is still true, cq runs on the UI thread and the
            // worker returns without querying, leaving table2 as it was; RunWorkerCompleted still
            // fires and rebinds it.
            while (cha)
            {
                if (method == null)
                {
                    method = new MethodInvoker(this.cq);
                }
                base.Invoke(method);
                return;
            }
            // Replaces table2 with the first result table of a query scoped to UserInfo.CompanyId;
            // the grid binds only later, on the UI thread, in RunWorkerCompleted.
            this.table2 = smDb.Query(ba.mn("") + UserInfo.CompanyId + ba.mn("")).Tables[0];
        }

        private void tabItem5_Click(object sender, EventArgs e)
        {
            this.databq();
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whichever branch it took, and hides the
        /// pictureBox2 that DoWork showed.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.databq();
            this.pictureBox2.Visible = false;
        }

        /// <summary>
        /// Builds a new set of columns on every call, binds the data source, replaces the grid's
        /// columns and then colours the rows through installq.
        /// </summary>
        private void databq()
        {
            DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column15 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column17 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column20 = new DataGridViewTextBoxColumn();
            column20.Name = ba.mn("");
            column20.DataPropertyName = ba.mn("");
            column20.HeaderText = ba.mn("稈郔ȫ碢瀄蠸");
            column20.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column2.Name = ba.mn("qĳ");
            column2.DataPropertyName = ba.mn("qĳ");
            column2.Visible = false;
            column3.Name = ba.mn("qİ");
            column3.DataPropertyName = ba.mn("qİ");
            column3.Visible = false;
            dataGridViewColumn.DataPropertyName = ba.mn("");
            dataGridViewColumn.HeaderText = ba.mn("犳愅Ȭ簔埶");
            dataGridViewColumn.Name = ba.mn("");
            dataGridViewColumn.Width = 0x69;
            column2.Name = ba.mn("qĳ");
            column2.DataPropertyName = ba.mn("qĳ");
            column2.Visible = false;
            column3.Name = ba.mn("qİ");
            column3.DataPropertyName = ba.mn("qİ");
            column3.Visible = false;
            column4.DataPropertyName = ba.mn("pŪɢͯѤ");
            column4.Name = ba.mn("pŪɢͯѤ");
            column4.HeaderText = ba.mn("吏磱");
            // The column follows the form width minus 1263 (0x4ef): a 1600-wide form gives 337,
            // while a 1400-wide form gives 137, which the loop below raises to 200.
            column4.Width = base.Width - 0x4ef;
            int width = column4.Width;
            int num2 = 200;
            // The body runs at most once and acts as a 200-pixel minimum.
            while (width < num2)
            {
                column4.Width = 200;
                break;
            }
            column5.Name = ba.mn("");
            column5.DataPropertyName = ba.mn("");
            column5.HeaderText = ba.mn("巠笏瓷悧褸");
            column5.Width = 90;
            column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column6.Name = ba.mn("uŪɶ͠");
            column6.DataPropertyName = ba.mn("uŪɶ͠");
            column6.HeaderText = ba.mn("兲俕朴剤");
            column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column7.Name = ba.mn("");
            column7.DataPropertyName = ba.mn("");
            column7.HeaderText = ba.mn("怸挒攭");
            column7.Width = 80;
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column8.Name = ba.mn("");
            column8.DataPropertyName = ba.mn("");
            column8.HeaderText = ba.mn("巶搵嘊袠");
            column8.Width = 80;
            column8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column9.Name = ba.mn("|ŭɹͪѨ");
            column9.DataPropertyName = ba.mn("|ŭɹͪѨ");
            column9.HeaderText = ba.mn("巶搬嘊袠");
            column9.Width = 80;
            column9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column10.Name = ba.mn("");
            column10.DataPropertyName = ba.mn("");
            column10.HeaderText = ba.mn("坍谧");
            column10.Width = 80;
            column10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column11.Name = ba.mn("");
            column11.DataPropertyName = ba.mn("");
            column11.HeaderText = ba.mn("彗华糑䱘");
            column11.Width = 80;
            column11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column12.Name = ba.mn("");
            column12.DataPropertyName = ba.mn("");
            column12.HeaderText = ba.mn("店俚椿");
            column12.Width = 80;
            column12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column13.Name = ba.mn("");
            column13.DataPropertyName = ba.mn("");
            column13.HeaderText = ba.mn("店搴椿");
            column13.Width = 80;
            column13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column14.Name = ba.mn("");
            column14.HeaderText = ba.mn("颁誺懓銐懤");
            column14.DataPropertyName = ba.mn("");
            column14.Width = 120;
            column14.Visible = false;
            column15.DataPropertyName = ba.mn("aūɥ");
            column15.Name = ba.mn("aūɥ");
            column15.Visible = false;
            column17.DataPropertyName = ba.mn("");
            column17.Name = ba.mn("");
            column17.HeaderText = ba.mn("讽誣輸");
            column17.Width = 80;
            DataGridViewTextBoxColumn column22 = new DataGridViewTextBoxColumn();
            column22.Name = ba.mn("yŨɹ");
            column22.DataPropertyName = ba.mn("yŨɹ");
            column22.HeaderText = ba.mn("墚僌驻踸");
            column22.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column22.Width = 80;
            DataGridViewTextBoxColumn column23 = new DataGridViewTextBoxColumn();
            column23.Name = ba.mn("oŶɣͯ");
            column23.DataPropertyName = ba.mn("oŶɣͯ");
            column23.HeaderText = ba.mn("顽短戹栿");
            column23.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column23.Width = 100;
            column17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // An empty textBoxX4 shows the full table2; any text switches the binding to tempdt2.
            if (string.IsNullOrEmpty(this.textBoxX4.Text))
            {
                this.dataGridViewX6.DataSource = this.table2;
            }
            else
            {
                this.dataGridViewX6.DataSource = this.tempdt2;
            }
            // Clearing first keeps repeated calls from stacking columns, and the array order sets
            // the display order. The hidden columns still carry bound values, and installq reads
            // column3's cell by name.
            this.dataGridViewX6.Columns.Clear();
            this.dataGridViewX6.Columns.AddRange(new DataGridViewColumn[] { dataGridViewColumn, column4, column23, column5, column17, column20, column22, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column2, column3 });
            // Runs after binding because it walks the rows the new data source produced.
            this.installq();
        }

        public void installq()
        {
            // Counts only rows that are neither index 1 nor flagged; the label at the end shows
            // this count.
            int num = 0;
            for (int i = 0; i < this.dataGridViewX6.Rows.Count; i++)
            {
                int num3 = i;
                string str = null;
                // A null cell value or a missing column throws here; the empty catch leaves str
                // null, so the row is treated as unflagged.
                try
                {
                    str = this.dataGridViewX6.Rows[i].Cells[ba.mn("qİ")].Value.ToString().Trim();
                }
                catch
                {
                }
                // The row at index 1 always gets this highlight and skips both the flag check and
                // the count.
                if (i == 1)
                {
                    this.dataGridViewX6.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xec, 150);
                    continue;
                }
                // Flagged rows become read-only and sky blue and are not counted.
                if (str == ba.mn("1"))
                {
                    this.dataGridViewX6.Rows[i].ReadOnly = true;
                    this.dataGridViewX6.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                    continue;
                }
                num++;
                // Stripes follow the row index, not the count, so skipped rows do not shift them:
                // if row 2 is flagged, row 3 is still white and row 4 still light blue.
                if ((num3 % 2) == 1)
                {
                    this.dataGridViewX6.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    this.dataGridViewX6.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
            }
            this.label4.Text = ba.mn("彙卄搶稽迣蠣愛岡樵塰") + num + ba.mn("同");
        }

        /// <summary>
        /// Opens ShowDui for the id from getCId2. The outer catch also absorbs errors raised while
        /// opening the dialog.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string str = ba.mn("");
                try
                {
                    str = this.getCId2();
                }
                catch
                {
                }
                // A failed getCId2 leaves the empty string, so the body, which runs at most once,
                // opens the dialog only for a non-empty id.
                while (str.Length > 0)
                {
                    new ShowDui(str).ShowDialog();
                    break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the clicked row for the context-menu handlers, which also index other grids with
        /// it; header clicks give -1, and those handlers wrap their Rows[iRows] access in
        /// try/catch.
        /// </summary>
        private void dataGridViewX6_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void dataGridViewX6_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Same lookup as the menu handler above, but without an outer catch around the dialog.
        /// </summary>
        private void dataGridViewX6_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string str = ba.mn("");
            try
            {
                str = this.getCId2();
            }
            catch
            {
            }
            while (str.Length > 0)
            {
                new ShowDui(str).ShowDialog();
                break;
            }
        }

        /// <summary>
        /// Each Level check hides one button when Level does not contain the matching code.
        /// </summary>
        private void zhangye_Load(object sender, EventArgs e)
        {
            if (UserInfo.Level.IndexOf(ba.mn("")) == -1)
            {
                this.buttonX15.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn("")) == -1)
            {
                this.buttonX11.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn("")) == -1)
            {
                this.buttonX13.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn("")) == -1)
            {
                this.buttonX14.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn("")) == -1)
            {
                this.buttonX10.Visible = false;
            }
            this.comboBoxEx4.Text = ba.mn("扂昈");
            this.tim.Value = DateTime.Now;
            // Defaults this date to three months after today.
            this.dateTimeInput5.Value = DateTime.Now.AddMonths(3);
            // Users without this code cannot change the year selectors or use the three buttons.
            if (UserInfo.Level.IndexOf(ba.mn("")) == -1)
            {
                this.comboBoxEx1.Enabled = false;
                this.comboBoxEx6.Enabled = false;
                this.buttonX6.Enabled = false;
                this.buttonX2.Enabled = false;
                this.buttonX3.Enabled = false;
            }
            // Started before the combo setup, so its work runs alongside the rest of Load.
            this.backgroundWorker3.RunWorkerAsync();
            try
            {
                // A failed query leaves both combos unbound; the empty catch lets Load continue.
                this.comboBoxEx1.DataSource = smDb.Query(ba.mn("")).Tables[0];
                this.comboBoxEx1.DisplayMember = ba.mn("{");
                this.comboBoxEx1.ValueMember = ba.mn("{");
                this.comboBoxEx6.DataSource = smDb.Query(ba.mn("")).Tables[0];
                this.comboBoxEx6.DisplayMember = ba.mn("{");
                this.comboBoxEx6.ValueMember = ba.mn("{");
            }
            catch
            {
            }
            try
            {
                this.comboBoxEx1.Text = DateTime.Now.Year.ToString();
            }
            catch
            {
            }
            try
            {
                // The start date comes from the current year joined with a fixed suffix and parsed
                // by Convert.ToDateTime; if parsing fails, the catch skips both assignments in
                // this block.
                this.dateTimeInput4.Value = Convert.ToDateTime(DateTime.Now.Year + ba.mn(")Ĳȯ̰"));
                this.dateTimeInput3.Value = DateTime.Now.AddHours(2.0);
            }
            catch
            {
            }
            try
            {
                this.dateTimeInput1.Value = Convert.ToDateTime(DateTime.Now.Year + ba.mn(")Ĳȯ̰"));
                this.dateTimeInput2.Value = DateTime.Now;
            }
            catch
            {
            }
            // Sets the year again outside any try and also sets comboBoxEx6, so an exception here
            // is not absorbed.
            this.comboBoxEx1.Text = DateTime.Now.Year.ToString();
            this.comboBoxEx6.Text = DateTime.Now.Year.ToString();
            this.tabControl1.SelectedTabIndex = 0;
            // Set last, so buttonX5 and buttonX7 start no worker until Load reaches this point.
            this.bd1 = true;
            this.bd2 = true;
            this.riqi = true;
            this.comboBoxEx3.Text = ba.mn("5Įȳ̳");
            this.comboBoxEx2.Text = ba.mn("5Įȳ̳");
        }

        /// <summary>
        /// Deletes the selected dataGridViewX1 row after a dependency lookup and a Yes/No
        /// confirmation, then reloads with datab3.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string str = ba.mn("");
                try
                {
                    // A null result makes ToString throw; the catch leaves str empty, so the
                    // handler goes on to the confirmation.
                    str = smDb.GetSingle(ba.mn("") + this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("dūɥ")].Value.ToString() + ba.mn("&")).ToString();
                }
                catch
                {
                }
                // A non-empty lookup result blocks the deletion and only shows a message.
                if (str.Length > 0)
                {
                    MessageBoxEx.Show(ba.mn("亯朙忻緇埖瀙契拤擖嬢鱥"));
                }
                else
                {
                    if (MessageBoxEx.Show(ba.mn("硨媟値镧倕Ծ"), ba.mn("刢靥"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Sends a one-statement batch scoped to the row id and CompanyId; a result
                        // above zero counts as success and triggers the datab3 reload.
                        if (smDb.ExecuteSqlTran(new List<string> { ba.mn("") + this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("dūɥ")].Value.ToString() + ba.mn("") + UserInfo.CompanyId + ba.mn("&") }) > 0)
                        {
                            MessageBoxEx.Show(ba.mn("判靧怒冞"));
                            this.datab3();
                        }
                        else
                        {
                            MessageBoxEx.Show(ba.mn("判靧嬳踤"));
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void dataGridViewX3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Centres pictureBox1 horizontally: a width of 800 and a box of 100 give a Left of 350.
        /// </summary>
        private void shouzhi2_SizeChanged(object sender, EventArgs e)
        {
            this.pictureBox1.Left = (this.shouzhi2.Width - this.pictureBox1.Width) / 2;
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new addGuding(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("dūɥ")].Value.ToString(), true).ShowDialog();
            }
            catch
            {
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            new addkemu().ShowDialog();
        }

        /// <summary>
        /// When radioButton2 is checked, the text is looked up by name with single quotes doubled;
        /// a failed lookup keeps the previous keid. Otherwise the raw text is used as keid.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.riqi = true;
            if (this.radioButton2.Checked)
            {
                try
                {
                    this.keid = smDb.GetSingle(ba.mn("") + this.textBoxX1.Text.Replace("'", "''") + ba.mn("") + UserInfo.CompanyId + ba.mn("&")).ToString();
                }
                catch
                {
                }
            }
            else
            {
                this.keid = this.textBoxX1.Text;
            }
            this.datab4();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton3.Checked)
            {
                this.datab4();
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With radioButton2 checked, a click opens the addkemu picker and copies the chosen ke's
        /// mingcheng into the box.
        /// </summary>
        private void textBoxX1_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.radioButton2.Checked)
            {
                addkemu kemu = new addkemu(true);
                kemu.ShowDialog();
                this.textBoxX1.Text = kemu.ke.mingcheng;
            }
        }

        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            // Enter reloads through datab4; the body runs at most once.
            while (keyChar == '\r')
            {
                this.datab4();
                break;
            }
        }

        private void 删除该供应商信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both checks only show a message; the flag changes and datab4 below run in every case.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            int year = this.dateTimeInput1.Value.Year;
            int num2 = this.dateTimeInput2.Value.Year;
            if (year != num2)
            {
                MessageBoxEx.Show(ba.mn("召臸旡裡孑孵"));
            }
            else if (this.dateTimeInput1.Value >= this.dateTimeInput2.Value)
            {
                string message = ba.mn("柭諥柰雱䨉藾嘐硯");
                MessageBoxEx.Show(message);
            }
            this.riqi = true;
            this.radioButton3.Checked = false;
            this.datab4();
        }

        /// <summary>
        /// Each change to the start date copies it into the end date, so the two are equal until
        /// the end is moved, and buttonX3's &gt;= check fires until then.
        /// </summary>
        private void dateTimeInput1_ValueChanged(object sender, EventArgs e)
        {
            this.dateTimeInput2.Value = this.dateTimeInput1.Value;
        }

        private void comboBoxEx1_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxEx6_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reuses the 营业外收支 click handler with the same sender and arguments.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            this.营业外收支_Click(sender, e);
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

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            this.datab2();
        }

        private void radioButton4_CheckedChanged_1(object sender, EventArgs e)
        {
            this.datab2();
        }

        /// <summary>
        /// Opens ShowRukuTJ for the chengben2 row at iRows; a bad index or null cell is absorbed by
        /// the catch.
        /// </summary>
        private void 查看出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new ShowRukuTJ(this.chengben2.Rows[this.iRows].Cells[ba.mn("bŪɢͯѤ")].Value.ToString()).ShowDialog();
            }
            catch
            {
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            this.datab2();
        }

        /// <summary>
        /// Proceeds only after Load has set bd1. cha is set even when the worker is busy; in that
        /// case the click returns without starting a second run.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            while (this.bd1)
            {
                this.cha = true;
                while (this.backgroundWorker1.IsBusy)
                {
                    return;
                }
                this.backgroundWorker1.RunWorkerAsync();
                return;
            }
        }

        /// <summary>
        /// Same gate as buttonX5, using bd2 and backgroundWorker2, whose DoWork may clear cha
        /// again.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            while (this.bd2)
            {
                this.cha = true;
                while (this.backgroundWorker2.IsBusy)
                {
                    return;
                }
                this.backgroundWorker2.RunWorkerAsync();
                return;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens AddZhangye_Qi for the double-clicked row's value.
        /// </summary>
        private void dataGridViewX3_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            new AddZhangye_Qi(this.dataGridViewX3.Rows[e.RowIndex].Cells[ba.mn("kť")].Value.ToString(), true).ShowDialog();
        }

        private void dataGridViewX4_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            new AddZhangye_Qi(this.dataGridViewX4.Rows[e.RowIndex].Cells[ba.mn("kť")].Value.ToString(), true).ShowDialog();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.datab5();
            this.datab6();
        }

        private void 刷新ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.datab5();
            this.datab6();
        }

        /// <summary>
        /// Reloads datab6 before datab5, the reverse of the order the menu handlers use.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.datab6();
            this.datab5();
        }

        private void label4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Show is modeless, so the form stays usable; ins receives its argument before the window
        /// appears.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            Showjhfk fk = new Showjhfk();
            fk.ins(ba.mn("店搴椿"));
            fk.Show();
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            Showjhfk fk = new Showjhfk();
            fk.ins(ba.mn("店俚椿"));
            fk.Show();
        }

        private void contextMenuStrip6_Opening(object sender, CancelEventArgs e)
        {
        }
    }
}
