/*
 * A Windows Forms report that charts, for each distinct non-empty kfz value in sm_b, four record
 * counts on chart1 and one summed amount on chart2, all over the period picked in the two date
 * inputs. Load sets the period to the start of the current year through now and lays out the
 * charts. The button runs se, which clears every series and then runs one scalar query per measure
 * for each kfz value. bd stacks panel1's charts vertically on load and on resize. Closing the form
 * removes its key from UserInfo.tab.
 */
namespace dranoVia.baobiao.yingxiao
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors.DateTimeAdv;
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Collections.Generic;

    public class anbumenkf : Form
    {
        private ButtonX buttonX1;
        private Chart chart1;
        private Chart chart2;
        private IContainer components;
        /// <summary>
        /// Start of the period; se uses it as the inclusive lower bound on bid and yjsj.
        /// </summary>
        private DateTimeInput dateTimeInput1;
        private DateTimeInput dateTimeInput2;
        private LabelX labelX3;
        private LabelX labelX4;
        /// <summary>
        /// Holds chart1 and chart2; bd resizes it and stacks them in Controls order.
        /// </summary>
        private Panel panel1;

        public anbumenkf()
        {
            this.InitializeComponent();
        }

        private void anbumen_Load(object sender, EventArgs e)
        {
            // Builds "yyyy-01-01" for the current year and parses it, giving midnight on January
            // 1.
            this.dateTimeInput1.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "-01-01");
            this.dateTimeInput2.Value = DateTime.Now;
            this.bd();
        }

        private void anbumensj_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the entry stored under this text from the shared UserInfo.tab collection as
            // the form closes.
            UserInfo.tab.Remove("成交量/额统计kf");
        }

        private void anbumensj_SizeChanged(object sender, EventArgs e)
        {
            this.bd();
        }

        private void bd()
        {
            this.panel1.Width = base.Width;
            // Each child gets one form-height slot. With a form height of 500 and two charts, the
            // panel is 1000 tall, chart1 sits at y=2 and chart2 at y=502.
            this.panel1.Height = base.Height * this.panel1.Controls.Count;
            for (int i = 0; i < this.panel1.Controls.Count; i++)
            {
                this.panel1.Controls[i].Width = this.panel1.Width;
                this.panel1.Controls[i].Height = base.Height;
                this.panel1.Controls[i].Location = new Point(0, (i * base.Height) + 2);
            }
        }

        private void bd(string tbc)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.se();
        }

        private void comboBoxEx1_TextChanged(object sender, EventArgs e)
        {
            this.bd();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// se reaches the series by index, not by Name. chart1's index order is the Add order:
        /// total, period, valid, deal. The Name strings do not follow that order; for example
        /// series2 is named "Series4".
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Title title1 = new Title();
            Title title2 = new Title();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series5 = new Series();
            Title title3 = new Title();
            Title title4 = new Title();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(anbumenkf));
            this.chart1 = new Chart();
            this.buttonX1 = new ButtonX();
            this.dateTimeInput1 = new DateTimeInput();
            this.dateTimeInput2 = new DateTimeInput();
            this.panel1 = new Panel();
            this.chart2 = new Chart();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            ((ISupportInitialize) this.chart1).BeginInit();
            ((ISupportInitialize) this.dateTimeInput1).BeginInit();
            ((ISupportInitialize) this.dateTimeInput2).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.chart2).BeginInit();
            base.SuspendLayout();
            this.chart1.Anchor = AnchorStyles.Left;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(3, 3);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.IsValueShownAsLabel = true;
            series1.LabelBackColor = Color.White;
            series1.LabelBorderColor = Color.DodgerBlue;
            series1.LabelBorderDashStyle = ChartDashStyle.Dash;
            series1.Legend = "Legend1";
            series1.LegendText = "总开发量（个）";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.IsValueShownAsLabel = true;
            series2.LabelBackColor = Color.White;
            series2.LabelBorderColor = Color.Gold;
            series2.LabelBorderDashStyle = ChartDashStyle.Dash;
            series2.Legend = "Legend1";
            series2.LegendText = "期间开发量（个）";
            series2.Name = "Series4";
            series3.ChartArea = "ChartArea1";
            series3.IsValueShownAsLabel = true;
            series3.LabelBackColor = Color.White;
            series3.LabelBorderColor = Color.Red;
            series3.LabelBorderDashStyle = ChartDashStyle.Dash;
            series3.Legend = "Legend1";
            series3.LegendText = "期间有效量（个）";
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.IsValueShownAsLabel = true;
            series4.LabelBackColor = Color.White;
            series4.LabelBorderColor = Color.Goldenrod;
            series4.LabelBorderDashStyle = ChartDashStyle.Dash;
            series4.Legend = "Legend1";
            series4.LegendText = "期间成交量（个）";
            series4.Name = "Series2";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Size = new Size(450, 0xb1);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            title1.Font = new Font("Microsoft Sans Serif", 16f);
            title1.Name = "Title1";
            title1.Text = "开发者业务开发状况及成交情况分析表";
            title2.Font = new Font("Microsoft Sans Serif", 11f);
            title2.ForeColor = Color.Gray;
            title2.Name = "Title2";
            title2.Text = "按每个开发者在对应时间内的开发情况（期间开发量为新增客户时间，期间有效量为非废单并已分配设计师的客户量，期间成交量为订单时间）";
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title2);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new Point(0x11c, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x4b, 0x17);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "查看";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = eShortcut.AltDownArrow;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.IsPopupCalendarOpen = false;
            this.dateTimeInput1.Location = new Point(0x1f, 5);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new DateTime(0x7e0, 11, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.ItemPressedBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.ItemPressedBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new Size(110, 0x15);
            this.dateTimeInput1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 7;
            this.dateTimeInput2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput2.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput2.ButtonDropDown.Shortcut = eShortcut.AltDownArrow;
            this.dateTimeInput2.ButtonDropDown.Visible = true;
            this.dateTimeInput2.IsPopupCalendarOpen = false;
            this.dateTimeInput2.Location = new Point(0xa8, 5);
            this.dateTimeInput2.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimeInput2.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimeInput2.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.DisplayMonth = new DateTime(0x7e0, 11, 1, 0, 0, 0, 0);
            this.dateTimeInput2.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimeInput2.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.ItemPressedBackground2;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.ItemPressedBackground;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput2.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput2.Name = "dateTimeInput2";
            this.dateTimeInput2.Size = new Size(110, 0x15);
            this.dateTimeInput2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput2.TabIndex = 8;
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.chart1);
            this.panel1.Controls.Add(this.chart2);
            this.panel1.Location = new Point(0, 0x1f);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x356, 0x1ba);
            this.panel1.TabIndex = 0x10;
            this.chart2.Anchor = AnchorStyles.Left;
            chartArea2.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart2.Legends.Add(legend2);
            this.chart2.Location = new Point(0x16a, 0xa2);
            this.chart2.Name = "chart2";
            series5.ChartArea = "ChartArea1";
            series5.IsValueShownAsLabel = true;
            series5.LabelBackColor = Color.White;
            series5.LabelBorderColor = Color.Red;
            series5.LabelBorderDashStyle = ChartDashStyle.Dash;
            series5.Legend = "Legend1";
            series5.LegendText = "期间成交额（万元）";
            series5.Name = "Series3";
            this.chart2.Series.Add(series5);
            this.chart2.Size = new Size(450, 0xb1);
            this.chart2.TabIndex = 1;
            this.chart2.Text = "chart2";
            title3.Font = new Font("Microsoft Sans Serif", 16f);
            title3.Name = "Title1";
            title3.Text = "开发者业务成交情况分析表";
            title4.Font = new Font("Microsoft Sans Serif", 11f);
            title4.ForeColor = Color.Gray;
            title4.Name = "Title2";
            title4.Text = "按每个开发者在对应时间内的开发情况（期间成交额为订单时间）";
            this.chart2.Titles.Add(title3);
            this.chart2.Titles.Add(title4);
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(0x93, 8);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x10, 0x10);
            this.labelX4.TabIndex = 0x13;
            this.labelX4.Text = "到";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(11, 9);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x10, 0x10);
            this.labelX3.TabIndex = 0x12;
            this.labelX3.Text = "从";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoScroll = true;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x356, 474);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.dateTimeInput2);
            base.Controls.Add(this.dateTimeInput1);
            base.Controls.Add(this.buttonX1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "anbumenkf";
            this.Text = "部门设计师成交情况统计表";
            base.Load += new EventHandler(this.anbumen_Load);
            base.SizeChanged += new EventHandler(this.anbumensj_SizeChanged);
            base.FormClosing += new FormClosingEventHandler(this.anbumensj_FormClosing);
            ((ISupportInitialize) this.chart1).EndInit();
            ((ISupportInitialize) this.dateTimeInput1).EndInit();
            ((ISupportInitialize) this.dateTimeInput2).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.chart2).EndInit();
            base.ResumeLayout(false);
        }

        private void se()
        {
            // An interval of 1 gives every developer a category label on the X axis.
            this.chart1.ChartAreas[0].AxisX.Interval = 1.0;
            // Clearing first stops repeated clicks from adding a second set of points.
            this.chart1.Series[0].Points.Clear();
            this.chart1.Series[1].Points.Clear();
            this.chart1.Series[2].Points.Clear();
            this.chart1.Series[3].Points.Clear();
            this.chart2.Series[0].Points.Clear();
            // Gives one row per distinct non-empty kfz value, with trailing spaces trimmed and
            // aliased as udepart.
            DataTable dataTable = smDb.Query("select RTRIM(kfz)  as udepart from sm_b where isnull(kfz,'')!='' group by kfz  ").Tables[0];
            new List<string>();
            if (dataTable.Rows.Count > 0)
            {
                string firstDeveloper = "";
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    string developer = "";
                    try
                    {
                        developer = dataTable.Rows[i]["udepart"].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    if (string.IsNullOrEmpty(firstDeveloper))
                    {
                        firstDeveloper = developer;
                    }
                    try
                    {
                        dataTable.Rows[i]["udepart"].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    // Single quotes in the kfz value are doubled so it can sit inside the SQL
                    // string literal.
                    object totalResult = smDb.GetSingle("select  count(*) from sm_b where   kfz = '" + dataTable.Rows[i][0].ToString().TrimEnd(new char[0]).Replace("'", "''") + "' ");
                    // Compares the bid text with each date formatted as yyyyMMddHHmm plus a fixed
                    // suffix; both bounds are inclusive.
                    object periodResult = smDb.GetSingle("select  count(*) from sm_b where   kfz = '" + dataTable.Rows[i][0].ToString().TrimEnd(new char[0]).Replace("'", "''") + "' and  bid>='" + this.dateTimeInput1.Value.ToString("yyyyMMddHHmm") + "9999' and bid<='" + this.dateTimeInput2.Value.ToString("yyyyMMddHHmm") + "9999'");
                    object validResult = smDb.GetSingle("select  count(*) from sm_b where   kfz = '" + dataTable.Rows[i][0].ToString().TrimEnd(new char[0]).Replace("'", "''") + "' and  bid>='" + this.dateTimeInput1.Value.ToString("yyyyMMddHHmm") + "9999' and bid<='" + this.dateTimeInput2.Value.ToString("yyyyMMddHHmm") + "9999' and  ((isnull(bshejishi,'')!=''  and  stateid not in(30,25)) or isnull(zhangy,0)!=0 )");
                    // Here the DateTime values are concatenated directly, so their text comes from
                    // DateTime.ToString() under the current culture.
                    object dealResult = smDb.GetSingle(string.Concat(new object[] { "select  count(*) from sm_b where   kfz = '", dataTable.Rows[i][0].ToString().TrimEnd(new char[0]).Replace("'", "''"), "' and  yjsj>='", this.dateTimeInput1.Value, "' and yjsj<='", this.dateTimeInput2.Value, "'" }));
                    // Sums kuan from showzhangye(10000) over the bids of this developer's records
                    // whose yjsj falls in the period.
                    object amountResult = smDb.GetSingle(string.Concat(new object[] { "select  sum(isnull(kuan,0))  from showzhangye(10000) where bid in(select   bid from sm_b where   kfz = '", dataTable.Rows[i][0].ToString().TrimEnd(new char[0]).Replace("'", "''"), "' and  yjsj>='", this.dateTimeInput1.Value, "' and yjsj<='", this.dateTimeInput2.Value, "')" }));
                    int totalCount = 0;
                    int dealCount = 1;
                    double dealAmount = 0.0;
                    int periodCount = 0;
                    int validCount = 0;
                    // A null or unconvertible result makes Convert throw; the empty catch leaves
                    // the counter at its initial value.
                    try
                    {
                        validCount = Convert.ToInt32(validResult);
                    }
                    catch
                    {
                    }
                    try
                    {
                        totalCount = Convert.ToInt32(totalResult);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dealCount = Convert.ToInt32(dealResult);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Converts the sum to an int, divides by 10000 and rounds to two places,
                        // e.g. 123456 gives 12.35. A null sum throws and leaves 0.
                        dealAmount = Math.Round(Convert.ToDouble(Convert.ToInt32(amountResult) / 10000.0), 2);
                    }
                    catch
                    {
                    }
                    try
                    {
                        periodCount = Convert.ToInt32(periodResult);
                    }
                    catch
                    {
                    }
                    string name = dataTable.Rows[i]["udepart"].ToString().TrimEnd(new char[0]);
                    // Every series uses the same name as its X value, so the five points for one
                    // developer line up in the same category.
                    this.chart1.Series[0].Points.AddXY(name, new object[] { totalCount });
                    this.chart1.Series[1].Points.AddXY(name, new object[] { periodCount });
                    this.chart1.Series[2].Points.AddXY(name, new object[] { validCount });
                    this.chart1.Series[3].Points.AddXY(name, new object[] { dealCount });
                    this.chart2.Series[0].Points.AddXY(name, new object[] { dealAmount });
                }
            }
        }
    }
}
