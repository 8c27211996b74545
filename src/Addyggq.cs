/*
 * Dialog for entering or editing one record of the smygcq table: a type chosen from names read
 * from smslx, start and end dates, an amount and a remark. Each constructor first fills the type
 * list. The two-argument constructor then loads the record whose dname equals kid2 and picks save
 * or view mode. buttonX1_Click reads that mode back from buttonX1's caption: 保存 runs an UPDATE
 * keyed on add, and any other caption runs an INSERT carrying ygid. The text-box, combo and key
 * strings placed into SQL pass through SqlText.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    public class Addyggq : DevComponents.DotNetBar.Office2007Form
    {
        private IContainer components;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        public ComboBoxEx leixing;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput kaishi;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput jieshu;
        private DoubleInput jine;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.RichTextBox beizhu;
        private string kid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Addyggq));
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.leixing = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.kaishi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.jieshu = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.beizhu = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kaishi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jieshu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            this.SuspendLayout();
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(72, 213);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // buttonX2
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(252, 213);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // leixing
            this.leixing.DisplayMember = "敬礼!";
            this.leixing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.leixing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leixing.FormattingEnabled = true;
            this.leixing.ItemHeight = 15;
            this.leixing.Location = new System.Drawing.Point(71, 10);
            this.leixing.Name = "leixing";
            this.leixing.Size = new System.Drawing.Size(110, 21);
            this.leixing.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.leixing.TabIndex = 201;
            // labelX13
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(2, 15);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(65, 15);
            this.labelX13.TabIndex = 200;
            this.labelX13.Text = "状態";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // kaishi
            this.kaishi.BackgroundStyle.Class = "";
            this.kaishi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.kaishi.ButtonDropDown.Visible = true;
            this.kaishi.IsPopupCalendarOpen = false;
            this.kaishi.Location = new System.Drawing.Point(71, 38);
            this.kaishi.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.kaishi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.kaishi.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.kaishi.MonthCalendar.ClearButtonVisible = true;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.MonthCalendar.DisplayMonth = new System.DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.kaishi.MonthCalendar.MarkedDates = new DateTime[0];
            this.kaishi.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.MonthCalendar.TodayButtonVisible = true;
            this.kaishi.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.kaishi.Name = "kaishi";
            this.kaishi.Size = new System.Drawing.Size(110, 21);
            this.kaishi.TabIndex = 228;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(2, 43);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 15);
            this.labelX2.TabIndex = 229;
            this.labelX2.Text = "开始日期";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(186, 42);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(77, 16);
            this.labelX3.TabIndex = 231;
            this.labelX3.Text = "结束日期";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // jieshu
            this.jieshu.BackgroundStyle.Class = "";
            this.jieshu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.jieshu.ButtonDropDown.Visible = true;
            this.jieshu.IsPopupCalendarOpen = false;
            this.jieshu.Location = new System.Drawing.Point(267, 38);
            this.jieshu.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.jieshu.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.jieshu.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.jieshu.MonthCalendar.ClearButtonVisible = true;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.MonthCalendar.DisplayMonth = new System.DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.jieshu.MonthCalendar.MarkedDates = new DateTime[0];
            this.jieshu.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.MonthCalendar.TodayButtonVisible = true;
            this.jieshu.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.jieshu.Name = "jieshu";
            this.jieshu.Size = new System.Drawing.Size(118, 21);
            this.jieshu.TabIndex = 230;
            // jine
            this.jine.BackgroundStyle.Class = "";
            this.jine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jine.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jine.Increment = 1;
            this.jine.Location = new System.Drawing.Point(267, 9);
            this.jine.Name = "jine";
            this.jine.ShowUpDown = true;
            this.jine.Size = new System.Drawing.Size(100, 21);
            this.jine.TabIndex = 232;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(184, 12);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(79, 18);
            this.labelX4.TabIndex = 233;
            this.labelX4.Text = "轉出金額";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(369, 14);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(16, 15);
            this.labelX5.TabIndex = 234;
            this.labelX5.Text = "元";
            // labelX12
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(2, 76);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(65, 15);
            this.labelX12.TabIndex = 236;
            this.labelX12.Text = "備註";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // beizhu
            this.beizhu.Location = new System.Drawing.Point(71, 68);
            this.beizhu.Name = "beizhu";
            this.beizhu.Size = new System.Drawing.Size(314, 134);
            this.beizhu.TabIndex = 237;
            this.beizhu.Text = "";
            // Addyggq
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(395, 249);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.jieshu);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.kaishi);
            this.Controls.Add(this.leixing);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.MaximizeBox = false;
            this.Name = "";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转借贷记";
            this.Load += new System.EventHandler(this.AddBu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kaishi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jieshu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Key of the record being edited, matched against dname by the load query and by the
        /// UPDATE; the other constructors set it to a generated stamp instead.
        /// </summary>
        private string add = "";
        /// <summary>
        /// Written as the last value of an INSERT; it is set only by the one-string constructor.
        /// </summary>
        private string ygid = "";
        public Addyggq()
        {
            InitializeComponent();	//初始化

            // Builds a 16-character stamp: twelve digits of year, month, day, 12-hour hour (hh)
            // and minute, then a random number from 1000 to 9998, because Next's upper bound is
            // exclusive.
            Random rm = new Random();
            string aa = DateTime.Now.ToString("yyyyMMddhhmm");
            aa += rm.Next(1000, 9999).ToString();
            add = aa;
                        
            try
            {
                // A failed query is swallowed and leaves the type list as designed; rows whose
                // sname can't be read are skipped one by one, and the list is cleared only when at
                // least one row came back.
                DataTable dt = smDb.Query("select * from smslx").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    leixing.Items.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            leixing.Items.Add(dt.Rows[i]["sname"].ToString().TrimEnd());
                        }
                        catch { }
                    }

                }
            }
            catch { }
        }
        /// <summary>
        /// Same setup as the parameterless constructor, plus the id that an INSERT from this form
        /// will store.
        /// </summary>
        public Addyggq(string ygid2)
        {
            InitializeComponent();	//初始化

            Random rm = new Random();
            string aa = DateTime.Now.ToString("yyyyMMddhhmm");
            aa += rm.Next(1000, 9999).ToString();
            add = aa;
            this.ygid = ygid2;
            try
            {
                DataTable dt = smDb.Query("select * from smslx").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    leixing.Items.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            leixing.Items.Add(dt.Rows[i]["sname"].ToString().TrimEnd());
                        }
                        catch { }
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Opens an existing record: kid2 is its dname, and cha picks save mode (true) or a view in
        /// which the confirm button is hidden (false).
        /// </summary>
        public Addyggq(string kid2, bool cha)
        {
            InitializeComponent();	//初始化
            try
            {
                DataTable dtt = smDb.Query("select * from smslx").Tables[0];
                if (dtt.Rows.Count > 0)
                {
                    leixing.Items.Clear();
                    for (int i = 0; i < dtt.Rows.Count; i++)
                    {
                        try
                        {
                            leixing.Items.Add(dtt.Rows[i]["sname"].ToString().TrimEnd());
                        }
                        catch { }
                    }


                }
            }
            catch { }
            add = kid2;
            if (cha)
            {
                buttonX1.Text = "保存";
            }
            else
            {
                buttonX1.Visible = false;
            }
            // Unlike the type-list query, this one is not wrapped in a try, so a database error
            // escapes the constructor; with no matching row, the controls keep their defaults.
            DataTable dt = smDb.Query("select * from smygcq where dname='" + SqlText(add) + "'").Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Each column is copied in its own try, so one missing or unconvertible value,
                // such as a DBNull date, leaves only that control unchanged.
                try
                {
                    kaishi.Value = Convert.ToDateTime(dt.Rows[0]["dkaishi"]);
                }
                catch { }
                try
                {
                    jieshu.Value = Convert.ToDateTime(dt.Rows[0]["djiezhi"]);
                }
                catch { }
                try
                {
                    jine.Value = Convert.ToDouble(dt.Rows[0]["jine"]);
                }
                catch { }
                try
                {
                    beizhu.Text = dt.Rows[0]["beizhu"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    leixing.Text = dt.Rows[0]["lei"].ToString().TrimEnd();
                }
                catch { }

            }
        }

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal, e.g. O'Neil becomes
        /// O''Neil; null yields an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Once this handler returns, a modally shown form closes because buttonX1 carries
        /// DialogResult.Cancel; the handler itself never closes the form.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The caption is the mode flag set by the two-argument constructor, so changing that
            // text in one place but not the other sends saves down the INSERT branch.
            if (buttonX1.Text == "保存")
            {
                // Dates go in as yyyy-MM-dd strings and the amount as an unquoted number.
                smDb.ExecuteSql("update smygcq set dkaishi='" + Convert.ToDateTime(kaishi.Value).ToString("yyyy-MM-dd") + "',djiezhi='" + Convert.ToDateTime(jieshu.Value).ToString("yyyy-MM-dd") + "',jine=" + jine.Value + ",beizhu='" + SqlText(beizhu.Text) + "',lei='" + SqlText(leixing.Text) + "' where dname='" + SqlText(add) + "'");
            }
            else
            {
                // The INSERT has no column list, so the six values must follow smygcq's column
                // order: start date, end date, amount, remark, type, then ygid.
                smDb.ExecuteSql("insert into smygcq values('" + Convert.ToDateTime(kaishi.Value).ToString("yyyy-MM-dd") + "','" + Convert.ToDateTime(jieshu.Value).ToString("yyyy-MM-dd") + "','" + jine.Value + "','" + SqlText(beizhu.Text) + "','" + SqlText(leixing.Text) + "','" + SqlText(ygid) + "')");
            }
        }

        private void AddBu_Load(object sender, EventArgs e)
        {
        }
    }
}
