/*
 * Builds a five-year comparison of second-quarter figures on two charts, with one series per year
 * running from the current year (Series[0]) back four years (Series[4]). For each year, the text
 * of comboBoxEx1 picks a project table and a stored procedure. The code counts that year's
 * projects with zhangm 4, 5 or 6, reads twenty single-value result tables from the procedure, and
 * sums four sm_shou columns for the same projects. It then derives totals and balances, adds
 * fourteen points to chart3 and nine to chart4, and scales every value to units of 10000 rounded
 * to two places. The yearly project counts are collected into one string that becomes a chart3
 * title.
 */
#region using
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using GalnoRa;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using dranoVia.baobiao.caiwu;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;
#endregion
namespace dranoVia.baobiao.caiwu
{
    public partial class Form1111 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; it works only through form state. The charts
        /// must already hold at least five series each, and chart3 needs at least three titles. The
        /// Clear calls, legend writes, Query calls and title writes are not inside any try, so a
        /// missing series or title, or a failing Query, ends the method. Everything else that can
        /// fail is wrapped so that one bad value does not stop the rest of the charts from filling.
        /// </summary>
        private void data2()
        {
            bd();

            int shi;
            // The local clock fixes the whole window: shi is the current calendar year, and the
            // four later blocks use shi − 1 through shi − 4. Series[i] always stands for year shi
            // − i, so series 0 is the newest year.
            DateTime st = System.DateTime.Now;
            shi = st.Year;

            //数据初始化
            chart3.Series[0].Points.Clear();
            // Clearing matters because every AddXY below appends. If data2 runs a second time
            // without this reset, each series would carry two copies of all its categories. All
            // five series are cleared before any year block starts adding.
            chart3.Series[1].Points.Clear();
            chart3.Series[2].Points.Clear();
            chart3.Series[3].Points.Clear();
            chart3.Series[4].Points.Clear();
            // chart4 uses the same five series indexes as chart3, so Series[k] on both charts
            // always refers to the same year shi − k.
            chart4.Series[0].Points.Clear();
            chart4.Series[1].Points.Clear();
            chart4.Series[2].Points.Clear();
            chart4.Series[3].Points.Clear();
            chart4.Series[4].Points.Clear();
            // An interval of 1 on the X axis puts a label at every category position. Without it
            // the chart control may skip labels when fourteen or nine text categories are crowded
            // onto the axis.
            chart3.ChartAreas[0].AxisX.Interval = 1;
            chart4.ChartAreas[0].AxisX.Interval = 1;

            // mz builds up the project-count text for all five years. Each year adds a segment of
            // two spaces, the year, the label, the count and "个", for example "  shi年工程项目量:12个".
            // The finished string is written to chart3.Titles[2] at the very end.
            string mz = "";

            // Only chart3's legend texts are set in this method. Each one is the series' year
            // followed by "年". chart4's series keep whatever legend text they already carry.
            chart3.Series[0].LegendText = shi + "年";
            // ds1 is set in every branch below, so it is null only if the Query call itself
            // throws. That exception is not caught here.
            DataSet ds1 = null;
            // The combo text chooses the data source for the whole year block. "工装项目" uses table
            // sm_b1g and procedure gethui2g2d, and "家装项目" uses sm_b1j and gethui2j2d. Any other
            // text, including an empty one, falls to sm_b1 and gethui22d. The same three-way test
            // is repeated before every query in all five blocks, so the choice stays consistent
            // within a run.
            if (comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // The whole right-hand expression is evaluated before += takes effect, so if
                    // GetSingle or ToString throws, mz is left unchanged and this year's count
                    // segment is simply missing from the title. TrimEnd removes trailing
                    // whitespace from the returned count before "个" is appended. The filter zhangy
                    // = year with zhangm in (4,5,6) is the same project set used by the sm_shou
                    // sums further down.
                    mz += "  " + shi + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + shi + "' and zhangm in(4,5,6) ").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                // The command text is the procedure name immediately followed by the quoted year,
                // for example gethui2g2d'shi'. The returned DataSet is read purely by table
                // position below, so the procedure's result order is what gives each variable its
                // meaning.
                ds1 = smDb.Query("gethui2g2d'" + shi + "'");
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    mz += "  " + shi + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + shi + "' and zhangm in(4,5,6) ").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                // Same shape as the branch above, but it counts from sm_b1j and runs gethui2j2d
                // for the year.
                ds1 = smDb.Query("gethui2j2d'" + shi + "'");
            }
            else
            {
                try
                {
                    mz += "  " + shi + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + shi + "'  and zhangm in(4,5,6) ").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                // The fallback branch reads sm_b1 and runs gethui22d. It is taken for any combo
                // text other than the two exact strings tested above.
                ds1 = smDb.Query("gethui22d'" + shi + "'");

            }


            // Every value for year shi starts at 0, and the suffix 1 marks this first block. A
            // read that fails keeps this 0, so a missing figure shows up as a zero point instead
            // of an error.
            double jcf1 = 0;
            double qtsr1 = 0;
            double fbk1 = 0;
            double tck1 = 0;
            double qtzc1 = 0;
            double fzm1 = 0;
            double zjf1 = 0;
            double gcsk1 = 0;
            double ysk1 = 0;
            double jzk1 = 0;
            double jia11 = 0;
            double jia21 = 0;
            double jia31 = 0;
            double sjf1 = 0;
            double shj1 = 0;
            double sjgl1 = 0;
            double zjxa1 = 0;
            double zjxb1 = 0;
            double zjxc1 = 0;
            double zjxd1 = 0;
            double hzsk1 = 0;
            double zsshj1 = 0;
            double rzsk1 = 0;

            try
            {
                jcf1 = Convert.ToDouble(ds1.Tables[17].Rows[0][0]);
            }
            catch
            {


            }
            // Table mapping for every year block: 0 qtsr, 1 fbk, 2 tck, 3 qtzc, 4 fzm, 5 zjf, 8
            // ysk, 9 jzk, 10 jia1, 11 jia2, 12 jia3 (minus 13), 14 sjf, 16 shj, 17 jcf, 18 sjgl,
            // 19 zjxc, 20 zjxd, 21 zjxa, 22 zjxb. Tables 6, 7 and 15 are never read by this
            // method.
            try
            {
                qtsr1 = Convert.ToDouble(ds1.Tables[0].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fbk1 = Convert.ToDouble(ds1.Tables[1].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                tck1 = Convert.ToDouble(ds1.Tables[2].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                qtzc1 = Convert.ToDouble(ds1.Tables[3].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fzm1 = Convert.ToDouble(ds1.Tables[4].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjf1 = Convert.ToDouble(ds1.Tables[5].Rows[0][0]);
            }
            catch
            {


            }
            // The index jumps from 5 to 8 here. Whatever the procedure returns in tables 6 and 7
            // plays no part in either chart.
            try
            {
                ysk1 = Convert.ToDouble(ds1.Tables[8].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jzk1 = Convert.ToDouble(ds1.Tables[9].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia11 = Convert.ToDouble(ds1.Tables[10].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia21 = Convert.ToDouble(ds1.Tables[11].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia31 = Convert.ToDouble(ds1.Tables[12].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                // jia31 is table 12 minus table 13. With 50000 in table 12 and 8000 in table 13 it
                // becomes 42000. If table 12 fails but table 13 succeeds, the result is −8000,
                // because the subtraction starts from the default 0. If table 13 fails, jia31
                // keeps table 12's value unchanged.
                jia31 -= Convert.ToDouble(ds1.Tables[13].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjf1 = Convert.ToDouble(ds1.Tables[14].Rows[0][0]);
            }
            catch
            {
                // This catch writes 0 explicitly. That has the same effect as the empty catches
                // elsewhere, since sjf1 already starts at 0.
                sjf1 = 0;

            }
            try
            {
                // Table 16 follows table 14; index 15 is skipped and never feeds any value.
                shj1 = Convert.ToDouble(ds1.Tables[16].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjgl1 = Convert.ToDouble(ds1.Tables[18].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                // zjxa1 and zjxb1 (tables 21 and 22) appear only on the chart4 side: in the
                // spending total, as their own points, and in 应付款. zjxc1 and zjxd1 (tables 19 and
                // 20) go only into the already-paid sum zz1.
                zjxa1 = Convert.ToDouble(ds1.Tables[21].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxb1 = Convert.ToDouble(ds1.Tables[22].Rows[0][0]);
            }
            catch
            {


            }

            try
            {
                zjxc1 = Convert.ToDouble(ds1.Tables[19].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxd1 = Convert.ToDouble(ds1.Tables[20].Rows[0][0]);
            }
            catch
            {


            }

            // gcsk1 comes from the database directly, not from ds1. It is the sum of huaizhang in
            // sm_shou over every project the count above selected. isnull turns null column values
            // into 0 inside the sum. If the result cannot be converted, gcsk1 stays 0. It is
            // subtracted from the project total xm1 further down.
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    gcsk1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + shi + "' and zhangm in(4,5,6))"));

                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    gcsk1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + shi + "' and zhangm in(4,5,6))"));

                }
                else
                {
                    gcsk1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + shi + "' and zhangm in(4,5,6))"));

                }
            }
            catch
            {

            }

            // hzsk1 sums jia1 from sm_shou for the same project set. It is a different source from
            // jia11, which comes from procedure table 10. hzsk1 is only drawn as the "基装款" point
            // and takes part in no derived total.
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {

                    hzsk1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + shi + "' and zhangm in(4,5,6) )"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    hzsk1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + shi + "' and zhangm in(4,5,6) )"));
                }
                else
                {
                    hzsk1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + shi + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }
            // zsshj1 sums jia2 for the same projects and is drawn only as "整装主材款". Unlike jia21
            // from table 11, it does not enter the paid total zz1.
            try
            {


                if (comboBoxEx1.Text == "工装项目")
                {

                    zsshj1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + shi + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    zsshj1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + shi + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    zsshj1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + shi + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }


            // rzsk1 sums jia3 for the same projects and is drawn only as "软装家居款". jia31 (tables 12
            // − 13) is separate and is what feeds zz1.
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {

                    rzsk1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + shi + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    rzsk1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + shi + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    rzsk1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + shi + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            // The second component of money received is simply table 1's value. fbk1 is therefore
            // counted in the received total here and also in the project total xm1 on the next
            // lines.
            double qtsk1 = fbk1;

            // zsk1 is the received total: ysk1 plus fbk1. With ysk1 = 300000 and fbk1 = 20000 it
            // is 320000. It is used for both 应收款 and 当前结余.
            double zsk1 = ysk1 + qtsk1;

            // zz1 is the paid total over six components. With zjxc1 = 40000, zjxd1 = 10000, jzk1 =
            // 90000, jia31 = 42000, jia21 = 30000 and jia11 = 25000, it is 237000. The same sum is
            // rebuilt inline for the "已支合计" point and used again in 应付款.
            double zz1 = zjxc1 + zjxd1 + jzk1 + jia31 + jia21 + jia11;
            // xm1 adds five income figures and removes the huaizhang sum. With qtsr1 = 400000,
            // fbk1 = 20000, sjf1 = 50000, shj1 = 20000, sjgl1 = 30000 and gcsk1 = 20000, it is
            // 500000.
            double xm1 = qtsr1 + fbk1 + sjf1 + shj1 + sjgl1 - gcsk1;

            try
            {
                // Every point divides by 10000 and rounds to two decimals, so 1234567 is plotted
                // as 123.46. Math.Round with no mode uses banker's rounding at exact midpoints.
                // Points are added in a fixed order, so with string X values each series lines up
                // category by category with the other years. Each AddXY has its own try, so one
                // failure drops only that point.
                chart3.Series[0].Points.AddXY("项目总款", Math.Round(xm1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                // This expression equals zsk1. It is written out again instead of reusing the
                // variable, with the same value.
                chart3.Series[0].Points.AddXY("已收合计", Math.Round((ysk1 + qtsk1) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[0].Points.AddXY("已收工程款", Math.Round(ysk1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                // The "工程直接费" category is filled from qtsr1, the table 0 value.
                chart3.Series[0].Points.AddXY("工程直接费", Math.Round(qtsr1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                // The next three points come from the sm_shou sums rather than the DataSet, so
                // they can be non-zero even when the procedure returned nothing.
                chart3.Series[0].Points.AddXY("基装款", Math.Round(hzsk1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[0].Points.AddXY("整装主材款", Math.Round(zsshj1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[0].Points.AddXY("软装家居款", Math.Round(rzsk1 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart3.Series[0].Points.AddXY("设计费", Math.Round(sjf1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[0].Points.AddXY("税金管理费", Math.Round(shj1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                // The "增减项款" category takes sjgl1 from table 18. Just before it, "税金管理费" takes
                // shj1 from table 16.
                chart3.Series[0].Points.AddXY("增减项款", Math.Round(sjgl1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[0].Points.AddXY("其他收入", Math.Round(fbk1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                // The "坏账" category shows zjf1 from table 5. The same zjf1 is also added into
                // chart4's spending total and 应付款.
                chart3.Series[0].Points.AddXY("坏账", Math.Round(zjf1 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // The outstanding amount is the project total minus the received total. With xm1 =
                // 500000 and zsk1 = 320000 it is plotted as 18. It turns negative when more has
                // been received than the project total.
                chart3.Series[0].Points.AddXY("应收款", Math.Round((xm1 - zsk1) / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // The balance is received minus paid. With zsk1 = 320000 and zz1 = 237000 it is
                // plotted as 8.3. A negative point means more has been paid out than received.
                chart3.Series[0].Points.AddXY("当前结余", Math.Round((zsk1 - zz1) / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // The spending total adds seven figures: zjxa1, zjxb1, tck1, jcf1, qtzc1, fzm1 and
                // zjf1. With 60000, 15000, 80000, 70000, 12000, 8000 and 5000 the sum is 250000,
                // plotted as 25.
                chart4.Series[0].Points.AddXY("支出合计", Math.Round((zjxa1 + zjxb1 + tck1 + jcf1 + qtzc1 + fzm1 + zjf1) / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // Same six terms as zz1, written inline. 支出合计 minus this value is exactly what the
                // 应付款 point below shows.
                chart4.Series[0].Points.AddXY("已支合计", Math.Round((zjxc1 + zjxd1 + jzk1 + jia31 + jia21 + jia11) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                // The remaining chart4 points each show one of the spending terms on its own.
                // Their categories come in the order jcf, zjxa, zjxb, tck, qtzc, fzm. zjf has no
                // category of its own on chart4.
                chart4.Series[0].Points.AddXY("基装辅材", Math.Round(jcf1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[0].Points.AddXY("整装主材", Math.Round(zjxa1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[0].Points.AddXY("软装家居", Math.Round(zjxb1 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart4.Series[0].Points.AddXY("发包款", Math.Round(tck1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[0].Points.AddXY("提成款", Math.Round(qtzc1 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[0].Points.AddXY("其他支出", Math.Round(fzm1 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // The amount payable is the spending total minus the paid total. Using the numbers
                // above, 250000 − 237000 = 13000 is plotted as 1.3.
                chart4.Series[0].Points.AddXY("应付款", Math.Round((zjxa1 + zjxb1 + tck1 + jcf1 + qtzc1 + fzm1 + zjf1 - zz1) / 10000, 2));

            }
            catch
            {

            }




            // Second block, year shi − 1, filling Series[1] on both charts. It repeats the first
            // block step for step, with every variable suffixed 2 and the year replaced by shi −
            // 1.
            chart3.Series[1].LegendText = (shi - 1) + "年";

            //上年数据源
            DataSet ds2 = null;
            // ds2 is picked by the same combo test, so all five years always come from one family
            // of tables and procedures.
            if (comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // This appends the shi − 1 count after the current-year segment, so the title
                    // lists the years newest first. A failed count again leaves out only this
                    // year's segment.
                    mz += "  " + (shi - 1) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6)").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                // If this Query throws, the method stops with Series[0] already filled and
                // Series[1] to Series[4] empty.
                ds2 = smDb.Query("gethui2g2d'" + (shi - 1) + "'");
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    mz += "  " + (shi - 1) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6)").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds2 = smDb.Query("gethui2j2d'" + (shi - 1) + "'");
            }
            else
            {
                try
                {

                    mz += "  " + (shi - 1) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6) ").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds2 = smDb.Query("gethui22d'" + (shi - 1) + "'");
            }
            // Fresh zero-initialised locals for year shi − 1. Nothing from the first block carries
            // over, so a failed read here shows 0 rather than the current year's value.
            double jcf2 = 0;
            double qtsr2 = 0;
            double fbk2 = 0;
            double tck2 = 0;
            double qtzc2 = 0;
            double fzm2 = 0;
            double zjf2 = 0;
            double gcsk2 = 0;
            double ysk2 = 0;
            double jzk2 = 0;
            double jia12 = 0;
            double jia22 = 0;
            double jia32 = 0;
            double sjf2 = 0;
            double shj2 = 0;
            double sjgl2 = 0;
            double zjxa2 = 0;
            double zjxb2 = 0;
            double zjxc2 = 0;
            double zjxd2 = 0;
            double hzsk2 = 0;
            double zsshj2 = 0;
            double rzsk2 = 0;

            try
            {


                // Same table positions as the first block: table 17 feeds jcf2 and table 0 feeds
                // qtsr2. Each read falls back to 0 on its own.
                jcf2 = Convert.ToDouble(ds2.Tables[17].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                qtsr2 = Convert.ToDouble(ds2.Tables[0].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fbk2 = Convert.ToDouble(ds2.Tables[1].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                tck2 = Convert.ToDouble(ds2.Tables[2].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                qtzc2 = Convert.ToDouble(ds2.Tables[3].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fzm2 = Convert.ToDouble(ds2.Tables[4].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjf2 = Convert.ToDouble(ds2.Tables[5].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                ysk2 = Convert.ToDouble(ds2.Tables[8].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jzk2 = Convert.ToDouble(ds2.Tables[9].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia12 = Convert.ToDouble(ds2.Tables[10].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia22 = Convert.ToDouble(ds2.Tables[11].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia32 = Convert.ToDouble(ds2.Tables[12].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                // jia32 is table 12 minus table 13 for year shi − 1. A failure in either read
                // leaves the other side's contribution as it was.
                jia32 -= Convert.ToDouble(ds2.Tables[13].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjf2 = Convert.ToDouble(ds2.Tables[14].Rows[0][0]);
            }
            catch
            {
                // Explicit reset to the value sjf2 already held.
                sjf2 = 0;

            }
            try
            {
                shj2 = Convert.ToDouble(ds2.Tables[16].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjgl2 = Convert.ToDouble(ds2.Tables[18].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxa2 = Convert.ToDouble(ds2.Tables[21].Rows[0][0]);
            }
            catch
            {


            }

            try
            {
                zjxb2 = Convert.ToDouble(ds2.Tables[22].Rows[0][0]);
            }
            catch
            {


            }


            try
            {
                zjxc2 = Convert.ToDouble(ds2.Tables[19].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxd2 = Convert.ToDouble(ds2.Tables[20].Rows[0][0]);
            }
            catch
            {


            }

            // The sm_shou sums for shi − 1 use the same project filter as the count, with the year
            // shifted by one.
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    gcsk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    gcsk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    gcsk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }
            try
            {


                if (comboBoxEx1.Text == "工装项目")
                {
                    hzsk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    hzsk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    hzsk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }
            try
            {

                if (comboBoxEx1.Text == "工装项目")
                {
                    zsshj2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6) )"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    zsshj2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    zsshj2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    rzsk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    rzsk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    rzsk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 1) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }


            // The derivations repeat the first block: the received total is ysk2 + fbk2, paid is
            // the six-term sum, and the project total subtracts gcsk2.
            double qtsk2 = fbk2;
            double zsk2 = ysk2 + qtsk2;
            double zz2 = zjxc2 + zjxd2 + jzk2 + jia32 + jia22 + jia12;
            double xm2 = qtsr2 + fbk2 + sjf2 + shj2 + sjgl2 - gcsk2;

            try
            {
                // Fourteen chart3 points for Series[1], in the same category order as Series[0],
                // so each category groups the five years side by side.
                chart3.Series[1].Points.AddXY("项目总款", Math.Round(xm2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("已收合计", Math.Round((ysk2 + qtsk2) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("已收工程款", Math.Round(ysk2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("工程直接费", Math.Round(qtsr2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("基装款", Math.Round(hzsk2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("整装主材款", Math.Round(zsshj2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("软装家居款", Math.Round(rzsk2 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart3.Series[1].Points.AddXY("设计费", Math.Round(sjf2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("税金管理费", Math.Round(shj2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("增减项款", Math.Round(sjgl2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("其他收入", Math.Round(fbk2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("坏账", Math.Round(zjf2 / 10000, 2));

            }
            catch
            {

            }


            // 应收款 for shi − 1 is xm2 − zsk2. With xm2 = 450000 and zsk2 = 450000 the point is 0.
            try
            {
                chart3.Series[1].Points.AddXY("应收款", Math.Round((xm2 - zsk2) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[1].Points.AddXY("当前结余", Math.Round((zsk2 - zz2) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                // chart4 Series[1] gets the same nine categories in the same order as Series[0].
                chart4.Series[1].Points.AddXY("支出合计", Math.Round((zjxa2 + zjxb2 + tck2 + jcf2 + qtzc2 + fzm2 + zjf2) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[1].Points.AddXY("已支合计", Math.Round((zjxc2 + zjxd2 + jzk2 + jia32 + jia22 + jia12) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[1].Points.AddXY("基装辅材", Math.Round(jcf2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[1].Points.AddXY("整装主材", Math.Round(zjxa2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[1].Points.AddXY("软装家居", Math.Round(zjxb2 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart4.Series[1].Points.AddXY("发包款", Math.Round(tck2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[1].Points.AddXY("提成款", Math.Round(qtzc2 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[1].Points.AddXY("其他支出", Math.Round(fzm2 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // 应付款 for shi − 1: the seven-term spending total minus zz2.
                chart4.Series[1].Points.AddXY("应付款", Math.Round((zjxa2 + zjxb2 + tck2 + jcf2 + qtzc2 + fzm2 + zjf2 - zz2) / 10000, 2));

            }
            catch
            {

            }

            // Third block, year shi − 2, filling Series[2]. Variables carry the suffix 3, the
            // block's position, not the year offset.
            chart3.Series[2].LegendText = (shi - 2) + "年";

            // ds3 holds the procedure result for shi − 2. It is read only by position, exactly
            // like ds1 and ds2.
            DataSet ds3 = null;
            if (comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // Appends the shi − 2 count as the third title segment. The filter again
                    // limits zhangm to 4, 5 and 6.
                    mz += "  " + (shi - 2) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6) ").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds3 = smDb.Query("gethui2g2d'" + (shi - 2) + "'");
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    mz += "  " + (shi - 2) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6)").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds3 = smDb.Query("gethui2j2d'" + (shi - 2) + "'");
            }
            else
            {
                try
                {

                    mz += "  " + (shi - 2) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6) ").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds3 = smDb.Query("gethui22d'" + (shi - 2) + "'");
            }
            // Zero defaults for year shi − 2; any missing table shows as a 0 point for that year
            // only.
            double jcf3 = 0;
            double qtsr3 = 0;
            double fbk3 = 0;
            double tck3 = 0;
            double qtzc3 = 0;
            double fzm3 = 0;
            double zjf3 = 0;
            double gcsk3 = 0;
            double ysk3 = 0;
            double jzk3 = 0;
            double jia13 = 0;
            double jia23 = 0;
            double jia33 = 0;
            double sjf3 = 0;
            double shj3 = 0;
            double sjgl3 = 0;
            double zjxa3 = 0;
            double zjxb3 = 0;
            double zjxc3 = 0;
            double zjxd3 = 0;
            double hzsk3 = 0;
            double zsshj3 = 0;
            double rzsk3 = 0;

            try
            {
                jcf3 = Convert.ToDouble(ds3.Tables[17].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                qtsr3 = Convert.ToDouble(ds3.Tables[0].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fbk3 = Convert.ToDouble(ds3.Tables[1].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                tck3 = Convert.ToDouble(ds3.Tables[2].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                qtzc3 = Convert.ToDouble(ds3.Tables[3].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fzm3 = Convert.ToDouble(ds3.Tables[4].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjf3 = Convert.ToDouble(ds3.Tables[5].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                ysk3 = Convert.ToDouble(ds3.Tables[8].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jzk3 = Convert.ToDouble(ds3.Tables[9].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia13 = Convert.ToDouble(ds3.Tables[10].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia23 = Convert.ToDouble(ds3.Tables[11].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia33 = Convert.ToDouble(ds3.Tables[12].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                // Table 12 minus table 13 for shi − 2, with the same fallbacks as the earlier
                // blocks.
                jia33 -= Convert.ToDouble(ds3.Tables[13].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjf3 = Convert.ToDouble(ds3.Tables[14].Rows[0][0]);
            }
            catch
            {
                sjf3 = 0;

            }
            try
            {
                shj3 = Convert.ToDouble(ds3.Tables[16].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjgl3 = Convert.ToDouble(ds3.Tables[18].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxa3 = Convert.ToDouble(ds3.Tables[21].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxb3 = Convert.ToDouble(ds3.Tables[22].Rows[0][0]);
            }
            catch
            {


            }

            try
            {
                zjxc3 = Convert.ToDouble(ds3.Tables[19].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxd3 = Convert.ToDouble(ds3.Tables[20].Rows[0][0]);
            }
            catch
            {


            }

            // The huaizhang sum for shi − 2, subtracted from xm3 below.
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    gcsk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    gcsk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    gcsk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            try
            {


                if (comboBoxEx1.Text == "工装项目")
                {
                    hzsk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    hzsk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6) )"));
                }
                else
                {
                    hzsk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            try
            {

                if (comboBoxEx1.Text == "工装项目")
                {
                    zsshj3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    zsshj3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6) )"));
                }
                else
                {
                    zsshj3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6) ) "));
                }
            }
            catch
            {

            }

            try
            {

                if (comboBoxEx1.Text == "工装项目")
                {
                    rzsk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    rzsk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    rzsk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 2) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            // Same derived values for shi − 2. With ysk3 = 100000 and fbk3 = 0, zsk3 is 100000.
            double qtsk3 = fbk3;
            double zsk3 = ysk3 + qtsk3;
            double zz3 = zjxc3 + zjxd3 + jzk3 + jia33 + jia23 + jia13;
            double xm3 = qtsr3 + fbk3 + sjf3 + shj3 + sjgl3 - gcsk3;

            try
            {
                // chart3 Series[2]: fourteen points in the fixed category order.
                chart3.Series[2].Points.AddXY("项目总款", Math.Round(xm3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("已收合计", Math.Round((ysk3 + qtsk3) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("已收工程款", Math.Round(ysk3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("工程直接费", Math.Round(qtsr3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("基装款", Math.Round(hzsk3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("整装主材款", Math.Round(zsshj3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("软装家居款", Math.Round(rzsk3 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart3.Series[2].Points.AddXY("设计费", Math.Round(sjf3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("税金管理费", Math.Round(shj3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("增减项款", Math.Round(sjgl3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("其他收入", Math.Round(fbk3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("坏账", Math.Round(zjf3 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart3.Series[2].Points.AddXY("应收款", Math.Round((xm3 - zsk3) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[2].Points.AddXY("当前结余", Math.Round((zsk3 - zz3) / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // chart4 Series[2]: the spending total first, then paid, the six single terms and
                // finally payable.
                chart4.Series[2].Points.AddXY("支出合计", Math.Round((zjxa3 + zjxb3 + tck3 + jcf3 + qtzc3 + fzm3 + zjf3) / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart4.Series[2].Points.AddXY("已支合计", Math.Round((zjxc3 + zjxd3 + jzk3 + jia33 + jia23 + jia13) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[2].Points.AddXY("基装辅材", Math.Round(jcf3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[2].Points.AddXY("整装主材", Math.Round(zjxa3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[2].Points.AddXY("软装家居", Math.Round(zjxb3 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart4.Series[2].Points.AddXY("发包款", Math.Round(tck3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[2].Points.AddXY("提成款", Math.Round(qtzc3 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[2].Points.AddXY("其他支出", Math.Round(fzm3 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart4.Series[2].Points.AddXY("应付款", Math.Round((zjxa3 + zjxb3 + tck3 + jcf3 + qtzc3 + fzm3 + zjf3 - zz3) / 10000, 2));

            }
            catch
            {

            }

            // Fourth block, year shi − 3, filling Series[3] with suffix-4 variables.
            chart3.Series[3].LegendText = (shi - 3) + "年";

            // ds4 comes from the procedure chosen by the same combo test, called with shi − 3.
            DataSet ds4 = null;
            if (comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // Fourth count segment, for shi − 3. When the count cannot be read, the title
                    // goes straight from the shi − 2 segment to the next one.
                    mz += "  " + (shi - 3) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6)").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds4 = smDb.Query("gethui2g2d'" + (shi - 3) + "'");
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    mz += "  " + (shi - 3) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6)").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds4 = smDb.Query("gethui2j2d'" + (shi - 3) + "'");
            }
            else
            {
                try
                {

                    mz += "  " + (shi - 3) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6)").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds4 = smDb.Query("gethui22d'" + (shi - 3) + "'");
            }
            // Zero defaults for year shi − 3.
            double jcf4 = 0;
            double qtsr4 = 0;
            double fbk4 = 0;
            double tck4 = 0;
            double qtzc4 = 0;
            double fzm4 = 0;
            double zjf4 = 0;
            double gcsk4 = 0;
            double ysk4 = 0;
            double jzk4 = 0;
            double jia14 = 0;
            double jia24 = 0;
            double jia34 = 0;
            double sjf4 = 0;
            double shj4 = 0;
            double sjgl4 = 0;
            double zjxa4 = 0;
            double zjxb4 = 0;
            double zjxc4 = 0;
            double zjxd4 = 0;
            double hzsk4 = 0;
            double zsshj4 = 0;
            double rzsk4 = 0;

            try
            {
                jcf4 = Convert.ToDouble(ds4.Tables[17].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                qtsr4 = Convert.ToDouble(ds4.Tables[0].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fbk4 = Convert.ToDouble(ds4.Tables[1].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                tck4 = Convert.ToDouble(ds4.Tables[2].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                qtzc4 = Convert.ToDouble(ds4.Tables[3].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fzm4 = Convert.ToDouble(ds4.Tables[4].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjf4 = Convert.ToDouble(ds4.Tables[5].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                ysk4 = Convert.ToDouble(ds4.Tables[8].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jzk4 = Convert.ToDouble(ds4.Tables[9].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia14 = Convert.ToDouble(ds4.Tables[10].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia24 = Convert.ToDouble(ds4.Tables[11].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia34 = Convert.ToDouble(ds4.Tables[12].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                // Table 12 minus table 13 for shi − 3.
                jia34 -= Convert.ToDouble(ds4.Tables[13].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjf4 = Convert.ToDouble(ds4.Tables[14].Rows[0][0]);
            }
            catch
            {
                sjf4 = 0;

            }
            try
            {
                shj4 = Convert.ToDouble(ds4.Tables[16].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjgl4 = Convert.ToDouble(ds4.Tables[18].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxa4 = Convert.ToDouble(ds4.Tables[21].Rows[0][0]);
            }
            catch
            {


            }

            try
            {
                zjxb4 = Convert.ToDouble(ds4.Tables[22].Rows[0][0]);
            }
            catch
            {


            }

            try
            {
                zjxc4 = Convert.ToDouble(ds4.Tables[19].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxd4 = Convert.ToDouble(ds4.Tables[20].Rows[0][0]);
            }
            catch
            {


            }

            // The huaizhang sum for shi − 3, queried from the table matching the combo choice.
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    gcsk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6) )"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    gcsk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6) )"));
                }
                else
                {
                    gcsk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6) )"));
                }
            }
            catch
            {

            }

            try
            {


                if (comboBoxEx1.Text == "工装项目")
                {
                    hzsk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    hzsk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    hzsk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            try
            {

                if (comboBoxEx1.Text == "工装项目")
                {
                    zsshj4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    zsshj4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    zsshj4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            try
            {

                if (comboBoxEx1.Text == "工装项目")
                {
                    rzsk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    rzsk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    rzsk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 3) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            // Derived totals for shi − 3. If ds4 came back with no tables, every value read from
            // it is 0, and only the sm_shou-based values can be non-zero.
            double qtsk4 = fbk4;
            double zsk4 = ysk4 + qtsk4;
            double zz4 = zjxc4 + zjxd4 + jzk4 + jia34 + jia24 + jia14;
            double xm4 = qtsr4 + fbk4 + sjf4 + shj4 + sjgl4 - gcsk4;

            try
            {
                // chart3 Series[3], fourteen points.
                chart3.Series[3].Points.AddXY("项目总款", Math.Round(xm4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("已收合计", Math.Round((ysk4 + qtsk4) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("已收工程款", Math.Round(ysk4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("工程直接费", Math.Round(qtsr4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("基装款", Math.Round(hzsk4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("整装主材款", Math.Round(zsshj4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("软装家居款", Math.Round(rzsk4 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart3.Series[3].Points.AddXY("设计费", Math.Round(sjf4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("税金管理费", Math.Round(shj4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("增减项款", Math.Round(sjgl4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("其他收入", Math.Round(fbk4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("坏账", Math.Round(zjf4 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart3.Series[3].Points.AddXY("应收款", Math.Round((xm4 - zsk4) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[3].Points.AddXY("当前结余", Math.Round((zsk4 - zz4) / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // chart4 Series[3], nine points; the first is the seven-term spending total.
                chart4.Series[3].Points.AddXY("支出合计", Math.Round((zjxa4 + zjxb4 + tck4 + jcf4 + qtzc4 + fzm4 + zjf4) / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart4.Series[3].Points.AddXY("已支合计", Math.Round((zjxc4 + zjxd4 + jzk4 + jia34 + jia24 + jia14) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[3].Points.AddXY("基装辅材", Math.Round(jcf4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[3].Points.AddXY("整装主材", Math.Round(zjxa4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[3].Points.AddXY("软装家居", Math.Round(zjxb4 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart4.Series[3].Points.AddXY("发包款", Math.Round(tck4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[3].Points.AddXY("提成款", Math.Round(qtzc4 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[3].Points.AddXY("其他支出", Math.Round(fzm4 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // Last chart4 point for shi − 3: spending total minus zz4.
                chart4.Series[3].Points.AddXY("应付款", Math.Round((zjxa4 + zjxb4 + tck4 + jcf4 + qtzc4 + fzm4 + zjf4 - zz4) / 10000, 2));
            }
            catch
            {
            }

            // Fifth and last block, year shi − 4, filling Series[4]. After it, all five series on
            // both charts hold one point per category.
            chart3.Series[4].LegendText = (shi - 4) + "年";

            DataSet ds5 = null;
            if (comboBoxEx1.Text == "工装项目")
            {
                // In this branch the Query runs before the count, while the other two branches
                // count first. The two steps are independent, so the order changes nothing except
                // which call runs first if one of them throws.
                ds5 = smDb.Query("gethui2g2d'" + (shi - 4) + "'");
                try
                {
                    mz += "  " + (shi - 4) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6) ").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    // Last count segment, for shi − 4. It ends the text that becomes
                    // chart3.Titles[2].
                    mz += "  " + (shi - 4) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6) ").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds5 = smDb.Query("gethui2j2d'" + (shi - 4) + "'");

            }
            else
            {
                try
                {
                    mz += "  " + (shi - 4) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6) ").ToString().TrimEnd() + "个";
                }
                catch
                {

                }
                ds5 = smDb.Query("gethui22d'" + (shi - 4) + "'");
            }
            // Zero defaults for year shi − 4.
            double jcf5 = 0;
            double qtsr5 = 0;
            double fbk5 = 0;
            double tck5 = 0;
            double qtzc5 = 0;
            double fzm5 = 0;
            double zjf5 = 0;
            double gcsk5 = 0;
            double ysk5 = 0;
            double jzk5 = 0;
            double jia15 = 0;
            double jia25 = 0;
            double jia35 = 0;
            double sjf5 = 0;
            double shj5 = 0;
            double sjgl5 = 0;
            double zjxa5 = 0;
            double zjxb5 = 0;
            double zjxc5 = 0;
            double zjxd5 = 0;
            double hzsk5 = 0;
            double zsshj5 = 0;
            double rzsk5 = 0;

            try
            {
                jcf5 = Convert.ToDouble(ds5.Tables[17].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                qtsr5 = Convert.ToDouble(ds5.Tables[0].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fbk5 = Convert.ToDouble(ds5.Tables[1].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                tck5 = Convert.ToDouble(ds5.Tables[2].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                qtzc5 = Convert.ToDouble(ds5.Tables[3].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                fzm5 = Convert.ToDouble(ds5.Tables[4].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjf5 = Convert.ToDouble(ds5.Tables[5].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                ysk5 = Convert.ToDouble(ds5.Tables[8].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jzk5 = Convert.ToDouble(ds5.Tables[9].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia15 = Convert.ToDouble(ds5.Tables[10].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia25 = Convert.ToDouble(ds5.Tables[11].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                jia35 = Convert.ToDouble(ds5.Tables[12].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                // Table 12 minus table 13 for shi − 4.
                jia35 -= Convert.ToDouble(ds5.Tables[13].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjf5 = Convert.ToDouble(ds5.Tables[14].Rows[0][0]);
            }
            catch
            {
                sjf5 = 0;

            }
            try
            {
                shj5 = Convert.ToDouble(ds5.Tables[16].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                sjgl5 = Convert.ToDouble(ds5.Tables[18].Rows[0][0]);
            }
            catch
            {


            }

            // In this block the huaizhang sum is read before tables 19 to 22, unlike the earlier
            // blocks. Every read goes to its own variable, so the order does not affect any value.
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    gcsk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));

                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    gcsk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));

                }
                else
                {
                    gcsk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));

                }
            }
            catch
            {

            }

            // Tables 21 and 22 for shi − 4, which feed chart4 and the payable amount only.
            try
            {
                zjxa5 = Convert.ToDouble(ds5.Tables[21].Rows[0][0]);
            }
            catch
            {


            }

            try
            {
                zjxb5 = Convert.ToDouble(ds5.Tables[22].Rows[0][0]);
            }
            catch
            {


            }

            try
            {
                zjxc5 = Convert.ToDouble(ds5.Tables[19].Rows[0][0]);
            }
            catch
            {


            }
            try
            {
                zjxd5 = Convert.ToDouble(ds5.Tables[20].Rows[0][0]);
            }
            catch
            {


            }

            try
            {


                if (comboBoxEx1.Text == "工装项目")
                {
                    hzsk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    hzsk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    hzsk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            try
            {

                if (comboBoxEx1.Text == "工装项目")
                {

                    zsshj5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    zsshj5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    zsshj5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));
                }
            }
            catch
            {

            }

            try
            {

                if (comboBoxEx1.Text == "工装项目")
                {

                    rzsk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    rzsk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));
                }
                else
                {
                    rzsk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (shi - 4) + "' and zhangm in(4,5,6))"));
                }

            }
            catch
            {

            }


            // Derived totals for the oldest year, built exactly as in the four blocks before.
            double qtsk5 = fbk5;
            double zsk5 = ysk5 + qtsk5;
            double zz5 = zjxc5 + zjxd5 + jzk5 + jia35 + jia25 + jia15;
            double xm5 = qtsr5 + fbk5 + sjf5 + shj5 + sjgl5 - gcsk5;

            try
            {
                // chart3 Series[4], fourteen points, completing every category group.
                chart3.Series[4].Points.AddXY("项目总款", Math.Round(xm5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("已收合计", Math.Round((ysk5 + qtsk5) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("已收工程款", Math.Round(ysk5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("工程直接费", Math.Round(qtsr5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("基装款", Math.Round(hzsk5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("整装主材款", Math.Round(zsshj5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("软装家居款", Math.Round(rzsk5 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart3.Series[4].Points.AddXY("设计费", Math.Round(sjf5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("税金管理费", Math.Round(shj5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("增减项款", Math.Round(sjgl5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("其他收入", Math.Round(fbk5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("坏账", Math.Round(zjf5 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart3.Series[4].Points.AddXY("应收款", Math.Round((xm5 - zsk5) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart3.Series[4].Points.AddXY("当前结余", Math.Round((zsk5 - zz5) / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // chart4 Series[4] spending total; the remaining eight points follow in the fixed
                // order.
                chart4.Series[4].Points.AddXY("支出合计", Math.Round((zjxa5 + zjxb5 + tck5 + jcf5 + qtzc5 + fzm5 + zjf5) / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart4.Series[4].Points.AddXY("已支合计", Math.Round((zjxc5 + zjxd5 + jzk5 + jia35 + jia25 + jia15) / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[4].Points.AddXY("基装辅材", Math.Round(jcf5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[4].Points.AddXY("整装主材", Math.Round(zjxa5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[4].Points.AddXY("软装家居", Math.Round(zjxb5 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                chart4.Series[4].Points.AddXY("发包款", Math.Round(tck5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[4].Points.AddXY("提成款", Math.Round(qtzc5 / 10000, 2));

            }
            catch
            {

            }
            try
            {
                chart4.Series[4].Points.AddXY("其他支出", Math.Round(fzm5 / 10000, 2));

            }
            catch
            {

            }

            try
            {
                // Final payable point for shi − 4, completing chart4.
                chart4.Series[4].Points.AddXY("应付款", Math.Round((zjxa5 + zjxb5 + tck5 + jcf5 + qtzc5 + fzm5 + zjf5 - zz5) / 10000, 2));
            }
            catch
            {
            }
            // The title shows all the count segments that succeeded, newest year first. Each
            // segment starts with two spaces, so the text begins with a leading gap. If every
            // count fails, mz is still "" and the title is cleared.
            chart3.Titles[2].Text = mz;
            // The main title wraps the combo text, whatever it is, between "近五年" (past five years)
            // and "第二季度经营状况分析表" (second-quarter operating analysis table). The fallback choice
            // therefore shows its own text, not a fixed name.
            chart3.Titles[0].Text = "近五年" + comboBoxEx1.Text + "第二季度经营状况分析表";


        }
    }
}
