namespace dranoVia
{
    partial class AddRiSheji
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddRiSheji));
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.fbeizhu = new System.Windows.Forms.RichTextBox();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.fstartd = new DevComponents.Editors.IntegerInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.fstart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.fstartf = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.fend = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.fendd = new DevComponents.Editors.IntegerInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.fendf = new DevComponents.Editors.IntegerInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.xbeizhu = new System.Windows.Forms.RichTextBox();
            this.xstartd = new DevComponents.Editors.IntegerInput();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.xstart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.xstartf = new DevComponents.Editors.IntegerInput();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.xend = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.xendd = new DevComponents.Editors.IntegerInput();
            this.xendf = new DevComponents.Editors.IntegerInput();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.vbeizhu = new System.Windows.Forms.RichTextBox();
            this.vstartd = new DevComponents.Editors.IntegerInput();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.vstart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.vstartf = new DevComponents.Editors.IntegerInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.vend = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.vendd = new DevComponents.Editors.IntegerInput();
            this.vendf = new DevComponents.Editors.IntegerInput();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.签订合同 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.rbeizhu = new System.Windows.Forms.RichTextBox();
            this.rstartd = new DevComponents.Editors.IntegerInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.rstart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rstartf = new DevComponents.Editors.IntegerInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.rend = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rendd = new DevComponents.Editors.IntegerInput();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.rendf = new DevComponents.Editors.IntegerInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tbeizhu = new System.Windows.Forms.RichTextBox();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.tstartd = new DevComponents.Editors.IntegerInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.tstart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.tstartf = new DevComponents.Editors.IntegerInput();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.tend = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.tendd = new DevComponents.Editors.IntegerInput();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.tendf = new DevComponents.Editors.IntegerInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.sbeizhu = new System.Windows.Forms.RichTextBox();
            this.sstartd = new DevComponents.Editors.IntegerInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.sstart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.sstartf = new DevComponents.Editors.IntegerInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.send = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.sendd = new DevComponents.Editors.IntegerInput();
            this.sendf = new DevComponents.Editors.IntegerInput();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControl1.BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.fstartd.BeginInit();
            this.fstart.BeginInit();
            this.fstartf.BeginInit();
            this.fend.BeginInit();
            this.fendd.BeginInit();
            this.fendf.BeginInit();
            this.tabControlPanel6.SuspendLayout();
            this.xstartd.BeginInit();
            this.xstart.BeginInit();
            this.xstartf.BeginInit();
            this.xend.BeginInit();
            this.xendd.BeginInit();
            this.xendf.BeginInit();
            this.tabControlPanel4.SuspendLayout();
            this.vstartd.BeginInit();
            this.vstart.BeginInit();
            this.vstartf.BeginInit();
            this.vend.BeginInit();
            this.vendd.BeginInit();
            this.vendf.BeginInit();
            this.tabControlPanel3.SuspendLayout();
            this.rstartd.BeginInit();
            this.rstart.BeginInit();
            this.rstartf.BeginInit();
            this.rend.BeginInit();
            this.rendd.BeginInit();
            this.rendf.BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.tstartd.BeginInit();
            this.tstart.BeginInit();
            this.tstartf.BeginInit();
            this.tend.BeginInit();
            this.tendd.BeginInit();
            this.tendf.BeginInit();
            this.tabControlPanel5.SuspendLayout();
            this.sstartd.BeginInit();
            this.sstart.BeginInit();
            this.sstartf.BeginInit();
            this.send.BeginInit();
            this.sendd.BeginInit();
            this.sendf.BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Location = new System.Drawing.Point(0, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(416, 266);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl1.TabIndex = 62;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.签订合同);
            this.tabControl1.Tabs.Add(this.tabItem5);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.fbeizhu);
            this.tabControlPanel1.Controls.Add(this.buttonX3);
            this.tabControlPanel1.Controls.Add(this.fstartd);
            this.tabControlPanel1.Controls.Add(this.labelX7);
            this.tabControlPanel1.Controls.Add(this.labelX3);
            this.tabControlPanel1.Controls.Add(this.fstart);
            this.tabControlPanel1.Controls.Add(this.fstartf);
            this.tabControlPanel1.Controls.Add(this.labelX4);
            this.tabControlPanel1.Controls.Add(this.labelX5);
            this.tabControlPanel1.Controls.Add(this.labelX10);
            this.tabControlPanel1.Controls.Add(this.labelX1);
            this.tabControlPanel1.Controls.Add(this.fend);
            this.tabControlPanel1.Controls.Add(this.fendd);
            this.tabControlPanel1.Controls.Add(this.buttonX1);
            this.tabControlPanel1.Controls.Add(this.fendf);
            this.tabControlPanel1.Controls.Add(this.labelX8);
            this.tabControlPanel1.Controls.Add(this.labelX9);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(416, 241);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControlPanel1.Text = "施工日志";
            // 
            // fbeizhu
            // 
            this.fbeizhu.Location = new System.Drawing.Point(85, 111);
            this.fbeizhu.Name = "fbeizhu";
            this.fbeizhu.Size = new System.Drawing.Size(307, 82);
            this.fbeizhu.TabIndex = 7;
            this.fbeizhu.Text = "";
            this.fbeizhu.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Enabled = false;
            this.buttonX3.Location = new System.Drawing.Point(267, 203);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 9;
            this.buttonX3.Text = "转到日报列表";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // fstartd
            // 
            this.fstartd.BackgroundStyle.Class = "";
            this.fstartd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fstartd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.fstartd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.fstartd.Location = new System.Drawing.Point(230, 41);
            this.fstartd.MaxValue = 23;
            this.fstartd.MinValue = 0;
            this.fstartd.Name = "fstartd";
            this.fstartd.ShowUpDown = true;
            this.fstartd.Size = new System.Drawing.Size(47, 21);
            this.fstartd.TabIndex = 2;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(36, 135);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 16);
            this.labelX7.TabIndex = 82;
            this.labelX7.Text = "施工记录";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(36, 44);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(54, 17);
            this.labelX3.TabIndex = 62;
            this.labelX3.Text = "浇筑部位";
            // 
            // fstart
            // 
            this.fstart.BackgroundStyle.Class = "";
            this.fstart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fstart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fstart.ButtonDropDown.Visible = true;
            this.fstart.IsPopupCalendarOpen = false;
            this.fstart.Location = new System.Drawing.Point(102, 41);
            this.fstart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.fstart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fstart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fstart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fstart.MonthCalendar.ClearButtonVisible = true;
            this.fstart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fstart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fstart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fstart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fstart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fstart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fstart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fstart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.fstart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.fstart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.fstart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fstart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fstart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fstart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fstart.MonthCalendar.TodayButtonVisible = true;
            this.fstart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fstart.Name = "fstart";
            this.fstart.Size = new System.Drawing.Size(105, 21);
            this.fstart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fstart.TabIndex = 1;
            // 
            // fstartf
            // 
            this.fstartf.BackgroundStyle.Class = "";
            this.fstartf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fstartf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.fstartf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.fstartf.Location = new System.Drawing.Point(307, 41);
            this.fstartf.MaxValue = 60;
            this.fstartf.MinValue = 0;
            this.fstartf.Name = "fstartf";
            this.fstartf.ShowUpDown = true;
            this.fstartf.Size = new System.Drawing.Size(47, 21);
            this.fstartf.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(361, 45);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(18, 16);
            this.labelX4.TabIndex = 66;
            this.labelX4.Text = "分";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(279, 43);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(16, 18);
            this.labelX5.TabIndex = 67;
            this.labelX5.Text = "时";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(36, 77);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(55, 20);
            this.labelX10.TabIndex = 68;
            this.labelX10.Text = "完成时间";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(22, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(372, 23);
            this.labelX1.TabIndex = 76;
            this.labelX1.Text = "施工日志";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fend
            // 
            this.fend.BackgroundStyle.Class = "";
            this.fend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fend.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fend.ButtonDropDown.Visible = true;
            this.fend.IsPopupCalendarOpen = false;
            this.fend.Location = new System.Drawing.Point(102, 75);
            this.fend.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.fend.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fend.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fend.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fend.MonthCalendar.ClearButtonVisible = true;
            this.fend.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fend.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fend.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fend.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fend.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fend.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fend.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fend.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.fend.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.fend.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.fend.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fend.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fend.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fend.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fend.MonthCalendar.TodayButtonVisible = true;
            this.fend.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fend.Name = "fend";
            this.fend.Size = new System.Drawing.Size(105, 21);
            this.fend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fend.TabIndex = 4;
            this.fend.Click += new System.EventHandler(this.dateTimeInput2_Click);
            // 
            // fendd
            // 
            this.fendd.BackgroundStyle.Class = "";
            this.fendd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fendd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.fendd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.fendd.Location = new System.Drawing.Point(230, 75);
            this.fendd.MaxValue = 23;
            this.fendd.MinValue = 0;
            this.fendd.Name = "fendd";
            this.fendd.ShowUpDown = true;
            this.fendd.Size = new System.Drawing.Size(47, 21);
            this.fendd.TabIndex = 5;
            this.fendd.ValueChanged += new System.EventHandler(this.integerInput4_ValueChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(68, 203);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "保存并继续";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // fendf
            // 
            this.fendf.BackgroundStyle.Class = "";
            this.fendf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fendf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.fendf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.fendf.Location = new System.Drawing.Point(307, 75);
            this.fendf.MaxValue = 60;
            this.fendf.MinValue = 0;
            this.fendf.Name = "fendf";
            this.fendf.ShowUpDown = true;
            this.fendf.Size = new System.Drawing.Size(47, 21);
            this.fendf.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(279, 77);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(16, 19);
            this.labelX8.TabIndex = 73;
            this.labelX8.Text = "时";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(360, 78);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(16, 18);
            this.labelX9.TabIndex = 72;
            this.labelX9.Text = "分";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "施工日志";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.xbeizhu);
            this.tabControlPanel6.Controls.Add(this.xstartd);
            this.tabControlPanel6.Controls.Add(this.labelX39);
            this.tabControlPanel6.Controls.Add(this.xstart);
            this.tabControlPanel6.Controls.Add(this.xstartf);
            this.tabControlPanel6.Controls.Add(this.labelX40);
            this.tabControlPanel6.Controls.Add(this.labelX43);
            this.tabControlPanel6.Controls.Add(this.xend);
            this.tabControlPanel6.Controls.Add(this.xendd);
            this.tabControlPanel6.Controls.Add(this.xendf);
            this.tabControlPanel6.Controls.Add(this.labelX44);
            this.tabControlPanel6.Controls.Add(this.labelX45);
            this.tabControlPanel6.Controls.Add(this.buttonX7);
            this.tabControlPanel6.Controls.Add(this.labelX41);
            this.tabControlPanel6.Controls.Add(this.labelX42);
            this.tabControlPanel6.Controls.Add(this.labelX46);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(416, 241);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.tabItem5;
            // 
            // xbeizhu
            // 
            this.xbeizhu.Location = new System.Drawing.Point(85, 113);
            this.xbeizhu.Name = "xbeizhu";
            this.xbeizhu.Size = new System.Drawing.Size(307, 82);
            this.xbeizhu.TabIndex = 49;
            this.xbeizhu.Text = "";
            // 
            // xstartd
            // 
            this.xstartd.BackgroundStyle.Class = "";
            this.xstartd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xstartd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.xstartd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.xstartd.Location = new System.Drawing.Point(232, 42);
            this.xstartd.MaxValue = 23;
            this.xstartd.MinValue = 0;
            this.xstartd.Name = "xstartd";
            this.xstartd.ShowUpDown = true;
            this.xstartd.Size = new System.Drawing.Size(47, 21);
            this.xstartd.TabIndex = 44;
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(37, 137);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(42, 16);
            this.labelX39.TabIndex = 162;
            this.labelX39.Text = "施工记录";
            // 
            // xstart
            // 
            this.xstart.BackgroundStyle.Class = "";
            this.xstart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xstart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.xstart.ButtonDropDown.Visible = true;
            this.xstart.IsPopupCalendarOpen = false;
            this.xstart.Location = new System.Drawing.Point(101, 42);
            this.xstart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.xstart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.xstart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xstart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.xstart.MonthCalendar.ClearButtonVisible = true;
            this.xstart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.xstart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.xstart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.xstart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xstart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.xstart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.xstart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xstart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.xstart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.xstart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.xstart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.xstart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.xstart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.xstart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xstart.MonthCalendar.TodayButtonVisible = true;
            this.xstart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.xstart.Name = "xstart";
            this.xstart.Size = new System.Drawing.Size(112, 21);
            this.xstart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.xstart.TabIndex = 43;
            // 
            // xstartf
            // 
            this.xstartf.BackgroundStyle.Class = "";
            this.xstartf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xstartf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.xstartf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.xstartf.Location = new System.Drawing.Point(306, 42);
            this.xstartf.MaxValue = 60;
            this.xstartf.MinValue = 0;
            this.xstartf.Name = "xstartf";
            this.xstartf.ShowUpDown = true;
            this.xstartf.Size = new System.Drawing.Size(47, 21);
            this.xstartf.TabIndex = 45;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(359, 46);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(18, 16);
            this.labelX40.TabIndex = 155;
            this.labelX40.Text = "分";
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(281, 44);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(16, 18);
            this.labelX43.TabIndex = 156;
            this.labelX43.Text = "时";
            // 
            // xend
            // 
            this.xend.BackgroundStyle.Class = "";
            this.xend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xend.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.xend.ButtonDropDown.Visible = true;
            this.xend.IsPopupCalendarOpen = false;
            this.xend.Location = new System.Drawing.Point(101, 76);
            this.xend.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.xend.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.xend.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xend.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.xend.MonthCalendar.ClearButtonVisible = true;
            this.xend.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.xend.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.xend.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.xend.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xend.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.xend.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.xend.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xend.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.xend.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.xend.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.xend.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.xend.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.xend.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.xend.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xend.MonthCalendar.TodayButtonVisible = true;
            this.xend.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.xend.Name = "xend";
            this.xend.Size = new System.Drawing.Size(112, 21);
            this.xend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.xend.TabIndex = 46;
            // 
            // xendd
            // 
            this.xendd.BackgroundStyle.Class = "";
            this.xendd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xendd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.xendd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.xendd.Location = new System.Drawing.Point(232, 76);
            this.xendd.MaxValue = 23;
            this.xendd.MinValue = 0;
            this.xendd.Name = "xendd";
            this.xendd.ShowUpDown = true;
            this.xendd.Size = new System.Drawing.Size(47, 21);
            this.xendd.TabIndex = 47;
            // 
            // xendf
            // 
            this.xendf.BackgroundStyle.Class = "";
            this.xendf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xendf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.xendf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.xendf.Location = new System.Drawing.Point(306, 76);
            this.xendf.MaxValue = 60;
            this.xendf.MinValue = 0;
            this.xendf.Name = "xendf";
            this.xendf.ShowUpDown = true;
            this.xendf.Size = new System.Drawing.Size(47, 21);
            this.xendf.TabIndex = 48;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(281, 78);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(16, 19);
            this.labelX44.TabIndex = 161;
            this.labelX44.Text = "时";
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(359, 79);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(16, 18);
            this.labelX45.TabIndex = 160;
            this.labelX45.Text = "分";
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Location = new System.Drawing.Point(170, 203);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(80, 28);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 50;
            this.buttonX7.Text = "保存并返回";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(39, 45);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(55, 17);
            this.labelX41.TabIndex = 147;
            this.labelX41.Text = "开始专业";
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(37, 80);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(54, 17);
            this.labelX42.TabIndex = 148;
            this.labelX42.Text = "结束专业";
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(24, 10);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(372, 23);
            this.labelX46.TabIndex = 144;
            this.labelX46.Text = "同层日志";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel6;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "同层日志";
            this.tabItem5.Visible = false;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.vbeizhu);
            this.tabControlPanel4.Controls.Add(this.vstartd);
            this.tabControlPanel4.Controls.Add(this.labelX31);
            this.tabControlPanel4.Controls.Add(this.vstart);
            this.tabControlPanel4.Controls.Add(this.vstartf);
            this.tabControlPanel4.Controls.Add(this.labelX32);
            this.tabControlPanel4.Controls.Add(this.labelX33);
            this.tabControlPanel4.Controls.Add(this.vend);
            this.tabControlPanel4.Controls.Add(this.vendd);
            this.tabControlPanel4.Controls.Add(this.vendf);
            this.tabControlPanel4.Controls.Add(this.labelX34);
            this.tabControlPanel4.Controls.Add(this.labelX35);
            this.tabControlPanel4.Controls.Add(this.labelX36);
            this.tabControlPanel4.Controls.Add(this.labelX37);
            this.tabControlPanel4.Controls.Add(this.buttonX6);
            this.tabControlPanel4.Controls.Add(this.labelX38);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(416, 241);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.签订合同;
            // 
            // vbeizhu
            // 
            this.vbeizhu.Location = new System.Drawing.Point(90, 112);
            this.vbeizhu.Name = "vbeizhu";
            this.vbeizhu.Size = new System.Drawing.Size(307, 82);
            this.vbeizhu.TabIndex = 41;
            this.vbeizhu.Text = "";
            // 
            // vstartd
            // 
            this.vstartd.BackgroundStyle.Class = "";
            this.vstartd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vstartd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.vstartd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.vstartd.Location = new System.Drawing.Point(234, 41);
            this.vstartd.MaxValue = 23;
            this.vstartd.MinValue = 0;
            this.vstartd.Name = "vstartd";
            this.vstartd.ShowUpDown = true;
            this.vstartd.Size = new System.Drawing.Size(47, 21);
            this.vstartd.TabIndex = 36;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(38, 136);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(44, 16);
            this.labelX31.TabIndex = 142;
            this.labelX31.Text = "施工记录";
            // 
            // vstart
            // 
            this.vstart.BackgroundStyle.Class = "";
            this.vstart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vstart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.vstart.ButtonDropDown.Visible = true;
            this.vstart.IsPopupCalendarOpen = false;
            this.vstart.Location = new System.Drawing.Point(106, 41);
            this.vstart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.vstart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.vstart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vstart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.vstart.MonthCalendar.ClearButtonVisible = true;
            this.vstart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.vstart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.vstart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.vstart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vstart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.vstart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.vstart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vstart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.vstart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.vstart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.vstart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vstart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.vstart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.vstart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vstart.MonthCalendar.TodayButtonVisible = true;
            this.vstart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.vstart.Name = "vstart";
            this.vstart.Size = new System.Drawing.Size(112, 21);
            this.vstart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vstart.TabIndex = 35;
            // 
            // vstartf
            // 
            this.vstartf.BackgroundStyle.Class = "";
            this.vstartf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vstartf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.vstartf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.vstartf.Location = new System.Drawing.Point(311, 41);
            this.vstartf.MaxValue = 60;
            this.vstartf.MinValue = 0;
            this.vstartf.Name = "vstartf";
            this.vstartf.ShowUpDown = true;
            this.vstartf.Size = new System.Drawing.Size(47, 21);
            this.vstartf.TabIndex = 37;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(365, 45);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(18, 16);
            this.labelX32.TabIndex = 135;
            this.labelX32.Text = "分";
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(286, 43);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(16, 18);
            this.labelX33.TabIndex = 136;
            this.labelX33.Text = "时";
            // 
            // vend
            // 
            this.vend.BackgroundStyle.Class = "";
            this.vend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vend.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.vend.ButtonDropDown.Visible = true;
            this.vend.IsPopupCalendarOpen = false;
            this.vend.Location = new System.Drawing.Point(106, 75);
            this.vend.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.vend.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.vend.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vend.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.vend.MonthCalendar.ClearButtonVisible = true;
            this.vend.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.vend.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.vend.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.vend.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vend.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.vend.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.vend.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vend.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.vend.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.vend.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.vend.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.vend.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.vend.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.vend.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vend.MonthCalendar.TodayButtonVisible = true;
            this.vend.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.vend.Name = "vend";
            this.vend.Size = new System.Drawing.Size(112, 21);
            this.vend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.vend.TabIndex = 38;
            // 
            // vendd
            // 
            this.vendd.BackgroundStyle.Class = "";
            this.vendd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vendd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.vendd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.vendd.Location = new System.Drawing.Point(234, 75);
            this.vendd.MaxValue = 23;
            this.vendd.MinValue = 0;
            this.vendd.Name = "vendd";
            this.vendd.ShowUpDown = true;
            this.vendd.Size = new System.Drawing.Size(47, 21);
            this.vendd.TabIndex = 39;
            // 
            // vendf
            // 
            this.vendf.BackgroundStyle.Class = "";
            this.vendf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vendf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.vendf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.vendf.Location = new System.Drawing.Point(311, 75);
            this.vendf.MaxValue = 60;
            this.vendf.MinValue = 0;
            this.vendf.Name = "vendf";
            this.vendf.ShowUpDown = true;
            this.vendf.Size = new System.Drawing.Size(47, 21);
            this.vendf.TabIndex = 40;
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(286, 77);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(16, 19);
            this.labelX34.TabIndex = 141;
            this.labelX34.Text = "时";
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(365, 78);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(16, 18);
            this.labelX35.TabIndex = 140;
            this.labelX35.Text = "分";
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(37, 45);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(55, 14);
            this.labelX36.TabIndex = 129;
            this.labelX36.Text = "开始阶段";
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(37, 79);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(54, 17);
            this.labelX37.TabIndex = 130;
            this.labelX37.Text = "结束阶段";
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(170, 203);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(80, 28);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 42;
            this.buttonX6.Text = "保存并返回";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(26, 10);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(372, 23);
            this.labelX38.TabIndex = 128;
            this.labelX38.Text = "方舱日志";
            this.labelX38.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 签订合同
            // 
            this.签订合同.AttachedControl = this.tabControlPanel4;
            this.签订合同.Name = "签订合同";
            this.签订合同.Text = "方舱日志";
            this.签订合同.Visible = false;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanel3.Controls.Add(this.rbeizhu);
            this.tabControlPanel3.Controls.Add(this.rstartd);
            this.tabControlPanel3.Controls.Add(this.labelX11);
            this.tabControlPanel3.Controls.Add(this.labelX16);
            this.tabControlPanel3.Controls.Add(this.rstart);
            this.tabControlPanel3.Controls.Add(this.rstartf);
            this.tabControlPanel3.Controls.Add(this.labelX25);
            this.tabControlPanel3.Controls.Add(this.labelX26);
            this.tabControlPanel3.Controls.Add(this.labelX27);
            this.tabControlPanel3.Controls.Add(this.rend);
            this.tabControlPanel3.Controls.Add(this.rendd);
            this.tabControlPanel3.Controls.Add(this.buttonX9);
            this.tabControlPanel3.Controls.Add(this.rendf);
            this.tabControlPanel3.Controls.Add(this.labelX28);
            this.tabControlPanel3.Controls.Add(this.labelX29);
            this.tabControlPanel3.Controls.Add(this.labelX30);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(416, 241);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // rbeizhu
            // 
            this.rbeizhu.Location = new System.Drawing.Point(83, 113);
            this.rbeizhu.Name = "rbeizhu";
            this.rbeizhu.Size = new System.Drawing.Size(307, 82);
            this.rbeizhu.TabIndex = 33;
            this.rbeizhu.Text = "";
            // 
            // rstartd
            // 
            this.rstartd.BackgroundStyle.Class = "";
            this.rstartd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rstartd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.rstartd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.rstartd.Location = new System.Drawing.Point(227, 43);
            this.rstartd.MaxValue = 23;
            this.rstartd.MinValue = 0;
            this.rstartd.Name = "rstartd";
            this.rstartd.ShowUpDown = true;
            this.rstartd.Size = new System.Drawing.Size(47, 21);
            this.rstartd.TabIndex = 28;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(26, 137);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(51, 16);
            this.labelX11.TabIndex = 126;
            this.labelX11.Text = "议题记录";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(34, 47);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(54, 17);
            this.labelX16.TabIndex = 113;
            this.labelX16.Text = "会议时间";
            // 
            // rstart
            // 
            this.rstart.BackgroundStyle.Class = "";
            this.rstart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rstart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.rstart.ButtonDropDown.Visible = true;
            this.rstart.IsPopupCalendarOpen = false;
            this.rstart.Location = new System.Drawing.Point(100, 43);
            this.rstart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.rstart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.rstart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rstart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.rstart.MonthCalendar.ClearButtonVisible = true;
            this.rstart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.rstart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.rstart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.rstart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rstart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.rstart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.rstart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rstart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.rstart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.rstart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.rstart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.rstart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.rstart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rstart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rstart.MonthCalendar.TodayButtonVisible = true;
            this.rstart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.rstart.Name = "rstart";
            this.rstart.Size = new System.Drawing.Size(112, 21);
            this.rstart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rstart.TabIndex = 27;
            // 
            // rstartf
            // 
            this.rstartf.BackgroundStyle.Class = "";
            this.rstartf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rstartf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.rstartf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.rstartf.Location = new System.Drawing.Point(305, 43);
            this.rstartf.MaxValue = 60;
            this.rstartf.MinValue = 0;
            this.rstartf.Name = "rstartf";
            this.rstartf.ShowUpDown = true;
            this.rstartf.Size = new System.Drawing.Size(47, 21);
            this.rstartf.TabIndex = 29;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(356, 47);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(18, 16);
            this.labelX25.TabIndex = 117;
            this.labelX25.Text = "分";
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(280, 45);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(16, 18);
            this.labelX26.TabIndex = 118;
            this.labelX26.Text = "时";
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(35, 79);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(55, 20);
            this.labelX27.TabIndex = 119;
            this.labelX27.Text = "会议结束";
            // 
            // rend
            // 
            this.rend.BackgroundStyle.Class = "";
            this.rend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rend.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.rend.ButtonDropDown.Visible = true;
            this.rend.IsPopupCalendarOpen = false;
            this.rend.Location = new System.Drawing.Point(100, 77);
            this.rend.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.rend.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.rend.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rend.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.rend.MonthCalendar.ClearButtonVisible = true;
            this.rend.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.rend.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.rend.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.rend.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rend.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.rend.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.rend.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rend.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.rend.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.rend.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.rend.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.rend.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.rend.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rend.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rend.MonthCalendar.TodayButtonVisible = true;
            this.rend.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.rend.Name = "rend";
            this.rend.Size = new System.Drawing.Size(112, 21);
            this.rend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rend.TabIndex = 30;
            // 
            // rendd
            // 
            this.rendd.BackgroundStyle.Class = "";
            this.rendd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rendd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.rendd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.rendd.Location = new System.Drawing.Point(227, 77);
            this.rendd.MaxValue = 23;
            this.rendd.MinValue = 0;
            this.rendd.Name = "rendd";
            this.rendd.ShowUpDown = true;
            this.rendd.Size = new System.Drawing.Size(47, 21);
            this.rendd.TabIndex = 31;
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX9.Location = new System.Drawing.Point(170, 203);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(80, 28);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 34;
            this.buttonX9.Text = "保存并返回";
            this.buttonX9.Click += new System.EventHandler(this.buttonX9_Click);
            // 
            // rendf
            // 
            this.rendf.BackgroundStyle.Class = "";
            this.rendf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rendf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.rendf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.rendf.Location = new System.Drawing.Point(305, 77);
            this.rendf.MaxValue = 60;
            this.rendf.MinValue = 0;
            this.rendf.Name = "rendf";
            this.rendf.ShowUpDown = true;
            this.rendf.Size = new System.Drawing.Size(47, 21);
            this.rendf.TabIndex = 32;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(280, 79);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(16, 19);
            this.labelX28.TabIndex = 124;
            this.labelX28.Text = "时";
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(356, 80);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(16, 18);
            this.labelX29.TabIndex = 123;
            this.labelX29.Text = "分";
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(22, 10);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(372, 23);
            this.labelX30.TabIndex = 112;
            this.labelX30.Text = "签订合同";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "签订合同";
            this.tabItem3.Visible = false;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.tbeizhu);
            this.tabControlPanel2.Controls.Add(this.buttonX4);
            this.tabControlPanel2.Controls.Add(this.tstartd);
            this.tabControlPanel2.Controls.Add(this.labelX17);
            this.tabControlPanel2.Controls.Add(this.labelX18);
            this.tabControlPanel2.Controls.Add(this.tstart);
            this.tabControlPanel2.Controls.Add(this.tstartf);
            this.tabControlPanel2.Controls.Add(this.labelX19);
            this.tabControlPanel2.Controls.Add(this.labelX20);
            this.tabControlPanel2.Controls.Add(this.labelX21);
            this.tabControlPanel2.Controls.Add(this.tend);
            this.tabControlPanel2.Controls.Add(this.tendd);
            this.tabControlPanel2.Controls.Add(this.buttonX5);
            this.tabControlPanel2.Controls.Add(this.tendf);
            this.tabControlPanel2.Controls.Add(this.labelX23);
            this.tabControlPanel2.Controls.Add(this.labelX24);
            this.tabControlPanel2.Controls.Add(this.labelX22);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(416, 241);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControlPanel2.Visible = false;
            // 
            // tbeizhu
            // 
            this.tbeizhu.Location = new System.Drawing.Point(86, 111);
            this.tbeizhu.Name = "tbeizhu";
            this.tbeizhu.Size = new System.Drawing.Size(307, 82);
            this.tbeizhu.TabIndex = 25;
            this.tbeizhu.Text = "";
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(269, 204);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 28);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 27;
            this.buttonX4.Text = "转到会议列表";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // tstartd
            // 
            this.tstartd.BackgroundStyle.Class = "";
            this.tstartd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tstartd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.tstartd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tstartd.Location = new System.Drawing.Point(231, 41);
            this.tstartd.MaxValue = 23;
            this.tstartd.MinValue = 0;
            this.tstartd.Name = "tstartd";
            this.tstartd.ShowUpDown = true;
            this.tstartd.Size = new System.Drawing.Size(47, 21);
            this.tstartd.TabIndex = 20;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(37, 135);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(45, 16);
            this.labelX17.TabIndex = 126;
            this.labelX17.Text = "变更记录";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(37, 45);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(54, 17);
            this.labelX18.TabIndex = 113;
            this.labelX18.Text = "变更时间";
            // 
            // tstart
            // 
            this.tstart.BackgroundStyle.Class = "";
            this.tstart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tstart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.tstart.ButtonDropDown.Visible = true;
            this.tstart.IsPopupCalendarOpen = false;
            this.tstart.Location = new System.Drawing.Point(103, 41);
            this.tstart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.tstart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.tstart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tstart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.tstart.MonthCalendar.ClearButtonVisible = true;
            this.tstart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.tstart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.tstart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.tstart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tstart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.tstart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.tstart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tstart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.tstart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.tstart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.tstart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tstart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.tstart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tstart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tstart.MonthCalendar.TodayButtonVisible = true;
            this.tstart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.tstart.Name = "tstart";
            this.tstart.Size = new System.Drawing.Size(112, 21);
            this.tstart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tstart.TabIndex = 19;
            // 
            // tstartf
            // 
            this.tstartf.BackgroundStyle.Class = "";
            this.tstartf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tstartf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.tstartf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tstartf.Location = new System.Drawing.Point(308, 41);
            this.tstartf.MaxValue = 60;
            this.tstartf.MinValue = 0;
            this.tstartf.Name = "tstartf";
            this.tstartf.ShowUpDown = true;
            this.tstartf.Size = new System.Drawing.Size(47, 21);
            this.tstartf.TabIndex = 21;
            this.tstartf.ValueChanged += new System.EventHandler(this.integerInput10_ValueChanged);
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(359, 45);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(18, 16);
            this.labelX19.TabIndex = 117;
            this.labelX19.Text = "分";
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(283, 43);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(16, 18);
            this.labelX20.TabIndex = 118;
            this.labelX20.Text = "时";
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(37, 77);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(55, 20);
            this.labelX21.TabIndex = 119;
            this.labelX21.Text = "变更结束";
            // 
            // tend
            // 
            this.tend.BackgroundStyle.Class = "";
            this.tend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tend.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.tend.ButtonDropDown.Visible = true;
            this.tend.IsPopupCalendarOpen = false;
            this.tend.Location = new System.Drawing.Point(103, 75);
            this.tend.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.tend.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.tend.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tend.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.tend.MonthCalendar.ClearButtonVisible = true;
            this.tend.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.tend.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.tend.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.tend.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tend.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.tend.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.tend.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tend.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.tend.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.tend.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.tend.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tend.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.tend.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tend.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tend.MonthCalendar.TodayButtonVisible = true;
            this.tend.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.tend.Name = "tend";
            this.tend.Size = new System.Drawing.Size(112, 21);
            this.tend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tend.TabIndex = 22;
            // 
            // tendd
            // 
            this.tendd.BackgroundStyle.Class = "";
            this.tendd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tendd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.tendd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tendd.Location = new System.Drawing.Point(231, 75);
            this.tendd.MaxValue = 23;
            this.tendd.MinValue = 0;
            this.tendd.Name = "tendd";
            this.tendd.ShowUpDown = true;
            this.tendd.Size = new System.Drawing.Size(47, 21);
            this.tendd.TabIndex = 23;
            this.tendd.ValueChanged += new System.EventHandler(this.integerInput11_ValueChanged);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(70, 204);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(80, 28);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 26;
            this.buttonX5.Text = "保存并返回";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // tendf
            // 
            this.tendf.BackgroundStyle.Class = "";
            this.tendf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tendf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.tendf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tendf.Location = new System.Drawing.Point(308, 75);
            this.tendf.MaxValue = 60;
            this.tendf.MinValue = 0;
            this.tendf.Name = "tendf";
            this.tendf.ShowUpDown = true;
            this.tendf.Size = new System.Drawing.Size(47, 21);
            this.tendf.TabIndex = 24;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(283, 77);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(16, 19);
            this.labelX23.TabIndex = 124;
            this.labelX23.Text = "时";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(359, 78);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(16, 18);
            this.labelX24.TabIndex = 123;
            this.labelX24.Text = "分";
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(23, 9);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(372, 23);
            this.labelX22.TabIndex = 112;
            this.labelX22.Text = "会议日志";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "会议日志";
            this.tabItem2.Visible = false;
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.sbeizhu);
            this.tabControlPanel5.Controls.Add(this.sstartd);
            this.tabControlPanel5.Controls.Add(this.labelX2);
            this.tabControlPanel5.Controls.Add(this.sstart);
            this.tabControlPanel5.Controls.Add(this.sstartf);
            this.tabControlPanel5.Controls.Add(this.labelX12);
            this.tabControlPanel5.Controls.Add(this.labelX15);
            this.tabControlPanel5.Controls.Add(this.send);
            this.tabControlPanel5.Controls.Add(this.sendd);
            this.tabControlPanel5.Controls.Add(this.sendf);
            this.tabControlPanel5.Controls.Add(this.labelX49);
            this.tabControlPanel5.Controls.Add(this.labelX50);
            this.tabControlPanel5.Controls.Add(this.labelX6);
            this.tabControlPanel5.Controls.Add(this.labelX13);
            this.tabControlPanel5.Controls.Add(this.labelX14);
            this.tabControlPanel5.Controls.Add(this.buttonX2);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(416, 241);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem4;
            this.tabControlPanel5.Click += new System.EventHandler(this.tabControlPanel5_Click);
            // 
            // sbeizhu
            // 
            this.sbeizhu.Location = new System.Drawing.Point(86, 113);
            this.sbeizhu.Name = "sbeizhu";
            this.sbeizhu.Size = new System.Drawing.Size(307, 82);
            this.sbeizhu.TabIndex = 17;
            this.sbeizhu.Text = "";
            // 
            // sstartd
            // 
            this.sstartd.BackgroundStyle.Class = "";
            this.sstartd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sstartd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.sstartd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sstartd.Location = new System.Drawing.Point(230, 42);
            this.sstartd.MaxValue = 23;
            this.sstartd.MinValue = 0;
            this.sstartd.Name = "sstartd";
            this.sstartd.ShowUpDown = true;
            this.sstartd.Size = new System.Drawing.Size(47, 21);
            this.sstartd.TabIndex = 12;
            this.sstartd.ValueChanged += new System.EventHandler(this.integerInput5_ValueChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(33, 136);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(43, 16);
            this.labelX2.TabIndex = 110;
            this.labelX2.Text = "施工记录";
            // 
            // sstart
            // 
            this.sstart.BackgroundStyle.Class = "";
            this.sstart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sstart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.sstart.ButtonDropDown.Visible = true;
            this.sstart.IsPopupCalendarOpen = false;
            this.sstart.Location = new System.Drawing.Point(102, 42);
            this.sstart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.sstart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.sstart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sstart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.sstart.MonthCalendar.ClearButtonVisible = true;
            this.sstart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.sstart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.sstart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.sstart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sstart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.sstart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.sstart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sstart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.sstart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.sstart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.sstart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.sstart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.sstart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.sstart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sstart.MonthCalendar.TodayButtonVisible = true;
            this.sstart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.sstart.Name = "sstart";
            this.sstart.Size = new System.Drawing.Size(112, 21);
            this.sstart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sstart.TabIndex = 11;
            // 
            // sstartf
            // 
            this.sstartf.BackgroundStyle.Class = "";
            this.sstartf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sstartf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.sstartf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sstartf.Location = new System.Drawing.Point(307, 42);
            this.sstartf.MaxValue = 60;
            this.sstartf.MinValue = 0;
            this.sstartf.Name = "sstartf";
            this.sstartf.ShowUpDown = true;
            this.sstartf.Size = new System.Drawing.Size(47, 21);
            this.sstartf.TabIndex = 13;
            this.sstartf.ValueChanged += new System.EventHandler(this.sstartf_ValueChanged);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(362, 46);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(18, 16);
            this.labelX12.TabIndex = 101;
            this.labelX12.Text = "分";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(282, 44);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(16, 18);
            this.labelX15.TabIndex = 102;
            this.labelX15.Text = "时";
            // 
            // send
            // 
            this.send.BackgroundStyle.Class = "";
            this.send.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.send.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.send.ButtonDropDown.Visible = true;
            this.send.IsPopupCalendarOpen = false;
            this.send.Location = new System.Drawing.Point(102, 76);
            this.send.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.send.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.send.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.send.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.send.MonthCalendar.ClearButtonVisible = true;
            this.send.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.send.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.send.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.send.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.send.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.send.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.send.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.send.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.send.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.send.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.send.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.send.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.send.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.send.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.send.MonthCalendar.TodayButtonVisible = true;
            this.send.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.send.Name = "send";
            this.send.Size = new System.Drawing.Size(112, 21);
            this.send.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.send.TabIndex = 14;
            // 
            // sendd
            // 
            this.sendd.BackgroundStyle.Class = "";
            this.sendd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sendd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.sendd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sendd.Location = new System.Drawing.Point(230, 76);
            this.sendd.MaxValue = 23;
            this.sendd.MinValue = 0;
            this.sendd.Name = "sendd";
            this.sendd.ShowUpDown = true;
            this.sendd.Size = new System.Drawing.Size(47, 21);
            this.sendd.TabIndex = 15;
            this.sendd.ValueChanged += new System.EventHandler(this.integerInput7_ValueChanged);
            // 
            // sendf
            // 
            this.sendf.BackgroundStyle.Class = "";
            this.sendf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sendf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.sendf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sendf.Location = new System.Drawing.Point(307, 76);
            this.sendf.MaxValue = 60;
            this.sendf.MinValue = 0;
            this.sendf.Name = "sendf";
            this.sendf.ShowUpDown = true;
            this.sendf.Size = new System.Drawing.Size(47, 21);
            this.sendf.TabIndex = 16;
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Location = new System.Drawing.Point(282, 78);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(16, 19);
            this.labelX49.TabIndex = 108;
            this.labelX49.Text = "时";
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(362, 79);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(16, 18);
            this.labelX50.TabIndex = 107;
            this.labelX50.Text = "分";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(33, 46);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(55, 14);
            this.labelX6.TabIndex = 83;
            this.labelX6.Text = "开始地点";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(32, 80);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(54, 17);
            this.labelX13.TabIndex = 89;
            this.labelX13.Text = "结束地点";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(23, 9);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(372, 23);
            this.labelX14.TabIndex = 96;
            this.labelX14.Text = "探槽日志";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(170, 203);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 18;
            this.buttonX2.Text = "保存并返回";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel5;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "探槽日志";
            this.tabItem4.Visible = false;
            // 
            // AddRiSheji
            // 
            this.ClientSize = new System.Drawing.Size(416, 266);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AddRiSheji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "隐蔽记录";
            this.Load += new System.EventHandler(this.AddRiSheji_Load);
            this.tabControl1.EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.fstartd.EndInit();
            this.fstart.EndInit();
            this.fstartf.EndInit();
            this.fend.EndInit();
            this.fendd.EndInit();
            this.fendf.EndInit();
            this.tabControlPanel6.ResumeLayout(false);
            this.xstartd.EndInit();
            this.xstart.EndInit();
            this.xstartf.EndInit();
            this.xend.EndInit();
            this.xendd.EndInit();
            this.xendf.EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            this.vstartd.EndInit();
            this.vstart.EndInit();
            this.vstartf.EndInit();
            this.vend.EndInit();
            this.vendd.EndInit();
            this.vendf.EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.rstartd.EndInit();
            this.rstart.EndInit();
            this.rstartf.EndInit();
            this.rend.EndInit();
            this.rendd.EndInit();
            this.rendf.EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tstartd.EndInit();
            this.tstart.EndInit();
            this.tstartf.EndInit();
            this.tend.EndInit();
            this.tendd.EndInit();
            this.tendf.EndInit();
            this.tabControlPanel5.ResumeLayout(false);
            this.sstartd.EndInit();
            this.sstart.EndInit();
            this.sstartf.EndInit();
            this.send.EndInit();
            this.sendd.EndInit();
            this.sendf.EndInit();
            this.ResumeLayout(false);

        }
    }
}
