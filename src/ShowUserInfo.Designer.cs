namespace dranoVia
{
    partial class ShowUserInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowUserInfo));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.uRemark = new System.Windows.Forms.RichTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.uHeadship = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.uDepart = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.ujianli = new System.Windows.Forms.RichTextBox();
            this.uHomeAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.ujiashitype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.ujiashiC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.uzyname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.uBirthday = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.uCompanyId = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new System.Windows.Forms.Label();
            this.uyingpinTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.uDegree = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.uSpecialty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.uFinishSchool = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.uQQ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.uEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.uMobile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.feman = new System.Windows.Forms.RadioButton();
            this.man = new System.Windows.Forms.RadioButton();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.uPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.uAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.uCardID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.uName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyingpinTime)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.uRemark);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.uHeadship);
            this.groupPanel1.Controls.Add(this.uDepart);
            this.groupPanel1.Controls.Add(this.labelX19);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.ujianli);
            this.groupPanel1.Controls.Add(this.uHomeAddress);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.ujiashitype);
            this.groupPanel1.Controls.Add(this.ujiashiC);
            this.groupPanel1.Controls.Add(this.labelX22);
            this.groupPanel1.Controls.Add(this.uzyname);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.uBirthday);
            this.groupPanel1.Controls.Add(this.uCompanyId);
            this.groupPanel1.Controls.Add(this.labelX23);
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.uyingpinTime);
            this.groupPanel1.Controls.Add(this.uDegree);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.uSpecialty);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.uFinishSchool);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.uQQ);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.uEmail);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.uMobile);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.feman);
            this.groupPanel1.Controls.Add(this.man);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.uPhone);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.uAddress);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.uCardID);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.uName);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(740, 477);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Click += new System.EventHandler(this.groupPanel1_Click);
            // 
            // uRemark
            // 
            this.uRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uRemark.Location = new System.Drawing.Point(75, 303);
            this.uRemark.Name = "uRemark";
            this.uRemark.Size = new System.Drawing.Size(642, 91);
            this.uRemark.TabIndex = 24;
            this.uRemark.Text = "";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(295, 94);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(60, 24);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 108;
            this.buttonX1.Text = "凭证";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_2);
            // 
            // uHeadship
            // 
            this.uHeadship.DisplayMember = "Text";
            this.uHeadship.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uHeadship.FormattingEnabled = true;
            this.uHeadship.ItemHeight = 15;
            this.uHeadship.Location = new System.Drawing.Point(431, 404);
            this.uHeadship.Name = "uHeadship";
            this.uHeadship.Size = new System.Drawing.Size(137, 21);
            this.uHeadship.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.uHeadship.TabIndex = 23;
            // 
            // uDepart
            // 
            this.uDepart.DisplayMember = "Text";
            this.uDepart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uDepart.FormattingEnabled = true;
            this.uDepart.ItemHeight = 15;
            this.uDepart.Location = new System.Drawing.Point(256, 404);
            this.uDepart.Name = "uDepart";
            this.uDepart.Size = new System.Drawing.Size(119, 21);
            this.uDepart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.uDepart.TabIndex = 22;
            this.uDepart.SelectionChangeCommitted += new System.EventHandler(this.uDepart_SelectionChangeCommitted);
            this.uDepart.TextChanged += new System.EventHandler(this.uDepart_TextChanged);
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(395, 408);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(31, 18);
            this.labelX19.TabIndex = 105;
            this.labelX19.Text = "职务";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(198, 407);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(54, 18);
            this.labelX6.TabIndex = 104;
            this.labelX6.Text = "所属门店";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(14, 193);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(57, 16);
            this.labelX17.TabIndex = 83;
            this.labelX17.Text = "个人简历";
            // 
            // ujianli
            // 
            this.ujianli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ujianli.Location = new System.Drawing.Point(75, 151);
            this.ujianli.Name = "ujianli";
            this.ujianli.Size = new System.Drawing.Size(642, 146);
            this.ujianli.TabIndex = 16;
            this.ujianli.Text = "";
            // 
            // uHomeAddress
            // 
            this.uHomeAddress.Border.Class = "TextBoxBorder";
            this.uHomeAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uHomeAddress.Location = new System.Drawing.Point(437, 96);
            this.uHomeAddress.Name = "uHomeAddress";
            this.uHomeAddress.Size = new System.Drawing.Size(280, 21);
            this.uHomeAddress.TabIndex = 13;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(374, 98);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(57, 17);
            this.labelX5.TabIndex = 71;
            this.labelX5.Text = "所在区县";
            // 
            // ujiashitype
            // 
            this.ujiashitype.DisplayMember = "Text";
            this.ujiashitype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ujiashitype.FormattingEnabled = true;
            this.ujiashitype.ItemHeight = 15;
            this.ujiashitype.Items.AddRange(new object[] {
            this.comboItem7,
            this.comboItem8,
            this.comboItem5,
            this.comboItem6,
            this.comboItem9});
            this.ujiashitype.Location = new System.Drawing.Point(274, 125);
            this.ujiashitype.Name = "ujiashitype";
            this.ujiashitype.Size = new System.Drawing.Size(81, 21);
            this.ujiashitype.TabIndex = 12;
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "A1";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "A2";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "B1";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "B2";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "C1";
            // 
            // ujiashiC
            // 
            this.ujiashiC.Border.Class = "TextBoxBorder";
            this.ujiashiC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ujiashiC.Location = new System.Drawing.Point(75, 125);
            this.ujiashiC.Name = "ujiashiC";
            this.ujiashiC.Size = new System.Drawing.Size(193, 21);
            this.ujiashiC.TabIndex = 11;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(26, 126);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(45, 18);
            this.labelX22.TabIndex = 68;
            this.labelX22.Text = "驾驶证";
            // 
            // uzyname
            // 
            this.uzyname.Border.Class = "TextBoxBorder";
            this.uzyname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uzyname.Location = new System.Drawing.Point(202, 8);
            this.uzyname.Name = "uzyname";
            this.uzyname.Size = new System.Drawing.Size(67, 21);
            this.uzyname.TabIndex = 2;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(156, 10);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(43, 19);
            this.labelX9.TabIndex = 66;
            this.labelX9.Text = "营销员";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX3.Location = new System.Drawing.Point(478, 437);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.TabIndex = 26;
            this.buttonX3.Text = "关闭";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // uBirthday
            // 
            this.uBirthday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.uBirthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uBirthday.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.uBirthday.ButtonDropDown.Visible = true;
            this.uBirthday.IsPopupCalendarOpen = false;
            this.uBirthday.Location = new System.Drawing.Point(75, 38);
            this.uBirthday.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.uBirthday.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.uBirthday.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uBirthday.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.uBirthday.MonthCalendar.ClearButtonVisible = true;
            this.uBirthday.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.uBirthday.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.uBirthday.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.uBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.uBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.uBirthday.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uBirthday.MonthCalendar.DisplayMonth = new System.DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.uBirthday.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.uBirthday.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.uBirthday.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.uBirthday.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.uBirthday.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.uBirthday.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uBirthday.MonthCalendar.TodayButtonVisible = true;
            this.uBirthday.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.uBirthday.Name = "uBirthday";
            this.uBirthday.Size = new System.Drawing.Size(110, 21);
            this.uBirthday.TabIndex = 4;
            // 
            // uCompanyId
            // 
            this.uCompanyId.DisplayMember = "Text";
            this.uCompanyId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCompanyId.FormattingEnabled = true;
            this.uCompanyId.ItemHeight = 15;
            this.uCompanyId.Location = new System.Drawing.Point(428, 322);
            this.uCompanyId.Name = "uCompanyId";
            this.uCompanyId.Size = new System.Drawing.Size(279, 21);
            this.uCompanyId.TabIndex = 21;
            this.uCompanyId.Visible = false;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(367, 324);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(57, 18);
            this.labelX23.TabIndex = 58;
            this.labelX23.Text = "所属公司";
            this.labelX23.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(37, 332);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 55;
            this.label3.Text = "备注";
            // 
            // uyingpinTime
            // 
            this.uyingpinTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.uyingpinTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uyingpinTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.uyingpinTime.ButtonDropDown.Visible = true;
            this.uyingpinTime.IsPopupCalendarOpen = false;
            this.uyingpinTime.Location = new System.Drawing.Point(607, 38);
            this.uyingpinTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.uyingpinTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.uyingpinTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uyingpinTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.uyingpinTime.MonthCalendar.ClearButtonVisible = true;
            this.uyingpinTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.uyingpinTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.uyingpinTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.uyingpinTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uyingpinTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.uyingpinTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.uyingpinTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uyingpinTime.MonthCalendar.DisplayMonth = new System.DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.uyingpinTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.uyingpinTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.uyingpinTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.uyingpinTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.uyingpinTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.uyingpinTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uyingpinTime.MonthCalendar.TodayButtonVisible = true;
            this.uyingpinTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.uyingpinTime.Name = "uyingpinTime";
            this.uyingpinTime.Size = new System.Drawing.Size(110, 21);
            this.uyingpinTime.TabIndex = 10;
            // 
            // uDegree
            // 
            this.uDegree.Border.Class = "TextBoxBorder";
            this.uDegree.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uDegree.Location = new System.Drawing.Point(607, 8);
            this.uDegree.Name = "uDegree";
            this.uDegree.Size = new System.Drawing.Size(110, 21);
            this.uDegree.TabIndex = 7;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(576, 11);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(33, 16);
            this.labelX7.TabIndex = 41;
            this.labelX7.Text = "学历";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(13, 40);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(57, 18);
            this.labelX18.TabIndex = 39;
            this.labelX18.Text = "出生日期";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(549, 39);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(57, 19);
            this.labelX14.TabIndex = 35;
            this.labelX14.Text = "应聘时间";
            // 
            // uSpecialty
            // 
            this.uSpecialty.Border.Class = "TextBoxBorder";
            this.uSpecialty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uSpecialty.Location = new System.Drawing.Point(397, 38);
            this.uSpecialty.Name = "uSpecialty";
            this.uSpecialty.Size = new System.Drawing.Size(146, 21);
            this.uSpecialty.TabIndex = 8;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(358, 39);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(32, 18);
            this.labelX15.TabIndex = 33;
            this.labelX15.Text = "特长";
            // 
            // uFinishSchool
            // 
            this.uFinishSchool.Border.Class = "TextBoxBorder";
            this.uFinishSchool.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uFinishSchool.Location = new System.Drawing.Point(343, 8);
            this.uFinishSchool.Name = "uFinishSchool";
            this.uFinishSchool.Size = new System.Drawing.Size(225, 21);
            this.uFinishSchool.TabIndex = 3;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(280, 9);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(57, 21);
            this.labelX16.TabIndex = 31;
            this.labelX16.Text = "毕业院校";
            // 
            // uQQ
            // 
            this.uQQ.Border.Class = "TextBoxBorder";
            this.uQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uQQ.Location = new System.Drawing.Point(605, 67);
            this.uQQ.Name = "uQQ";
            this.uQQ.Size = new System.Drawing.Size(112, 21);
            this.uQQ.TabIndex = 20;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(577, 70);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(22, 15);
            this.labelX13.TabIndex = 29;
            this.labelX13.Text = "QQ";
            // 
            // uEmail
            // 
            this.uEmail.Border.Class = "TextBoxBorder";
            this.uEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uEmail.Location = new System.Drawing.Point(437, 67);
            this.uEmail.Name = "uEmail";
            this.uEmail.Size = new System.Drawing.Size(112, 21);
            this.uEmail.TabIndex = 19;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(375, 68);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(57, 19);
            this.labelX12.TabIndex = 27;
            this.labelX12.Text = "电子邮箱";
            // 
            // uMobile
            // 
            this.uMobile.Border.Class = "TextBoxBorder";
            this.uMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uMobile.Location = new System.Drawing.Point(75, 67);
            this.uMobile.Name = "uMobile";
            this.uMobile.Size = new System.Drawing.Size(112, 21);
            this.uMobile.TabIndex = 18;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(40, 67);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(32, 20);
            this.labelX11.TabIndex = 25;
            this.labelX11.Text = "手机";
            // 
            // feman
            // 
            this.feman.AutoSize = true;
            this.feman.BackColor = System.Drawing.Color.Transparent;
            this.feman.Location = new System.Drawing.Point(298, 41);
            this.feman.Name = "feman";
            this.feman.Size = new System.Drawing.Size(35, 16);
            this.feman.TabIndex = 6;
            this.feman.Text = "女";
            this.feman.UseVisualStyleBackColor = false;
            // 
            // man
            // 
            this.man.AutoSize = true;
            this.man.BackColor = System.Drawing.Color.Transparent;
            this.man.Checked = true;
            this.man.Location = new System.Drawing.Point(248, 41);
            this.man.Name = "man";
            this.man.Size = new System.Drawing.Size(35, 16);
            this.man.TabIndex = 5;
            this.man.TabStop = true;
            this.man.Text = "男";
            this.man.UseVisualStyleBackColor = false;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(207, 40);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(33, 19);
            this.labelX8.TabIndex = 20;
            this.labelX8.Text = "性别";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(210, 436);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 25;
            this.buttonX2.Text = "保存";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // uPhone
            // 
            this.uPhone.Border.Class = "TextBoxBorder";
            this.uPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uPhone.Location = new System.Drawing.Point(243, 67);
            this.uPhone.Name = "uPhone";
            this.uPhone.Size = new System.Drawing.Size(112, 21);
            this.uPhone.TabIndex = 17;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(206, 67);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(32, 21);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "电话";
            // 
            // uAddress
            // 
            this.uAddress.Border.Class = "TextBoxBorder";
            this.uAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uAddress.Location = new System.Drawing.Point(437, 125);
            this.uAddress.Name = "uAddress";
            this.uAddress.Size = new System.Drawing.Size(280, 21);
            this.uAddress.TabIndex = 14;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(375, 125);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 20);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "家庭住址";
            // 
            // uCardID
            // 
            this.uCardID.Border.Class = "TextBoxBorder";
            this.uCardID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uCardID.Location = new System.Drawing.Point(75, 96);
            this.uCardID.Name = "uCardID";
            this.uCardID.Size = new System.Drawing.Size(214, 21);
            this.uCardID.TabIndex = 9;
            this.uCardID.TextChanged += new System.EventHandler(this.uCardID_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(27, 97);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(45, 19);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "身份证";
            // 
            // uName
            // 
            this.uName.Border.Class = "TextBoxBorder";
            this.uName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uName.Location = new System.Drawing.Point(76, 8);
            this.uName.Name = "uName";
            this.uName.Size = new System.Drawing.Size(70, 21);
            this.uName.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(37, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(32, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "姓名";
            // 
            // ShowUserInfo
            // 
            this.AcceptButton = this.buttonX2;
            this.CancelButton = this.buttonX3;
            this.ClientSize = new System.Drawing.Size(740, 477);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ShowUserInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工信息登记";
            this.Load += new System.EventHandler(this.openProj_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.openProj_FormClosing);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyingpinTime)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX uPhone;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX uAddress;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX uCardID;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX uName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.RadioButton feman;
        private System.Windows.Forms.RadioButton man;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX uQQ;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX uEmail;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX uMobile;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX uDegree;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX uSpecialty;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX uFinishSchool;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput uyingpinTime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx uCompanyId;
        private DevComponents.DotNetBar.LabelX labelX23;
        private System.Windows.Forms.Label label3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput uBirthday;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ujiashitype;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.TextBoxX ujiashiC;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX uzyname;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.Controls.TextBoxX uHomeAddress;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX17;
        private System.Windows.Forms.RichTextBox ujianli;
        private System.Windows.Forms.RichTextBox uRemark;
        private DevComponents.DotNetBar.Controls.ComboBoxEx uHeadship;
        private DevComponents.DotNetBar.Controls.ComboBoxEx uDepart;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
