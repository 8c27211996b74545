/*
 * Loads and edits three grids of records tied to the current hid, and builds the command text that
 * saves the gift and special entries. Clicking a tab-page control starts backgroundWorker2 with a
 * key ("sgt", "msg" or "msgfav"). The worker fills the matching DataTable from a stored procedure
 * keyed on hid, and the completion handler rebinds all three tables. While a Showgift dialog is
 * open, timer1 re-queries the grid named by stb. Cell edits stamp hid into the k_ID cell of newly
 * filled rows, and the delete menu removes the row whose index the last cell click stored in
 * iRows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace dranoVia
{
    public partial class cail : GalnoRa.WinForm
    {
 
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. Null passes through as null.
        /// </summary>
        private static string Lit(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the gift procedure call as text, or null when the input is incomplete, so a
        /// caller can tell there is nothing to send. The gift text must be non-blank, both date
        /// controls must have non-null Text, and their Values must differ. add2up[3] picks the
        /// update procedure, which takes id twice; otherwise the add procedure takes it once.
        /// </summary>
        string sgift(string id)
        {

            if (hsgift.Text.Trim() != "")
            {
                if (this.hsgiftst.Text != null)
                {
                    if (this.hmgiftet.Text != null)
                    {
                        if (this.hsgiftst.Value != this.hmgiftet.Value)
                        {
                            if (add2up[3] == true)
                            {
                                // The date Values are concatenated through their default string
                                // form, so their format follows the current culture; only the text
                                // fields go through Lit.
                                return ("[dbo].[addgift_update] '" + Lit(hsgift.Text) + "','" + hsgiftst.Value + "','" + hmgiftet.Value + "','" + Lit(hsgiftr.Text) + "','" + Lit(id) + "','" + Lit(id) + "'");
                            }
                            else
                            {
                                return ("[dbo].[addgift] '" + Lit(hsgift.Text) + "','" + hsgiftst.Value + "','" + hmgiftet.Value + "','" + Lit(hsgiftr.Text) + "','" + Lit(id) + "'");
                            }

                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Builds the m_secret call text, or null when any check fails. For example, a zero in
        /// doubleInput4 or hmtsp, or equal start and end Values, returns null.
        /// </summary>
        string mso(string id)
        {
            if (this.hmt.Text.Trim() != "")
            {
                if (this.hmtst.Text != null)
                {
                    if (this.hmtet.Text != null)
                    {
                        if (doubleInput4.Value != 0)
                        {
                            if (this.hmtsp.Value != 0)
                            {
                                if (this.hmtst.Value != this.hmtet.Value)
                                {
                                    // The update form passes hid, trims hmt, and has no id
                                    // argument. The add form puts id first and passes hmt
                                    // untrimmed.
                                    if (add2up[4] == true)
                                    {
                                        return ("[dbo].[m_secret_update] '" + Lit(hmt.Text.Trim()) + "','" + hmtst.Value + "','" + hmtet.Value + "','" + hmtsp.Value + "','" + doubleInput4.Value + "','" + Lit(richTextBox4.Text) + "','" + Lit(Convert.ToString(hid)) + "'"); ;
                                    }
                                    else
                                    {
                                        return ("[dbo].[m_secret] '" + Lit(id) + "','" + Lit(hmt.Text) + "','" + hmtst.Value + "','" + hmtet.Value + "','" + hmtsp.Value + "','" + doubleInput4.Value + "','" + Lit(richTextBox4.Text) + "'");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        

   

        /// <summary>
        /// Loads the grid for this tab once. gm is set only after the worker actually starts, so a
        /// click while the worker is busy changes nothing and a later click tries again.
        /// </summary>
        private void sm_mgift_Click(object sender, EventArgs e)
        {
            if (hid!= null)
            {
                if (gm == false)
                {
                    if (backgroundWorker2.IsBusy==false)
                    {
                        // Clearing first means the worker's Merge fills an empty table instead of
                        // adding to old rows.
                        Dt_Dvmgift.Clear();
                        backgroundWorker2.RunWorkerAsync("msg");
                        gm = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same one-time load as the other tab handlers, guarded by fav. Here the flag is set
        /// before the start, which has the same effect because both steps run on the UI thread.
        /// </summary>
        private void sm_sFav_Click(object sender, EventArgs e)
        {
            if (hid != null)
            {
                if ( fav == false)
                {
                    if (backgroundWorker2.IsBusy==false)
                    {
                        this.fav = true;
                        Dt_DvsFav.Clear();
                        backgroundWorker2.RunWorkerAsync("msgfav");
                    }
                }
            }
        }

        private void sm_sFav_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// One-time load of the gift table, guarded by gs and skipped while the worker is busy.
        /// </summary>
        private void sm_Dvsgift_Click(object sender, EventArgs e)
        {
            if (hid != null)
            {
                if (gs == false)
                {
                    if (backgroundWorker2.IsBusy == false)
                    {
                        Dt_Dvsgt.Clear();
                        backgroundWorker2.RunWorkerAsync("sgt");
                        gs = true;
                    }
                }
            }
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// While the left button is held, moves the panel to the screen cursor position shifted by
        /// the offset taken at mouse-down, plus 35 more pixels down.
        /// </summary>
        private void groupPanel4_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y + 35);
                groupPanel4.Location = mousePos;
            }
        }

        /// <summary>
        /// Stores the drag offset as the negated click point inside the panel, less the frame
        /// border and caption height. For example, a click at (10,5) with a 4x4 border and a 23
        /// caption gives (-14,-32); MouseMove then adds 35, for a net vertical shift of +3.
        /// </summary>
        private void groupPanel4_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                int xOffset;
                int yOffset;

                xOffset = -e.X;
                yOffset = -e.Y;

                xOffset -= SystemInformation.FrameBorderSize.Width;
                yOffset -= SystemInformation.CaptionHeight +
                    SystemInformation.FrameBorderSize.Height;
                mouseOffset = new Point(xOffset, yOffset);

                isMouseDown = true;
            }
        }

        private void groupPanel4_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }

        private void labelX39_TextChanged(object sender, EventArgs e)
        {
            labelX40.Text = labelX39.Text;
        }

        /// <summary>
        /// Reads each cell in its own try, so a null Value or a missing column yields "". Once
        /// giftName and show_name both have text while k_ID is still empty, the row is tied to the
        /// current hid. A filled k_ID is never overwritten.
        /// </summary>
        private void sm_DvsFav_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string hid_m = "";
            try
            {
                hid_m = sm_DvsFav.Rows[e.RowIndex].Cells["k_ID"].Value.ToString();
            }
            catch { }
            string av_gift_m = "";
            try
            {
                av_gift_m = sm_DvsFav.Rows[e.RowIndex].Cells["giftName"].Value.ToString() ;
            }
            catch { }
            string show_name_m = "";
            try
            {
                show_name_m = sm_DvsFav.Rows[e.RowIndex].Cells["show_name"].Value.ToString();
            }
            catch { }
            if (hid_m == ""&&av_gift_m != ""&&show_name_m != "")
            {

                this.sm_DvsFav.Rows[e.RowIndex].Cells["k_ID"].Value = hid ;
            }
        }

        /// <summary>
        /// Stamps hid into k_ID as soon as ws_specialprice has text. Unlike the other two grids, no
        /// name cell is needed here.
        /// </summary>
        private void sm_Dvmgift_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string hid_m = "";
            try
            {
                hid_m = sm_Dvmgift.Rows[e.RowIndex].Cells["k_ID"].Value.ToString();
            }
            catch { }
            try
            {
                sm_Dvmgift.Rows[e.RowIndex].Cells["giftName"].Value.ToString();
            }
            catch { }
            string ws_specialprice = "";
            try
            {
                ws_specialprice = this.sm_Dvmgift.Rows[e.RowIndex].Cells["ws_specialprice"].Value.ToString() ;
            }
            catch { }
            if (hid_m == "" && ws_specialprice != "")
            {
             
                this.sm_Dvmgift.Rows[e.RowIndex].Cells["k_ID"].Value = hid ;
            }
        }

        /// <summary>
        /// Same rule as the favourites grid, but the name column here is av_gift: the row gets hid
        /// once av_gift and show_name both have text and k_ID is empty.
        /// </summary>
        private void sm_Dvmgt_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string hid_m = "";
            try
            {
                hid_m = sm_Dvmgt.Rows[e.RowIndex].Cells["k_ID"].Value.ToString() ;    
            }
            catch { }
            string av_gift_m = "";
            try
            {
                av_gift_m = sm_Dvmgt.Rows[e.RowIndex].Cells["av_gift"].Value.ToString() ;
            }
            catch { }
            string show_name_m = "";
            try
            {
                show_name_m = sm_Dvmgt.Rows[e.RowIndex].Cells["show_name"].Value.ToString() ;
            }
            catch { }
            if (hid_m == ""&&av_gift_m != ""&&show_name_m!="")
            {

                this.sm_Dvmgt.Rows[e.RowIndex].Cells["k_ID"].Value = hid ;
            }
        }

        /// <summary>
        /// The timer runs while ShowDialog blocks, because a modal dialog still pumps the form's
        /// messages. stb = "msg" makes each tick refresh the activity table until the dialog
        /// closes.
        /// </summary>
        private void buttonX4_Click_1(object sender, EventArgs e)
        {
            timer1.Start();
            stb = "msg";
            Showgift show = new Showgift(2, hid);
            show.ShowDialog();
            timer1.Stop();
        }

        /// <summary>
        /// Same pattern as buttonX4, but with key "sgt" and mode 1, so ticks refresh the gift table
        /// instead.
        /// </summary>
        private void buttonX5_Click_2(object sender, EventArgs e)
        {
            stb = "sgt";
            timer1.Start();
            Showgift show = new Showgift(1, hid);
            show.ShowDialog();
            timer1.Stop();
        }

        /// <summary>
        /// Runs off the UI thread, so the busy picture is shown through Invoke. The argument key
        /// chooses the procedure and the DataTable. Callers clear the table before starting, so
        /// Merge leaves only the fresh rows.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                pictureBox1.Visible = true;
            }));
            if (e.Argument.ToString() == "sgt")
            {
                String conn_string = GalnoRa.smDb.connectionString;
                SqlConnection conn = new SqlConnection(conn_string);
                SqlCommand comm = new SqlCommand(" [dbo].[sp_query_gift_main] @hid", conn);
                // A null hid is passed as DBNull.Value rather than left out of the parameter list.
                comm.Parameters.AddWithValue("@hid", (object)hid ?? DBNull.Value);
                sgtSDA.SelectCommand = comm;
                // The rows come from smDb.Query with @p0 and hid, not from the command stored in
                // sgtSDA.SelectCommand. That command only sets the adapter up for later use.
                Dt_Dvsgt.Merge(GalnoRa.smDb.Query(" [dbo].[sp_query_gift_main] @p0", hid).Tables[0]);
            }
            else if (e.Argument.ToString() == "msg")
            {
                SqlConnection conn = new SqlConnection(GalnoRa.smDb.connectionString);
                SqlCommand comm = new SqlCommand(" [dbo].[sp_query_activ_main] @hid", conn);
                comm.Parameters.AddWithValue("@hid", (object)hid ?? DBNull.Value);
                mgiftSDA.SelectCommand = comm;
                Dt_Dvmgift.Merge(GalnoRa.smDb.Query(" [dbo].[sp_query_activ_main] @p0", hid).Tables[0]);
            }
            else if (e.Argument.ToString() == "msgfav")
            {
                SqlConnection conn = new SqlConnection(GalnoRa.smDb.connectionString);
                SqlCommand comm = new SqlCommand(" [dbo].[sp_query_Activity_Collection] @hid", conn);
                comm.Parameters.AddWithValue("@hid", (object)hid ?? DBNull.Value);
                sFavSDA.SelectCommand = comm;
                Dt_DvsFav.Merge(GalnoRa.smDb.Query(" [dbo].[sp_query_Activity_Collection] @p0", hid).Tables[0]);
            }

        }

        /// <summary>
        /// Runs on the UI thread after any load. It rebinds all three tables whichever one was
        /// loaded, then hides the busy picture.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dbgiftS(Dt_Dvsgt);
            dbgiftM(Dt_Dvmgift);
            dbfav(Dt_DvsFav);
            pictureBox1.Visible = false;
        }

        /// <summary>
        /// Refreshes only when smDb.State is 2. It clears the table named by stb, merges the
        /// procedure's first result table, and rebinds. Any other State is set to 1 and that tick
        /// does nothing else.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (GalnoRa.smDb.State == 2)
            {
                if (stb == "sgt")
                {
         
                SqlConnection conn = new SqlConnection(GalnoRa.smDb.connectionString);
                SqlCommand comm = new SqlCommand(" [dbo].[sp_query_gift_main] @hid", conn);
                comm.Parameters.AddWithValue("@hid", (object)hid ?? DBNull.Value);
                sgtSDA.SelectCommand = comm;
                Dt_Dvsgt.Clear();
                Dt_Dvsgt.Merge(GalnoRa.smDb.Query(" [dbo].[sp_query_gift_main] @p0", hid).Tables[0]);
                 dbgiftS(Dt_Dvsgt);
                }
                else if (stb =="msg")
                {
                    SqlConnection conn = new SqlConnection(GalnoRa.smDb.connectionString);
                    SqlCommand comm = new SqlCommand(" [dbo].[sp_query_activ_main] @hid", conn);
                    comm.Parameters.AddWithValue("@hid", (object)hid ?? DBNull.Value);
                    mgiftSDA.SelectCommand = comm;
                    Dt_Dvmgift.Clear();
                    Dt_Dvmgift.Merge(GalnoRa.smDb.Query(" [dbo].[sp_query_activ_main] @p0", hid).Tables[0]);
                    dbgiftM(Dt_Dvmgift);
                }
            }
            else
            {
                GalnoRa.smDb.State = 1;
            }
        }

        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
           
        }
        /// <summary>
        /// Only a double-click in column 2 opens the addGift editor, for that row's ws_id. A blank
        /// or unreadable ws_id opens nothing.
        /// </summary>
        private void sm_Dvmgift_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string ws_id_m = "";
            if (e.ColumnIndex == 2)
            {
                {
                    try
                    {
                        ws_id_m = sm_Dvmgift.Rows[e.RowIndex].Cells["ws_id"].Value.ToString();
                    }
                    catch { }

                    if (ws_id_m != "")
                    {
                        addGift show = new addGift(ws_id_m, true,false);
                        show.ShowDialog();

                    }
                }
            }
        }

        /// <summary>
        /// Column 3 opens addGift for the row's av_id; every other column does nothing.
        /// </summary>
        private void sm_Dvmgt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 3:
                    string gi_id_spe = "";
                    try
                    {
                        gi_id_spe = sm_Dvmgt.Rows[e.RowIndex].Cells["av_id"].Value.ToString();
                    }
                    catch { }
                    if (gi_id_spe != "")
                    {
                        addGift show = new addGift(gi_id_spe, true,false);
                        show.ShowDialog();
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// On close, removes this form's entry, keyed by the literal string, from
        /// GalnoRa.UserInfo.tab.
        /// </summary>
        private void cail_FormClosing(object sender, FormClosingEventArgs e)
        {
            {
                {
                    bool isString = GalnoRa.UserInfo.tab.Remove("营销信息维护");
                }
            }
        }

        /// <summary>
        /// Acts on the grid of the selected tab, at the row index iRows saved by the last cell
        /// click. Each path ends by removing that row; the cell checks only decide which return is
        /// taken.
        /// </summary>
        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab== sm_sFav)
            {
                string hid_m_s4 = "";
                try
                {
                    hid_m_s4 = sm_DvsFav.Rows[iRows].Cells["k_ID"].Value.ToString();
                }
                catch
                { }
                if (hid_m_s4 == "")
                {
                    sm_DvsFav.Rows.RemoveAt(iRows);
                    return;
                }
                string giftName_m_s4 = "";
                try
                {
                    giftName_m_s4 = sm_DvsFav.Rows[iRows].Cells["giftName"].Value.ToString() ;

                }
                catch { }
                if (giftName_m_s4 != "")
                {
                    sm_DvsFav.Rows.RemoveAt(iRows);
                    return;

                }
                sm_DvsFav.Rows.RemoveAt(iRows);
            }
            else if (tabControl1.SelectedTab == sm_mgift)
            {
                string hid_m_s2 = "";
                try
                {
                    hid_m_s2 = sm_Dvmgift.Rows[iRows].Cells["k_ID"].Value.ToString();
                }
                catch
                { }
                if (hid_m_s2 == "")
                {
                    sm_Dvmgift.Rows.RemoveAt(iRows);
                    return;
                }
                string ws_specialprice_m_s2 = "";
                try
                {
                    ws_specialprice_m_s2 = sm_Dvmgift.Rows[iRows].Cells["ws_specialprice"].Value.ToString() ;

                }
                catch { }
                if (ws_specialprice_m_s2 == "")
                {
                    sm_Dvmgift.Rows.RemoveAt(iRows);
                    return;

                }
                sm_Dvmgift.Rows.RemoveAt(iRows);
            }
            else if (tabControl1.SelectedTab == sm_Dvsgift)
            {
                string hid_m_s = "";
                try
                {
                    hid_m_s = sm_Dvmgt.Rows[iRows].Cells["k_ID"].Value.ToString();
                }
                catch { }
                if (hid_m_s == "")
                {
                    sm_Dvmgt.Rows.RemoveAt(iRows);
                    return;
                }
                string av_gift_m_s = "";
                try
                {
                    av_gift_m_s = sm_Dvmgt.Rows[iRows].Cells["av_gift"].Value.ToString();

                }
                catch { }
                if (av_gift_m_s == "")
                {
                    sm_Dvmgt.Rows.RemoveAt(iRows);
                    return;

                }
                string show_name_m_s = "";
                try
                {
                    show_name_m_s = sm_Dvmgt.Rows[iRows].Cells["show_name"].Value.ToString();

                }
                catch { }
                if (show_name_m_s == "")
                {
                    sm_Dvmgt.Rows.RemoveAt(iRows);
                    return;
                }

                sm_Dvmgt.Rows.RemoveAt(iRows);
            }

        }

        /// <summary>
        /// Saves the clicked row for the delete menu. A header click stores -1.
        /// </summary>
        private void sm_Dvmgt_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void sm_Dvmgift_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void sm_DvsFav_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_MouseDown(object sender, MouseEventArgs e)
        {
          
        }

        /// <summary>
        /// Resets the drag rectangle whenever the button is released over the grid.
        /// </summary>
        private void dataGridViewX1_MouseUp(object sender, MouseEventArgs e)
        {
            dragBoxFromMouseDown = Rectangle.Empty;
            return;
        }

        private void dataGridViewX1_MouseMove(object sender, MouseEventArgs e)
        {
          
        }

        private void dataGridViewX1_DragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Takes screen coordinates and returns the first row whose on-screen rectangle contains
        /// them, or -1 if none does. Rows scrolled out of view have an empty display rectangle, so
        /// they never match.
        /// </summary>
        private int GetRowFromPoint(int x, int y)
        {

            for (int i = 0; i < dataGridViewX1.RowCount; i++)
            {
                Rectangle rect = dataGridViewX1.GetRowDisplayRectangle(i, false);

                if (dataGridViewX1.RectangleToScreen(rect).Contains(x, y))
                    return i;
            }
            return -1;

        }

        private void OnRowDragOver(int rowIndex)
        {
        }

        /// <summary>
        /// Writes the bound DataTable's "$primarykey$" value, right-aligned, into each row header.
        /// It assumes the DataSource is a DataTable whose row order matches the grid's rows.
        /// </summary>
        private void dataGridViewX1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The rectangle is 4 pixels narrower than the header, which keeps the right-aligned
            // text off the grid line.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
            e.RowBounds.Location.Y,
            dataGridViewX1.RowHeadersWidth - 4,
            e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, ((DataTable)dataGridViewX1.DataSource).Rows[e.RowIndex]["$primarykey$"].ToString(), dataGridViewX1.RowHeadersDefaultCellStyle.Font,
                rectangle, dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void 下移材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        bool MoveRow(int igold)
        {
            return false;
        }

        private void 清空菜单数据ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            
        }
    }
}
