/*
 * Lists the current company's Vendor records in a read-only grid, filters them several ways and
 * opens dialogs to add, view, edit, delete or print one. Loading runs in two stages: Load checks
 * permissions and starts backgroundWorker1, whose DoWork fills dt and dt3 from the database and
 * whose completion copies dt into dt2 and calls buttonX14_Click. That handler picks a filter by
 * the checked radio button, rebuilds dt2 from the cached tables or a new query, and calls datab,
 * which binds dt2, rebuilds the columns and calls install to colour rows, fill group totals and
 * set the count label. iRows, set by grid clicks and reset on each rebind, tells the context-menu
 * actions which row to use; each change that succeeds reloads through the worker.
 */
namespace dranoVia {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Drawing.Drawing2D;
    using System.Collections.Generic;
    using GalnoRa;

    /// <summary>
    /// Every handler runs on the UI thread except backgroundWorker1_DoWork, which only reads the
    /// database into dt and dt3.
    /// </summary>
    public class ShowWlKH : GalnoRa.WinForm {
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Type picker for the 按类型 filter; its two design-time items are replaced by a bound table
        /// in ShowWl_Load, and its Text is matched against wlType.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx leibie;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// starttime and endtime give the date range used only by the 按创建时 and 按最后 modes of
        /// buttonX14_Click.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput endtime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput starttime;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private System.Windows.Forms.RadioButton radioButton6;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem 打印收款凭证ToolStripMenuItem;

