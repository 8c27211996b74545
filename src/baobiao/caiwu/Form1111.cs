/*
 * Builds a five-year comparison of first-quarter figures, for the current year and the four before
 * it, in two charts. chart1 holds the amounts labelled as receipts and receivables, and chart2 the
 * amounts labelled as spending and payables, with one series per year in both. data1 reads
 * comboBoxEx1.Text to pick one of three table-and-procedure sets. For each year it counts matching
 * rows, runs a multi-result query, reads single cells from fixed result-set indexes and sums three
 * more columns from sm_shou. It then derives totals, plots every amount divided by 10000 and
 * rounded to two places, and finally writes the per-year counts and a heading into chart1's
 * titles. Nearly every read and plot has its own empty catch, so a missing or unconvertible value
 * shows as 0 instead of stopping the report.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using System.Windows.Forms.DataVisualization.Charting;
namespace dranoVia.baobiao.caiwu
{
    public partial class Form1111 : Form
    {
        /// <summary>
        /// Rebuilds both charts from the database on every call. The body is one block repeated
        /// five times, for year offsets 0 to 4 from sj. Each block keeps its own locals, with the
        /// offset as a name suffix (none, 1, 2, 3, 4), and fills series index equal to that offset.
        /// A change to one year's formula, label or point order has to be copied into the other
        /// four blocks, or the series stop lining up.
        /// </summary>
        private void data1()
        {
            // bd() is called before anything else here: before the points are cleared, before sj
            // is read and before any query runs.
            bd();
            int sj;

            // sj is the local clock's current year as an int. Every other year in the report is sj
            // minus 1 to 4, and each year is later put between single quotes in the SQL to match
            // zhangy.
            sj = System.DateTime.Now.Year;
            // The clears are not guarded, so chart1 and chart2 must each already have at least
            // five series, or the indexer throws here before any query. Without the clears, a
            // second call would append another 14 points to each chart1 series and 9 to each
            // chart2 series.
            this.chart1.Series[0].Points.Clear();
            this.chart1.Series[1].Points.Clear(); this.chart1.Series[2].Points.Clear(); this.chart1.Series[3].Points.Clear(); 
            this.chart1.Series[4].Points.Clear(); 
            this.chart2.Series[0].Points.Clear(); this.chart2.Series[1].Points.Clear(); this.chart2.Series[2].Points.Clear(); 
            this.chart2.Series[3].Points.Clear(); this.chart2.Series[4].Points.Clear(); 
            // With an interval of 1 the X axis labels every category, so none of the 14 chart1
            // names or 9 chart2 names is skipped when space is short.
            this.chart1.ChartAreas[0].AxisX.Interval = 1;
            this.chart2.ChartAreas[0].AxisX.Interval = 1;
            // bt gathers one fragment per year in the order sj, sj-1, sj-2, sj-3, sj-4. It is
            // shown only once, at the end, as chart1.Titles[2].
            String bt = "";
            // Only chart1's series get year legends here. chart2's series 0 to 4 are filled in the
            // same year order, but this method does not change their legend text.
            this.chart1.Series[0].LegendText = sj + "年";

            // dstemp holds all result sets for year sj. Each branch below assigns it from a Query
            // call that has no try around it, so a failing query ends data1 with the charts
            // already cleared and only this legend set.
            DataSet dstemp = null;
            // The exact combo text picks the source. "工装项目" uses sm_b1g and gethui2g1d, "家装项目"
            // uses sm_b1j and gethui2j1d, and any other text, empty included, falls to sm_b1 and
            // gethui21d. The same three-way test is repeated for every later lookup, so all of one
            // year's numbers come from one set.
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // Counts rows whose zhangy equals the year and whose zhangm is 1, 2 or 3,
                    // which matches the first-quarter wording put in Titles[0] at the end. A count
                    // of 12 appends two spaces, the year, "年工程项目量:12个" to bt. If GetSingle throws,
                    // or returns null so that ToString throws, the catch drops only this fragment.
                    bt += "  " + sj + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + sj + "'" + " and zhangm in(1,2,3) ").ToString().TrimEnd() + "个";


                }
                catch
                {
                }



                // The year is appended in single quotes right after the procedure name, with no
                // separator. The reads below go up to Tables[22], so every value loads only when
                // the DataSet carries at least 23 result sets, each with its figure in row 0,
                // column 0.
                dstemp = GalnoRa.smDb.Query("gethui2g1d'" + sj + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    bt += "  " + sj + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + sj + "'" + " and zhangm in(1,2,3) ").ToString().TrimEnd() + "个";


                }
                catch
                {
                }

                dstemp = GalnoRa.smDb.Query("gethui2j1d'" + sj + "'");
            }
            else
            {
                try
                {
                    bt += "  " + sj + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + sj + "'" + "  and zhangm in(1,2,3) ").ToString().TrimEnd() + "个";


                }
                catch
                {
                }
                dstemp = GalnoRa.smDb.Query("gethui21d'" + sj + "'");
            }


            double bsbj = 0, qtsr = 0, ygdz = 0, ygzc = 0, ygjj = 0, sjf = 0, sjgl = 0, ssjf = 0, ddsr = 0, ddjf = 0;
            double hjz = 0, bghkk = 0, bzf = 0, bjz = 0, bzzhk = 0, rzjjhk = 0, zjx = 0, zjxp = 0;
            double huaizhang = 0;
            double blhd = 0, blgc = 0;
            double jia1 = 0, jia2 = 0, jia3 = 0;
            try
            {
                // Result set 17 feeds chart2 only: the 基装辅材 point, the 支出合计 total and the 应付款
                // figure.
                bsbj = Convert.ToDouble(dstemp.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result set 0 is the first term of xszj and is also plotted alone as 工程直接费.
                qtsr = Convert.ToDouble(dstemp.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result set 1 is added into both xszj and xsye, so it cancels out of 应收款. It
                // still moves 项目总款, 已收合计, 其他收入 and 当前结余.
                ygdz = Convert.ToDouble(dstemp.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result set 2 is plotted on chart2 as 发包款 and is part of the spending total and
                // the payable.
                ygzc = Convert.ToDouble(dstemp.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result set 3 becomes 提成款 on chart2 and is also part of the spending total.
                ygjj = Convert.ToDouble(dstemp.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result set 4 becomes 其他支出 on chart2 and is also part of the spending total.
                sjf = Convert.ToDouble(dstemp.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result set 5 is plotted on chart1 under the label 坏账. It is also added into
                // chart2's 支出合计 and 应付款, but has no point of its own on chart2.
                sjgl = Convert.ToDouble(dstemp.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ssjf = Convert.ToDouble(dstemp.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                // Result set 8 is plotted as 已收工程款 and is the first term of xsye.
                hjz = Convert.ToDouble(dstemp.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result sets 9, 10 and 11 (bghkk, bzf, bjz) have no point of their own. They only
                // reach the charts through cjze, which is charted as 已支合计 and is subtracted in
                // 当前结余 and 应付款.
                bghkk = Convert.ToDouble(dstemp.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bzf = Convert.ToDouble(dstemp.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bjz = Convert.ToDouble(dstemp.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // bzzhk is built in two steps. It first takes result set 12, and the next try
                // subtracts result set 13 from it.
                bzzhk = Convert.ToDouble(dstemp.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Makes bzzhk a net figure. For example, 80000 and 5000 give 75000 toward cjze. If
                // set 12 failed but set 13 loaded, bzzhk becomes -5000; if set 13 fails, the
                // set-12 value stands unchanged.
                bzzhk -= Convert.ToDouble(dstemp.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result set 14 is added into xszj and plotted on its own under the label 设计费.
                rzjjhk = Convert.ToDouble(dstemp.Tables[14].Rows[0][0]);
            }
            catch
            {
                // The assignment in the try never completed, so the variable is already 0 here and
                // this line keeps it at 0.
                rzjjhk = 0;
            }

            try
            {
                // Result set 16 is added into xszj and plotted as 税金管理费.
                zjx = Convert.ToDouble(dstemp.Tables[16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result set 18 is added into xszj and plotted as 增减项款.
                zjxp = Convert.ToDouble(dstemp.Tables[18].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Result sets 21 and 22 become chart2's 整装主材 and 软装家居 points and are both part of
                // the spending total. Set 22 is the highest index read from any DataSet here.
                ddsr = Convert.ToDouble(dstemp.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ddjf = Convert.ToDouble(dstemp.Tables[22].Rows[0][0]);
            }
            catch
            {
            }


            try
            {
                // Result sets 19 and 20 (blhd, blgc) have no point of their own and only count
                // toward cjze.
                blhd = Convert.ToDouble(dstemp.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                blgc = Convert.ToDouble(dstemp.Tables[20].Rows[0][0]);
            }
            catch
            {
            }







            // huaizhang is summed from sm_shou over the projects whose projid appears as bid in
            // the same year's first-quarter rows. isnull turns null cells into 0 before summing.
            // Whatever GetSingle returns is converted, and any failure leaves huaizhang at 0,
            // which then subtracts nothing from xszj.
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Each branch differs only in the inner table (sm_b1g, sm_b1j or sm_b1),
                    // matching the table used for this year's count above.
                    huaizhang = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    huaizhang = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    huaizhang = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            // jia1, jia2 and jia3 come from three more sm_shou sums filtered the same way. They
            // are each plotted alone (基装款, 整装主材款, 软装家居款) and enter no derived total, so they never
            // change 项目总款, 应收款 or 当前结余.
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia1 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + sj + "'" + " and zhangm in(1,2,3) )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia1 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + sj + "'" + " and zhangm in(1,2,3) )"));
                }
                else
                {
                    jia1 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            // Same subquery as jia1, summing the jia2 column instead.
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia2 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia2 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia2 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            // Same subquery as jia1, summing the jia3 column instead.
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia3 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia3 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia3 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + sj + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            // cjze is the paid total, used for 已支合计 and subtracted on both charts. For example,
            // blhd 100000 + blgc 50000 + bghkk 120000 + bzzhk 75000 + bjz 30000 + bzf 25000 gives
            // 400000, plotted as 40.
            double cjze = blhd + blgc + bghkk + bzzhk + bjz + bzf;


            // xszj is charted as 项目总款. For example, qtsr 600000 + ygdz 20000 + rzjjhk 30000 + zjx
            // 40000 + zjxp 10000 - huaizhang 5000 gives 695000, plotted as 69.5.
            double xszj = qtsr + ygdz + rzjjhk + zjx + zjxp - huaizhang;



            // xsye is the received total. With hjz 500000 and ygdz 20000 it is 520000. The 已收合计
            // point recomputes the same sum inline rather than reading xsye.
            double xsye = hjz + ygdz;


            // Every plotted amount is divided by 10000 and rounded to 2 decimals. Math.Round
            // rounds to nearest with midpoints to even, so 123456 becomes 12.35. Points are added
            // with string X values in a fixed order, and every series repeats that order so the
            // Nth point of each year lands on the same category.
            try
            {
                this.chart1.Series[0].Points.AddXY("项目总款", Math.Round(xszj / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // Equals xsye; it is written out as hjz + ygdz again.
                this.chart1.Series[0].Points.AddXY("已收合计", Math.Round((hjz + ygdz) / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[0].Points.AddXY("已收工程款", Math.Round(hjz / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // Plots result set 0 on its own, so 项目总款 minus this point shows what the other
                // xszj terms added.
                this.chart1.Series[0].Points.AddXY("工程直接费", Math.Round(qtsr / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // The three jia sums are plotted in a row after 工程直接费, in the order jia1, jia2,
                // jia3.
                this.chart1.Series[0].Points.AddXY("基装款", Math.Round(jia1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[0].Points.AddXY("整装主材款", Math.Round(jia2 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[0].Points.AddXY("软装家居款", Math.Round(jia3 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // Under the 设计费 label this plots rzjjhk from result set 14.
                this.chart1.Series[0].Points.AddXY("设计费", Math.Round(rzjjhk / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // Under the 税金管理费 label this plots zjx from result set 16.
                this.chart1.Series[0].Points.AddXY("税金管理费", Math.Round(zjx / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[0].Points.AddXY("增减项款", Math.Round(zjxp / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // Under the 其他收入 label this plots ygdz from result set 1.
                this.chart1.Series[0].Points.AddXY("其他收入", Math.Round(ygdz / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // Under the 坏账 label this plots sjgl from result set 5. The sm_shou sum huaizhang
                // is not plotted; it only reduces xszj.
                this.chart1.Series[0].Points.AddXY("坏账", Math.Round(sjgl / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // 应收款 is xszj minus xsye. With the figures above, 695000 - 520000 = 175000,
                // plotted as 17.5. It goes negative when receipts exceed the total.
                this.chart1.Series[0].Points.AddXY("应收款", Math.Round((xszj - xsye) / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // 当前结余 is received minus paid. 520000 - 400000 = 120000, plotted as 12; if cjze
                // were 600000 it would plot as -8 below the axis.
                this.chart1.Series[0].Points.AddXY("当前结余", Math.Round((xsye - cjze) / 10000, 2));
            }
            catch
            {
            }




            try
            {
                // 支出合计 adds seven amounts. For example, ddsr 100000 + ddjf 50000 + ygzc 200000 +
                // bsbj 80000 + ygjj 30000 + sjf 20000 + sjgl 20000 = 500000, plotted as 50.
                this.chart2.Series[0].Points.AddXY("支出合计", Math.Round((ddsr + ddjf + ygzc + bsbj + ygjj + sjf + sjgl) / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // The same cjze that chart1's 当前结余 subtracts, so the two charts stay consistent
                // with each other.
                this.chart2.Series[0].Points.AddXY("已支合计", Math.Round(cjze / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // The six chart2 points from here on each plot one amount from the spending total:
                // bsbj, ddsr, ddjf, ygzc, ygjj and sjf. sjgl is the seventh part of that total and
                // has no point of its own.
                this.chart2.Series[0].Points.AddXY("基装辅材", Math.Round(bsbj / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[0].Points.AddXY("整装主材", Math.Round(ddsr / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[0].Points.AddXY("软装家居", Math.Round(ddjf / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[0].Points.AddXY("发包款", Math.Round(ygzc / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[0].Points.AddXY("提成款", Math.Round(ygjj / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[0].Points.AddXY("其他支出", Math.Round(sjf / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // 应付款 is the spending total minus cjze. With the figures above, 500000 - 400000 =
                // 100000, plotted as 10.
                this.chart2.Series[0].Points.AddXY("应付款", Math.Round((ddsr
                                                                     + ddjf + ygzc + bsbj + ygjj + sjf + sjgl
                                   - cjze) / 10000
                    , 2));
            }
            catch
            {
            }

            // From here on the same steps repeat for the year sj-1, writing into series index 1 of
            // both charts and the "1"-suffixed locals.
            this.chart1.Series[1].LegendText = (sj - 1) + "年";
            // Assigned by one of three unguarded Query calls below. An exception there leaves
            // series 1 to 4 without points while series 0 is already complete.
            DataSet dstemp1 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // Appends the sj-1 fragment after the sj fragment, keeping bt in descending
                    // year order.
                    bt += "  " + (sj - 1) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3)").ToString().TrimEnd() + "个";
                }
                catch
                {
                }


                // Same procedure as for sj, only with the year sj-1 between the quotes.
                dstemp1 = GalnoRa.smDb.Query("gethui2g1d'" + (sj - 1) + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    bt += "  " + (sj - 1) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3)").ToString().TrimEnd() + "个";
                }
                catch
                {
                }

                dstemp1 = GalnoRa.smDb.Query("gethui2j1d'" + (sj - 1) + "'");
            }
            else
            {
                try
                {
                    bt += "  " + (sj - 1) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3) ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                dstemp1 = GalnoRa.smDb.Query("gethui21d'" + (sj - 1) + "'");
            }


            // These locals are independent of the sj block, so a failed read for sj-1 yields 0
            // here and never reuses the current year's value.
            double bsbj1 = 0, qtsr1 = 0, ygdz1 = 0, ygzc1 = 0, ygjj1 = 0, sjf1 = 0, sjgl1 = 0, ssjf1 = 0, ddsr1 = 0, ddjf1 = 0;
            double hjz1 = 0, bghkk1 = 0, bzf1 = 0, bjz1 = 0, bzzhk1 = 0, rzjjhk1 = 0, zjx1 = 0, zjxp1 = 0;
            double huaizhang1 = 0;
            double blhd1 = 0, blgc1 = 0;
            double jia11 = 0, jia21 = 0, jia31 = 0;
            try
            {
                // Same result-set index map as the sj block: 17 for bsbj, 0 to 5 for the first six
                // amounts, 8 to 14 for the received and paid parts, 16 and 18 for xszj terms, 19
                // and 20 for cjze, and 21 and 22 for chart2.
                bsbj1 = Convert.ToDouble(dstemp1.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qtsr1 = Convert.ToDouble(dstemp1.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygdz1 = Convert.ToDouble(dstemp1.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygzc1 = Convert.ToDouble(dstemp1.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygjj1 = Convert.ToDouble(dstemp1.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                sjf1 = Convert.ToDouble(dstemp1.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                sjgl1 = Convert.ToDouble(dstemp1.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ssjf1 = Convert.ToDouble(dstemp1.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                hjz1 = Convert.ToDouble(dstemp1.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bghkk1 = Convert.ToDouble(dstemp1.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bzf1 = Convert.ToDouble(dstemp1.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bjz1 = Convert.ToDouble(dstemp1.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bzzhk1 = Convert.ToDouble(dstemp1.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Nets set 13 out of set 12 exactly as in the sj block; a change to one block's
                // netting has to be made in all five.
                bzzhk1 -= Convert.ToDouble(dstemp1.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                rzjjhk1 = Convert.ToDouble(dstemp1.Tables[14].Rows[0][0]);
            }
            catch
            {
                rzjjhk1 = 0;
            }

            try
            {
                zjx1 = Convert.ToDouble(dstemp1.Tables[16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                zjxp1 = Convert.ToDouble(dstemp1.Tables[18].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ddsr1 = Convert.ToDouble(dstemp1.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ddjf1 = Convert.ToDouble(dstemp1.Tables[22].Rows[0][0]);
            }
            catch
            {
            }


            try
            {
                blhd1 = Convert.ToDouble(dstemp1.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                blgc1 = Convert.ToDouble(dstemp1.Tables[20].Rows[0][0]);
            }
            catch
            {
            }

            // Same sm_shou sums as the sj block, with sj-1 inside the subquery's zhangy filter.
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    huaizhang1 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    huaizhang1 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    huaizhang1 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia11 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia11 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia11 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia21 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3) )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia21 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia21 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia31 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia31 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia31 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 1) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }


            // Same formula as cjze. For example, 300000 paid becomes 30 on chart2's series 1.
            double cjze1 = blhd1 + blgc1 + bghkk1 + bzzhk1 + bjz1 + bzf1;


            // Same formula as xszj. For example, 400000 + 10000 + 20000 + 15000 + 5000 - 0 =
            // 450000, plotted as 45.
            double xszj1 = qtsr1 + ygdz1 + rzjjhk1 + zjx1 + zjxp1 - huaizhang1;

            // sjbxt1 is the sj-1 counterpart of xsye (hjz1 + ygdz1). With hjz1 380000 it is
            // 390000, so 应收款 for this year plots as (450000 - 390000) / 10000 = 6.
            double sjbxt1 = hjz1 + ygdz1;

            try
            {
                // Adds the sj-1 points in the same 14-label order as series 0, so both years' bars
                // share categories.
                this.chart1.Series[1].Points.AddXY("项目总款", Math.Round(xszj1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("已收合计", Math.Round((hjz1 + ygdz1) / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("已收工程款", Math.Round(hjz1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("工程直接费", Math.Round(qtsr1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("基装款", Math.Round(jia11 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("整装主材款", Math.Round(jia21 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("软装家居款", Math.Round(jia31 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("设计费", Math.Round(rzjjhk1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("税金管理费", Math.Round(zjx1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("增减项款", Math.Round(zjxp1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("其他收入", Math.Round(ygdz1 / 10000, 2));
            }
            catch
            {
            }

            try
            {

                // As for sj, the 坏账 label plots this year's set-5 value, sjgl1.
                this.chart1.Series[1].Points.AddXY("坏账", Math.Round(sjgl1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // Uses sjbxt1 where the sj block used xsye; the arithmetic is the same.
                this.chart1.Series[1].Points.AddXY("应收款", Math.Round((xszj1 - sjbxt1) / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // With sjbxt1 390000 and cjze1 300000 this plots 9.
                this.chart1.Series[1].Points.AddXY("当前结余", Math.Round((sjbxt1 - cjze1) / 10000, 2));
            }
            catch
            {
            }



            try
            {
                // Seven-term spending total for sj-1, with the same members in the same order as
                // series 0.
                this.chart2.Series[1].Points.AddXY("支出合计", Math.Round((ddsr1 + ddjf1 + ygzc1 + bsbj1 + ygjj1 + sjf1 + sjgl1) / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[1].Points.AddXY("已支合计", Math.Round(cjze1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[1].Points.AddXY("基装辅材", Math.Round(bsbj1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[1].Points.AddXY("整装主材", Math.Round(ddsr1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[1].Points.AddXY("软装家居", Math.Round(ddjf1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[1].Points.AddXY("发包款", Math.Round(ygzc1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[1].Points.AddXY("提成款", Math.Round(ygjj1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                this.chart2.Series[1].Points.AddXY("其他支出", Math.Round(sjf1 / 10000, 2));
            }
            catch
            {
            }

            try
            {
                // Payable for sj-1. If 支出合计 is 350000 and cjze1 is 300000, it plots as 5.
                this.chart2.Series[1].Points.AddXY("应付款", Math.Round((ddsr1
                                                                 + ddjf1 + ygzc1 + bsbj1 + ygjj1 + sjf1 + sjgl1
                                   - cjze1) / 10000
                    , 2));
            }
            catch
            {
            }

            // Starts the sj-2 block, which fills series index 2 and uses the "2"-suffixed locals.
            this.chart1.Series[2].LegendText = (sj - 2) + "年";




            // Assigned by the branch below; if Query throws, series 2 to 4 get no points and the
            // titles are left unset.
            DataSet dstemp2 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // Third fragment of bt; a failed count drops only this year's text.
                    bt += "  " + (sj - 2) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3) ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }

                // Same procedure choice as the other years, with sj-2 between the quotes.
                dstemp2 = GalnoRa.smDb.Query("gethui2g1d'" + (sj - 2) + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    bt += "  " + (sj - 2) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3)").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                dstemp2 = GalnoRa.smDb.Query("gethui2j1d'" + (sj - 2) + "'");
            }
            else
            {
                try
                {
                    bt += "  " + (sj - 2) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3) ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                dstemp2 = GalnoRa.smDb.Query("gethui21d'" + (sj - 2) + "'");
            }




            // Fresh zeroed locals for sj-2; each read below fills one only on success.
            double bsbj2 = 0, qtsr2 = 0, ygdz2 = 0, ygzc2 = 0, ygjj2 = 0, sjf2 = 0, sjgl2 = 0, ssjf2 = 0, ddsr2 = 0, ddjf2 = 0;
            double hjz2 = 0, bghkk2 = 0, bzf2 = 0, bjz2 = 0, bzzhk2 = 0, rzjjhk2 = 0, zjx2 = 0, zjxp2 = 0;
            double huaizhang2 = 0;
            double blhd2 = 0, blgc2 = 0;
            double jia12 = 0, jia22 = 0, jia32 = 0;
            try
            {
                // Result-set indexes match the sj block. Shifting any index here without the other
                // blocks would plot a different quantity for this year alone.
                bsbj2 = Convert.ToDouble(dstemp2.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qtsr2 = Convert.ToDouble(dstemp2.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygdz2 = Convert.ToDouble(dstemp2.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygzc2 = Convert.ToDouble(dstemp2.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygjj2 = Convert.ToDouble(dstemp2.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                sjf2 = Convert.ToDouble(dstemp2.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                sjgl2 = Convert.ToDouble(dstemp2.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ssjf2 = Convert.ToDouble(dstemp2.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                hjz2 = Convert.ToDouble(dstemp2.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bghkk2 = Convert.ToDouble(dstemp2.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bzf2 = Convert.ToDouble(dstemp2.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bjz2 = Convert.ToDouble(dstemp2.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bzzhk2 = Convert.ToDouble(dstemp2.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Net of sets 12 and 13 for sj-2. A value of 60000 less 60000 gives bzzhk2 = 0,
                // not a missing value.
                bzzhk2 -= Convert.ToDouble(dstemp2.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                rzjjhk2 = Convert.ToDouble(dstemp2.Tables[14].Rows[0][0]);
            }
            catch
            {
                rzjjhk2 = 0;
            }

            try
            {
                zjx2 = Convert.ToDouble(dstemp2.Tables[16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                zjxp2 = Convert.ToDouble(dstemp2.Tables[18].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ddsr2 = Convert.ToDouble(dstemp2.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ddjf2 = Convert.ToDouble(dstemp2.Tables[22].Rows[0][0]);
            }
            catch
            {
            }


            try
            {
                blhd2 = Convert.ToDouble(dstemp2.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                blgc2 = Convert.ToDouble(dstemp2.Tables[20].Rows[0][0]);
            }
            catch
            {
            }

            // sm_shou sums for sj-2; each of the four sums has its own catch, so one failing query
            // zeroes only that sum.
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    huaizhang2 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    huaizhang2 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    huaizhang2 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia12 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia12 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3) )"));
                }
                else
                {
                    jia12 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia22 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia22 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3) )"));
                }
                else
                {
                    jia22 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3) ) "));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia32 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia32 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia32 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 2) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }


            // Paid total for sj-2. If only bghkk2 120000 and bjz2 30000 loaded, cjze2 is 150000,
            // plotted as 15.
            double cjze2 = blhd2 + blgc2 + bghkk2 + bzzhk2 + bjz2 + bzf2;


            // Total for sj-2. If only qtsr2 loaded, at 250000, then 项目总款 plots 25 and every other
            // xszj term counts as 0.
            double xszj2 = qtsr2 + ygdz2 + rzjjhk2 + zjx2 + zjxp2 - huaizhang2;

            // Counterpart of xsye for sj-2. With both hjz2 and ygdz2 at 0, 当前结余 plots as the
            // negative of cjze2.
            double sjbxt2 = hjz2 + ygdz2;

            try
            {
                // Same label order as the previous series, starting with 项目总款.
                this.chart1.Series[2].Points.AddXY("项目总款", Math.Round(xszj2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("已收合计", Math.Round((hjz2 + ygdz2) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("已收工程款", Math.Round(hjz2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("工程直接费", Math.Round(qtsr2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("基装款", Math.Round(jia12 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("整装主材款", Math.Round(jia22 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("软装家居款", Math.Round(jia32 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("设计费", Math.Round(rzjjhk2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("税金管理费", Math.Round(zjx2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("增减项款", Math.Round(zjxp2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("其他收入", Math.Round(ygdz2 / 10000, 2));
            }
            catch
            {
            }
            try
            {

                this.chart1.Series[2].Points.AddXY("坏账", Math.Round(sjgl2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // 应收款 for sj-2. With xszj2 250000 and sjbxt2 0 it plots 25.
                this.chart1.Series[2].Points.AddXY("应收款", Math.Round((xszj2 - sjbxt2) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("当前结余", Math.Round((sjbxt2 - cjze2) / 10000, 2));
            }
            catch
            {
            }


            try
            {
                // Spending total for sj-2, in the same member order as the other years.
                this.chart2.Series[2].Points.AddXY("支出合计", Math.Round((ddsr2 + ddjf2 + ygzc2 + bsbj2 + ygjj2 + sjf2 + sjgl2) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("已支合计", Math.Round(cjze2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("基装辅材", Math.Round(bsbj2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("整装主材", Math.Round(ddsr2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("软装家居", Math.Round(ddjf2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("发包款", Math.Round(ygzc2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("提成款", Math.Round(ygjj2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("其他支出", Math.Round(sjf2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // Payable for sj-2. It is zero whenever the seven spending amounts sum exactly to
                // cjze2.
                this.chart2.Series[2].Points.AddXY("应付款", Math.Round((ddsr2
                                                                 + ddjf2 + ygzc2 + bsbj2 + ygjj2 + sjf2 + sjgl2
                                   - cjze2) / 10000
                    , 2));
            }
            catch
            {
            }




            // Starts the sj-3 block, which writes series index 3 of both charts.
            this.chart1.Series[3].LegendText = (sj - 3) + "年";
            DataSet dstemp3 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // Fourth fragment of bt, built in the same format as the others.
                    bt += "  " + (sj - 3) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3)").ToString().TrimEnd() + "个";
                }
                catch
                {
                }

                // Same unguarded Query as the other years, with sj-3 between the quotes.
                dstemp3 = GalnoRa.smDb.Query("gethui2g1d'" + (sj - 3) + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    bt += "  " + (sj - 3) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3)").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                dstemp3 = GalnoRa.smDb.Query("gethui2j1d'" + (sj - 3) + "'");
            }
            else
            {
                try
                {
                    bt += "  " + (sj - 3) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3)").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                dstemp3 = GalnoRa.smDb.Query("gethui21d'" + (sj - 3) + "'");
            }


            // Separate zeroed locals for sj-3.
            double bsbj3 = 0, qtsr3 = 0, ygdz3 = 0, ygzc3 = 0, ygjj3 = 0, sjf3 = 0, sjgl3 = 0, ssjf3 = 0, ddsr3 = 0, ddjf3 = 0;
            double hjz3 = 0, bghkk3 = 0, bzf3 = 0, bjz3 = 0, bzzhk3 = 0, rzjjhk3 = 0, zjx3 = 0, zjxp3 = 0;
            double huaizhang3 = 0;
            double blhd3 = 0, blgc3 = 0;
            double jia13 = 0, jia23 = 0, jia33 = 0;
            try
            {
                // Same index map as the sj block, read from dstemp3.
                bsbj3 = Convert.ToDouble(dstemp3.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qtsr3 = Convert.ToDouble(dstemp3.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygdz3 = Convert.ToDouble(dstemp3.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygzc3 = Convert.ToDouble(dstemp3.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygjj3 = Convert.ToDouble(dstemp3.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                sjf3 = Convert.ToDouble(dstemp3.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                sjgl3 = Convert.ToDouble(dstemp3.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ssjf3 = Convert.ToDouble(dstemp3.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                hjz3 = Convert.ToDouble(dstemp3.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bghkk3 = Convert.ToDouble(dstemp3.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bzf3 = Convert.ToDouble(dstemp3.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bjz3 = Convert.ToDouble(dstemp3.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bzzhk3 = Convert.ToDouble(dstemp3.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Net of sets 12 and 13 for sj-3.
                bzzhk3 -= Convert.ToDouble(dstemp3.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                rzjjhk3 = Convert.ToDouble(dstemp3.Tables[14].Rows[0][0]);
            }
            catch
            {
                rzjjhk3 = 0;
            }

            try
            {
                zjx3 = Convert.ToDouble(dstemp3.Tables[16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                zjxp3 = Convert.ToDouble(dstemp3.Tables[18].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ddsr3 = Convert.ToDouble(dstemp3.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ddjf3 = Convert.ToDouble(dstemp3.Tables[22].Rows[0][0]);
            }
            catch
            {
            }


            try
            {
                blhd3 = Convert.ToDouble(dstemp3.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                blgc3 = Convert.ToDouble(dstemp3.Tables[20].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The subqueries here end with a space before the closing parenthesis; the
                    // filter is the same as in the other years.
                    huaizhang3 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3) )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    huaizhang3 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3) )"));
                }
                else
                {
                    huaizhang3 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3) )"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia13 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia13 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia13 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia23 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia23 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia23 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia33 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia33 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia33 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 3) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }


            // Paid total for sj-3; e.g. 210000 plots as 21.
            double cjze3 = blhd3 + blgc3 + bghkk3 + bzzhk3 + bjz3 + bzf3;


            // Total for sj-3, with huaizhang3 subtracted last. For example, 300000 + 0 + 0 + 0 + 0
            // - 12000 = 288000, plotted as 28.8.
            double xszj3 = qtsr3 + ygdz3 + rzjjhk3 + zjx3 + zjxp3 - huaizhang3;

            // Counterpart of xsye for sj-3.
            double sjbxt3 = hjz3 + ygdz3;

            try
            {
                // Series 3 gets the same 14 labels in the same order.
                this.chart1.Series[3].Points.AddXY("项目总款", Math.Round(xszj3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("已收合计", Math.Round((hjz3 + ygdz3) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("已收工程款", Math.Round(hjz3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("工程直接费", Math.Round(qtsr3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("基装款", Math.Round(jia13 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("整装主材款", Math.Round(jia23 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("软装家居款", Math.Round(jia33 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("设计费", Math.Round(rzjjhk3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("税金管理费", Math.Round(zjx3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("增减项款", Math.Round(zjxp3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("其他收入", Math.Round(ygdz3 / 10000, 2));
            }
            catch
            {
            }
            try
            {

                this.chart1.Series[3].Points.AddXY("坏账", Math.Round(sjgl3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // For example, 288000 - 200000 = 88000, plotted as 8.8.
                this.chart1.Series[3].Points.AddXY("应收款", Math.Round((xszj3 - sjbxt3) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("当前结余", Math.Round((sjbxt3 - cjze3) / 10000, 2));
            }
            catch
            {
            }



            try
            {
                // Spending total for sj-3.
                this.chart2.Series[3].Points.AddXY("支出合计", Math.Round((ddsr3 + ddjf3 + ygzc3 + bsbj3 + ygjj3 + sjf3 + sjgl3) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("已支合计", Math.Round(cjze3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("基装辅材", Math.Round(bsbj3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("整装主材", Math.Round(ddsr3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("软装家居", Math.Round(ddjf3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("发包款", Math.Round(ygzc3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("提成款", Math.Round(ygjj3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("其他支出", Math.Round(sjf3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // Payable for sj-3; it can plot negative when cjze3 exceeds the seven-part total.
                this.chart2.Series[3].Points.AddXY("应付款", Math.Round((ddsr3
                                                                 + ddjf3 + ygzc3 + bsbj3 + ygjj3 + sjf3 + sjgl3
                                   - cjze3) / 10000
                    , 2));
            }
            catch
            {
            }



            // Starts the last block, sj-4, which fills series index 4; chart1 and chart2 each need
            // a fifth series for these points.
            this.chart1.Series[4].LegendText = (sj - 4) + "年";
            DataSet dstemp4 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                // In this branch the Query runs before the count. Neither uses the other's result,
                // so the order does not change any value.
                dstemp4 = GalnoRa.smDb.Query("gethui2g1d'" + (sj - 4) + "'");
                try
                {
                    bt += "  " + (sj - 4) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3) ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    // In the other two branches the count runs first and the Query after.
                    bt += "  " + (sj - 4) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3) ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                dstemp4 = GalnoRa.smDb.Query("gethui2j1d'" + (sj - 4) + "'");
            }
            else
            {
                try
                {
                    bt += "  " + (sj - 4) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3) ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                dstemp4 = GalnoRa.smDb.Query("gethui21d'" + (sj - 4) + "'");
            }


            // Zeroed locals for sj-4, filled from dstemp4.
            double bsbj4 = 0, qtsr4 = 0, ygdz4 = 0, ygzc4 = 0, ygjj4 = 0, sjf4 = 0, sjgl4 = 0, ssjf4 = 0, ddsr4 = 0, ddjf4 = 0;
            double hjz4 = 0, bghkk4 = 0, bzf4 = 0, bjz4 = 0, bzzhk4 = 0, rzjjhk4 = 0, zjx4 = 0, zjxp4 = 0;
            double huaizhang4 = 0;
            double blhd4 = 0, blgc4 = 0;
            double jia14 = 0, jia24 = 0, jia34 = 0;
            try
            {
                // Same index map as the other years.
                bsbj4 = Convert.ToDouble(dstemp4.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qtsr4 = Convert.ToDouble(dstemp4.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygdz4 = Convert.ToDouble(dstemp4.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygzc4 = Convert.ToDouble(dstemp4.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ygjj4 = Convert.ToDouble(dstemp4.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                sjf4 = Convert.ToDouble(dstemp4.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                sjgl4 = Convert.ToDouble(dstemp4.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ssjf4 = Convert.ToDouble(dstemp4.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                hjz4 = Convert.ToDouble(dstemp4.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bghkk4 = Convert.ToDouble(dstemp4.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bzf4 = Convert.ToDouble(dstemp4.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bjz4 = Convert.ToDouble(dstemp4.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bzzhk4 = Convert.ToDouble(dstemp4.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Net of sets 12 and 13 for sj-4.
                bzzhk4 -= Convert.ToDouble(dstemp4.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                rzjjhk4 = Convert.ToDouble(dstemp4.Tables[14].Rows[0][0]);
            }
            catch
            {
                rzjjhk4 = 0;
            }

            try
            {
                zjx4 = Convert.ToDouble(dstemp4.Tables[16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                zjxp4 = Convert.ToDouble(dstemp4.Tables[18].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ddsr4 = Convert.ToDouble(dstemp4.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ddjf4 = Convert.ToDouble(dstemp4.Tables[22].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                blhd4 = Convert.ToDouble(dstemp4.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                blgc4 = Convert.ToDouble(dstemp4.Tables[20].Rows[0][0]);
            }
            catch
            {
            }

            // sm_shou sums for sj-4, using the same three-way table choice.
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    huaizhang4 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    huaizhang4 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    huaizhang4 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia14 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia14 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia14 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia24 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia24 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia24 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jia34 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jia34 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
                else
                {
                    jia34 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (sj - 4) + "'" + " and zhangm in(1,2,3))"));
                }
            }
            catch
            {
            }

            // Paid total for sj-4.
            double cjze4 = blhd4 + blgc4 + bghkk4 + bzzhk4 + bjz4 + bzf4;


            // Total for sj-4. A year with no data at all yields 0 here and on every point below,
            // drawn as zero-height bars rather than gaps.
            double xszj4 = qtsr4 + ygdz4 + rzjjhk4 + zjx4 + zjxp4 - huaizhang4;

            // Counterpart of xsye for sj-4.
            double sjbxt4 = hjz4 + ygdz4;

            try
            {
                // The last series gets the same 14 labels in the same order.
                this.chart1.Series[4].Points.AddXY("项目总款", Math.Round(xszj4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("已收合计", Math.Round((hjz4 + ygdz4) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("已收工程款", Math.Round(hjz4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("工程直接费", Math.Round(qtsr4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("基装款", Math.Round(jia14 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("整装主材款", Math.Round(jia24 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("软装家居款", Math.Round(jia34 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("设计费", Math.Round(rzjjhk4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("税金管理费", Math.Round(zjx4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("增减项款", Math.Round(zjxp4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("其他收入", Math.Round(ygdz4 / 10000, 2));
            }
            catch
            {
            }
            try
            {

                this.chart1.Series[4].Points.AddXY("坏账", Math.Round(sjgl4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // For example, xszj4 100000 and sjbxt4 100000 plot 0.
                this.chart1.Series[4].Points.AddXY("应收款", Math.Round((xszj4 - sjbxt4) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("当前结余", Math.Round((sjbxt4 - cjze4) / 10000, 2));
            }
            catch
            {
            }



            try
            {
                // Spending total for sj-4.
                this.chart2.Series[4].Points.AddXY("支出合计", Math.Round((ddsr4 + ddjf4 + ygzc4 + bsbj4 + ygjj4 + sjf4 + sjgl4) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("已支合计", Math.Round(cjze4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("基装辅材", Math.Round(bsbj4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("整装主材", Math.Round(ddsr4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("软装家居", Math.Round(ddjf4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("发包款", Math.Round(ygzc4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("提成款", Math.Round(ygjj4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("其他支出", Math.Round(sjf4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // Payable for sj-4, the last point added in this method.
                this.chart2.Series[4].Points.AddXY("应付款", Math.Round((ddsr4
                                                                 + ddjf4 + ygzc4 + bsbj4 + ygjj4 + sjf4 + sjgl4
                                   - cjze4) / 10000
                    , 2));
            }
            catch
            {
            }

            // Shows all year fragments at once. chart1 needs at least three titles, and this line
            // has no try, so a missing title throws at the very end with every point already
            // drawn.
            this.chart1.Titles[2].Text = bt;
            // Builds the heading from the current combo text, so text that matched neither named
            // branch still appears in the title even though the sm_b1 set was used.
            this.chart1.Titles[0].Text = "近五年" + this.comboBoxEx1.Text + "第一季度经营状况分析表";
        }
    }
}
