/*
 * A WinForms form that lists query results for the current user between two chosen dates and opens
 * detail dialogs for a selected row. On load, and again from the button and after dialogs close, a
 * BackgroundWorker runs the query on a worker thread and stores the table in dt. On completion the
 * grid is rebuilt with fixed columns and its rows are colored. A pressed cell's row index is kept
 * in iRows, which the menu and double-click handlers read to pick the row they act on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class kqwo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Starts at -1 and is set only by CellMouseDown, so the handlers that index Rows with it
        /// rely on a row cell having been pressed first; a header press also sets -1.
        /// </summary>
        int iRows = -1;
        public kqwo()
        {
            InitializeComponent();

        }

        private void ShowBu_FormClosing(object sender, FormClosingEventArgs e)
        {
            //释放检索队列
            UserInfo.tab.Remove(ba.mn("戔瞀舀処豩"));
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The reference date comes from the database through smDb.GetSingle rather than from
            // the local clock.
            DateTime serverDate = Convert.ToDateTime(smDb.GetSingle(ba.mn("如抿紧腅囨咦八栋陽恧索腈嘟惐翙ꎕ簠皶幩索咠嚒氜昉嵉淐詙倐笲惑魬ꎕ镋䡬茨婙")));
            // A row whose date is later than the server date is refused.
            if (serverDate < Convert.ToDateTime(dataGridViewX1.Rows[iRows].Cells[ba.mn("vŰɪͯѤ")].Value))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("耏可跒搣嬈峌金拥擑簰臵\uF400"));
                return;
            }
            // AddDays keeps the time of day, so with a server time of the 10th at 09:00 the limit
            // is the 7th at 09:00: a row dated the 7th at 08:00 is refused, and one at 10:00
            // passes.
            if (serverDate.AddDays(-3) > Convert.ToDateTime(dataGridViewX1.Rows[iRows].Cells[ba.mn("vŰɪͯѤ")].Value))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("耍叩忾緄規諎䠁帮\uF70A泥曑縰蟵\uF200"));
                return;
            }
            // The dialog gets the row's date and the logged-in user name.
            kqshuo pphu = new kqshuo(Convert.ToDateTime(dataGridViewX1.Rows[iRows].Cells[ba.mn("vŰɪͯѤ")].Value), GalnoRa.UserInfo.UserName);
            pphu.ShowDialog();
            // The IsBusy check avoids calling RunWorkerAsync while a load is still running, which
            // BackgroundWorker rejects with an exception.
            if (!backgroundWorker1.IsBusy) { backgroundWorker1.RunWorkerAsync(); }
        }
        /// <summary>
        /// Each column's Name equals its DataPropertyName, so the grid binds it to the DataTable
        /// column of that name, and the cell lookups by name elsewhere in this form find the same
        /// column; column0 is bound but hidden.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn column0 = new DataGridViewTextBoxColumn();
            column0.Name = ba.mn("kť"); column0.DataPropertyName = ba.mn("kť"); column0.Visible = false;

            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.Name = ba.mn("vŰɪͯѤ"); column1.DataPropertyName = ba.mn("vŰɪͯѤ");
            column1.HeaderText = ba.mn("覅流柴雵");
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn(); column2.Name = ba.mn(""); column2.DataPropertyName = ba.mn(""); column2.HeaderText = ba.mn("耇叧柴雵");
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.Name = ba.mn("nŪɬͤ"); column3.DataPropertyName = ba.mn("nŪɬͤ");
            column3.HeaderText = ba.mn("定靆恡镥");
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn(); column4.Name = ba.mn(""); column4.DataPropertyName = ba.mn(""); column4.HeaderText = ba.mn("庐捠鏓鮜");
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            column5.Name = ba.mn("pźɲͤ"); column5.DataPropertyName = ba.mn("pźɲͤ");
            column5.HeaderText = ba.mn("籹嚊");
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            column6.Name = ba.mn("pźɣ"); column6.DataPropertyName = ba.mn("pźɣ");
            column6.HeaderText = ba.mn("秏絺");
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn(); column7.Name = ba.mn(""); column7.DataPropertyName = ba.mn(""); column7.HeaderText = ba.mn("");
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn(); column8.Name = ba.mn("vŬɦͬѲ"); column8.DataPropertyName = ba.mn("vŬɦͬѲ"); column8.HeaderText = ba.mn("由諈");
            DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn();
            column9.Name = ba.mn("cťɭͥѫ"); column9.DataPropertyName = ba.mn("cťɭͥѫ");
            column9.HeaderText = ba.mn("犴愀");
            column9.Width = 120;
            column1.Width = 120;
            column2.Width = 120;
            column3.Width = 100;
            column4.Width = 100;
            column5.Width = 80;
            column6.Width = 80;
            column7.Width = 110;
            // The last sized column takes what is left of the form width, e.g. a 1000-pixel-wide
            // form gives it 120.
            column8.Width = this.Width - 880;

            // DataSource is set before Columns.Clear so that any columns the grid generates for
            // the table are removed and only the ten defined here remain.
            dataGridViewX1.DataSource = dt;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(column0, column1, column2, column3, column4, column5, column6, column7, column8, column9);
            // Styling runs after the columns exist because ins looks cells up by column name.
            ins(); //加样式
        }
        /// <summary>
        /// 样式
        /// </summary>
        private void ins()
        {
            // A row whose status cell is missing or null gets an empty string from the catch and
            // falls through to the alternating colors.
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                //行样式
                string qfshua = ""; try { qfshua = dataGridViewX1.Rows[i].Cells[ba.mn("cťɭͥѫ")].Value.ToString().TrimEnd(); }
                catch { }
                if (qfshua == ba.mn("攼兆")) { dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow; }
                else
                {
                    // Parity uses the row index, so highlighted rows still count: rows 0 and 2 are
                    // light blue and row 1 is white unless one of them is highlighted.
                    int shun = i % 2;
                    if (shun == 0)
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);//行背景色为浅蓝       
                    }
                    else
                    { dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White; }
                }
            }
        }

        /// <summary>
        /// Written by DoWork on the worker thread and read by datab in RunWorkerCompleted on the UI
        /// thread, so it is only used after a load has finished.
        /// </summary>
        DataTable dt;
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            // A null user name becomes empty and single quotes are doubled so the name stays
            // inside its SQL string literal; both dates are formatted with the same fixed pattern,
            // and only the first result table is kept.
            dt = GalnoRa.smDb.Query2(ba.mn("Ũȥ倥伦倐੦丑Ἤ仓倃佥실ꡚꡃ帲߱帾佋ଢ଼மإ帺帒Ὦ匌勥例儋廪ߣꌝ帇帾佒坒坈練丠傎佱伹練பإ仴佻仿兀丧ṧṧந傺仿佻傖\uf8c1\uf8bc伿併冁坑丶傋仵࿢帽") + (UserInfo.UserName ?? "").Replace("'", "''") + ba.mn("᰼仺佤焥仺佤௾⡷ꌝϼ佋仿啓匌巭例壯࿢伹") + starttime.Value.ToString(ba.mn("௾䳹ٻᎺᶻ")) + ba.mn("᰼仺佤焥仺佤௾⡷ꌝϼ佋伿啓匌巭例壯࿢伹") + endtime.Value.ToString(ba.mn("௾䳹ٻᎺᶻ")) + ba.mn("␾匰例壮")).Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error; the message is shown and the
            // grid keeps its previous contents.
            if (e.Error != null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(e.Error.Message);
                return;
            }
            datab();
        }

        private void ShowBu_Load(object sender, EventArgs e)
        {
            // The start date is today's date as text with a fixed suffix appended, parsed back
            // into a DateTime; the end date is the current moment.
            starttime.Value = Convert.ToDateTime(DateTime.Now.ToString(ba.mn("௾䳹ٻᎺᶻ")) + ba.mn(".ĲȰ"));
            endtime.Value = DateTime.Now;
            backgroundWorker1.RunWorkerAsync();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Both statements run only after the user confirms; any exception from reading
                // cells or executing SQL is swallowed.
                DialogResult res = DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("硫媞倣镦倖"), ba.mn("刢靥"), MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    string h_bh = ""; string mddw = "";
                    try { h_bh = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("jŪɣͯ")].Value.ToString().TrimEnd(); }
                    catch { }
                    try { mddw = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("zŷɤ")].Value.ToString().TrimEnd(); }
                    catch { }
                    // The two row values have their single quotes doubled before being placed in
                    // the statement, as in the query.
                    smDb.ExecuteSql(ba.mn("匰傚䳹匰傚䳹值抂䈒匒삝抠换偤呓呓醰挏值\uea64伨匟㸰傚䳹䳹䳹凥伻喒匌凥例儋") + h_bh.Replace("'", "''") + ba.mn("儋\uea64准凥撎偩ݥ彛抁\uea64准円䇢儋䳹") + mddw.Replace("'", "''") + ba.mn("&"));
                    smDb.ExecuteSql(ba.mn("匰傚䳹䳹䳹䳹䳹垢挊舻傚䳹缰䳹䳹阌放取\uec16优優儤偭\uec16淕ꏨ匌簯捤濝ꏿ㫲洃㤘夫怠怠佩ꍮ弻兏简极㞤侰ꍮꍻ堼㫲缺止忊㫼尠视㧚㫲缺水换堫食̀憛㤘ᬿᬿ敯㫲掤尠撲㫲﷠弿抠换丠欬敃忊㝃渠ᬿㄞㅚ尠祲㫲缺㠕㝂吉宣寅堡匟帲弻ѐ匰源取匰䳹䳹䳹䳹傚ᐜ伮坩孜俣个伡个并ᐐ帿帲ㅷꡎ伵俩匩弻᠀帿帲츫弾ਤ弼吠吠偣䳹䳹䳹傚䳹缰帿匮漪﷠弿夤敂帲ㅷꡁ匼偁匩ܼ帪ވܼ帪ވ唢刾࿀伢匬凡䳹࿡帪涺\uec16奩俽伺值勸䈒匏ꌶ儣倕传苬傚௾⡷䅬⡠௾\u0bfe㝙௾⡷䅬⡠௾\u0bfe㝙௾⡷䅬⡠௾\u0bfe㝙伿㝔匓傚䳹") + h_bh.Replace("'", "''") + ba.mn("儋\uea64准凥撎偩ݥ彛抁\uea64准円䇢儋䳹") + mddw.Replace("'", "''") + ba.mn("&"));
                }
            }
            catch { }
            // The reload runs whether the user answered Yes or No.
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// 得到行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Missing or null cells give empty strings; the list reloads after the modal dialog
        /// closes.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string h_bh = ""; string mddw = "";
            try { h_bh = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("jŪɣͯ")].Value.ToString().TrimEnd(); }
            catch { }
            try { mddw = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("zŷɤ")].Value.ToString().TrimEnd(); }
            catch { }
            kqbiao pphu = new kqbiao(h_bh, mddw);
            pphu.ShowDialog();

            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the same dialog as the modify item but does not reload afterwards.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string h_bh = ""; string mddw = "";
            try { h_bh = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("jŪɣͯ")].Value.ToString().TrimEnd(); }
            catch { }
            try { mddw = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("zŷɤ")].Value.ToString().TrimEnd(); }
            catch { }
            kqbiao pphu = new kqbiao(h_bh, mddw);
            pphu.ShowDialog();
        }

        /// <summary>
        /// CellMouseDown fires before the double-click, so iRows already holds the double-clicked
        /// row when it is read here.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string h_bh = ""; string mddw = "";
            try { h_bh = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("jŪɣͯ")].Value.ToString().TrimEnd(); }
            catch { }
            try { mddw = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("zŷɤ")].Value.ToString().TrimEnd(); }
            catch { }
            kqbiao pphu = new kqbiao(h_bh, mddw);
            pphu.ShowDialog();
        }

        /// <summary>
        /// Reruns the query with whatever dates are currently in the two pickers.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy) { backgroundWorker1.RunWorkerAsync(); }
        }
    }

}
