/*
 * Builds a print-ready copy of the grid dgvyusuan in a new printysh form and lets the user choose
 * which columns the printout uses. installprint clones the columns, then walks the source rows in
 * order. It copies each row, styles rows whose 选 cell holds 對誠 or 吊誠 as group headers, and inserts
 * blue and red label rows wherever a group closes. The shared list PrintDGVnew.l holds the chosen
 * column names. It is seeded from a stored comma-separated string, edited through the checkboxes
 * that buttonX15_Click builds and c2_CheckedChanged handles, and checked by installprint for 灰.
 * The remaining handlers open a module dialog and count ticked rows in other forms' grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using PrintDataGrid;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class GaiSuanDe2 : GalnoRa.WinForm
    {
        /// <summary>
        /// Creates a fresh printysh on every call, so an earlier print grid is discarded. yshPs is
        /// incremented once per 對誠 row and is not reset here, so repeated calls keep adding to it.
        /// </summary>
        public void installprint()
        {
            printy = new printysh();
            printy.dgvyusuan.Columns.Clear();
            //为打印设置列
            int a = 0;
            // Seeds the column list only when it is empty. If the query throws, b stays "" and
            // Split returns one empty element. The list then holds a single "" entry, so it is not
            // reloaded on later calls.
            if (PrintDataGrid.PrintDGVnew.l.Count == 0)
            {
                string b = "";
                try
                {
                    b = GalnoRa.smDb.GetSingle(GalnoRa.UserInfo.SQLUserDataPath + @"where UserId=" + GalnoRa.UserInfo.CompanyId + "").ToString();
                }
                catch { }
                string[] sza = b.Split(new char[] { ',' });
                for (int id1 = 0; id1 < sza.Length; id1++)
                {
                    PrintDataGrid.PrintDGVnew.l.Add(sza[id1].Replace("Ş", ""));
                }
            }

            // Copies every column, hidden ones included, so the index-based cell copies below line
            // up with the source. Hidden columns are dropped only after all rows are built.
            for (int i = 0; i < dgvyusuan.Columns.Count; i++)
            {
                printy.dgvyusuan.Columns.Add((DataGridViewColumn)dgvyusuan.Columns[i].Clone());
                printy.dgvyusuan.Columns[i].Name = dgvyusuan.Columns[i].Name;
            }
            // bj and sbhedzz track the latest 吊誠 group: whether one has been seen and its name.
            // bmark and sbhed do the same for 對誠 groups. bmark is cleared when a 吊誠 row emits the
            // blue total.
            bool bj = false;
            string sbhedzz = "";
            string sbhed = "";
            bool bmark = false;
            // Each added print row is addressed as x + a, where x counts source rows handled and a
            // counts extra label rows inserted. a must therefore be incremented right after every
            // extra row. Example: after source rows 0–3 with one label row inserted (a = 1),
            // source row 4 lands at print index 5.
            for (int p1 = 0; p1 < dgvyusuan.Rows.Count; p1++)
            {
                int x = p1;
                int ii = x;
                string strcha = null;
                try
                {
                    // A missing cell or null value leaves strcha null, which sends the row to the
                    // plain detail branch.
                    strcha = dgvyusuan.Rows[x].Cells["选"].Value.ToString().Trim();
                }
                catch { }
                if (strcha == "對誠")
                {
                    yshPs++;
                    DataGridViewCellStyle dgvst = new DataGridViewCellStyle();
                    dgvst.BackColor = Color.SkyBlue;
                    dgvst.Font = new Font("<70B102", 10f, FontStyle.Regular);
                    // Before a new 對誠 header, the previous 對誠 group is closed with a blue row
                    // carrying its name and the 分部合计 label.
                    if (bmark && !string.IsNullOrEmpty(sbhed))
                    {
                        printy.dgvyusuan.Rows.Add(new Object[] { dgvyusuan.Rows[x].Clone() });
                        printy.dgvyusuan.Rows[x + a].Cells["名称"].Value = sbhed;
                        printy.dgvyusuan.Rows[x + a].Cells["灰"].Value = "分部合计 / 直接费";
                        printy.dgvyusuan.Rows[x + a].Cells["选"].Value = "/";
                        printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor = Color.Blue;
                        a++;
                    }
                    // When the header is the very last source row, any open 吊誠 group is closed
                    // with a red 分部小计 row placed before the header itself.
                    if (x == dgvyusuan.Rows.Count - 1 && !string.IsNullOrEmpty(sbhedzz))
                    {
                        printy.dgvyusuan.Rows.Add(new Object[] { dgvyusuan.Rows[x].Clone() });
                        printy.dgvyusuan.Rows[x + a].Cells["名称"].Value = sbhedzz;
                        printy.dgvyusuan.Rows[x + a].Cells["灰"].Value = "分部小计 / 直接费";
                        printy.dgvyusuan.Rows[x + a].Cells["选"].Value = "/";
                        printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor = Color.Red;
                        a++;
                    }

                    // The header row is added and every cell is copied by index. This works
                    // because the print grid still has the source's columns in the same order at
                    // this point.
                    printy.dgvyusuan.Rows.Add(new Object[] { dgvyusuan.Rows[x].Clone() });
                    int agh = 0;
                    while (agh < dgvyusuan.Columns.Count)
                    {
                        printy.dgvyusuan.Rows[x + a].Cells[agh].Value = dgvyusuan.Rows[x].Cells[agh].Value;
                        agh++;
                    }
                    // Replacing the whole DefaultCellStyle with dgvst is what lets the SkyBlue
                    // test at the end of the loop recognise this row.
                    printy.dgvyusuan.Rows[x + a].DefaultCellStyle = dgvst;

                    try
                    {
                        // If the name cell is null, the previous group name stays in sbhed.
                        sbhed = dgvyusuan.Rows[x].Cells["名称"].Value.ToString();
                    }
                    catch { }
                    printy.dgvyusuan.Rows[x + a].Cells["灰"].Value = null;
                    printy.dgvyusuan.Rows[x + a].ReadOnly = true;
                    bmark = true;
                }
                else if (strcha == "吊誠")
                {
                    DataGridViewCellStyle dgvst2 = new DataGridViewCellStyle();
                    dgvst2.Font = new Font("<70B102", 10f, FontStyle.Bold);
                    dgvst2.BackColor = Color.Yellow;
                    // A 吊誠 row first closes any open 對誠 group. sbhed is not cleared here, so a
                    // later 吊誠 row or the final row can emit another blue row with the same name.
                    if (!string.IsNullOrEmpty(sbhed))
                    {
                        printy.dgvyusuan.Rows.Add(new Object[] { dgvyusuan.Rows[x].Clone() });
                        printy.dgvyusuan.Rows[x + a].Cells["名称"].Value = sbhed;
                        printy.dgvyusuan.Rows[x + a].Cells["灰"].Value = "分部合计 / 直接费";
                        printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor = Color.Blue;
                        printy.dgvyusuan.Rows[x + a].Cells["选"].Value = "/";
                        a++;
                        bmark = false;
                    }
                    // The previous 吊誠 group is closed only once a 吊誠 row has been seen before
                    // (bj).
                    if (bj && !string.IsNullOrEmpty(sbhedzz))
                    {
                        printy.dgvyusuan.Rows.Add(new Object[] { dgvyusuan.Rows[x].Clone() });
                        printy.dgvyusuan.Rows[x + a].Cells["名称"].Value = sbhedzz;
                        printy.dgvyusuan.Rows[x + a].Cells["灰"].Value = "分部小计 / 直接费";
                        printy.dgvyusuan.Rows[x + a].Cells["选"].Value = "/";
                        printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor = Color.Red;
                        a++;
                    }

                    printy.dgvyusuan.Rows.Add(new Object[] { dgvyusuan.Rows[x].Clone() });
                    int t = 0;
                    while (t < dgvyusuan.Columns.Count)
                    {
                        printy.dgvyusuan.Rows[x + a].Cells[t].Value = dgvyusuan.Rows[x].Cells[t].Value;
                        t++;
                    }
                    printy.dgvyusuan.Rows[x + a].ReadOnly = true;
                    // The Yellow back colour set here is what the test after the branches uses to
                    // recognise this row.
                    printy.dgvyusuan.Rows[x + a].DefaultCellStyle = dgvst2;
                    try
                    {
                        sbhedzz = dgvyusuan.Rows[x].Cells["名称"].Value.ToString();
                    }
                    catch { }
                    printy.dgvyusuan.Rows[x + a].Cells["灰"].Value = null;
                    bj = true;
                }
                else
                {
                    printy.dgvyusuan.Rows.Add(new Object[] { dgvyusuan.Rows[x].Clone() });

                    int a23 = 0;
                    while (a23 < dgvyusuan.Columns.Count)
                    {
                        printy.dgvyusuan.Rows[x + a].Cells[a23].Value = dgvyusuan.Rows[x].Cells[a23].Value;
                        a23++;
                    }
                    // Detail rows alternate by source index: odd x is white and even x is light
                    // blue, so x = 0 is light blue and x = 1 is white. The 金额 cell is always pale
                    // yellow.
                    if (ii % 2 == 1)
                    {
                        printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor = Color.White;
                        printy.dgvyusuan.Rows[x + a].Cells["金额"].Style.BackColor = Color.FromArgb(255, 236, 150);
                    }
                    else
                    {
                        printy.dgvyusuan.Rows[x + a].Cells["金额"].Style.BackColor = Color.FromArgb(255, 236, 150);
                        printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    ii--;
                    double aa119 = 0;
                    try
                    {
                        aa119 = System.Convert.ToDouble(dgvyusuan.Rows[x].Cells["金额"].Value);
                    }
                    catch { }
                    if (aa119 <= 0)
                    {
                        printy.dgvyusuan.Rows[x + a].Cells["金额"].Style.ForeColor = Color.Red;
                    }
                }

                // After the last source row, any groups still open are closed. a is incremented
                // before indexing because the main row already sits at x + a. Example: last row x
                // = 9 with a = 2 sits at index 11; the blue total goes to 12 and the red total to
                // 13.
                if (x == dgvyusuan.Rows.Count - 1)
                {
                    if (!string.IsNullOrEmpty(sbhed))
                    {
                        printy.dgvyusuan.Rows.Add(new Object[] { dgvyusuan.Rows[x].Clone() });
                        a++;
                        printy.dgvyusuan.Rows[x + a].Cells["名称"].Value = sbhed;
                        printy.dgvyusuan.Rows[x + a].Cells["灰"].Value = "分部合计 / 直接费";
                        printy.dgvyusuan.Rows[x + a].Cells["选"].Value = "/";
                        printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor = Color.Blue;
                        sbhed = null;
                    }
                    if (!string.IsNullOrEmpty(sbhedzz))
                    {
                        printy.dgvyusuan.Rows.Add(new Object[] { dgvyusuan.Rows[x].Clone() });
                        a++;
                        printy.dgvyusuan.Rows[x + a].Cells["名称"].Value = sbhedzz;
                        printy.dgvyusuan.Rows[x + a].Cells["灰"].Value = "分部小计 / 直接费";
                        printy.dgvyusuan.Rows[x + a].Cells["选"].Value = "/";
                        printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor = Color.Red;
                        sbhedzz = null;
                    }
                }
                // Tests the last row added for this source row. A header style blanks the 選 marker
                // so the 對誠 or 吊誠 text is not printed. After the closing label rows, this row is
                // Blue or Red, so nothing is cleared there.
                if (printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor == Color.Yellow)
                {
                    printy.dgvyusuan.Rows[x + a].Cells["选"].Value = null;
                }
                if (printy.dgvyusuan.Rows[x + a].DefaultCellStyle.BackColor == Color.SkyBlue)
                {
                    printy.dgvyusuan.Rows[x + a].Cells["选"].Value = null;
                }
            }

            // Hidden columns are removed from the last index down, so RemoveAt does not shift
            // columns that are still to be checked.
            int gi = printy.dgvyusuan.Columns.Count - 1;
            while (gi >= 0)
            {
                if (!printy.dgvyusuan.Columns[gi].Visible)
                {
                    printy.dgvyusuan.Columns.RemoveAt(gi);
                }
                gi--;
            }
            // When 灰 is not among the chosen names, the first print row is dropped.
            if (!PrintDataGrid.PrintDGVnew.l.Contains("灰"))
            {
                printy.dgvyusuan.Rows.RemoveAt(0);
            }
            // Money columns become text in N3 format (grouping separators, three decimals, current
            // culture), so 1234.5 becomes "1,234.500". A null cell becomes "0.000". A removed
            // column or non-numeric text throws and keeps its value.
            for (int i = 0; i < printy.dgvyusuan.Rows.Count; i++)
            {
                string s = "";
                try
                {
                    s = printy.dgvyusuan.Rows[i].Cells["名称"].Value.ToString().TrimEnd();
                }
                catch { };
                int z = s.IndexOf("分部名称");//判断是否未循环到固定几列行
                if (z == -1)
                {

                    try
                    {
                        printy.dgvyusuan.Rows[i].Cells["工程费用"].Value = Convert.ToDouble(printy.dgvyusuan.Rows[i].Cells["工程费用"].Value).ToString("N3");
                    }
                    catch { }
                    try
                    {
                        printy.dgvyusuan.Rows[i].Cells["内业所用合价"].Value = Convert.ToDouble(printy.dgvyusuan.Rows[i].Cells["内业所用合价"].Value).ToString("N3");
                    }
                    catch { }
                    try
                    {
                        printy.dgvyusuan.Rows[i].Cells["外业所用合价"].Value = Convert.ToDouble(printy.dgvyusuan.Rows[i].Cells["外业所用合价"].Value).ToString("N3");
                    }
                    catch { }
                    try
                    {
                        printy.dgvyusuan.Rows[i].Cells["工程费（铅笔）"].Value = Convert.ToDouble(printy.dgvyusuan.Rows[i].Cells["工程费（铅笔）"].Value).ToString("N3");
                    }
                    catch { }
                    try
                    {
                        printy.dgvyusuan.Rows[i].Cells["工程费（水彩笔）"].Value = Convert.ToDouble(printy.dgvyusuan.Rows[i].Cells["工程费（水彩笔）"].Value).ToString("N3");
                    }
                    catch { }
                    try
                    {
                        printy.dgvyusuan.Rows[i].Cells["工程费（间接费）"].Value = Convert.ToDouble(printy.dgvyusuan.Rows[i].Cells["工程费（间接费）"].Value).ToString("N3");
                    }
                    catch { }
                    try
                    {
                        printy.dgvyusuan.Rows[i].Cells["金额"].Value = Convert.ToDouble(printy.dgvyusuan.Rows[i].Cells["金额"].Value).ToString("N3");
                    }
                    catch { }
                    try
                    {
                        printy.dgvyusuan.Rows[i].Cells["总预算"].Value = Convert.ToDouble(printy.dgvyusuan.Rows[i].Cells["总预算"].Value).ToString("N3");
                    }
                    catch { }
                    try
                    {
                        printy.dgvyusuan.Rows[i].Cells["补充预算"].Value = Convert.ToDouble(printy.dgvyusuan.Rows[i].Cells["补充预算"].Value).ToString("N3");
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Builds the column chooser: one checkbox per visible column plus one for 灰 labelled
        /// 工料表显示. A box starts checked when its name occurs anywhere in the stored string, which is
        /// a substring match rather than a split. Checked names are added to PrintDGVnew.l. Names
        /// already in the list from earlier calls stay there even if their box starts unchecked.
        /// </summary>
        private void buttonX15_Click(object sender, EventArgs e)
        {
            string s = "";
            try
            {
                // If the query throws, s stays empty, IndexOf finds nothing, and every box starts
                // unchecked.
                s = GalnoRa.smDb.GetSingle(GalnoRa.UserInfo.SQLUserDataPath + @"where UserId=" + GalnoRa.UserInfo.CompanyId + "").ToString();
            }
            catch { }
            printDialog p = new printDialog();

            foreach (DataGridViewColumn c in this.dgvyusuan.Columns)
            {
                //添加控件
                if (c.Visible)
                {
                    CheckBox c2 = new CheckBox();
                    c2.Name = c.Name;
                    c2.Text = c.HeaderText;
                    c2.AutoSize = true;
                    //添加检测控件
                    if (s.IndexOf(c2.Name) != -1)
                    {
                        c2.Checked = true;
                        if (!PrintDataGrid.PrintDGVnew.l.Contains(c.Name)) { PrintDataGrid.PrintDGVnew.l.Add(c.Name); }
                    }

                    // The handler is attached after Checked is set, so preselection does not fire
                    // it. The list was already updated directly just above.
                    c2.CheckedChanged += new EventHandler(c2_CheckedChanged);

                    p.p.Controls.Add(c2);
                }
            }
            try
            {
                CheckBox c2 = new CheckBox();
                c2.Name = "灰";
                c2.Text = "工料表显示";
                c2.AutoSize = true;
                //添加检测控件
                if (s.IndexOf("灰") != -1)
                {
                    c2.Checked = true;
                    if (!PrintDataGrid.PrintDGVnew.l.Contains("灰")) { PrintDataGrid.PrintDGVnew.l.Add("灰"); }
                }

                c2.CheckedChanged += new EventHandler(c2_CheckedChanged);

                p.p.Controls.Add(c2);
            }
            catch { }



            // The list changes as each box is toggled, so closing the dialog does not undo any
            // choice.
            p.ShowDialog();
        }

        /// <summary>
        /// Uses the checkbox Name as the column key. Checking adds the name once and unchecking
        /// removes it, and the Contains guards keep the list free of duplicates.
        /// </summary>
        private void c2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox c = (CheckBox)sender;
            var bdf = c.Checked;
            if (bdf)
            {
                if (PrintDataGrid.PrintDGVnew.l.Contains(c.Name)) { return; }
                PrintDataGrid.PrintDGVnew.l.Add(c.Name);
                return;
            }

            if (!PrintDataGrid.PrintDGVnew.l.Contains(c.Name)) { return; }
            PrintDataGrid.PrintDGVnew.l.Remove(c.Name);

        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens MoBanEdit in mode 4 and stores the current row in yuanshi before showing it, using
        /// 0 when iRows is -1. A cancelled dialog or an empty moid stops here. Otherwise MoBan3
        /// opens for that id. Its label1 TextChanged handler is attached before ShowDialog, so
        /// label1_TextChanged2 runs while the dialog is open. m3s stays set for getmax.
        /// </summary>
        private void 从概算书添加模块ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoBanEdit mo = new MoBanEdit("", 4);
            if (iRows != -1)
            {
                yuanshi = iRows;
            }
            else
            {
                yuanshi = 0;
            }
            mo.ShowDialog();
            if (mo.isCancel)
            {
                return;
            }

            string s = mo.moid;
            if (string.IsNullOrEmpty(s))
            {
                return;
            }

            m3s = new MoBan3(mo.moid);
            m3s.label1.TextChanged += new System.EventHandler(this.label1_TextChanged2);
            m3s.ShowDialog();
        }
        /// <summary>
        /// Counts rows of m3s's grid whose 选 cell converts to true. Convert.ToBoolean gives false
        /// for null and accepts "True"/"False" text; anything else throws and counts as unticked.
        /// m3s must already be set.
        /// </summary>
        private int getmax()
        {
            int a = 0;
            for (int i = 0; i < m3s.dgvyusuan.Rows.Count; i++)
            {
                bool ba = false;
                try
                {
                    ba = Convert.ToBoolean(m3s.dgvyusuan.Rows[i].Cells["选"].Value);
                }
                catch
                {
                }

                if (ba)
                {
                    a++;
                }
            }
            return a;
        }
        /// <summary>
        /// Same counting rule applied to mcls.dgvyusuan2, which must already exist.
        /// </summary>
        private int getmax23()
        {
            int a = 0;
            for (int i = 0; i < mcls.dgvyusuan2.Rows.Count; i++)
            {
                bool ba = false;
                try
                {
                    ba = Convert.ToBoolean(mcls.dgvyusuan2.Rows[i].Cells["选"].Value);
                }
                catch
                {
                }

                if (ba)
                {
                    a++;
                }
            }
            return a;
        }
        /// <summary>
        /// Same counting rule applied to m3.dgvyusuan, which must already exist.
        /// </summary>
        private int getmax2()
        {
            int a = 0;
            for (int i = 0; i < m3.dgvyusuan.Rows.Count; i++)
            {
                bool ba = false;
                try
                {
                    ba = Convert.ToBoolean(m3.dgvyusuan.Rows[i].Cells["选"].Value);
                }
                catch
                {
                }

                if (ba)
                {
                    a++;
                }
            }
            return a;
        }
    }
}
