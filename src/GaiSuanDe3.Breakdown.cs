/*
 * Loads the records of tbGaiSuanSubData for the current project (projid3) into fbgrid, styles the
 * grid, and rolls the amounts up into subtotals and a grand total. jiazaifb puts a fixed label row
 * at index 0 and adds one grid row per record. It then calls installfb, which saves the grid's
 * column widths, row heights and font size, turns 节 and 项 rows into read-only header rows and
 * numbers the other rows. installfb then calls calfb, which walks the grid from the bottom up,
 * computes the amounts of each detail row and writes subtotals into the header rows and grand
 * totals into row 0. The three CellMouseDown handlers share the iRows field.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dranoVia
{
    public partial class GaiSuanDe3 : GalnoRa.WinForm
    {
        /// <summary>
        /// Fills fbgrid from the database. Header records (srcID of 节 or 项) get their descriptive
        /// fields copied as text. Every other record is a detail row whose amount fields are stored
        /// as doubles so that calfb can do arithmetic on them.
        /// </summary>
        public void jiazaifb()
        {
            // Every grid column name is the data field name with this suffix added, so the field
            // "dw" goes to the column "dwfb".
            string suffix = "fb";
            // Row 0 is the summary row: installfb and calfb start their loops at index 1 and calfb
            // writes the grand totals here.
            fbgrid.Rows.Add();
            fbgrid.Rows[0].Cells["srcID" + suffix].Value = "第三部分";
            DataTable dttt = null;
            // Apostrophes in projid3 are doubled and a null projid3 becomes an empty string.
            // Ordering by id keeps each detail row under the header above it, which calfb depends
            // on.
            dttt = GalnoRa.smDb.Query("select * from tbGaiSuanSubData where vcProj='" + (this.projid3 ?? "").Replace("'", "''") + "' order by id asc").Tables[0];
            // With no matching records installfb is never called, so the grid keeps only the label
            // row, with no styling and no totals.
            if (dttt.Rows.Count > 0)
            {
                for (int i = 0; i < dttt.Rows.Count; i++)
                {
                    int j = fbgrid.Rows.Add();
                    object o1;
                    try
                    {
                        // The marker is read from a data column named srcID plus the suffix, while
                        // the copies below read plain srcID. If this lookup throws, the catch at
                        // the end of this block sends the record down the detail path instead.
                        o1 = dttt.Rows[i]["srcID" + suffix];
                        if (o1 != null)
                        {
                            // The non-short-circuit | evaluates both comparisons; either marker
                            // value makes the record a header row.
                            if ((o1.ToString().TrimEnd() == "节") | (o1.ToString().TrimEnd() == "项"))
                            {
                                // Each field is copied in its own try, so a missing column leaves
                                // only that one cell empty and the rest still fill. DBNull values
                                // become empty strings through ToString.
                                try
                                {
                                    fbgrid.Rows[j].Cells["id" + suffix].Value = dttt.Rows[i]["id"].ToString().TrimEnd();
                                }
                                catch { }
                                try
                                {
                                    fbgrid.Rows[j].Cells["itemID" + suffix].Value = dttt.Rows[i]["itemID"].ToString().TrimEnd();
                                }
                                catch { }
                                try
                                {
                                    fbgrid.Rows[j].Cells["srcID" + suffix].Value = dttt.Rows[i]["srcID"].ToString().TrimEnd();
                                }
                                catch { }
                                try
                                {
                                    fbgrid.Rows[j].Cells["itemName" + suffix].Value = dttt.Rows[i]["itemName"].ToString().TrimEnd();
                                }
                                catch { }
                                try
                                {
                                    fbgrid.Rows[j].Cells["dw" + suffix].Value = dttt.Rows[i]["dw"].ToString().TrimEnd();
                                }
                                catch { }
                                try
                                {
                                    fbgrid.Rows[j].Cells["qdj" + suffix].Value = dttt.Rows[i]["qdj"].ToString().TrimEnd();
                                }
                                catch { }
                                try
                                {
                                    fbgrid.Rows[j].Cells["jl" + suffix].Value = dttt.Rows[i]["jl"].ToString().TrimEnd();
                                }
                                catch { }
                                try
                                {
                                    fbgrid.Rows[j].Cells["memo" + suffix].Value = dttt.Rows[i]["memo"].ToString().TrimEnd();
                                }
                                catch { }
                                try
                                {
                                    fbgrid.Rows[j].Cells["shuie" + suffix].Value = dttt.Rows[i]["shuie"].ToString().TrimEnd();
                                }
                                catch { }
                                try
                                {
                                    fbgrid.Rows[j].Cells["kcl" + suffix].Value = dttt.Rows[i]["kcl"].ToString().TrimEnd();
                                }
                                catch { }
                                // Copies the fifteen fields zj1 to zj15 into the columns zj1fb to
                                // zj15fb.
                                for (int clindex = 1; clindex <= 15; clindex++)
                                {
                                    try
                                    {
                                        fbgrid.Rows[j].Cells["zj" + clindex + suffix].Value = dttt.Rows[i]["zj" + clindex].ToString().TrimEnd();
                                    }
                                    catch
                                    {
                                    }
                                }
                                // Skips the detail copies below, so header rows never receive zcl,
                                // rycl, rgje, lcl, jx or clje. calfb fills those cells later with
                                // subtotals.
                                continue;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Detail path: jl is not copied here, and six amount fields are converted to
                    // numbers rather than text.
                    try
                    {
                        fbgrid.Rows[j].Cells["srcID" + suffix].Value = dttt.Rows[i]["srcID"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["id" + suffix].Value = dttt.Rows[i]["id"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["itemID" + suffix].Value = dttt.Rows[i]["itemID"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["qdj" + suffix].Value = dttt.Rows[i]["qdj"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["zcl" + suffix].Value = Convert.ToDouble(dttt.Rows[i]["zcl"]);
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["rycl" + suffix].Value = Convert.ToDouble(dttt.Rows[i]["rycl"]);
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["rgje" + suffix].Value = Convert.ToDouble(dttt.Rows[i]["rgje"]);
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["lcl" + suffix].Value = Convert.ToDouble(dttt.Rows[i]["lcl"]);
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["jx" + suffix].Value = Convert.ToDouble(dttt.Rows[i]["jx"]);
                    }
                    catch { }
                    try
                    {
                        // zzscshf is copied as text here, but calfb overwrites it with zcl times
                        // jx on every detail row.
                        fbgrid.Rows[j].Cells["qtfyze" + suffix].Value = dttt.Rows[i]["qtfyze"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["zzscshf" + suffix].Value = dttt.Rows[i]["zzscshf"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["clje" + suffix].Value = Convert.ToDouble(dttt.Rows[i]["clje"]);
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["itemName" + suffix].Value = dttt.Rows[i]["itemName"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["dw" + suffix].Value = dttt.Rows[i]["dw"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["memo" + suffix].Value = dttt.Rows[i]["memo"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["shuie" + suffix].Value = dttt.Rows[i]["shuie"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[j].Cells["kcl" + suffix].Value = dttt.Rows[i]["kcl"].ToString().TrimEnd();
                    }
                    catch { }
                    for (int clindex = 1; clindex <= 15; clindex++)
                    {
                        try
                        {
                            fbgrid.Rows[j].Cells["zj" + clindex + suffix].Value = dttt.Rows[i]["zj" + clindex].ToString().TrimEnd();
                        }
                        catch
                        {
                        }

                    }

                }
                // Runs once, after every record has been added, because installfb numbers and
                // styles the whole grid in one pass.
                installfb();
            }
        }
        /// <summary>
        /// Styles every row below row 0 according to its srcID marker. It numbers the detail rows,
        /// flags bad jx values, and finally starts the total calculation.
        /// </summary>
        private void installfb()
        {
            string suffix = "fb";
            // The saved widths, heights and font size are cleared first so that a reload does not
            // add to old entries. oldheight gets one entry per row, including row 0.
            oldwidth.Clear();
            oldsize = fbgrid.Font.Size;
            oldheight.Clear();
            for (int i = 0; i < fbgrid.Columns.Count; i++)
            {
                this.oldwidth.Add(fbgrid.Columns[i].Width);
            }
            for (int i = 0; i < fbgrid.Rows.Count; i++)
            {
                this.oldheight.Add(fbgrid.Rows[i].Height);
            }
            int s = 0;
            // Starts at 1 because the summary row is styled on its own after the loop.
            for (int i = 1; i < fbgrid.Rows.Count; i++)
            {
                string itype = null;
                try
                {
                    // An empty srcID cell makes ToString throw; itype then stays null and the row
                    // is handled as a detail row.
                    itype = fbgrid.Rows[i].Cells["srcID" + suffix].Value.ToString().Trim();
                }
                catch { }
                if (itype == "节")
                {
                    // yshPs counts 节 rows. It is only ever incremented here and never reset, so
                    // each call adds to whatever value it already holds.
                    this.yshPs++;

                    fbgrid.Rows[i].ReadOnly = true;
                    // A new style object is made for each header row and replaces that row's
                    // default style, so no two header rows share one style instance.
                    DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
                    dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 200, 20);
                    dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Bold);
                    fbgrid.Rows[i].DefaultCellStyle = dataGridViewCellStyle1;
                    fbgrid.Rows[i].Cells["id" + suffix].Style.WrapMode = DataGridViewTriState.False;
                    continue;
                }
                else if (itype == "项")
                {
                    // 项 rows get the same treatment as 节 rows but a sky-blue background, so the
                    // two header levels can be told apart.
                    fbgrid.Rows[i].ReadOnly = true;
                    DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
                    dataGridViewCellStyle1.BackColor = Color.SkyBlue;
                    dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Bold);
                    fbgrid.Rows[i].DefaultCellStyle = dataGridViewCellStyle1;
                    fbgrid.Rows[i].Cells["id" + suffix].Style.WrapMode = DataGridViewTriState.False;
                    continue;
                }
                else
                {
                    // The serial number runs on across headers and is not restarted. For rows 1 节,
                    // 2 项, 3 detail, 4 detail, 5 项, 6 detail, the numbers are 1, 2 and 3 on rows
                    // 3, 4 and 6.
                    s++;
                    fbgrid.Rows[i].Cells["idx" + suffix].Value = s;
                }
                // The stripe follows the grid index, not the serial number, so header rows can
                // shift the pattern: after a single header row at index 2, row 3 is white and row
                // 4 is light blue.
                if (i % 2 == 1)
                {
                    fbgrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    // The jx cell gets the same pale yellow in both stripe branches, so it stands
                    // out on every detail row.
                    fbgrid.Rows[i].Cells["jx" + suffix].Style.BackColor = Color.FromArgb(255, 236, 150);
                }
                else
                {
                    fbgrid.Rows[i].Cells["jx" + suffix].Style.BackColor = Color.FromArgb(255, 236, 150);
                    fbgrid.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                double jx = 0;
                try
                {
                    // An empty or unconvertible jx stays 0 and is therefore shown in red, just
                    // like a zero or negative value.
                    jx = Convert.ToDouble(fbgrid.Rows[i].Cells["jx" + suffix].Value);
                }
                catch { }
                if (jx <= 0)
                {
                    fbgrid.Rows[i].Cells["jx" + suffix].Style.ForeColor = Color.Red;
                }
            }
            // Row 0 is styled last because the loop above skipped it.
            try
            {
                fbgrid.Rows[0].DefaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Bold);
                fbgrid.Rows[0].DefaultCellStyle.BackColor = Color.Yellow;
            }
            catch { }
            // calfb is called only after styling, so the totals are computed from the values
            // jiazaifb just loaded.
            calfb();
        }
        /// <summary>
        /// Computes the amounts of each detail row and rolls them up at three levels: item
        /// accumulators are emptied at each 项, section accumulators (j prefix) at each 节, and grand
        /// totals (s prefix) run over the whole grid. Any exception that reaches the outer catch
        /// stops the calculation silently.
        /// </summary>
        private void calfb()
        {
            string suffix = "fb";
            try
            {
                // Item-level accumulators. They are written into the nearest 项 row above and reset
                // there.
                double zrycl = 0;
                double zcl = 0;
                double lcl = 0;
                double rr = 0;
                double rycl = 0;
                double rg = 0;

                // Section-level accumulators. They are written into the nearest 节 row above and
                // reset there.
                double jzrycl = 0;
                double jzcl = 0;
                double jlcl = 0;
                double jrr = 0;
                double jrycl = 0;
                double jrg = 0;

                // Grand-total accumulators. They are written only into row 0, after the loop.
                double szrycl = 0;
                double szcl = 0;
                double slcl = 0;
                double srr = 0;
                double srycl = 0;
                double srg = 0;

                // The loop runs bottom-up, so a header row is reached only after all the detail
                // rows below it have been summed and the totals can be written straight into it.
                for (int i = fbgrid.Rows.Count - 1; i >= 1; i--)
                {
                    string itype = "";
                    try
                    {

                        itype = fbgrid.Rows[i].Cells["srcID" + suffix].Value.ToString().TrimEnd();
                    }
                    catch { }
                    // A 项 row receives the item totals that have built up since the previous
                    // header below it.
                    if (itype == "项")
                    {

                        try
                        {
                            fbgrid.Rows[i].Cells["zrycl" + suffix].Value = zrycl;
                        }
                        catch { }
                        try
                        {
                            fbgrid.Rows[i].Cells["zcl" + suffix].Value = zcl;
                        }
                        catch { }
                        try
                        {
                            fbgrid.Rows[i].Cells["lcl" + suffix].Value = lcl;
                        }
                        catch { }
                        try
                        {
                            fbgrid.Rows[i].Cells["rgje" + suffix].Value = rr;
                        }
                        catch { }
                        try
                        {
                            fbgrid.Rows[i].Cells["rycl" + suffix].Value = rycl;
                        }
                        catch { }
                        try
                        {
                            // The rg accumulator holds the sum of clje times jx, so it goes back
                            // into the clje column.
                            fbgrid.Rows[i].Cells["clje" + suffix].Value = rg;
                        }
                        catch { }
                        // Resetting here starts a new item total for the rows above. The section
                        // and grand totals keep running.
                        zcl = 0;
                        zrycl = 0;
                        lcl = 0;
                        rr = 0;
                        rycl = 0;
                        rg = 0;



                        // These two writes have no inner try, so a missing sbfje or rgcl column
                        // ends the whole calculation through the outer catch.
                        fbgrid.Rows[i].Cells["sbfje" + suffix].Value = DBNull.Value;
                        fbgrid.Rows[i].Cells["rgcl" + suffix].Value = DBNull.Value;

                    }
                    else if (itype == "节")
                    {
                        // A 节 row receives the section totals built up since the previous 节 below
                        // it, including the rows already rolled into 项 rows.
                        try
                        {
                            fbgrid.Rows[i].Cells["zrycl" + suffix].Value = jzrycl;
                        }
                        catch { }
                        jzrycl = 0;

                        try { fbgrid.Rows[i].Cells["zcl" + suffix].Value = jzcl; } catch { }
                        try { fbgrid.Rows[i].Cells["lcl" + suffix].Value = jlcl; } catch { }
                        try { fbgrid.Rows[i].Cells["rgje" + suffix].Value = jrr; } catch { }
                        try { fbgrid.Rows[i].Cells["rycl" + suffix].Value = jrycl; } catch { }
                        try { fbgrid.Rows[i].Cells["clje" + suffix].Value = jrg; } catch { }

                        fbgrid.Rows[i].Cells["sbfje" + suffix].Value = DBNull.Value;
                        fbgrid.Rows[i].Cells["rgcl" + suffix].Value = DBNull.Value;
                        jzcl = 0;
                        jlcl = 0;
                        jrr = 0;
                        jrycl = 0;
                        jrg = 0;
                        // The item accumulators are also reset, so detail rows between a 节 and the
                        // first 项 below it count toward the section and grand totals but never
                        // appear in any 项 row.
                        zcl = 0;
                        zrycl = 0;
                        lcl = 0;
                        rr = 0;
                        rycl = 0;
                        rg = 0;
                    }
                    else
                    {
                        // Detail row: each input defaults to 0 when its cell is empty or cannot be
                        // converted.
                        double sl = 0;
                        try
                        {
                            sl = Convert.ToDouble(fbgrid.Rows[i].Cells["zcl" + suffix].Value);
                        }
                        catch { }
                        double cls = 0;
                        try
                        {
                            cls = Convert.ToDouble(fbgrid.Rows[i].Cells["rycl" + suffix].Value);
                        }
                        catch { }
                        double rx = 0;
                        try
                        {
                            rx = Convert.ToDouble(fbgrid.Rows[i].Cells["rgje" + suffix].Value);
                        }
                        catch { }
                        double clx = 0;
                        try
                        {
                            clx = Convert.ToDouble(fbgrid.Rows[i].Cells["lcl" + suffix].Value);
                        }
                        catch { }
                        double pdsl = 0;
                        try
                        {
                            pdsl = Convert.ToDouble(fbgrid.Rows[i].Cells["clje" + suffix].Value);
                        }
                        catch { }
                        double jx = 0;
                        try
                        {
                            jx = Convert.ToDouble(fbgrid.Rows[i].Cells["jx" + suffix].Value);
                        }
                        catch { }
                        try
                        {
                            // sbfje is the sum of the five amounts times jx, and rgcl is the same
                            // sum without jx. For example, zcl 2, rycl 1, rgje 3, lcl 0, clje 4
                            // and jx 1.5 give rgcl 10 and sbfje 15.
                            fbgrid.Rows[i].Cells["sbfje" + suffix].Value = (sl + cls + rx + clx + pdsl) * jx;
                        }
                        catch { }
                        try
                        {
                            fbgrid.Rows[i].Cells["rgcl" + suffix].Value = sl + cls + rx + clx + pdsl;
                        }
                        catch { }
                        try
                        {
                            // This overwrites zzscshf with zcl times jx; in the example above that
                            // is 3.
                            fbgrid.Rows[i].Cells["zzscshf" + suffix].Value = Convert.ToDouble(fbgrid.Rows[i].Cells["zcl" + suffix].Value) * Convert.ToDouble(fbgrid.Rows[i].Cells["jx" + suffix].Value);
                        }
                        catch { }

                        // These two reads have no inner try, so an unconvertible value or a
                        // missing column leaves the loop through the outer catch, and row 0 is not
                        // updated. Note that the local zzscshf holds the zjfb cell, while txkx
                        // holds the zzscshf product written just above.
                        double zzscshf = Convert.ToDouble(fbgrid.Rows[i].Cells["zj" + suffix].Value);
                        double txkx = Convert.ToDouble(fbgrid.Rows[i].Cells["zzscshf" + suffix].Value);

                        double rycl1 = 0;
                        double rr1 = 0;
                        double rg1 = 0;
                        double lcl1 = 0;
                        try
                        {
                            // Each amount is weighted by jx before it is summed. In the example,
                            // rycl gives 1.5, rgje gives 4.5, clje gives 6 and lcl gives 0.
                            rycl1 = Convert.ToDouble(fbgrid.Rows[i].Cells["rycl" + suffix].Value) * Convert.ToDouble(fbgrid.Rows[i].Cells["jx" + suffix].Value);
                        }
                        catch { }
                        try
                        {
                            rr1 = Convert.ToDouble(fbgrid.Rows[i].Cells["rgje" + suffix].Value) * Convert.ToDouble(fbgrid.Rows[i].Cells["jx" + suffix].Value);
                        }
                        catch { }
                        try
                        {
                            rg1 = Convert.ToDouble(fbgrid.Rows[i].Cells["clje" + suffix].Value) * Convert.ToDouble(fbgrid.Rows[i].Cells["jx" + suffix].Value);
                        }
                        catch { }
                        try
                        {
                            lcl1 = Convert.ToDouble(fbgrid.Rows[i].Cells["lcl" + suffix].Value) * Convert.ToDouble(fbgrid.Rows[i].Cells["jx" + suffix].Value);
                        }
                        catch { }
                        // Every weighted value is added to all three levels at once, so a grand
                        // total equals the sum over all detail rows, whatever header they sit
                        // under.
                        jzcl += txkx;
                        zcl += txkx;
                        szcl += txkx;

                        rycl += rycl1;
                        jrycl += rycl1;
                        srycl += rycl1;

                        rr += rr1;
                        jrr += rr1;
                        srr += rr1;

                        rg += rg1;
                        jrg += rg1;
                        srg += rg1;

                        lcl += lcl1;
                        jlcl += lcl1;
                        slcl += lcl1;

                        // The zrycl totals add up the raw zjfb values, not a product with jx.
                        jzrycl += zzscshf;
                        zrycl += zzscshf;
                        szrycl += zzscshf;

                    }
                }
                // Row 0 receives the grand totals. If the zryclfb or zclfb write throws, the
                // writes after it are skipped by the enclosing catch.
                try
                {
                    fbgrid.Rows[0].Cells["zrycl" + suffix].Value = szrycl;
                    fbgrid.Rows[0].Cells["zcl" + suffix].Value = szcl;
                    try
                    {
                        fbgrid.Rows[0].Cells["lcl" + suffix].Value = slcl;
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[0].Cells["rgje" + suffix].Value = srr;
                    }
                    catch { }
                    try
                    {
                        fbgrid.Rows[0].Cells["rycl" + suffix].Value = srycl;
                    }
                    catch { }
                    try
                    {

                        fbgrid.Rows[0].Cells["clje" + suffix].Value = srg;
                    }
                    catch { }
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// All three grids write the same iRows field, so it holds the row last pressed in any of
        /// them. DataGridView reports -1 for a press on the column header.
        /// </summary>
        private void nkgrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void sggrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void fbgrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }
    }
}
