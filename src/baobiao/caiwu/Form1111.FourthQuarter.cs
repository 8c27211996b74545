/*
 * Builds a five-year fourth-quarter financial comparison on chart7 and chart8 for the project
 * category picked in comboBoxEx1. For the current year and each of the four years before it, data4
 * does five things: it counts that year's projects booked in months 10 to 12, pulls a multi-table
 * DataSet from a per-category command on smDb, and sums write-offs and three payment columns with
 * separate scalar queries. It then turns the figures into chart points in units of ten thousand.
 * chart7 takes the income-side categories and chart8 the expense-side ones, and series index n
 * holds year minus n. Every failed figure read falls back to 0, and the project counts are
 * gathered into one summary title.
 */
namespace dranoVia.baobiao.caiwu
{
    using DevComponents.DotNetBar;
    using Microsoft.Office.Interop.Excel;
    using dranoVia;
    using GalnoRa;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class Form1111 : Form
    {
        /// <summary>
        /// Rebuilds both charts from scratch on every call. Series 0 to 4 are cleared first, so a
        /// repeated call, for example after the category changes, does not stack a second set of
        /// points onto the first. One pattern then runs once per year: append the project count to
        /// the summary, fetch the DataSet, read the figures, derive totals, add points. The Query
        /// calls, the Clear calls, the legend and title assignments are not wrapped in try blocks.
        /// An exception there leaves the method with some years already plotted and the titles not
        /// yet updated.
        /// </summary>
        private void data4()
        {
            this.bd();
            // The year is read from the local clock once and reused for all five periods. A call
            // made in 2025 plots 2025 in series 0 down to 2021 in series 4. The same value feeds
            // the legend text, the SQL filters and the command text.
            DateTime now = DateTime.Now;
            int year = now.Year;
            // Clearing covers exactly the five series indexes that the blocks below fill. chart7
            // and chart8 must each define at least five series, or these lines throw outside any
            // try block.
            this.chart7.Series[0].Points.Clear();
            this.chart7.Series[1].Points.Clear();
            this.chart7.Series[2].Points.Clear();
            this.chart7.Series[3].Points.Clear();
            this.chart7.Series[4].Points.Clear();
            this.chart8.Series[0].Points.Clear();
            this.chart8.Series[1].Points.Clear();
            this.chart8.Series[2].Points.Clear();
            this.chart8.Series[3].Points.Clear();
            this.chart8.Series[4].Points.Clear();
            // An X interval of 1 gives every point its own category label. Each year adds 14 text
            // categories to chart7 and 9 to chart8, so both axes carry many labels.
            this.chart7.ChartAreas[0].AxisX.Interval = 1.0;
            this.chart8.ChartAreas[0].AxisX.Interval = 1.0;
            // summary starts empty, and each year's block appends two spaces, the year, a label,
            // the count and a unit, going from the current year backwards. It is written to
            // chart7.Titles[2] only at the very end. Example: counts 12 and 8 for 2025 and 2024
            // give "  2025年工程项目量:12个  2024年工程项目量:8个" after the second block.
            string summary = "";
            // The legend is the year followed by the year character, so 2025 becomes "2025年". Only
            // chart7's series legends are set in this method; chart8's legends are left as they
            // are.
            this.chart7.Series[0].LegendText = year.ToString() + "年";
            // Starts as null. If Query returns null, every table read below throws inside its own
            // try block, and each figure stays 0 instead of the method stopping.
            DataSet yearData0 = null;
            // The category is chosen by exact string match on the combobox text. "工装项目" uses the
            // sm_b1g table and the gethui2g4d command, and "家装项目" uses sm_b1j and gethui2j4d. Any
            // other text, including an empty selection, falls through to sm_b1 and gethui24d. The
            // same three-way test is repeated for every later scalar query in every year, so a new
            // category has to be added to each of them.
            if (this.comboBoxEx1.Text == "工装项目")
            {
                // If GetSingle throws or returns null, the ToString call fails and the catch
                // swallows it. This year then adds nothing to the summary, while the rest of the
                // block still runs.
                try
                {
                    // Counts rows of the category table whose zhangy equals the year and whose
                    // zhangm is 10, 11 or 12, matching the fourth quarter named in the chart
                    // title. count(*) yields a row even when nothing matches, so an empty quarter
                    // shows "0". TrimEnd with an empty char array strips trailing white space from
                    // the scalar's text. The int year is concatenated between quotes, giving text
                    // such as '2025'.
                    object[] parts = new object[] { summary, "  ", year, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + year + "' and zhangm in(10,11,12) ").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // The command text is the name followed directly by the quoted year, for example
                // gethui2g4d'2025'. The resulting DataSet must hold enough result tables for the
                // indexes read below, each with the figure in its first cell. This call is not
                // inside a try block.
                yearData0 = smDb.Query("gethui2g4d'" + year + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    // Same count as the branch above, against sm_b1j.
                    object[] parts = new object[] { summary, "  ", year, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + year + "' and zhangm in(10,11,12) ").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // Only the table and command names differ between branches. The table indexes read
                // below must therefore mean the same figures in all three commands, or the chart
                // labels would describe the wrong values.
                yearData0 = smDb.Query("gethui2j4d'" + year + "'");
            }
            else
            {
                try
                {
                    // Count against sm_b1 for every text other than the two named categories.
                    object[] parts = new object[] { summary, "  ", year, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + year + "'  and zhangm in(10,11,12) ").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // Fallback command, used whenever neither named category matched.
                yearData0 = smDb.Query("gethui24d'" + year + "'");
            }
            // Each figure starts at 0 and is overwritten only when its read succeeds. A missing
            // table, an empty table, a DBNull cell or a non-numeric value all leave 0 in place, so
            // the charts show a zero bar instead of failing.
            double baseMaterial0 = 0.0;
            double directCost0 = 0.0;
            double otherIncome0 = 0.0;
            double subcontract0 = 0.0;
            double commission0 = 0.0;
            double otherExpense0 = 0.0;
            double badDebt0 = 0.0;
            double writtenOff0 = 0.0;
            double receivedProject0 = 0.0;
            double paidA0 = 0.0;
            double paidB0 = 0.0;
            double paidC0 = 0.0;
            double paidD0 = 0.0;
            double designFee0 = 0.0;
            double taxFee0 = 0.0;
            double changeOrder0 = 0.0;
            double mainMaterial0 = 0.0;
            double furnishing0 = 0.0;
            double paidE0 = 0.0;
            double paidF0 = 0.0;
            double basePayment0 = 0.0;
            double mainMaterialPayment0 = 0.0;
            double furnishingPayment0 = 0.0;
            try
            {
                // Table 17 is plotted on chart8 as 基装辅材 and is one term of the chart8 expense sum.
                baseMaterial0 = Convert.ToDouble(yearData0.Tables[0x11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 0 is shown as 工程直接费 and is the first term of gross0, so it also flows into
                // 项目总款 and 应收款 on chart7.
                directCost0 = Convert.ToDouble(yearData0.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 1 is used three ways: in its own 其他收入 bar, through otherReceived0 in 已收合计
                // and 当前结余, and through gross0 in 项目总款 and 应收款.
                otherIncome0 = Convert.ToDouble(yearData0.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 2 feeds only chart8: the 发包款 bar, the 支出合计 sum and 应付款.
                subcontract0 = Convert.ToDouble(yearData0.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 3 feeds the 提成款 bar on chart8 and the expense sum.
                commission0 = Convert.ToDouble(yearData0.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 4 feeds 其他支出 on chart8 and the expense sum.
                otherExpense0 = Convert.ToDouble(yearData0.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 5 appears twice: as the 坏账 bar on chart7 and as the last term of the
                // chart8 expense sum. It comes from a different source than writtenOff0, which is
                // summed from sm_shou and subtracted from the project total.
                badDebt0 = Convert.ToDouble(yearData0.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                Convert.ToDouble(yearData0.Tables[6].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 8 is plotted alone as 已收工程款 and is added to table 1 to make
                // totalReceived0. Table 7 is not read in this method.
                receivedProject0 = Convert.ToDouble(yearData0.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Tables 9 to 12, together with 19 and 20, are the six paid amounts summed into
                // totalPaid0. Each is used only through that sum and is never plotted alone.
                paidA0 = Convert.ToDouble(yearData0.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidB0 = Convert.ToDouble(yearData0.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidC0 = Convert.ToDouble(yearData0.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // paidD0 takes table 12 first and is reduced by table 13 in the next block, so the
                // order of these two blocks matters.
                paidD0 = Convert.ToDouble(yearData0.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Nets out table 13. For example, 5000 in table 12 and 1200 in table 13 leave
                // 3800. If table 12 failed, paidD0 is still 0 when this runs, and a successful
                // read of table 13 leaves it at -1200.
                paidD0 -= Convert.ToDouble(yearData0.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 14 is added into gross0 and shown as 设计费.
                designFee0 = Convert.ToDouble(yearData0.Tables[14].Rows[0][0]);
            }
            catch
            {
                // The catch sets 0 explicitly. The variable already starts at 0, so a failed read
                // ends at 0 either way.
                designFee0 = 0.0;
            }
            try
            {
                // Table 16 (0x10) goes into gross0 and the 税金管理费 bar.
                taxFee0 = Convert.ToDouble(yearData0.Tables[0x10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 18 (0x12) is the last term of gross0 and is shown as 增减项款.
                changeOrder0 = Convert.ToDouble(yearData0.Tables[0x12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 21 (0x15) and table 22 (0x16) are plotted on chart8 as 整装主材 and 软装家居 and
                // are both added into the expense sum.
                mainMaterial0 = Convert.ToDouble(yearData0.Tables[0x15].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                furnishing0 = Convert.ToDouble(yearData0.Tables[0x16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 19 (0x13) and table 20, written in decimal, are consecutive tables and the
                // remaining two terms of totalPaid0.
                paidE0 = Convert.ToDouble(yearData0.Tables[0x13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidF0 = Convert.ToDouble(yearData0.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            // The whole three-way branch sits inside one try, so a failure in whichever query runs
            // leaves writtenOff0 at 0 and moves on.
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    writtenOff0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    writtenOff0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    writtenOff0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                // jia1, jia2 and jia3 are summed with the same project filter as the write-offs.
                // The three results are plotted only as 基装款, 整装主材款 and 软装家居款 on chart7 and take
                // part in no total.
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    basePayment0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + year + "' and zhangm in(10,11,12) )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    basePayment0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + year + "' and zhangm in(10,11,12) )"));
                }
                else
                {
                    basePayment0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Same filter, summing jia2. Each branch repeats the full statement, so a
                    // change to the filter has to be made in all three branches and in every year
                    // block.
                    mainMaterialPayment0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    mainMaterialPayment0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    mainMaterialPayment0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Sums jia3 with the same filter, and a failed query also leaves 0 here.
                    furnishingPayment0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    furnishingPayment0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    furnishingPayment0 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + year + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            // otherReceived0 is table 1 again, so the other-income figure counts as fully received
            // in every total that uses otherReceived0.
            double otherReceived0 = otherIncome0;
            // totalReceived0 drives 应收款 and 当前结余. For example, 800000 of received project money
            // plus 50000 of other income gives 850000.
            double totalReceived0 = receivedProject0 + otherReceived0;
            // Sum of the six paid figures, with paidD0 already net of table 13. It is reused for
            // 当前结余 on chart7 and 应付款 on chart8, while 已支合计 recomputes the same sum inline.
            double totalPaid0 = ((((paidE0 + paidF0) + paidA0) + paidD0) + paidC0) + paidB0;
            // gross0 adds tables 0, 1, 14, 16 and 18. Example: 900000 + 50000 + 30000 + 20000 +
            // 10000 = 1010000.
            double gross0 = (((directCost0 + otherIncome0) + designFee0) + taxFee0) + changeOrder0;
            // Write-offs reduce the project total. With 10000 written off, the 1010000 above
            // becomes 1000000, which is the figure 项目总款 and 应收款 use.
            double projectTotal0 = gross0 - writtenOff0;
            try
            {
                // Each point takes the category label as X and one Y value in units of ten
                // thousand, rounded to two decimals, so 1000000 becomes 100. Math.Round defaults
                // to banker's rounding, so an exact midpoint goes to the even digit. The AddXY
                // order sets the category order along X, and all five series add their points in
                // the same order.
                this.chart7.Series[0].Points.AddXY("项目总款", new object[] { Math.Round((double)(projectTotal0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Computed inline as received project money plus other received, the same value as
                // totalReceived0. The 850000 example plots as 85.
                this.chart7.Series[0].Points.AddXY("已收合计", new object[] { Math.Round((double)((receivedProject0 + otherReceived0) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 8 alone. The 800000 example plots as 80, and the 5 between this bar and
                // 已收合计 is the other income.
                this.chart7.Series[0].Points.AddXY("已收工程款", new object[] { Math.Round((double)(receivedProject0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 0 alone. The 900000 example plots as 90.
                this.chart7.Series[0].Points.AddXY("工程直接费", new object[] { Math.Round((double)(directCost0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // The sm_shou payment sums appear only in this point and the next two. A sum of
                // 123456 plots as 12.35 after rounding 12.3456.
                this.chart7.Series[0].Points.AddXY("基装款", new object[] { Math.Round((double)(basePayment0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[0].Points.AddXY("整装主材款", new object[] { Math.Round((double)(mainMaterialPayment0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[0].Points.AddXY("软装家居款", new object[] { Math.Round((double)(furnishingPayment0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 14 alone. The 30000 example plots as 3.
                this.chart7.Series[0].Points.AddXY("设计费", new object[] { Math.Round((double)(designFee0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 16 alone. 20000 plots as 2.
                this.chart7.Series[0].Points.AddXY("税金管理费", new object[] { Math.Round((double)(taxFee0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 18 alone, and the last of the five terms of gross0.
                this.chart7.Series[0].Points.AddXY("增减项款", new object[] { Math.Round((double)(changeOrder0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 1 plotted again under its own label, alongside its share in the totals
                // above.
                this.chart7.Series[0].Points.AddXY("其他收入", new object[] { Math.Round((double)(otherIncome0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 5 as plotted here is not subtracted anywhere on chart7. The subtraction in
                // projectTotal0 uses writtenOff0 instead.
                this.chart7.Series[0].Points.AddXY("坏账", new object[] { Math.Round((double)(badDebt0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // 应收款 is the project total minus everything received: 1000000 - 850000 = 150000,
                // plotted as 15. It turns negative when more has been received than the net
                // project total.
                this.chart7.Series[0].Points.AddXY("应收款", new object[] { Math.Round((double)((projectTotal0 - totalReceived0) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // 当前结余 is received minus paid. With 850000 received and 600000 paid, the bar is
                // 25; a negative bar means more was paid out than taken in.
                this.chart7.Series[0].Points.AddXY("当前结余", new object[] { Math.Round((double)((totalReceived0 - totalPaid0) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // 支出合计 sums tables 21, 22, 2, 17, 3, 4 and 5. Example: 300000 + 100000 + 150000 +
                // 80000 + 40000 + 20000 + 10000 = 700000, plotted as 70.
                this.chart8.Series[0].Points.AddXY("支出合计", new object[] { Math.Round((double)((((mainMaterial0 + furnishing0) + subcontract0) + baseMaterial0) + commission0 + otherExpense0 + badDebt0) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                // The same six terms as totalPaid0, recomputed inline, so both the 已支合计 bar and
                // 应付款 depend on that sum. The 600000 example plots as 60.
                this.chart8.Series[0].Points.AddXY("已支合计", new object[] { Math.Round((double)((((paidE0 + paidF0) + paidA0) + paidD0) + paidC0 + paidB0) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                // Table 17 alone. 80000 plots as 8.
                this.chart8.Series[0].Points.AddXY("基装辅材", new object[] { Math.Round((double)(baseMaterial0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 21 alone. 300000 plots as 30.
                this.chart8.Series[0].Points.AddXY("整装主材", new object[] { Math.Round((double)(mainMaterial0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 22 alone. 100000 plots as 10.
                this.chart8.Series[0].Points.AddXY("软装家居", new object[] { Math.Round((double)(furnishing0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 2 alone. 150000 plots as 15.
                this.chart8.Series[0].Points.AddXY("发包款", new object[] { Math.Round((double)(subcontract0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 3 alone. 40000 plots as 4.
                this.chart8.Series[0].Points.AddXY("提成款", new object[] { Math.Round((double)(commission0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Table 4 alone. 20000 plots as 2.
                this.chart8.Series[0].Points.AddXY("其他支出", new object[] { Math.Round((double)(otherExpense0 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // 应付款 is the expense sum minus totalPaid0: 700000 - 600000 = 100000, plotted as
                // 10. It goes negative when more has been paid than the expense sum.
                this.chart8.Series[0].Points.AddXY("应付款", new object[] { Math.Round((double)(((((((mainMaterial0 + furnishing0) + subcontract0) + baseMaterial0) + commission0 + otherExpense0 + badDebt0) - totalPaid0) / 10000.0)), 2) });
            }
            catch
            {
            }
            // Series 1 is the previous year. This block repeats the current-year steps with year -
            // 1 throughout, reusing the same table indexes and adding the same labels in the same
            // order.
            this.chart7.Series[1].LegendText = (year - 1).ToString() + "年";
            DataSet yearData1 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // This text is appended after the current year's, so the summary lists years
                    // newest first. A failed count leaves a gap for that year only.
                    object[] parts = new object[] { summary, "  ", year - 1, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (year - 1) + "' and zhangm in(10,11,12)").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // For a call in 2025 the command text becomes gethui2g4d'2024'.
                yearData1 = smDb.Query("gethui2g4d'" + (year - 1) + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    // Same appended text as above, counted against sm_b1j.
                    object[] parts = new object[] { summary, "  ", year - 1, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (year - 1) + "' and zhangm in(10,11,12)").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // Home-category command for the previous year.
                yearData1 = smDb.Query("gethui2j4d'" + (year - 1) + "'");
            }
            else
            {
                try
                {
                    // Fallback category count for the previous year.
                    object[] parts = new object[] { summary, "  ", year - 1, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (year - 1) + "' and zhangm in(10,11,12) ").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // Fallback command for the previous year.
                yearData1 = smDb.Query("gethui24d'" + (year - 1) + "'");
            }
            // Each year gets a fresh set of zeroed locals, so a failed read in one year never
            // picks up another year's value.
            double baseMaterial1 = 0.0;
            double directCost1 = 0.0;
            double otherIncome1 = 0.0;
            double subcontract1 = 0.0;
            double commission1 = 0.0;
            double otherExpense1 = 0.0;
            double badDebt1 = 0.0;
            double writtenOff1 = 0.0;
            double receivedProject1 = 0.0;
            double paidA1 = 0.0;
            double paidB1 = 0.0;
            double paidC1 = 0.0;
            double paidD1 = 0.0;
            double designFee1 = 0.0;
            double taxFee1 = 0.0;
            double changeOrder1 = 0.0;
            double mainMaterial1 = 0.0;
            double furnishing1 = 0.0;
            double paidE1 = 0.0;
            double paidF1 = 0.0;
            double basePayment1 = 0.0;
            double mainMaterialPayment1 = 0.0;
            double furnishingPayment1 = 0.0;
            try
            {
                // Table 17 for the previous year. Like every read in this block, it comes from
                // yearData1 only.
                baseMaterial1 = Convert.ToDouble(yearData1.Tables[0x11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                directCost1 = Convert.ToDouble(yearData1.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                otherIncome1 = Convert.ToDouble(yearData1.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                subcontract1 = Convert.ToDouble(yearData1.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                commission1 = Convert.ToDouble(yearData1.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                otherExpense1 = Convert.ToDouble(yearData1.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                badDebt1 = Convert.ToDouble(yearData1.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                Convert.ToDouble(yearData1.Tables[6].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 8 for the previous year, which later joins table 1 in totalReceived1.
                receivedProject1 = Convert.ToDouble(yearData1.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidA1 = Convert.ToDouble(yearData1.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidB1 = Convert.ToDouble(yearData1.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidC1 = Convert.ToDouble(yearData1.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 12 must again be read before table 13 is subtracted from it.
                paidD1 = Convert.ToDouble(yearData1.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Same netting as the current year. For example, 4000 minus 1500 leaves paidD1 at
                // 2500.
                paidD1 -= Convert.ToDouble(yearData1.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                designFee1 = Convert.ToDouble(yearData1.Tables[14].Rows[0][0]);
            }
            catch
            {
                // A failed read ends at 0, as in the block above.
                designFee1 = 0.0;
            }
            try
            {
                taxFee1 = Convert.ToDouble(yearData1.Tables[0x10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                changeOrder1 = Convert.ToDouble(yearData1.Tables[0x12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                mainMaterial1 = Convert.ToDouble(yearData1.Tables[0x15].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                furnishing1 = Convert.ToDouble(yearData1.Tables[0x16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidE1 = Convert.ToDouble(yearData1.Tables[0x13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidF1 = Convert.ToDouble(yearData1.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Write-offs for the previous year's fourth-quarter projects only. Projects
                    // booked in other months are outside the subquery.
                    writtenOff1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    writtenOff1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    writtenOff1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The jia1 sum for the previous year, shown only as 基装款 in series 1.
                    basePayment1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    basePayment1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    basePayment1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The jia2 sum for the previous year. This branch has a space before the
                    // closing parenthesis, which SQL ignores.
                    mainMaterialPayment1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 1) + "' and zhangm in(10,11,12) )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    mainMaterialPayment1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    mainMaterialPayment1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The jia3 sum for the previous year.
                    furnishingPayment1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    furnishingPayment1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    furnishingPayment1 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 1) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            // Previous-year totals, derived exactly as for the current year.
            double otherReceived1 = otherIncome1;
            double totalReceived1 = receivedProject1 + otherReceived1;
            // Six paid terms for year - 1, including the netted paidD1.
            double totalPaid1 = ((((paidE1 + paidF1) + paidA1) + paidD1) + paidC1) + paidB1;
            double gross1 = (((directCost1 + otherIncome1) + designFee1) + taxFee1) + changeOrder1;
            // Example: a gross1 of 600000 with 20000 written off gives a projectTotal1 of 580000,
            // plotted as 58.
            double projectTotal1 = gross1 - writtenOff1;
            try
            {
                // Series 1 points use the same labels in the same order as series 0, so each
                // category carries one value per year.
                this.chart7.Series[1].Points.AddXY("项目总款", new object[] { Math.Round((double)(projectTotal1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("已收合计", new object[] { Math.Round((double)((receivedProject1 + otherReceived1) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("已收工程款", new object[] { Math.Round((double)(receivedProject1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("工程直接费", new object[] { Math.Round((double)(directCost1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("基装款", new object[] { Math.Round((double)(basePayment1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("整装主材款", new object[] { Math.Round((double)(mainMaterialPayment1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("软装家居款", new object[] { Math.Round((double)(furnishingPayment1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("设计费", new object[] { Math.Round((double)(designFee1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("税金管理费", new object[] { Math.Round((double)(taxFee1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("增减项款", new object[] { Math.Round((double)(changeOrder1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("其他收入", new object[] { Math.Round((double)(otherIncome1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[1].Points.AddXY("坏账", new object[] { Math.Round((double)(badDebt1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // With the 580000 total and 500000 received, 应收款 for year - 1 is 80000, plotted as
                // 8.
                this.chart7.Series[1].Points.AddXY("应收款", new object[] { Math.Round((double)((projectTotal1 - totalReceived1) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Example: 500000 received and 520000 paid give -20000, plotted as -2.
                this.chart7.Series[1].Points.AddXY("当前结余", new object[] { Math.Round((double)((totalReceived1 - totalPaid1) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // The expense sum for year - 1, with the same seven terms as the current year.
                this.chart8.Series[1].Points.AddXY("支出合计", new object[] { Math.Round((double)((((mainMaterial1 + furnishing1) + subcontract1) + baseMaterial1) + commission1 + otherExpense1 + badDebt1) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[1].Points.AddXY("已支合计", new object[] { Math.Round((double)((((paidE1 + paidF1) + paidA1) + paidD1) + paidC1 + paidB1) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[1].Points.AddXY("基装辅材", new object[] { Math.Round((double)(baseMaterial1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[1].Points.AddXY("整装主材", new object[] { Math.Round((double)(mainMaterial1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[1].Points.AddXY("软装家居", new object[] { Math.Round((double)(furnishing1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[1].Points.AddXY("发包款", new object[] { Math.Round((double)(subcontract1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[1].Points.AddXY("提成款", new object[] { Math.Round((double)(commission1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[1].Points.AddXY("其他支出", new object[] { Math.Round((double)(otherExpense1 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Example: expenses of 450000 and 520000 paid give -70000, plotted as -7.
                this.chart8.Series[1].Points.AddXY("应付款", new object[] { Math.Round((double)(((((((mainMaterial1 + furnishing1) + subcontract1) + baseMaterial1) + commission1 + otherExpense1 + badDebt1) - totalPaid1) / 10000.0)), 2) });
            }
            catch
            {
            }
            // Series 2 holds two years back, so 2023 for a call in 2025.
            this.chart7.Series[2].LegendText = (year - 2).ToString() + "年";
            DataSet yearData2 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // The third entry appended to the summary.
                    object[] parts = new object[] { summary, "  ", year - 2, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (year - 2) + "' and zhangm in(10,11,12) ").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // Command text such as gethui2g4d'2023'.
                yearData2 = smDb.Query("gethui2g4d'" + (year - 2) + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    object[] parts = new object[] { summary, "  ", year - 2, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (year - 2) + "' and zhangm in(10,11,12)").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                yearData2 = smDb.Query("gethui2j4d'" + (year - 2) + "'");
            }
            else
            {
                try
                {
                    object[] parts = new object[] { summary, "  ", year - 2, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (year - 2) + "' and zhangm in(10,11,12) ").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                yearData2 = smDb.Query("gethui24d'" + (year - 2) + "'");
            }
            // Zeroed figures for year - 2.
            double baseMaterial2 = 0.0;
            double directCost2 = 0.0;
            double otherIncome2 = 0.0;
            double subcontract2 = 0.0;
            double commission2 = 0.0;
            double otherExpense2 = 0.0;
            double badDebt2 = 0.0;
            double writtenOff2 = 0.0;
            double receivedProject2 = 0.0;
            double paidA2 = 0.0;
            double paidB2 = 0.0;
            double paidC2 = 0.0;
            double paidD2 = 0.0;
            double designFee2 = 0.0;
            double taxFee2 = 0.0;
            double changeOrder2 = 0.0;
            double mainMaterial2 = 0.0;
            double furnishing2 = 0.0;
            double paidE2 = 0.0;
            double paidF2 = 0.0;
            double basePayment2 = 0.0;
            double mainMaterialPayment2 = 0.0;
            double furnishingPayment2 = 0.0;
            try
            {
                baseMaterial2 = Convert.ToDouble(yearData2.Tables[0x11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                directCost2 = Convert.ToDouble(yearData2.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                otherIncome2 = Convert.ToDouble(yearData2.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                subcontract2 = Convert.ToDouble(yearData2.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                commission2 = Convert.ToDouble(yearData2.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                otherExpense2 = Convert.ToDouble(yearData2.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                badDebt2 = Convert.ToDouble(yearData2.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                Convert.ToDouble(yearData2.Tables[6].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 8 for year - 2.
                receivedProject2 = Convert.ToDouble(yearData2.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidA2 = Convert.ToDouble(yearData2.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidB2 = Convert.ToDouble(yearData2.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidC2 = Convert.ToDouble(yearData2.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidD2 = Convert.ToDouble(yearData2.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 13 reduces the table 12 figure for year - 2 as well.
                paidD2 -= Convert.ToDouble(yearData2.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                designFee2 = Convert.ToDouble(yearData2.Tables[14].Rows[0][0]);
            }
            catch
            {
                // A failed read ends at 0 here too.
                designFee2 = 0.0;
            }
            try
            {
                taxFee2 = Convert.ToDouble(yearData2.Tables[0x10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                changeOrder2 = Convert.ToDouble(yearData2.Tables[0x12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                mainMaterial2 = Convert.ToDouble(yearData2.Tables[0x15].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                furnishing2 = Convert.ToDouble(yearData2.Tables[0x16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidE2 = Convert.ToDouble(yearData2.Tables[0x13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidF2 = Convert.ToDouble(yearData2.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The write-off sum for year - 2.
                    writtenOff2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (year - 2) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    writtenOff2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (year - 2) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    writtenOff2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (year - 2) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    basePayment2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 2) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    // The jia1 sum for year - 2 in the home category.
                    basePayment2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 2) + "' and zhangm in(10,11,12) )"));
                }
                else
                {
                    basePayment2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 2) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    mainMaterialPayment2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 2) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    mainMaterialPayment2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 2) + "' and zhangm in(10,11,12) )"));
                }
                else
                {
                    // The jia2 sum for the fallback category, year - 2.
                    mainMaterialPayment2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 2) + "' and zhangm in(10,11,12) ) "));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    furnishingPayment2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 2) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    furnishingPayment2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 2) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    furnishingPayment2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 2) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            // Totals for year - 2, built the same way.
            double otherReceived2 = otherIncome2;
            double totalReceived2 = receivedProject2 + otherReceived2;
            double totalPaid2 = ((((paidE2 + paidF2) + paidA2) + paidD2) + paidC2) + paidB2;
            // Example: 400000 + 10000 + 15000 + 8000 + 0 gives a gross2 of 433000.
            double gross2 = (((directCost2 + otherIncome2) + designFee2) + taxFee2) + changeOrder2;
            // With 3000 written off, 430000 remains, plotted as 43.
            double projectTotal2 = gross2 - writtenOff2;
            try
            {
                // Series 2 adds its points in the same order as the earlier series.
                this.chart7.Series[2].Points.AddXY("项目总款", new object[] { Math.Round((double)(projectTotal2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("已收合计", new object[] { Math.Round((double)((receivedProject2 + otherReceived2) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("已收工程款", new object[] { Math.Round((double)(receivedProject2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("工程直接费", new object[] { Math.Round((double)(directCost2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("基装款", new object[] { Math.Round((double)(basePayment2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("整装主材款", new object[] { Math.Round((double)(mainMaterialPayment2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("软装家居款", new object[] { Math.Round((double)(furnishingPayment2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("设计费", new object[] { Math.Round((double)(designFee2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("税金管理费", new object[] { Math.Round((double)(taxFee2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("增减项款", new object[] { Math.Round((double)(changeOrder2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("其他收入", new object[] { Math.Round((double)(otherIncome2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[2].Points.AddXY("坏账", new object[] { Math.Round((double)(badDebt2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Example: 430000 minus 430000 received plots as 0 for 应收款.
                this.chart7.Series[2].Points.AddXY("应收款", new object[] { Math.Round((double)((projectTotal2 - totalReceived2) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // The received minus paid balance for year - 2.
                this.chart7.Series[2].Points.AddXY("当前结余", new object[] { Math.Round((double)((totalReceived2 - totalPaid2) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // The expense sum for year - 2.
                this.chart8.Series[2].Points.AddXY("支出合计", new object[] { Math.Round((double)((((mainMaterial2 + furnishing2) + subcontract2) + baseMaterial2) + commission2 + otherExpense2 + badDebt2) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[2].Points.AddXY("已支合计", new object[] { Math.Round((double)((((paidE2 + paidF2) + paidA2) + paidD2) + paidC2 + paidB2) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[2].Points.AddXY("基装辅材", new object[] { Math.Round((double)(baseMaterial2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[2].Points.AddXY("整装主材", new object[] { Math.Round((double)(mainMaterial2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[2].Points.AddXY("软装家居", new object[] { Math.Round((double)(furnishing2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[2].Points.AddXY("发包款", new object[] { Math.Round((double)(subcontract2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[2].Points.AddXY("提成款", new object[] { Math.Round((double)(commission2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[2].Points.AddXY("其他支出", new object[] { Math.Round((double)(otherExpense2 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Expenses minus paid for year - 2. Example: 300000 - 280000 plots as 2.
                this.chart8.Series[2].Points.AddXY("应付款", new object[] { Math.Round((double)(((((((mainMaterial2 + furnishing2) + subcontract2) + baseMaterial2) + commission2 + otherExpense2 + badDebt2) - totalPaid2) / 10000.0)), 2) });
            }
            catch
            {
            }
            // Series 3 holds three years back, so 2022 for a call in 2025.
            this.chart7.Series[3].LegendText = (year - 3).ToString() + "年";
            DataSet yearData3 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // The fourth entry appended to the summary.
                    object[] parts = new object[] { summary, "  ", year - 3, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (year - 3) + "' and zhangm in(10,11,12)").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // Command text such as gethui2g4d'2022'.
                yearData3 = smDb.Query("gethui2g4d'" + (year - 3) + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    object[] parts = new object[] { summary, "  ", year - 3, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (year - 3) + "' and zhangm in(10,11,12)").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                yearData3 = smDb.Query("gethui2j4d'" + (year - 3) + "'");
            }
            else
            {
                try
                {
                    object[] parts = new object[] { summary, "  ", year - 3, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (year - 3) + "' and zhangm in(10,11,12)").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                yearData3 = smDb.Query("gethui24d'" + (year - 3) + "'");
            }
            // Zeroed figures for year - 3.
            double baseMaterial3 = 0.0;
            double directCost3 = 0.0;
            double otherIncome3 = 0.0;
            double subcontract3 = 0.0;
            double commission3 = 0.0;
            double otherExpense3 = 0.0;
            double badDebt3 = 0.0;
            double writtenOff3 = 0.0;
            double receivedProject3 = 0.0;
            double paidA3 = 0.0;
            double paidB3 = 0.0;
            double paidC3 = 0.0;
            double paidD3 = 0.0;
            double designFee3 = 0.0;
            double taxFee3 = 0.0;
            double changeOrder3 = 0.0;
            double mainMaterial3 = 0.0;
            double furnishing3 = 0.0;
            double paidE3 = 0.0;
            double paidF3 = 0.0;
            double basePayment3 = 0.0;
            double mainMaterialPayment3 = 0.0;
            double furnishingPayment3 = 0.0;
            try
            {
                baseMaterial3 = Convert.ToDouble(yearData3.Tables[0x11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                directCost3 = Convert.ToDouble(yearData3.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                otherIncome3 = Convert.ToDouble(yearData3.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                subcontract3 = Convert.ToDouble(yearData3.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                commission3 = Convert.ToDouble(yearData3.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                otherExpense3 = Convert.ToDouble(yearData3.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                badDebt3 = Convert.ToDouble(yearData3.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                Convert.ToDouble(yearData3.Tables[6].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                receivedProject3 = Convert.ToDouble(yearData3.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidA3 = Convert.ToDouble(yearData3.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidB3 = Convert.ToDouble(yearData3.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidC3 = Convert.ToDouble(yearData3.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidD3 = Convert.ToDouble(yearData3.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Netting for year - 3, again after table 12.
                paidD3 -= Convert.ToDouble(yearData3.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                designFee3 = Convert.ToDouble(yearData3.Tables[14].Rows[0][0]);
            }
            catch
            {
                designFee3 = 0.0;
            }
            try
            {
                taxFee3 = Convert.ToDouble(yearData3.Tables[0x10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                changeOrder3 = Convert.ToDouble(yearData3.Tables[0x12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                mainMaterial3 = Convert.ToDouble(yearData3.Tables[0x15].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                furnishing3 = Convert.ToDouble(yearData3.Tables[0x16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidE3 = Convert.ToDouble(yearData3.Tables[0x13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidF3 = Convert.ToDouble(yearData3.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The write-off sum for year - 3. These three statements carry a space before
                    // the closing parenthesis, which has no effect in SQL.
                    writtenOff3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (year - 3) + "' and zhangm in(10,11,12) )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    writtenOff3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (year - 3) + "' and zhangm in(10,11,12) )"));
                }
                else
                {
                    writtenOff3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (year - 3) + "' and zhangm in(10,11,12) )"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    basePayment3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 3) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    basePayment3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 3) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    basePayment3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 3) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    mainMaterialPayment3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 3) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    mainMaterialPayment3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 3) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    mainMaterialPayment3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 3) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    furnishingPayment3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 3) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    furnishingPayment3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 3) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    furnishingPayment3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 3) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            // Totals for year - 3.
            double otherReceived3 = otherIncome3;
            double totalReceived3 = receivedProject3 + otherReceived3;
            double totalPaid3 = ((((paidE3 + paidF3) + paidA3) + paidD3) + paidC3) + paidB3;
            double gross3 = (((directCost3 + otherIncome3) + designFee3) + taxFee3) + changeOrder3;
            // Example: a gross3 of 250000 minus 5000 written off plots as 24.5.
            double projectTotal3 = gross3 - writtenOff3;
            try
            {
                // Series 3 adds its points in the same order as the earlier series.
                this.chart7.Series[3].Points.AddXY("项目总款", new object[] { Math.Round((double)(projectTotal3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("已收合计", new object[] { Math.Round((double)((receivedProject3 + otherReceived3) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("已收工程款", new object[] { Math.Round((double)(receivedProject3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("工程直接费", new object[] { Math.Round((double)(directCost3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("基装款", new object[] { Math.Round((double)(basePayment3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("整装主材款", new object[] { Math.Round((double)(mainMaterialPayment3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("软装家居款", new object[] { Math.Round((double)(furnishingPayment3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("设计费", new object[] { Math.Round((double)(designFee3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("税金管理费", new object[] { Math.Round((double)(taxFee3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("增减项款", new object[] { Math.Round((double)(changeOrder3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("其他收入", new object[] { Math.Round((double)(otherIncome3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[3].Points.AddXY("坏账", new object[] { Math.Round((double)(badDebt3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Example: 245000 - 200000 = 45000, plotted as 4.5.
                this.chart7.Series[3].Points.AddXY("应收款", new object[] { Math.Round((double)((projectTotal3 - totalReceived3) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Example: 200000 received and 190000 paid plot as 1.
                this.chart7.Series[3].Points.AddXY("当前结余", new object[] { Math.Round((double)((totalReceived3 - totalPaid3) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // The expense sum for year - 3.
                this.chart8.Series[3].Points.AddXY("支出合计", new object[] { Math.Round((double)((((mainMaterial3 + furnishing3) + subcontract3) + baseMaterial3) + commission3 + otherExpense3 + badDebt3) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[3].Points.AddXY("已支合计", new object[] { Math.Round((double)((((paidE3 + paidF3) + paidA3) + paidD3) + paidC3 + paidB3) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[3].Points.AddXY("基装辅材", new object[] { Math.Round((double)(baseMaterial3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[3].Points.AddXY("整装主材", new object[] { Math.Round((double)(mainMaterial3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[3].Points.AddXY("软装家居", new object[] { Math.Round((double)(furnishing3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[3].Points.AddXY("发包款", new object[] { Math.Round((double)(subcontract3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[3].Points.AddXY("提成款", new object[] { Math.Round((double)(commission3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[3].Points.AddXY("其他支出", new object[] { Math.Round((double)(otherExpense3 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Expenses minus paid for year - 3.
                this.chart8.Series[3].Points.AddXY("应付款", new object[] { Math.Round((double)(((((((mainMaterial3 + furnishing3) + subcontract3) + baseMaterial3) + commission3 + otherExpense3 + badDebt3) - totalPaid3) / 10000.0)), 2) });
            }
            catch
            {
            }
            // Series 4 holds four years back, so 2021 for a call in 2025. It is the last series
            // cleared at the top.
            this.chart7.Series[4].LegendText = (year - 4).ToString() + "年";
            DataSet yearData4 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                // In this block the "工装项目" branch runs Query before the count, while the other two
                // branches count first. The summary text is the same either way, but if Query
                // throws here, this year's count is never appended.
                yearData4 = smDb.Query("gethui2g4d'" + (year - 4) + "'");
                try
                {
                    // The fifth and last entry appended to the summary.
                    object[] parts = new object[] { summary, "  ", year - 4, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (year - 4) + "' and zhangm in(10,11,12) ").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    object[] parts = new object[] { summary, "  ", year - 4, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (year - 4) + "' and zhangm in(10,11,12) ").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // The home-category command for year - 4, run after its count.
                yearData4 = smDb.Query("gethui2j4d'" + (year - 4) + "'");
            }
            else
            {
                try
                {
                    object[] parts = new object[] { summary, "  ", year - 4, "年工程项目量:", smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (year - 4) + "' and zhangm in(10,11,12) ").ToString().TrimEnd(new char[0]), "个" };
                    summary = string.Concat(parts);
                }
                catch
                {
                }
                // The fallback command for year - 4.
                yearData4 = smDb.Query("gethui24d'" + (year - 4) + "'");
            }
            // The locals are declared in a different order here, with the two material figures
            // last. Each figure is independent, so declaration and read order do not change any
            // result.
            double baseMaterial4 = 0.0;
            double directCost4 = 0.0;
            double otherIncome4 = 0.0;
            double subcontract4 = 0.0;
            double commission4 = 0.0;
            double otherExpense4 = 0.0;
            double badDebt4 = 0.0;
            double writtenOff4 = 0.0;
            double receivedProject4 = 0.0;
            double paidA4 = 0.0;
            double paidB4 = 0.0;
            double paidC4 = 0.0;
            double paidD4 = 0.0;
            double designFee4 = 0.0;
            double taxFee4 = 0.0;
            double changeOrder4 = 0.0;
            double paidE4 = 0.0;
            double paidF4 = 0.0;
            double basePayment4 = 0.0;
            double mainMaterialPayment4 = 0.0;
            double furnishingPayment4 = 0.0;
            double mainMaterial4 = 0.0;
            double furnishing4 = 0.0;
            try
            {
                baseMaterial4 = Convert.ToDouble(yearData4.Tables[0x11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                directCost4 = Convert.ToDouble(yearData4.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                otherIncome4 = Convert.ToDouble(yearData4.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                subcontract4 = Convert.ToDouble(yearData4.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                commission4 = Convert.ToDouble(yearData4.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                otherExpense4 = Convert.ToDouble(yearData4.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                badDebt4 = Convert.ToDouble(yearData4.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                Convert.ToDouble(yearData4.Tables[6].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                receivedProject4 = Convert.ToDouble(yearData4.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidA4 = Convert.ToDouble(yearData4.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidB4 = Convert.ToDouble(yearData4.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidC4 = Convert.ToDouble(yearData4.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidD4 = Convert.ToDouble(yearData4.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Netting for year - 4.
                paidD4 -= Convert.ToDouble(yearData4.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                designFee4 = Convert.ToDouble(yearData4.Tables[14].Rows[0][0]);
            }
            catch
            {
                designFee4 = 0.0;
            }
            try
            {
                taxFee4 = Convert.ToDouble(yearData4.Tables[0x10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                changeOrder4 = Convert.ToDouble(yearData4.Tables[0x12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The write-off sum for year - 4. It is read before tables 21 and 22 in this
                    // block, which makes no difference to the values.
                    writtenOff4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    writtenOff4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    writtenOff4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                // Table 21 for year - 4, read later than in the other blocks.
                mainMaterial4 = Convert.ToDouble(yearData4.Tables[0x15].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 22 for year - 4.
                furnishing4 = Convert.ToDouble(yearData4.Tables[0x16].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Tables 19 and 20 for year - 4, the last two paid terms.
                paidE4 = Convert.ToDouble(yearData4.Tables[0x13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                paidF4 = Convert.ToDouble(yearData4.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The jia1 sum for year - 4.
                    basePayment4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    basePayment4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    basePayment4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    mainMaterialPayment4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    mainMaterialPayment4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    mainMaterialPayment4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    furnishingPayment4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    furnishingPayment4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
                else
                {
                    furnishingPayment4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 4) + "' and zhangm in(10,11,12))"));
                }
            }
            catch
            {
            }
            // Totals for year - 4, derived exactly as in the four earlier blocks.
            double otherReceived4 = otherIncome4;
            double totalReceived4 = receivedProject4 + otherReceived4;
            double totalPaid4 = ((((paidE4 + paidF4) + paidA4) + paidD4) + paidC4) + paidB4;
            double gross4 = (((directCost4 + otherIncome4) + designFee4) + taxFee4) + changeOrder4;
            // Example: a gross4 of 120000 with nothing written off stays 120000, plotted as 12.
            double projectTotal4 = gross4 - writtenOff4;
            try
            {
                // Series 4 adds its points in the same order as the earlier series.
                this.chart7.Series[4].Points.AddXY("项目总款", new object[] { Math.Round((double)(projectTotal4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("已收合计", new object[] { Math.Round((double)((receivedProject4 + otherReceived4) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("已收工程款", new object[] { Math.Round((double)(receivedProject4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("工程直接费", new object[] { Math.Round((double)(directCost4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("基装款", new object[] { Math.Round((double)(basePayment4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("整装主材款", new object[] { Math.Round((double)(mainMaterialPayment4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("软装家居款", new object[] { Math.Round((double)(furnishingPayment4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("设计费", new object[] { Math.Round((double)(designFee4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("税金管理费", new object[] { Math.Round((double)(taxFee4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("增减项款", new object[] { Math.Round((double)(changeOrder4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("其他收入", new object[] { Math.Round((double)(otherIncome4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart7.Series[4].Points.AddXY("坏账", new object[] { Math.Round((double)(badDebt4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Example: 120000 - 110000 = 10000, plotted as 1.
                this.chart7.Series[4].Points.AddXY("应收款", new object[] { Math.Round((double)((projectTotal4 - totalReceived4) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // The received minus paid balance for year - 4.
                this.chart7.Series[4].Points.AddXY("当前结余", new object[] { Math.Round((double)((totalReceived4 - totalPaid4) / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // The expense sum for year - 4, using all seven terms.
                this.chart8.Series[4].Points.AddXY("支出合计", new object[] { Math.Round((double)((((mainMaterial4 + furnishing4) + subcontract4) + baseMaterial4) + commission4 + otherExpense4 + badDebt4) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[4].Points.AddXY("已支合计", new object[] { Math.Round((double)((((paidE4 + paidF4) + paidA4) + paidD4) + paidC4 + paidB4) / 10000.0, 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[4].Points.AddXY("基装辅材", new object[] { Math.Round((double)(baseMaterial4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[4].Points.AddXY("整装主材", new object[] { Math.Round((double)(mainMaterial4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[4].Points.AddXY("软装家居", new object[] { Math.Round((double)(furnishing4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[4].Points.AddXY("发包款", new object[] { Math.Round((double)(subcontract4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[4].Points.AddXY("提成款", new object[] { Math.Round((double)(commission4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                this.chart8.Series[4].Points.AddXY("其他支出", new object[] { Math.Round((double)(otherExpense4 / 10000.0), 2) });
            }
            catch
            {
            }
            try
            {
                // Expenses minus paid for year - 4, the last point added.
                this.chart8.Series[4].Points.AddXY("应付款", new object[] { Math.Round((double)(((((((mainMaterial4 + furnishing4) + subcontract4) + baseMaterial4) + commission4 + otherExpense4 + badDebt4) - totalPaid4) / 10000.0)), 2) });
            }
            catch
            {
            }
            // Written only after all five years, so the title shows every count that succeeded,
            // newest first. chart7 must have at least three titles, and this line is not in a try
            // block.
            this.chart7.Titles[2].Text = summary;
            // Title 0 joins a fixed prefix, the combobox text as shown and a fixed suffix. With
            // "家装项目" selected it reads 近五年家装项目第四季度经营状况分析表. In the fallback case, whatever text the
            // combobox holds is inserted verbatim.
            this.chart7.Titles[0].Text = "近五年" + this.comboBoxEx1.Text + "第四季度经营状况分析表";
        }
    }
}
