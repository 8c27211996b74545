/*
 * Recalculates the cost columns of the dgvyusuan grid and inserts quota or resource rows into it
 * from the database. cal walks the grid from the bottom up. It turns each plain row's unit prices
 * and quantity (sl) into amounts, then rolls them into the nearest 定额 row above, the nearest 子目
 * row above, and row 0 as the grand total. Adding a quota opens a dingegxz dialog; each change to
 * its update text box inserts matching RCJ or dinge rows after the row held in yuanshi, then calls
 * install. ExcelToDataSet opens a file through the Jet OLE DB provider and fills a DataSet from
 * it.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using GalnoRa;
using System.Data.OleDb;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    public partial class GaiSuanDe2 : WinForm
    {
        #region 处理修改公式的计算问题
        /// <summary>
        /// Rows are read bottom-up so each summary row is reached only after the detail rows
        /// beneath it have been summed; row 0 is left out of the loop and gets the grand totals at
        /// the end.
        /// </summary>
        private void cal()
        {
            try
            {
                
                // Sums of the detail rows seen since the last 定额 or 子目 row (that is, below the
                // current row). They are written into the next 定额 row up and reset by both 定额 and
                // 子目 rows.
                double qd2 = 0;
                double qdx = 0;
                double zd2 = 0;
                double yj2 = 0;
                double cl2 = 0;
                double fl2 = 0;

                // Grand-total sums. No branch resets them, so they cover every detail row and are
                // written to row 0; wwc1 is the amount total.
                double qd1 = 0;
                double wwc1 = 0;
                double zd1 = 0;
                double yj1 = 0;
                double cl1 = 0;
                double fl1 = 0;

                // Per-子目 sums, reset only by 子目 rows. A 子目 row therefore totals every detail row
                // between it and the next 子目 row below, across any 定额 rows in between; wcga1 is
                // the amount total.
                double qda = 0;
                double wcga1 = 0;
                double zda = 0;
                double yja = 0;
                double cla = 0;
                double fla = 0;

                // Worked trace: row 1 子目, row 2 定额, row 3 a detail row with zdpro 2, clfpro 3,
                // jjpro 1, yjpro 0, fl 0, sl 10. Row 3 gets amount 60, then row 2 and row 1 both
                // get currentallprices 60, zdje 20, clje 30, jjpro 10, qdtotalqch 2. Row 0 gets
                // contractqd 2 and currentallprices 60.
                for (int i = dgvyusuan.Rows.Count - 1; i > 0; i--)
                {
                    string itemType = "";

                    try
                    {
                        // A null cell value makes ToString throw; the catch leaves itemType empty,
                        // so that row is handled as a detail row.
                        itemType = dgvyusuan.Rows[i].Cells["bglx"].Value.ToString().TrimEnd();
                    }
                    catch { }

                    if (itemType == "定额")
                    {
                        try
                        {
                            // Each write has its own try, so a missing column does not stop the
                            // other writes. On summary rows the jjpro and fl columns hold totals,
                            // while on detail rows they are unit inputs.
                            dgvyusuan.Rows[i].Cells["qdtotalqch"].Value = qd2;  //qd2                           
                        }
                        catch { }
                        try
                        {
                            dgvyusuan.Rows[i].Cells["currentallprices"].Value = qdx;  //qdx
                        }
                        catch { }
                        try
                        {
                            dgvyusuan.Rows[i].Cells["zdje"].Value = zd2;  //zd2
                        }
                        catch { }
                        try
                        {
                            dgvyusuan.Rows[i].Cells["jjpro"].Value = yj2;   //yj2
                        }
                        catch { }
                        try
                        {
                            dgvyusuan.Rows[i].Cells["clje"].Value = cl2;  //cl2
                        }
                        catch { }
                        try
                        {
                            dgvyusuan.Rows[i].Cells["fl"].Value = fl2;   //fl2
                        }
                        catch { }
                                               
                        // Starting fresh here means the next 定额 row up only counts the detail rows
                        // between the two; the 子目 and grand-total sums keep running.
                        qd2 = 0;
                        qdx = 0;
                        zd2 = 0;
                        yj2 = 0;
                        cl2 = 0;
                        fl2 = 0;

                        // Summary rows get no unit price or contract amount; those two columns are
                        // only filled for detail rows.
                        dgvyusuan.Rows[i].Cells["QuDao1"].Value = System.DBNull.Value;

                        dgvyusuan.Rows[i].Cells["contractqd"].Value = System.DBNull.Value;
                                                
                    }
                    else if (itemType == "子目")
                    {
                        try
                        {
                            dgvyusuan.Rows[i].Cells["qdtotalqch"].Value = qda;

                        }
                        catch { }

                        qda = 0;

                        try
                        {
                            dgvyusuan.Rows[i].Cells["zdje"].Value = zda;
                        }
                        catch { }

                        try
                        {
                            dgvyusuan.Rows[i].Cells["currentallprices"].Value = wcga1;
                        }
                        catch { }

                        try
                        {
                            dgvyusuan.Rows[i].Cells["jjpro"].Value = yja;
                        }
                        catch { }

                        try
                        {
                            dgvyusuan.Rows[i].Cells["clje"].Value = cla;
                        }
                        catch { }

                        try
                        {
                            dgvyusuan.Rows[i].Cells["fl"].Value = fla;
                        }
                        catch { }

                        wcga1 = 0;
                        zda = 0;
                        yja = 0;
                        cla = 0;
                        fla = 0;

                        dgvyusuan.Rows[i].Cells["QuDao1"].Value = System.DBNull.Value;
                        dgvyusuan.Rows[i].Cells["contractqd"].Value = System.DBNull.Value;

                        // The 定额-level sums are cleared as well. Detail rows sitting directly
                        // under this 子目 with no 定额 row between them are therefore not carried into
                        // a 定额 row further up.
                        qd2 = 0;
                        qdx = 0;
                        zd2 = 0;
                        yj2 = 0;       
                        cl2 = 0;
                        fl2 = 0;

                    }
                    else
                    {
                        double ss_zd = 0;
                        try
                        {
                            ss_zd = Convert.ToDouble(dgvyusuan.Rows[i].Cells["zdpro"].Value);
                        }
                        catch { }

                        double ss_cl = 0;
                        try
                        {
                            ss_cl = Convert.ToDouble(dgvyusuan.Rows[i].Cells["clfpro"].Value);
                        }
                        catch { }

                        double ss_zj = 0;
                        try
                        {
                            ss_zj = Convert.ToDouble(dgvyusuan.Rows[i].Cells["jjpro"].Value);
                        }
                        catch { }

                        double ss_yj = 0;
                        try
                        {
                            ss_yj = Convert.ToDouble(dgvyusuan.Rows[i].Cells["yjpro"].Value);
                        }
                        catch { }

                        double ss_fl = 0;
                        try
                        {
                            ss_fl = Convert.ToDouble(dgvyusuan.Rows[i].Cells["fl"].Value);
                        }
                        catch { }

                        double ss_sl = 0;
                        try
                        {
                            ss_sl = Convert.ToDouble(dgvyusuan.Rows[i].Cells["sl"].Value);
                        }
                        catch { }
                        try
                        {
                            // Amount is (zdpro + clfpro + jjpro + yjpro + fl) × sl, e.g.
                            // (2+3+1+0+0) × 10 = 60.
                            dgvyusuan.Rows[i].Cells["currentallprices"].Value = (ss_zd + ss_cl + ss_zj + ss_yj + ss_fl) * ss_sl;
                        }
                        catch { }

                        try
                        {
                            // QuDao1 keeps the per-unit sum without the quantity, 6 in the example
                            // above.
                            dgvyusuan.Rows[i].Cells["QuDao1"].Value = ss_zd + ss_cl + ss_zj + ss_yj + ss_fl;
                        }
                        catch { }

                        try
                        {
                            // Contract amount is tzz × sl. If either cell fails to convert, the
                            // cell keeps whatever it held before.
                            dgvyusuan.Rows[i].Cells["contractqd"].Value = Convert.ToDouble(dgvyusuan.Rows[i].Cells["tzz"].Value) * Convert.ToDouble(dgvyusuan.Rows[i].Cells["sl"].Value);
                        }
                        catch { }

                        // Unlike the reads around it, this one has no try. A non-numeric zdpro
                        // jumps to the outer catch, which ends the whole pass, so rows above and
                        // row 0 are not updated. qdh is the unit zdpro, not multiplied by sl.
                        double qdh = Convert.ToDouble(dgvyusuan.Rows[i].Cells["zdpro"].Value);

                        double zdh = 0;

                        double yjh = 0;

                        double clh = 0;

                        double flh = 0;

                        try
                        {
                            // Each part amount is its unit column times sl. yjh comes from jjpro,
                            // not yjpro, and its sums are written back into the jjpro column of
                            // summary rows.
                            zdh = Convert.ToDouble(dgvyusuan.Rows[i].Cells["zdpro"].Value) * Convert.ToDouble(dgvyusuan.Rows[i].Cells["sl"].Value);
                        }
                        catch { }

                        try
                        {
                            clh = Convert.ToDouble(dgvyusuan.Rows[i].Cells["clfpro"].Value) * Convert.ToDouble(dgvyusuan.Rows[i].Cells["sl"].Value);

                        }
                        catch { }

                        try
                        {
                            yjh = Convert.ToDouble(dgvyusuan.Rows[i].Cells["jjpro"].Value) * Convert.ToDouble(dgvyusuan.Rows[i].Cells["sl"].Value);
                        }
                        catch { }

                        try
                        {
                            flh = Convert.ToDouble(dgvyusuan.Rows[i].Cells["fl"].Value) * Convert.ToDouble(dgvyusuan.Rows[i].Cells["sl"].Value);

                        }
                        catch { }

                        // Each value is added to all three levels at once, so one detail row
                        // counts toward its 定额 row, its 子目 row and row 0.
                        qd2 += qdh;   
                        qd1 += qdh;
                        qda += qdh;

                        zd2 += zdh;
                        zd1 += zdh;
                        zda += zdh;

                        yj2 += yjh;
                        yj1 += yjh;
                        yja += yjh;

                        cl2 += clh;
                        cl1 += clh;
                        cla += clh;

                        fl2 += flh;
                        fl1 += flh;
                        fla += flh;

                        // This reads back the amount written above. If that write failed, the
                        // cell's earlier value is added instead; these reads have no try of their
                        // own.
                        qdx += Convert.ToDouble(dgvyusuan.Rows[i].Cells["currentallprices"].Value);
                        wwc1 += Convert.ToDouble(dgvyusuan.Rows[i].Cells["currentallprices"].Value);
                        wcga1 += Convert.ToDouble(dgvyusuan.Rows[i].Cells["currentallprices"].Value);
                    }
                }

                try
                {
                    // Row 0's contractqd receives qd1, the sum of unit zdpro values. The first two
                    // writes share the enclosing try, so a failure on either skips all of row 0.
                    dgvyusuan.Rows[0].Cells["contractqd"].Value = qd1;
                    dgvyusuan.Rows[0].Cells["currentallprices"].Value = wwc1;
                    try
                    {
                        dgvyusuan.Rows[0].Cells["zdje"].Value = zd1;
                    }
                    catch { }

                    try
                    {
                        dgvyusuan.Rows[0].Cells["jjpro"].Value = yj1;
                    }
                    catch { }

                    try
                    {
                        dgvyusuan.Rows[0].Cells["clje"].Value = cl1;
                    }
                    catch { }

                    try
                    {
                        dgvyusuan.Rows[0].Cells["fl"].Value = fl1;     //fl-1
                    }
                    catch { }

                }
                catch { }
            }
            catch { }
        }
        #endregion

        #region 添加定额事件处理        
        private void 添加定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // d is held in a field so update_TextChanged can read d.update.Text. yuanshi is the
            // insert anchor; an iRows of -1 maps to 0, so new rows go after row 0.
            d = new dingegxz("定额", "geishi", true);
            yuanshi = iRows;
            if (iRows == -1)
                yuanshi = 0;
            // The handler is attached to this dialog's text box and runs on each text change while
            // the modal dialog is open, so one session can insert several times.
            d.update.TextChanged += new EventHandler(update_TextChanged);
            d.ShowDialog();
        }

        private void update_TextChanged(object sender, EventArgs e)
        {
            // Text containing '-' looks up RCJ by itemcode; anything else looks up dinge by code.
            // Doubling single quotes keeps the text inside the SQL string literal.
            if (d.update.Text.IndexOf('-') != -1)   //说明是人材机部分
            {
                DataTable dt = smDb.Query("select * from RCJ where itemcode='" + d.update.Text.Replace("'", "''") + "'").Tables[0];
                // As many blank rows as there are matches are inserted directly below yuanshi,
                // then filled. yuanshi is not advanced in this branch, so a later insertion lands
                // above these rows.
                dgvyusuan.Rows.Insert(yuanshi + 1, dt.Rows.Count);
                for (int iihang = 0; iihang < dt.Rows.Count; iihang++)
                {
                    int hangzi = yuanshi + 1 + iihang;
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["UID"].Value = dt.Rows[iihang]["UID"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["itemcode"].Value = dt.Rows[iihang]["itemcode"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["itemname"].Value = dt.Rows[iihang]["itemname"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["tzz"].Value = dt.Rows[iihang]["tzz"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["qtotal"].Value = dt.Rows[iihang]["qtotal"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["jjpro"].Value = dt.Rows[iihang]["jjpro"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["zdpro"].Value = dt.Rows[iihang]["zdpro"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        // sl is set to 0 rather than copied, so cal gives the new rows zero
                        // amounts until a quantity is entered.
                        dgvyusuan.Rows[hangzi].Cells["sl"].Value = 0.0;
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["bglx"].Value = dt.Rows[iihang]["bglx"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["QuDao"].Value = dt.Rows[iihang]["QuDao"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["unitcode"].Value = dt.Rows[iihang]["unitcode"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dgvyusuan.Rows[hangzi].Cells["fl"].Value = dt.Rows[iihang]["fl"].ToString().TrimEnd();
                    }
                    catch { }
                    
                    // Columns p1 to p15 are copied without a try. A column missing from either the
                    // grid or the table throws out of the handler before install runs.
                    for (int mv = 1; mv <= 15; mv++)
                    {
                        dgvyusuan.Rows[hangzi].Cells["p" + mv].Value = dt.Rows[iihang]["p" + mv].ToString().TrimEnd();
                    }

                }
            }
            else   //说明是定额部分
            {
                //生成定额插入行
                dgvyusuan.Rows.Insert(yuanshi + 1, 1);
                int hang = yuanshi + 1;

                // If no dinge row matches, the dt.Rows[0] reads below are caught, but the p-column
                // loop throws, leaving the blank inserted row in the grid.
                DataTable dt = smDb.Query("select * from dinge where code='" + d.update.Text.Replace("'", "''") + "'").Tables[0];
                try
                {
                    dgvyusuan.Rows[hang].Cells["UID"].Value = dt.Rows[0]["UID"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["itemcode"].Value = dt.Rows[0]["itemcode"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["itemname"].Value = dt.Rows[0]["itemname"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["tzz"].Value = dt.Rows[0]["tzz"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["qtotal"].Value = dt.Rows[0]["qtotal"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["jjpro"].Value = dt.Rows[0]["jjpro"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["zdpro"].Value = dt.Rows[0]["zdpro"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["sl"].Value = 0.0;
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["bglx"].Value = dt.Rows[0]["bglx"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["QuDao"].Value = dt.Rows[0]["QuDao"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["unitcode"].Value = dt.Rows[0]["unitcode"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    dgvyusuan.Rows[hang].Cells["fl"].Value = dt.Rows[0]["fl"].ToString().TrimEnd();
                }
                catch { }
                for (int mv = 1; mv <= 15; mv++)
                {
                    dgvyusuan.Rows[hang].Cells["p" + mv].Value = dt.Rows[0]["p" + mv].ToString().TrimEnd();
                }
                // Moving the anchor down puts the next picked quota below this one, so quotas keep
                // the order they were picked in.
                yuanshi = yuanshi + 1;
            }
            // install runs after either branch, once the new rows are filled.
            install();
        }
        #endregion

        #region 从精算中导入预算文件打开
        private void 从精算导入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }
        #endregion

        #region Excel格式 数据集合方式（无分页)
        /// <summary>
        /// 得到excel
        /// </summary>
        /// <param name="filename">文件</param>
        /// <returns></returns>
        public DataSet ExcelToDataSet(string filename)
        {
            DataSet ds;
            // The connection string names the Jet 4.0 OLE DB provider and appends the file path
            // exactly as given.
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + filename;//固定
            OleDbConnection Conn = new OleDbConnection(strConn); //定义连接 
            string strExcel = "";
            Conn.Open();
            OleDbDataAdapter myCommand = new OleDbDataAdapter(strExcel, Conn);
            ds = new DataSet();
            // Fill adds its result to the new DataSet, which is returned after the connection is
            // closed.
            myCommand.Fill(ds);
            Conn.Close();
            return ds;

        }
        #endregion
    }
}
