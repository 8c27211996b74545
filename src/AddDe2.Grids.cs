/*
 * Keeps the derived cells and summary totals of three grids in step with user edits, and saves the
 * labour and machinery grids to the database. End-edit handlers compute per-row amounts.
 * Value-changed handlers call ChangeMain, ChangeSub and ChangePower, which re-sum whole grids into
 * the summary inputs, and the ValueChanged handlers further down fold those into dTotalMarket and
 * dProfit. UpPower and UpMach read the bound DataTables, build SQL text with quotes doubled by
 * QuoteSql, and send it through smDb. Both branch on the shared add flag, and in edit mode they
 * run the queued delete lists DelManPower and DelMach only after their own writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace dranoVia
{
    public partial class AddDe2 : WinForm
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example a'b becomes a''b.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Recomputes the edited ManPower row from its other cells. Each cell is first read into a
        /// string inside its own try, so a missing column or null value just leaves that string
        /// empty. Those empty strings then decide which of the four calculation branches below
        /// runs.
        /// </summary>
        private void dataGridViewX3_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string M_qcbz = "";
            string MH_deng = "";
            string MH_bizhong = "";
            string MH_daijia = "";
            string MH_shuifei = "";
            string MH_huilv = "";

            try
            {
                ManPower.Rows[e.RowIndex].Cells["MH_chuipai"].Value.ToString();
            }
            catch { }
            try
            {
                ManPower.Rows[e.RowIndex].Cells["MH_huilv"].Value.ToString();
            }
            catch { }
            try
            {
                M_qcbz = ManPower.Rows[e.RowIndex].Cells["M_qcbz"].Value.ToString();
            }
            catch { }
            try
            {
                MH_deng = ManPower.Rows[e.RowIndex].Cells["MH_deng"].Value.ToString();
            }
            catch { }
            try
            {
                MH_bizhong = ManPower.Rows[e.RowIndex].Cells["MH_bizhong"].Value.ToString();
            }
            catch { }
            try
            {
                MH_daijia = ManPower.Rows[e.RowIndex].Cells["MH_daijia"].Value.ToString();
            }
            catch { }
            try
            {
                M_qcbz = ManPower.Rows[e.RowIndex].Cells["MH_daijia"].Value.ToString();
            }
            catch { }         
            try
            {
                MH_shuifei = ManPower.Rows[e.RowIndex].Cells["MH_shuifei"].Value.ToString();
            }
            catch { }
            try
            {
                MH_huilv = ManPower.Rows[e.RowIndex].Cells["MH_huilv"].Value.ToString();
            }
            catch { }  
            try
            {
                //判断延期率

                double Zxl =Convert.ToDouble(MH_deng);
                if (Zxl <= 0)
                {
                    MessageBox.Show("延期率必须大于等于0");
                    return;
                }
                // MH_huilv is the value held to the 99.99 limit; anything above it shows the
                // message and returns before any cell is changed.
                double Zxl2 = Convert.ToDouble(MH_huilv);
                if (Zxl2 > 99.99)
                {
                    MessageBox.Show("税费率不能大于99.99%");
                    return;
                }
            }
            catch (Exception ex)
            {
            }

            // The branches are tried in order and only the first match runs. Editing column 6 or 8
            // with both MH_deng and MH_bizhong filled fails the first three branches and reaches
            // the last one.
            if (MH_deng != "" && MH_bizhong != "" && e.ColumnIndex != 8&&e.ColumnIndex!=6)
            {
                //数量*单价
                try
                {
                    // daijia becomes MH_deng times MH_bizhong with four decimals, e.g. 2 and 3.5
                    // give 7.0000.
                    ManPower.Rows[e.RowIndex].Cells["daijia"].Value = (Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["MH_deng"].Value) * Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["MH_bizhong"].Value)).ToString("0.0000");
                }
                catch { }
                //含税价格
                try
                {
                    // Reads the daijia value written just above, so these two steps must stay in
                    // this order. The taxed price is daijia × (1 + MH_shuifei/100) ÷ (1 −
                    // MH_chuipai/100); with daijia 100, MH_shuifei 13 and MH_chuipai 20 that is
                    // 100 × 1.13 ÷ 0.8 = 141.2500.
                    ManPower.Rows[e.RowIndex].Cells["MH_daijia"].Value = ((Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["daijia"].Value)) * (1 + Convert.ToDouble(MH_shuifei) / 100) / (1-Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["MH_chuipai"].Value)/100)).ToString("0.0000");
                }
                catch { }
            }
            else if (M_qcbz != "" && MH_deng != "" && MH_bizhong == "")
            {
                //合价
                try
                {
                    // Reached only with MH_bizhong empty. MH_daijia is divided by the current
                    // MH_deng and the quotient is written back into MH_deng, e.g. 141.25 and 2
                    // give 70.6250.
                    ManPower.Rows[e.RowIndex].Cells["MH_deng"].Value = (Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["MH_daijia"].Value) / Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["MH_deng"].Value)).ToString("0.0000");
                }
                catch { }
            }
            else if (M_qcbz != "" && MH_deng == "" && MH_bizhong != "")
            {
                //求单价
                try
                {
                    // Reached only with MH_deng empty and MH_bizhong filled. MH_deng becomes
                    // MH_daijia ÷ MH_bizhong, e.g. 70 ÷ 3.5 = 20.0000.
                    ManPower.Rows[e.RowIndex].Cells["MH_deng"].Value = (Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["MH_daijia"].Value) / Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["MH_bizhong"].Value)).ToString("0.0000");
                }
                catch { }

            }           
            else if (e.ColumnIndex == 8 || e.ColumnIndex == 6)
            {
                // Solves the pricing formula above backwards for MH_chuipai as a percentage:
                // (MH_daijia − daijia × (1 + MH_shuifei/100)) ÷ MH_daijia × 100. With 141.25, 100
                // and 13 this gives (141.25 − 113) ÷ 141.25 × 100 = 20. The result is written with
                // plain ToString, so it keeps full precision rather than four decimals.
                try
                {
                    //判定税费率
                    ManPower.Rows[e.RowIndex].Cells["MH_chuipai"].Value = ((Convert.ToDouble(MH_daijia) - Convert.ToDouble(ManPower.Rows[e.RowIndex].Cells["daijia"].Value) * (1 + Convert.ToDouble(MH_shuifei) / 100)) / Convert.ToDouble(MH_daijia) * 100).ToString();
                }
                catch { }
            }
        }

        /// <summary>
        /// Turns every row of the machinery grid's DataTable into one INSERT or UPDATE and sends
        /// them all in a single ExecuteSqlTran call. A null DataSource casts to null and returns
        /// with nothing written.
        /// </summary>
        void UpMach()
        {
            List<string> UpSql = new List<string>();
            string MH_daima = "";
            string MH_cailiao = "";
            string MH_deng = "";
            string MH_jiage = "";
            DataTable dt =(DataTable) mach.DataSource;            
            if (dt == null) return;
            // The four locals live outside the loop. When a column read throws, the value from the
            // previous row is used for this one.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    MH_jiage = dt.Rows[i]["MH_jiage"].ToString();
                }
                catch { }

                try
                {
                    MH_cailiao = dt.Rows[i]["MH_gongyijj"].ToString();
                }
                catch { }
             
                try
                {
                    MH_deng = dt.Rows[i]["MH_gongyi"].ToString();
                }
                catch { }
              
                try
                {
                    MH_daima = dt.Rows[i]["MH_zuiyi"].ToString();
                }
                catch { }

                // In add mode every row is inserted under bid. In edit mode, a row with an
                // MH_jiage value updates the record whose ID equals the MH_gongyi value, and a row
                // without one is inserted.
                if (add)
                {
                    try
                    {
                        UpSql.Add("INSERT INTO  DX_MachineMes (MEME_zuiyi, MEME_buzhuang, MEME_jiage)         VALUES ('" + QuoteSql(bid) + "', '" + QuoteSql(MH_deng) + "', '" + QuoteSql(MH_daima) + "')");
                    }
                    catch { }
                }
                else
                    if (MH_jiage != "")
                    {
                        try
                        {
                            UpSql.Add("UPDATE DX_MachineMes SET MEME_jiage = '" + QuoteSql(MH_daima) + "', MEME_gongyi = '" + QuoteSql(MH_cailiao) + "' where ID ='" + QuoteSql(MH_deng) + "'");
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            UpSql.Add("INSERT INTO  DX_MachineMes (MEME_zuiyi, MEME_buzhuang, MEME_jiage)         VALUES ('" + QuoteSql(bid) + "', '" + QuoteSql(MH_deng) + "', '" + QuoteSql(MH_daima) + "')");
                        }
                        catch { }

                    }
            }

            smDb.ExecuteSqlTran(UpSql);

            // Queued machine deletions run only in edit mode, and only after the inserts and
            // updates above.
            if (add == false)
                smDb.ExecuteSqlTran(DelMach);

        }

        /// <summary>
        /// Saves the labour grid. In edit mode, each row is checked and then updated or inserted at
        /// once with its own ExecuteSql call; afterwards the queued DelManPower statements run as a
        /// transaction. In add mode, rows become INSERTs gathered into one list and sent together.
        /// </summary>
        void UpPower()
        {
            if (add == false)
            {
                //修改

                //先修改需修改的
                //判断延期率
                string strs = "", StlZ = "", StlZ2 = "", S1 = "", S2 = "", strsj="",strsjj="";
               DataTable dt=(DataTable) ManPower.DataSource;              
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // An unparsable rate throws into the empty catch, and the row is still saved.
                    // A parsed rate that fails a check returns from the whole method: rows already
                    // written stay in the database, later rows are not saved and DelManPower is
                    // not run.
                    try
                    {
                        try { strsj = dt.Rows[i]["MH_jiage"].ToString(); } catch { } 
                        try { StlZ = dt.Rows[i]["MH_deng"].ToString(); } catch { }
                        try { StlZ2 = dt.Rows[i]["MH_shuifei"].ToString(); } catch { }
                        try { S1 = dt.Rows[i]["MH_chuipai"].ToString(); } catch { }
                        try { S2 = dt.Rows[i]["MH_bizhong"].ToString(); } catch { }
                        try { dt.Rows[i]["MH_daijia"].ToString(); } catch { }
                        try { dt.Rows[i]["MH_deng"].ToString(); } catch { }
                        try { strsjj = dt.Rows[i]["MH_jiagejj"].ToString(); }
                        catch { }
                        
                        
                        // S1 holds MH_chuipai and StlZ2 holds MH_shuifei, so those are the two
                        // cells checked here.
                        double Zxl2 = Convert.ToDouble(S1);
                        if (Zxl2 <= 0)
                        {
                            MessageBox.Show("延期率必须大于等于0");
                            return;
                        }
                        double Zxl = Convert.ToDouble(StlZ2);
                        if (Zxl > 99.99)
                        {
                            MessageBox.Show("税费率不能大于99.99%");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    string daima = "";
                        try
                        {
                            daima = dt.Rows[i]["MH_daima"].ToString().Trim();
                        }
                        catch { }
                         // A non-blank MH_daima marks a row that already has a record, so it is
                         // updated. A blank one is inserted only when the five other fields have
                         // text.
                         if (daima != "")
                        {
                            // Grid cells map to table columns crosswise: S1 (grid MH_chuipai) goes
                            // to MH_deng, StlZ (grid MH_deng) to MH_chuipai, and S2 (grid
                            // MH_bizhong) to MH_xinglu. The record is picked by an ID equal to the
                            // grid's MH_jiage value.
                            strs = "UPDATE  DX_ManPowerMes SET " +
                                "MH_deng ='" + QuoteSql(S1) + "', " +
                                "MH_xinglu ='" + QuoteSql(S2) + "', " +
                                "MH_jiagejj ='" + QuoteSql(strsjj) + "'," + 
                                "MH_shuifei ='" + QuoteSql(StlZ2) + "'," +
                                "MH_chuipai ='" + QuoteSql(StlZ) + "', " +
                                "MH_qingyuan ='" + QuoteSql(bid) + "' where ID='" + QuoteSql(strsj)+"'";
                            smDb.ExecuteSql(strs);
                        }
                        else if (strsj != "" && S1 != "" && S2 != "" && strsjj != "" && StlZ2 != "")
                        {
                            // The INSERT has no column list, so the seven values depend on the
                            // table's column order: bid, MH_jiage, MH_chuipai, MH_bizhong,
                            // MH_jiagejj, MH_shuifei, MH_deng.
                            strs = "INSERT INTO  DX_ManPowerMes values" +
                                  "( '" + QuoteSql(bid) + "','" + QuoteSql(strsj) + "','" + QuoteSql(S1) + "', '" + QuoteSql(S2) + "', '" + QuoteSql(strsjj) + "','" + QuoteSql(StlZ2) + "','" + QuoteSql(StlZ) + "')";
                            smDb.ExecuteSql(strs);
                        }

                }
                // Deletions run after all updates and inserts.
                if (add == false)
                    smDb.ExecuteSqlTran(DelManPower);
            }
            else
            {
                string MH_jiage = "";
                string MH_deng = "";
                string MH_chuipai = "";
                string MH_bizhong = "";
                string MH_daijia = "";
                string MH_xinglu = "";            
                
                DataTable dt = (DataTable)ManPower.DataSource;
                List<string> UpSql = new List<string>();
                // As in UpMach, the locals carry over from the previous row when a read throws.
                for (int i = 0; i < dt.Rows.Count; i++)
                {           
                    try
                    {
                        MH_jiage = dt.Rows[i]["MH_jiage"].ToString();
                    }
                    catch { }
                    try
                    {
                        MH_chuipai = dt.Rows[i]["MH_chuipai"].ToString();
                    }
                    catch { }
                    try
                    {
                        MH_bizhong = dt.Rows[i]["MH_bizhong"].ToString();
                    }
                    catch { }
                    try
                    {
                        MH_daijia = dt.Rows[i]["MH_daijia"].ToString();
                    }
                    catch { }
                    try
                    {
                        MH_xinglu = dt.Rows[i]["MH_xinglu"].ToString();
                    }
                    catch { }
                    try
                    {
                        dt.Rows[i]["MH_gongzhong"].ToString();
                    }
                    catch { }
                    try
                    {
                        MH_deng = dt.Rows[i]["MH_deng"].ToString();
                    }
                    catch { }                  
                    //判断延期率
                    try
                    {

                        // In add mode the upper limit is checked against MH_xinglu rather than
                        // MH_shuifei.
                        double Zxl2 = Convert.ToDouble(MH_chuipai);
                        if (Zxl2 <= 0)
                        {
                            MessageBox.Show("延期率必须大于等于0");
                            return;
                        }
                        double Zxl = Convert.ToDouble(MH_xinglu);
                        if (Zxl > 99.99)
                        {
                            MessageBox.Show("税费率不能大于99.99%");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    // MH_deng is the one value allowed to be blank here; rows missing any of the
                    // other five are skipped.
                    if (MH_jiage != "" && MH_chuipai != "" && MH_bizhong != "" && MH_daijia != "" && MH_xinglu != "")
                    {                       
                        string strs = "INSERT INTO  DX_ManPowerMes values" +
                             "('" + QuoteSql(bid) + "', '" + QuoteSql(MH_jiage) + "','" + QuoteSql(MH_chuipai) + "', '" + QuoteSql(MH_bizhong) + "', '" + QuoteSql(MH_daijia) + "','" + QuoteSql(MH_xinglu) + "','" + QuoteSql(MH_deng) + "')";
                        // Identical statements are added once, so two rows with the same values
                        // produce a single insert.
                        if (UpSql.Contains(strs) == false)
                            UpSql.Add(strs);
                    }
                }//for

                // A failed check returns before this call, so in add mode nothing from the grid is
                // written in that case.
                smDb.ExecuteSqlTran(UpSql);
            }


          
        }

        private void dataGridViewX2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Sets M_hejia on the edited MainMater row to MH_Dujia × MH_shuliang × (1 +
        /// MH_haoshui/100). If MH_haoshui cannot be read or parsed, the factor stays 1. For
        /// example, 10, 5 and 13 give 56.5, and 10 and 5 with no MH_haoshui give 50.
        /// </summary>
        private void dataGridViewX2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double sl = 1;

            //含税价
            try
            {
                sl = (1 + Convert.ToDouble(MainMater.Rows[e.RowIndex].Cells["MH_haoshui"].Value) / 100);
            }
            catch { }

            //预算数量+含税价格
            try
            {
                MainMater.Rows[e.RowIndex].Cells["M_hejia"].Value = Convert.ToDouble(MainMater.Rows[e.RowIndex].Cells["MH_Dujia"].Value) * Convert.ToDouble(MainMater.Rows[e.RowIndex].Cells["MH_shuliang"].Value) * sl;
            }
            catch { }



        }

        private void dataGridViewX2_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        /// <summary>
        /// Fills a null edition cell on the SubMater row with 未定义 whenever a cell in that row is
        /// validated, so such a row does not keep a null edition.
        /// </summary>
        private void dataGridViewX1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv1 = (DataGridView)sender;
            if (SubMater.Rows[e.RowIndex].Cells["edition"].Value == null)
            {
                SubMater.Rows[e.RowIndex].Cells["edition"].Value = "未定义";
            }
        }

        private void dataGridViewX2_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridViewX2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        private void dataGridViewX2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ChangeMain();
        }

        /// <summary>
        /// Re-sums MainMater into two totals. dMainMarket gets the sum of M_hejia. dMainCost gets
        /// the sum of MH_Dujia × MH_shuliang × (1 + M_yanqilv/100); e.g. 10, 5 and 3 add 51.5. A
        /// row whose cells do not parse is left out of that total only.
        /// </summary>
        void ChangeMain()
        {
            try
            {
                double shijirl = 0;
                for (int i = 0; i < MainMater.Rows.Count; i++)
                {
                    try
                    {
                        shijirl += Convert.ToDouble(MainMater.Rows[i].Cells["M_hejia"].Value);
                    }
                    catch { }
                }
                dMainMarket.Value = shijirl;
            }
            catch
            {
            }

            //预算成本
            try
            {
                double yusuancb = 0;
                for (int i = 0; i < MainMater.Rows.Count; i++)
                {
                    try
                    {
                        yusuancb += Convert.ToDouble(MainMater.Rows[i].Cells["MH_Dujia"].Value) * Convert.ToDouble(MainMater.Rows[i].Cells["MH_shuliang"].Value) * (1 + Convert.ToDouble(MainMater.Rows[i].Cells["M_yanqilv"].Value) / 100);
                    }
                    catch { }
                }
                dMainCost.Value = yusuancb;
            }
            catch
            {
            }
        }

        private void dataGridViewX1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ChangeSub();
        }

        /// <summary>
        /// Produces the same two totals for SubMater: the cost sum goes to dSubCost and the M_hejia
        /// sum to dSubMarket. Each row is skipped on its own if a value does not parse.
        /// </summary>
        void ChangeSub()
        {
            try
            {
                double yusuancb = 0;
                for (int i = 0; i < SubMater.Rows.Count; i++)
                {
                    try
                    {
                        yusuancb += Convert.ToDouble(SubMater.Rows[i].Cells["MH_dujia"].Value) * Convert.ToDouble(SubMater.Rows[i].Cells["MH_shuliang"].Value) * (1 + Convert.ToDouble(SubMater.Rows[i].Cells["M_yanqilv"].Value) / 100);
                    }
                    catch { }
                }
                dSubCost.Value = yusuancb;
            }
            catch
            {
            }

            try
            {
                double shijirl = 0;
                for (int i = 0; i < SubMater.Rows.Count; i++)
                {
                    try
                    {
                        shijirl += Convert.ToDouble(SubMater.Rows[i].Cells["M_hejia"].Value); ;
                    }
                    catch { }
                }
                dSubMarket.Value = shijirl;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Computes the profit margin as a percentage of the market total with two decimals, e.g.
        /// market 200 and cost 150 give 25.00. When both totals are 0, the division yields NaN,
        /// whose text under a Chinese culture is 非数字; that case leaves the box empty.
        /// </summary>
        private void zdanjia_ValueChanged(object sender, EventArgs e)
        {
            dProfit.Text = ((Convert.ToDouble(dTotalMarket.Value) - Convert.ToDouble(dTotalCost.Value)) / Convert.ToDouble(dTotalMarket.Value) * 100).ToString("0.00");
            if (dProfit.Text == "非数字")
                dProfit.Text = null;
        }

        /// <summary>
        /// The market total is the plain sum of the six summary market inputs; the two handlers
        /// below compute the same sum.
        /// </summary>
        private void zhudanjia_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value + doubleInput2.Value;
        }

        private void fudanjia_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value + doubleInput2.Value;
        }

        private void rdanjia_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value + doubleInput2.Value;
        }

        private void dataGridViewX3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ChangePower();
        }

        /// <summary>
        /// Splits ManPower rows by MH_moxing_jj. Rows whose trimmed text is one of the three 技工
        /// grades count toward fuzhugcb and fuzhugdj; all others count toward dManpowerCost and
        /// dManpowerMarket. Cost per row is MH_jiagejj × (1 + MH_chuipai/100), e.g. 200 and 10 give
        /// 220, and the market figure is the MH_daijia sum. A row with a null MH_moxing_jj throws
        /// before either sum and is left out of both.
        /// </summary>
        void ChangePower()
        {
            double Zj = 0, Zf = 0;
            try
            {
                for (int i = 0; i < ManPower.Rows.Count; i++)
                {
                    try
                    {
                        if (ManPower.Rows[i].Cells["MH_moxing_jj"].Value.ToString().Trim() == "技工1级" || ManPower.Rows[i].Cells["MH_moxing_jj"].Value.ToString().Trim() == "技工2级" || ManPower.Rows[i].Cells["MH_moxing_jj"].Value.ToString().Trim() == "技工3级")
                        {
                            try
                            {
                                Zj += Convert.ToDouble(ManPower.Rows[i].Cells["MH_jiagejj"].Value) * (1 + Convert.ToDouble(ManPower.Rows[i].Cells["MH_chuipai"].Value) / 100);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                Zf += Convert.ToDouble(ManPower.Rows[i].Cells["MH_jiagejj"].Value) * (1 + Convert.ToDouble(ManPower.Rows[i].Cells["MH_chuipai"].Value) / 100);
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }

            catch
            {
            }

            fuzhugcb.Value = Zj;//辅助工成本

            dManpowerCost.Value = Zf;//人工成本


            
            
            //人工市场价格
           try
            {
                // Reset so the market pass does not add onto the cost totals. Zj and Zf swap roles
                // here, with Zf now collecting the grade rows.
                Zj = 0;
                Zf = 0;

                for (int i = 0; i < ManPower.Rows.Count; i++)
                {
                    try
                    {
                        if (ManPower.Rows[i].Cells["MH_moxing_jj"].Value.ToString().Trim() == "技工1级" || ManPower.Rows[i].Cells["MH_moxing_jj"].Value.ToString().Trim() == "技工2级" || ManPower.Rows[i].Cells["MH_moxing_jj"].Value.ToString().Trim() == "技工3级")
                        {
                            try
                            {
                                Zf += Convert.ToDouble(ManPower.Rows[i].Cells["MH_daijia"].Value);                               
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                Zj += Convert.ToDouble(ManPower.Rows[i].Cells["MH_daijia"].Value);  
                            }
                            catch { }
                        }
                    }
                    catch { }
                }

            }
            catch
            {
            }
            dManpowerMarket.Value = Zj;
            fuzhugdj.Value = Zf;
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {

        }

        private void dataGridViewX3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Filters typed characters in the editing control: backspace, the period and digits pass,
        /// and anything else is marked handled and dropped. The period is accepted any number of
        /// times.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar.ToString() == "\b")
            {
                e.Handled = false;
            }
            else if (e.KeyChar.ToString() == ".")
            {
                e.Handled = false;
            }
            else
            {
                if (!char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }

        }

        private void dataGridViewX3_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {

        }
    }
}
