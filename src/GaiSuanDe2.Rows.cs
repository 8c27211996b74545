/*
 * Shows and edits the rows of the dgvyusuan grid, keeping row 0 as a fixed header row and
 * rebuilding every row below it on load. The menu handlers insert, cut, re-insert and delete rows
 * relative to iRows, which is the row index last pressed with the mouse. Inserted rows take their
 * values from gsMu2 or gsXM1 dialogs, and the handlers then call install(), which starts
 * backgroundWorker1, and usually cal(). installys styles rows by the value of one marker cell: two
 * marker values give read-only bold section rows, and every other row gets a running number and
 * alternating colors. Edits in column 3 and above set xiugai and enable buttonX10, unless isshg
 * was set while loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace dranoVia
{
    public partial class GaiSuanDe2 : GalnoRa.WinForm
    {
        /// <summary>
        /// Joined into the query text in jiazaiba and buttonX3_Click, so it must be set before the
        /// form loads or refreshes.
        /// </summary>
        public string projid3 = ba.mn("");
        /// <summary>
        /// 添加母区域ToolStripMenuItem_Click returns at once while this is null or empty, and otherwise
        /// writes it into the new row.
        /// </summary>
        public string dalei = ba.mn("");
        public GaiSuanDe2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The argument s is not used. This overload only disables buttons and hides or disables
        /// menu items, so those commands are unavailable on this instance.
        /// </summary>
        public GaiSuanDe2(string s)
        {
            InitializeComponent();
            buttonX4.Enabled = false;
            buttonX17.Enabled = false;
            buttonX16.Enabled = false;
            buttonX7.Enabled = false;
            buttonX9.Enabled = false;
            添加母区域ToolStripMenuItem.Visible = false;
            从报价书添加项目ToolStripMenuItem.Visible = false;
            移动子区域ToolStripMenuItem.Enabled = false;
            移动母区域ToolStripMenuItem.Enabled = false;
        }
        public GaiSuanDe2(bool sh2)
        {
            InitializeComponent();
            sh = sh2;
        }

        /// <summary>
        /// Public entry point that reloads the grid by running the same steps as the Load event.
        /// </summary>
        public void shuaxin()
        {
            jiazaiba();
        }

     
        /// <summary>
        /// Deletes rows from the last one down to index 1, so row 0 survives and the indexes still
        /// to be removed do not shift. It then reloads through jiazai and recomputes through cal.
        /// Any exception is swallowed, and every step after the failing one is skipped without a
        /// message.
        /// </summary>
        private void ysjz()
        {
            try
            {
                for (int i = dgvyusuan.Rows.Count - 1; i >= 1; i--)
                {
                    dgvyusuan.Rows.RemoveAt(i);
                }
                jiazai();
                cal();
            }
            catch { }
        }

        private void GaiSuan_Load(object sender, EventArgs e)
        {
            jiazaiba();
        }
        /// <summary>
        /// Runs a single-value query built from projid3, and sets isshg only when the result's text
        /// equals the compared string. The Rows.Add call ensures there is a row 0 to label, and
        /// ysjz then deletes any extra row.
        /// </summary>
        private void jiazaiba()
        {
            object o = GalnoRa.smDb.GetSingle(ba.mn("") + projid3 + ba.mn("%ġ"));
            if (o != null && o.ToString() == ba.mn("0")) { this.isshg = true; }
            dgvyusuan.Rows.Add();
            dgvyusuan.Rows[0].Cells[ba.mn("aőɭͫѵ")].Value = ba.mn("怹誠");
            // Reloading changes cell values and raises dgvyusuan_CellValueChanged, which can
            // enable buttonX10 again. That is why buttonX10 is disabled once more after ysjz, so a
            // fresh load does not count as an edit.
            xiugai = false;
            buttonX10.Enabled = false;
            ysjz();
            buttonX10.Enabled = false;
        }

        private void 合并ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void load()
        {
        }

        /// <summary>
        /// Clears every row except row 0 and refills them through jiazai. Unlike ysjz, it does not
        /// call cal and does not catch exceptions. The queried DataTable is not passed on.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            DataSet ds = GalnoRa.smDb.Query(ba.mn("") + projid3 + ba.mn(""));
            DataTable dt = ds.Tables[0];
            for (int i = dgvyusuan.Rows.Count - 1; i >= 1; i--)
            {
                dgvyusuan.Rows.RemoveAt(i);
            }
            jiazai();

        }

        private void buttonX16_Click(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Swaps two rows by exchanging their cell values column by column, using dr1's cell count,
        /// so dr2 needs at least as many cells.
        /// </summary>
        private void mv(DataGridViewRow dr1, DataGridViewRow dr2)
        {
            for (int i = 0; i < dr1.Cells.Count; i++)
            {
                object o = dr1.Cells[i].Value;
                dr1.Cells[i].Value = dr2.Cells[i].Value;
                dr2.Cells[i].Value = o;

            }
        }

        /// <summary>
        /// Resets iRows to 0, so the new row always goes at index 1, directly under the header. The
        /// gsMu2 form is never shown and only carries the values written into the row. Its marker
        /// cell gets the value that installys styles with the orange read-only look.
        /// </summary>
        private void 添加母区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dalei)) return;
            iRows = 0;
            int i = iRows;
            if (dgvyusuan.Rows.Count == 0) { iRows = 0; i = 0; }
            if (i == -1) { i = dgvyusuan.Rows.Count - 1; }
            if (i == -1) { i = 0; }
            gsMu2 gs = new gsMu2();
            gs.t.Text = ba.mn("0");
            gs.n.Text = dalei;
            if (string.IsNullOrEmpty(gs.t.Text)) return;
            try
            {
                // If the insert fails, a message is shown and nothing else changes.
                dgvyusuan.Rows.Insert(i + 1, 1);
            }
            catch
            {
                MessageBox.Show(ba.mn("诼偂鈀錁曮貇毾喤纇腎\uF500"));
                return;
            }
            int j = i + 1;
            dgvyusuan.Rows[j].Cells[ba.mn("")].Value = gs.t.Text;
            dgvyusuan.Rows[j].Cells[ba.mn("aŊɢͯѤ")].Value = gs.n.Text;
            dgvyusuan.Rows[j].Cells[ba.mn("aőɭͫѵ")].Value = ba.mn("吊誠");
            install();
            cal();
            // Moving the anchor to the new row makes the next insertion land below it.
            iRows = j;
        }
        private void move(int rows, int rows2)
        {
        }
        /// <summary>
        /// Anchor for insertions and deletions, set in dgvyusuan_CellMouseDown. It stays -1 until a
        /// cell is pressed, and it is also -1 when a header cell is pressed.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Chooses the row that items will follow: 1 when iRows is -1 or 0, otherwise iRows itself.
        /// It then opens gsXM1 without blocking and listens for changes to its c text box.
        /// </summary>
        private void 添加项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            g = new gsXM1();
            if (iRows == -1) { yuanshi = 1; }
            else if (iRows == 0) { yuanshi = 1; }
            else { yuanshi = iRows; }
            g.Show();
            g.c.TextChanged += new EventHandler(c_TextChanged);

        }

        /// <summary>
        /// Adds one row each time the dialog's c text becomes non-empty. yuanshi is then increased
        /// so that the next item from the same dialog goes below this one. For example, with iRows
        /// 4 the first item goes to row 5 and the second to row 6. Clearing c at the end raises
        /// TextChanged again, and the IsNullOrEmpty check stops that second call from inserting a
        /// row.
        /// </summary>
        void c_TextChanged(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(g.c.Text)) return;
            try
            {
                dgvyusuan.Rows.Insert(yuanshi + 1, 1);
            }
            catch
            {
                MessageBox.Show(ba.mn("读偃濱冩濅嘽凙厉協娹川\uF400"));
                return;
            }
            int i = yuanshi + 1;
            dgvyusuan.Rows[i].Cells[ba.mn("")].Value = g.SortName.Text;
            dgvyusuan.Rows[i].Cells[ba.mn("aŊɢͯѤ")].Value = g.dName.Text;
            dgvyusuan.Rows[i].Cells[ba.mn("")].Value = g.dExplain.Text;
            dgvyusuan.Rows[i].Cells[ba.mn("")].Value = g.dTotalJia.Value;
            dgvyusuan.Rows[i].Cells[ba.mn("")].Value = g.yigong.Value;
            dgvyusuan.Rows[i].Cells[ba.mn("oŭɻͫѤ")].Value = g.jixie.Value;
            dgvyusuan.Rows[i].Cells[ba.mn("")].Value = g.rengong.Value;
            dgvyusuan.Rows[i].Cells[ba.mn("kōɷͬ")].Value = g.oNum.Value;
            dgvyusuan.Rows[i].Cells[ba.mn("aőɭͫѵ")].Value = g.dUnit.Text;
            dgvyusuan.Rows[i].Cells[ba.mn("")].Value = g.dStructExplain.Text;
            dgvyusuan.Rows[i].Cells[ba.mn("")].Value = g.beizhu.Text;
            dgvyusuan.Rows[i].Cells[ba.mn("pŷɯ")].Value = g.sun.Value;
            yuanshi++;
            // Resetting the dialog's fields leaves it ready for the next item. This handler calls
            // install but not cal.
            g.c.Text = ba.mn("");
            g.oNum.Value = 0;
            g.dTotalJia.Value = 0;
            g.yigong.Value = 0;
            g.jixie.Value = 0;
            g.rengong.Value = 0;
            g.sun.Value = 0;
            install();
        }
        /// <summary>
        /// BackgroundWorker.CancelAsync only requests cancellation, so IsBusy is normally still
        /// true on the next line. In that case no new run starts, and the current run is not
        /// restarted after it stops.
        /// </summary>
        private void install()
        {
            if (backgroundWorker1.IsBusy) { backgroundWorker1.CancelAsync(); }
            if (backgroundWorker1.IsBusy) return;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Clears and refills oldwidth and oldheight from the current column widths and row
        /// heights, and stores the font size in oldsize. It then styles rows from index 1 on,
        /// leaving row 0 to the block at the end.
        /// </summary>
        private void installys()
        {

            oldwidth.Clear();
            oldsize = this.dgvyusuan.Font.Size;
            oldheight.Clear();
            for (int i = 0; i < this.dgvyusuan.Columns.Count; i++)
            {
                oldwidth.Add(this.dgvyusuan.Columns[i].Width);
            }
            for (int i = 0; i < this.dgvyusuan.Rows.Count; i++)
            {
                oldheight.Add(this.dgvyusuan.Rows[i].Height);

            }
            // sx counts only ordinary rows, because marker rows continue before it is incremented.
            // With row 1 a marker and rows 2 and 3 ordinary, rows 2 and 3 are numbered 1 and 2.
            int sx = 0;
            for (int i = 1; i < this.dgvyusuan.Rows.Count; i++)
            {
                int j = i;
                string s = ba.mn("");
                try
                {
                    // A null cell makes ToString throw. The exception is caught and s keeps its
                    // initial value, so the row is treated as ordinary.
                    s = dgvyusuan.Rows[i].Cells[ba.mn("aőɭͫѵ")].Value.ToString().Trim();
                }
                catch { }
                // Marker value written by 添加母区域ToolStripMenuItem_Click. These rows become
                // read-only with an orange bold style, are counted in yshPs and get no sequence
                // number.
                if (s == ba.mn("吊誠"))
                {

                    yshPs++;
                    dgvyusuan.Rows[i].ReadOnly = true;
                    DataGridViewCellStyle ds = new DataGridViewCellStyle();
                    ds.BackColor = Color.FromArgb(255, 200, 20);
                    ds.Font = new Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold);
                    dgvyusuan.Rows[i].DefaultCellStyle = ds;
                    dgvyusuan.Rows[i].Cells[ba.mn("")].Style.WrapMode = DataGridViewTriState.False;
                    continue;
                }
                // Marker value written by 添加子区域ToolStripMenuItem_Click. These rows become
                // read-only with a sky-blue bold style.
                if (s == ba.mn("對誠"))
                {
                    dgvyusuan.Rows[i].ReadOnly = true;
                    DataGridViewCellStyle ds = new DataGridViewCellStyle();
                    ds.BackColor = Color.SkyBlue;
                    ds.Font = new Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold);
                    dgvyusuan.Rows[i].DefaultCellStyle = ds;
                    dgvyusuan.Rows[i].Cells[ba.mn("")].Style.WrapMode = DataGridViewTriState.False;
                    continue;
                }

                sx++;
                dgvyusuan.Rows[i].Cells[ba.mn("}űɫͣѮ")].Value = sx;
                // j equals i here, so the color follows the row index: odd rows are white and even
                // rows pale blue. The same cell is always highlighted in light yellow.
                if (j % 2 == 1)
                {
                    dgvyusuan.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    dgvyusuan.Rows[i].Cells[ba.mn("kōɷͬ")].Style.BackColor = Color.FromArgb(255, 236, 150);

                }
                else
                {
                    dgvyusuan.Rows[i].Cells[ba.mn("kōɷͬ")].Style.BackColor = Color.FromArgb(255, 236, 150);
                    dgvyusuan.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                j--;
                double syTz = 0;
                try
                {
                    syTz = Convert.ToDouble(dgvyusuan.Rows[i].Cells[ba.mn("kōɷͬ")].Value);
                }
                catch { }
                // A value that is null converts to 0, and a value that fails to convert leaves
                // syTz at 0. Either way, and for any negative value, the cell text turns red.
                if (syTz <= 0) { dgvyusuan.Rows[i].Cells[ba.mn("kōɷͬ")].Style.ForeColor = Color.Red; }

            }
            // Indexing Rows[0] throws on an empty grid, and this try skips styling the header in
            // that case.
            try
            {
                dgvyusuan.Rows[0].DefaultCellStyle.Font = new Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold);
                dgvyusuan.Rows[0].DefaultCellStyle.BackColor = Color.Yellow;
            }
            catch { }
        }

        private System.Collections.Generic.List<int> oldwidth = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> oldheight = new System.Collections.Generic.List<int>();


        bool showmore = true;
        /// <summary>
        /// Toggles the yigong, rengong, jixie and sun columns between hidden and shown, and swaps
        /// the menu item's text to match the new state.
        /// </summary>
        private void 显示基价详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showmore == true)
            {
                showmore = false;
                显示基价详细ToolStripMenuItem.Text = ba.mn("昸砿嗾䷴迤篇");
                yigong.Visible = false;
                rengong.Visible = false;
                jixie.Visible = false;
                sun.Visible = false;
            }
            else
            {
                showmore = true;
                显示基价详细ToolStripMenuItem.Text = ba.mn("隖蓊嗾䷴迤篇");
                yigong.Visible = true;
                rengong.Visible = true;
                jixie.Visible = true;
                sun.Visible = true;
            }
        }
        /// <summary>
        /// Fills textBoxX9 from one cell. It builds textBoxX14 from another cell, minus its first
        /// character, followed by a third cell. Each part has its own try, so a null cell or a
        /// header click (RowIndex -1) just leaves that part out.
        /// </summary>
        private void dgvyusuan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                textBoxX9.Text = dgvyusuan.Rows[e.RowIndex].Cells[ba.mn("aŪɢͯѤ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch { }
            textBoxX14.Text = null;

            try
            {
                textBoxX14.Text = dgvyusuan.Rows[e.RowIndex].Cells[ba.mn("eŲ")].Value.ToString().TrimEnd(new char[0]);
                textBoxX14.Text = textBoxX14.Text.Remove(0, 1);
            }
            catch { }
            try
            {
                textBoxX14.Text += ba.mn("") + dgvyusuan.Rows[e.RowIndex].Cells[ba.mn("qŬ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch { }

            // On marker rows, clicks in columns 16 or 17 open AddShiGong modally with the cell
            // text. The text box content is written back after the dialog closes, whichever way it
            // was closed.
            if (e.ColumnIndex == 16 || e.ColumnIndex == 17)
            {
                string s = ba.mn("");
                try
                {
                    s = dgvyusuan.Rows[e.RowIndex].Cells[ba.mn("aőɭͫѵ")].Value.ToString().TrimEnd(new char[0]);
                }
                catch { }
                if (s == ba.mn("吊誠") || s == ba.mn("對誠"))
                {
                    int i = e.RowIndex;
                    AddShiGong ss = new AddShiGong(true);
                    try
                    {
                        ss.textBoxX1.Text = dgvyusuan.Rows[i].Cells[ba.mn("")].Value.ToString();
                    }
                    catch { }
                    ss.integerInput1.Visible = false;
                    ss.labelX2.Visible = false;
                    ss.ShowDialog();
                    dgvyusuan.Rows[i].Cells[ba.mn("")].Value = ss.textBoxX1.Text;
                }
            }
        }
        /// <summary>
        /// installprint runs first, and the grid that is printed belongs to printy, not this form's
        /// dgvyusuan.
        /// </summary>
        public void print()
        {
            installprint();
            PrintDataGrid.PrintDGVnew.Print_DataGridView(printy.dgvyusuan, GalnoRa.UserInfo.ProjName2 + ba.mn("粹觃孒騔鲇纕䡧"), true, true, true, true, ba.mn("粹觃孒騔鲇纕䡧"));
        }
        private void dgvyusuan_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dgvyusuan_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvyusuan_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Inserts after the anchor row, or after the last row when iRows is -1. The row is added
        /// only if the modal gsMu2 dialog was not cancelled and its t text is non-empty. For
        /// example, with iRows 3 the row goes to index 4 and iRows becomes 4.
        /// </summary>
        private void 添加子区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = iRows;
            if (i == -1) { i = dgvyusuan.Rows.Count - 1; }
            if (i == -1) { i = 0; }
            gsMu2 gs = new gsMu2();
            gs.ShowDialog();
            if (gs.iscanel) return;
            if (string.IsNullOrEmpty(gs.t.Text)) return;
            dgvyusuan.Rows.Insert(i + 1, 1);
            int j = i + 1;
            dgvyusuan.Rows[j].Cells[ba.mn("")].Value = gs.t.Text;
            dgvyusuan.Rows[j].Cells[ba.mn("aŊɢͯѤ")].Value = gs.n.Text;
            dgvyusuan.Rows[j].Cells[ba.mn("aőɭͫѵ")].Value = ba.mn("對誠");
            install();
            cal();
            iRows = j;
        }

        /// <summary>
        /// Needs source to have been filled by 移动子区域ToolStripMenuItem_Click or
        /// 剪切ToolStripMenuItem_Click, otherwise source.Length throws. It inserts that many blank
        /// rows after iRows and copies every cell except column 0 from the captured rows, taking
        /// them in reverse array order.
        /// </summary>
        private void 移动母区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = iRows + 1;
            dgvyusuan.Rows.Insert(i, source.Length);
            for (int ii = source.Length - 1; ii >= 0; ii--)
            {
                for (int i1 = 0; i1 < source[ii].Cells.Count; i1++)
                {
                    if (i1 != 0)
                        dgvyusuan.Rows[i].Cells[i1].Value = source[ii].Cells[i1].Value;
                    else
                    {
                        dgvyusuan.Rows[i].Cells[i1].Value = ba.mn("");
                    }
                }

                i++;
            }
            install();
            cal();

        }

        /// <summary>
        /// Captures the selected rows without removing them, so a later insert duplicates their
        /// values.
        /// </summary>
        private void 移动子区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            source = null;
            source = new DataGridViewRow[this.dgvyusuan.SelectedRows.Count];
            this.dgvyusuan.SelectedRows.CopyTo(source, 0);
            iszantie = true;
        }
        /// <summary>
        /// Captures the selected rows and then removes them from the grid. The row objects stay in
        /// source, so 移动母区域ToolStripMenuItem_Click can still read their cell values.
        /// </summary>
        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            source = null;
            source = new DataGridViewRow[this.dgvyusuan.SelectedRows.Count];
            this.dgvyusuan.SelectedRows.CopyTo(source, 0);
            for (int i = 0; i < source.Length; i++)
            {
                this.dgvyusuan.Rows.Remove(source[i]);
            }
            iszantie = false;
        }
        /// <summary>
        /// Grows by one string for each deleted row that had a non-empty value in the id cell.
        /// Nothing in this code clears it.
        /// </summary>
        System.Collections.Generic.List<string> del = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Refuses to delete when the anchor is row 0 or 1, or when the anchor row carries the same
        /// marker value as the header row. After confirmation it deletes every selected row, not
        /// only the anchor row.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows <= 1) return;
            string s = ba.mn("");
            try
            {
                s = dgvyusuan.Rows[iRows].Cells[ba.mn("aőɭͫѵ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch { }
            if (s == ba.mn("怹誠")) return;
            DialogResult dr = MessageBox.Show(ba.mn("硤媓倨镣鐏废炀轏尕\uF61E"), ba.mn("揓砸ȡ"), MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                if (!isshg)
                    buttonX10.Enabled = true;
                // Walks the selection backwards because SelectedRows shrinks as each row is
                // removed.
                for (int i = this.dgvyusuan.SelectedRows.Count - 1; i >= 0; i--)
                {
                    string s2 = ba.mn("");
                    try
                    {
                        s2 = this.dgvyusuan.SelectedRows[i].Cells[ba.mn("kť")].Value.ToString();
                    }
                    catch { }
                    if (!string.IsNullOrEmpty(s2))
                    {
                        del.Add(ba.mn("") + this.dgvyusuan.SelectedRows[i].Cells[ba.mn("kť")].Value + ba.mn("&"));
                        this.dgvyusuan.Rows.Remove(this.dgvyusuan.SelectedRows[i]);
                    }
                    else
                    {
                        this.dgvyusuan.Rows.Remove(this.dgvyusuan.SelectedRows[i]);

                    }

                }
                install();
                cal();
                buttonX10.Enabled = true;
            }

        }

        /// <summary>
        /// Ignores columns 0 to 2. In column 12, a value that cannot be converted to a number is
        /// replaced with 0. Writing that 0 raises this event again, and that second pass converts
        /// cleanly.
        /// </summary>
        private void dgvyusuan_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 3)
            {
                if (e.ColumnIndex == 12)
                {
                    try
                    {
                        double d1 = Convert.ToDouble(dgvyusuan.Rows[e.RowIndex].Cells[12].Value);
                        try
                        {
                            Convert.ToDouble(dgvyusuan.Rows[e.RowIndex].Cells[12].Value);
                        }
                        catch
                        {
                            dgvyusuan.Rows[e.RowIndex].Cells[12].Value = d1;
                            return;
                        }
                    }
                    catch
                    {
                        try
                        {
                            dgvyusuan.Rows[e.RowIndex].Cells[12].Value = 0d;
                        }
                        catch { }
                    }
                }
                if (!isshg)
                    xiugai = true;
                if (!isshg)
                    buttonX10.Enabled = true;
                // Edits in columns 6 to 12 trigger cal.
                if (e.ColumnIndex >= 6 && e.ColumnIndex <= 12)
                {
                    string ss = ba.mn("");
                    try
                    {
                        ss = dgvyusuan.Rows[e.RowIndex].Cells[ba.mn("aőɭͫѵ")].Value.ToString().TrimEnd(new char[0]);
                    }
                    catch { }
                    if (ss != ba.mn("對誠") || ss != ba.mn("怹誠"))
                        cal();
                }

            }

        }
        private System.Windows.Forms.RichTextBox temprtb = new System.Windows.Forms.RichTextBox();
        private bool showmore2 = true;
        private bool showjia = true;
        private bool showjia2 = true;
        private int iRows2 = -1;
        private System.Collections.Generic.List<int> oldwidth2 = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> oldheight2 = new System.Collections.Generic.List<int>();
        private Form2 f = new Form2();


    }
}
