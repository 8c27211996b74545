/*
 * Shows after-sales project records in a read-only grid, loaded from the database through
 * GalnoRa.smDb on a BackgroundWorker. Each reload starts with RunWorkerAsync: DoWork picks one of
 * four queries by the checked radio button and stores the table in dt. RunWorkerCompleted then
 * calls datab, which binds dt, rebuilds the columns, stripes the rows and updates the count label.
 * The context menu handlers share the last clicked row index in iRows; they open addshouhou
 * dialogs or delete a record, and most of them reload afterwards. Load sets the date range, hides
 * menu items by user level and runs the first query.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;
using System.Drawing.Text;

namespace dranoVia
{
    public partial class shouhou : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 修改售后服务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput endtime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput starttime;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.ToolStripMenuItem 删除售后计划ToolStripMenuItem;

        /// <summary>
        /// projid is passed to the addshouhou dialogs and chooses the branch in the edit handler.
        /// With the parameterless constructor, both fields keep their empty-string initial values.
        /// </summary>
        string projid="", type="";

        public shouhou()
        {
            InitializeComponent();
        }
        public shouhou(string projid2, string type2)
        {
            projid = projid2;
            type = type2;
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
       

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(shouhou));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改售后服务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除售后计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.endtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.starttime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 27);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(914, 245);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改售后服务ToolStripMenuItem,
            this.chToolStripMenuItem,
            this.删除售后计划ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 70);
            // 
            // 修改售后服务ToolStripMenuItem
            // 
            this.修改售后服务ToolStripMenuItem.Name = "修改售后服务ToolStripMenuItem";
            this.修改售后服务ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改售后服务ToolStripMenuItem.Text = "修改售后服务";
            this.修改售后服务ToolStripMenuItem.Click += new System.EventHandler(this.修改售后服务ToolStripMenuItem_Click);
            // 
            // chToolStripMenuItem
            // 
            this.chToolStripMenuItem.Name = "chToolStripMenuItem";
            this.chToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.chToolStripMenuItem.Text = "查看售后服务";
            this.chToolStripMenuItem.Click += new System.EventHandler(this.chToolStripMenuItem_Click);
            // 
            // 删除售后计划ToolStripMenuItem
            // 
            this.删除售后计划ToolStripMenuItem.Name = "删除售后计划ToolStripMenuItem";
            this.删除售后计划ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除售后计划ToolStripMenuItem.Text = "删除售后计划";
            this.删除售后计划ToolStripMenuItem.Click += new System.EventHandler(this.删除售后计划ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(415, 6);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(95, 16);
            this.radioButton3.TabIndex = 57;
            this.radioButton3.Text = "按用户姓名：";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(589, 3);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(144, 21);
            this.textBoxX1.TabIndex = 56;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(326, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(83, 16);
            this.radioButton1.TabIndex = 55;
            this.radioButton1.Text = "按项目名称";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // endtime
            // 
            // 
            // 
            // 
            this.endtime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.endtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.endtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.endtime.ButtonDropDown.Visible = true;
            this.endtime.CustomFormat = "yyyy年MM月dd日";
            this.endtime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.endtime.IsPopupCalendarOpen = false;
            this.endtime.Location = new System.Drawing.Point(214, 3);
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
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.endtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.endtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.TodayButtonVisible = true;
            this.endtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.endtime.Name = "endtime";
            this.endtime.Size = new System.Drawing.Size(105, 21);
            this.endtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.endtime.TabIndex = 50;
            this.endtime.Value = new System.DateTime(2012, 7, 1, 0, 0, 0, 0);
            // 
            // starttime
            // 
            // 
            // 
            // 
            this.starttime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.starttime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.starttime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.starttime.ButtonDropDown.Visible = true;
            this.starttime.CustomFormat = "yyyy年MM月dd日";
            this.starttime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.starttime.IsPopupCalendarOpen = false;
            this.starttime.Location = new System.Drawing.Point(68, 3);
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
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.starttime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.starttime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.TodayButtonVisible = true;
            this.starttime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.starttime.Name = "starttime";
            this.starttime.Size = new System.Drawing.Size(105, 21);
            this.starttime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.starttime.TabIndex = 51;
            this.starttime.Value = new System.DateTime(2012, 7, 1, 0, 0, 0, 0);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(738, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(60, 21);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 54;
            this.buttonX1.Text = "搜索";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(179, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(29, 14);
            this.labelX1.TabIndex = 52;
            this.labelX1.Text = "至：";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(7, 5);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 53;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "按时间";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(802, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "总共有售后工程单：";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(515, 6);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(71, 16);
            this.radioButton4.TabIndex = 58;
            this.radioButton4.Text = "按派单人";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // shouhou
            // 
            this.ClientSize = new System.Drawing.Size(914, 273);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.endtime);
            this.Controls.Add(this.starttime);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "shouhou";
            this.Text = "售后统计情况";
            this.Load += new System.EventHandler(this.zjbiao2_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.shouhou_FormClosing);
            this.Resize += new System.EventHandler(this.ashouhou_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.endtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.starttime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// DoWork fills this on the worker thread and datab reads it on the UI thread. It stays
        /// null until the first query finishes, so a Resize before then binds a null source.
        /// </summary>
        System.Data.DataTable dt;

        /// <summary>
        /// Binds dt and replaces the grid's columns with seven fixed ones, five visible and two
        /// hidden. It reapplies the row colours and refreshes the count. It runs after every query
        /// and on every resize.
        /// </summary>
        private void datab()
        {
            // Visible project-name column. A hidden column below also uses the name "id" and the
            // same data field.
            DataGridViewTextBoxColumn clmn = new DataGridViewTextBoxColumn();
            clmn.Name = "id";
            clmn.DataPropertyName = "id";
            clmn.HeaderText = "工程名称";
            clmn.Width = 250;

            DataGridViewTextBoxColumn clmnIndex = new DataGridViewTextBoxColumn();
            clmnIndex.Name = "fffa";
            clmnIndex.DataPropertyName = "fffa";
            clmnIndex.HeaderText = "单位";
            clmnIndex.Width = 100;

            DataGridViewTextBoxColumn clmnGZMC = new DataGridViewTextBoxColumn();
            clmnGZMC.Name = "dmName";
            clmnGZMC.DataPropertyName = "dmName";
            clmnGZMC.HeaderText = "用户";
            // Follows the form width: a form 930 pixels wide gives a 330-pixel user column.
            clmnGZMC.Width = this.Width - 600;

            DataGridViewTextBoxColumn clmnGD = new DataGridViewTextBoxColumn();
            clmnGD.Name = "time";
            clmnGD.DataPropertyName = "time";
            clmnGD.Width = 100;
            clmnGD.HeaderText = "填表时间";

            DataGridViewTextBoxColumn clmnGZL = new DataGridViewTextBoxColumn();
            clmnGZL.Name = "visitingCode";
            clmnGZL.DataPropertyName = "visitingCode";
            clmnGZL.Width = 100;
            clmnGZL.HeaderText = "工程编号";
            DataGridViewTextBoxColumn clmnID = new DataGridViewTextBoxColumn();
            clmnID.Name = "id";
            clmnID.DataPropertyName = "id";
            clmnID.Visible = false;

            DataGridViewTextBoxColumn clmnID2 = new DataGridViewTextBoxColumn();
            clmnID2.Name = "ceprojectId";
            clmnID2.DataPropertyName = "ceprojectId";
            clmnID2.Visible = false;

            // Setting DataSource first lets the grid generate its default columns, which Clear
            // then drops. The rows stay bound, and the added columns pick their values by
            // DataPropertyName.
            dataGridViewX1.DataSource = dt;
          
            dataGridViewX1.Columns.Clear();
           
            // The array order is the display order, so the unit column shows before the project
            // name even though it is created second.
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {clmnIndex, clmn, clmnGZMC, clmnGD, clmnGZL
                                     , clmnID, clmnID2
                                  });

            // Row styles are set again on each call. Even indexes get the light blue and odd ones
            // white, so rows 0 and 2 are blue and row 1 is white.
            for (int i = 0; i < dataGridViewX1.Rows.Count; ++i)
            {
                if (i % 2 == 1)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }

            // AllowUserToAddRows is false, so Rows.Count includes no blank new-row line and equals
            // the number of result rows.
            label1.Text = "总共有售后工程单：" + dataGridViewX1.Rows.Count + "个";
        }
        /// <summary>
        /// Runs on a thread-pool thread and reads the radio buttons, text box and dates as they are
        /// at that moment. Every branch keeps only rows with il_isvalid 1 and ord 2 or 3.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                // The dates are inserted as text from DateTime.ToString under the current culture.
                // BETWEEN includes both ends of the range.
                dt = GalnoRa.smDb.Query("select vw_CermainProjectDistributionView.procode as fffa2,vw_CermainProjectDistributionView.procodeminepit as fffa,Ng_Local_Area.Link_Project_Name as id,Ng_Local_Area.Link_Project_Code as visitingCode,Clt_Madeout_Filling.Link_Project_Id as ceprojectId,vw_CermainProjectDistributionView.dmuserName,vw_CermainProjectDistributionView.dmName as dmName,vw_CermainProjectDistributionView.time as time,vw_CermainProjectDistributionView.proReceveId from vw_CermainProjectDistributionView join Ng_Local_Area on vw_CermainProjectDistributionView.proReceveId=Ng_Local_Area.Link_Project_Name left join Clt_Madeout_Filling on vw_CermainProjectDistributionView.proReceveId=Clt_Madeout_Filling.Link_Project_Name WHERE vw_CermainProjectDistributionView.datetime BETWEEN '" + starttime.Value + "' and '" + endtime.Value + "' and vw_CermainProjectDistributionView.il_isvalid=1  and  (vw_CermainProjectDistributionView.ord=2 or vw_CermainProjectDistributionView.ord=3) ").Tables[0];
            }
            else if (radioButton1.Checked == true)
            {
                // Matches the typed text anywhere in procode and joins on the project code rather
                // than proReceveId. Single quotes are doubled so the text stays inside the SQL
                // literal.
                dt = GalnoRa.smDb.Query("select vw_CermainProjectDistributionView.procode as fffa2,vw_CermainProjectDistributionView.procodeminepit as fffa,Ng_Local_Area.Link_Project_Name as id,Ng_Local_Area.Link_Project_Code as visitingCode,Clt_Madeout_Filling.Link_Project_Id as ceprojectId,vw_CermainProjectDistributionView.dmuserName,vw_CermainProjectDistributionView.dmName as dmName,vw_CermainProjectDistributionView.time as time,vw_CermainProjectDistributionView.proReceveId from vw_CermainProjectDistributionView join Ng_Local_Area on vw_CermainProjectDistributionView.procode=Ng_Local_Area.Link_Project_Code left join Clt_Madeout_Filling on vw_CermainProjectDistributionView.procode=Clt_Madeout_Filling.Link_Project_Code where vw_CermainProjectDistributionView.procode like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' and vw_CermainProjectDistributionView.il_isvalid=1 and  (vw_CermainProjectDistributionView.ord=2 or vw_CermainProjectDistributionView.ord=3)  ").Tables[0];
            }
            else if (radioButton3.Checked == true)
            {
                // Groups rows per user and procodeminepit. It returns dName and in_time instead of
                // dmName and time, so the grid columns bound to those two names get no values for
                // this search.
                string strsql = ( @"select vw_CermainProjectDistributionView.procode as fffa2,vw_CermainProjectDistributionView.procodeminepit as fffa,Ng_Local_Area.Link_Project_Name as id,Ng_Local_Area.Link_Project_Code as visitingCode,Clt_Madeout_Filling.Link_Project_Id as ceprojectId, [ParentTable].[dmuserName], dName = (select distinct d.depttname from Ns_Orgnization c,Ns_Dept d,DMUser_Dept s where c.deptid = d.deptid and s.userid = [ParentTable].[userId]), in_time = (select top 1 [receiveTime] from [vw_CermainProjectDistributionView] where [userId]  =[ParentTable].[userId] And [procodeminepit] = [ParentTable].[procodeminepit] order by [receiveTime] desc) from [vw_CermainProjectDistributionView] as [ParentTable] join Ng_Local_Area on ParentTable.proReceveId=Ng_Local_Area.Link_Project_Name left join Clt_Madeout_Filling on ParentTable.proReceveId=Clt_Madeout_Filling.Link_Project_Name where  [dmuserName] Like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' and [il_isvalid] = '1' AND [userId] NOT IN ('0') and " +
                    @"  (ParentTable.ord=2 or ParentTable.ord=3) group by [dmName], [userId], [dmuserName], [procodeminepit]");
                dt = GalnoRa.smDb.Query(strsql).Tables[0];
            }
            else
            {
                // Reached when radioButton4 is checked or when none is. It uses the same procode
                // text filter as radioButton1, but joins on proReceveId like the time query.
                dt = GalnoRa.smDb.Query("select vw_CermainProjectDistributionView.procode as fffa2,vw_CermainProjectDistributionView.procodeminepit as fffa,Ng_Local_Area.Link_Project_Name as id,Ng_Local_Area.Link_Project_Code as visitingCode,Clt_Madeout_Filling.Link_Project_Id as ceprojectId,vw_CermainProjectDistributionView.dmuserName,vw_CermainProjectDistributionView.dmName as dmName,vw_CermainProjectDistributionView.time as time,vw_CermainProjectDistributionView.proReceveId from vw_CermainProjectDistributionView join Ng_Local_Area on vw_CermainProjectDistributionView.proReceveId=Ng_Local_Area.Link_Project_Name left join Clt_Madeout_Filling on vw_CermainProjectDistributionView.proReceveId=Clt_Madeout_Filling.Link_Project_Name  where 1=1  and vw_CermainProjectDistributionView.procode like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' and vw_CermainProjectDistributionView.il_isvalid=1 and  (vw_CermainProjectDistributionView.ord=2 or vw_CermainProjectDistributionView.ord=3)  ").Tables[0];
            }
        }
        /// <summary>
        /// Raised on the UI thread when the worker was started from it, so datab can touch the
        /// controls.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.datab();
        }

        private void zjbiao2_Load(object sender, System.EventArgs e)
        {

            // The default range runs from one month before opening to five days after it.
            starttime.Value = System.DateTime.Now.AddMonths(-1);
            endtime.Value = System.DateTime.Now.AddDays(5);
            // Level is searched for a substring, and each menu item is hidden when its substring
            // is absent.
            if (GalnoRa.UserInfo.Level.IndexOf("角色管理") == -1) { 修改售后服务ToolStripMenuItem.Visible = false; }

            if (GalnoRa.UserInfo.Level.IndexOf("角色删") == -1) { 删除售后计划ToolStripMenuItem.Visible = false; }
            backgroundWorker1.RunWorkerAsync();


        }

        /// <summary>
        /// Opens addshouhou with projid and false, then reloads after the dialog closes.
        /// </summary>
        private void 查看对账单ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new addshouhou(projid, false).ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Holds -1 until a cell is clicked, and a header click also stores -1. The edit, view and
        /// delete menu handlers all read it.
        /// </summary>
        int iRows = -1;
        private void dataGridViewX1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void 修改售后服务ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The null case runs only when the second constructor received a null projid2.
            // Otherwise the default branch passes projid instead of the row's ceprojectId.
            switch (projid)
            {
                case null:
                    {
                        // Any exception, for example from a -1 row index or an empty cell, is
                        // caught and ignored, and then no reload happens.
                        try
                        {
                            // Passes the row's hidden ceprojectId and its "id" value, then reloads
                            // once the dialog closes.
                            new addshouhou(dataGridViewX1.Rows[iRows].Cells["ceprojectId"].Value.ToString(), dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString()).ShowDialog();
                            backgroundWorker1.RunWorkerAsync();
                        }
                        catch
                        {

                        }
                        break;
                    }
                default:
                    {
                        try
                        {
                            new addshouhou(projid, dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString()).ShowDialog();
                        backgroundWorker1.RunWorkerAsync();
                        }
                        catch
                        {

                        }
                    
                        break;
                    }
            }
        }

        private void ashouhou_Resize(object sender, System.EventArgs e)
        {
            // Rebuilding on each resize keeps the user column tied to the current form width.
            datab();
        }

        private void shouhou_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the entry keyed by the same text as this window's title.
            GalnoRa.UserInfo.tab.Remove("售后统计情况");
        }

        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            // RunWorkerAsync requires the worker to be idle. The new query uses the filter
            // controls as they are when DoWork starts.
            backgroundWorker1.RunWorkerAsync();
        }

        private void chToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the dialog with cha2 set to true before ShowDialog. The grid is not
                // reloaded afterwards.
                new addshouhou(projid, dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString()) { cha2 = true }.ShowDialog();
            }
            catch { }
        }

        private void 删除售后计划ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only a Yes answer deletes. The row's "id" value is quoted with single quotes
                // doubled, and the grid is reloaded after the delete.
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show("确定要删除这条记录吗?", "提示信息", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    GalnoRa.smDb.ExecuteSql("delete from Clt_Maintenance_Execute where id='" + dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString().Replace("'", "''") + "'");
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {

            }
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking the header opens nothing.
            if (e.RowIndex < 0) return;
            new addshouhou(projid, dataGridViewX1.Rows[e.RowIndex].Cells["id"].Value.ToString()) { cha2 = true }.ShowDialog();
        }

    
    }
}
