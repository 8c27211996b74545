/*
 * Builds a third-quarter financial comparison for the current year and the four years before it,
 * filling two charts and a summary title on the form. For each year it picks source tables from
 * the project-type text in comboBoxEx1 and counts projects whose zhangy equals the year and whose
 * zhangm is 7, 8 or 9. It then runs one multi-table query through GalnoRa.smDb.Query and several
 * scalar sums through GetSingle. The figures become doubles and are combined into totals,
 * receivables, balance and payables, then plotted in ten-thousands on chart5 (income side) and
 * chart6 (spending side), with series index i holding the year i back from now.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.DataVisualization.Charting.Utilities;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace dranoVia.baobiao.caiwu
{
    public partial class Form1111 : System.Windows.Forms.Form{
        /// <summary>
        /// Runs the whole report in one pass with no parameters. It reads the clock, the combo box
        /// and both charts' existing series and titles, so chart5 needs at least five series and
        /// three titles and chart6 at least five series. Otherwise the unguarded indexing below
        /// throws out of the method.
        /// </summary>
        private void data3()
        {
            bd();
            int ygg3;//当前年份
            System.DateTime time = System.DateTime.Now;
            // The year comes from the local clock at call time, and every year below is ygg3 minus
            // 0 to 4, so a run just after the year changes shows the new year in Series 0 and
            // shifts each earlier year one series along.
            ygg3 = time.Year;
            //图表初始化



            //*********5年工程项目量
            chart5.Series[0].Points.Clear();
            // Both charts are emptied series by series before anything is added, so a second call
            // to data3 replaces the old points; without the clears each call would append another
            // full set of points to every series.
            chart5.Series[1].Points.Clear();
            chart5.Series[2].Points.Clear();
            chart5.Series[3].Points.Clear();
            chart5.Series[4].Points.Clear();
            chart6.Series[0].Points.Clear();
            chart6.Series[1].Points.Clear();
            chart6.Series[2].Points.Clear();
            chart6.Series[3].Points.Clear();
            chart6.Series[4].Points.Clear();
            // An interval of 1 on the category axis gives every point its own label, so all
            // fourteen income categories on chart5 and nine spending categories on chart6 stay
            // labelled.
            chart5.ChartAreas[0].AxisX.Interval = 1;      //标签间隔
            chart6.ChartAreas[0].AxisX.Interval = 1;      //标签间隔


            //***********项目量数据
            string rst = "";
            //***********当年
            chart5.Series[0].LegendText = ygg3 + "年";
            // ds is reused for all five years; every branch of each year's if/else assigns it
            // before that year's tables are read, so a year never reads the DataSet loaded for the
            // year before.
            DataSet ds=null;
            // The combo box text chooses the source for the whole year: "工装项目" uses sm_b1g and the
            // gethui2g queries, "家装项目" uses sm_b1j and gethui2j, and any other text, including an
            // empty box, falls to sm_b1 and the gethui2 queries. The same three-way test is
            // repeated before every scalar sum below, so all figures for one year come from one
            // source.
            if (comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // Appends two spaces, the year, the label, the count and "个". The count covers
                    // rows whose zhangy matches the year as quoted text and whose zhangm is 7, 8
                    // or 9, the third-quarter months. TrimEnd strips trailing spaces from the
                    // returned text, and if the call throws the catch leaves rst unchanged, so
                    // that year just drops out of the summary title.
                    rst = rst + "  " + ygg3 + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + ygg3 + "' and zhangm in(7,8,9) ").ToString().TrimEnd() + "个";
                }
                catch { }
                // The query text is the name gethui2g2d followed by the year in single quotes, and
                // the returned DataSet must hold many result tables that are read by index below.
                // Unlike the count, this call sits outside any try, so an exception here leaves
                // data3 before any point has been added.
                ds = GalnoRa.smDb.Query("gethui2g2d'" + ygg3 + "'");
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    // Same count as the 工装项目 branch, taken from sm_b1j instead.
                    rst = rst + "  " + ygg3 + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + ygg3 + "' and zhangm in(7,8,9) ").ToString().TrimEnd() + "个";
                }
                catch { }
                // The 家装项目 query name is gethui2j2d, again followed by the quoted year.
                ds = GalnoRa.smDb.Query("gethui2j2d'" + ygg3 + "'");
            }
            else {
                try
                {
                    rst = rst + "  " + ygg3 + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + ygg3 + "'  and zhangm in(7,8,9) ").ToString().TrimEnd() + "个";
                }
                catch { }
                // The fallback branch counts from the combined sm_b1 table and loads gethui22d for
                // the current year.
                ds = GalnoRa.smDb.Query("gethui22d'" + ygg3 + "'");
            }
            double a = 0;//基装辅材
            double b = 0;//工程直接费
            double c = 0;//其他收入
            double d = 0;//发包款
            double e = 0;//提成款
            double f = 0;//其他支出
            double g = 0;//坏账
            double h = 0;
            // k is filled later from a sum of huaizhang in sm_shou, not from the DataSet, and is
            // subtracted from the project total. g, by contrast, comes from result table 5, is
            // plotted as its own point and is added to spending.
            double k = 0;
            double l = 0;//已收工程款
            double m = 0;//已支基装款
            double n = 0;
            double o = 0;//已支整装主材款
            // p ends up as result table 12 minus result table 13; see the two reads below.
            double p = 0;
            double r = 0;//设计费
            double s = 0;//税金管理费
            double t = 0;//增减项款
            double u = 0;//整装主材
            double v = 0;//软装家居
            double w = 0;//已支提成款
            double x = 0;//已支其他支出
            double y = 0;//基装款
            double z = 0;//整装主材款
            double ap = 0;//软装家居款
            try
            {

                // Result table 17 feeds a. Each read takes only the first cell of the first row,
                // so each result table is expected to carry a single scalar, and any further rows
                // or columns are ignored.
                a = Convert.ToDouble(ds.Tables[17].Rows[0][0]);
            }
            catch { }
            try
            {

                // b from table 0 is both plotted on its own and the first term of the project
                // total c3.
                b = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch { }
            try
            {

                // c from table 1 is used three ways: as its own point, inside the received total
                // a1 through z1, and inside the project total c3.
                c = Convert.ToDouble(ds.Tables[1].Rows[0][0]);
            }
            catch { }
            try
            {

                // d from table 2, e from table 3 and f from table 4 feed only chart6, each as its
                // own point and as part of the spending total.
                d = Convert.ToDouble(ds.Tables[2].Rows[0][0]);
            }
            catch { }
            try
            {

                e = Convert.ToDouble(ds.Tables[3].Rows[0][0]);
            }
            catch { }
            try
            {

                f = Convert.ToDouble(ds.Tables[4].Rows[0][0]);
            }
            catch { }
            try
            {

                // g from table 5 is plotted as 坏账 on chart5 and also added into the spending total
                // on chart6, so it moves 支出合计 and 应付款 but not 应收款.
                g = Convert.ToDouble(ds.Tables[5].Rows[0][0]);
            }
            catch { }
            try
            {

                h = Convert.ToDouble(ds.Tables[6].Rows[0][0]);
            }
            catch { }
            try
            {

                // l from table 8 is the received project money; it is plotted alone as 已收工程款 and
                // is the main part of a1.
                l = Convert.ToDouble(ds.Tables[8].Rows[0][0]);
            }
            catch { }
            try
            {

                // m, n and o (tables 9, 10, 11) have no point of their own and enter the charts
                // only through the paid total b2 and the 已支合计 point.
                m = Convert.ToDouble(ds.Tables[9].Rows[0][0]);
            }
            catch { }
            try
            {

                n = Convert.ToDouble(ds.Tables[10].Rows[0][0]);
            }
            catch { }
            try
            {

                o = Convert.ToDouble(ds.Tables[11].Rows[0][0]);
            }
            catch { }
            try
            {

                // p is set from table 12 here and reduced by table 13 in the next block. For
                // example, 80,000 minus 5,000 leaves 75,000 in the paid total. If table 12 fails
                // but table 13 loads, p becomes 0 minus 5,000, that is -5,000.
                p = Convert.ToDouble(ds.Tables[12].Rows[0][0]);
            }
            catch { }
            try
            {

                p -= Convert.ToDouble(ds.Tables[13].Rows[0][0]);
            }
            catch { }
            try
            {

                // Table 14 gives r; this catch sets r back to zero explicitly, giving the same
                // result the empty catches give through the zero default.
                r = Convert.ToDouble(ds.Tables[14].Rows[0][0]);
            }
            catch
            {
                r = 0;
            }
            try
            {

                // s from table 16 and t from table 18 are both terms of the project total c3 and
                // are also plotted on their own.
                s = Convert.ToDouble(ds.Tables[16].Rows[0][0]);
            }
            catch { }
            try
            {

                t = Convert.ToDouble(ds.Tables[18].Rows[0][0]);
            }
            catch { }
            try
            {

                // u and v (tables 21 and 22) are used only on chart6, as their own points and
                // inside the spending total.
                u = Convert.ToDouble(ds.Tables[21].Rows[0][0]);
            }
            catch { }
            try
            {

                v = Convert.ToDouble(ds.Tables[22].Rows[0][0]);
            }
            catch { }
            try
            {

                // w and x (tables 19 and 20) are used only in the paid total b2 and the 已支合计
                // point.
                w = Convert.ToDouble(ds.Tables[19].Rows[0][0]);
            }
            catch { }
            try
            {

                x = Convert.ToDouble(ds.Tables[20].Rows[0][0]);
            }
            catch { }
            try
            {
                // The next three sums use GetSingle with SQL text that embeds the year and repeats
                // the three-way combo test. Each sums one column of sm_shou over rows whose projid
                // is among the bid values of that year's third-quarter projects in the chosen
                // table.
                if (comboBoxEx1.Text == "工装项目")
                {
                    k = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    k = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    k = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    // y is the jia1 sum. It is plotted as 基装款 and is not part of any derived
                    // total, so changing it affects only that one column.
                    y = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + ygg3 + "' and zhangm in(7,8,9) )"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    y = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + ygg3 + "' and zhangm in(7,8,9) )"));
                }
                else
                {
                    y = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    // z sums jia2 and, like y, feeds only its own point, 整装主材款.
                    z = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    z = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    z = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    // ap sums jia3 and feeds only the 软装家居款 point.
                    ap = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    ap = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    ap = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + ygg3 + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            // z1 repeats c; a1 is money received, l plus other income; b2 is everything recorded
            // as paid; c3 is b, c, r, s and t less k. Example: b=500,000, c=20,000, r=30,000,
            // s=10,000, t=5,000 and k=15,000 give c3=550,000. With l=400,000, a1=420,000, and paid
            // parts summing to 300,000 give b2=300,000.
            double z1 = c;//其他收入
            double a1 = l + z1;//已收（不算应收）
            double b2 = w + x + m + p + o + n;
            double c3 = (b + c + r + s + t) - k;//项目总款
            try
            {
                // Every point divides the raw amount by 10000.00 and rounds to two decimals:
                // 550,000 plots as 55.00, and 1,234,567 becomes 123.4567, shown as 123.46.
                // Math.Round with a digit count rounds an exact half to the even digit.
                chart5.Series[0].Points.AddXY("项目总款", Math.Round(c3 / 10000.00, 2));
            }
            catch { }
            try
            {
                // 已收合计 recomputes l + z1 rather than using a1; the two are equal, 420,000 in the
                // example, which plots as 42.00.
                chart5.Series[0].Points.AddXY("已收合计", Math.Round((l + z1) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[0].Points.AddXY("已收工程款", Math.Round(l / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[0].Points.AddXY("工程直接费", Math.Round(b / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[0].Points.AddXY("基装款", Math.Round(y / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[0].Points.AddXY("整装主材款", Math.Round(z / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[0].Points.AddXY("软装家居款", Math.Round(ap / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[0].Points.AddXY("设计费", Math.Round(r / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[0].Points.AddXY("税金管理费", Math.Round(s / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[0].Points.AddXY("增减项款", Math.Round(t / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[0].Points.AddXY("其他收入", Math.Round(c / 10000.00, 2));
            }
            catch { }
            try
            {
                // This point shows g from table 5, not k. The huaizhang sum k never appears as its
                // own point and only lowers the project total.
                chart5.Series[0].Points.AddXY("坏账", Math.Round(g / 10000.00, 2));
            }
            catch { }

            try
            {
                // 应收款 is the project total less money received: c3=550,000 and a1=420,000 plot as
                // 13.00. It goes negative when more has been received than the total.
                chart5.Series[0].Points.AddXY("应收款", Math.Round((c3 - a1) / 10000.00, 2));
            }
            catch { }
            try
            {
                // 当前结余 is money received less money paid: 420,000 minus 300,000 plots as 12.00,
                // and a negative value means payments exceed receipts.
                chart5.Series[0].Points.AddXY("当前结余", Math.Round((a1 - b2) / 10000.00, 2));
            }
            catch { }
            //*******支出结余
            try
            {

                // The spending total adds u, v, d, a, e, f and g. Example: 120,000 + 30,000 +
                // 150,000 + 60,000 + 20,000 + 10,000 + 10,000 = 400,000, plotted as 40.00.
                chart6.Series[0].Points.AddXY("支出合计", Math.Round((u + v + d + a + e + f + g) / 10000.00, 2));
            }
            catch { }
            try
            {
                // Recomputes b2 from its six parts, so 已支合计 always matches the paid figure used in
                // 当前结余 and 应付款.
                chart6.Series[0].Points.AddXY("已支合计", Math.Round((w + x + m + p + o + n) / 10000.00, 2));
            }
            catch { }
            try
            {
                // Each year adds its chart6 categories in this same order, which keeps a label's
                // five yearly columns together. Reordering one year's block without the others
                // would put different categories side by side.
                chart6.Series[0].Points.AddXY("基装辅材", Math.Round((a) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[0].Points.AddXY("整装主材", Math.Round(u / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[0].Points.AddXY("软装家居", Math.Round(v / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[0].Points.AddXY("发包款", Math.Round(d / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[0].Points.AddXY("提成款", Math.Round(e / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[0].Points.AddXY("其他支出", Math.Round(f / 10000.00, 2));
            }
            catch { }
            try
            {
                // 应付款 is the spending total less what has been paid: 400,000 minus b2=300,000
                // plots as 10.00. Because g sits inside the spending total, 坏账 raises this figure.
                chart6.Series[0].Points.AddXY("应付款", Math.Round(((u + v + d + a + e + f + g) - b2) / 10000.00, 2));
            }
            catch { }
            //**************第一年
            chart5.Series[1].LegendText = (ygg3 - 1) + "年";
            // Previous year, filling Series 1 of both charts with ygg3 - 1 and variables suffixed
            // 7. Its queries differ from the current year's only in the query name, which ends in
            // 3d where the current year's ended in 2d.
            if (comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 1) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9)").ToString().TrimEnd() + "个";
                }
                catch { }
                // Every earlier year uses the 3d names (gethui2g3d, gethui2j3d, gethui23d), and
                // only the quoted year changes between the four earlier calls.
                ds = GalnoRa.smDb.Query("gethui2g3d'" + (ygg3 - 1) + "'");
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 1) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9)").ToString().TrimEnd() + "个";
                }
                catch { }
                ds = GalnoRa.smDb.Query("gethui2j3d'" + (ygg3 - 1) + "'");
            }
            else
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 1) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9) ").ToString().TrimEnd() + "个";
                }
                catch { }
                ds = GalnoRa.smDb.Query("gethui23d'" + (ygg3 - 1) + "'");
            }
            // Fresh locals for this year, all zero again. Because each failed read leaves its own
            // new variable at zero, no value is carried over from the current year's block.
            double a4 = 0;//基装辅材
            double b5 = 0;//工程直接费
            double c6 = 0;//其他收入
            double d7 = 0;//发包款
            double e7 = 0;//提成款
            double f7 = 0;//其他支出
            double g7 = 0;//坏账
            double h7 = 0;
            double k7 = 0;
            double l7 = 0;//已收工程款
            double m7 = 0;//已支基装款
            double n7 = 0;
            double o7 = 0;//已支整装主材款
            double p7 = 0;
            double r7 = 0;//设计费
            double s7 = 0;//税金管理费
            double t7 = 0;//增减项款
            double u7 = 0;//整装主材
            double v7 = 0;//软装家居
            double w7 = 0;//已支提成款
            double x7 = 0;//已支其他支出
            double y7 = 0;//基装款
            double z7 = 0;//整装主材款
            double ap7 = 0;//软装家居款
            try
            {

                // Same table-to-figure mapping as the current year: table 17 to a4, table 0 to b5,
                // table 1 to c6 and so on. A change to the DataSet layout has to be made in all
                // five year blocks.
                a4 = Convert.ToDouble(ds.Tables[17].Rows[0][0]);
            }
            catch { }
            try
            {

                b5 = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch { }
            try
            {

                c6 = Convert.ToDouble(ds.Tables[1].Rows[0][0]);
            }
            catch { }
            try
            {

                d7 = Convert.ToDouble(ds.Tables[2].Rows[0][0]);
            }
            catch { }
            try
            {

                e7 = Convert.ToDouble(ds.Tables[3].Rows[0][0]);
            }
            catch { }
            try
            {

                f7 = Convert.ToDouble(ds.Tables[4].Rows[0][0]);
            }
            catch { }
            try
            {

                g7 = Convert.ToDouble(ds.Tables[5].Rows[0][0]);
            }
            catch { }
            try
            {

                h7 = Convert.ToDouble(ds.Tables[6].Rows[0][0]);
            }
            catch { }
            try
            {

                l7 = Convert.ToDouble(ds.Tables[8].Rows[0][0]);
            }
            catch { }
            try
            {

                m7 = Convert.ToDouble(ds.Tables[9].Rows[0][0]);
            }
            catch { }
            try
            {

                n7 = Convert.ToDouble(ds.Tables[10].Rows[0][0]);
            }
            catch { }
            try
            {

                o7 = Convert.ToDouble(ds.Tables[11].Rows[0][0]);
            }
            catch { }
            try
            {

                p7 = Convert.ToDouble(ds.Tables[12].Rows[0][0]);
            }
            catch { }
            try
            {

                // p7 follows the same net rule as p: table 12 less table 13.
                p7 -= Convert.ToDouble(ds.Tables[13].Rows[0][0]);
            }
            catch { }
            try
            {

                r7 = Convert.ToDouble(ds.Tables[14].Rows[0][0]);
            }
            catch
            {
                r7 = 0;
            }
            try
            {

                s7 = Convert.ToDouble(ds.Tables[16].Rows[0][0]);
            }
            catch { }
            try
            {

                t7 = Convert.ToDouble(ds.Tables[18].Rows[0][0]);
            }
            catch { }
            try
            {

                u7 = Convert.ToDouble(ds.Tables[21].Rows[0][0]);
            }
            catch { }
            try
            {

                v7 = Convert.ToDouble(ds.Tables[22].Rows[0][0]);
            }
            catch { }
            try
            {

                w7 = Convert.ToDouble(ds.Tables[19].Rows[0][0]);
            }
            catch { }
            try
            {

                x7 = Convert.ToDouble(ds.Tables[20].Rows[0][0]);
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    // k7 repeats the huaizhang sum for the previous year's third-quarter projects
                    // and stays zero if the sum is NULL or the call throws.
                    k7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    k7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    k7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    y7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    y7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    y7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    z7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9) )"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    z7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    z7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    ap7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    ap7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    ap7 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 1) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            // Same formulas with this year's variables. Example: b5=300,000, c6=0, r7=20,000,
            // s7=6,000, t7=-6,000 and k7=0 give c37=320,000. l7=250,000 gives a17=250,000.
            double z71 = c6;//其他收入
            double a17 = l7 + z71;//已收（不算应收）
            double b27 = w7 + x7 + m7 + p7 + o7 + n7;
            double c37 = (b5 + c6 + r7 + s7 + t7) - k7;//项目总款
            try
            {
                // Points go to Series 1, whose legend now shows the previous year; 320,000 plots
                // as 32.00.
                chart5.Series[1].Points.AddXY("项目总款", Math.Round(c37 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("已收合计", Math.Round((l7 + z71) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("已收工程款", Math.Round(l7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("工程直接费", Math.Round(b5 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("基装款", Math.Round(y7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("整装主材款", Math.Round(z7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("软装家居款", Math.Round(ap7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("设计费", Math.Round(r7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("税金管理费", Math.Round(s7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("增减项款", Math.Round(t7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("其他收入", Math.Round(c6 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[1].Points.AddXY("坏账", Math.Round(g7 / 10000.00, 2));
            }
            catch { }

            try
            {
                // With the example, 应收款 is 320,000 - 250,000 = 70,000, plotted as 7.00.
                chart5.Series[1].Points.AddXY("应收款", Math.Round((c37 - a17) / 10000.00, 2));
            }
            catch { }
            try
            {
                // If b27 is 260,000, 当前结余 is 250,000 - 260,000, plotted as -1.00.
                chart5.Series[1].Points.AddXY("当前结余", Math.Round((a17 - b27) / 10000.00, 2));
            }
            catch { }

            //*******支出结余
            try
            {

                // Spending total for Series 1 of chart6, built from the same seven terms as the
                // current year's.
                chart6.Series[1].Points.AddXY("支出合计", Math.Round((u7 + v7 + d7 + a4 + e7 + f7 + g7) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[1].Points.AddXY("已支合计", Math.Round((w7 + x7 + m7 + p7 + o7 + n7) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[1].Points.AddXY("基装辅材", Math.Round((a4) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[1].Points.AddXY("整装主材", Math.Round(u7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[1].Points.AddXY("软装家居", Math.Round(v7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[1].Points.AddXY("发包款", Math.Round(d7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[1].Points.AddXY("提成款", Math.Round(e7 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[1].Points.AddXY("其他支出", Math.Round(f7 / 10000.00, 2));
            }
            catch { }
            try
            {
                // For example, a spending total of 290,000 against b27=260,000 plots 应付款 as 3.00.
                chart6.Series[1].Points.AddXY("应付款", Math.Round(((u7 + v7 + d7 + a4 + e7 + f7 + g7) - b27) / 10000.00, 2));
            }
            catch { }
            //************第二年
            chart5.Series[2].LegendText = (ygg3 - 2) + "年";
            // Two years back, filling Series 2. The three branches mirror the previous-year block
            // with ygg3 - 2, and the variables carry the suffix 8.
            if (comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 2) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9) ").ToString().TrimEnd() + "个";
                }
                catch { }
                // The DataSet from this 3d query replaces the previous year's in ds before any of
                // its tables is read.
                ds = GalnoRa.smDb.Query("gethui2g3d'" + (ygg3 - 2) + "'");
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 2) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9)").ToString().TrimEnd() + "个";
                }
                catch { }
                ds = GalnoRa.smDb.Query("gethui2j3d'" + (ygg3 - 2) + "'");
            }
            else
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 2) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9) ").ToString().TrimEnd() + "个";
                }
                catch { }
                ds = GalnoRa.smDb.Query("gethui23d'" + (ygg3 - 2) + "'");
            }

            // Fresh zeroed totals for two years back.
            double a8 = 0;//基装辅材
            double b8 = 0;//工程直接费
            double c8 = 0;//其他收入
            double d8 = 0;//发包款
            double e8 = 0;//提成款
            double f8 = 0;//其他支出
            double g8 = 0;//坏账
            double h8 = 0;
            double k8 = 0;
            double l8 = 0;//已收工程款
            double m8 = 0;//已支基装款
            double n8 = 0;
            double o8 = 0;//已支整装主材款
            double p8 = 0;
            double r8 = 0;//设计费
            double s8 = 0;//税金管理费
            double t8 = 0;//增减项款
            double u8 = 0;//整装主材
            double v8 = 0;//软装家居
            double w8 = 0;//已支提成款
            double x8 = 0;//已支其他支出
            double y8 = 0;//基装款
            double z8 = 0;//整装主材款
            double ap8 = 0;//软装家居款
            try
            {

                a8 = Convert.ToDouble(ds.Tables[17].Rows[0][0]);
            }
            catch { }
            try
            {

                b8 = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch { }
            try
            {

                c8 = Convert.ToDouble(ds.Tables[1].Rows[0][0]);
            }
            catch { }
            try
            {

                d8 = Convert.ToDouble(ds.Tables[2].Rows[0][0]);
            }
            catch { }
            try
            {

                e8 = Convert.ToDouble(ds.Tables[3].Rows[0][0]);
            }
            catch { }
            try
            {

                f8 = Convert.ToDouble(ds.Tables[4].Rows[0][0]);
            }
            catch { }
            try
            {

                g8 = Convert.ToDouble(ds.Tables[5].Rows[0][0]);
            }
            catch { }
            try
            {

                h8 = Convert.ToDouble(ds.Tables[6].Rows[0][0]);
            }
            catch { }
            try
            {

                l8 = Convert.ToDouble(ds.Tables[8].Rows[0][0]);
            }
            catch { }
            try
            {

                m8 = Convert.ToDouble(ds.Tables[9].Rows[0][0]);
            }
            catch { }
            try
            {

                n8 = Convert.ToDouble(ds.Tables[10].Rows[0][0]);
            }
            catch { }
            try
            {

                o8 = Convert.ToDouble(ds.Tables[11].Rows[0][0]);
            }
            catch { }
            try
            {

                p8 = Convert.ToDouble(ds.Tables[12].Rows[0][0]);
            }
            catch { }
            try
            {

                // p8 nets table 12 against table 13 as for the other years.
                p8 -= Convert.ToDouble(ds.Tables[13].Rows[0][0]);
            }
            catch { }
            try
            {

                r8 = Convert.ToDouble(ds.Tables[14].Rows[0][0]);
            }
            catch
            {
                r8 = 0;
            }
            try
            {

                s8 = Convert.ToDouble(ds.Tables[16].Rows[0][0]);
            }
            catch { }
            try
            {

                t8 = Convert.ToDouble(ds.Tables[18].Rows[0][0]);
            }
            catch { }
            try
            {

                u8 = Convert.ToDouble(ds.Tables[21].Rows[0][0]);
            }
            catch { }
            try
            {

                v8 = Convert.ToDouble(ds.Tables[22].Rows[0][0]);
            }
            catch { }
            try
            {

                w8 = Convert.ToDouble(ds.Tables[19].Rows[0][0]);
            }
            catch { }
            try
            {

                x8 = Convert.ToDouble(ds.Tables[20].Rows[0][0]);
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    // The huaizhang sum two years back; the projid filter still matches only
                    // projects whose zhangm is 7, 8 or 9.
                    k8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    k8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    k8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    y8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    y8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9) )"));
                }
                else
                {
                    y8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    z8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    z8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9) )"));
                }
                else
                {
                    z8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9) ) "));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    ap8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    ap8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    ap8 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 2) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            // Same derivation again. Example: b8=100,000, c8=5,000, r8=0, s8=2,000, t8=3,000 and
            // k8=10,000 give c38=100,000. l8=90,000 gives a18=95,000.
            double z72 = c8;//其他收入
            double a18 = l8 + z72;//已收（不算应收）
            double b28 = w8 + x8 + m8 + p8 + o8 + n8;
            double c38 = (b8 + c8 + r8 + s8 + t8) - k8;//项目总款
            try
            {
                // Series 2 receives the same fourteen labels in the same order; 100,000 plots as
                // 10.00.
                chart5.Series[2].Points.AddXY("项目总款", Math.Round(c38 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("已收合计", Math.Round((l8 + z72) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("已收工程款", Math.Round(l8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("工程直接费", Math.Round(b8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("基装款", Math.Round(y8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("整装主材款", Math.Round(z8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("软装家居款", Math.Round(ap8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("设计费", Math.Round(r8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("税金管理费", Math.Round(s8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("增减项款", Math.Round(t8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("其他收入", Math.Round(c8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("坏账", Math.Round(g8 / 10000.00, 2));
            }
            catch { }

            try
            {
                // 100,000 - 95,000 = 5,000 plots as 0.50, so small remainders still show after the
                // two-decimal rounding.
                chart5.Series[2].Points.AddXY("应收款", Math.Round((c38 - a18) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[2].Points.AddXY("当前结余", Math.Round((a18 - b28) / 10000.00, 2));
            }
            catch { }

            //*******支出结余
            try
            {

                // If every read for this year failed, all nine chart6 points are still added, each
                // as 0.00, and the columns don't disappear.
                chart6.Series[2].Points.AddXY("支出合计", Math.Round((u8 + v8 + d8 + a8 + e8 + f8 + g8) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[2].Points.AddXY("已支合计", Math.Round((w8 + x8 + m8 + p8 + o8 + n8) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[2].Points.AddXY("基装辅材", Math.Round((a8) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[2].Points.AddXY("整装主材", Math.Round(u8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[2].Points.AddXY("软装家居", Math.Round(v8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[2].Points.AddXY("发包款", Math.Round(d8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[2].Points.AddXY("提成款", Math.Round(e8 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[2].Points.AddXY("其他支出", Math.Round(f8 / 10000.00, 2));
            }
            catch { }
            try
            {
                // 应付款 two years back; a negative value means more was paid than the spending
                // total.
                chart6.Series[2].Points.AddXY("应付款", Math.Round(((u8 + v8 + d8 + a8 + e8 + f8 + g8) - b28) / 10000.00, 2));
            }
            catch { }
            //**********第三年
            chart5.Series[3].LegendText = (ygg3 - 3) + "年";
            // Three years back, filling Series 3 with variables suffixed 9, following the same
            // steps.
            if (comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 3) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9)").ToString().TrimEnd() + "个";
                }
                catch { }
                // 工装项目 data for three years back comes from gethui2g3d with that year quoted.
                ds = GalnoRa.smDb.Query("gethui2g3d'" + (ygg3 - 3) + "'");
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 3) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9)").ToString().TrimEnd() + "个";
                }
                catch { }
                ds = GalnoRa.smDb.Query("gethui2j3d'" + (ygg3 - 3) + "'");
            }
            else
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 3) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9)").ToString().TrimEnd() + "个";
                }
                catch { }
                ds = GalnoRa.smDb.Query("gethui23d'" + (ygg3 - 3) + "'");
            }
            // Zeroed totals for three years back.
            double a9 = 0;//基装辅材
            double b9 = 0;//工程直接费
            double c9 = 0;//其他收入
            double d9 = 0;//发包款
            double e9 = 0;//提成款
            double f9 = 0;//其他支出
            double g9 = 0;//坏账
            double h9 = 0;
            double k9 = 0;
            double l9 = 0;//已收工程款
            double m9 = 0;//已支基装款
            double n9 = 0;
            double o9 = 0;//已支整装主材款
            double p9 = 0;
            double r9 = 0;//设计费
            double s9 = 0;//税金管理费
            double t9 = 0;//增减项款
            double u9 = 0;//整装主材
            double v9 = 0;//软装家居
            double w9 = 0;//已支提成款
            double x9 = 0;//已支其他支出
            double y9 = 0;//基装款
            double z9 = 0;//整装主材款
            double ap9 = 0;//软装家居款
            try
            {

                a9 = Convert.ToDouble(ds.Tables[17].Rows[0][0]);
            }
            catch { }
            try
            {

                b9 = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch { }
            try
            {

                c9 = Convert.ToDouble(ds.Tables[1].Rows[0][0]);
            }
            catch { }
            try
            {

                d9 = Convert.ToDouble(ds.Tables[2].Rows[0][0]);
            }
            catch { }
            try
            {

                e9 = Convert.ToDouble(ds.Tables[3].Rows[0][0]);
            }
            catch { }
            try
            {

                f9 = Convert.ToDouble(ds.Tables[4].Rows[0][0]);
            }
            catch { }
            try
            {

                g9 = Convert.ToDouble(ds.Tables[5].Rows[0][0]);
            }
            catch { }
            try
            {

                h9 = Convert.ToDouble(ds.Tables[6].Rows[0][0]);
            }
            catch { }
            try
            {

                l9 = Convert.ToDouble(ds.Tables[8].Rows[0][0]);
            }
            catch { }
            try
            {

                m9 = Convert.ToDouble(ds.Tables[9].Rows[0][0]);
            }
            catch { }
            try
            {

                n9 = Convert.ToDouble(ds.Tables[10].Rows[0][0]);
            }
            catch { }
            try
            {

                o9 = Convert.ToDouble(ds.Tables[11].Rows[0][0]);
            }
            catch { }
            try
            {

                p9 = Convert.ToDouble(ds.Tables[12].Rows[0][0]);
            }
            catch { }
            try
            {

                // Net of table 12 and table 13, as in the other blocks.
                p9 -= Convert.ToDouble(ds.Tables[13].Rows[0][0]);
            }
            catch { }
            try
            {

                r9 = Convert.ToDouble(ds.Tables[14].Rows[0][0]);
            }
            catch
            {
                r9 = 0;
            }
            try
            {

                s9 = Convert.ToDouble(ds.Tables[16].Rows[0][0]);
            }
            catch { }
            try
            {

                t9 = Convert.ToDouble(ds.Tables[18].Rows[0][0]);
            }
            catch { }
            try
            {

                u9 = Convert.ToDouble(ds.Tables[21].Rows[0][0]);
            }
            catch { }
            try
            {

                v9 = Convert.ToDouble(ds.Tables[22].Rows[0][0]);
            }
            catch { }
            try
            {

                w9 = Convert.ToDouble(ds.Tables[19].Rows[0][0]);
            }
            catch { }
            try
            {

                x9 = Convert.ToDouble(ds.Tables[20].Rows[0][0]);
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    // k9 lowers c39 one for one: a sum of 12,000 takes 1.20 off the plotted
                    // project total.
                    k9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9) )"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    k9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9) )"));
                }
                else
                {
                    k9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9) )"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    y9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    y9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    y9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    z9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    z9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    z9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    ap9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    ap9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    ap9 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 3) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            // If every DataSet read fails but k9 loads as 12,000, c39 becomes -12,000 and 应收款
            // plots as -1.20, since a19 is then zero.
            double z73 = c9;//其他收入
            double a19 = l9 + z73;//已收（不算应收）
            double b29 = w9 + x9 + m9 + p9 + o9 + n9;
            double c39 = (b9 + c9 + r9 + s9 + t9) - k9;//项目总款
            try
            {
                chart5.Series[3].Points.AddXY("项目总款", Math.Round(c39 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("已收合计", Math.Round((l9 + z73) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("已收工程款", Math.Round(l9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("工程直接费", Math.Round(b9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("基装款", Math.Round(y9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("整装主材款", Math.Round(z9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("软装家居款", Math.Round(ap9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("设计费", Math.Round(r9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("税金管理费", Math.Round(s9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("增减项款", Math.Round(t9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("其他收入", Math.Round(c9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("坏账", Math.Round(g9 / 10000.00, 2));
            }
            catch { }

            try
            {
                // 应收款 for Series 3 uses c39 and a19 exactly as the other years use their own pair.
                chart5.Series[3].Points.AddXY("应收款", Math.Round((c39 - a19) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[3].Points.AddXY("当前结余", Math.Round((a19 - b29) / 10000.00, 2));
            }
            catch { }

            //*******支出结余
            try
            {

                chart6.Series[3].Points.AddXY("支出合计", Math.Round((u9 + v9 + d9 + a9 + e9 + f9 + g9) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[3].Points.AddXY("已支合计", Math.Round((w9 + x9 + m9 + p9 + o9 + n9) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[3].Points.AddXY("基装辅材", Math.Round((a9) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[3].Points.AddXY("整装主材", Math.Round(u9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[3].Points.AddXY("软装家居", Math.Round(v9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[3].Points.AddXY("发包款", Math.Round(d9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[3].Points.AddXY("提成款", Math.Round(e9 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[3].Points.AddXY("其他支出", Math.Round(f9 / 10000.00, 2));
            }
            catch { }
            try
            {
                // 应付款 for three years back completes Series 3 of chart6.
                chart6.Series[3].Points.AddXY("应付款", Math.Round(((u9 + v9 + d9 + a9 + e9 + f9 + g9) - b29) / 10000.00, 2));
            }
            catch { }
            //***************第四年
            chart5.Series[4].LegendText = (ygg3 - 4) + "年";
            // Four years back, filling Series 4. In the 工装项目 branch the Query runs before the
            // count while the other branches count first. The two calls are independent, so the
            // order changes nothing, except that a Query exception here also skips this year's
            // count.
            if (comboBoxEx1.Text == "工装项目")
            {
                // Still a 3d query name, now with ygg3 - 4 quoted.
                ds = GalnoRa.smDb.Query("gethui2g3d'" + (ygg3 - 4) + "'");
                try
                {
                    rst = rst + "  " + (ygg3 - 4) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9) ").ToString().TrimEnd() + "个";
                }
                catch { }
            }
            else if (comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 4) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9) ").ToString().TrimEnd() + "个";
                }
                catch { }
                ds = GalnoRa.smDb.Query("gethui2j3d'" + (ygg3 - 4) + "'");
            }
            else
            {
                try
                {
                    rst = rst + "  " + (ygg3 - 4) + "年工程项目量:" + GalnoRa.smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9) ").ToString().TrimEnd() + "个";
                }
                catch { }
                ds = GalnoRa.smDb.Query("gethui23d'" + (ygg3 - 4) + "'");
            }

            // Zeroed totals for four years back, suffixed 10.
            double a10 = 0;//基装辅材
            double b10 = 0;//工程直接费
            double c10 = 0;//其他收入
            double d10 = 0;//发包款
            double e10 = 0;//提成款
            double f10 = 0;//其他支出
            double g10 = 0;//坏账
            double h10 = 0;
            double k10 = 0;
            double l10 = 0;//已收工程款
            double m10 = 0;//已支基装款
            double n10 = 0;
            double o10 = 0;//已支整装主材款
            double p10 = 0;
            double r10 = 0;//设计费
            double s10 = 0;//税金管理费
            double t10 = 0;//增减项款
            double u10 = 0;//整装主材
            double v10 = 0;//软装家居
            double w10 = 0;//已支提成款
            double x10 = 0;//已支其他支出
            double y10 = 0;//基装款
            double z10 = 0;//整装主材款
            double ap10 = 0;//软装家居款
            try
            {

                a10 = Convert.ToDouble(ds.Tables[17].Rows[0][0]);
            }
            catch { }
            try
            {

                b10 = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch { }
            try
            {

                c10 = Convert.ToDouble(ds.Tables[1].Rows[0][0]);
            }
            catch { }
            try
            {

                d10 = Convert.ToDouble(ds.Tables[2].Rows[0][0]);
            }
            catch { }
            try
            {

                e10 = Convert.ToDouble(ds.Tables[3].Rows[0][0]);
            }
            catch { }
            try
            {

                f10 = Convert.ToDouble(ds.Tables[4].Rows[0][0]);
            }
            catch { }
            try
            {

                g10 = Convert.ToDouble(ds.Tables[5].Rows[0][0]);
            }
            catch { }
            try
            {

                h10 = Convert.ToDouble(ds.Tables[6].Rows[0][0]);
            }
            catch { }
            try
            {

                l10 = Convert.ToDouble(ds.Tables[8].Rows[0][0]);
            }
            catch { }
            try
            {

                m10 = Convert.ToDouble(ds.Tables[9].Rows[0][0]);
            }
            catch { }
            try
            {

                n10 = Convert.ToDouble(ds.Tables[10].Rows[0][0]);
            }
            catch { }
            try
            {

                o10 = Convert.ToDouble(ds.Tables[11].Rows[0][0]);
            }
            catch { }
            try
            {

                p10 = Convert.ToDouble(ds.Tables[12].Rows[0][0]);
            }
            catch { }
            try
            {

                // p10 nets table 12 against table 13.
                p10 -= Convert.ToDouble(ds.Tables[13].Rows[0][0]);
            }
            catch { }
            try
            {

                r10 = Convert.ToDouble(ds.Tables[14].Rows[0][0]);
            }
            catch
            {
                r10 = 0;
            }
            try
            {

                s10 = Convert.ToDouble(ds.Tables[16].Rows[0][0]);
            }
            catch { }
            try
            {

                t10 = Convert.ToDouble(ds.Tables[18].Rows[0][0]);
            }
            catch { }
            try
            {
                // Here k10 is read before u10 to x10, the reverse of the other years. Every value
                // is loaded before any is combined, so the order of these reads changes no result.
                if (comboBoxEx1.Text == "工装项目")
                {
                    k10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    k10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    k10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            // u10 and v10 come from tables 21 and 22 and feed only chart6.
            try
            {

                u10 = Convert.ToDouble(ds.Tables[21].Rows[0][0]);
            }
            catch { }
            try
            {

                v10 = Convert.ToDouble(ds.Tables[22].Rows[0][0]);
            }
            catch { }
            try
            {

                w10 = Convert.ToDouble(ds.Tables[19].Rows[0][0]);
            }
            catch { }
            try
            {

                x10 = Convert.ToDouble(ds.Tables[20].Rows[0][0]);
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    y10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    y10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    y10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    z10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    z10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    z10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            try
            {
                if (comboBoxEx1.Text == "工装项目")
                {
                    ap10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
                else if (comboBoxEx1.Text == "家装项目")
                {
                    ap10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
                else
                {
                    ap10 = Convert.ToDouble(GalnoRa.smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (ygg3 - 4) + "' and zhangm in(7,8,9))"));
                }
            }
            catch { }
            // Last derivation. Example: b10=200,000, c10=10,000, r10=10,000, s10=4,000, t10=0 and
            // k10=4,000 give c310=220,000, plotted as 22.00. l10=180,000 gives a110=190,000.
            double z74 = c10;//其他收入
            double a110 = l10 + z74;//已收（不算应收）
            double b210 = w10 + x10 + m10 + p10 + o10 + n10;
            double c310 = (b10 + c10 + r10 + s10 + t10) - k10;//项目总款
            try
            {
                chart5.Series[4].Points.AddXY("项目总款", Math.Round(c310 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("已收合计", Math.Round((l10 + z74) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("已收工程款", Math.Round(l10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("工程直接费", Math.Round(b10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("基装款", Math.Round(y10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("整装主材款", Math.Round(z10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("软装家居款", Math.Round(ap10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("设计费", Math.Round(r10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("税金管理费", Math.Round(s10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("增减项款", Math.Round(t10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("其他收入", Math.Round(c10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart5.Series[4].Points.AddXY("坏账", Math.Round(g10 / 10000.00, 2));
            }
            catch { }

            try
            {
                // 220,000 - 190,000 = 30,000 plots as 3.00.
                chart5.Series[4].Points.AddXY("应收款", Math.Round((c310 - a110) / 10000.00, 2));
            }
            catch { }
            try
            {
                // With b210=150,000, the balance is 190,000 - 150,000 = 40,000, plotted as 4.00.
                chart5.Series[4].Points.AddXY("当前结余", Math.Round((a110 - b210) / 10000.00, 2));
            }
            catch { }

            //*******支出结余
            try
            {

                chart6.Series[4].Points.AddXY("支出合计", Math.Round((u10 + v10 + d10 + a10 + e10 + f10 + g10) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[4].Points.AddXY("已支合计", Math.Round((w10 + x10 + m10 + p10 + o10 + n10) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[4].Points.AddXY("基装辅材", Math.Round((a10) / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[4].Points.AddXY("整装主材", Math.Round(u10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[4].Points.AddXY("软装家居", Math.Round(v10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[4].Points.AddXY("发包款", Math.Round(d10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[4].Points.AddXY("提成款", Math.Round(e10 / 10000.00, 2));
            }
            catch { }
            try
            {
                chart6.Series[4].Points.AddXY("其他支出", Math.Round(f10 / 10000.00, 2));
            }
            catch { }
            try
            {
                // Last chart6 point; after it every series of both charts holds its year's points.
                chart6.Series[4].Points.AddXY("应付款", Math.Round(((u10 + v10 + d10 + a10 + e10 + f10 + g10) - b210) / 10000.00, 2));
            }
            catch { }
            // The summary is set only after all five years. It holds up to five year-and-count
            // pieces in order from the current year back; a year whose count failed is absent, and
            // if all failed the title text is empty.
            chart5.Titles[2].Text = rst;
            // The heading is built from the combo text, so whatever the box shows appears between
            // "近五年" and "第三季度经营状况分析表", including text that fell through to the combined tables.
            chart5.Titles[0].Text = "近五年" + comboBoxEx1.Text + "第三季度经营状况分析表";
        }
    }
}
