/*
 * Loads budget cost rows for a project into a grid, lets the user set an amount on each row, and
 * totals those amounts into textBoxX1; textBoxX2 is then derived as that total times njine,
 * rounded to two places. Amounts move in and out as a comma-separated string of code|amount pairs:
 * hs3 seeds the grid when bd runs on Load, getstr builds the same format from the grid, and the
 * static fz keeps a snapshot between buttonX3 and buttonX4. Pressing a row copies its hidden gs1
 * to gs30 values into the same-named DoubleInput controls, and double-clicking one of those writes
 * its value into the row's amount. Every amount change recomputes the total; a positive total
 * clears and disables textBoxX7, while a zero total leaves it open for a typed expression that
 * buttonX5 evaluates through smCal. Callers set the public fields before showing the form and read
 * b after it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using GalnoRa;
using DevComponents.DotNetBar.Metro;
using GalnoRa.Cal;

namespace dranoVia
{
    public partial class yssgs : WinForm
    {
        string id;
        /// <summary>
        /// Encoded amounts used to fill the grid on Load, in the form ",code|amount,code|amount,",
        /// which is the format getstr returns.
        /// </summary>
        public string hs3 = "";
        /// <summary>
        /// Index of the last row pressed in the grid; -1 until a row is pressed, and the gs
        /// double-click handlers do nothing while it is -1.
        /// </summary>
        public int iRows = -1;
        /// <summary>
        /// Set to true only by buttonX1 and to false by buttonX2, so a caller can tell whether the
        /// dialog was confirmed.
        /// </summary>
        public bool b;
        /// <summary>
        /// Multiplier applied to the total in textBoxX1 to produce textBoxX2; it must be set before
        /// the form loads for the first calculation to use it.
        /// </summary>
        public double njine;
        /// <summary>
        /// When false, bd queries rows for UserInfo.projid3; when true, for UserInfo.projid.
        /// </summary>
        public bool isyys;
        public yssgs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each constructor assigns its field after InitializeComponent but before Load runs, so bd
        /// sees the value when the form is shown.
        /// </summary>
        public yssgs(bool ysh)
        {
            InitializeComponent();
            isyys = ysh;
        }

        public yssgs(string hs31)
        {
            InitializeComponent();
            hs3 = hs31;
        }

        private void YansPAdd_Load(object sender, EventArgs e)
        {
            // buttonX1 is the only control that sets b to true, so for a user whose level lacks
            // 管理员 the dialog can only close with b false.
            if (UserInfo.Level.IndexOf("管理员") == -1)
            { buttonX1.Enabled = false; };
            // bd fills the grid and may set textBoxX1, whose TextChanged handler already computes
            // textBoxX2; this line repeats that step inside try so that text which does not parse
            // is swallowed here.
            bd();
            try
            {
                textBoxX2.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBoxX1.Text) * njine, 2));
            }
            catch { }
        }
        /// <summary>
        /// Builds the grid columns, binds the project's cost rows, stripes the rows, then writes
        /// the amounts from hs3 into rows whose 编码 matches and sets the total.
        /// </summary>
        void bd()
        {
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = "编码";
            col1.DataPropertyName = "编码";
            col1.Visible = false;

            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
            col11.Name = "费用名称";
            col11.DataPropertyName = "费用名称";
            col11.HeaderText = "分项";
            col11.ReadOnly = true;
            col11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = "费用明细";
            col2.DataPropertyName = "费用明细";
            col2.HeaderText = "子项";
            // col11's width is set here, next to col2's, and nowhere else.
            col11.Width = 60;
            col2.Width = 158;
            col2.ReadOnly = true;
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.Name = "金额";
            col3.DataPropertyName = "金额";
            col3.HeaderText = "金额";
            col3.Width = 100;
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            // The hidden gs1 to gs30 columns must keep names that match the DoubleInput control
            // names, because dataGridViewX1_CellMouseDown looks each column up by control name.
            col4.Name = "gs1";
            col4.DataPropertyName = "gs1";
            col4.Visible = false;
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.Name = "gs2";
            col5.DataPropertyName = "gs2";
            col5.Visible = false;
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.Name = "gs3";
            col6.DataPropertyName = "gs3";
            col6.Visible = false;
            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.Name = "gs4";
            col7.DataPropertyName = "gs4";
            col7.Visible = false;
            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
            col8.Name = "gs5";
            col8.DataPropertyName = "gs5";
            col8.Visible = false;
            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            col9.Name = "gs6";
            col9.DataPropertyName = "gs6";
            col9.Visible = false;
            DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
            col10.Name = "gs7";
            col10.DataPropertyName = "gs7";
            col10.Visible = false;
            DataGridViewTextBoxColumn col11a = new DataGridViewTextBoxColumn();
            col11a.Name = "gs8";
            col11a.DataPropertyName = "gs8";
            col11a.Visible = false;
            DataGridViewTextBoxColumn col11b = new DataGridViewTextBoxColumn();
            col11b.Name = "gs9";
            col11b.DataPropertyName = "gs9";
            col11b.Visible = false;
            DataGridViewTextBoxColumn col11c = new DataGridViewTextBoxColumn();
            col11c.Name = "gs10";
            col11c.DataPropertyName = "gs10";
            col11c.Visible = false;
            DataGridViewTextBoxColumn col11d = new DataGridViewTextBoxColumn();
            col11d.Name = "gs11";
            col11d.DataPropertyName = "gs11";
            col11d.Visible = false;
            DataGridViewTextBoxColumn col11e = new DataGridViewTextBoxColumn();
            col11e.Name = "gs12";
            col11e.DataPropertyName = "gs12";
            col11e.Visible = false;
            DataGridViewTextBoxColumn col11f = new DataGridViewTextBoxColumn();
            col11f.Name = "gs13";
            col11f.DataPropertyName = "gs13";
            col11f.Visible = false;
            DataGridViewTextBoxColumn col11g = new DataGridViewTextBoxColumn();
            col11g.Name = "gs14";
            col11g.DataPropertyName = "gs14";
            col11g.Visible = false;
            DataGridViewTextBoxColumn col11h = new DataGridViewTextBoxColumn();
            col11h.Name = "gs15";
            col11h.DataPropertyName = "gs15";
            col11h.Visible = false;
            DataGridViewTextBoxColumn col11i = new DataGridViewTextBoxColumn();
            col11i.Name = "gs16";
            col11i.DataPropertyName = "gs16";
            col11i.Visible = false;
            DataGridViewTextBoxColumn col11h1 = new DataGridViewTextBoxColumn();
            col11h1.Name = "gs17";
            col11h1.DataPropertyName = "gs17";
            col11h1.Visible = false;
            DataGridViewTextBoxColumn col11j = new DataGridViewTextBoxColumn();
            col11j.Name = "gs18";
            col11j.DataPropertyName = "gs18";
            col11j.Visible = false;
            DataGridViewTextBoxColumn col11k = new DataGridViewTextBoxColumn();
            col11k.Name = "gs19";
            col11k.DataPropertyName = "gs19";
            col11k.Visible = false;
            DataGridViewTextBoxColumn col11l = new DataGridViewTextBoxColumn();
            col11l.Name = "gs20";
            col11l.DataPropertyName = "gs20";
            col11l.Visible = false;
            DataGridViewTextBoxColumn col11m = new DataGridViewTextBoxColumn();
            col11m.Name = "gs21";
            col11m.DataPropertyName = "gs21";
            col11m.Visible = false;
            DataGridViewTextBoxColumn col11n = new DataGridViewTextBoxColumn();
            col11n.Name = "gs22";
            col11n.DataPropertyName = "gs22";
            col11n.Visible = false;
            DataGridViewTextBoxColumn col11o = new DataGridViewTextBoxColumn();
            col11o.Name = "gs23";
            col11o.DataPropertyName = "gs23";
            col11o.Visible = false;
            DataGridViewTextBoxColumn col11p = new DataGridViewTextBoxColumn();
            col11p.Name = "gs24";
            col11p.DataPropertyName = "gs24";
            col11p.Visible = false;
            DataGridViewTextBoxColumn col11q = new DataGridViewTextBoxColumn();
            col11q.Name = "gs25";
            col11q.DataPropertyName = "gs25";
            col11q.Visible = false;
            DataGridViewTextBoxColumn col11r = new DataGridViewTextBoxColumn();
            col11r.Name = "gs26";
            col11r.DataPropertyName = "gs26";
            col11r.Visible = false;
            DataGridViewTextBoxColumn col11s = new DataGridViewTextBoxColumn();
            col11s.Name = "gs27";
            col11s.DataPropertyName = "gs27";
            col11s.Visible = false;
            DataGridViewTextBoxColumn col11t = new DataGridViewTextBoxColumn();
            col11t.Name = "gs28";
            col11t.DataPropertyName = "gs28";
            col11t.Visible = false;
            DataGridViewTextBoxColumn col11u = new DataGridViewTextBoxColumn();
            col11u.Name = "gs29";
            col11u.DataPropertyName = "gs29";
            col11u.Visible = false;
            DataGridViewTextBoxColumn col11v = new DataGridViewTextBoxColumn();
            col11v.Name = "gs30";
            col11v.DataPropertyName = "gs30";
            col11v.Visible = false;

            if (isyys == false)
            {
                dataGridViewX1.DataSource = smDb.Query("SELECT * FROM 预算成本费用表 where 项目id=" + UserInfo.projid3 + "").Tables[0];
            }
            else
            {
                dataGridViewX1.DataSource = smDb.Query("SELECT * FROM 预算成本费用表 where 项目id=" + UserInfo.projid + "").Tables[0];
            }
            // Setting DataSource can generate columns of its own; clearing them and adding the 34
            // columns built above (编码, 费用名称, 费用明细, 金额 and gs1 to gs30) keeps a fixed order, which
            // puts 金额 at index 3 as dataGridViewX1_CellMouseDoubleClick expects.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]{
                col1,col11,col2,  col3,  col4,  col5,  col6,  col7,  col8,  col9, col10, col11a, col11b, col11c, col11d, col11e, col11f, col11g, col11h, col11i,col11h1,
                col11j, col11k, col11l, col11m, col11n, col11o, col11p, col11q, col11r, col11s, col11t, col11u, col11v});
            //更换行背景色
            for (int ii = 0; ii < dataGridViewX1.Rows.Count; ii++)
            {
                // Even rows get the light blue fill and odd rows stay white, so row 0 is blue.
                if (ii % 2 == 1)
                {
                    dataGridViewX1.Rows[ii].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[ii].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
            }
            double zonjine = 0;
            // hs3 starts and ends with a comma, so Split yields an empty first and last piece; the
            // loop stops before the last one. Example: ",A01|12.5,B02|3," gives four pieces,
            // indices 0 to 2 are visited, and the total is 15.5.
            string[] ss = hs3.Split(new char[] { ',' });
            for (int i = 0; i < ss.Length - 1; i++)
            {
                string s11 = "";
                try
                {
                    // For the empty first piece s11 stays "", so any row whose 编码 reads as empty
                    // also matches below and gets "" as its amount.
                    s11 = ss[i].Split(new char[] { '|' })[0];
                }
                catch { }
                string s12 = "";
                try
                {
                    s12 = ss[i].Split(new char[] { '|' })[1];
                }
                catch { }
                try
                {
                    // A piece with no amount, or an amount that does not parse, adds nothing to
                    // the total.
                    zonjine += Convert.ToDouble(s12);
                }
                catch { }
                for (int i1 = 0; i1 < dataGridViewX1.Rows.Count; i1++)
                {
                    string s41 = "";
                    try
                    {
                        // A row whose code cannot be read keeps s41 as "", and the comparison
                        // below still runs for it.
                        s41 = dataGridViewX1.Rows[i1].Cells["编码"].Value.ToString().TrimEnd();
                    }
                    catch { }
                    if (s41 == s11)
                    {
                        dataGridViewX1.Rows[i1].Cells["金额"].Value = s12;
                    }
                }
            }
            // A positive total means amounts come from the grid, so the typed expression in
            // textBoxX7 is cleared and locked; with a zero total it stays editable.
            if (zonjine > 0)
            {
                textBoxX7.Text = "";
                textBoxX7.Enabled = false;
            }
            else
            {
                textBoxX7.Enabled = true;
            }
            // textBoxX1 is overwritten only when textBoxX7 is empty, so a value put into textBoxX1
            // from a textBoxX7 expression survives while the grid total is zero.
            if (string.IsNullOrEmpty(textBoxX7.Text))
            {
                textBoxX1.Text = zonjine.ToString();
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            b = false;
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            b = true;
            this.Close();
        }

        /// <summary>
        /// Walks every row and returns ",code|amount," pairs for rows whose amount is positive,
        /// adding each of those amounts to shuliang. shuliang is not reset, so the caller's
        /// starting value is included. Example: rows A01 12.5, B02 0, C03 3 with shuliang 0 return
        /// ",A01|12.5,C03|3," and leave shuliang at 15.5.
        /// </summary>
        public string getstr(ref double shuliang)
        {
            string str_return = ""; //返回值

            for (int i = 0; i < (dataGridViewX1.Rows.Count); i++)
            {
                string bianma = "";
                try
                {
                    bianma = dataGridViewX1.Rows[i].Cells["编码"].Value.ToString().TrimEnd();
                }
                catch { }
                string fywy = "4";
                try
                {
                    fywy = dataGridViewX1.Rows[i].Cells["金额"].Value.ToString().TrimEnd();
                }
                catch { }
                // Rows whose amount is empty are left out of the string and the sum.
                if (string.IsNullOrEmpty(fywy))
                {
                    continue;
                }
                if (Convert.ToDouble(fywy) <= 0)
                {
                    continue;
                }
                try
                {
                    shuliang = shuliang + Convert.ToDouble(fywy);
                }
                catch { }
                str_return = str_return + bianma + '|' + fywy + ',';
            }
            // The leading comma makes the result match the hs3 format that bd and buttonX4 parse.
            return "," + str_return;
        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            // textBoxX1 must hold text that parses as a double; the result is rounded to two
            // places, for example 15.5 with njine 1.2 gives 18.6.
            textBoxX2.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBoxX1.Text) * njine, 2));

        }

        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling keeps the grid from raising its own error for values that do not fit a
            // bound column.
            e.Cancel = true;
        }

        /// <summary>
        /// Sums every parseable 金额 cell and applies the same textBoxX7 and textBoxX1 rule as bd; e
        /// is not used, so it can be called with null.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double zonjine = 0;
            for (int i1 = 0; i1 < dataGridViewX1.Rows.Count; i1++)
            {
                string bianma = "";
                try
                {
                    bianma = dataGridViewX1.Rows[i1].Cells["金额"].Value.ToString().TrimEnd();
                }
                catch { }
                try
                {
                    // Empty or non-numeric amounts throw here and are skipped. Example: cells
                    // "12.5", "" and "3" sum to 15.5.
                    zonjine += Convert.ToDouble(bianma);
                }
                catch { }
            }
            if (zonjine > 0)
            {
                textBoxX7.Enabled = false;
                textBoxX7.Text = "";
            }
            else
            {
                textBoxX7.Enabled = true;
            }
            if (string.IsNullOrEmpty(textBoxX7.Text))
            {
                textBoxX1.Text = zonjine.ToString();
            }
        }

        /// <summary>
        /// Saves the grid's current positive amounts into the static fz, shared by every instance
        /// of this form, and discards the sum.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            double shuliang = 0;
            fz = getstr(ref shuliang);
        }

        /// <summary>
        /// Restores the snapshot in fz: every amount is blanked first so rows missing from the
        /// snapshot end up empty, then the pairs are applied and the total recomputed exactly as in
        /// bd.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Restoring also replaces hs3 with the snapshot.
            hs3 = fz;
            double zonjine = 0;
            string[] ss = hs3.Split(new char[] { ',' });
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                // Each assignment raises CellValueChanged, which recomputes the total on every
                // pass.
                dataGridViewX1.Rows[i].Cells["金额"].Value = DBNull.Value;
            }
            for (int i = 0; i < ss.Length - 1; i++)
            {
                string s11 = "";
                try
                {
                    s11 = ss[i].Split(new char[] { '|' })[0];
                }
                catch { }
                string s12 = "";
                try
                {
                    s12 = ss[i].Split(new char[] { '|' })[1];
                }
                catch { }
                try
                {
                    zonjine += Convert.ToDouble(s12);
                }
                catch { }
                for (int i1 = 0; i1 < dataGridViewX1.Rows.Count; i1++)
                {
                    string s41 = "";
                    try
                    {
                        s41 = dataGridViewX1.Rows[i1].Cells["编码"].Value.ToString().TrimEnd();
                    }
                    catch { }
                    if (s41 == s11)
                    {
                        dataGridViewX1.Rows[i1].Cells["金额"].Value = s12;
                    }
                }
            }
            if (zonjine > 0)
            {
                textBoxX7.Text = "";
                textBoxX7.Enabled = false;
            }
            else
            {
                textBoxX7.Enabled = true;
            }
            if (string.IsNullOrEmpty(textBoxX7.Text))
            {
                textBoxX1.Text = zonjine.ToString();
            }
        }

        /// <summary>
        /// Remembers the pressed row and loads its hidden gs columns into the DoubleInput controls,
        /// then shows its 费用明细 text in textBoxX4.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A press on the column header gives -1, which the gs handlers treat as no selection.
            iRows = e.RowIndex;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                try
                {
                    // Every control on the form is tried; the cast throws for anything that is not
                    // a DoubleInput, and the outer catch skips it.
                    DoubleInput ss = (DoubleInput)this.Controls[i];
                    try
                    {
                        // The control's Name selects the column; a missing column, an invalid row
                        // or a value that does not convert sets the control to 0.
                        ss.Value = Convert.ToDouble(dataGridViewX1.Rows[iRows].Cells[ss.Name].Value);
                    }
                    catch
                    {
                        ss.Value = 0;
                    }
                }
                catch
                {
                }
            }
            try
            {
                textBoxX4.Text = dataGridViewX1.Rows[e.RowIndex].Cells["费用明细"].Value.ToString();
            }
            catch { }
        }

        private void gs19_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each gs double-click handler writes its control's value, rounded to two places, into the
        /// 金额 cell of the last pressed row; the cell change then triggers the total recalculation.
        /// </summary>
        private void gs19_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs19.Value, 2);
        }

        private void gs20_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs20.Value, 2);
        }

        private void gs21_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs21.Value, 2);
        }

        private void gs22_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs22.Value, 2);
        }

        private void gs23_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs23.Value, 2);
        }

        private void gs24_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs24.Value, 2);
        }

        private void gs25_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs25.Value, 2);
        }

        private void gs26_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs26.Value, 2);
        }

        private void gs27_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs27.Value, 2);
        }

        private void gs28_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs28.Value, 2);
        }

        private void gs29_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs29.Value, 2);
        }

        private void gs30_DoubleClick(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                return;
            }
            dataGridViewX1.Rows[iRows].Cells["金额"].Value = Math.Round(gs30.Value, 2);
        }

        /// <summary>
        /// Runs on any cell change, including the gs handlers, bd and buttonX4 writing amounts, and
        /// recomputes the total with the same rules as dataGridViewX1_CellEndEdit.
        /// </summary>
        private void dataGridViewX1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            double zonjine = 0;
            for (int i1 = 0; i1 < dataGridViewX1.Rows.Count; i1++)
            {
                string bianma = "";
                try
                {
                    bianma = dataGridViewX1.Rows[i1].Cells["金额"].Value.ToString().TrimEnd();
                }
                catch { }
                try
                {
                    zonjine += Convert.ToDouble(bianma);
                }
                catch { }
            }
            if (zonjine > 0)
            {
                textBoxX7.Text = "";
                textBoxX7.Enabled = false;
            }
            else
            {
                textBoxX7.Enabled = true;
            }
            if (string.IsNullOrEmpty(textBoxX7.Text))
            {
                textBoxX1.Text = zonjine.ToString();
            }
        }

        private void textBoxX7_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking any column except index 3 (金额) opens a fresh copy of this form as a
        /// modal calculator; if it is confirmed, its textBoxX7 expression is evaluated by
        /// smCal.strout and written into this row's amount.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != 3)
            {
                // The parameterless constructor leaves hs3 empty and isyys false, so the nested
                // form queries rows for UserInfo.projid3 and starts with no amounts.
                yssgs ssssd = new yssgs();
                ssssd.ShowDialog();

                // b is true only when the nested form's buttonX1 closed it, which Load disables
                // for users whose level lacks 管理员.
                if (ssssd.b)
                {


                    smCal sm = new smCal();

                    dataGridViewX1.Rows[e.RowIndex].Cells[3].Value = Convert.ToDouble(sm.strout(ssssd.textBoxX7.Text.TrimEnd()));
                    // Called directly so the total and the textBoxX7 lock are updated at once; the
                    // null argument is not read.
                    dataGridViewX1_CellEndEdit(sender, null);
                }
            }
        }
        /// <summary>
        /// Static, so a snapshot saved with buttonX3 in one instance, including a nested
        /// calculator, is the one buttonX4 restores in any other.
        /// </summary>
        public static string fz = "";

        /// <summary>
        /// Evaluates the textBoxX7 expression through smCal.strout, rounds it to two places and
        /// puts it in textBoxX1, which in turn updates textBoxX2; any failure leaves textBoxX1
        /// unchanged.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            try
            {
                smCal sm = new smCal();
                textBoxX1.Text = Math.Round(Convert.ToDouble(sm.strout(textBoxX7.Text.TrimEnd())), 2).ToString();
            }
            catch
            {
            }
        }
    }
}
