/*
 * A Windows Forms report window that lets the user pick a date range and fills two charts from
 * database queries run through GalnoRa.smDb. Load sets both range bounds and stacks the charts
 * inside panel1; every resize re-stacks them. The button runs se, which walks two row sets in
 * turn, keeps running totals while a grouping column keeps the same value, and adds one chart
 * point per group when that value changes. Closing the form removes an entry from
 * GalnoRa.UserInfo.tab.
 */
namespace dranoVia.baobiao.yingxiao
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors.DateTimeAdv;
    using dranoVia;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public class anbumenyx : Form
    {
        private IContainer components;
        /// <summary>
        /// Two-series chart filled by the first pass of se, addressed by series index 0 and 1.
        /// </summary>
        private Chart chart1;
        private ButtonX buttonX1;
        /// <summary>
        /// Lower bound of the date range; its Value is pasted into every per-row query text in se.
        /// </summary>
        private DateTimeInput dateTimeInput1;
        private DateTimeInput dateTimeInput2;
        /// <summary>
        /// Six-series chart filled by the second pass of se; its points are added by series name,
        /// but its series are cleared by index.
        /// </summary>
        private Chart chart2;
        /// <summary>
        /// Holds both charts one above the other, sized and placed by bd.
        /// </summary>
        private Panel panel1;
        private LabelX labelX4;
        private LabelX labelX3;

        public anbumenyx()
        {
            this.InitializeComponent();
        }

        private void anbumen_Load(object sender, EventArgs e)
        {
            // The start is formed by formatting the current time with one string, appending
            // another and parsing the result back, so it keeps only what that format keeps of now;
            // Convert.ToDateTime throws FormatException if the combined text does not parse.
            this.dateTimeInput1.Value = Convert.ToDateTime(DateTime.Now.ToString(ba.mn("")) + ba.mn(""));
            this.dateTimeInput2.Value = DateTime.Now;
            DataTable table = GalnoRa.smDb.Query(ba.mn("")).Tables[0];
            this.bd();
        }

        private void anbumensj_SizeChanged(object sender, EventArgs e)
        {
            this.bd();
        }

        private void anbumenyx_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whatever the close reason, and never cancels it.
            GalnoRa.UserInfo.tab.Remove(ba.mn("萯鐉鋠愗䪢铊ث龞盝芠"));
        }

        /// <summary>
        /// Gives each panel1 child the form's full width and outer height and stacks them downward.
        /// Example: with two charts and Height 500, the panel becomes 1000 tall, chart1 sits at y 2
        /// and chart2 at y 502. Because AutoScroll is on, the form scrolls to reach the lower
        /// chart.
        /// </summary>
        private void bd()
        {
            this.panel1.Width = base.Width;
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
            // The whole query-and-plot pass runs on the UI thread, so the form does not respond
            // until every query returns.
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
        /// se relies on the order set here: chart1 series 0 and 1, and chart2 series 0 to 5, are
        /// looked up by position. The custom palette colours chart2's series in the order they are
        /// added.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea area1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Title title1 = new Title();
            Title title2 = new Title();
            ChartArea area2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            Title title3 = new Title();
            Title title4 = new Title();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(anbumenyx));
            this.chart1 = new Chart();
            this.buttonX1 = new ButtonX();
            this.dateTimeInput1 = new DateTimeInput();
            this.dateTimeInput2 = new DateTimeInput();
            this.chart2 = new Chart();
            this.panel1 = new Panel();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            this.chart1.BeginInit();
            this.dateTimeInput1.BeginInit();
            this.dateTimeInput2.BeginInit();
            this.chart2.BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.chart1.Anchor = AnchorStyles.None;
            area1.Name = ba.mn("");
            this.chart1.ChartAreas.Add(area1);
            legend1.Name = ba.mn("");
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(2, 3);
            this.chart1.Name = ba.mn("");
            series1.ChartArea = ba.mn("");
            series1.IsValueShownAsLabel = true;
            series1.LabelBackColor = Color.White;
            series1.LabelBorderColor = Color.DodgerBlue;
            series1.LabelBorderDashStyle = ChartDashStyle.Dash;
            series1.Legend = ba.mn("");
            series1.LegendText = ba.mn("戒侥");
            series1.Name = ba.mn("");
            series2.ChartArea = ba.mn("");
            series2.IsValueShownAsLabel = true;
            series2.LabelBackColor = Color.White;
            series2.LabelBorderColor = Color.Goldenrod;
            series2.LabelBorderDashStyle = ChartDashStyle.Dash;
            series2.Legend = ba.mn("");
            series2.LegendText = ba.mn("怹郎");
            series2.Name = ba.mn("");
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new Size(0x17b, 0x12b);
            this.chart1.TabIndex = 0;
            this.chart1.Text = ba.mn("");
            title1.Font = new Font(ba.mn(""), 16f);
            title1.Name = ba.mn("");
            title1.Text = ba.mn("吗釺韹阐儡兖嶯攻栰飅姃椘䊣鳉嗼擐䈅皒䓿");
            title2.Font = new Font(ba.mn(""), 11f);
            title2.ForeColor = Color.Gray;
            title2.Name = ba.mn("");
            title2.Text = ba.mn("挛灶妲愸耫逍剔唍飢鳡瓗肦\uf30e幐䅉\uf019帨\uee08");
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title2);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(0x121, 4);
            this.buttonX1.Name = ba.mn("");
            this.buttonX1.Size = new Size(0x4b, 0x17);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = ba.mn("柧瘊");
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.dateTimeInput1.BackgroundStyle.Class = ba.mn("");
            this.dateTimeInput1.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.IsPopupCalendarOpen = false;
            this.dateTimeInput1.Location = new Point(30, 5);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new DateTime(0x7e0, 11, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput1.Name = ba.mn("");
            this.dateTimeInput1.Size = new Size(110, 0x15);
            this.dateTimeInput1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 7;
            this.dateTimeInput2.BackgroundStyle.Class = ba.mn("");
            this.dateTimeInput2.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput2.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateTimeInput2.ButtonDropDown.Visible = true;
            this.dateTimeInput2.IsPopupCalendarOpen = false;
            this.dateTimeInput2.Location = new Point(0xa9, 5);
            this.dateTimeInput2.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimeInput2.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimeInput2.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.DisplayMonth = new DateTime(0x7e0, 11, 1, 0, 0, 0, 0);
            this.dateTimeInput2.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimeInput2.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput2.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput2.Name = ba.mn("");
            this.dateTimeInput2.Size = new Size(110, 0x15);
            this.dateTimeInput2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput2.TabIndex = 8;
            this.chart2.Anchor = AnchorStyles.None;
            area2.Name = ba.mn("");
            this.chart2.ChartAreas.Add(area2);
            legend2.Name = ba.mn("");
            this.chart2.Legends.Add(legend2);
            this.chart2.Location = new Point(0x1b2, 110);
            this.chart2.Name = ba.mn("");
            this.chart2.Palette = ChartColorPalette.None;
            this.chart2.PaletteCustomColors = new Color[] { Color.OrangeRed, Color.DodgerBlue, Color.LightGreen, Color.FromArgb(0xff, 0xe0, 0xc0), Color.Goldenrod, Color.Yellow, Color.FromArgb(0xff, 0xff, 0xc0) };
            series3.ChartArea = ba.mn("");
            series3.ChartType = SeriesChartType.StackedColumn;
            series3.IsValueShownAsLabel = true;
            series3.Legend = ba.mn("");
            series3.LegendText = ba.mn("培觇椿");
            series3.Name = ba.mn("fİ");
            series4.ChartArea = ba.mn("");
            series4.ChartType = SeriesChartType.StackedColumn;
            series4.IsValueShownAsLabel = true;
            series4.Legend = ba.mn("");
            series4.LegendText = ba.mn("丸晒椿");
            series4.Name = ba.mn("fĳ");
            series5.ChartArea = ba.mn("");
            series5.ChartType = SeriesChartType.StackedColumn;
            series5.IsValueShownAsLabel = true;
            series5.Legend = ba.mn("");
            series5.LegendText = ba.mn("转觇椿");
            series5.Name = ba.mn("fĲ");
            series6.ChartArea = ba.mn("");
            series6.ChartType = SeriesChartType.StackedColumn;
            series6.IsValueShownAsLabel = true;
            series6.Legend = ba.mn("");
            series6.LegendText = ba.mn("讽誣輸");
            series6.Name = ba.mn("fĵ");
            series7.ChartArea = ba.mn("");
            series7.ChartType = SeriesChartType.StackedColumn;
            series7.IsValueShownAsLabel = true;
            series7.Legend = ba.mn("");
            series7.LegendText = ba.mn("墝働驸");
            series7.Name = ba.mn("fĴ");
            series8.ChartArea = ba.mn("");
            series8.IsValueShownAsLabel = true;
            series8.Legend = ba.mn("");
            series8.LegendText = ba.mn("程ī禢眄褸");
            series8.Name = ba.mn("fķ");
            this.chart2.Series.Add(series3);
            this.chart2.Series.Add(series4);
            this.chart2.Series.Add(series5);
            this.chart2.Series.Add(series6);
            this.chart2.Series.Add(series7);
            this.chart2.Series.Add(series8);
            this.chart2.Size = new Size(450, 0x148);
            this.chart2.TabIndex = 15;
            this.chart2.Text = ba.mn("");
            title3.Font = new Font(ba.mn(""), 16f);
            title3.Name = ba.mn("");
            title3.Text = ba.mn("吉釤韣阊儧児搗䦢邘勽懗处殑");
            title4.Font = new Font(ba.mn(""), 11f);
            title4.Name = ba.mn("");
            title4.Text = ba.mn("挚灵妳愧耪逎剕唊飣鳢瓖肩\uf30f幓䅈\uf01e帄䁁\ued08");
            this.chart2.Titles.Add(title3);
            this.chart2.Titles.Add(title4);
            this.panel1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.chart1);
            this.panel1.Controls.Add(this.chart2);
            this.panel1.Location = new Point(-1, 0x20);
            this.panel1.Name = ba.mn("");
            this.panel1.Size = new Size(0x375, 0x1b9);
            this.panel1.TabIndex = 0x10;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(0x93, 7);
            this.labelX4.Name = ba.mn("");
            this.labelX4.Size = new Size(0x10, 0x10);
            this.labelX4.TabIndex = 0x15;
            this.labelX4.Text = ba.mn("刱");
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(11, 7);
            this.labelX3.Name = ba.mn("");
            this.labelX3.Size = new Size(0x10, 0x10);
            this.labelX3.TabIndex = 20;
            this.labelX3.Text = ba.mn("仏");
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x374, 0x1da);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.dateTimeInput2);
            base.Controls.Add(this.dateTimeInput1);
            base.Controls.Add(this.buttonX1);
            base.Icon = (Icon) resources.GetObject(ba.mn(""));
            base.Name = ba.mn("");
            this.Text = ba.mn("郤铣蘯阉偐朗䢢柀妱矜膣荩");
            base.Load += new EventHandler(this.anbumen_Load);
            base.SizeChanged += new EventHandler(this.anbumensj_SizeChanged);
            base.FormClosing += new FormClosingEventHandler(this.anbumenyx_FormClosing);
            this.chart1.EndInit();
            this.dateTimeInput1.EndInit();
            this.dateTimeInput2.EndInit();
            this.chart2.EndInit();
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Each pass relies on rows with the same grouping value being adjacent, because a group is
        /// closed as soon as a row's value differs from the current key.
        /// </summary>
        private void se()
        {
            // An interval of 1 shows a label for every category on the X axis.
            this.chart1.ChartAreas[0].AxisX.Interval = 1.0;
            this.chart1.Series[0].LegendText = ba.mn("戒侥");
            this.chart1.Series[1].LegendText = ba.mn("怹誠");
            this.chart1.Series[0].Points.Clear();
            this.chart1.Series[1].Points.Clear();
            DataTable table = GalnoRa.smDb.Query(ba.mn("")).Tables[0];
            List<string> list = new List<string>();
            // Key of the group being summed; it stays empty until the first row seeds it.
            string str = ba.mn("");
            double num2 = 0.0;
            double num3 = 0.0;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                string text2 = ba.mn("");
                try
                {
                    // Any failure to read the column leaves text2 at its default value.
                    text2 = table.Rows[i][ba.mn("")].ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
                // Seeding the key from the first row makes that row count as part of the first
                // group.
                if (string.IsNullOrEmpty(str))
                {
                    str = text2;
                }
                try
                {
                    table.Rows[i][ba.mn("")].ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
                // The date values enter the SQL text through DateTime.ToString in the current
                // culture, so the text the database receives depends on the machine's regional
                // settings.
                object single = GalnoRa.smDb.GetSingle(string.Concat(new object[] { ba.mn(""), table.Rows[i][0].ToString().TrimEnd(new char[0]), ba.mn(""), this.dateTimeInput1.Value, ba.mn("*ĬɪͤѭԨٯݲࡶ८ਿିద"), this.dateTimeInput2.Value, ba.mn("&") }));
                object single2 = GalnoRa.smDb.GetSingle(ba.mn("") + table.Rows[i][0].ToString().TrimEnd(new char[0]) + ba.mn(""));
                int num4 = 0;
                // num5 keeps 1 only when conversion throws, as for DBNull or non-numeric text;
                // Convert.ToInt32 turns a null reference into 0.
                int num5 = 1;
                try
                {
                    num4 = Convert.ToInt32(single);
                }
                catch
                {
                }
                try
                {
                    num5 = Convert.ToInt32(single2);
                }
                catch
                {
                }
                // Example: with keys A, A, B and num4 values 5 and 3 for the A rows, the A rows
                // sum to 8; the B row adds A's point with 8, resets both totals and makes B the
                // current key.
                if (str != text2)
                {
                    string str3 = ba.mn("");
                    try
                    {
                        // If GetSingle yields null, ToString throws, the catch leaves the label
                        // empty and the group gets no point.
                        str3 = GalnoRa.smDb.GetSingle(ba.mn("") + str + ba.mn("&")).ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    if (!string.IsNullOrEmpty(str3))
                    {
                        // Groups whose two totals are both zero add no points.
                        if ((num2 > 0.0) || (num3 > 0.0))
                        {
                            this.chart1.Series[0].Points.AddXY(str3, new object[] { num2 });
                            this.chart1.Series[1].Points.AddXY(str3, new object[] { num3 });
                        }
                    }
                    num3 = 0.0;
                    num2 = 0.0;
                    str = text2;
                }
                else
                {
                    // Only rows matching the current key add their values to the totals.
                    num3 += num5;
                    num2 += num4;
                }
            }
            this.chart2.ChartAreas[0].AxisX.Interval = 1.0;
            this.chart2.Series[0].Points.Clear();
            this.chart2.Series[1].Points.Clear();
            this.chart2.Series[2].Points.Clear();
            this.chart2.Series[3].Points.Clear();
            this.chart2.Series[4].Points.Clear();
            this.chart2.Series[5].Points.Clear();
            DataTable table2 = GalnoRa.smDb.Query(ba.mn("")).Tables[0];
            List<string> list2 = new List<string>();
            string str5 = ba.mn("");
            double num7 = 0.0;
            double num8 = 0.0;
            double num9 = 0.0;
            double num10 = 0.0;
            double num11 = 0.0;
            double num12 = 0.0;
            for (int j = 0; j < table2.Rows.Count; j++)
            {
                string str6 = ba.mn("");
                try
                {
                    str6 = table2.Rows[j][ba.mn("")].ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
                if (string.IsNullOrEmpty(str5))
                {
                    str5 = str6;
                }
                try
                {
                    table2.Rows[j][ba.mn("")].ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
                // Only the first row of this result is read below; if it has no rows, each read
                // throws, is caught and adds nothing.
                DataTable table3 = GalnoRa.smDb.Query(string.Concat(new object[] { ba.mn(""), table2.Rows[j][0].ToString().TrimEnd(new char[0]), ba.mn(""), this.dateTimeInput1.Value, ba.mn("*ĬɪͤѭԨٯݲࡶ८ਿିద"), this.dateTimeInput2.Value, ba.mn("%Ĩ") })).Tables[0];
                // Unlike the first pass, this one adds points even when the label is empty or
                // every total is zero.
                if (str5 != str6)
                {
                    string str7 = ba.mn("");
                    try
                    {
                        str7 = GalnoRa.smDb.GetSingle(ba.mn("") + str5 + ba.mn("&")).ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    // Points go to series looked up by name. If one lookup fails, the adds after
                    // it in this block are skipped.
                    try
                    {
                        this.chart2.Series[ba.mn("fķ")].Points.AddXY(str7, new object[] { num7 });
                        this.chart2.Series[ba.mn("fĵ")].Points.AddXY(str7, new object[] { num9 });
                        this.chart2.Series[ba.mn("fĴ")].Points.AddXY(str7, new object[] { num8 });
                        this.chart2.Series[ba.mn("fĲ")].Points.AddXY(str7, new object[] { num10 });
                        this.chart2.Series[ba.mn("fĳ")].Points.AddXY(str7, new object[] { num11 });
                        this.chart2.Series[ba.mn("fİ")].Points.AddXY(str7, new object[] { num12 });
                    }
                    catch
                    {
                    }
                    num7 = 0.0;
                    num8 = 0.0;
                    num9 = 0.0;
                    num10 = 0.0;
                    num11 = 0.0;
                    num12 = 0.0;
                    str5 = str6;
                }
                else
                {
                    try
                    {
                        // Each value is divided by 10000 and rounded to two places before it is
                        // summed. Example: 123456 becomes 12.35. A DBNull or non-numeric value
                        // throws, is caught and adds nothing.
                        num7 += Math.Round(Convert.ToDouble(table3.Rows[0][ba.mn("r")]) / 10000.0, 2);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num8 += Math.Round(Convert.ToDouble(table3.Rows[0][ba.mn("xū")]) / 10000.0, 2);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num9 += Math.Round(Convert.ToDouble(table3.Rows[0][ba.mn("qū")]) / 10000.0, 2);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num10 += Math.Round(Convert.ToDouble(table3.Rows[0][ba.mn("nŪɣ̲")]) / 10000.0, 2);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num11 += Math.Round(Convert.ToDouble(table3.Rows[0][ba.mn("nŪɣ̳")]) / 10000.0, 2);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num12 += Math.Round(Convert.ToDouble(table3.Rows[0][ba.mn("nŪɣ̰")]) / 10000.0, 2);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
