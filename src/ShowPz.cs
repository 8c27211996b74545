/*
 * Shows rows of the smpz table in a read-only grid, joined with smpdwd and smmmembers for the
 * document number and staff names, and filtered by the startt/endt date range and the kind picked
 * in comboBoxEx1. Every reload goes through backgroundWorker1: DoWork runs the query into the
 * shared dt, and RunWorkerCompleted either shows the error or calls datab. datab binds dt,
 * rebuilds the columns and calls ins to number and shade the rows. Load, the query button, the
 * return from each AddPz dialog and a successful delete start that worker, and all of them except
 * Load first check that it is idle. Row actions use iRows, the row recorded on the last mouse
 * press in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Xml.Linq;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
namespace dranoVia
{
    public class ShowPz : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem 打印记帐凭证ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput endt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Result of the last query, written by backgroundWorker1_DoWork and read by datab after
        /// completion; when a query throws it is not reassigned and keeps the previous table.
        /// </summary>
        private DataTable dt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid is read-only with full-row selection and carries
        /// contextMenuStrip1; the menu items, query button, grid mouse events, worker and form Load
        /// and FormClosing events are all hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowPz));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印记帐凭证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.startt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.endt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endt)).BeginInit();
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
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 30);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(811, 423);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.打印记帐凭证ToolStripMenuItem});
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
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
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
            // 打印记帐凭证ToolStripMenuItem
            // 
            this.打印记帐凭证ToolStripMenuItem.Name = "打印记帐凭证ToolStripMenuItem";
            this.打印记帐凭证ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打印记帐凭证ToolStripMenuItem.Text = "打印记帐凭证";
            this.打印记帐凭证ToolStripMenuItem.Click += new System.EventHandler(this.打印记帐凭证ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.comboBoxEx1.Location = new System.Drawing.Point(336, 4);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(56, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 1;
            this.comboBoxEx1.Text = "全部";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "全部";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "收";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "付";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "转";
            // 
            // startt
            // 
            this.startt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.startt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.startt.ButtonDropDown.Visible = true;
            this.startt.IsPopupCalendarOpen = false;
            this.startt.Location = new System.Drawing.Point(45, 4);
            this.startt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.startt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startt.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.startt.MonthCalendar.ClearButtonVisible = true;
            this.startt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.startt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.startt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.startt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.startt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.startt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.startt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startt.MonthCalendar.DisplayMonth = new System.DateTime(2016, 4, 1, 0, 0, 0, 0);
            this.startt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.startt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.startt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.startt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.startt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.startt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startt.MonthCalendar.TodayButtonVisible = true;
            this.startt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.startt.Name = "startt";
            this.startt.Size = new System.Drawing.Size(110, 21);
            this.startt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.startt.TabIndex = 2;
            // 
            // endt
            // 
            this.endt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.endt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.endt.ButtonDropDown.Visible = true;
            this.endt.IsPopupCalendarOpen = false;
            this.endt.Location = new System.Drawing.Point(177, 4);
            this.endt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.endt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endt.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.endt.MonthCalendar.ClearButtonVisible = true;
            this.endt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.endt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.endt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.endt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.endt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.endt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.endt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endt.MonthCalendar.DisplayMonth = new System.DateTime(2016, 4, 1, 0, 0, 0, 0);
            this.endt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.endt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.endt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.endt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.endt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.endt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endt.MonthCalendar.TodayButtonVisible = true;
            this.endt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.endt.Name = "endt";
            this.endt.Size = new System.Drawing.Size(110, 21);
            this.endt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.endt.TabIndex = 3;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(161, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(10, 14);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "-";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(398, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 22);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "查 询";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(-2, 7);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(44, 17);
            this.labelX41.TabIndex = 163;
            this.labelX41.Text = "日期";
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(290, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 17);
            this.labelX2.TabIndex = 164;
            this.labelX2.Text = "类型";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ShowPz
            // 
            this.ClientSize = new System.Drawing.Size(811, 453);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX41);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.endt);
            this.Controls.Add(this.startt);
            this.Controls.Add(this.comboBoxEx1);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShowPz";
            this.Text = "账套凭证";
            this.Load += new System.EventHandler(this.ShowBu_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowBu_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.startt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endt)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Row index of the last mouse press in the grid; it is -1 before any press and after a
        /// press on the column header, so row actions then throw inside their try blocks.
        /// </summary>
        int iRows = -1;
        public ShowPz()
        {
            InitializeComponent();
        }

        private void ShowBu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The key removed matches the form caption set in InitializeComponent.
            GalnoRa.UserInfo.tab.Remove("账套凭证");
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the reload below runs only after AddPz closes; the IsBusy
            // guard keeps RunWorkerAsync from throwing while a query is still running.
            AddPz AD = new AddPz();
            AD.ShowDialog();
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        private void datab()
        {
            // Each column binds by DataPropertyName to a SQL alias from DoWork, and its Name is
            // what ins and the menu handlers index cells by; HeaderText relabels several, so the
            // 单据号 column is headed 摘  要 and the 摘要 column 说  明.
            DataGridViewTextBoxColumn kmdm = new DataGridViewTextBoxColumn();
            kmdm.Name = "凭证号";
            kmdm.DataPropertyName = "凭证号";
            kmdm.Visible = false;
            DataGridViewTextBoxColumn Lsh = new DataGridViewTextBoxColumn();
            Lsh.Name = "单据号";
            Lsh.DataPropertyName = "单据号";
            Lsh.HeaderText = "摘  要";
            Lsh.Width =60;
            Lsh.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn Lckc = new DataGridViewTextBoxColumn();
            Lckc.Name = "凭证日期";
            Lckc.DataPropertyName = "凭证日期";
            Lckc.HeaderText = "业务日期";
            Lckc.Width = 80;
            DataGridViewTextBoxColumn Lmys = new DataGridViewTextBoxColumn();
            Lmys.Name = "摘要";
            Lmys.DataPropertyName = "摘要";
            Lmys.HeaderText = "说  明";
            // Width is the form's width: at 811 this column gets 251, and the seven other visible
            // columns take 520, so the row spans the form less 40.
            Lmys.Width = Width - 560;

            DataGridViewTextBoxColumn lx = new DataGridViewTextBoxColumn();
            lx.Name = "业务类型";
            lx.DataPropertyName = "业务类型";
            lx.HeaderText = "凭证性质";      
            lx.Width = 60;
            DataGridViewTextBoxColumn kmsl = new DataGridViewTextBoxColumn();
            kmsl.Name = "帐套日期";
            kmsl.DataPropertyName = "帐套日期";
            kmsl.HeaderText = "帐套日期";
            kmsl.Width = 80;       
            DataGridViewTextBoxColumn kmje = new DataGridViewTextBoxColumn();
            kmje.Name = "制单人";
            kmje.DataPropertyName = "制单人";
            kmje.HeaderText = "录入人";
            kmje.Width = 80;
            DataGridViewTextBoxColumn Lbmje = new DataGridViewTextBoxColumn();
            Lbmje.Name = "复核人";
            Lbmje.DataPropertyName = "复核人";
            Lbmje.HeaderText = "复核人";
            Lbmje.Width = 80;
            DataGridViewTextBoxColumn lbdmje = new DataGridViewTextBoxColumn();
            lbdmje.Name = "过账标志";
            lbdmje.DataPropertyName = "过账标志";
            lbdmje.Width = 80;
            lbdmje.HeaderText = "审核状态";
            // Assigning DataSource first lets the grid auto-generate columns, which Clear then
            // discards so only these nine remain in this order; the hidden 凭证号 column still holds
            // each row's id.
            dataGridViewX1.DataSource = dt;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { kmdm, Lsh, Lckc, lx, kmsl, Lmys, kmje, Lbmje, lbdmje });
            ins();
        }
        private void ins()
        {
            // Moves the first row's 凭证日期 back one day; on an empty grid Rows[0] throws and the
            // empty catch skips this step.
            try
            {
                dataGridViewX1.Rows[0].Cells["凭证日期"].Value = Convert.ToDateTime(dataGridViewX1.Rows[0].Cells["凭证日期"].Value).AddDays(-1);          
            }
            catch
            {
            }
           
            // Row 0 keeps the 单据号 from the query, and every later row gets its index there, so the
            // second row shows 1; even rows such as 0, 2 and 4 are tinted and odd rows are white.
            for ( int i=0;i<dataGridViewX1.Rows.Count;i++)
            {
                if (i > 0)
                    dataGridViewX1.Rows[i].Cells["单据号"].Value = i.ToString();
                if (i%2==0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    continue;
                }
                dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Both queries keep rows whose pzrq is before the day after endt and whose pzrq or
            // kjnd lies between the two dates as yyyy-MM-dd strings; for a kind other than 全部,
            // each side of the OR also requires sm.zy to equal the combo text, with quotes
            // doubled.
            if (comboBoxEx1.Text == "全部")
                dt = GalnoRa.smDb.Query("select sm.id 凭证号,p.dh 单据号,sm.zy 业务类型,sm.pzrq 凭证日期,sm.bz 摘要,sm.kjnd 帐套日期,a.FullName 制单人,b.name 复核人,(case sm.gzbz when 0 then '未过帐' else '已过帐' end) 过账标志 from smpz sm left join smpdwd p on sm.id=p.id  left join smmmembers a on a.ID=sm.zdr left join smmmembers b on b.ID=sm.fhr where sm.pzrq < '" + endt.Value.AddDays(1).ToString("yyyy-MM-dd") + "' and (sm.pzrq between '" + startt.Value.ToString("yyyy-MM-dd") + "' and '" + endt.Value.ToString("yyyy-MM-dd") + "' or sm.kjnd between '" + startt.Value.ToString("yyyy-MM-dd") + "' and '" + endt.Value.ToString("yyyy-MM-dd") + "') ").Tables[0];
            else
                dt = GalnoRa.smDb.Query("select sm.id 凭证号,p.dh 单据号,sm.zy 业务类型,sm.pzrq 凭证日期,sm.bz 摘要,sm.kjnd 帐套日期,a.FullName 制单人,b.name 复核人,(case sm.gzbz when 0 then '未过帐' else '已过帐' end) 过账标志 from smpz sm  left join smpdwd p on sm.id=p.id  left join smmmembers a on a.ID=sm.zdr left join smmmembers b on b.ID=sm.fhr where sm.pzrq < '" + endt.Value.AddDays(1).ToString("yyyy-MM-dd") + "' and (sm.pzrq between '" + startt.Value.ToString("yyyy-MM-dd") + "' and '" + endt.Value.ToString("yyyy-MM-dd") + "' and sm.zy='" + comboBoxEx1.Text.Replace("'", "''") + "' or sm.kjnd between '" + startt.Value.ToString("yyyy-MM-dd") + "' and '" + endt.Value.ToString("yyyy-MM-dd") + "' and sm.zy='" + comboBoxEx1.Text.Replace("'", "''") + "')").Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {      
            // On a failed query the message is shown and the grid keeps its previous binding.
            if (e.Error != null)
            {
                MessageBoxEx.Show(e.Error.Message);
                return;
            }
            datab();
        }

        private void ShowBu_Load(object sender, EventArgs e)
        {
            // The default range runs from January 1 of the current year to now.
            startt.Value = Convert.ToDateTime( DateTime.Now.Year + "-01-01");
            endt.Value = Convert.ToDateTime(DateTime.Now);
            // Each permission is a substring test on UserInfo.Level, so the print item stays
            // visible for any Level containing the character 1 anywhere; modify and delete share
            // the idReview check.
            if (GalnoRa.UserInfo.Level.IndexOf("withdrawRed") == -1)
                添加ToolStripMenuItem.Visible = false;
            if (GalnoRa.UserInfo.Level.IndexOf("idReview") == -1)
                修改ToolStripMenuItem.Visible = false;
            if (GalnoRa.UserInfo.Level.IndexOf("1") == -1)
                打印记帐凭证ToolStripMenuItem.Visible = false;
            if (GalnoRa.UserInfo.Level.IndexOf("idReview") == -1)
                删除ToolStripMenuItem.Visible = false; 
            // No IsBusy check here, since this is the worker's first start for this form.
            backgroundWorker1.RunWorkerAsync();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> sql = new List<string>();
                // Declining the prompt leaves the list empty, so nothing is executed and no
                // message appears.
                if (DialogResult.Yes == MessageBoxEx.Show("你确认增删除该凭证吗？", "删除", MessageBoxButtons.YesNo))
                    sql.Add("delete from smpz where id='" + dataGridViewX1.Rows[iRows].Cells["凭证号"].Value.ToString().Replace("'", "''") + "'");
                if (sql.Count > 0)
                {
                    // A result above zero reloads the grid, otherwise 删除失败 is shown; any
                    // exception, including one from an iRows of -1, is swallowed by the catch.
                    if (GalnoRa.smDb.ExecuteSqlTran(sql) > 0)
                    {

                        if (!backgroundWorker1.IsBusy)
                            backgroundWorker1.RunWorkerAsync();
                    }
                    else
                        MessageBoxEx.Show("删除失败");
                }
            }
            catch
            {
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Fires for every mouse button, so a right-click records the row that the context menu
            // then acts on.
            iRows = e.RowIndex;
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The false argument is what separates this edit call from the view calls, which
                // pass true.
                AddPz AD = new AddPz(dataGridViewX1.Rows[iRows].Cells["凭证号"].Value.ToString().Trim(), false);
                AD.ShowDialog();
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            }
            catch
            {
            }
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddPz AD = new AddPz(dataGridViewX1.Rows[iRows].Cells["凭证号"].Value.ToString().Trim(), true);
                AD.ShowDialog();
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            }
            catch
            {
            }
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Uses iRows, set by the mouse-down of this same double-click, rather than
                // e.RowIndex; a double-click on the header gives -1 and the exception is
                // swallowed.
                AddPz AD = new AddPz(dataGridViewX1.Rows[iRows].Cells["凭证号"].Value.ToString().Trim(), true);
                AD.ShowDialog();
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            }
            catch
            {
            }
        }

        private void 打印记帐凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = "";
            try
            {
                // Only TrimEnd here, unlike the Trim used by the edit and view calls.
                id = dataGridViewX1.Rows[iRows].Cells["凭证号"].Value.ToString().TrimEnd();
            }
            catch
            {
            }
            // If the lookup above threw, id keeps its initial value and the print dialog still
            // opens.
            smPrint print = new smPrint("a701", id);
            print.ShowDialog();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Same idle guard as the other reload triggers, so a click during a running query is
            // ignored.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }
    }
}
