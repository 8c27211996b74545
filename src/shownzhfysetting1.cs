/*
 * Shows company level and budget settings held in the database tables F_F100 and F_F110, using
 * five DevComponents grids, and lets the user add, edit, delete or mark rows as default through
 * context menus and editor dialogs. Each grid has a loader that sets its DataSource, then clears
 * the generated columns and adds its own, then paints row backgrounds. On Load the form reads the
 * two defaults, morenfy and morenys, and fills dataGridViewX3, the only grid placed directly on
 * the form; InitializeComponent leaves tabControl1 and four of its five tabs invisible.
 * backgroundWorker1 queries F_F100 into the shared field dt, and its completion handler binds dt
 * to dataGridViewX4 through datab. Most menu handlers find their target row through the shared
 * iRows, which cell mouse events set, and they reload the affected grid after a dialog closes or
 * an SQL statement runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using dranoVia.Properties;

namespace dranoVia
{
    /// <summary>
    /// Besides the designer controls, the class keeps a small amount of state that the handlers
    /// share: the last clicked row, the row count used to tell new rows from existing ones, the
    /// worker's result table, and the two default keys used for yellow highlighting.
    /// </summary>
    public class shownzhfysetting1 : GalnoRa.WinForm
    {
        /// <summary>
        /// Holds the context menus and tab items created with it, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 刷新数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 添加级别ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改级别ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除级别ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 修改人工ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设为公司默认级别ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新增ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem 新增ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 设为默认ToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;

        /// <summary>
        /// Written by the row-click handlers of all five grids (CellMouseClick, CellMouseDown or
        /// CellClick), so it always holds the row last picked in whichever grid was clicked. A
        /// click on a header gives -1, and Rows[-1] then throws; most handlers that use it swallow
        /// that inside try/catch.
        /// </summary>
        public int iRows = -1;//屏幕所选的行
        /// <summary>
        /// Set by install from dt.Rows.Count. The dataGridViewX1 handlers compare iRows against it:
        /// a smaller index means an existing row to update, and an index at or above it means a new
        /// row to insert.
        /// </summary>
        public int iCounts;
        /// <summary>
        /// Assigned on the worker thread in backgroundWorker1_DoWork. It is read on the UI thread
        /// only after RunWorkerCompleted, through datab, so a grid never binds a half-filled table.
        /// It stays null until the first refresh finishes.
        /// </summary>
        System.Data.DataTable dt;
        /// <summary>
        /// Loaded in Load and re-read after 设为默认. ins compares it, trimmed, against each row's
        /// f100a value and paints the matching row yellow. While it is null, no row is highlighted.
        /// </summary>
        public Object morenfy;//公司所有人工的默认费用科目。预算级别的默认级别。
        /// <summary>
        /// Loaded in Load and replaced after 设为公司默认级别. installdb compares it against each
        /// dataGridViewX2 row's f100 and paints the match yellow. If a lookup fails, the catch
        /// leaves the previous value in place, which is null at first.
        /// </summary>
        public string morenys;//默认预算级别，颀窔级别的默认
        private Point mouseOffset;
        private bool isMouseDown;

   /// <summary>
   /// Only builds the controls. All data loading happens later in the Load and Shown handlers.
   /// </summary>
   public shownzhfysetting1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five grids, their context menus and the event wiring, with layout suspended
        /// until the end. dataGridViewX1 is the only grid that does not set ReadOnly, so user edits
        /// reach its CellEndEdit handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(shownzhfysetting1));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX4 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.设为默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX5 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加级别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改级别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设为公司默认级别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除级别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dataGridViewX3 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改人工ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX4)).BeginInit();
            this.contextMenuStrip4.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX5)).BeginInit();
            this.contextMenuStrip5.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX3)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.删除行ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.刷新数据ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 136);
            // 
            // 新增ToolStripMenuItem
            // 
            this.新增ToolStripMenuItem.Image = dranoVia.Properties.Resources.增加24;
            this.新增ToolStripMenuItem.Name = "新增ToolStripMenuItem";
            this.新增ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.新增ToolStripMenuItem.Text = "斲妟";
            this.新增ToolStripMenuItem.Click += new System.EventHandler(this.新增ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Image = dranoVia.Properties.Resources.修改24;
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.修改ToolStripMenuItem.Text = "俬搸";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Image = dranoVia.Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.查看ToolStripMenuItem.Text = "柧瘊";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Image = dranoVia.Properties.Resources.删除24;
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除行ToolStripMenuItem.Text = "刣靦詍";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除ToolStripMenuItem.Text = "刢靥";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 刷新数据ToolStripMenuItem
            // 
            this.刷新数据ToolStripMenuItem.Image = dranoVia.Properties.Resources.刷新24;
            this.刷新数据ToolStripMenuItem.Name = "刷新数据ToolStripMenuItem";
            this.刷新数据ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.刷新数据ToolStripMenuItem.Text = "刳撳杲息";
            this.刷新数据ToolStripMenuItem.Click += new System.EventHandler(this.刷新数据ToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Location = new System.Drawing.Point(0, 383);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(761, 36);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem5);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.Visible = false;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.dataGridViewX4);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(761, 11);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // dataGridViewX4
            // 
            this.dataGridViewX4.AllowUserToAddRows = false;
            this.dataGridViewX4.AllowUserToDeleteRows = false;
            this.dataGridViewX4.AllowUserToOrderColumns = true;
            this.dataGridViewX4.AllowUserToResizeRows = false;
            this.dataGridViewX4.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX4.ContextMenuStrip = this.contextMenuStrip4;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX4.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX4.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX4.Location = new System.Drawing.Point(6, 0);
            this.dataGridViewX4.Name = "dataGridViewX4";
            this.dataGridViewX4.ReadOnly = true;
            this.dataGridViewX4.RowHeadersVisible = false;
            this.dataGridViewX4.RowTemplate.Height = 23;
            this.dataGridViewX4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX4.Size = new System.Drawing.Size(736, 305);
            this.dataGridViewX4.TabIndex = 0;
            this.dataGridViewX4.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX4_CellMouseDown);
            this.dataGridViewX4.SizeChanged += new System.EventHandler(this.dataGridViewX4_SizeChanged);
            this.dataGridViewX4.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX4_CellMouseDoubleClick);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增ToolStripMenuItem1,
            this.修改ToolStripMenuItem1,
            this.查看ToolStripMenuItem1,
            this.设为默认ToolStripMenuItem,
            this.删除ToolStripMenuItem1});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Size = new System.Drawing.Size(125, 114);
            // 
            // 新增ToolStripMenuItem1
            // 
            this.新增ToolStripMenuItem1.Image = dranoVia.Properties.Resources.增加24;
            this.新增ToolStripMenuItem1.Name = "新增ToolStripMenuItem1";
            this.新增ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.新增ToolStripMenuItem1.Text = "斲妟";
            this.新增ToolStripMenuItem1.Click += new System.EventHandler(this.新增ToolStripMenuItem1_Click);
            // 
            // 修改ToolStripMenuItem1
            // 
            this.修改ToolStripMenuItem1.Image = dranoVia.Properties.Resources.修改24;
            this.修改ToolStripMenuItem1.Name = "修改ToolStripMenuItem1";
            this.修改ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.修改ToolStripMenuItem1.Text = "俬搸";
            this.修改ToolStripMenuItem1.Click += new System.EventHandler(this.修改ToolStripMenuItem1_Click);
            // 
            // 查看ToolStripMenuItem1
            // 
            this.查看ToolStripMenuItem1.Image = dranoVia.Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem1.Name = "查看ToolStripMenuItem1";
            this.查看ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.查看ToolStripMenuItem1.Text = "柧瘊";
            this.查看ToolStripMenuItem1.Click += new System.EventHandler(this.查看ToolStripMenuItem1_Click);
            // 
            // 设为默认ToolStripMenuItem
            // 
            this.设为默认ToolStripMenuItem.Image = dranoVia.Properties.Resources.审核;
            this.设为默认ToolStripMenuItem.Name = "设为默认ToolStripMenuItem";
            this.设为默认ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.设为默认ToolStripMenuItem.Text = "论伹鳚袥";
            this.设为默认ToolStripMenuItem.Click += new System.EventHandler(this.设为默认ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem1
            // 
            this.删除ToolStripMenuItem1.Image = dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem1.Name = "删除ToolStripMenuItem1";
            this.删除ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.删除ToolStripMenuItem1.Text = "刢靥";
            this.删除ToolStripMenuItem1.Click += new System.EventHandler(this.删除ToolStripMenuItem1_Click);
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "绺唍輽炄込穯";
            this.tabItem4.Visible = false;
            this.tabItem4.Click += new System.EventHandler(this.tabItem4_Click);
            this.tabItem4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabItem4_MouseDown);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(761, 11);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "亾峦䳵欽";
            this.tabItem3.Click += new System.EventHandler(this.tabItem3_Click);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.dataGridViewX5);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(761, 11);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem5;
            // 
            // dataGridViewX5
            // 
            this.dataGridViewX5.AllowUserToAddRows = false;
            this.dataGridViewX5.AllowUserToDeleteRows = false;
            this.dataGridViewX5.AllowUserToOrderColumns = true;
            this.dataGridViewX5.AllowUserToResizeRows = false;
            this.dataGridViewX5.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX5.ContextMenuStrip = this.contextMenuStrip5;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX5.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX5.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX5.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewX5.Name = "dataGridViewX5";
            this.dataGridViewX5.ReadOnly = true;
            this.dataGridViewX5.RowHeadersVisible = false;
            this.dataGridViewX5.RowTemplate.Height = 23;
            this.dataGridViewX5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX5.Size = new System.Drawing.Size(759, 9);
            this.dataGridViewX5.TabIndex = 129;
            this.dataGridViewX5.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX5_CellClick);
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem5});
            this.contextMenuStrip5.Name = "contextMenuStrip5";
            this.contextMenuStrip5.Size = new System.Drawing.Size(101, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = dranoVia.Properties.Resources.增加24;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "斲妟";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = dranoVia.Properties.Resources.修改24;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem2.Text = "俬搸";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click_1);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = dranoVia.Properties.Resources.删除24;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem5.Text = "刢靥";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "颀窔懒銓";
            this.tabItem5.Visible = false;
            this.tabItem5.Click += new System.EventHandler(this.tabItem5_Click);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dataGridViewX2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(761, 11);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // dataGridViewX2
            // 
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.AllowUserToOrderColumns = true;
            this.dataGridViewX2.AllowUserToResizeRows = false;
            this.dataGridViewX2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX2.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX2.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewX2.Name = "dataGridViewX2";
            this.dataGridViewX2.ReadOnly = true;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.RowTemplate.Height = 23;
            this.dataGridViewX2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Size = new System.Drawing.Size(759, 9);
            this.dataGridViewX2.TabIndex = 1;
            this.dataGridViewX2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseClick);
            this.dataGridViewX2.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewX2_CellBeginEdit);
            this.dataGridViewX2.SizeChanged += new System.EventHandler(this.dataGridViewX2_SizeChanged);
            this.dataGridViewX2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX2_CellEndEdit);
            this.dataGridViewX2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加级别ToolStripMenuItem,
            this.修改级别ToolStripMenuItem,
            this.设为公司默认级别ToolStripMenuItem,
            this.删除级别ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(173, 92);
            // 
            // 添加级别ToolStripMenuItem
            // 
            this.添加级别ToolStripMenuItem.Image = dranoVia.Properties.Resources.增加24;
            this.添加级别ToolStripMenuItem.Name = "添加级别ToolStripMenuItem";
            this.添加级别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.添加级别ToolStripMenuItem.Text = "淿厣粥優";
            this.添加级别ToolStripMenuItem.Click += new System.EventHandler(this.添加级别ToolStripMenuItem_Click);
            // 
            // 修改级别ToolStripMenuItem
            // 
            this.修改级别ToolStripMenuItem.Image = dranoVia.Properties.Resources.修改24;
            this.修改级别ToolStripMenuItem.Name = "修改级别ToolStripMenuItem";
            this.修改级别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改级别ToolStripMenuItem.Text = "俪携粥優";
            this.修改级别ToolStripMenuItem.Click += new System.EventHandler(this.修改级别ToolStripMenuItem_Click);
            // 
            // 设为公司默认级别ToolStripMenuItem
            // 
            this.设为公司默认级别ToolStripMenuItem.Image = dranoVia.Properties.Resources.审核;
            this.设为公司默认级别ToolStripMenuItem.Name = "设为公司默认级别ToolStripMenuItem";
            this.设为公司默认级别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设为公司默认级别ToolStripMenuItem.Text = "讶伽卪僽髜躧碥唪";
            this.设为公司默认级别ToolStripMenuItem.Click += new System.EventHandler(this.设为公司默认级别ToolStripMenuItem_Click);
            // 
            // 删除级别ToolStripMenuItem
            // 
            this.删除级别ToolStripMenuItem.Image = dranoVia.Properties.Resources.删除24;
            this.删除级别ToolStripMenuItem.Name = "删除级别ToolStripMenuItem";
            this.删除级别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除级别ToolStripMenuItem.Text = "判靧粥優";
            this.删除级别ToolStripMenuItem.Click += new System.EventHandler(this.删除级别ToolStripMenuItem_Click);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "颀窔粥優";
            this.tabItem2.Visible = false;
            this.tabItem2.Click += new System.EventHandler(this.tabItem2_Click);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dataGridViewX1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(761, 11);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(759, 9);
            this.dataGridViewX1.TabIndex = 2;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown_1);
            this.dataGridViewX1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
            this.dataGridViewX1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError_1);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "绺唍輽炄込穯";
            this.tabItem1.Visible = false;
            // 
            // dataGridViewX3
            // 
            this.dataGridViewX3.AllowUserToAddRows = false;
            this.dataGridViewX3.AllowUserToDeleteRows = false;
            this.dataGridViewX3.AllowUserToOrderColumns = true;
            this.dataGridViewX3.AllowUserToResizeRows = false;
            this.dataGridViewX3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX3.ContextMenuStrip = this.contextMenuStrip3;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX3.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX3.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX3.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX3.Name = "dataGridViewX3";
            this.dataGridViewX3.ReadOnly = true;
            this.dataGridViewX3.RowHeadersVisible = false;
            this.dataGridViewX3.RowTemplate.Height = 23;
            this.dataGridViewX3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX3.Size = new System.Drawing.Size(760, 415);
            this.dataGridViewX3.TabIndex = 0;
            this.dataGridViewX3.UseCustomBackgroundColor = true;
            this.dataGridViewX3.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX3_CellMouseDown);
            this.dataGridViewX3.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX3_CellMouseDoubleClick);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改人工ToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(125, 26);
            // 
            // 修改人工ToolStripMenuItem
            // 
            this.修改人工ToolStripMenuItem.Image = dranoVia.Properties.Resources.修改24;
            this.修改人工ToolStripMenuItem.Name = "修改人工ToolStripMenuItem";
            this.修改人工ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.修改人工ToolStripMenuItem.Text = "俪携䲸廤";
            this.修改人工ToolStripMenuItem.Click += new System.EventHandler(this.修改人工ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // shownzhfysetting1
            // 
            this.ClientSize = new System.Drawing.Size(760, 415);
            this.Controls.Add(this.dataGridViewX3);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "shownzhfysetting1";
            this.Text = "亼峠輽瘫込穯";
            this.Load += new System.EventHandler(this.zhfysetting_Load);
            this.Shown += new System.EventHandler(this.shownzhfysetting1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.zhfysetting_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX4)).EndInit();
            this.contextMenuStrip4.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX5)).EndInit();
            this.contextMenuStrip5.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX3)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling each apostrophe;
        /// null becomes an empty string. For example, it's becomes it''s, which the server reads
        /// back as one apostrophe.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

   private void zhfysetting_Load(object sender, EventArgs e)
   {
       //级别管理  级别管理   
       ///权限控制。
       int iLevel = GalnoRa.UserInfo.Level.IndexOf("2618");
       // IndexOf searches for a substring, so the menu stays visible whenever "2618" occurs
       // anywhere in the Level string; otherwise editing people from dataGridViewX3's menu is
       // hidden.
       if (iLevel == -1)
       {
           修改人工ToolStripMenuItem.Visible = false;
       }
        
           
       // Both default lookups swallow their own failures, so a failed query only leaves the field
       // unchanged and turns off yellow highlighting for that grid. Loading of dataGridViewX3
       // still goes ahead.
       try
       {
           morenfy = GalnoRa.smDb.GetSingle("select f106 from f_f110 where f100=" + GalnoRa.UserInfo.CompanyId + "and f107=" + true + "and f109=" + true);
       }
       catch { }
       try
       {
           morenys = GalnoRa.smDb.GetSingle("SELECT f101 FROM dbo.F_F100 WHERE f100=" + GalnoRa.UserInfo.CompanyId + "and f102=" + true).ToString();
       }
       catch { }
       // Fills dataGridViewX3, the grid the user sees first; Shown paints its stripes again once
       // the form is displayed.
       dbRg();
   }
   /// <summary>
   /// 数据绑定
   /// </summary>
   private void databtx() 
   {
       DataGridViewTextBoxColumn c10 = new DataGridViewTextBoxColumn();
       DataGridViewTextBoxColumn c14 = new DataGridViewTextBoxColumn();
       DataGridViewTextBoxColumn c13 = new DataGridViewTextBoxColumn();
      
       c10.Name = "f114";
       c10.DataPropertyName = "f114";
       c10.Visible = false;

       c14.Name = "f107";
       c14.DataPropertyName = "f107";
       c14.HeaderText = "是否加入级别";

       c13.Name = "f106";
       c13.DataPropertyName = "f106";
       c13.HeaderText = "费用明细科目";
       c13.Width = 400;
       // Overrides the 400 set above, so the detail column follows the form width. A form 776
       // pixels wide, for example, gives 656.
       c13.Width = this.Width - 120;
       c14.Width = 90;
       dataGridViewX5.DataSource = GalnoRa.smDb.Query("select * from f_f110").Tables[0];
       // The columns are cleared after the DataSource is assigned, so the columns generated from
       // the table are dropped and only the three defined here remain.
       dataGridViewX5.Columns.Clear();
       dataGridViewX5.Columns.AddRange(c10, c14, c13);
       instx();
   }

   /// <summary>
   /// Row backgrounds belong to the rows, so this must run again after every rebind. Row 0 gets
   /// light blue (233,244,251), row 1 white, row 2 light blue, and so on.
   /// </summary>
   private void instx() 
   {
       for (int i = 0; i < dataGridViewX5.Rows.Count; i++)
       {
           int irow = i % 2;

           if (irow == 1)
           {
               dataGridViewX5.Rows[i].DefaultCellStyle.BackColor = Color.White;
           }
           else
           {
               dataGridViewX5.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
           }
       }
   }

   /// <summary>
   /// Binds the worker's table dt to dataGridViewX4. f100a is hidden but is the key that the edit,
   /// view, delete and set-default menus read. The name column is 200 pixels narrower than the
   /// grid; dataGridViewX4_SizeChanged calls this again, so the column is rebuilt on every resize.
   /// </summary>
   public void datab() 
   {
      
       DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
       DataGridViewTextBoxColumn c1a = new DataGridViewTextBoxColumn();
       DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
       
       c1.Name = "f100a";
       c1.Visible = false;
       c1.DataPropertyName = "f100a";

       c1a.Name = "f101a";
       c1a.DataPropertyName = "f101a";
       c1a.HeaderText = "级别编码";
       c1a.Width = 150;

       c2.DataPropertyName = "f101";
       c2.Name = "f101";
       c2.HeaderText = "级别名称";
       c2.Width = dataGridViewX4.Width-200;
      
       dataGridViewX4.DataSource = dt;
       dataGridViewX4.Columns.Clear();
       dataGridViewX4.Columns.AddRange(c1, c1a, c2);
       // Painting failures are ignored, so a styling problem never undoes the binding above.
       try
       {
           ins();
       }
       catch { }
   }

    /// <summary>
    /// 预算级别 DataGridView设置背景颜色
    /// </summary>
   private void ins() 
   {
       for (int i = 0; i < dataGridViewX4.Rows.Count; i++)
       {
           try
           {
               if (morenfy != null && dataGridViewX4.Rows[i].Cells["f100a"].Value.ToString() == morenfy.ToString().Trim())
               {
                   dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
               }
               else
               {
                   int irow = i % 2;

                   if (irow == 1)
                   {
                       dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = Color.White;
                   }
                   else
                   {
                       dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                   }
               }
           }
           catch { }
          
       }
     
   }


   /// <summary>
   /// Rebuilds dataGridViewX1 from dt with a combo column for f101 that offers the numbers 1 to
   /// iCounts. With 3 rows in dt, for example, the choices are 1, 2 and 3. The f113 combo has a
   /// fixed list that includes an empty entry, so an empty stored value is still a valid choice.
   /// </summary>
   public void install() 
   {
       iCounts = dt.Rows.Count;
       DataGridViewTextBoxColumn cc1 = new DataGridViewTextBoxColumn();
       cc1.DataPropertyName = "f101a";
       cc1.HeaderText = "级别顺序";
       cc1.Name = "f101a";
       cc1.Width = 60; 
       cc1.Visible = false;
       
       
       DataGridViewComboBoxColumn cc2 = new DataGridViewComboBoxColumn();
       for (int icount = 1; icount <= iCounts; icount++) 
       {
           cc2.Items.Add(icount);
       }
       cc2.DataPropertyName = "f101";
       cc2.HeaderText = "级别顺序";
       cc2.Name = "f101";
       cc2.Width = 60;
       cc2.FlatStyle = FlatStyle.Flat;
      
       
       DataGridViewTextBoxColumn cc3 = new DataGridViewTextBoxColumn();
       cc3.DataPropertyName = "f102";
       cc3.HeaderText = "级别名称";
       cc3.Name = "f102";
       cc3.Width = 100;

   
       DataGridViewTextBoxColumn cc4 = new DataGridViewTextBoxColumn();
       cc4.DataPropertyName = "f112";
       cc4.HeaderText = "添加时间";
       cc4.Name = "f112";
       cc4.Width = 150;

       DataGridViewComboBoxColumn cc5 = new DataGridViewComboBoxColumn();
       cc5.FlatStyle = FlatStyle.Flat;
       cc5.Items.Add("呆滞材料");
       cc5.Items.Add("其他用途");
       cc5.Items.Add("福利费用");
       cc5.Items.Add("职工奖金津贴费");
       cc5.Items.Add("工会经费");
       cc5.Items.Add("");
       cc5.DataPropertyName = "f113";
       cc5.HeaderText = "级别用途";
       cc5.Name = "f113";
       cc5.Width = 100;

       DataGridViewTextBoxColumn cc6 = new DataGridViewTextBoxColumn();
       cc6.DataPropertyName = "f117";
       cc6.HeaderText = "级别类别";
       cc6.Name = "f117";
       cc6.Width = 100;

       DataGridViewTextBoxColumn cc7 = new DataGridViewTextBoxColumn();
       cc7.DataPropertyName = "f115";
       cc7.HeaderText = "备注";
       cc7.Name = "f115";
       cc7.Width = 150;

       dataGridViewX1.DataSource = dt;
       dataGridViewX1.Columns.Clear();
       // The order given here fixes the column indexes used by dataGridViewX1_CellEndEdit: 0
       // f101a, 1 f101, 2 f112, 3 f102, 4 f113, 5 f117, 6 f115.
       dataGridViewX1.Columns.AddRange(cc1, cc2, cc4, cc3, cc5, cc6, cc7);
       install2();
   }

   /// <summary>
   /// Needs at least three rows, because it indexes rows 0 to 2 directly before striping and
   /// install does not catch an ArgumentOutOfRangeException.
   /// </summary>
   private void install2() 
   { 
       //为第二个datagridview 赋值 第二个datagridview 只是显示  与 修改
       //颀窔级别的datagirdview每一行显示的值
       dataGridViewX1.Rows[0].Cells[1].ReadOnly = true;
           dataGridViewX1.Rows[1].Cells[1].ReadOnly = true;
           dataGridViewX1.Rows[2].Cells[1].ReadOnly = true;
       for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
       {
           int irow = i % 2;

           if (irow == 1)
           {
               dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
           }
           else
           {
               dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
           }
       }
   }
   private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
             
        }

   private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
   {

   }
          

   
       private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
       {

        }

       private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
       {
          //右键列表获取对应对应行数，这行数就是每一行
           iRows = System.Convert.ToInt16(e.RowIndex.ToString());
           
       }

       /// <summary>
       /// RunWorkerAsync throws InvalidOperationException while the worker is running, so a request
       /// made during a refresh is skipped rather than queued.
       /// </summary>
       private void 刷新数据ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           bool bBusy = backgroundWorker1.IsBusy;

           if (bBusy)
               return;
           backgroundWorker1.RunWorkerAsync();
       }

       /// <summary>
       /// Chooses between update and insert by comparing iRows with iCounts. An existing row is
       /// updated in F_f110 where f101 matches the row's f101a cell. A new row is inserted with
       /// f101 set to iCounts + 1, so with 5 loaded rows the new row gets '6'.
       /// </summary>
       private void 更新该行数据ToolStripMenuItem_Click(object sender, EventArgs e)
       { //添加各项信息
           string f109 = dataGridViewX1.Rows[iRows].Cells["f117"].Value.ToString();
           string f101 = dataGridViewX1.Rows[iRows].Cells["f101a"].Value.ToString();
           string f102 = dataGridViewX1.Rows[iRows].Cells["f102"].Value.ToString();
           string f112 = dataGridViewX1.Rows[iRows].Cells["f112"].Value.ToString();
           string f113 = dataGridViewX1.Rows[iRows].Cells["f113"].Value.ToString();
           string f115 = dataGridViewX1.Rows[iRows].Cells["f115"].Value.ToString();

           if (iRows < iCounts)
           {
               string st1;
               st1 = " f118='" + SqlText(f102)
               + "',f112='" + SqlText(f112)
               + "',f113='" + SqlText(f113)
               + "',f109='" + SqlText(f109)
               + "',f115='" + SqlText(f115)
               + "' where f101='" + SqlText(f101) + "'"
               ;

               GalnoRa.smDb.ExecuteSql("update F_f110 set" + st1);
               System.Windows.Forms.MessageBox.Show(st1);
           }
           else
           {
               string st = "insert into f_f110(f118,f112,f113,f109,f115,f101)values("
                + "'" + SqlText(f102) + "','" + SqlText(f112) + "','" + SqlText(f113) + "','" + SqlText(f109) + "','" + SqlText(f115) + "','" + (iCounts + 1) + "') ";
               GalnoRa.smDb.ExecuteSql(st);
           }
           backgroundWorker1.RunWorkerAsync();
       }

      
        /// <summary>
        /// Reads the picked row, asks for confirmation with the row's f102 name in the text,
        /// deletes from f_f110 by the f101a value, then refreshes. The outer catch silently ends
        /// the action if iRows does not point at a readable row.
        /// </summary>
        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
            try
            {
                string f102 = dataGridViewX1.Rows[iRows].Cells["f102"].Value.ToString();
                string f101 = dataGridViewX1.Rows[iRows].Cells["f101a"].Value.ToString();
                string f113 = dataGridViewX1.Rows[iRows].Cells["f113"].Value.ToString();
                string f117 = dataGridViewX1.Rows[iRows].Cells["f117"].Value.ToString();
                string f115 = dataGridViewX1.Rows[iRows].Cells["f115"].Value.ToString();
                string f112 = dataGridViewX1.Rows[iRows].Cells["f112"].Value.ToString();


                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show("是否删除该级别" + f102 + "的预算", "删除预算", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    string st9 = "delete From f_f110 where f101='" + SqlText(f101) + "'";
                    GalnoRa.smDb.ExecuteSql(st9);
                    backgroundWorker1.RunWorkerAsync();
                }
            
            }

            
           catch{}
        }

        /// <summary>
        /// Runs when the user leaves an edited cell in dataGridViewX1. A row with an f101a key is
        /// treated as existing, and only the edited column is written back. A row without a key is
        /// treated as a new row and inserted once its required cells are filled.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
           
            //修改级别设置
            //备注
            string f100v="";
            try
            {
                f100v = dataGridViewX1.Rows[iRows].Cells["f101a"].Value.ToString();
            }
            catch { }
            if (f100v != "")
            {

               
                // Each branch writes one value of the edited row to f_f110 and finds the target
                // through the row's f101a value compared with f117. Only the column 1 branch
                // starts a refresh.
                if (e.ColumnIndex == 1)
                {
                    string st = "update f_f110 set f117='"+ SqlText(dataGridViewX1.Rows[e.RowIndex].Cells["f101"].Value.ToString())+"' where f117='"+SqlText(dataGridViewX1.Rows[e.RowIndex].Cells["f101a"].Value.ToString())+"'";

                    GalnoRa.smDb.ExecuteSql(st);
                    backgroundWorker1.RunWorkerAsync();

                }

                else if (e.ColumnIndex == 2)
                {
                    string st = "update f_f110 set f115='"+ SqlText(dataGridViewX1.Rows[iRows].Cells["f112"].Value.ToString())+"' where f117='"+SqlText(dataGridViewX1.Rows[iRows].Cells["f101a"].Value.ToString())+"'&";
                    GalnoRa.smDb.ExecuteSql(st);
                }
                else if (e.ColumnIndex == 3)
                {
                    string st = "update f_f110 set f118='" + SqlText(dataGridViewX1.Rows[iRows].Cells["f102"].Value.ToString()) + "' where f117='" + SqlText(dataGridViewX1.Rows[iRows].Cells["f101a"].Value.ToString()) + "'&";
                    GalnoRa.smDb.ExecuteSql(st);
                }
                else if (e.ColumnIndex == 4)
                {
                    string st = "update f_f110 set f101='" + SqlText(dataGridViewX1.Rows[iRows].Cells["f113"].Value.ToString()) + "' where f117='" + SqlText(dataGridViewX1.Rows[iRows].Cells["f101a"].Value.ToString()) + "'&";

                    GalnoRa.smDb.ExecuteSql(st);
                }
                else if (e.ColumnIndex == 5)
                {
                    string st = "update f_f110 set f102='" + SqlText(dataGridViewX1.Rows[iRows].Cells["f117"].Value.ToString()) + "' where f117='" + SqlText(dataGridViewX1.Rows[iRows].Cells["f101a"].Value.ToString()) + "'&";

                    GalnoRa.smDb.ExecuteSql(st);
                }
                else if (e.ColumnIndex == 6)
                {
                    string st = "update f_f110 set f112='" + SqlText(dataGridViewX1.Rows[iRows].Cells["f115"].Value.ToString()) + "' where f117='" + SqlText(dataGridViewX1.Rows[iRows].Cells["f101a"].Value.ToString()) + "'&";
                    GalnoRa.smDb.ExecuteSql(st);
                }
               
               
            }

            else
            {
                // Only rows at or beyond the loaded count take the insert path. Each cell is read
                // inside its own try, so an empty or missing cell becomes "".
                if (iRows >= iCounts)
                {  
                    //添加各项信息
                    String f117 = "";
                    try
                    {
                        f117 = dataGridViewX1.Rows[iRows].Cells["f117"].Value.ToString();
                    }
                    catch { }
                    String f109 = "";
                    try
                    {
                        f109 = dataGridViewX1.Rows[iRows].Cells["f113"].Value.ToString();
                    }
                    catch { }

                    String f112 = "";
                    try
                    {
                        f112 = dataGridViewX1.Rows[iRows].Cells["f112"].Value.ToString();
                    }
                    catch { }

                    String f102 = "";
                    try
                    {
                        f102 = dataGridViewX1.Rows[iRows].Cells["f102"].Value.ToString();
                    }
                    catch { }

                    String f115 = "";
                    try
                    {
                        f115 = dataGridViewX1.Rows[iRows].Cells["f115"].Value.ToString();
                    }
                    catch { }
                    // Nothing is inserted until both f102 and f115 have values, so leaving a
                    // half-filled new row writes nothing. The new row's f101 is iCounts + 1.
                    if (f102 != "" && f115 != "")
                    {
                        string st = "insert into f_f110(f118,f112,f113,f117,f115,f101)values("
                         + "'" + SqlText(f102) + "','" + SqlText(f112) + "','" + SqlText(f109) + "','" + SqlText(f117) + "','" + SqlText(f115) + "','" + (iCounts + 1) + "') ";
                        GalnoRa.smDb.ExecuteSql(st);
                        backgroundWorker1.RunWorkerAsync();


                    }

                }
            }
        }

        private void 设为预算级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string st1 = "update f_f100 set f101='"+SqlText(dataGridViewX1.Rows[iRows].Cells["f100"].Value.ToString())+"' where f100="+GalnoRa.UserInfo.CompanyId+"and f102='预算级别'";
                GalnoRa.smDb.ExecuteSql(st1);
            }
            catch { }
        }

        /// <summary>
        /// The dialog is modal, so db() runs only after it closes, and it reloads dataGridViewX2
        /// whatever the user chose in the dialog.
        /// </summary>
        private void 添加级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addysjb adb = new addysjb();
            adb.ShowDialog();
            db();
        }

        private void 修改级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                addysjb adb = new addysjb(dataGridViewX2.Rows[iRows].Cells["f100"].Value.ToString().Trim(), true);
                adb.ShowDialog();
                db();
            }
            catch { }
        }

        /// <summary>
        /// Nothing happens when the key cannot be read. After the delete statement, the row is
        /// removed from the grid directly instead of reloading the query.
        /// </summary>
        private void 删除级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string f101 = null;
                try
                {
                    f101 = dataGridViewX2.Rows[iRows].Cells["f100"].Value.ToString();
                }
                catch { }
                if (f101 != null)
                {
                    GalnoRa.smDb.ExecuteSql("delete from f_f100 where f100=" + GalnoRa.UserInfo.CompanyId+"and f101='"+SqlText(f101)+"'&");
                    dataGridViewX2.Rows.RemoveAt(iRows);
                }
            }
            catch { }

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Runs on a thread-pool thread and only assigns dt, leaving all control updates to
        /// RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            dt = GalnoRa.smDb.Query("SELECT * FROM dbo.F_F100 WHERE F104="+GalnoRa.UserInfo.CompanyId+"and f102=0").Tables[0];
        }

        /// <summary>
        /// A failed query shows its message and leaves dataGridViewX4 with its previous binding.
        /// Otherwise the new dt is bound through datab.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
             if (e.Error != null)
             {
                 DevComponents.DotNetBar.MessageBoxEx.Show(e.Error.Message);
                 return;
             }
             datab();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds dataGridViewX2 with nine columns from F_F100 rows of the current company. It is
        /// called when the tab is clicked, when the grid is resized and after the level dialogs
        /// close.
        /// </summary>
        private void db()
        {
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.Name = "f100";
            c1.HeaderText = "颀窔级别";
            c1.DataPropertyName = "f100";
            c1.Visible = false;
            DataGridViewTextBoxColumn c9 = new DataGridViewTextBoxColumn();
            c9.Name = "f163";
            c9.HeaderText = "杖撜倭溥磹恱";
            c9.DataPropertyName = "f109";
            c9.Width = 105;
            DataGridViewTextBoxColumn c10 = new DataGridViewTextBoxColumn();
            c10.Name = "f104";
            c10.DataPropertyName = "f104";
            c10.HeaderText = "亼峠倭溥磹恱";
            c10.Width = 105;
            DataGridViewTextBoxColumn c13 = new DataGridViewTextBoxColumn();
            c13.DataPropertyName = "f105";
            c13.HeaderText = "杖撜怔搯磹恱";
            c13.Name = "f105";
            c13.Width = 105;

            DataGridViewTextBoxColumn c14 = new DataGridViewTextBoxColumn();
            c14.DataPropertyName = "f112";
            c14.HeaderText = "巣擠兑䷴磹恱";
            c14.Name = "f112";
            c14.Width = 105;

            DataGridViewTextBoxColumn c15 = new DataGridViewTextBoxColumn();
            c15.DataPropertyName = "f163";
            c15.Name = "f163";
            c15.Name = "f163";
            c15.HeaderText = "朼榵怔搯磹恱";
            c15.Width = 105;
            

            DataGridViewTextBoxColumn c16 = new DataGridViewTextBoxColumn();
            c16.DataPropertyName = "f164";
            c16.Name = "f164";
            c16.HeaderText = "朼榵倭溥磹恱";
            c16.Width = 105;

            DataGridViewTextBoxColumn c11 = new DataGridViewTextBoxColumn();
            c11.DataPropertyName = "f102";
            c11.Name = "f102";
            c11.HeaderText = "吏磱";
            c11.Width = 100;
            DataGridViewTextBoxColumn c12 = new DataGridViewTextBoxColumn();
            c12.DataPropertyName = "f103";
            c12.Name = "f103";
            c12.HeaderText = "纣匨觶攏";
            // The last column takes whatever width the grid has beyond 745 pixels; a 1000-pixel
            // grid gives it 255.
            c12.Width = dataGridViewX2.Width - 745;
            c12.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridViewX2.DataSource = GalnoRa.smDb.Query("select * from F_F100 where f104="+GalnoRa.UserInfo.CompanyId+" and f102='颀窔戹䷶'").Tables[0];
            dataGridViewX2.Columns.Clear();
            dataGridViewX2.Columns.AddRange(c1, c11, c13, c9, c14, c10, c15, c16, c12);
          
            try
            {
                installdb();
            }
            catch { }
        }

        /// <summary>
        /// Paints the row whose f100 equals morenys yellow and stripes the others, with a try per
        /// row so one unreadable cell skips only that row.
        /// </summary>
        private void installdb()
        {
          
                for (int i = 0; i < dataGridViewX2.Rows.Count; i++)
                {
                    try
                    {
                        if (morenys != null && dataGridViewX2.Rows[i].Cells["f100"].Value.ToString() == morenys.ToString().Trim())
                        {
                            dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else
                        {
                            int irow = i % 2;

                            if (irow == 1)
                            {
                                dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }
                            else
                            {
                                dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                            }
                        }
                    }
            
                        catch 
                        {



                        }
                
                }
            
        }
        private void tabItem2_Click(object sender, EventArgs e)
        {
            db();
        }

        private void dataGridViewX2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
          
        }

        /// <summary>
        /// Only edits in column index 1 are written back; edits in any other column are ignored.
        /// </summary>
        private void dataGridViewX2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                GalnoRa.smDb.ExecuteSql("update f_f100 set f103 = '" + SqlText(dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) + "' where f102='" + SqlText(dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) + "'");
            }
            
            
            
        }

        /// <summary>
        /// Fills dataGridViewX3 with the company's F_F110 rows whose f109 is -1. f100 is hidden and
        /// serves as the key passed to addRen.
        /// </summary>
        private void dbRg()
        {
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.Name = "f100";
            c1.DataPropertyName = "f100";
            c1.Visible = false;
            DataGridViewTextBoxColumn c7 = new DataGridViewTextBoxColumn();
            c7.Name = "f101";
            c7.DataPropertyName = "f101";
            c7.HeaderText = "吏磱";
            DataGridViewTextBoxColumn c9 = new DataGridViewTextBoxColumn();
            c9.Name = "f110";
            c9.DataPropertyName = "f110";
            c9.HeaderText = "刪沤熆";
            // In a custom numeric format each # prints a digit only when one is needed, so 1234
            // shows as 1234￥ and 0 shows as just ￥.
            c9.DefaultCellStyle.Format = "########￥";
            c9.Visible = false;
            DataGridViewTextBoxColumn c10 = new DataGridViewTextBoxColumn();
            c10.Name = "f111";
            c10.DataPropertyName = "f111";
            c10.HeaderText = "诫峦槖䲊";
            c10.DefaultCellStyle.Format = "########￥";
            c10.Visible = false;
            DataGridViewTextBoxColumn c11 = new DataGridViewTextBoxColumn();
            c11.Name = "f116";
            c11.DataPropertyName = "f116";
            c11.HeaderText = "南俶";
            c11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewX3.DataSource = GalnoRa.smDb.Query("SELECT * FROM dbo.F_F110 WHERE f109=-1 and f100=" + GalnoRa.UserInfo.CompanyId + "").Tables[0];
            dataGridViewX3.Columns.Clear();
            dataGridViewX3.Columns.AddRange(c1, c7, c9, c10, c11);
            try
            {
                installrg();
            }
            catch { }
        }

        /// <summary>
        /// Same striping as instx. It is called both from dbRg and from Shown.
        /// </summary>
        private void installrg()
        {
            for (int i = 0; i < dataGridViewX3.Rows.Count; i++)
            {
                int irow = i % 2;

                if (irow == 1)
                {
                    dataGridViewX3.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX3.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }
        
        }

        private void tabItem3_Click(object sender, EventArgs e)
        {
            dbRg();
        }

        private void labelX4_Click(object sender, EventArgs e)
        {
          
        }

        private void dataGridViewX2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
           


        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
           

        }

        private void 添加人工ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens addRen for the picked dataGridViewX3 row, then reloads that grid after the dialog
        /// closes. Any failure to read the row aborts the action silently.
        /// </summary>
        private void 修改人工ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                addRen ardb = new addRen(dataGridViewX3.Rows[iRows].Cells["f100"].Value.ToString().Trim(), false);
                ardb.ShowDialog();
                dbRg();
            }
            catch { }
        }

        private void 删除人工ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmDialog frmsave = new frmDialog("删除", "叔沉", "判靧䲸廤", "判靧䲸廤");
                if (frmsave.b == true)
                {

                }
            }
            catch { }
        }

        /// <summary>
        /// After at least one row is updated, re-reads morenys and rebuilds dataGridViewX2 so the
        /// yellow highlight moves to the new default. When no row is updated, a message box is
        /// shown instead.
        /// </summary>
        private void 设为公司默认级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int i3 = GalnoRa.smDb.ExecuteSql("update f_f100 set f102='颀窔戹䷶' where f100='" + SqlText(dataGridViewX2.Rows[iRows].Cells["f100"].Value.ToString()) + "' and f104=" + GalnoRa.UserInfo.CompanyId + "&");
                if (i3 > 0)
                {
                    try
                    {
                        morenys = GalnoRa.smDb.GetSingle("SELECT f100 FROM dbo.F_F100 WHERE f104=" + GalnoRa.UserInfo.CompanyId + "and f102='颀窔戹䷶'").ToString();
                    }
                    catch { }
                    db();
                }
                
                else 
                {
                    //级别设置失败！
                    DevComponents.DotNetBar.MessageBoxEx.Show("级别设置失败！");
                   
                }
               

            }
            catch { }
            }

        private void groupPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Stores the negative of the click point, shifted by the window frame and title
                // bar. For example, a click at (10,5) with a 4-pixel border and a 23-pixel caption
                // gives (-14,-32).
                mouseOffset = new Point(-e.X - SystemInformation.FrameBorderSize.Width, -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height);
                isMouseDown = true;
            }
        }

        private void groupPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
            isMouseDown=false;
            }
        }

        /// <summary>
        /// Wired to dataGridViewX1.DataError. Because a handler exists, the grid does not show its
        /// default error dialog, for example when a combo cell holds a value that is not in its
        /// list.
        /// </summary>
        private void dataGridViewX1_DataError_1(object sender, DataGridViewDataErrorEventArgs e)
        {


        }

        private void dataGridViewX3_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Removes the entry keyed "级别设置" from GalnoRa.UserInfo.tab when the form closes.
        /// </summary>
        private void zhfysetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove("级别设置");
        }

        /// <summary>
        /// This is the handler actually wired to dataGridViewX1.CellMouseDown, and it is empty;
        /// that grid's iRows comes from CellMouseClick instead.
        /// </summary>
        private void dataGridViewX1_CellMouseDown_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }

        /// <summary>
        /// The dialog is modal, so the refresh starts only after it closes, and it is skipped if a
        /// refresh is already running.
        /// </summary>
        private void 新增ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zhset zxzhyd = new zhset();
            zxzhyd.ShowDialog();
            bool bBusy = backgroundWorker1.IsBusy;

            if (bBusy)
                return;
            backgroundWorker1.RunWorkerAsync();
        }

        private void 新增ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            zhset zxzhyd = new zhset();
            zxzhyd.ShowDialog();
            bool bBusy = backgroundWorker1.IsBusy;

            if (bBusy)
                return;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Opens zhset with no row key, exactly as 新增 does, and then refreshes.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                zhset zxzhyd = new zhset();
                zxzhyd.ShowDialog();
                bool bBusy = backgroundWorker1.IsBusy;

                if (bBusy)
                    return;
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        /// <summary>
        /// Mouse down fires before the context menu opens, so a right click records the row before
        /// any menu item uses iRows.
        /// </summary>
        private void dataGridViewX4_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// When no key can be read, no dialog opens, but the refresh still runs.
        /// </summary>
        private void 修改ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string f100 = "";
                try
                {
                    f100 = dataGridViewX4.Rows[iRows].Cells["f100a"].Value.ToString();
                }
                catch
                {
                }
                if (f100.Length > 0)
                {

                    zhset zxzhyd = new zhset(f100,false);
                    zxzhyd.ShowDialog();
                }
                bool bBusy = backgroundWorker1.IsBusy;

                if (bBusy)
                    return;
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        /// <summary>
        /// Deletes only after confirmation, keyed on f100a and the company. The grid is refreshed
        /// only when at least one row was deleted.
        /// </summary>
        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string f100 = "";
                try
                {
                    f100 = dataGridViewX4.Rows[iRows].Cells["f100a"].Value.ToString();
                }
                catch
                {
                }
                if (f100.Length > 0)
                {
                    DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show("硨媟値镧倕Ծ", "刢靥", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        string st4 = "delete from f_f100 where f100='"+SqlText(f100)+"' and f104="+GalnoRa.UserInfo.CompanyId+"&";
                        int ite3 = GalnoRa.smDb.ExecuteSql(st4);
                        if (ite3 > 0)
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show("判靧怒冞");
                          
                            bool bBusy = backgroundWorker1.IsBusy;

                            if (bBusy)
                                return;
                            backgroundWorker1.RunWorkerAsync();
                        }
                        else
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show("判靧嬳踤");
                        }
                    }
                }
            }
            catch { }
        }

        private void 查看ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string f100 = "";
                try
                {
                    f100 = dataGridViewX4.Rows[iRows].Cells["f100a"].Value.ToString();
                }
                catch
                {
                }
                if (f100.Length > 0)
                {

                    zhset zxzhyd = new zhset(f100, true);
                    zxzhyd.ShowDialog();
                }
                bool bBusy = backgroundWorker1.IsBusy;

                if (bBusy)
                    return;
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        private void tabItem4_MouseDown(object sender, MouseEventArgs e)
        {
           
        }

        private void tabItem4_Click(object sender, EventArgs e)
        {
            bool bBusy = backgroundWorker1.IsBusy;

            if (bBusy)
                return;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Marks the picked row in F_F100 as the default, reloads morenfy, then refreshes so ins
        /// moves the yellow highlight. morenfy stays an object here and ins compares it as a
        /// string.
        /// </summary>
        private void 设为默认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string st3 = "update f_f100 set f102='论伹鳚袥' where f100='" + SqlText(dataGridViewX4.Rows[ iRows].Cells["f100a"].Value.ToString()) + "' and f104=" + GalnoRa.UserInfo.CompanyId+"&";
                int ite = GalnoRa.smDb.ExecuteSql(st3);
                if (ite > 0)
                {
                    try
                    {
                        morenfy = GalnoRa.smDb.GetSingle("SELECT f100 FROM dbo.F_F100 WHERE f104=" + GalnoRa.UserInfo.CompanyId + "and f102='论伹鳚袥'");
                    }
                    catch { }
                    bool bBusy = backgroundWorker1.IsBusy;

                    if (bBusy)
                        return;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("");
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the columns so the name column width keeps following the grid width.
        /// </summary>
        private void dataGridViewX4_SizeChanged(object sender, EventArgs e)
        {
            datab();
        }

        /// <summary>
        /// Requeries as well as resizing, since db() reloads the data before it adds the columns.
        /// </summary>
        private void dataGridViewX2_SizeChanged(object sender, EventArgs e)
        {
            db(); 
        }



        private void 添加人工ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            addRen ard = new addRen();
            ard.ShowDialog();


        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double-click on the header gives row -1; the read throws, f100 stays empty and no
        /// dialog opens.
        /// </summary>
        private void dataGridViewX4_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string f100 = "";
            try
            {
                f100 = dataGridViewX4.Rows[e.RowIndex].Cells["f100a"].Value.ToString(); 

            }
            catch
            {
            }
            if (f100.Length > 0)
            {

                zhset zxzhyd = new zhset(f100, true);
                zxzhyd.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike 修改级别, this path does not reload dataGridViewX2 after the dialog closes.
        /// </summary>
        private void dataGridViewX2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            addysjb adb = new addysjb(dataGridViewX2.Rows[e.RowIndex].Cells["f100"].Value.ToString().Trim(), true);
                adb.ShowDialog();
        }

        private void dataGridViewX3_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            addRen ardb = new addRen(dataGridViewX3.Rows[e.RowIndex].Cells["f100"].Value.ToString().Trim(), false);
                ardb.ShowDialog();
                dbRg();
        }
 
        private void tabItem5_Click(object sender, EventArgs e)
        {
            databtx();
        }

      

        private void dataGridViewX5_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AddTiX adb = new AddTiX();
            adb.ShowDialog();
            databtx();
        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            try
            {
                AddTiX adb = new AddTiX(dataGridViewX5.Rows[iRows].Cells["f114"].Value.ToString());
                adb.ShowDialog();
                databtx();
            }
            catch { }
            
        }

        /// <summary>
        /// Deletes the f_f110 row with the picked f114 key after confirmation. The grid is rebound
        /// on success, and a message box is shown when no row was deleted.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show("硥媔倩镬迢珗煦齽续崕ਾ", "刢靥", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    string st3 = "delete From f_f110 where f114='" + SqlText(dataGridViewX5.Rows[iRows].Cells["f114"].Value.ToString()) + "'&";
                    int ite = GalnoRa.smDb.ExecuteSql(st3);
                    if (ite > 0)
                    {
                        databtx();
                    }
                    else
                    {
                        MessageBox.Show("判靧嬳踤");
                    }
                }
            }
            catch
            {
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Paints dataGridViewX3's stripes again once the form is on screen, after the call made
        /// during Load.
        /// </summary>
        private void shownzhfysetting1_Shown(object sender, EventArgs e)
        {
            installrg();
        }

       
    }
}
