/*
 * Loads records on a background worker, filters them into a grid, and runs actions on the selected
 * row from a context menu. On load, permission codes in UserInfo.Level hide menu items and disable
 * filters, then the worker starts. DoWork fills dt and dt3, and RunWorkerCompleted copies dt into
 * dt2 and calls buttonX14_Click. That method picks a filter from the checked radio button,
 * rebuilds dt2 and calls datab, which rebinds the grid and calls install to colour rows. iRows
 * holds the clicked row for every menu handler, and edits that are not cancelled restart the
 * worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class ShowWl : WinForm
    {
        /// <summary>
        /// Index of the grid row last clicked; -1 means none. datab resets it on every rebind, so a
        /// stale index never points into new data. Handlers that read Rows[iRows] wrap the lookup
        /// in try, so -1 makes them do nothing or use an empty id.
        /// </summary>
        private int iRows = -1;
        public ShowWl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// IndexOf is a substring search on the whole Level string, so a code matches wherever it
        /// appears in it, not only as a separate item.
        /// </summary>
        private void ShowWl_Load(object sender, EventArgs e)
        {
            if (GalnoRa.UserInfo.Level.IndexOf("56") == -1)
            {
                付款凭证ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf("57") == -1)
            {
                收款凭证ToolStripMenuItem.Visible = false;
            }
            // Without this code, radio buttons 1, 4 and 5 and both date inputs are disabled. Only
            // radioButton2, radioButton3 and the default radioButton6 remain usable.
            if (GalnoRa.UserInfo.Level.IndexOf("58") == -1)
            {
                radioButton1.Enabled =false;
                radioButton4.Enabled = false;
                radioButton5.Enabled = false;
                starttime.Enabled = false;
                endtime.Enabled = false;
            }
            // The grid stays empty until RunWorkerCompleted runs; nothing is bound before then.
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Rebuilds all 13 grid columns from scratch on every call, then colours and totals the
        /// rows through install. Columns bind to dt2 by DataPropertyName, so each name must match a
        /// dt2 column, or the column shows blanks.
        /// </summary>
        private void datab()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn uid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn vdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn End_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Begin_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Deadline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Supply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Export = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn ismoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn companyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            uid.Name = Strings.Decode("kť");
            uid.DataPropertyName = Strings.Decode("kť");
            uid.Visible = false;
            vdate.Name = "vdate";
            vdate.DataPropertyName = "vdate";
            vdate.HeaderText = Strings.Decode("急谩");
            vdate.Width = 55;
            title.DataPropertyName = "title";
            title.Name = "title";
            title.HeaderText = Strings.Decode("卐义怕䴨䪻");
            title.Width = 240;
            End_money.DataPropertyName = Strings.Decode("nŪɬͤ");
            End_money.Name = Strings.Decode("nŪɬͤ");
            End_money.HeaderText = Strings.Decode("釓馜");
            End_money.Width = 90;
            Begin_money.DataPropertyName = Strings.Decode("zŷɤ");
            Begin_money.Name = Strings.Decode("zŷɤ");
            Begin_money.HeaderText = Strings.Decode("佛馜");
            Begin_money.Width = 90;
            type.DataPropertyName = "type";
            type.Name = "type";
            type.HeaderText = Strings.Decode("赳壈柧搞");
            type.Width = 80;
            Deadline.DataPropertyName = "Deadline";
            Deadline.HeaderText = Strings.Decode("刴昜柧搞");
            Deadline.Name = "Deadline";
            Deadline.Width = 80;
            Supply.DataPropertyName = "Supply";
            Supply.Name = "Supply";
            Supply.HeaderText = Strings.Decode("绌厜䲻");
            Supply.Width = 69;
            explain.DataPropertyName = "explain";
            explain.Name = "explain";
            explain.HeaderText = Strings.Decode("夅淩");
            // The explain column absorbs any extra grid width beyond 1024. At the designer width
            // of 1126 this gives 170 + 1126 - 1024 = 272; a grid narrower than 1024 shrinks it
            // below 170.
            explain.Width = 170 + this.dataGridViewX1.Width - 1024;
            Export.DataPropertyName = "Export";
            Export.Name = "Export";
            Export.HeaderText = Strings.Decode("內谧");
            Export.Width = 60;
            Phone.DataPropertyName = "Phone";
            Phone.Name = "Phone";
            Phone.HeaderText = Strings.Decode("客椺䲻");
            Phone.Width = 69;
            ismoney.Name = Strings.Decode("qİ");
            ismoney.DataPropertyName = Strings.Decode("qİ");
            ismoney.Visible = false;
            companyId.Name = Strings.Decode("qĳ");
            companyId.DataPropertyName = Strings.Decode("qĳ");
            companyId.Visible = false;
            End_money.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Begin_money.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewX1.DataSource = dt2;
            iRows = -1;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewTextBoxColumn[] {
            uid,
            vdate,
            title,
            End_money,
            Begin_money,
            type,
            Deadline,
            Supply,
            Export,
            Phone,
            explain,
            ismoney,
            companyId});
            install();

        }
        /// <summary>
        /// Makes two passes over the grid. The first colours rows by the ismoney value and counts
        /// ordinary rows for label1. The second runs only when radioButton3 is checked and writes
        /// subtotals into the marker rows. jrows is always 0, so the first loop always starts at
        /// row 0.
        /// </summary>
        private void install()
        {
            int irows = 0, jrows = 0;
            for (int i = jrows; i < dataGridViewX1.Rows.Count; i++)
            {
                string s = "";
                try
                {
                    // A missing cell or null value throws here. s then stays empty and the row is
                    // treated as ordinary.
                    s = this.dataGridViewX1.Rows[i].Cells["ismoney"].Value.ToString();
                }
                catch { }
                // Rows whose value equals one of the two marker strings get a fixed colour:
                // SkyBlue for one, light yellow for the other. They are not counted in irows.
                if (s == Strings.Decode("怹誠") || s == Strings.Decode("對誠"))
                {
                    if (s == Strings.Decode("對誠"))
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                    else
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else
                    if (i % 2 == 0)
                    {
                        // Striping follows the grid index i, not irows, so a marker row between
                        // two ordinary rows can leave two neighbours with the same colour.
                        irows++;
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    else
                    {
                        irows++;
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
            }
            // The count shown excludes both kinds of marker row.
            this.label1.Text = Strings.Decode("彛半搸稿宄扦謤噰") + irows + Strings.Decode("仼");

            if (radioButton3.Checked)
            {
                double Begin =0; double End=0; double begin =0; double end=0;
                // Walks from the bottom up, so each marker row receives the sum of the rows below
                // it. Example, bottom to top: ordinary rows of 10 and 20, then a SkyBlue marker,
                // which gets 30 (End = 30). Next, an ordinary row of 5 and another SkyBlue marker,
                // which gets 5 (End = 35). Then a yellow marker gets 35 and End returns to 0.
                for (int i = this.dataGridViewX1.Rows.Count - 1; i >= 0; i--)
                {
                    string s = "";
                    try
                    {
                        s = this.dataGridViewX1.Rows[i].Cells["ismoney"].Value.ToString();
                    }
                    catch { }
                    // Sub-group marker: stores the running sums of both amount columns in this
                    // row, adds them into End and end, and restarts the group sums.
                    if (s == Strings.Decode("對誠"))
                    {
                        End += Begin;
                        end += begin;
                        this.dataGridViewX1.Rows[i].Cells[Strings.Decode("nŪɬͤ")].Value = Begin;
                        this.dataGridViewX1.Rows[i].Cells[Strings.Decode("zŷɤ")].Value = begin;
                        Begin = 0;
                        begin = 0;
                    }
                    else
                    {
                        // Total marker: stores the sums of all sub-groups seen since the last
                        // total, then resets them.
                        if (s == Strings.Decode("怹誠"))
                        {
                            this.dataGridViewX1.Rows[i].Cells[Strings.Decode("nŪɬͤ")].Value = End;
                            this.dataGridViewX1.Rows[i].Cells[Strings.Decode("zŷɤ")].Value = end;
                            End = 0;
                            end = 0;
                        }
                        else
                        {
                            try
                            {
                                Begin += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells[Strings.Decode("nŪɬͤ")].Value);
                            }
                            catch { }
                            try
                            {
                                begin += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells[Strings.Decode("zŷɤ")].Value);
                            }
                            catch { }
                        }
                    }                    
                }
            }
        }
        private void ShowWl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's entry from UserInfo.tab, using the same encoded key as the form
            // caption.
            GalnoRa.UserInfo.tab.Remove(Strings.Decode("径晦輤栿"));
        }
        /// <summary>
        /// Deletion is refused when the row's amount is positive and the lookup says the record is
        /// not exempt (isq false). num defaults to 1, so an unreadable amount also counts as
        /// positive. The outer try swallows every failure, including an iRows of -1.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int num = 1;
                try
                {
                    num = Convert.ToInt32(this.dataGridViewX1.Rows[iRows].Cells[Strings.Decode("zŷɤ")].Value);
                }
                catch { }
                bool isq = false;
                object o = GalnoRa.smDb.GetSingle(Strings.Decode("44490") + this.dataGridViewX1.Rows[iRows].Cells[Strings.Decode("kť")].Value.ToString().TrimEnd() + Strings.Decode("&"));//查询是否已审核
                // A null result, meaning no row found, is treated the same as the matching status
                // value and allows deletion.
                if (o == null || o.ToString().Trim() == Strings.Decode("26379"))
                    isq = true;
                if (num > 0 && !isq)
                {
                    MessageBoxEx.Show(Strings.Decode("33893") + Strings.Decode("23368") + Strings.Decode("23579"));
                    return;
                }
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(Strings.Decode("硫媞倣镦倖"), Strings.Decode("很晢輠儥鉠建跟潇"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Both statements run in one transaction through ExecuteSqlTran. A positive
                    // return is taken as success and triggers a reload.
                    int n = GalnoRa.smDb.ExecuteSqlTran(new List<String>()
                        {
                              Strings.Decode("44311") + this.dataGridViewX1.Rows[iRows].Cells[Strings.Decode("kť")].Value.ToString() + Strings.Decode("&"),
                            Strings.Decode("44311")+this.dataGridViewX1.Rows[iRows].Cells[Strings.Decode("kť")].Value.ToString()+Strings.Decode("&"),
                        }
                    );
                    if (n > 0)
                    {
                        MessageBoxEx.Show(Strings.Decode("判靧怒冞"));
                        backgroundWorker1.RunWorkerAsync();
                    }

                    else
                        MessageBoxEx.Show(Strings.Decode("判靧嬳踤"));
                }
            }
            catch { }
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The parameterless constructor opens an empty entry dialog. The grid reloads only
            // when the dialog reports isquxiao as false.
            addWLKH addWL = new addWLKH();
            addWL.ShowDialog();
            if (!addWL.isquxiao)
            {
                backgroundWorker1.RunWorkerAsync();
            }            
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // true is passed as the second argument, the same as on a double-click, and no
                // reload follows.
                addWLKH addWL = new addWLKH(this.dataGridViewX1.Rows[iRows].Cells[Strings.Decode("kť")].Value.ToString(), true);
                addWL.ShowDialog();
            }
            catch { }
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // false is passed as the second argument. Unlike the view action, a reload follows
                // unless the dialog reports isquxiao.
                addWLKH addWL = new addWLKH(this.dataGridViewX1.Rows[iRows].Cells[Strings.Decode("kť")].Value.ToString(), false);
                addWL.ShowDialog();
                if (!addWL.isquxiao)
                    backgroundWorker1.RunWorkerAsync();

            }
            catch { }
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as 审核ToolStripMenuItem_Click: opens with false and reloads unless
                // isquxiao is set.
                addWLKH addWL = new addWLKH(this.dataGridViewX1.Rows[iRows].Cells[Strings.Decode("kť")].Value.ToString(), false);
                addWL.ShowDialog();
                if (!addWL.isquxiao)
                    backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking a header gives RowIndex -1, which clears the selection as far as the
            // handlers are concerned.
            iRows = e.RowIndex;
        }

        /// <summary>
        /// WinForms raises CellMouseDown before CellMouseClick, so iRows here still holds the row
        /// from the previous click. Each comparison string equals a leibie combo item text, and the
        /// chosen visibility overrides what Load set.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            string s = "";
            try
            {
                s = this.dataGridViewX1.Rows[iRows].Cells[Strings.Decode("qİ")].Value.ToString().TrimEnd();
            }
            catch { }
            if (s == Strings.Decode("倞"))
            {
                付款凭证ToolStripMenuItem.Visible = false;
                收款凭证ToolStripMenuItem.Visible = true;
                return;
            }
            if (s == Strings.Decode("贶"))
            {
                付款凭证ToolStripMenuItem.Visible = true;
                收款凭证ToolStripMenuItem.Visible = false;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and touches no controls. dt is the source for every
            // in-memory filter; dt3 backs only the radioButton6 view.
            dt = GalnoRa.smDb.Query(Strings.Decode("44490") + UserInfo.CompanyId + Strings.Decode("&")).Tables[0];
            dt3 = GalnoRa.smDb.Query(Strings.Decode("44611") + UserInfo.CompanyId + Strings.Decode("&")).Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. Clone then Merge gives dt2 its own copy of dt's schema and
            // rows, so filtering dt2 never alters dt. Calling buttonX14_Click reapplies whichever
            // filter is checked after a reload.
            try
            {
                dt2 = dt.Clone();
                dt2.Merge(dt);
                buttonX14_Click(sender, e);
            }
            catch { }
        }


        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Uses e.RowIndex directly, not iRows, and opens the same view-only dialog as 查看.
            addWLKH addWL = new addWLKH(this.dataGridViewX1.Rows[e.RowIndex].Cells[Strings.Decode("kť")].Value.ToString(), true);
            addWL.ShowDialog();
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Shows every row of dt at once without pressing buttonX14.
            if (radioButton1.Checked)
            {
                dt2 = dt.Clone();
                dt2.Merge(dt);
                datab();
            }
        }

        /// <summary>
        /// Applies the filter of the first checked radio button in a fixed order. All of them sit
        /// in panel2, so at most one is checked; with none checked, nothing changes. Options 4 and
        /// 5 query the database by date range, while 2 and 3 filter dt in memory.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                try
                {
                    dt2.Clear();
                    // The dates are concatenated using DateTime.ToString in the current culture.
                    // The result replaces dt2 instead of filling the cleared table.
                    dt2 = smDb.Query(Strings.Decode("44490") + this.starttime.Value + Strings.Decode("$ĮȦ") + this.endtime.Value + Strings.Decode("&")).Tables[0];
                    datab();
                }
                catch
                { }
                return;
            }
            if (radioButton5.Checked)
            {
                try
                {
                    dt2.Clear();
                    dt2 = smDb.Query(Strings.Decode("44671") + this.starttime.Value + Strings.Decode("$ĮȦ") + this.endtime.Value + Strings.Decode("&")).Tables[0];
                    datab();
                    datab();
                }
                catch
                { }
                return;
            }
            if (radioButton2.Checked)//类型
            {
                try
                {
                    // Filters by the combo text. Rows are copied through ItemArray into a fresh
                    // clone of dt's schema.
                    DataRow[] drs = dt.Select(Strings.Decode("wĲȿ̦") + leibie.Text + Strings.Decode("&"));
                    dt2.Clear();
                    dt2 = dt.Clone();
                    for (int i = 0; i < drs.Length; i++)
                    {
                        dt2.Rows.Add(drs[i].ItemArray);
                    }
                    datab();
                }
                catch { }
                return;
            }
            if (radioButton3.Checked)
            {
                bool isnumber = false;
                try
                {
                    Convert.ToDouble(textBoxX1.Text);
                    isnumber = true;
                }
                catch { }
                string s = null;//selec字符串
                if (isnumber)
                    s = Strings.Decode("lŬɪͦпԦ") + textBoxX1.Text + Strings.Decode("37174");
                else
                    s = Strings.Decode("44490") + textBoxX1.Text + Strings.Decode("35901") + textBoxX1.Text + Strings.Decode("34233");

                // The second argument to Select is a sort expression, so matches arrive ordered
                // before they are copied into dt2.
                DataRow[] drs = dt.Select(s, Strings.Decode("37624"));
                dt2.Clear();
                dt2 = dt.Clone();
                for (int i = 0; i < drs.Length; i++)
                {
                    dt2.Rows.Add(drs[i].ItemArray);
                }
                datab();
                return;
            }
            if (radioButton6.Checked)
            {
                // Copies dt3 whole, the same way RunWorkerCompleted copies dt.
                dt2 = dt3.Clone();
                dt2.Merge(dt3);
                datab();
                return;
            }
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this option applies its view immediately, without buttonX14.
            if (radioButton6.Checked)
                buttonX14_Click(sender,e);
        }

        private void 收款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = "";
            try
            {
                // With no valid selection, s stays empty and the print dialog still opens with an
                // empty id.
                s = dataGridViewX1.Rows[iRows].Cells[Strings.Decode("kť")].Value.ToString().TrimEnd();
            }
            catch { }
            new smPrint(Strings.Decode("54449"), s).ShowDialog();
        }

        private void 付款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = "";
            try
            {
                s = dataGridViewX1.Rows[iRows].Cells[Strings.Decode("kť")].Value.ToString().TrimEnd();
            }
            catch { }
            // Same as the receipt handler except for the first argument passed to smPrint.
            new smPrint(Strings.Decode("cűɴͮг"), s).ShowDialog();
        }
    }
}