        /// <summary>
        /// The grid is read-only with full-row selection and carries contextMenuStrip1, and every
        /// click, radio and worker event used below is wired here; radioButton6 starts checked, so
        /// the first load shows the 全部 view.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle style1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager manager1 = new System.ComponentModel.ComponentResourceManager(typeof(dranoVia.ShowWlKH));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印收款凭证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.leibie = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.endtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.starttime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.starttime)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            style1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style1.BackColor = System.Drawing.SystemColors.Window;
            style1.Font = new System.Drawing.Font("ËÎÌå", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            style1.ForeColor = System.Drawing.SystemColors.ControlText;
            style1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            style1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = style1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 30);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1191, 399);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.审核ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.打印收款凭证ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 114);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
            this.审核ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.审核ToolStripMenuItem.Text = "修改";
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 打印收款凭证ToolStripMenuItem
            // 
            this.打印收款凭证ToolStripMenuItem.Name = "打印收款凭证ToolStripMenuItem";
            this.打印收款凭证ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打印收款凭证ToolStripMenuItem.Text = "打印出库凭证";
            this.打印收款凭证ToolStripMenuItem.Click += new System.EventHandler(this.打印收款凭证ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(754, 1);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(117, 21);
            this.textBoxX1.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1016, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "共有往来单位0家符合";
            // 
            // leibie
            // 
            this.leibie.DisplayMember = "Text";
            this.leibie.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.leibie.FormattingEnabled = true;
            this.leibie.ItemHeight = 15;
            this.leibie.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.leibie.Location = new System.Drawing.Point(560, 1);
            this.leibie.Name = "leibie";
            this.leibie.Size = new System.Drawing.Size(62, 21);
            this.leibie.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.leibie.TabIndex = 21;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "客户";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "供应商";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Location = new System.Drawing.Point(629, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(119, 16);
            this.radioButton3.TabIndex = 20;
            this.radioButton3.Text = "按名称联系方式查询";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Location = new System.Drawing.Point(4, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 18;
            this.radioButton1.Text = "所有";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Location = new System.Drawing.Point(502, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 19;
            this.radioButton2.Text = "按类型";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // endtime
            // 
            // 
            // 
            // 
            this.endtime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.endtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.F4;
            this.endtime.ButtonDropDown.Visible = true;
            this.endtime.IsPopupCalendarOpen = false;
            this.endtime.Location = new System.Drawing.Point(392, 1);
            // 
            // 
            // 
            // 
            // 
            // 
            this.endtime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.endtime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.endtime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.endtime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            // 
            // 
            // 
            this.endtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.endtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.TodayButtonVisible = true;
            this.endtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.endtime.Name = "endtime";
            this.endtime.Size = new System.Drawing.Size(105, 21);
            this.endtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.endtime.TabIndex = 24;
            // 
            // starttime
            // 
            // 
            // 
            // 
            this.starttime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.starttime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.F4;
            this.starttime.ButtonDropDown.Visible = true;
            this.starttime.IsPopupCalendarOpen = false;
            this.starttime.Location = new System.Drawing.Point(249, 1);
            // 
            // 
            // 
            // 
            // 
            // 
            this.starttime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.starttime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.starttime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.starttime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            // 
            // 
            // 
            this.starttime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.starttime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.TodayButtonVisible = true;
            this.starttime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.starttime.Name = "starttime";
            this.starttime.Size = new System.Drawing.Size(105, 21);
            this.starttime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.starttime.TabIndex = 25;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(358, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(29, 14);
            this.labelX1.TabIndex = 26;
            this.labelX1.Text = "至";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(111, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(71, 16);
            this.radioButton4.TabIndex = 27;
            this.radioButton4.Text = "按创建时";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(186, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(59, 16);
            this.radioButton5.TabIndex = 28;
            this.radioButton5.Text = "按最后";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX14.Location = new System.Drawing.Point(877, 1);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(60, 21);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX14.TabIndex = 29;
            this.buttonX14.Text = "查询";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new System.Drawing.Point(57, 3);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(47, 16);
            this.radioButton6.TabIndex = 30;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "全部";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(6, 5);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(60, 22);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 32;
            this.buttonX1.Text = "往来类型";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Controls.Add(this.radioButton6);
            this.panel2.Controls.Add(this.leibie);
            this.panel2.Controls.Add(this.buttonX14);
            this.panel2.Controls.Add(this.textBoxX1);
            this.panel2.Controls.Add(this.radioButton5);
            this.panel2.Controls.Add(this.radioButton4);
            this.panel2.Controls.Add(this.labelX1);
            this.panel2.Controls.Add(this.starttime);
            this.panel2.Controls.Add(this.endtime);
            this.panel2.Location = new System.Drawing.Point(70, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(940, 23);
            this.panel2.TabIndex = 42;
            // 
            // ShowWlKH
            // 
            this.ClientSize = new System.Drawing.Size(1191, 429);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(manager1.GetObject("$this.Icon")));
            this.Name = "ShowWlKH";
            this.Text = "往来单位";
            this.Load += new System.EventHandler(this.ShowWl_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowWl_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.endtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.starttime)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }//成员

        /// <summary>
        /// Releases the components container, which owns contextMenuStrip1, only when called with
        /// disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Index of the last clicked grid row, or -1 when none; the menu actions read Rows[iRows],
        /// so -1 makes them throw inside their try blocks and do nothing, except the print action,
        /// which then passes an empty Pid.
        /// </summary>
        private int iRows=-1;
        /// <summary>
        /// Only builds the controls; data loading starts in ShowWl_Load.
        /// </summary>
        public ShowWlKH() {
            InitializeComponent();
           }
        private void ShowWl_Load(object sender, EventArgs e) {
            // Level is searched as plain text: without 供应商模块 the print item is hidden, and without
            // A2 the 所有 and date-range filters and their date pickers are disabled.
            if (GalnoRa.UserInfo.Level.IndexOf("供应商模块") == -1) { 
                this.打印收款凭证ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf("A2") == -1) { 
                this.radioButton1.Enabled = false;
                this.radioButton4.Enabled = false;
                this.radioButton5.Enabled = false;
                this.starttime.Enabled = false;
                this.endtime.Enabled = false;
            }
            // Rebinding leibie to the 往来类型 rows of PublicFldlb replaces its design-time items, so
            // the type filter compares wlType with a PublicName value.
            this.leibie.DataSource = GalnoRa.smDb.Query("select * from PublicFldlb where UserType=1 and bigName='往来类型'").Tables[0];
            this.leibie.DisplayMember = "PublicName";
            this.leibie.ValueMember="PublicName";
            // Starts the first load; the grid stays empty until RunWorkerCompleted runs.
            // RunWorkerAsync throws InvalidOperationException while the worker is still busy,
            // which holds for every reload below.
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Binds dt2, replaces whatever columns exist with the fixed list below, resets iRows
        /// because the old index may point at a different record after rebinding, then calls
        /// install for colouring and totals.
        /// </summary>
        private void datab()
        { 
            //添加表格样式
            System.Windows.Forms.DataGridViewTextBoxColumn dt9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt1.Name = "Pid";
            dt1.DataPropertyName = "Pid";
            dt1.Visible = false;
            // Count holds the 序号 values; install also reads it to find 余额 and 合计 summary rows.
            dt9.Name = "Count";
            dt9.DataPropertyName = "Count";
            dt9.HeaderText = "序号";
            dt9.Width = 145;
            System.Windows.Forms.DataGridViewTextBoxColumn dt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt2.DataPropertyName = "Name";
            dt2.Name = "Name";
            dt2.HeaderText = "单位全称";
            dt2.Width = 240;
            System.Windows.Forms.DataGridViewTextBoxColumn dt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt3.DataPropertyName = "CountMinus";
            dt3.Name = "CountMinus";
            dt3.HeaderText = "期初";
            dt3.Width = 90;
            System.Windows.Forms.DataGridViewTextBoxColumn dt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt4.DataPropertyName = "CountPlus";
            dt4.Name = "CountPlus";
            dt4.HeaderText = "期末";
            dt4.Width = 90;
            System.Windows.Forms.DataGridViewTextBoxColumn dt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt5.DataPropertyName = "Tell";
            dt5.Name = "Tell";
            dt5.HeaderText = "联系电话";
            dt5.Width = 80;
            System.Windows.Forms.DataGridViewTextBoxColumn dt6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt6.DataPropertyName = "Contacts";
            dt6.HeaderText = "联系人";
            dt6.Name = "Contacts";
            dt6.Width = 80;
            dt6.Visible = false;
            System.Windows.Forms.DataGridViewTextBoxColumn dt7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt7.DataPropertyName = "Fax";
            dt7.Name = "Fax";
            dt7.HeaderText = "传真";
            dt7.Width = 69;
            System.Windows.Forms.DataGridViewTextBoxColumn dt8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt8.DataPropertyName = "Adress";
            dt8.Name = "Adress";
            dt8.HeaderText = "地址"; 
            // Address takes the width beyond 1024 pixels: with the grid at its design width of
            // 1191 it is 170 + 1191 - 1024 - 10 = 327.
            dt8.Width = 170 +  this.dataGridViewX1.Width - 1024-10;
            System.Windows.Forms.DataGridViewTextBoxColumn dt10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                  
            dt10.DataPropertyName = "wlType";
            dt10.Name = "wlType";
            dt10.HeaderText = "往来类型";
            dt10.Width = 60;
            System.Windows.Forms.DataGridViewTextBoxColumn dt11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt11.DataPropertyName = "ZipCode";
            dt11.Name = "ZipCode";
            dt11.HeaderText = "邮编"; 
            dt11.Width = 69;
            System.Windows.Forms.DataGridViewTextBoxColumn dt12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt12.Name = "InputerId";
            dt12.DataPropertyName = "InputerId";
            dt12.Visible = false;
            System.Windows.Forms.DataGridViewTextBoxColumn dt13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dt13.Name = "AuditorId";
            dt13.DataPropertyName = "AuditorId";
            dt13.Visible = false;
            dt3.DefaultCellStyle.Alignment =  System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dt4.DefaultCellStyle.Alignment =  System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            //添加表格源
            this.dataGridViewX1.DataSource = this.dt2;
            iRows = -1;
            this.dataGridViewX1.Columns.Clear();
            // Display order differs from creation order: Address sits after ZipCode, and Pid,
            // Contacts, InputerId and AuditorId are hidden.
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewTextBoxColumn[] {
          dt1,dt9,dt2,dt3,dt4,dt5,dt6,dt7,dt10,dt11,dt8,dt12,dt13});
            install();
        }
        /// <summary>
        /// Makes one pass to colour each row and count ordinary rows into label1, then, only in
        /// name-search mode, a second bottom-up pass to fill group totals.
        /// </summary>
        private void install()
        {
            // Counts rows whose Count cell is neither 余额 nor 合计; a null Count value throws, is
            // caught and leaves str empty, so that row counts as ordinary.
            int happynumber = 0;
            for(int i=0;i<this.dataGridViewX1.Rows.Count;i++)
            {
                string str = "";
                try
                {
                    str = this.dataGridViewX1.Rows[i].Cells["Count"].Value.ToString();
                }
                catch { }
                // Summary rows get fixed colours, 合计 sky blue and 余额 pale yellow; ordinary rows
                // alternate by absolute grid index, summary rows included, so indexes 0, 2, 4 are
                // light blue and odd ones white.
                if (str == "余额" || str == "合计")
                {
                    if (str == "合计")
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                    }
                    else
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                    }
                }
                else
                {
                    if (i % 2 == 0)
                    {
                        happynumber += 1;
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    else
                    {
                        happynumber += 1;
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
            //h合计
            if (radioButton3.Checked)//如果click名称查询
            {
                double he = 0.00;
                double he1 = 0.00;
                double qc = 0.00;
                double qc1 = 0.00;
                for (int i = this.dataGridViewX1.Rows.Count - 1; i >= 0; i--)//倒叙进行整条统计
                {
                    string str = "";
                    try
                    {
                        str = this.dataGridViewX1.Rows[i].Cells["Count"].Value.ToString();
                    }
                    catch { }
                    if (str == "合计")
                    {
                        he1 += he;
                        qc1 += qc;
                        this.dataGridViewX1.Rows[i].Cells["CountMinus"].Value = he;
                        this.dataGridViewX1.Rows[i].Cells["CountPlus"].Value = qc;
                        he = 0.00;
                        qc = 0.00;
                    }
                    else if (str == "余额")
                    {
                        this.dataGridViewX1.Rows[i].Cells["CountMinus"].Value = he1;
                        this.dataGridViewX1.Rows[i].Cells["CountPlus"].Value = qc1;
                        he1 = 0.00;
                        qc1 = 0.00;
                    }
                    else {
                        // Values that fail conversion, such as DBNull, are skipped; a null value
                        // converts to 0.
                        try
                        {
                            he += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["CountMinus"].Value);
                        }
                        catch { }
                        try
                        {
                            qc += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["CountPlus"].Value);
                        }
                        catch { }
                    }
                }
            }
            // Overwrites the designer text, so the count always matches the grid just bound.
            this.label1.Text = "共有往来单位" + happynumber + "家";
        }
        /// <summary>
        /// Removes the 往来单位 entry from UserInfo.tab, the same text as this form's title, when the
        /// window closes.
        /// </summary>
        private void ShowWl_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove("往来单位");
        }

        /// <summary>
        /// Deletion is allowed when the row's CountPlus converts to 0 or less, or when no sales row
        /// with this wlPid has xTypepCount other than 1. Example: CountPlus 5 with two such sales
        /// rows is refused; CountPlus 0 is allowed even then.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // If CountPlus cannot be converted, i stays 1 and only the sales check decides.
                int i = 1;
                try
                {
                    i = Convert.ToInt32(this.dataGridViewX1.Rows[iRows].Cells["CountPlus"].Value);
                }
                catch { }
                bool istrue = false;
                int pid = Convert.ToInt32(this.dataGridViewX1.Rows[iRows].Cells["Pid"].Value.ToString().TrimEnd());
                object obj = GalnoRa.smDb.GetSingle("select count(*) from [sales] where wlPid=" + pid + " and xTypepCount<>1");
                if (obj == null || obj.ToString().Trim() == "0")
                {
                    istrue = true;
                }
                if (i <= 0 || istrue)
                {
                    // After confirmation the record is kept but its text fields are set to 已被删除,
                    // and in the same transaction an update blanking those fields is appended to
                    // sqlstring of the wastebasket row with the highest Pid.
                    if (System.Windows.Forms.DialogResult.Yes == DevComponents.DotNetBar.MessageBoxEx.Show("是否确定删除？", "确认删除", MessageBoxButtons.YesNo))
                    {
                        //改名字
                        int sd = GalnoRa.smDb.ExecuteSqlTran(new List<string>() { "update Vendor set name='已被删除',Adress='已被删除',ZipCode='已被删除',Tell='已被删除',Fax='已被删除',Contacts='已被删除',Email='已被删除',other='已被删除' where Pid=" + pid + "", "update wastebasket set sqlstring=sqlstring+'update Vendor set name='''',Adress='''',ZipCode='''',Tell='''',Fax='''',Contacts='''',Email='''',other='''' where Pid=" + pid + "' where Pid= (select top 1 Pid from wastebasket order by Pid desc) " });
                        // A result above 0 is treated as success and triggers a reload.
                        if (sd > 0)
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show("删除成功");
                            backgroundWorker1.RunWorkerAsync();

                        }
                        else
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show("删除失败");
                        }
                    }
                }
                else
                { 
                    DevComponents.DotNetBar.MessageBoxEx.Show("该往来单位单位已经发生往来，不能删除");
                }
          }
            catch { }
        }


        /// <summary>
        /// Opens the add dialog modally and reloads the list unless the dialog's isquxiao flag is
        /// set afterwards.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addWLKH aj = new addWLKH();
            aj.ShowDialog();
            if (aj.isquxiao)
            { }
            else { 
            backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Passes the selected Pid with true and never reloads; the 修改 item below passes false and
        /// reloads unless isquxiao is set.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                addWLKH aj = new addWLKH(this.dataGridViewX1.Rows[iRows].Cells["Pid"].Value.ToString(),true);
                aj.ShowDialog();
            }
            catch { }
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                addWLKH aj = new addWLKH(this.dataGridViewX1.Rows[iRows].Cells["Pid"].Value.ToString(), false);
                aj.ShowDialog();
                if (aj.isquxiao == false)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Performs the same steps as 审核ToolStripMenuItem_Click.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                addWLKH aj = new addWLKH(this.dataGridViewX1.Rows[iRows].Cells["Pid"].Value.ToString(), false);
                aj.ShowDialog();
                if (aj.isquxiao == false)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// CellMouseClick fires for any mouse button, so right-clicking a row to open the menu also
        /// records it; a header click stores -1.
        /// </summary>
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        { 
        }
        private DataTable dt;
        private DataTable dt2;
        private DataTable dt3;
        /// <summary>
        /// Touches no controls; dt and dt3 get separate tables from the same query, so filters
        /// rebuilt from dt leave dt3 intact for the 全部 view.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            dt = GalnoRa.smDb.Query("SELECT * from Vendor WHERE UserId=" + GalnoRa.UserInfo.CompanyId + ";").Tables[0];
            dt3 = GalnoRa.smDb.Query("SELECT * from Vendor WHERE UserId=" + GalnoRa.UserInfo.CompanyId + ";").Tables[0];
        }

        /// <summary>
        /// On the UI thread, dt2 becomes a fresh copy of dt (schema by Clone, rows by Merge) before
        /// buttonX14_Click reapplies the current filter; any exception, including dt still null
        /// after a failed first query, is swallowed and the grid keeps its contents.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
            this.dt2 = dt.Clone();
            dt2.Merge(dt);
                buttonX14_Click(sender,e);
            }
            catch { }
        }

        /// <summary>
        /// Opens the clicked row in addWLKH with true, like 查看, reading e.RowIndex rather than
        /// iRows.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            addWLKH aj = new addWLKH(this.dataGridViewX1.Rows[e.RowIndex].Cells["Pid"].Value.ToString(), true);
                aj.ShowDialog();
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// The 所有 view is not handled in buttonX14_Click; it is loaded here by copying dt into dt2.
        /// CheckedChanged also fires on uncheck, hence the test.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked==true) {
                this.dt2 = dt.Clone();
                dt2.Merge(dt);
                this.datab();
            }
          
        }

        /// <summary>
        /// Applies the filter of the first checked radio in the order 按创建时, 按最后, 按类型, name or
        /// contact, 全部; with 所有 checked nothing happens. The date modes query the database again,
        /// the others rebuild dt2 from dt or dt3.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            if (radioButton4.Checked==true)
            {
                try
                {
                    dt2.Clear();
                    // The DateTime values become text through their default ToString, so the
                    // literal follows the current culture's date format.
                    dt2 = GalnoRa.smDb.Query("SELECT * from Vendor WHERE UserId=" + GalnoRa.UserInfo.CompanyId + " AND DateTimer between '" + this.starttime.Value + "' and '" + this.endtime.Value + "';").Tables[0];
                    this.datab();
                }
                catch { }
            }
            else if(radioButton5.Checked==true)
            {
                //查询修改时间
                try
                {
                    dt2.Clear();
                    dt2 = GalnoRa.smDb.Query("SELECT * from Vendor WHERE UserId=" + GalnoRa.UserInfo.CompanyId + " AND UpdateDateTime between '" + this.starttime.Value + "' and '" + this.endtime.Value + "';").Tables[0];
                    this.datab();
                    this.datab();
                }
                catch { }
            }
            else if(radioButton2.Checked==true)
            {
              //按类型查询
                try
                {
                    // Filters the cached dt in memory and copies the matches into a clone of dt,
                    // so dt keeps all its rows.
                    DataRow[] dr = dt.Select("wlType='" + this.leibie.Text + "'");
                    dt2.Clear();
                    dt2 = dt.Clone();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dt2.Rows.Add(dr[i].ItemArray);
                    }
                    this.datab();
                }
                catch { }
            }
            else if (radioButton3.Checked==true)
            {
                //名称用like其他几个用=
                bool isInt = false;
                try
                {
                    Convert.ToDouble(textBoxX1.Text);
                    isInt = true;
                }
                catch { }
                // Doubling single quotes keeps the key inside the filter's string literal.
                string key = this.textBoxX1.Text.Replace("'", "''");
                string str = null;
                    if (isInt == false)
                    {
                        str = "Name like '%" + key + "%'";
                    }
                    else
                    {
                        str = "Adress like '%" + key + "%' or Tell ='" + key + "'";
                    }
                // Sorted by wlType descending, then Pid; this is the only mode in which install
                // fills totals.
                DataRow[] drs = dt.Select(str, "wlType desc,Pid"); //结果集
                dt2.Clear();
                dt2 = dt.Clone();
                for (int i = 0; i < drs.Length; i++)
                {
                    dt2.Rows.Add(drs[i].ItemArray);
                }
                this.datab();
            }
            else if (radioButton6.Checked == true)
            {
                // The 全部 view copies dt3 rather than dt.
                dt2 = dt3.Clone();
                    dt2.Merge(dt3);
                    this.datab();
            }
        }

        /// <summary>
        /// Reapplies the 全部 view as soon as radioButton6 becomes checked, without pressing 查询.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked == true)
            { 
                    this.buttonX14_Click(sender,e);
            }
        }


        /// <summary>
        /// Opens Showkhlxlx modally and does not reload the list.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            Showkhlxlx jj = new Showkhlxlx();//显示往来单位类型设置
            jj.ShowDialog();
        }

        /// <summary>
        /// Passes 供应商 and the selected row's trimmed Pid to smPrint; with no valid selection the
        /// Pid stays empty and the dialog still opens.
        /// </summary>
        private void 打印收款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = "";
            try
            {
                str = this.dataGridViewX1.Rows[iRows].Cells["Pid"].Value.ToString().TrimEnd();
            }
            catch { }
            smPrint spn = new smPrint("供应商", str);
            spn.ShowDialog();
        }

    }//类
}//命名空间
