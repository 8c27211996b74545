/*
 * Keeps a grid of numeric records and a set of numeric input controls in step, and writes the grid
 * back through smDb. A mouse press on a grid row copies that row's cells into the inputs by
 * matching each control's Name to a column. Editing an input writes the value back into the
 * selected row and recomputes the derived inputs from the current values. The shared fields iRows
 * and isjiazai link these handlers: iRows picks the row being edited, and isjiazai stops the edit
 * handlers while the row is being loaded. The button handler saves every row with one statement
 * each, then runs one more statement keyed by bid.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    public partial class showhs3 : GalnoRa.WinForm
    {
        #region 工序1
        /// <summary>
        /// Runs only after the user answers Yes. Each row is saved on its own, so one row's
        /// statement is already sent before the next row is read. On return buttonX2 is disabled,
        /// which blocks a second save from this form.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(ba.mn("俎婊嘟弖䨂藳吭酨牱鳾\uF505壢賺惽岥洒忭琻\uED00"), ba.mn("插砻"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Visits every grid row, including the last index Rows.Count - 1. When the grid
                // has no rows the loop body never runs, but the final statement keyed by bid still
                // runs.
                for (int i = 0; i <= data1.Rows.Count - 1; i++)
                {

                    // Each of the 31 values starts as the ba.mn result, so a cell that cannot be
                    // read keeps that value instead of stopping the save.
                    string scdm1 = ba.mn(""); string scdm2 = ba.mn(""); string scdm3 = ba.mn(""); string scdm4 = ba.mn(""); string scdm5 = ba.mn(""); string scdm6 = ba.mn(""); string scdm7 = ba.mn(""); string scdm8 = ba.mn(""); string scdm9 = ba.mn("");
                    string scdm21 = ba.mn(""); string scdm22 = ba.mn(""); string scdm23 = ba.mn(""); string scdm24 = ba.mn(""); string scdm25 = ba.mn(""); string scdm26 = ba.mn(""); string scdm27 = ba.mn(""); string scdm28 = ba.mn(""); string scdm29 = ba.mn(""); string scdm30 = ba.mn(""); string scdm31 = ba.mn("");
                    string scdm32 = ba.mn(""); string scdm33 = ba.mn(""); string scdm34 = ba.mn(""); string scdm35 = ba.mn(""); string scdm36 = ba.mn(""); string scdm37 = ba.mn(""); string scdm38 = ba.mn(""); string scdm39 = ba.mn(""); string scdm40 = ba.mn(""); string scdm41 = ba.mn("");
                    string scdm96 = ba.mn("");

                    // When a cell value is null, ToString throws and the empty catch keeps the
                    // initial value. The same happens when the column name is not in the grid.
                    // Each single quote is doubled so the text can sit inside a quoted SQL
                    // literal; for example O'Neil becomes O''Neil.
                    try { scdm96 = data1.Rows[i].Cells[ba.mn("kť")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm1 = data1.Rows[i].Cells[ba.mn("dűȰ")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm2 = data1.Rows[i].Cells[ba.mn("dűȳ")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm3 = data1.Rows[i].Cells[ba.mn("dűȲ")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm4 = data1.Rows[i].Cells[ba.mn("dűȵ")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm5 = data1.Rows[i].Cells[ba.mn("dűȴ")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm6 = data1.Rows[i].Cells[ba.mn("dűȷ")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm7 = data1.Rows[i].Cells[ba.mn("dűȶ")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm8 = data1.Rows[i].Cells[ba.mn("dűȹ")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm9 = data1.Rows[i].Cells[ba.mn("dűȸ")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    // The second block reads columns into scdm21 through scdm41, in the same
                    // pattern as the first nine reads.
                    try { scdm21 = data1.Rows[i].Cells[ba.mn("cŰȳ̱")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm22 = data1.Rows[i].Cells[ba.mn("cŰȳ̰")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm23 = data1.Rows[i].Cells[ba.mn("cŰȳ̳")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm24 = data1.Rows[i].Cells[ba.mn("cŰȳ̲")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm25 = data1.Rows[i].Cells[ba.mn("cŰȳ̵")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm26 = data1.Rows[i].Cells[ba.mn("cŰȳ̴")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm27 = data1.Rows[i].Cells[ba.mn("cŰȳ̷")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm28 = data1.Rows[i].Cells[ba.mn("cŰȳ̶")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm29 = data1.Rows[i].Cells[ba.mn("cŰȳ̹")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm30 = data1.Rows[i].Cells[ba.mn("cŰȳ̸")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm31 = data1.Rows[i].Cells[ba.mn("cŰȰ̱")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm32 = data1.Rows[i].Cells[ba.mn("cŰȰ̰")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm33 = data1.Rows[i].Cells[ba.mn("cŰȰ̳")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm34 = data1.Rows[i].Cells[ba.mn("cŰȰ̲")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm35 = data1.Rows[i].Cells[ba.mn("cŰȰ̵")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm36 = data1.Rows[i].Cells[ba.mn("cŰȰ̴")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm37 = data1.Rows[i].Cells[ba.mn("cŰȰ̷")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm38 = data1.Rows[i].Cells[ba.mn("cŰȰ̶")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm39 = data1.Rows[i].Cells[ba.mn("cŰȰ̹")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm40 = data1.Rows[i].Cells[ba.mn("cŰȰ̸")].Value.ToString().Replace("'", "''"); }
                    catch { }
                    try { scdm41 = data1.Rows[i].Cells[ba.mn("cŰȱ̱")].Value.ToString().Replace("'", "''"); }
                    catch { }

                    // Builds one statement per row by placing ba.mn fragments between the cell
                    // values. The values go in a fixed order: scdm1 to scdm9, then scdm21 to
                    // scdm41, and scdm96 last. Changing that order changes which value lands in
                    // which place of the statement.
                    string sql = ba.mn("") + scdm1 + ba.mn("") + scdm2 + ba.mn("") + scdm3 + ba.mn("") + scdm4 + ba.mn("") + scdm5 + ba.mn("") + scdm6 + ba.mn("") + scdm7 + ba.mn("") + scdm8 + ba.mn("") + scdm9 + ba.mn("") + scdm21 + ba.mn("") + scdm22 + ba.mn("") + scdm23 + ba.mn("") + scdm24 + ba.mn("") + scdm25 + ba.mn("") + scdm26 + ba.mn("") + scdm27 + ba.mn("") + scdm28 + ba.mn("") + scdm29 + ba.mn("") + scdm30 + ba.mn("") + scdm31 + ba.mn("") + scdm32 + ba.mn("") + scdm33 + ba.mn("") + scdm34 + ba.mn("") + scdm35 + ba.mn("") + scdm36 + ba.mn("") + scdm37 + ba.mn("") + scdm38 + ba.mn("") + scdm39 + ba.mn("") + scdm40 + ba.mn("") + scdm41 + ba.mn("") + scdm96 + ba.mn("&");

                    // Runs inside the row loop, so a grid of five rows sends five statements
                    // before the final one.
                    smDb.ExecuteSql(sql);
                }



                // Runs once after all the rows, with bid concatenated into the statement. Load's
                // check against the ba.mn("0") value decides whether buttonX2 starts enabled.
                smDb.ExecuteSql(ba.mn("") + bid + ba.mn("&"));
                buttonX2.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Sets permissions, fills the default text, checks the stored state for bid and finally
        /// calls ins(). The order matters: buttonX2 may already be disabled by the level check
        /// before the query result is looked at.
        /// </summary>
        private void showhs3_Load(object sender, EventArgs e)
        {
            // When UserInfo.Level does not contain the ba.mn string, all three buttons and the
            // add, edit and delete menu items are disabled.
            if (UserInfo.Level.IndexOf(ba.mn("")) == -1)
            {
                buttonX1.Enabled = false;
                buttonX2.Enabled = false;
                buttonX3.Enabled = false;
                 添加ToolStripMenuItem.Enabled = false;
                  修改ToolStripMenuItem.Enabled = false;
                   删除ToolStripMenuItem.Enabled = false;
            }
            // yz compares textBoxX3.Text with its own ba.mn value, so this default and that value
            // together decide whether an edit is allowed before a row is picked.
            textBoxX3.Text = ba.mn("穿铰攩錋徛");
            // The result can be null. In that case buttonX2 keeps the state set by the level
            // check.
            object obj = smDb.GetSingle(ba.mn("") + bid + ba.mn("&"));
            if (obj != null)
            {
                // TrimEnd strips trailing whitespace, so a padded fixed-width value still matches
                // the ba.mn("0") comparison. For example, "0  " compares like "0".
                string topFirstStr = obj.ToString().TrimEnd();
                if (topFirstStr == ba.mn("0"))
                {
                    buttonX2.Enabled = false;
                }
                
            }
            ins();
        }

        /// <summary>
        /// Copies the pressed row into the inputs. It also records the row in iRows, which every
        /// edit handler later uses as its write target.
        /// </summary>
        private void data1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The header row gives -1. yz treats iRows == -1 as "no row selected" and cancels
            // edits.
            iRows = e.RowIndex;
            // Setting gs.Value below raises the ValueChanged handlers. With isjiazai true, yz
            // makes them return at once, so loading a row neither writes back into the grid nor
            // recomputes.
            isjiazai = true;
            // Only the form's direct child controls are visited. Inputs placed inside panels or
            // other containers are not loaded here.
            for (int i2 = 0; i2 < this.Controls.Count; i2++)
            {
                try
                {
                    // A control that is not a DoubleInput fails this cast, and the outer catch
                    // skips it. This way the loop touches only numeric inputs.
                    DevComponents.Editors.DoubleInput gs = (DevComponents.Editors.DoubleInput)this.Controls[i2];

                    try { gs.Value = Convert.ToDouble(data1.Rows[iRows].Cells[gs.Name].Value); }
                    catch { gs.Value = 0; }
                }
                catch { }
            }
            // Loads textBoxX3 from the row. A null cell leaves the previous text in place.
            try { textBoxX3.Text  =data1.Rows[e.RowIndex].Cells[ba.mn("jŢɯͤ")].Value.ToString(); }
            catch { }

            // Turned off only after all inputs are filled, so later user edits go through yz's
            // other checks.
            isjiazai = false;
        }

        /// <summary>
        /// Returns true when an edit must be ignored, and every gs handler returns at once on true.
        /// The checks run in order: row loading in progress, empty grid, textBoxX3 still equal to
        /// its ba.mn value, and no row selected. Only the last three show a message box.
        /// </summary>
        private bool yz()
        {
            // Checked first and silent, so the many ValueChanged events raised while a row is
            // loaded show no message boxes.
            if (isjiazai == true)
            {
                return true;
            }
            // With an empty grid any Rows[iRows] access would fail, so the edit is stopped here.
            if (data1.Rows.Count == 0)
            {
                MessageBox.Show(ba.mn("读偃婡劐昞廻坣絿鷰圀噂\uF400"));
                return true;
            }
            if (textBoxX3.Text == ba.mn("穼铱攮錊徘切"))
            {
                MessageBox.Show(ba.mn("诱鄌妞祹釶切"));
                return true;
            }
            // iRows is -1 when a header was pressed or when no row has been picked yet.
            if (iRows == -1)
            {
                MessageBox.Show(ba.mn("诱鄌妞祹釶切"));
                return true;
            }
            // Only this path lets a handler write into data1.Rows[iRows].
            return false;
        }
        /// <summary>
        /// Writes gs1 into the selected row, then recomputes every derived value that uses gs1.
        /// Each formula sits in its own try, so one failed assignment does not stop the ones after
        /// it.
        /// </summary>
        private void gs1_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            // The cell is found by gs1's Name, the same mapping the row load uses. When the
            // assignment fails, the catch writes DBNull into that cell instead.
            try { data1.Rows[iRows].Cells[gs1.Name].Value = gs1.Value; }
            catch { data1.Rows[iRows].Cells[gs1.Name].Value = DBNull.Value; }


            // gs19 = (gs1 + gs2) * 2. For example, gs1 = 3 and gs2 = 2 give 10.
            try{gs19.Value = (gs1.Value + gs2.Value) * 2;}catch{}
            try
            {
                // gs20 takes the gs19 value and subtracts gs7*gs8 and gs10*gs11. With gs1 = 3, gs2
                // = 2, gs7 = 1, gs8 = 2, gs10 = 1 and gs11 = 1: 10 - 2 - 1 = 7. Only the gs1, gs2,
                // gs7, gs8, gs10 and gs11 handlers refresh it.
                gs20.Value = (gs1.Value + gs2.Value) * 2 - gs7.Value * gs8.Value - gs10.Value * gs11.Value;
            }
            catch { }

            // gs22 = gs1 * gs2, so 3 and 2 give 6. gs25 below repeats the same product.
            try { gs22.Value = gs1.Value * gs2.Value; }
            catch { }

            try
            {
                // gs23 = (gs1 + gs2) * 2 * gs3. With the sums above and gs3 = 2.5, the result is
                // 10 * 2.5 = 25.
                gs23.Value = (gs1.Value + gs2.Value) * 2 * gs3.Value;
            }
            catch { }
            try
            {
                // gs24 starts from the gs23 amount and subtracts six terms: gs4*gs5*gs6,
                // gs7*gs8*gs9, gs10*gs11, gs12, gs13*gs14*gs15 and gs16*gs17*gs18. For example, 25
                // - (1*1*2) - (1*2*1) - (1*1) - 0.5 - 0 - 0 = 19.5. This formula is copied into
                // each handler below, so a change must be made in every copy.
                gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);
            }
            catch { }
            try
            {
                gs25.Value = gs1.Value * gs2.Value;
            }
            catch { }



        }
        /// <summary>
        /// Same steps as the gs1 handler, because gs2 feeds the same derived values gs19, gs20,
        /// gs22, gs23, gs24 and gs25.
        /// </summary>
        private void gs2_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs2.Name].Value = gs2.Value; }
            catch { data1.Rows[iRows].Cells[gs2.Name].Value = DBNull.Value; }
           

            // Uses the same sum as the gs1 handler, so both inputs keep gs19 at (gs1 + gs2) * 2.
            try{gs19.Value = (gs1.Value + gs2.Value) * 2;}catch{}
            try
            {
                gs20.Value = (gs1.Value + gs2.Value) * 2 - gs7.Value * gs8.Value - gs10.Value * gs11.Value;
            }
            catch { }


            try { gs22.Value = gs1.Value * gs2.Value; }
            catch { }

            try
            {
                gs23.Value = (gs1.Value + gs2.Value) * 2 * gs3.Value;
            }
            catch { }
            try
            {
                gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);
            }
            catch { }

            try
            {
                gs25.Value =  gs1.Value * gs2.Value;
            }
            catch { }

        }
        /// <summary>
        /// gs3 changes only the values it multiplies, gs23 and gs24. gs19 is recomputed as well,
        /// though its formula does not use gs3.
        /// </summary>
        private void gs3_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs3.Name].Value = gs3.Value; }
            catch { data1.Rows[iRows].Cells[gs3.Name].Value = DBNull.Value; }
            

            try{gs19.Value = (gs1.Value + gs2.Value) * 2;}catch{}
            try
            {
                gs23.Value = (gs1.Value + gs2.Value) * 2 * gs3.Value;
            }
            catch { }
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{  }
            
        }
        /// <summary>
        /// gs4, gs5 and gs6 appear only in gs24's first subtracted product, so their handlers
        /// recompute gs24 alone.
        /// </summary>
        private void gs4_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs4.Name].Value = gs4.Value; }
            catch { data1.Rows[iRows].Cells[gs4.Name].Value = DBNull.Value; }
            
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
        }
        private void gs5_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs5.Name].Value = gs5.Value; }
            catch { data1.Rows[iRows].Cells[gs5.Name].Value = DBNull.Value; }
            
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
           
        }
        private void gs6_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs6.Name].Value = gs6.Value; }
            catch { data1.Rows[iRows].Cells[gs6.Name].Value = DBNull.Value; }
            
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
        }
        /// <summary>
        /// gs7 appears in both gs20 and gs24. The gs8, gs10 and gs11 handlers below follow the same
        /// pattern.
        /// </summary>
        private void gs7_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs7.Name].Value = gs7.Value; }
            catch { data1.Rows[iRows].Cells[gs7.Name].Value = DBNull.Value; }

            try
            {
                // Same formula as in the gs1 handler. With gs7 raised from 1 to 3 and the other
                // values as before, gs20 becomes 10 - 6 - 1 = 3.
                gs20.Value = (gs1.Value + gs2.Value) * 2 - gs7.Value * gs8.Value - gs10.Value * gs11.Value;
            }
            catch { }
           
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{  }
            
        }
        private void gs8_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs8.Name].Value = gs8.Value; }
            catch { data1.Rows[iRows].Cells[gs8.Name].Value = DBNull.Value; }

            try
            {
                gs20.Value = (gs1.Value + gs2.Value) * 2 - gs7.Value * gs8.Value - gs10.Value * gs11.Value;
            }
            catch { }
           
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{  }
            
        }
        private void gs9_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs9.Name].Value = gs9.Value; }
            catch { data1.Rows[iRows].Cells[gs9.Name].Value = DBNull.Value; }
            
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
        }
        private void gs10_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs10.Name].Value = gs10.Value; }
            catch { data1.Rows[iRows].Cells[gs10.Name].Value = DBNull.Value; }

            try
            {
                gs20.Value = (gs1.Value + gs2.Value) * 2 - gs7.Value * gs8.Value - gs10.Value * gs11.Value;
            }
            catch { }
          
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
        }
        private void gs11_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs11.Name].Value = gs11.Value; }
            catch { data1.Rows[iRows].Cells[gs11.Name].Value = DBNull.Value; }

            try
            {
                gs20.Value = (gs1.Value + gs2.Value) * 2 - gs7.Value * gs8.Value - gs10.Value * gs11.Value;
            }
            catch { }
            
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
        }
        private void gs12_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs12.Name].Value = gs12.Value; }
            catch { data1.Rows[iRows].Cells[gs12.Name].Value = DBNull.Value; }

            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
        }
        /// <summary>
        /// gs13, gs14 and gs15 also feed gs21, which holds their product on its own.
        /// </summary>
        private void gs13_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs13.Name].Value = gs13.Value; }
            catch { data1.Rows[iRows].Cells[gs13.Name].Value = DBNull.Value; }

            try
            {
                // gs21 equals the term that gs24 subtracts, so gs24 = gs23 minus gs21 minus the
                // other terms. For example, 2 * 1.5 * 4 gives 12.
                gs21.Value = gs13.Value * gs14.Value * gs15.Value;
            }
            catch { }

            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
        }
        private void gs14_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs14.Name].Value = gs14.Value; }
            catch { data1.Rows[iRows].Cells[gs14.Name].Value = DBNull.Value; }

            try
            {
                gs21.Value = gs13.Value * gs14.Value * gs15.Value;
            }
            catch { }

            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
        }
        private void gs15_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs15.Name].Value = gs15.Value; }
            catch { data1.Rows[iRows].Cells[gs15.Name].Value = DBNull.Value; }

            try
            {
                gs21.Value = gs13.Value * gs14.Value * gs15.Value;
            }
            catch { }
            
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
        }
        /// <summary>
        /// gs16 and gs17 also refresh gs26. Here gs24 is recomputed before gs26, but neither
        /// formula reads the other, so the order does not change the results.
        /// </summary>
        private void gs16_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs16.Name].Value = gs16.Value; }
            catch { data1.Rows[iRows].Cells[gs16.Name].Value = DBNull.Value; }
            
            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            
            try
            {
                // gs26 = gs16 * gs17 * gs18, the last term that gs24 subtracts. For example, 1 * 2
                // * 3 gives 6.
                gs26.Value = gs16.Value * gs17.Value * gs18.Value;
            }
            catch { }
        }
        /// <summary>
        /// Same steps as the gs16 handler. gs17 is the middle factor of gs26 and of gs24's last
        /// subtracted term.
        /// </summary>
        private void gs17_ValueChanged(object sender, EventArgs e)
        {
            if (yz() == true) { return; }
            try { data1.Rows[iRows].Cells[gs17.Name].Value = gs17.Value; }
            catch { data1.Rows[iRows].Cells[gs17.Name].Value = DBNull.Value; }
            

            try{gs24.Value = ((gs1.Value + gs2.Value) * 2 * gs3.Value) - (gs4.Value * gs5.Value * gs6.Value) - (gs7.Value * gs8.Value * gs9.Value) - (gs10.Value * gs11.Value) - (gs12.Value) - (gs13.Value * gs14.Value * gs15.Value) - (gs16.Value * gs17.Value * gs18.Value);}catch{ }
            try
            {
                gs26.Value = gs16.Value * gs17.Value * gs18.Value;
            }
            catch { }
        }
    }
}
