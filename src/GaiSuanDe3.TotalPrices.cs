/*
 * Loads the records of table smj3 for the current project into sggrid, styles them, and rolls
 * their computed amounts up into group totals and a grand total. jiazaisg adds a totals row at
 * index 0 and then one grid row per record, copying fields according to whether the record's type
 * column reads 分部, 分项 or anything else. It then calls installsg, which saves the grid's widths,
 * heights and font size, formats the header and detail rows, numbers the detail rows and calls
 * calsg. calsg walks the rows bottom-up, computes each detail row's amounts and writes subtotals
 * into the 分项 and 分部 rows and grand totals into row 0. The tab click handler empties fbgrid and
 * reloads it through jiazaifb.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using GalnoRa;


namespace dranoVia
{
    public partial class GaiSuanDe3: WinForm
    {
        #region 第四张表
        /// <summary>
        /// Fills sggrid from smj3 for the project in projid3, then hands off to installsg for
        /// formatting and calsg for totals, so the grid is only complete once this whole call chain
        /// has run.
        /// </summary>
        public void jiazaisg()
            {
            // Suffix appended to every grid column name here, while database columns are read
            // without it; a grid column must exist under the database name plus this suffix, or
            // the try around that copy swallows the failure and leaves the cell empty.
            string zl = "qŦ";
            if (true)
            {


                // This row becomes the totals row; the label and later totals are written to index
                // 0, which holds only if the grid is empty on entry.
                this.sggrid.Rows.Add();
                this.sggrid.Rows[0].Cells["gꗊ_㉝" + zl].Value = "总计算：";
                long projid;
                // If projid3 doesn't parse, TryParse leaves projid at 0 and the query runs for
                // project id 0.
                long.TryParse(projid3, out projid);
                DataTable dt4 = smDb.Query("SELECT * from smj3 WHERE projid=" + projid + "").Tables[0];
                int n4 = dt4.Rows.Count, i;
                // With no records the method returns before installsg, so the grid holds only the
                // labelled totals row, with no styling and no totals.
                if (n4 <= 0)
                {
                    return;
                }
                for (int j = 0; j < n4; j++)
                {
                    // n is the index of the row just added, so each record fills its own new row
                    // in query order.
                    int n = sggrid.Rows.Add();
                    object items;

                    // If reading the type column throws, the empty catch below lets the record
                    // fall through to the detail copy.
                    try
                    {
                        items = dt4.Rows[j]["gꗊ_㉝" + zl];

                        // Header records (分部 or 分项) copy only text fields; TrimEnd lets values
                        // padded with trailing spaces still match.
                        if (items != null && (items.ToString().TrimEnd() == "分部" || items.ToString().TrimEnd() == "分项"))
                        {
                            #region 分部信息

                            try
                            {
                                sggrid.Rows[n].Cells["rꙉ_" + zl].Value = dt4.Rows[j]["rꙉ_"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            try
                            {

                                sggrid.Rows[n].Cells["aꙋ_" + zl].Value = dt4.Rows[j]["aꙋ_"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            try
                            {
                                sggrid.Rows[n].Cells["gꗊ_㉝" + zl].Value = dt4.Rows[j]["gꗊ_㉝"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            try
                            {
                                sggrid.Rows[n].Cells["fault_㉗" + zl].Value = dt4.Rows[j]["fault_㉗"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            try
                            {
                                sggrid.Rows[n].Cells["pos_㉖" + zl].Value = dt4.Rows[j]["pos_㉖"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            try
                            {
                                sggrid.Rows[n].Cells["gradeLength" + zl].Value = dt4.Rows[j]["gradeLength"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            try
                            {
                                sggrid.Rows[n].Cells["bz_" + zl].Value = dt4.Rows[j]["bz_"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            try
                            {
                                sggrid.Rows[n].Cells["roadinfo_㊋" + zl].Value = dt4.Rows[j]["roadinfo_㊋"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            try
                            {
                                sggrid.Rows[n].Cells["jidicount" + zl].Value = dt4.Rows[j]["jidicount"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            try
                            {
                                sggrid.Rows[n].Cells["qk_᫶" + zl].Value = dt4.Rows[j]["qk_᫶"].ToString().TrimEnd();
                            }
                            catch
                            { }
                            // p1 to p15 are copied for headers too; this loop has no try of its
                            // own, so a failure here drops to the outer catch and the record is
                            // then copied again as a detail row.
                            for (i = 1; i < 16; i++)
                            {
                                sggrid.Rows[n].Cells["p" + i + zl].Value = dt4.Rows[j]["p" + i].ToString().TrimEnd();
                            }
                            #endregion
                            // Skips the detail copy so a header row keeps only the fields set
                            // above.
                            continue;
                        }
                    }
                    catch
                    {

                    }

                    #region 明细信息
                    try
                    {
                        sggrid.Rows[n].Cells["gꗊ_㉝" + zl].Value = dt4.Rows[j]["gꗊ_㉝"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["rꙉ_" + zl].Value = dt4.Rows[j]["rꙉ_"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["aꙋ_" + zl].Value = dt4.Rows[j]["aꙋ_"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["gradeLength" + zl].Value = dt4.Rows[j]["gradeLength"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["dl_䁏" + zl].Value = Convert.ToDouble(dt4.Rows[j]["dl_䁏"]);
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["dlgl" + zl].Value = Convert.ToDouble(dt4.Rows[j]["dlgl"]);
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["zcb" + zl].Value = Convert.ToDouble(dt4.Rows[j]["zcb"]);
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["jidizj" + zl].Value = Convert.ToDouble(dt4.Rows[j]["jidizj"]);
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["km" + zl].Value = Convert.ToDouble(dt4.Rows[j]["km"]);
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["qbc_v" + zl].Value = dt4.Rows[j]["qbc_v"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["bz_" + zl].Value = dt4.Rows[j]["bz_"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["jidixhz" + zl].Value = Convert.ToDouble(dt4.Rows[j]["jidixhz"]);
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["fault_㉗" + zl].Value = dt4.Rows[j]["fault_㉗"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["pos_㉖" + zl].Value = dt4.Rows[j]["pos_㉖"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["roadinfo_㊋" + zl].Value = dt4.Rows[j]["roadinfo_㊋"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["jidicount" + zl].Value = dt4.Rows[j]["jidicount"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        sggrid.Rows[n].Cells["qk_᫶" + zl].Value = dt4.Rows[j]["qk_᫶"].ToString().TrimEnd();
                    }
                    catch { }

                    // This p1 to p15 loop sits outside any try, so a missing column or field ends
                    // the method here and installsg is not reached.
                    for (i = 1; i < 16; i++)
                    {
                        sggrid.Rows[n].Cells["p" + i + zl].Value = dt4.Rows[j]["p" + i].ToString().TrimEnd();
                    }
                    #endregion
                }
                // Runs only after every record is in the grid, because installsg and calsg work
                // over all rows.
                installsg();
            }

        }
        /// <summary>
        /// Snapshots the grid's layout, gives header rows, detail rows and the totals row their
        /// look, numbers the detail rows, then runs calsg.
        /// </summary>
        void installsg()
        {
            string zl = "qŦ";
            if (true)
            {
                // Clears and refills oldwidth, oldsize and oldheight so they hold every column
                // width, the font size and every row height exactly as loaded.
                oldwidth.Clear();
                oldsize = this.sggrid.Font.Size;


                oldheight.Clear();

                for (int i = 0; i <this.sggrid.Columns.Count; i++)
                {
                    oldwidth.Add(this.sggrid.Columns[i].Width);
                }
                for (int i = 0; i <this.sggrid.Rows.Count; i++)
                {
                    oldheight.Add(this.sggrid.Rows[i].Height);
                }

                


                // Counts detail rows only, so serial numbers skip header rows.
                int mm = 0;
                // Starts at 1 to leave totals row 0 for its own styling after the loop.
                for (int i = 1; i <this.sggrid.Rows.Count; i++)
                {
                    #region 第七表
                    int nm = i;
                    string bl = null;
                    // An empty type cell throws here, the throw is swallowed, and bl stays null,
                    // so that row is styled as a detail row.
                    try
                    {
                        bl = this.sggrid.Rows[i].Cells["gꗊ_㉝" + zl].Value.ToString().Trim();
                    }
                    catch { }
                    if (bl == "分部")
                    {
                        // yshPs is incremented once per 分部 row on every call and is not reset in
                        // this method.
                        yshPs++;

                        this.sggrid.Rows[i].ReadOnly = true;
                        DataGridViewCellStyle stale = new DataGridViewCellStyle();
                        stale.BackColor = Color.FromArgb(255, 200, 20);
                        stale.Font = new Font("宋体", 9, FontStyle.Bold);
                        this.sggrid.Rows[i].DefaultCellStyle = stale;
                        // Wrapping is turned off in this column so header text stays on one line.
                        this.sggrid.Rows[i].Cells["rꙉ_" + zl].Style.WrapMode = DataGridViewTriState.False;
                    }
                    else if (bl == "分项")
                    {

                        this.sggrid.Rows[i].ReadOnly = true;
                        DataGridViewCellStyle stale = new DataGridViewCellStyle();
                        stale.BackColor = Color.SkyBlue;
                        stale.Font = new Font("宋体", 9, FontStyle.Bold);
                        this.sggrid.Rows[i].DefaultCellStyle = stale;
                        this.sggrid.Rows[i].Cells["rꙉ_" + zl].Style.WrapMode = DataGridViewTriState.False;
                    }
                    else
                    {
                        // Example: rows 1 分部, 2 分项, 3 detail, 4 detail give xh values 1 and 2 to
                        // rows 3 and 4.
                        mm++;
                        this.sggrid.Rows[i].Cells["xh" + zl].Value = mm;
                        // Shading follows the grid index i, not mm: in the example above row 3 is
                        // white and row 4 light blue. The km cell gets the same highlight either
                        // way.
                        if (nm % 2 == 1)
                        {
                            this.sggrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            this.sggrid.Rows[i].Cells["km" + zl].Style.BackColor = Color.FromArgb(255, 236, 150);
                        }
                        else
                        {
                            this.sggrid.Rows[i].Cells["km" + zl].Style.BackColor = Color.FromArgb(255, 236, 150);

                            this.sggrid.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                        }
                        nm--;
                        double d1 = 0;
                        try
                        {
                            // An empty or unparseable km leaves d1 at 0, so it is shown in red
                            // just like a zero or negative km.
                            d1 = Convert.ToDouble(this.sggrid.Rows[i].Cells["km" + zl].Value);
                        }
                        catch { }
                        if (d1 <= 0)
                        {
                            this.sggrid.Rows[i].Cells["km" + zl].Style.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    #endregion   
                }
                try
                {
                    // Row 0 is styled last; the try keeps a failure here from stopping calsg
                    // below.
                    this.sggrid.Rows[0].DefaultCellStyle.Font = new Font("宋体", 9, FontStyle.Bold);
                    this.sggrid.Rows[0].DefaultCellStyle.BackColor = Color.Yellow;

                }
                catch { }
                calsg();
            }

        }
        /// <summary>
        /// Recomputes every detail row's amounts from its inputs and writes per-分项, per-分部 and
        /// grand totals. Rerunning gives the same result, since the input cells of detail rows are
        /// never overwritten.
        /// </summary>
        void calsg()
        {
            string zl = "qŦ";
            if (true)
            {
                #region 结算
                try
                {

                    // Grand totals, written to row 0 at the end.
                    double dl = 0, dlgl = 0, jidizj = 0, jidixhz = 0, roadsbk = 0, zcb = 0;

                    // dj* sum the current 分部 and fx* the current 分项; the same six amounts are kept
                    // at every level.
                    double djdl = 0, djdlgl = 0, djjidizj = 0, djjidixhz = 0, djroadsbk = 0, djzcb = 0, fxdl = 0, fxdlgl = 0, fxjidizj = 0, fxjidixhz = 0, fxroadsbk = 0, fxzcb = 0;
                    // Goes from the last row up to row 1, so the detail rows under a header are
                    // summed before the header is reached. Row 0 is left out so its totals and
                    // label are never read as a detail.
                    for (int i = this.sggrid.Rows.Count - 1; i >= 1; i--)
                    {
                        #region 结算每行

                        string dah = "";

                        try
                        {
                            dah = this.sggrid.Rows[i].Cells["gꗊ_㉝" + zl].Value.ToString().TrimEnd();
                        }
                        catch { }
                        // A 分项 row receives the detail rows between it and the next header below
                        // it, and then fx is reset. dj is not reset, so the enclosing 分部 still
                        // includes these rows.
                        if (dah == "分项")
                        {

                            try
                            {
                                this.sggrid.Rows[i].Cells["dl_䁏" + zl].Value = fxdl;
                            }
                            catch { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["jidizj" + zl].Value = fxjidizj;
                            }
                            catch { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["roadsbk" + zl].Value = fxroadsbk;
                            }
                            catch { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["zcb" + zl].Value = fxzcb;
                            }
                            catch { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["dlgl" + zl].Value = fxdlgl;
                            }
                            catch { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["jidixhz" + zl].Value = fxjidixhz;
                            }
                            catch { }
                            fxdl = 0;
                            fxdlgl = 0;
                            fxroadsbk = 0;
                            fxzcb = 0;
                            fxjidizj = 0;
                            fxjidixhz = 0;
                            // Header rows show no qbc_v or per-unit gdcj_ value.
                            this.sggrid.Rows[i].Cells["qbc_v" + zl].Value = DBNull.Value;
                            this.sggrid.Rows[i].Cells["gdcj_" + zl].Value = DBNull.Value;



                        }
                        else if (dah == "分部")
                        {

                            // A 分部 row receives every detail row down to the next 分部 below,
                            // including those under its 分项 rows.
                            try
                            {
                                this.sggrid.Rows[i].Cells["dl_䁏" + zl].Value = djdl;
                            }
                            catch { }
                            djdl = 0;
                            try
                            {
                                this.sggrid.Rows[i].Cells["jidizj" + zl].Value = djjidizj;
                            }
                            catch { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["roadsbk" + zl].Value = djroadsbk;
                            }
                            catch { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["zcb" + zl].Value = djzcb;
                            }
                            catch { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["dlgl" + zl].Value = djdlgl;
                            }
                            catch { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["jidixhz" + zl].Value = djjidixhz;
                            }
                            catch { }
                            this.sggrid.Rows[i].Cells["qbc_v" + zl].Value = DBNull.Value;
                            this.sggrid.Rows[i].Cells["gdcj_" + zl].Value = DBNull.Value;
                            djdlgl = 0;
                            djroadsbk = 0;
                            djzcb = 0;
                            djjidizj = 0;
                            djjidixhz = 0;


                            // fx is reset too, so detail rows between this 分部 and its first 分项 are
                            // not added to a 分项 of the previous 分部 above.
                            fxdl = 0;
                            fxzcb = 0; fxroadsbk = 0;

                            fxjidizj = 0;
                            fxjidixhz = 0;
                            fxdlgl = 0;
                        }
                        else
                        {
                            #region 有工程量的值
                            // Inputs are the p9, p1, zcb, p8 and jidixhz cells; any empty or
                            // unparseable one counts as 0.
                            double lg = 0, rg = 0, ig = 0, mg = 0, pg = 0;
                            try
                            {
                                lg = Convert.ToDouble(this.sggrid.Rows[i].Cells["p9" + zl].Value);
                            }
                            catch
                            {
                            }
                            try
                            {
                                rg = Convert.ToDouble(this.sggrid.Rows[i].Cells["p1" + zl].Value);
                            }
                            catch
                            {
                            }
                            try
                            {
                                ig = Convert.ToDouble(this.sggrid.Rows[i].Cells["zcb" + zl].Value);
                            }
                            catch
                            {
                            }
                            try
                            {
                                mg = Convert.ToDouble(this.sggrid.Rows[i].Cells["p8" + zl].Value);
                            }
                            catch
                            {
                            }
                            try
                            {
                                pg = Convert.ToDouble(this.sggrid.Rows[i].Cells["jidixhz" + zl].Value);
                            }
                            catch
                            {
                            }
                            double km = 0;
                            try
                            {
                                km = Convert.ToDouble(this.sggrid.Rows[i].Cells["km" + zl].Value);
                            }
                            catch
                            {
                            }
                            try
                            {
                                // Example: p9=1, p1=2, zcb=3, p8=0, jidixhz=4 and km=2 give a sum
                                // of 10, so dl_䁏 is 20 and gdcj_ is 10.
                                this.sggrid.Rows[i].Cells["dl_䁏" + zl].Value = (lg + rg + ig + mg + pg) * km;
                            }
                            catch
                            { }
                            try
                            {
                                this.sggrid.Rows[i].Cells["gdcj_" + zl].Value = (lg + rg + ig + mg + pg);
                            }
                            catch
                            { }
                            try
                            {
                                // Multiplies the dl_䁏 just written by km again, so jidizj is the
                                // input sum times km squared; in the example 20*2=40.
                                this.sggrid.Rows[i].Cells["jidizj" + zl].Value = System.Convert.ToDouble(this.sggrid.Rows[i].Cells["dl_䁏" + zl].Value) * System.Convert.ToDouble(this.sggrid.Rows[i].Cells["km" + zl].Value);
                            }
                            catch { }
                            // These read back the dl_䁏 and jidizj cells just written and feed the
                            // dl and jidizj totals. They sit outside an inner try, so a throw here
                            // jumps to the outer catch and no further totals are written.
                            double jzqk = System.Convert.ToDouble(this.sggrid.Rows[i].Cells["dl_䁏" + zl].Value);
                            double jzbq = System.Convert.ToDouble(this.sggrid.Rows[i].Cells["jidizj" + zl].Value);
                            double j1 = 0, j2 = 0, j3 = 0, j4 = 0;
                            try
                            {
                                // j1 and j4 are both computed the same way as the jidizj cell, so
                                // the jidizj, dlgl and roadsbk totals normally agree; in the
                                // example each is 40.
                                j1 = System.Convert.ToDouble(this.sggrid.Rows[i].Cells["dl_䁏" + zl].Value) * System.Convert.ToDouble(this.sggrid.Rows[i].Cells["km" + zl].Value);
                            }
                            catch { }
                            try
                            {
                                // zcb and jidixhz are scaled by km only in the totals, while the
                                // detail cells keep their unscaled inputs; in the example they
                                // give 6 and 8.
                                j2 = System.Convert.ToDouble(this.sggrid.Rows[i].Cells["zcb" + zl].Value) * System.Convert.ToDouble(this.sggrid.Rows[i].Cells["km" + zl].Value);
                            }
                            catch { }
                            try
                            {
                                j3 = System.Convert.ToDouble(this.sggrid.Rows[i].Cells["jidixhz" + zl].Value) * System.Convert.ToDouble(this.sggrid.Rows[i].Cells["km" + zl].Value);
                            }
                            catch { }
                            try
                            {
                                j4 = System.Convert.ToDouble(this.sggrid.Rows[i].Cells["dl_䁏" + zl].Value) * System.Convert.ToDouble(this.sggrid.Rows[i].Cells["km" + zl].Value);
                            }
                            catch { }
                            // Each amount is added at all three levels: 分部, 分项 and grand total.
                            djjidizj = djjidizj + jzbq;
                            fxjidizj = fxjidizj + jzbq;
                            jidizj = jidizj + jzbq;

                            djdlgl = djdlgl + j1;

                            fxdlgl = fxdlgl + j1;
                            dlgl = dlgl + j1;
                            djroadsbk = djroadsbk + j4;

                            fxroadsbk = fxroadsbk + j4;
                            roadsbk = roadsbk + j4;
                            djzcb = djzcb + j2;

                            fxzcb = fxzcb + j2;
                            zcb = zcb + j2;
                            djjidixhz = djjidixhz + j3;

                            fxjidixhz = fxjidixhz + j3;
                            jidixhz = jidixhz + j3;
                            djdl = djdl + jzqk;


                            fxdl = fxdl + jzqk;
                            dl = dl + jzqk;
                            #endregion

                        }

                        #endregion


                    }



                    #endregion
                    #region 保存总和

                    // Puts the grand totals in row 0. If the loop threw outside an inner try, the
                    // outer catch skips this block and row 0 keeps its previous values.
                    try
                    {
                        this.sggrid.Rows[0].Cells["dl_䁏" + zl].Value = dl;
                        this.sggrid.Rows[0].Cells["jidizj" + zl].Value = jidizj;
                        try
                        {
                            this.sggrid.Rows[0].Cells["roadsbk" + zl].Value = roadsbk;
                        }
                        catch { }
                        try
                        {
                            this.sggrid.Rows[0].Cells["zcb" + zl].Value = zcb;
                        }
                        catch { }
                        try
                        {
                            this.sggrid.Rows[0].Cells["dlgl" + zl].Value = dlgl;
                        }
                        catch { }
                        try
                        {
                            this.sggrid.Rows[0].Cells["jidixhz" + zl].Value = jidixhz;
                        }
                        catch { }
                    }
                    catch { }
                    #endregion
                }
                catch { }
            }

        }
        /// <summary>
        /// Rebuilds fbgrid when this tab is clicked.
        /// </summary>
        private void superTabItem3_Click(object sender, EventArgs e)
        {
            #region 重新加载第二张表
            // Removes rows from the last index down, so the indexes still to be removed don't
            // shift.
            for (int i =this.fbgrid.Rows.Count - 1; i >= 0; i--)
            {
                this.fbgrid.Rows.RemoveAt(i);
            }
           
            // Refills fbgrid, which is empty at this point.
            jiazaifb();
            #endregion
        }
        #endregion
    }
}
