/*
 * Shows a read-only grid of records fetched by a query in a background worker. A record is found
 * either by the start/end date range or by the text in textBoxX1, depending on which of three
 * radio buttons is checked. On load, some context-menu items are hidden by checking
 * UserInfo.Level, the range is set to the last twelve months, and the worker is started. When the
 * worker completes, datab2 rebuilds the grid columns over dt, and install stripes the rows and
 * shows a count in label1. The row last clicked is held in iRows, and the double-click and menu
 * handlers open AddTs or delete records from it, re-running the worker after adds, edits and
 * successful deletes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using Microsoft.Win32;
using GalnoRa;




namespace dranoVia
{
    public class showTs : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label updinge;
        public System.Windows.Forms.Label upstate;
        private System.Windows.Forms.ToolStripMenuItem 查看材料ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput endtime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput starttime;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.RadioButton radioButton3;
        private string main;
        /// <summary>
        /// Result table of the most recent query. It is written in backgroundWorker1_DoWork and
        /// bound to the grid in datab2 once the worker completes. A failed query leaves the
        /// previous table in place.
        /// </summary>
        private DataTable dt;
        private DataTable dt2;

        /// <summary>
        /// Disposing components also releases contextMenuStrip1, because that strip was created
        /// with the container. This happens before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only dataGridViewX1_CellMouseClick_1 is hooked to CellMouseClick, so it is the handler
        /// that keeps iRows current. The grid is read-only with full-row selection, and user-added
        /// rows are disallowed, so every row comes from dt.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showTs));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updinge = new System.Windows.Forms.Label();
            this.upstate = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.endtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.starttime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.starttime)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(GalnoRa.UserInfo.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 32);
            this.dataGridViewX1.Name = GalnoRa.UserInfo.mn("");
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(933, 380);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick_1);
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看材料ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = GalnoRa.UserInfo.mn("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 92);
            // 
            // 查看材料ToolStripMenuItem
            // 
            this.查看材料ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看材料ToolStripMenuItem.Name = GalnoRa.UserInfo.mn("");
            this.查看材料ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.查看材料ToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.查看材料ToolStripMenuItem.Text = GalnoRa.UserInfo.mn("斲忻");
            this.查看材料ToolStripMenuItem.Click += new System.EventHandler(this.查看材料ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = GalnoRa.UserInfo.mn("");
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.修改ToolStripMenuItem.Text = GalnoRa.UserInfo.mn("俬搸");
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Name = GalnoRa.UserInfo.mn("");
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.查看ToolStripMenuItem.Text = GalnoRa.UserInfo.mn("柧瘊");
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = GalnoRa.UserInfo.mn("");
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.删除ToolStripMenuItem.Text = GalnoRa.UserInfo.mn("刢靥");
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // updinge
            // 
            this.updinge.AutoSize = true;
            this.updinge.Location = new System.Drawing.Point(876, 391);
            this.updinge.Name = GalnoRa.UserInfo.mn("");
            this.updinge.Size = new System.Drawing.Size(0, 12);
            this.updinge.TabIndex = 2;
            // 
            // upstate
            // 
            this.upstate.AutoSize = true;
            this.upstate.Location = new System.Drawing.Point(868, 391);
            this.upstate.Name = GalnoRa.UserInfo.mn("");
            this.upstate.Size = new System.Drawing.Size(41, 12);
            this.upstate.TabIndex = 3;
            this.upstate.Text = GalnoRa.UserInfo.mn("");
            this.upstate.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(770, 10);
            this.label1.Name = GalnoRa.UserInfo.mn("");
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = GalnoRa.UserInfo.mn("彛半悓裌啵ԣآ䤫");
            // 
            // endtime
            // 
            this.endtime.BackgroundStyle.Class = GalnoRa.UserInfo.mn("");
            this.endtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.endtime.ButtonDropDown.Visible = true;
            this.endtime.IsPopupCalendarOpen = false;
            this.endtime.Location = new System.Drawing.Point(214, 5);
            this.endtime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.endtime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.endtime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.endtime.MonthCalendar.ClearButtonVisible = true;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.endtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.endtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.TodayButtonVisible = true;
            this.endtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.endtime.Name = GalnoRa.UserInfo.mn("");
            this.endtime.Size = new System.Drawing.Size(105, 21);
            this.endtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.endtime.TabIndex = 36;
            // 
            // starttime
            // 
            this.starttime.BackgroundStyle.Class = GalnoRa.UserInfo.mn("");
            this.starttime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.starttime.ButtonDropDown.Visible = true;
            this.starttime.IsPopupCalendarOpen = false;
            this.starttime.Location = new System.Drawing.Point(68, 5);
            this.starttime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.starttime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.starttime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.starttime.MonthCalendar.ClearButtonVisible = true;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.starttime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.starttime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.TodayButtonVisible = true;
            this.starttime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.starttime.Name = GalnoRa.UserInfo.mn("");
            this.starttime.Size = new System.Drawing.Size(105, 21);
            this.starttime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.starttime.TabIndex = 37;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(179, 9);
            this.labelX1.Name = GalnoRa.UserInfo.mn("");
            this.labelX1.Size = new System.Drawing.Size(29, 14);
            this.labelX1.TabIndex = 38;
            this.labelX1.Text = GalnoRa.UserInfo.mn("赵橣");
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(7, 7);
            this.radioButton2.Name = GalnoRa.UserInfo.mn("");
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 39;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = GalnoRa.UserInfo.mn("挊擴韵");
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(704, 5);
            this.buttonX1.Name = GalnoRa.UserInfo.mn("");
            this.buttonX1.Size = new System.Drawing.Size(60, 21);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 41;
            this.buttonX1.Text = GalnoRa.UserInfo.mn("柧諣");
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(326, 8);
            this.radioButton1.Name = GalnoRa.UserInfo.mn("");
            this.radioButton1.Size = new System.Drawing.Size(83, 16);
            this.radioButton1.TabIndex = 42;
            this.radioButton1.Text = GalnoRa.UserInfo.mn("挌峡砈圏緱");
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = GalnoRa.UserInfo.mn("");
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(490, 5);
            this.textBoxX1.Name = GalnoRa.UserInfo.mn("");
            this.textBoxX1.Size = new System.Drawing.Size(208, 21);
            this.textBoxX1.TabIndex = 43;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(415, 8);
            this.radioButton3.Name = GalnoRa.UserInfo.mn("");
            this.radioButton3.Size = new System.Drawing.Size(71, 16);
            this.radioButton3.TabIndex = 44;
            this.radioButton3.Text = GalnoRa.UserInfo.mn("挍掖觋䶻");
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // showTs
            // 
            this.ClientSize = new System.Drawing.Size(933, 412);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.endtime);
            this.Controls.Add(this.starttime);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.upstate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.updinge);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(GalnoRa.UserInfo.mn(""))));
            this.Name = GalnoRa.UserInfo.mn("");
            this.Text = GalnoRa.UserInfo.mn("抑諊䰯峂");
            this.Load += new System.EventHandler(this.showKuC_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.showKuC_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.endtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.starttime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public showTs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores m in main after the controls exist. The parameterless constructor leaves main
        /// null.
        /// </summary>
        public showTs(string m)
        {
            InitializeComponent();
            main = m;
        
        
        
        }

        private void showKuC_Load(object sender, EventArgs e)
        {
            // IndexOf returns -1 when UserInfo.Level lacks the string checked for an item, so each
            // of these three menu items stays visible only when its string is present.
            // 查看ToolStripMenuItem is never hidden here.
            if (GalnoRa.UserInfo.Level.IndexOf(GalnoRa.UserInfo.mn("") ) == -1)
            {
                this.查看材料ToolStripMenuItem.Visible = false ;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(GalnoRa.UserInfo.mn("") ) == -1)
            {
                this.修改ToolStripMenuItem.Visible = false;
            }

            if (GalnoRa.UserInfo.Level.IndexOf(GalnoRa.UserInfo.mn("")) == -1)
            {
                this.删除ToolStripMenuItem.Visible = false;
            }
            // The default range runs from the same day a year earlier up to the current moment, so
            // the first query covers twelve months.
            this.starttime.Value = System.DateTime.Now.AddMonths(-12);
            this.endtime.Value = System.DateTime.Now;
            // Starts the first query. The grid stays empty until RunWorkerCompleted calls datab2.
            this.backgroundWorker1.RunWorkerAsync();


        }

        /// <summary>
        /// Builds the grid's column set from scratch on every completed query. Each column is
        /// matched to a field of dt by DataPropertyName. Hidden columns, such as kť, still hold
        /// values that the edit, view and delete handlers read through iRows.
        /// </summary>
        private void datab2()
        {
            
            System.Windows.Forms.DataGridViewTextBoxColumn col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col1.Name = GalnoRa.UserInfo.mn("kť");
            col1.DataPropertyName = GalnoRa.UserInfo.mn("kť");
            col1.Visible = false;

            System.Windows.Forms.DataGridViewTextBoxColumn col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col2.Name = GalnoRa.UserInfo.mn("pŰɱͫ");
            col2.DataPropertyName = GalnoRa.UserInfo.mn("pŰɱͫ");
            col2.HeaderText = GalnoRa.UserInfo.mn("抑諊柴雵");
            col2.Width = 80;

            System.Windows.Forms.DataGridViewTextBoxColumn col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col3.Name = GalnoRa.UserInfo.mn("pŰɥ͢");
            col3.DataPropertyName = GalnoRa.UserInfo.mn("pŰɥ͢");
            col3.HeaderText = GalnoRa.UserInfo.mn("抑諊忧礊");
            col3.Width = 250;

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.Name = GalnoRa.UserInfo.mn("");
            col4.DataPropertyName = GalnoRa.UserInfo.mn("");
            col4.Visible = false;

            System.Windows.Forms.DataGridViewTextBoxColumn col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col5.Name = GalnoRa.UserInfo.mn("pŰɨͥ");
            col5.DataPropertyName = GalnoRa.UserInfo.mn("pŰɨͥ");
            col5.HeaderText = GalnoRa.UserInfo.mn("掦庇䲻");
            col5.Width = 70;

            System.Windows.Forms.DataGridViewTextBoxColumn col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col6.Name = GalnoRa.UserInfo.mn("pŰɦͳ");
            col6.DataPropertyName = GalnoRa.UserInfo.mn("pŰɦͳ");
            col6.HeaderText = GalnoRa.UserInfo.mn("抑諊璆䶻");
            col6.Width = 90;


            System.Windows.Forms.DataGridViewTextBoxColumn col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col7.Name = GalnoRa.UserInfo.mn("pŰɬͳ");
            col7.DataPropertyName = GalnoRa.UserInfo.mn("pŰɬͳ");
            col7.HeaderText = GalnoRa.UserInfo.mn("抑諊厇墸");
            // Fills whatever width is left over, for example 300 pixels when the form is 1240
            // wide. The width is computed only when datab2 runs, so a resize shows up on the next
            // query.
            col7.Width = this.Width - 940;



            System.Windows.Forms.DataGridViewTextBoxColumn col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col8.Name = GalnoRa.UserInfo.mn("pŰɥͲ");
            col8.DataPropertyName = GalnoRa.UserInfo.mn("pŰɥͲ");
            col8.HeaderText = GalnoRa.UserInfo.mn("彐嵟");
            col8.Width = 70;

            System.Windows.Forms.DataGridViewTextBoxColumn col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col9.Name = GalnoRa.UserInfo.mn("qŷɠͮѳ");
            col9.DataPropertyName = GalnoRa.UserInfo.mn("qŷɠͮѳ");
            col9.HeaderText = GalnoRa.UserInfo.mn("备甄䲻");
            col9.Width = 70;

            System.Windows.Forms.DataGridViewTextBoxColumn col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col10.Name = GalnoRa.UserInfo.mn("pŰɲͳ");
            col10.DataPropertyName = GalnoRa.UserInfo.mn("pŰɲͳ");
            col10.HeaderText = GalnoRa.UserInfo.mn("抑諊视袻");
            col10.Visible = false;

            System.Windows.Forms.DataGridViewTextBoxColumn col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col11.Name = GalnoRa.UserInfo.mn("");
            col11.DataPropertyName = GalnoRa.UserInfo.mn("");
            col11.HeaderText = GalnoRa.UserInfo.mn("昫唥跖䳯");
            col11.Width = 80;


            System.Windows.Forms.DataGridViewTextBoxColumn col12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col12.Name = GalnoRa.UserInfo.mn("bŻɱͫ");
            col12.DataPropertyName = GalnoRa.UserInfo.mn("bŻɱͫ");
            col12.HeaderText = GalnoRa.UserInfo.mn("弄壈柴雵");
            col12.Visible = false;

            System.Windows.Forms.DataGridViewTextBoxColumn col13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col13.Name = GalnoRa.UserInfo.mn("cżɰͨг");
            col13.DataPropertyName = GalnoRa.UserInfo.mn("cżɰͨг");
            col13.HeaderText = GalnoRa.UserInfo.mn("绗晜柴雵");
            col13.Visible = false;


            System.Windows.Forms.DataGridViewTextBoxColumn col14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col14.Name = GalnoRa.UserInfo.mn("sűɳ");
            col14.DataPropertyName = GalnoRa.UserInfo.mn("sűɳ");
            col14.HeaderText = GalnoRa.UserInfo.mn("诇勛䲻");
            col14.Width = 70;



            System.Windows.Forms.DataGridViewTextBoxColumn col15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col15.Name = GalnoRa.UserInfo.mn("nŤɯͲ");
            col15.DataPropertyName = GalnoRa.UserInfo.mn("nŤɯͲ");
            col15.HeaderText = GalnoRa.UserInfo.mn("绗暟懍賱");
            col15.Visible = false;

            System.Windows.Forms.DataGridViewTextBoxColumn col16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col16.Name = GalnoRa.UserInfo.mn("pŰɨͲ");
            col16.DataPropertyName = GalnoRa.UserInfo.mn("pŰɨͲ");
            col16.HeaderText = GalnoRa.UserInfo.mn("昫唥糑摞");
            col16.Visible = false;


            System.Windows.Forms.DataGridViewTextBoxColumn col17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col17.Name = GalnoRa.UserInfo.mn("");
            col17.DataPropertyName = GalnoRa.UserInfo.mn("");
            col17.HeaderText = GalnoRa.UserInfo.mn("抓諌糗摜懴郵");
            col17.Width = 110;



            System.Windows.Forms.DataGridViewTextBoxColumn col18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col18.Name = GalnoRa.UserInfo.mn("nŤɮͳ");
            col18.DataPropertyName = GalnoRa.UserInfo.mn("nŤɮͳ");
            col18.HeaderText = GalnoRa.UserInfo.mn("绑暝");
            col18.Visible = false;

          
            // AutoGenerateColumns is not turned off, so binding first makes the grid generate its
            // own columns. Clear then discards them, leaving only the columns built above.
            this.dataGridViewX1.DataSource = this.dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            col1, col2, col3, col4, col5, col6, col7, col8, col9, col10,col11,col12,col13,col14,col15,col17,col18});
                        
            // Runs after binding, because the rows whose styles it sets exist only once the grid
            // is bound to dt.
            install();

        }



        /// <summary>
        /// Shades each row by its index and shows the total in label1. For example, with 5 rows,
        /// rows 0, 2 and 4 get the light blue tint, rows 1 and 3 get white, and a ends at 5. With
        /// no rows the loop is skipped and the label shows 0.
        /// </summary>
        private void install()
        {
             int a = 0;
            for (int rd = 0; rd < dataGridViewX1.Rows.Count; rd++)
            {
                a++;


                if (rd % 2 == 0)
                {

                    // This local dt2 shadows the field of the same name. It refers to the row's
                    // own style object, so setting BackColor on it recolours the row.
                    DataGridViewCellStyle dt2 = dataGridViewX1.Rows[rd].DefaultCellStyle;
                    dt2.BackColor = Color.FromArgb(233, 244, 251);

                }
                else
                {
                    dataGridViewX1.Rows[rd].DefaultCellStyle.BackColor = Color.White;

                }
            }



            label1.Text = GalnoRa.UserInfo.mn("彔卋搻稾暖軋坰") + a + GalnoRa.UserInfo.mn("丫");

        }

        /// <summary>
        /// Index of the row the next menu action applies to. It is -1 until a cell is clicked, and
        /// a header click also sets -1. In those cases Rows[iRows] throws, and each handler's catch
        /// makes the action do nothing.
        /// </summary>
        private int iRows = -1 ;
        //保留索引位置
        public List<string> upDateSql = new List<string>();
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Opens AddTs for the clicked row, passing two trimmed cell values, with the kť value
        /// second. Unlike 修改ToolStripMenuItem_Click, it does not reload the grid after the dialog
        /// closes.
        /// </summary>
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //编辑单据
            try
            {
                // TrimEnd removes trailing padding from the cell text before it reaches AddTs. A
                // null cell value makes ToString throw, which the catch absorbs.
                AddTs add = new AddTs(dataGridViewX1.Rows[iRows].Cells[GalnoRa.UserInfo.mn("")].Value.ToString().TrimEnd(), dataGridViewX1.Rows[iRows].Cells[GalnoRa.UserInfo.mn("kť")].Value.ToString().TrimEnd());
                add.ShowDialog();

            }
            catch
            { 
            }
           

           

            
        }

        /// <summary>
        /// Fires for any mouse button, so a right-click updates iRows before the context menu
        /// opens. The menu items then act on the row under the cursor.
        /// </summary>
        private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Removes an entry from UserInfo.tab on close. The key passed is built from the same
        /// argument that sets this form's Text.
        /// </summary>
        private void showKuC_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove(GalnoRa.UserInfo.mn("抑諊䰯峂"));
        }

        /// <summary>
        /// Opens an empty AddTs. ShowDialog blocks until the dialog closes, so the reload starts
        /// only afterwards and picks up what was added.
        /// </summary>
        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddTs add = new AddTs();
            add.ShowDialog();
            this.backgroundWorker1.RunWorkerAsync();

        }

        /// <summary>
        /// Chooses the query by radio button. radioButton2 uses the two dates formatted as strings,
        /// while radioButton1 and radioButton3 embed textBoxX1's text. If none is checked, dt is
        /// left unchanged.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception from a query is swallowed. The worker still completes, so datab2
            // rebuilds the grid from whatever dt already held.
            try
            {
               
                if (this.radioButton2.Checked == true)
                {
                    dt = GalnoRa.smDb.Query(GalnoRa.UserInfo.mn("") + starttime.Value.ToString(GalnoRa.UserInfo.mn("")) + GalnoRa.UserInfo.mn("") + endtime.Value.ToString(GalnoRa.UserInfo.mn("")) + GalnoRa.UserInfo.mn("%Ĩ")).Tables[0];
                }
                else if (this.radioButton1.Checked == true)
                {
                    // Doubling single quotes keeps a typed quote inside the quoted text in the
                    // statement: for example, a'b becomes a''b.
                    dt = GalnoRa.smDb.Query(GalnoRa.UserInfo.mn("") + this.textBoxX1.Text.Replace("'", "''") + GalnoRa.UserInfo.mn("'Ħ")).Tables[0];
                
                }
                else if (this.radioButton3.Checked == true)
                {
                    dt = GalnoRa.smDb.Query(GalnoRa.UserInfo.mn("") + this.textBoxX1.Text.Replace("'", "''") + GalnoRa.UserInfo.mn("'Ħ")).Tables[0];

                }

               
            }
            catch
            { 
            }

        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, which lets datab2 rebind and
        /// restyle the grid directly.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab2();

        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Same dialog and arguments as the double-click handler, but it reloads the grid after the
        /// dialog closes so edits appear.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddTs add = new AddTs(dataGridViewX1.Rows[iRows].Cells[GalnoRa.UserInfo.mn("")].Value.ToString().TrimEnd(), dataGridViewX1.Rows[iRows].Cells[GalnoRa.UserInfo.mn("kť")].Value.ToString().TrimEnd());
                add.ShowDialog();
                this.backgroundWorker1.RunWorkerAsync();
            }
            catch
            {
            }
        
        }

        /// <summary>
        /// Opens the same dialog for the selected row and does not reload, since nothing is
        /// expected to change.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        
            try
            {
                AddTs add = new AddTs(dataGridViewX1.Rows[iRows].Cells[GalnoRa.UserInfo.mn("")].Value.ToString().TrimEnd(), dataGridViewX1.Rows[iRows].Cells[GalnoRa.UserInfo.mn("kť")].Value.ToString().TrimEnd());
                add.ShowDialog();
            
            }
            catch
            {
            }
        
        
        }

        /// <summary>
        /// Asks for Yes/No confirmation, then runs a statement built around the kť value of row
        /// iRows. Choosing No, or any thrown exception, leaves the grid untouched.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(GalnoRa.UserInfo.mn("硧媒倧镢迠枑跊匕\uF71E"), GalnoRa.UserInfo.mn("插砻"), System.Windows.Forms.MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    // The kť cell text is placed between two fixed strings to form the statement.
                    // The returned count decides what happens next.
                    int row = GalnoRa.smDb.ExecuteSql(GalnoRa.UserInfo.mn("") + this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.UserInfo.mn("kť")].Value.ToString() + GalnoRa.UserInfo.mn("&"));

                    // A positive result reloads the grid. Zero or less shows a message box
                    // instead.
                    if (row > 0)
                    {
                        this.backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(GalnoRa.UserInfo.mn("判靧嬳踤"));
                    
                    }
                }

            }
            catch
            {
                
             
 
            }
        
        
        }

        /// <summary>
        /// Re-runs the query using the current radio choice, dates and text. This is the only way
        /// to apply changed criteria.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void 发送给供应商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           

        }






    }
}
