/*
 * Draws a five-year comparison of money flows onto two charts, one for the income side (chart1)
 * and one for the spending side (chart2), for the project category chosen in the combo box. data1
 * runs one block per year, from the current year back to four years before it. Each block picks
 * its source tables and stored command from the combo text, reads single figures out of fixed
 * table positions in a returned DataSet, runs four more aggregate queries, derives totals and adds
 * the results to series i of both charts. Every read sits in an empty catch, so a failed read
 * leaves that figure at zero. The load event and the year button run data1, while resizing and
 * data1 itself call bd to stack the two charts inside the scrolling panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web.Services;
using GalnoRa;


namespace dranoVia.baobiao.caiwu
{
    public partial class Form111 : Form
    {
        /// <summary>
        /// The designer code builds both charts with five prepared series each and wires the Load,
        /// Resize, FormClosing and button handlers; no data is read until Load fires.
        /// </summary>
        public Form111()
        {
            // Must run before anything else touches the charts, because data1 indexes Series[0] to
            // Series[4] and Titles[0] to Titles[2], which exist only after this call has added
            // them.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first shows: it focuses the year button and fills both charts
        /// for the default combo selection.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // A focused button responds to Enter or Space, so the year analysis can be rerun from
            // the keyboard right after the form opens.
            buttonX3.Focus();
            // On first load the combo still holds its designer text "家装工装", which matches neither
            // specific branch in data1, so the first fill always uses the un-suffixed tables and
            // command.
            data1();
        }

        /// <summary>
        /// Rebuilds both charts from scratch in five repeated blocks, where year offset k (0 to 4)
        /// feeds series index k in both charts and sets the legend text of chart1's series k. The
        /// combo text is compared again inside each block, so all five years use the same source as
        /// long as the text does not change during the call. The method ends by writing the
        /// accumulated project counts and the category name into chart1's titles.
        /// </summary>
        private void data1()
        {

            // Lays out the panel and charts before any points are added, so a fresh fill starts
            // with the current form size even when no resize event has fired.
            bd();
            int year;
            // All five blocks derive their year from this one value: if the current year is Y,
            // series 0 shows Y and series 4 shows Y-4. The year is put into each SQL text between
            // quotes, so zhangy is compared with a string such as 'Y'.
            year = DateTime.Now.Year;
            // Clearing all ten series first is what makes a repeated click replace the figures
            // instead of appending a second set of categories after the first.
            this.chart1.Series[0].Points.Clear();
            this.chart1.Series[1].Points.Clear();
            this.chart1.Series[2].Points.Clear();
            this.chart1.Series[3].Points.Clear();
            this.chart1.Series[4].Points.Clear();
            // The spending chart has its own five series, one per year, in the same index order as
            // chart1.
            this.chart2.Series[0].Points.Clear();
            this.chart2.Series[1].Points.Clear();
            this.chart2.Series[2].Points.Clear();
            this.chart2.Series[3].Points.Clear();
            this.chart2.Series[4].Points.Clear();
            // An interval of 1 on the category axis makes the chart draw a label under every
            // category instead of skipping some when the labels are crowded.
            chart1.ChartAreas[0].AxisX.Interval = 1;
            // Same setting for the spending chart, whose nine categories would otherwise also be
            // thinned out.
            chart2.ChartAreas[0].AxisX.Interval = 1;
            // Collects one "year + project count" fragment per block, each prefixed with two
            // spaces; at the end it becomes the text of chart1's third title.
            string ss = "";
            // Only chart1's series get year names, because the designer sets IsVisibleInLegend to
            // false on every chart2 series.
            chart1.Series[0].LegendText = year + "年";
            // The Query call that fills ds below sits outside any try, so if it throws, data1
            // exits at that point and the charts keep only what was cleared and added before.
            DataSet ds = null;
            // Exact string match on the combo text: "工装项目" selects the g-suffixed table and
            // command, "家装项目" the j-suffixed ones, and any other text, including the default
            // "家装工装" or typed text, falls to the plain ones.
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // Counts the rows of the selected project table whose zhangy equals the year
                    // and appends "  Y年工程项目量:N个". If GetSingle throws, or returns null so that
                    // ToString throws, the catch leaves ss unchanged and that year is missing from
                    // the title.
                    ss = ss + "  " + year + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + year + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                // The command text is the command name followed directly by the quoted year. Every
                // read below takes row 0, column 0 of a fixed table index from 0 up to 22 in the
                // result.
                ds = smDb.Query("gethui2g'" + year + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    // Same count against the j-suffixed project table; the rest of the block uses
                    // the same j table in its subqueries.
                    ss = ss + "  " + year + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + year + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                // The j-suffixed command, with the year passed the same way as in the first
                // branch.
                ds = smDb.Query("gethui2j'" + year + "'");
            }
            else
            {
                try
                {
                    // Fallback count against the plain project table for every combo text except
                    // the two specific ones.
                    ss = ss + "  " + year + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + year + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                // Fallback command used for the default "家装工装" text and anything else the user
                // might type into the combo.
                ds = smDb.Query("gethui2'" + year + "'");
            }



            // Every figure starts at zero, so a read that fails below adds nothing to the sums
            // instead of stopping the method.
            double gongjian = 0;
            double fabao = 0;
            double tichengk = 0;
            double qitats = 0;
            double dbxj = 0;
            double kaixiang = 0;
            double xiaoguo = 0;
            double xianshang = 0;
            double qydg = 0;
            double jlb = 0;
            double qibb = 0;
            double bjfp = 0;
            double zxzk = 0;
            double jjfy = 0;
            double huaizhang = 0;
            double suos = 0;
            double gongchengk = 0;

            // These three figures come from tables 21, 22 and 19 of the same DataSet; the next
            // three are filled by separate sum queries over sm_shou.
            double jiazhuang = 0;
            double zhuangxiu = 0;
            double ruanzhuang = 0;
            double jizhuangk = 0;
            double zhucaik = 0;
            double jiajuk = 0;


            // Filled from table 20 and counted only in the paid-out total zhichu and its chart2
            // twin.
            double jly = 0;
            // Each read is wrapped on its own. A missing table or empty table
            // (IndexOutOfRangeException), a DBNull cell (InvalidCastException from Convert) or a
            // null ds all fall into the catch and leave the figure at 0 without affecting the
            // other reads.
            try
            {
                // Table 17 feeds the 基装辅材 point and the spending total; the order of these reads
                // does not matter because none depends on another.
                dbxj = Convert.ToDouble(ds.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 0 is plotted as 工程直接费 and is the first term of the project total zong.
                gongjian = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 1 is counted three ways: inside the received total yishou, inside zong and
                // on its own under 其他收入.
                fabao = Convert.ToDouble(ds.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 2 is plotted in chart2 under 发包款 and enters both the spending total and
                // 应付款.
                tichengk = Convert.ToDouble(ds.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 3 is plotted in chart2 under 提成款 and is part of the seven-term spending
                // sum.
                qitats = Convert.ToDouble(ds.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 4 is plotted in chart2 under 其他支出 and is part of the seven-term spending
                // sum.
                huaizhang = Convert.ToDouble(ds.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 5 is plotted in chart1 under 坏账 and is also the seventh term of chart2's
                // spending sum.
                kaixiang = Convert.ToDouble(ds.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                xiaoguo = Convert.ToDouble(ds.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                // Table 8 is plotted as 已收工程款 and is the other half of yishou next to fabao.
                gongchengk = Convert.ToDouble(ds.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 9 through table 11 each add directly into zhichu, the paid-out total.
                xianshang = Convert.ToDouble(ds.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qydg = Convert.ToDouble(ds.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jlb = Convert.ToDouble(ds.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 12 is the gross figure that the next step nets down before it joins
                // zhichu.
                qibb = Convert.ToDouble(ds.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Subtracts table 13 in a separate try: with 5000 from table 12 and 1200 from
                // table 13, qibb becomes 3800. If only table 13 fails, qibb keeps the table-12
                // value; if only table 12 failed, qibb becomes minus the table-13 value.
                qibb = qibb - Convert.ToDouble(ds.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Table 14 is plotted as 设计费 and is part of zong; resetting to 0 in the catch
                // gives the same result as leaving the initial value.
                bjfp = Convert.ToDouble(ds.Tables[14].Rows[0][0]);
            }
            catch
            {
                bjfp = 0;
            }
            try
            {
                // Table 16 is plotted as 税金管理费 and is part of zong.
                zxzk = Convert.ToDouble(ds.Tables[16].Rows[0][0]);
            }
            catch
            { }
            try
            {
                // Table 18 is plotted as 增减项款 and is the last positive term of zong.
                jjfy = Convert.ToDouble(ds.Tables[18].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Tables 21 and 22 are plotted in chart2 as 整装主材 and 软装家居 and are part of the
                // seven-term spending sum.
                jiazhuang = Convert.ToDouble(ds.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                zhuangxiu = Convert.ToDouble(ds.Tables[22].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Tables 19 and 20 go only into zhichu; they are not plotted on their own.
                ruanzhuang = Convert.ToDouble(ds.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jly = Convert.ToDouble(ds.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Sums the huaizhang column of sm_shou over the projects whose bid belongs to the
                // year's project table. isnull turns empty cells into 0, but a SUM over no
                // matching rows is NULL; if that arrives as DBNull, Convert throws and suos stays
                // 0. The result is subtracted from zong.
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The subquery chooses which project table's bids count, so this sum always
                    // follows the same category as the count and the DataSet above.
                    suos = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + year + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    suos = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + year + "')"));
                }
                else
                {
                    suos = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + year + "')"));
                }
            }
            catch
            {
            }
         
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Same project filter, summing the jia1 column; the result is plotted only as
                    // 基装款 and takes no part in any total.
                    jizhuangk = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + year + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jizhuangk = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + year + "' )"));
                }
                else
                {
                    jizhuangk = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + year + "' )"));
                }
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Sums jia2 for the same projects; the result is plotted only as 整装主材款.
                    zhucaik = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + year + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    zhucaik = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + year + "')"));
                }
                else
                {
                    zhucaik = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + year + "')"));
                }
                
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Sums jia3 for the same projects; the result is plotted only as 软装家居款.
                    jiajuk = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + year + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jiajuk = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + year + "' )"));
                }
                else
                {
                    jiajuk = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + year + "' )"));
                }
            }
            catch
            {
            }



            // Received so far: table-8 plus table-1 figures. It is the base for both 应收款 and 当前结余.
            double yishou = gongchengk + fabao;
            // Paid-out total from tables 19, 20, 9, the netted 12/13 figure, 11 and 10; chart2
            // plots the same sum again as 已支合计.
            double zhichu = ruanzhuang + jly + xianshang + qibb + jlb + qydg;
            // Worked example: 800000 + 50000 + 30000 + 20000 + 10000 − 5000 = 905000, which is
            // plotted as 90.5 once scaled.
            double zong = gongjian + fabao + bjfp + zxzk + jjfy - suos;
            try
            {
                // X values are strings, so the chart places categories by the order in which
                // points are added. Every year block adds the same fourteen labels in the same
                // order, which keeps each year's column under the right category. Dividing by
                // 10000 and rounding to two places gives ten-thousands: 123456 becomes 12.35.
                this.chart1.Series[0].Points.AddXY("项目总款", Math.Round(zong / 10000, 2));

            }
            catch
            {
            }

            try
            {
                // Recomputes the same sum as yishou instead of reusing it, so the two always
                // agree.
                this.chart1.Series[0].Points.AddXY("已收合计", Math.Round((gongchengk + fabao) / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // The table-8 figure on its own.
                this.chart1.Series[0].Points.AddXY("已收工程款", Math.Round(gongchengk / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // The table-0 figure on its own, which is also the largest term of zong in the
                // example above.
                this.chart1.Series[0].Points.AddXY("工程直接费", Math.Round(gongjian / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // The three sm_shou sums follow here as separate categories. Because each is added
                // in its own try, a failing AddXY skips only that point.
                this.chart1.Series[0].Points.AddXY("基装款", Math.Round(jizhuangk / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[0].Points.AddXY("整装主材款", Math.Round(zhucaik / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[0].Points.AddXY("软装家居款", Math.Round(jiajuk / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // The table-14 figure; the next two points plot tables 16 and 18.
                this.chart1.Series[0].Points.AddXY("设计费", Math.Round(bjfp / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[0].Points.AddXY("税金管理费", Math.Round(zxzk / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[0].Points.AddXY("增减项款", Math.Round(jjfy / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // Plots the same table-1 value that is already part of 已收合计.
                this.chart1.Series[0].Points.AddXY("其他收入", Math.Round(fabao / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Plots the table-5 value.
                this.chart1.Series[0].Points.AddXY("坏账", Math.Round(kaixiang / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Outstanding amount, zong minus yishou: 905000 − 650000 = 255000, plotted as
                // 25.5. The result goes negative when more has been received than the computed
                // total.
                this.chart1.Series[0].Points.AddXY("应收款", Math.Round((zong - yishou) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // Balance, yishou minus zhichu: 650000 − 400000 = 250000, plotted as 25.
                this.chart1.Series[0].Points.AddXY("当前结余", Math.Round((yishou - zhichu) / 10000, 2));
            }
            catch { }
            try
            {
                // Spending total: tables 21, 22, 2, 17, 3, 4 and 5 added together. Each of these
                // seven terms also gets its own point below, except table 5.
                this.chart2.Series[0].Points.AddXY("支出合计", Math.Round((jiazhuang + zhuangxiu + tichengk + dbxj + qitats + huaizhang + kaixiang) / 10000, 2));
            }
            catch { }
            try
            {
                // Repeats the zhichu sum term by term so that this column equals the one used for
                // the balance.
                this.chart2.Series[0].Points.AddXY("已支合计", Math.Round((ruanzhuang + jly + xianshang + qibb + jlb + qydg) / 10000, 2));

            }
            catch { }
            try
            {
                // The category points follow in a fixed order that every year block repeats, so
                // chart2's columns line up by year in the same way as chart1's.
                this.chart2.Series[0].Points.AddXY("基装辅材", Math.Round(dbxj / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[0].Points.AddXY("整装主材", Math.Round(jiazhuang / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[0].Points.AddXY("软装家居", Math.Round(zhuangxiu / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[0].Points.AddXY("发包款", Math.Round(tichengk / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[0].Points.AddXY("提成款", Math.Round(qitats / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[0].Points.AddXY("其他支出", Math.Round(huaizhang / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Payable amount, spending total minus zhichu: 700000 − 400000 = 300000, plotted
                // as 30.
                this.chart2.Series[0].Points.AddXY("应付款", Math.Round((jiazhuang + zhuangxiu + tichengk + dbxj + qitats + huaizhang + kaixiang - zhichu) / 10000, 2));

            }
            catch
            {
            }


            // From here the same steps repeat for the previous year, writing into series 1 of both
            // charts.
            this.chart1.Series[1].LegendText = (year - 1) + "年";


            DataSet ds2 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // Appends the previous year's count after the current year's fragment, so the
                    // title lists the years from newest to oldest.
                    ss = ss + "  " + (year - 1) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (year - 1) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                // As in the first block, this Query is not wrapped, so a failure here leaves
                // series 0 filled and series 1 to 4 empty.
                ds2 = smDb.Query("gethui2g'" + (year - 1) + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    ss = ss + "  " + (year - 1) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (year - 1) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                ds2 = smDb.Query("gethui2j'" + (year - 1) + "'");
            }
            else
            {
                try
                {
                    ss = ss + "  " + (year - 1) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (year - 1) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                ds2 = smDb.Query("gethui2'" + (year - 1) + "'");
            }



            // A fresh set of locals with suffix 2; nothing carries over from the first block, so
            // each year's figures come only from its own queries.
            double gongjian2 = 0;
            double fabao2 = 0;
            double tichengk2 = 0;
            double qitats2 = 0;
            double dbxj2 = 0;
            double kaixiang2 = 0;
            double xiaoguo2 = 0;
            double xianshang2 = 0;
            double qydg2 = 0;
            double jlb2 = 0;
            double qibb2 = 0;
            double bjfp2 = 0;
            double zxzk2 = 0;
            double jjfy2 = 0;
            double huaizhang2 = 0;
            double suos2 = 0;
            double gongchengk2 = 0;

            double jiazhuang2 = 0;
            double zhuangxiu2 = 0;
            double ruanzhuang2 = 0;
            double jizhuangk2 = 0;
            double zhucaik2 = 0;
            double jiajuk2 = 0;

            double jly2 = 0;
            try
            {
                // Same table positions as in the first block. A maintainer changing a table index
                // must change it in all five blocks, or the years stop being comparable.
                dbxj2 = Convert.ToDouble(ds2.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                gongjian2 = Convert.ToDouble(ds2.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                fabao2 = Convert.ToDouble(ds2.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                tichengk2 = Convert.ToDouble(ds2.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qitats2 = Convert.ToDouble(ds2.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                huaizhang2 = Convert.ToDouble(ds2.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                kaixiang2 = Convert.ToDouble(ds2.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                xiaoguo2 = Convert.ToDouble(ds2.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                gongchengk2 = Convert.ToDouble(ds2.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                xianshang2 = Convert.ToDouble(ds2.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qydg2 = Convert.ToDouble(ds2.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jlb2 = Convert.ToDouble(ds2.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qibb2 = Convert.ToDouble(ds2.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Nets table 13 against table 12 for the previous year, with the same
                // partial-failure behaviour as the first block.
                qibb2 = qibb2 - Convert.ToDouble(ds2.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bjfp2 = Convert.ToDouble(ds2.Tables[14].Rows[0][0]);
            }
            catch
            {
                // The reset to 0 in the catch matches the initial value.
                bjfp2 = 0;
            }
            try
            {
                zxzk2 = Convert.ToDouble(ds2.Tables[16].Rows[0][0]);
            }
            catch
            { }
            try
            {
                jjfy2 = Convert.ToDouble(ds2.Tables[18].Rows[0][0]);
            }
            catch { }
            try
            {
                jiazhuang2 = Convert.ToDouble(ds2.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                zhuangxiu2 = Convert.ToDouble(ds2.Tables[22].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ruanzhuang2 = Convert.ToDouble(ds2.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jly2 = Convert.ToDouble(ds2.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The subquery filter now uses year − 1, so only that year's projects count
                    // toward the amount subtracted from zong2.
                    suos2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (year - 1) + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    suos2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (year - 1) + "')"));
                }
                else
                {
                    suos2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (year - 1) + "')"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jizhuangk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 1) + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jizhuangk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 1) + "' )"));
                }
                else
                {
                    jizhuangk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 1) + "' )"));
                }
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    zhucaik2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 1) + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    zhucaik2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 1) + "')"));
                }
                else
                {
                    zhucaik2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 1) + "')"));
                }
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jiajuk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 1) + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jiajuk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 1) + "' )"));
                }
                else
                {
                    jiajuk2 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 1) + "' )"));
                }
            }
            catch
            {
            }



            // Same three derivations as for the current year, now from the suffix-2 locals.
            double yishou2 = gongchengk2 + fabao2;
            double zhichu2 = ruanzhuang2 + jly2 + xianshang2 + qibb2 + jlb2 + qydg2;
            // With every read failing, all three values stay 0 and the year still gets its full
            // set of points, all plotted as 0.
            double zong2 = gongjian2 + fabao2 + bjfp2 + zxzk2 + jjfy2 - suos2;
            try
            {
                // Series index 1 matches the legend text set to year − 1 above.
                this.chart1.Series[1].Points.AddXY("项目总款", Math.Round(zong2 / 10000, 2));

            }
            catch
            {
            }

            try
            {
                this.chart1.Series[1].Points.AddXY("已收合计", Math.Round((gongchengk2 + fabao2) / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("已收工程款", Math.Round(gongchengk2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("工程直接费", Math.Round(gongjian2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("基装款", Math.Round(jizhuangk2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("整装主材款", Math.Round(zhucaik2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("软装家居款", Math.Round(jiajuk2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("设计费", Math.Round(bjfp2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("税金管理费", Math.Round(zxzk2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("增减项款", Math.Round(jjfy2 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("其他收入", Math.Round(fabao2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[1].Points.AddXY("坏账", Math.Round(kaixiang2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Outstanding amount for the previous year, zong2 minus yishou2, scaled the same
                // way.
                this.chart1.Series[1].Points.AddXY("应收款", Math.Round((zong2 - yishou2) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                // Balance for the previous year, yishou2 minus zhichu2.
                this.chart1.Series[1].Points.AddXY("当前结余", Math.Round((yishou2 - zhichu2) / 10000, 2));
            }
            catch { }



            try
            {
                // Chart2's series 1 gets the same nine categories in the same order as series 0.
                this.chart2.Series[1].Points.AddXY("支出合计", Math.Round((jiazhuang2 + zhuangxiu2 + tichengk2 + dbxj2 + qitats2 + huaizhang2 + kaixiang2) / 10000, 2));
            }
            catch { }
            try
            {
                this.chart2.Series[1].Points.AddXY("已支合计", Math.Round((ruanzhuang2 + jly2 + xianshang2 + qibb2 + jlb2 + qydg2) / 10000, 2));

            }
            catch { }
            try
            {
                this.chart2.Series[1].Points.AddXY("基装辅材", Math.Round(dbxj2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[1].Points.AddXY("整装主材", Math.Round(jiazhuang2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[1].Points.AddXY("软装家居", Math.Round(zhuangxiu2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[1].Points.AddXY("发包款", Math.Round(tichengk2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[1].Points.AddXY("提成款", Math.Round(qitats2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[1].Points.AddXY("其他支出", Math.Round(huaizhang2 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Payable amount for the previous year: spending total minus zhichu2.
                this.chart2.Series[1].Points.AddXY("应付款", Math.Round((jiazhuang2 + zhuangxiu2 + tichengk2 + dbxj2 + qitats2 + huaizhang2 + kaixiang2 - zhichu2) / 10000, 2));

            }
            catch
            {
            }



            // Third block: year − 2 feeds series 2 of both charts.
            this.chart1.Series[2].LegendText = (year - 2) + "年";

            DataSet ds3 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // The third fragment of the title text, for year − 2.
                    ss = ss + "  " + (year - 2) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (year - 2) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                // Result set for year − 2 from the command chosen by the same combo test.
                ds3 = smDb.Query("gethui2g'" + (year - 2) + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    ss = ss + "  " + (year - 2) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (year - 2) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                ds3 = smDb.Query("gethui2j'" + (year - 2) + "'");
            }
            else
            {
                try
                {
                    ss = ss + "  " + (year - 2) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (year - 2) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                ds3 = smDb.Query("gethui2'" + (year - 2) + "'");
            }



            double gongjian3 = 0;
            double fabao3 = 0;
            double tichengk3 = 0;
            double qitats3 = 0;
            double dbxj3 = 0;
            double kaixiang3 = 0;
            double xiaoguo3 = 0;
            double xianshang3 = 0;
            double qydg3 = 0;
            double jlb3 = 0;
            double qibb3 = 0;
            double bjfp3 = 0;
            double zxzk3 = 0;
            double jjfy3 = 0;
            double huaizhang3 = 0;
            double suos3 = 0;
            double gongchengk3 = 0;

            double jiazhuang3 = 0;
            double zhuangxiu3 = 0;
            double ruanzhuang3 = 0;
            double jizhuangk3 = 0;
            double zhucaik3 = 0;
            double jiajuk3 = 0;


            double jly3 = 0;
            try
            {
                // Reads the same fixed table positions as the earlier blocks, now from ds3.
                dbxj3 = Convert.ToDouble(ds3.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                gongjian3 = Convert.ToDouble(ds3.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                fabao3 = Convert.ToDouble(ds3.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                tichengk3 = Convert.ToDouble(ds3.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qitats3 = Convert.ToDouble(ds3.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                huaizhang3 = Convert.ToDouble(ds3.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                kaixiang3 = Convert.ToDouble(ds3.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                xiaoguo3 = Convert.ToDouble(ds3.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                gongchengk3 = Convert.ToDouble(ds3.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                xianshang3 = Convert.ToDouble(ds3.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qydg3 = Convert.ToDouble(ds3.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jlb3 = Convert.ToDouble(ds3.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qibb3 = Convert.ToDouble(ds3.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Same netting of table 13 against table 12 for year − 2.
                qibb3 = qibb3 - Convert.ToDouble(ds3.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bjfp3 = Convert.ToDouble(ds3.Tables[14].Rows[0][0]);
            }
            catch
            {
                bjfp3 = 0;
            }
            try
            {
                zxzk3 = Convert.ToDouble(ds3.Tables[16].Rows[0][0]);
            }
            catch
            { }
            try
            {
                jjfy3 = Convert.ToDouble(ds3.Tables[18].Rows[0][0]);
            }
            catch { }
            try
            {
                jiazhuang3 = Convert.ToDouble(ds3.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                zhuangxiu3 = Convert.ToDouble(ds3.Tables[22].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ruanzhuang3 = Convert.ToDouble(ds3.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jly3 = Convert.ToDouble(ds3.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Subtracted amount for year − 2, restricted by the same project-table
                    // subquery.
                    suos3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (year - 2) + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    suos3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (year - 2) + "')"));
                }
                else
                {
                    suos3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (year - 2) + "')"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jizhuangk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 2) + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jizhuangk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 2) + "' )"));
                }
                else
                {
                    jizhuangk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 2) + "' )"));
                } 
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    zhucaik3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 2) + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    zhucaik3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 2) + "')"));
                }
                else
                {
                    zhucaik3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 2) + "')"));
                } 
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // The subquery writes the year as (year-2) without spaces; it produces the
                    // same text as the other branches.
                    jiajuk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year-2) + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jiajuk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 2) + "' )"));
                }
                else
                {
                    jiajuk3 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 2) + "' )"));
                } 
            }
            catch
            {
            }



            // Derived values for year − 2, with the same formulas as the earlier blocks.
            double yishou3 = gongchengk3 + fabao3;
            double zhichu3 = ruanzhuang3 + jly3 + xianshang3 + qibb3 + jlb3 + qydg3;
            double zong3 = gongjian3 + fabao3 + bjfp3 + zxzk3 + jjfy3 - suos3;
            try
            {
                // First point of series 2. It must stay the first point added, like 项目总款 in every
                // other block.
                this.chart1.Series[2].Points.AddXY("项目总款", Math.Round(zong3 / 10000, 2));

            }
            catch
            {
            }

            try
            {
                this.chart1.Series[2].Points.AddXY("已收合计", Math.Round((gongchengk3 + fabao3) / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("已收工程款", Math.Round(gongchengk3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("工程直接费", Math.Round(gongjian3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("基装款", Math.Round(jizhuangk3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("整装主材款", Math.Round(zhucaik3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("软装家居款", Math.Round(jiajuk3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("设计费", Math.Round(bjfp3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("税金管理费", Math.Round(zxzk3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("增减项款", Math.Round(jjfy3 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("其他收入", Math.Round(fabao3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("坏账", Math.Round(kaixiang3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Outstanding amount for year − 2.
                this.chart1.Series[2].Points.AddXY("应收款", Math.Round((zong3 - yishou3) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[2].Points.AddXY("当前结余", Math.Round((yishou3 - zhichu3) / 10000, 2));
            }
            catch { }
            try
            {
                // Spending total for year − 2 in chart2's series 2.
                this.chart2.Series[2].Points.AddXY("支出合计", Math.Round((jiazhuang3 + zhuangxiu3 + tichengk3 + dbxj3 + qitats3 + huaizhang3 + kaixiang3) / 10000, 2));
            }
            catch { }
            try
            {
                this.chart2.Series[2].Points.AddXY("已支合计", Math.Round((ruanzhuang3 + jly3 + xianshang3 + qibb3 + jlb3 + qydg3) / 10000, 2));

            }
            catch { }
            try
            {
                this.chart2.Series[2].Points.AddXY("基装辅材", Math.Round(dbxj3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("整装主材", Math.Round(jiazhuang3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("软装家居", Math.Round(zhuangxiu3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("发包款", Math.Round(tichengk3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("提成款", Math.Round(qitats3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[2].Points.AddXY("其他支出", Math.Round(huaizhang3 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Payable amount for year − 2.
                this.chart2.Series[2].Points.AddXY("应付款", Math.Round((jiazhuang3 + zhuangxiu3 + tichengk3 + dbxj3 + qitats3 + huaizhang3 + kaixiang3 - zhichu3) / 10000, 2));

            }
            catch
            {
            }



            // Fourth block: year − 3 feeds series 3 of both charts.
            this.chart1.Series[3].LegendText = (year - 3) + "年";

            DataSet ds4 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                try
                {
                    // The fourth fragment of the title text, for year − 3.
                    ss = ss + "  " + (year - 3) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (year - 3) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                // Result set for year − 3.
                ds4 = smDb.Query("gethui2g'" + (year - 3) + "'");
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    ss = ss + "  " + (year - 3) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (year - 3) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                ds4 = smDb.Query("gethui2j'" + (year - 3) + "'");
            }
            else
            {
                try
                {
                    ss = ss + "  " + (year - 3) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (year - 3) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                ds4 = smDb.Query("gethui2'" + (year - 3) + "'");
            }



            double gongjian4 = 0;
            double fabao4 = 0;
            double tichengk4 = 0;
            double qitats4 = 0;
            double dbxj4 = 0;
            double kaixiang4 = 0;
            double xiaoguo4 = 0;
            double xianshang4 = 0;
            double qydg4 = 0;
            double jlb4 = 0;
            double qibb4 = 0;
            double bjfp4 = 0;
            double zxzk4 = 0;
            double jjfy4 = 0;
            double huaizhang4 = 0;
            double suos4 = 0;
            double gongchengk4 = 0;

            double jiazhuang4 = 0;
            double zhuangxiu4 = 0;
            double ruanzhuang4 = 0;
            double jizhuangk4 = 0;
            double zhucaik4 = 0;
            double jiajuk4 = 0;

            double jly4 = 0;
            try
            {
                // Reads from ds4 at the same indexes; a null ds4 cannot reach here, because a
                // throwing Query exits data1 before these reads.
                dbxj4 = Convert.ToDouble(ds4.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                gongjian4 = Convert.ToDouble(ds4.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                fabao4 = Convert.ToDouble(ds4.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                tichengk4 = Convert.ToDouble(ds4.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qitats4 = Convert.ToDouble(ds4.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                huaizhang4 = Convert.ToDouble(ds4.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                kaixiang4 = Convert.ToDouble(ds4.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                xiaoguo4 = Convert.ToDouble(ds4.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                gongchengk4 = Convert.ToDouble(ds4.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                xianshang4 = Convert.ToDouble(ds4.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qydg4 = Convert.ToDouble(ds4.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jlb4 = Convert.ToDouble(ds4.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qibb4 = Convert.ToDouble(ds4.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Same netting of table 13 against table 12 for year − 3.
                qibb4 = qibb4 - Convert.ToDouble(ds4.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bjfp4 = Convert.ToDouble(ds4.Tables[14].Rows[0][0]);
            }
            catch
            {
                bjfp4 = 0;
            }
            try
            {
                zxzk4 = Convert.ToDouble(ds4.Tables[16].Rows[0][0]);
            }
            catch
            { }
            try
            {
                jjfy4 = Convert.ToDouble(ds4.Tables[18].Rows[0][0]);
            }
            catch { }
            try
            {
                jiazhuang4 = Convert.ToDouble(ds4.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                zhuangxiu4 = Convert.ToDouble(ds4.Tables[22].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ruanzhuang4 = Convert.ToDouble(ds4.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jly4 = Convert.ToDouble(ds4.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Subtracted amount for year − 3.
                    suos4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (year - 3) + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    suos4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (year - 3) + "')"));
                }
                else
                {
                    suos4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (year - 3) + "')"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jizhuangk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 3) + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jizhuangk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 3) + "' )"));
                }
                else
                {
                    jizhuangk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 3) + "' )"));
                }
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    zhucaik4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 3) + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    zhucaik4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 3) + "')"));
                }
                else
                {
                    zhucaik4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 3) + "')"));
                }
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jiajuk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 3) + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jiajuk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 3) + "' )"));
                }
                else
                {
                    jiajuk4 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 3) + "' )"));
                }
            }
            catch
            {
            }



            // Derived values for year − 3.
            double yishou4 = gongchengk4 + fabao4;
            double zhichu4 = ruanzhuang4 + jly4 + xianshang4 + qibb4 + jlb4 + qydg4;
            double zong4 = gongjian4 + fabao4 + bjfp4 + zxzk4 + jjfy4 - suos4;
            try
            {
                // First point of series 3, whose legend reads year − 3.
                this.chart1.Series[3].Points.AddXY("项目总款", Math.Round(zong4 / 10000, 2));

            }
            catch
            {
            }

            try
            {
                this.chart1.Series[3].Points.AddXY("已收合计", Math.Round((gongchengk4 + fabao4) / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("已收工程款", Math.Round(gongchengk4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("工程直接费", Math.Round(gongjian4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("基装款", Math.Round(jizhuangk4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("整装主材款", Math.Round(zhucaik4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("软装家居款", Math.Round(jiajuk4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("设计费", Math.Round(bjfp4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("税金管理费", Math.Round(zxzk4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("增减项款", Math.Round(jjfy4 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("其他收入", Math.Round(fabao4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("坏账", Math.Round(kaixiang4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Outstanding amount for year − 3.
                this.chart1.Series[3].Points.AddXY("应收款", Math.Round((zong4 - yishou4) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[3].Points.AddXY("当前结余", Math.Round((yishou4 - zhichu4) / 10000, 2));
            }
            catch { }
            try
            {
                // Spending total for year − 3.
                this.chart2.Series[3].Points.AddXY("支出合计", Math.Round((jiazhuang4 + zhuangxiu4 + tichengk4 + dbxj4 + qitats4 + huaizhang4 + kaixiang4) / 10000, 2));
            }
            catch { }
            try
            {
                this.chart2.Series[3].Points.AddXY("已支合计", Math.Round((ruanzhuang4 + jly4 + xianshang4 + qibb4 + jlb4 + qydg4) / 10000, 2));

            }
            catch { }
            try
            {
                this.chart2.Series[3].Points.AddXY("基装辅材", Math.Round(dbxj4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("整装主材", Math.Round(jiazhuang4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("软装家居", Math.Round(zhuangxiu4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("发包款", Math.Round(tichengk4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("提成款", Math.Round(qitats4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[3].Points.AddXY("其他支出", Math.Round(huaizhang4 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Payable amount for year − 3.
                this.chart2.Series[3].Points.AddXY("应付款", Math.Round((jiazhuang4 + zhuangxiu4 + tichengk4 + dbxj4 + qitats4 + huaizhang4 + kaixiang4 - zhichu4) / 10000, 2));

            }
            catch
            {
            }




            // Last block: year − 4, the oldest year, feeds series 4 of both charts.
            this.chart1.Series[4].LegendText = (year - 4) + "年";

            DataSet ds5 = null;
            if (this.comboBoxEx1.Text == "工装项目")
            {
                // In this branch the Query runs before the count, so if it throws, the year − 4
                // count is never appended, while the other two branches append the count first.
                ds5 = smDb.Query("gethui2g'" + (year - 4) + "'");
                try
                {
                    // The fifth and last fragment of the title text.
                    ss = ss + "  " + (year - 4) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1g where zhangy='" + (year - 4) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
            }
            else if (this.comboBoxEx1.Text == "家装项目")
            {
                try
                {
                    ss = ss + "  " + (year - 4) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1j where zhangy='" + (year - 4) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                ds5 = smDb.Query("gethui2j'" + (year - 4) + "'");
            }
            else
            {
                try
                {
                    ss = ss + "  " + (year - 4) + "年工程项目量:" + smDb.GetSingle("select count(*) from sm_b1 where zhangy='" + (year - 4) + "' ").ToString().TrimEnd() + "个";
                }
                catch
                {
                }
                // Fallback command for year − 4.
                ds5 = smDb.Query("gethui2'" + (year - 4) + "'");
            }



            double gongjian5 = 0;
            double fabao5 = 0;
            double tichengk5 = 0;
            double qitats5 = 0;
            double dbxj5 = 0;
            double kaixiang5 = 0;
            double xiaoguo5 = 0;
            double xianshang5 = 0;
            double qydg5 = 0;
            double jlb5 = 0;
            double qibb5 = 0;
            double bjfp5 = 0;
            double zxzk5 = 0;
            double jjfy5 = 0;
            double huaizhang5 = 0;
            double suos5 = 0;
            double gongchengk5 = 0;

            double jiazhuang5 = 0;
            double zhuangxiu5 = 0;
            double ruanzhuang5 = 0;
            double jizhuangk5 = 0;
            double zhucaik5 = 0;
            double jiajuk5 = 0;
            double jly5 = 0;
            try
            {
                // Reads from ds5 at the same table positions as the other four blocks.
                dbxj5 = Convert.ToDouble(ds5.Tables[17].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                gongjian5 = Convert.ToDouble(ds5.Tables[0].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                fabao5 = Convert.ToDouble(ds5.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                tichengk5 = Convert.ToDouble(ds5.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qitats5 = Convert.ToDouble(ds5.Tables[3].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                huaizhang5 = Convert.ToDouble(ds5.Tables[4].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                kaixiang5 = Convert.ToDouble(ds5.Tables[5].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                xiaoguo5 = Convert.ToDouble(ds5.Tables[6].Rows[0][0]);
            }
            catch
            {
            }

            try
            {
                gongchengk5 = Convert.ToDouble(ds5.Tables[8].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                xianshang5 = Convert.ToDouble(ds5.Tables[9].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qydg5 = Convert.ToDouble(ds5.Tables[10].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jlb5 = Convert.ToDouble(ds5.Tables[11].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                qibb5 = Convert.ToDouble(ds5.Tables[12].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                // Same netting of table 13 against table 12 for year − 4.
                qibb5 = qibb5 - Convert.ToDouble(ds5.Tables[13].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                bjfp5 = Convert.ToDouble(ds5.Tables[14].Rows[0][0]);
            }
            catch
            {
                bjfp5 = 0;
            }
            try
            {
                zxzk5 = Convert.ToDouble(ds5.Tables[16].Rows[0][0]);
            }
            catch
            { }
            try
            {
                jjfy5 = Convert.ToDouble(ds5.Tables[18].Rows[0][0]);
            }
            catch { }
            try
            {
                jiazhuang5 = Convert.ToDouble(ds5.Tables[21].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                zhuangxiu5 = Convert.ToDouble(ds5.Tables[22].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                ruanzhuang5 = Convert.ToDouble(ds5.Tables[19].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                jly5 = Convert.ToDouble(ds5.Tables[20].Rows[0][0]);
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    // Subtracted amount for year − 4.
                    suos5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1g where zhangy='" + (year - 4) + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    suos5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1j where zhangy='" + (year - 4) + "')"));
                }
                else
                {
                    suos5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(huaizhang,0))   from sm_shou  where projid in(select bid from sm_b1 where zhangy='" + (year - 4) + "')"));
                }
            }
            catch
            {
            }
            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jizhuangk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 4) + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jizhuangk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 4) + "' )"));
                }
                else
                {
                    jizhuangk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia1,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 4) + "' )"));
                }
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    zhucaik5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 4) + "')"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    zhucaik5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 4) + "')"));
                }
                else
                {
                    zhucaik5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia2,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 4) + "')"));
                }
            }
            catch
            {
            }

            try
            {
                if (this.comboBoxEx1.Text == "工装项目")
                {
                    jiajuk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1g where zhangy='" + (year - 4) + "' )"));
                }
                else if (this.comboBoxEx1.Text == "家装项目")
                {
                    jiajuk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1j where zhangy='" + (year - 4) + "' )"));
                }
                else
                {
                    jiajuk5 = Convert.ToDouble(smDb.GetSingle("select sum(isnull(jia3,0)) from sm_shou where projid in(select bid from sm_b1 where zhangy='" + (year - 4) + "' )"));
                }
            }
            catch
            {
            }



            // Derived values for the oldest year.
            double yishou5 = gongchengk5 + fabao5;
            double zhichu5 = ruanzhuang5 + jly5 + xianshang5 + qibb5 + jlb5 + qydg5;
            double zong5 = gongjian5 + fabao5 + bjfp5 + zxzk5 + jjfy5 - suos5;
            try
            {
                // First point of series 4; all five chart1 series now hold the same fourteen
                // categories in the same order.
                this.chart1.Series[4].Points.AddXY("项目总款", Math.Round(zong5 / 10000, 2));

            }
            catch
            {
            }

            try
            {
                this.chart1.Series[4].Points.AddXY("已收合计", Math.Round((gongchengk5 + fabao5) / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("已收工程款", Math.Round(gongchengk5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("工程直接费", Math.Round(gongjian5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("基装款", Math.Round(jizhuangk5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("整装主材款", Math.Round(zhucaik5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("软装家居款", Math.Round(jiajuk5 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("设计费", Math.Round(bjfp5 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("税金管理费", Math.Round(zxzk5 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("增减项款", Math.Round(jjfy5 / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("其他收入", Math.Round(fabao5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("坏账", Math.Round(kaixiang5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Outstanding amount for year − 4.
                this.chart1.Series[4].Points.AddXY("应收款", Math.Round((zong5 - yishou5) / 10000, 2));
            }
            catch
            {
            }
            try
            {
                this.chart1.Series[4].Points.AddXY("当前结余", Math.Round((yishou5 - zhichu5) / 10000, 2));
            }
            catch { }
            try
            {
                // Spending total for year − 4.
                this.chart2.Series[4].Points.AddXY("支出合计", Math.Round((jiazhuang5 + zhuangxiu5 + tichengk5 + dbxj5 + qitats5 + huaizhang5 + kaixiang5) / 10000, 2));
            }
            catch { }
            try
            {
                this.chart2.Series[4].Points.AddXY("已支合计", Math.Round((ruanzhuang5 + jly5 + xianshang5 + qibb5 + jlb5 + qydg5) / 10000, 2));

            }
            catch { }
            try
            {
                this.chart2.Series[4].Points.AddXY("基装辅材", Math.Round(dbxj5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("整装主材", Math.Round(jiazhuang5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("软装家居", Math.Round(zhuangxiu5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("发包款", Math.Round(tichengk5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("提成款", Math.Round(qitats5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                this.chart2.Series[4].Points.AddXY("其他支出", Math.Round(huaizhang5 / 10000, 2));

            }
            catch
            {
            }
            try
            {
                // Payable amount for year − 4, the last point added to either chart.
                this.chart2.Series[4].Points.AddXY("应付款", Math.Round((jiazhuang5 + zhuangxiu5 + tichengk5 + dbxj5 + qitats5 + huaizhang5 + kaixiang5 - zhichu5) / 10000, 2));

            }
            catch
            {
            }


          
            // The third title, which the designer named 工程数量, is replaced with the collected
            // fragments. Any year whose count failed is simply left out of the text.
            this.chart1.Titles[2].Text = ss;
            // The main title is rebuilt from the combo text on every run, so it always names the
            // category the figures were loaded for.
            this.chart1.Titles[0].Text = "近五年" + this.comboBoxEx1.Text + "经营状况分析表";
        }

        /// <summary>
        /// Each resize of the form re-stacks the charts to the new size; the data itself is not
        /// reloaded.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            bd();
        }
        /// <summary>
        /// Sizes the panel and stacks its child controls vertically, each as wide as the form and
        /// one form height tall. Example: with a form Height of 580 and two charts, the panel is
        /// 1160 tall, chart1 sits at y=2 and chart2 at y=582; the form's AutoScroll lets the user
        /// reach the lower chart.
        /// </summary>
        private void bd()
        {
            // Uses the form's outer Width and Height rather than its client size, so the panel can
            // extend past the visible area and the form scrolls.
            panel1.Width = this.Width;
            // One form height per child control. Adding a third control to the panel would make
            // the panel three heights tall automatically.
            panel1.Height = this.Height * panel1.Controls.Count;
            // Controls are taken in the panel's collection order, which is chart1 then chart2 as
            // the designer added them, so chart1 ends up on top.
            for (int si = 0; si < panel1.Controls.Count; si++)
            {
                panel1.Controls[si].Width = panel1.Width;
                panel1.Controls[si].Height = this.Height;
                // Child si starts at si times the form height plus 2, which leaves a 2-pixel gap
                // above each control.
                panel1.Controls[si].Location = new System.Drawing.Point(0, si * this.Height + 2);
            }
        }

        /// <summary>
        /// Runs as the form closes and removes one entry from the shared UserInfo.tab collection.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

          
            // Removes the entry whose key or value is the string "管理支出比111" from UserInfo.tab; the
            // string must match exactly whatever was stored there.
            UserInfo.tab.Remove("管理支出比111");
        }

        /// <summary>
        /// Reruns the full five-year load, so a category changed in the combo box only takes effect
        /// after this click.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // data1 clears and refills every series, so repeated clicks never stack old points
            // under new ones.
            data1();
        }

        /// <summary>
        /// Opens the quarterly analysis in a separate Form1111 window, while this form and its
        /// charts stay as they are.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            //进入

            dranoVia.baobiao.caiwu.Form1111 f12 = new dranoVia.baobiao.caiwu.Form1111();
            // Show is modeless and a new instance is created on every click, so each click opens
            // another window next to this one.
            f12.Show();
            
        }
    }
}
