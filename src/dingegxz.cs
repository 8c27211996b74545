/*
 * Shows a grid of taskCode records for the current company and the library chosen in comboBoxEx1,
 * and lets the user filter, open add, edit, view and delete dialogs, or pass selected task codes
 * to a caller. dinge_Load builds mainSql, sets firstbd and calls getData. The background worker
 * then fills the shared table field, and RunWorkerCompleted calls datab to rebind the grid,
 * rebuild its columns and colour its rows through install. Filters never re-query the database:
 * each filter handler rewrites the static tabSql list and calls datab, which selects from table in
 * memory. Task codes picked by the user are written into the hidden update label, as a dash-joined
 * list or after an insert into estimate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using System.Drawing.Printing;

namespace dranoVia
{
    public class dingegxz : WinForm
    {
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem 加入工程ToolStripMenuItem;

        private ToolStripMenuItem 增加定额ToolStripMenuItem;

        private ToolStripMenuItem 删除定额ToolStripMenuItem;

        private ToolStripMenuItem 修改定额ToolStripMenuItem;

        private ToolStripMenuItem 查看定额ToolStripMenuItem;

        private ToolStripMenuItem 刷新ToolStripMenuItem;

        private BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Hidden label that receives the result of a pick: a dash-joined list of checked task
        /// codes from addysh, or the last code inserted by addysh2. It is public, so code outside
        /// this form can read it.
        /// </summary>
        public System.Windows.Forms.Label update;

        private PrintDocument MyPrintDocument;

        private LabelX labelX2;

        private RadioButton radioButton1;

        private DevComponents.DotNetBar.Controls.ComboBoxEx dbigsort;

        private LabelX labelX4;

        private DevComponents.DotNetBar.Controls.ComboBoxEx dsmallsort;

        private DevComponents.DotNetBar.Controls.TextBoxX dname;

        private RadioButton radioButton4;

        private RadioButton radioButton3;

        private RadioButton radioButton5;

        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;

        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;

        private LabelX labelX5;

        private ButtonX buttonX6;

        private bool isdel;

        private DataGridViewPrinter MyDataGridViewPrinter;

        /// <summary>
        /// Set to 1 by the worker once a query has finished.
        /// </summary>
        private int c;

        /// <summary>
        /// Grid row index that was current when selecRows ran; datab makes that row current again
        /// after a rebind.
        /// </summary>
        private int selectRows;

        /// <summary>
        /// First visible row saved by selecRows, so datab can restore the scroll position after a
        /// reload.
        /// </summary>
        private int scol;

        private bool run;

        /// <summary>
        /// Full result of the last mainSql query. Filters select from this copy without touching
        /// the database; datab binds it directly when no filter is active.
        /// </summary>
        public DataTable table;

        private int MouseC;

        /// <summary>
        /// Query run by the background worker. It is rebuilt from UserInfo.CompanyId and the
        /// library name in dinge_Load and whenever the library combo changes.
        /// </summary>
        private string mainSql;

        private bool isclick;

        private bool addde;

        /// <summary>
        /// Stays false until dinge_Load has built mainSql, so library-combo text changes made
        /// during loading do not start a query.
        /// </summary>
        private bool firstbd;

        /// <summary>
        /// Library name passed in by a constructor or by the combo box. When it is not null it
        /// overrides the library chosen during load.
        /// </summary>
        public string dingewho;

        private string ysh2;

        private string ysh2b;

        private bool runzj;

        /// <summary>
        /// Filter entries for datab in the form "expression|rest". The field is static, so every
        /// open instance of this form shares the same filter state.
        /// </summary>
        private static List<string> tabSql = new List<string>();

        public static bool check = false;

        /// <summary>
        /// Row under the last mouse press on a grid cell, or -1 for a header or when nothing has
        /// been pressed yet. Most row actions read their target row from here.
        /// </summary>
        public int iRows = -1;

        /// <summary>
        /// The field-initializer value acts as a marker. While ysh still holds it, the form only
        /// browses and views records; any other value is used as the sheetid when records are
        /// inserted into estimate.
        /// </summary>
        private string ysh = "10000000000003185949";

        private string Idd = "";

        private Point p = new Point();

        private Point bmpP = new Point();

        public string oldirows = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the grid, menu, worker, print and filter events. datab
        /// replaces the grid's columns on every rebind, so only grid-level settings made here stay
        /// in effect.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dingegxz));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.加入工程ToolStripMenuItem = new ToolStripMenuItem();
            this.增加定额ToolStripMenuItem = new ToolStripMenuItem();
            this.修改定额ToolStripMenuItem = new ToolStripMenuItem();
            this.查看定额ToolStripMenuItem = new ToolStripMenuItem();
            this.删除定额ToolStripMenuItem = new ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new ToolStripMenuItem();
            this.backgroundWorker1 = new BackgroundWorker();
            this.update = new System.Windows.Forms.Label();
            this.MyPrintDocument = new PrintDocument();
            this.labelX2 = new LabelX();
            this.radioButton1 = new RadioButton();
            this.dbigsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new LabelX();
            this.dsmallsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new LabelX();
            this.buttonX6 = new ButtonX();
            ((ISupportInitialize)this.dataGridViewX1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.BorderStyle = BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(0, 30);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 25;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewX1.Size = new Size(1085, 383);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseUp);
            this.dataGridViewX1.CellMouseLeave += new DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseLeave);
            this.dataGridViewX1.RowEnter += new DataGridViewCellEventHandler(this.dataGridViewX1_RowEnter);
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseMove);
            this.dataGridViewX1.SizeChanged += new EventHandler(this.dataGridViewX1_SizeChanged);
            this.dataGridViewX1.RowLeave += new DataGridViewCellEventHandler(this.dataGridViewX1_RowLeave);
            this.dataGridViewX1.MouseHover += new EventHandler(this.dataGridViewX1_MouseHover);
            this.dataGridViewX1.CellMouseEnter += new DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseEnter);
            this.dataGridViewX1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridViewX1_CellPainting);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.DragEnter += new DragEventHandler(this.dataGridViewX1_DragEnter);
            this.dataGridViewX1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
            this.dataGridViewX1.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_RowHeaderMouseClick);
            this.dataGridViewX1.SelectionChanged += new EventHandler(this.dataGridViewX1_SelectionChanged);
            this.dataGridViewX1.DragDrop += new DragEventHandler(this.dataGridViewX1_DragDrop);
            this.dataGridViewX1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.加入工程ToolStripMenuItem, this.增加定额ToolStripMenuItem, this.修改定额ToolStripMenuItem, this.查看定额ToolStripMenuItem, this.删除定额ToolStripMenuItem, this.刷新ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(125, 136);
            // 
            // 加入工程ToolStripMenuItem
            // 
            this.加入工程ToolStripMenuItem.Image = Properties.Resources.加入预算24;
            this.加入工程ToolStripMenuItem.Name = "加入工程ToolStripMenuItem";
            this.加入工程ToolStripMenuItem.Size = new Size(124, 22);
            this.加入工程ToolStripMenuItem.Text = "加入工程";
            this.加入工程ToolStripMenuItem.Click += new EventHandler(this.加入工程ToolStripMenuItem_Click);
            // 
            // 增加定额ToolStripMenuItem
            // 
            this.增加定额ToolStripMenuItem.Image = Properties.Resources.增加24;
            this.增加定额ToolStripMenuItem.Name = "增加定额ToolStripMenuItem";
            this.增加定额ToolStripMenuItem.Size = new Size(124, 22);
            this.增加定额ToolStripMenuItem.Text = "增加定额";
            this.增加定额ToolStripMenuItem.Click += new EventHandler(this.增加定额ToolStripMenuItem_Click);
            // 
            // 修改定额ToolStripMenuItem
            // 
            this.修改定额ToolStripMenuItem.Image = Properties.Resources.修改24;
            this.修改定额ToolStripMenuItem.Name = "修改定额ToolStripMenuItem";
            this.修改定额ToolStripMenuItem.Size = new Size(124, 22);
            this.修改定额ToolStripMenuItem.Text = "修改定额";
            this.修改定额ToolStripMenuItem.Click += new EventHandler(this.修改定额ToolStripMenuItem_Click);
            // 
            // 查看定额ToolStripMenuItem
            // 
            this.查看定额ToolStripMenuItem.Image = Properties.Resources.查找24_1;
            this.查看定额ToolStripMenuItem.Name = "查看定额ToolStripMenuItem";
            this.查看定额ToolStripMenuItem.Size = new Size(124, 22);
            this.查看定额ToolStripMenuItem.Text = "查看定额";
            this.查看定额ToolStripMenuItem.Click += new EventHandler(this.查看定额ToolStripMenuItem_Click);
            // 
            // 删除定额ToolStripMenuItem
            // 
            this.删除定额ToolStripMenuItem.Image = Properties.Resources.删除24;
            this.删除定额ToolStripMenuItem.Name = "删除定额ToolStripMenuItem";
            this.删除定额ToolStripMenuItem.Size = new Size(124, 22);
            this.删除定额ToolStripMenuItem.Text = "删除定额";
            this.删除定额ToolStripMenuItem.Click += new EventHandler(this.删除定额ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new Size(124, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // update
            // 
            this.update.AutoSize = true;
            this.update.Location = new Point(1025, 400);
            this.update.Name = "update";
            this.update.Size = new Size(41, 12);
            this.update.TabIndex = 5;
            this.update.Text = "";
            this.update.Visible = false;
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(342, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(29, 17);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "查询";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = Color.Transparent;
            this.radioButton1.Location = new Point(374, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(47, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "全部";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // dbigsort
            // 
            this.dbigsort.DisplayMember = "Text";
            this.dbigsort.DrawMode = DrawMode.OwnerDrawFixed;
            this.dbigsort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dbigsort.FormattingEnabled = true;
            this.dbigsort.ItemHeight = 15;
            this.dbigsort.Location = new Point(476, 4);
            this.dbigsort.Name = "dbigsort";
            this.dbigsort.Size = new Size(110, 21);
            this.dbigsort.TabIndex = 4;
            this.dbigsort.TextChanged += new EventHandler(this.dbigsort_TextChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(589, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(10, 17);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "-";
            // 
            // dsmallsort
            // 
            this.dsmallsort.DisplayMember = "Text";
            this.dsmallsort.DrawMode = DrawMode.OwnerDrawFixed;
            this.dsmallsort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dsmallsort.FormattingEnabled = true;
            this.dsmallsort.ItemHeight = 15;
            this.dsmallsort.Location = new Point(604, 4);
            this.dsmallsort.Name = "dsmallsort";
            this.dsmallsort.Size = new Size(110, 21);
            this.dsmallsort.TabIndex = 6;
            this.dsmallsort.SelectedIndexChanged += new EventHandler(this.dsmallsort_SelectedIndexChanged);
            this.dsmallsort.TextChanged += new EventHandler(this.dsmallsort_TextChanged);
            // 
            // dname
            // 
            this.dname.Border.Class = "TextBoxBorder";
            this.dname.Border.CornerType = eCornerType.Square;
            this.dname.Location = new Point(774, 4);
            this.dname.Name = "dname";
            this.dname.Size = new Size(78, 21);
            this.dname.TabIndex = 8;
            this.dname.TextChanged += new EventHandler(this.dname_TextChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = Color.Transparent;
            this.radioButton4.Location = new Point(424, 6);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(47, 16);
            this.radioButton4.TabIndex = 6;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "分类";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = Color.Transparent;
            this.radioButton3.Location = new Point(724, 6);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(47, 16);
            this.radioButton3.TabIndex = 10;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "名称";
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.TextChanged += new EventHandler(this.radioButton3_TextChanged);
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.BackColor = Color.Transparent;
            this.radioButton5.Location = new Point(858, 6);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(47, 16);
            this.radioButton5.TabIndex = 11;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "编码";
            this.radioButton5.UseVisualStyleBackColor = false;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.Location = new Point(907, 4);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(89, 21);
            this.textBoxX1.TabIndex = 12;
            this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.comboBoxEx1);
            this.groupPanel3.Controls.Add(this.labelX5);
            this.groupPanel3.Location = new Point(82, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(252, 27);
            this.groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel3.TabIndex = 6;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new Point(48, 0);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(195, 21);
            this.comboBoxEx1.TabIndex = 1;
            this.comboBoxEx1.TextChanged += new EventHandler(this.comboBoxEx1_TextChanged_1);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(1, 2);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(46, 18);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "定额库";
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX6.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new Point(0, 0);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new Size(80, 27);
            this.buttonX6.TabIndex = 21;
            this.buttonX6.Text = "添加";
            this.buttonX6.Click += new EventHandler(this.buttonX6_Click);
            // 
            // dingegxz
            // 
            this.ClientSize = new Size(1085, 413);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.update);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.dbigsort);
            this.Controls.Add(this.dname);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.dsmallsort);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX2);
            this.DoubleBuffered = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(999, 347);
            this.Name = "dingegxz";
            this.Text = "定额设置";
            this.Load += new EventHandler(this.dinge_Load);
            this.FormClosing += new FormClosingEventHandler(this.dinge_FormClosing);
            ((ISupportInitialize)this.dataGridViewX1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Leaves ysh at its marker value, so dinge_Load hides the add-to-project menu item and
        /// double-click opens the view dialog.
        /// </summary>
        public dingegxz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets runzj only; the string argument is not stored.
        /// </summary>
        public void runZj(string str)
        {
            runzj = true;
        }

        /// <summary>
        /// Presets the library name; dinge_Load later writes it into comboBoxEx1.
        /// </summary>
        public dingegxz(string dingeshow, string mb, string mb2)
        {
            dingewho = dingeshow;
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the ysh marker with the first argument, so double-click and the add-to-project
        /// item run addysh.
        /// </summary>
        public dingegxz(string ysh2, string ysh22, bool b)
        {
            ysh = ysh2;
            ysh2 = ysh22;
            ysh2b = ysh22;
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the ysh marker and sets addde, so double-click runs addysh2 (insert into
        /// estimate) and the menu item is relabelled.
        /// </summary>
        public dingegxz(string ysh22, string addde2)
        {
            ysh = ysh22;
            InitializeComponent();
            addde = true;
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Throws when the grid has no current cell, which is why every caller wraps it in try.
        /// </summary>
        private void selecRows()
        {
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
        }

        /// <summary>
        /// Saves the position first, so the reload started by getData can restore it. The dialog's
        /// result is not checked: the grid reloads however the dialog closes.
        /// </summary>
        private void 增加定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
            }
            catch
            {
            }
            AddDeG addDeG = new AddDeG(dingewho);
            addDeG.ShowDialog();
            getData();
        }

        /// <summary>
        /// Scrolls so the row after iRows comes first in view. If that index is out of range it
        /// falls back to the row before. For example, with 10 rows and iRows 9, index 10 throws and
        /// index 8 is used.
        /// </summary>
        private void 加入工程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridViewX1.FirstDisplayedScrollingRowIndex = iRows + 1;
            }
            catch
            {
                try
                {
                    dataGridViewX1.FirstDisplayedScrollingRowIndex = iRows - 1;
                }
                catch
                {
                }
            }
            // addysh already clears column 0, which is the "check" column; this loop clears the
            // same cells by name.
            addysh();
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                dataGridViewX1.Rows[i].Cells["check"].Value = 0;
            }
        }

        /// <summary>
        /// Inserts estimate rows for the current sheet (ysh) in a single transaction. It runs only
        /// when the pressed row has a task code. The loop goes over every grid row, checked or not,
        /// so the whole visible (possibly filtered) list is added.
        /// </summary>
        private void addysh2()
        {
            if (iRows != -1 && getRowsid() != "")
            {
                List<string> list = new List<string>();
                string text = "";
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    try
                    {
                        text = dataGridViewX1.Rows[i].Cells["taskcode"].Value.ToString();
                    }
                    catch
                    {
                    }
                    if (!(text == ""))
                    {
                        // Each statement uses estimatetype 3 and price 0. The detailid is the
                        // row's task code, spliced into the SQL as written.
                        string item = "insert into estimate (sheetid,detailid,estimatetype,price) values(" + ysh + "," + text + ",3,0);";
                        list.Add(item);
                    }
                }
                try
                {
                    // A positive result from ExecuteSqlTran counts as success, and update then
                    // receives the last task code the loop read.
                    int num = smDb.ExecuteSqlTran(list);
                    if (num > 0)
                    {
                        update.Text = text;
                    }
                    else
                    {
                        MessageBoxEx.Show("添加到预算文件无效！");
                    }
                }
                catch
                {
                    MessageBoxEx.Show("添加到预算文件错误！");
                }
            }
        }

        /// <summary>
        /// Sets up the library combo, menu visibility and the initial query, then starts the first
        /// load. firstbd is set only after mainSql exists.
        /// </summary>
        private void dinge_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding the data source changes comboBoxEx1.Text, but firstbd is still false, so
                // comboBoxEx1_TextChanged_1 does not start a query yet.
                comboBoxEx1.DataSource = smDb.Query("select * from kqdw").Tables[0];
                comboBoxEx1.ValueMember = "treeid".ToString();
                comboBoxEx1.DisplayMember = "name".ToString();
            }
            catch
            {
            }
            if (!string.IsNullOrEmpty(dingewho))
            {
                comboBoxEx1.Text = dingewho;
            }
            if (addde)
            {
                加入工程ToolStripMenuItem.Text = "添加到定额库";
            }
            // The edit, view, add and delete items stay visible only when UserInfo.Level contains
            // this marker string.
            if (UserInfo.Level.IndexOf("ta14639") == -1)
            {
                修改定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("ta14639") == -1)
            {
                查看定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("ta14639") == -1)
            {
                增加定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("ta14639") == -1)
            {
                删除定额ToolStripMenuItem.Visible = false;
            }
            // At the marker value there is no sheet to add to, so the add-to-project item is
            // hidden. Otherwise, unless addde is set, the library defaults to the current
            // project's name.
            if (ysh == "10000000000003185949")
            {
                加入工程ToolStripMenuItem.Visible = false;
            }
            else if (!addde)
            {
                try
                {
                    comboBoxEx1.Text = smDb.GetSingle("select projectname from projectset where projectid=" + UserInfo.projid + "").ToString()
                        .TrimEnd();
                }
                catch
                {
                }
            }
            // Applied last, so a non-null dingewho (even an empty one) replaces the project name
            // chosen above.
            if (dingewho != null)
            {
                comboBoxEx1.Text = dingewho;
            }
            // Single quotes in the library name are doubled so the SQL literal stays intact; for
            // example, a'b becomes a''b.
            mainSql = "select * from  taskCode    where companyid=" + UserInfo.CompanyId + " and kqdw='" + comboBoxEx1.Text.Replace("'", "''") + "' order by sortid";
            firstbd = true;
            getData();
        }

        /// <summary>
        /// Rebinds the grid from table, applying tabSql if it has entries, then rebuilds the
        /// columns and restores the saved position and row colours. Every filter handler, the size
        /// handler and the worker's completion handler call it.
        /// </summary>
        public void datab(string sql)
        {
            bool flag = false;
            DataTable dataTable = new DataTable();
            // When table is still null, for example when a resize happens before the first query
            // finishes, the grid is bound to null and only the columns are built.
            if (table != null)
            {
                dataTable = table.Clone();
                if (tabSql.Count > 0)
                {
                    flag = true;
                    string text = tabSql[0];
                    // Only the first two entries are used. With two, they are combined with " and
                    // "; with more than two, only the first is used.
                    if (tabSql.Count == 2)
                    {
                        text = tabSql[0] + " and " + tabSql[1];
                    }
                    DataRow[] array;
                    // Text without a '|' is passed whole to DataTable.Select as the filter.
                    // Otherwise the part before the first '|' is the filter and the part after it
                    // is the sort argument.
                    if (text.Split('|').Length <= 1)
                    {
                        array = table.Select(text);
                    }
                    else
                    {
                        string[] array2 = text.Split('|');
                        array = table.Select(array2[0], array2[1]);
                    }
                    for (int i = 0; i < array.Length; i++)
                    {
                        dataTable.Rows.Add(array[i].ItemArray);
                    }
                }
            }
            // Column widths scale with the grid's width relative to 1280 px. For example, a 1085
            // px grid gives a factor of about 0.848, so the widths are 127, 136, 305 and 254.
            // Convert.ToInt16 rounds these to the nearest whole number.
            float num = (float)dataGridViewX1.Width / 1280f;
            int num2 = 150;
            int num3 = 160;
            int num4 = 380;
            int num5 = 300;
            num2 = Convert.ToInt16((float)num2 * num);
            num3 = Convert.ToInt16((float)num3 * num);
            // The facilitator column is scaled from 360 rather than from num4's starting value of
            // 380.
            num4 = Convert.ToInt16(360f * num);
            num5 = Convert.ToInt16((float)num5 * num);
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn.DataPropertyName = "taskcode";
            dataGridViewTextBoxColumn.HeaderText = "taskcode";
            dataGridViewTextBoxColumn.Name = "taskcode";
            dataGridViewTextBoxColumn.Visible = false;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2.DataPropertyName = "code";
            dataGridViewTextBoxColumn2.HeaderText = "编码";
            dataGridViewTextBoxColumn2.Name = "code";
            dataGridViewTextBoxColumn2.Width = 79;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3.DataPropertyName = "shortname";
            dataGridViewTextBoxColumn3.HeaderText = "定额名称";
            dataGridViewTextBoxColumn3.Name = "shortname";
            dataGridViewTextBoxColumn3.Width = num2;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4.DataPropertyName = "TypeRule";
            dataGridViewTextBoxColumn4.HeaderText = "定额类型";
            dataGridViewTextBoxColumn4.Name = "TypeRule";
            dataGridViewTextBoxColumn4.Width = num3;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5.DataPropertyName = "updown";
            dataGridViewTextBoxColumn5.HeaderText = "升降";
            dataGridViewTextBoxColumn5.Name = "updown";
            dataGridViewTextBoxColumn5.Width = 60;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6.DataPropertyName = "precost";
            dataGridViewTextBoxColumn6.HeaderText = "基价";
            dataGridViewTextBoxColumn6.Name = "precost";
            dataGridViewTextBoxColumn6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn6.Width = 100;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn7.DataPropertyName = "price";
            dataGridViewTextBoxColumn7.HeaderText = "单价";
            dataGridViewTextBoxColumn7.Name = "price";
            dataGridViewTextBoxColumn7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn7.Width = 100;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8.DataPropertyName = "facilitator";
            dataGridViewTextBoxColumn8.HeaderText = "厂家型号";
            dataGridViewTextBoxColumn8.Name = "facilitator";
            dataGridViewTextBoxColumn8.Width = num4;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn9.DataPropertyName = "specification";
            dataGridViewTextBoxColumn9.HeaderText = "规格型号";
            dataGridViewTextBoxColumn9.Name = "specification";
            dataGridViewTextBoxColumn9.Width = num5;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn10.DataPropertyName = "companyid";
            dataGridViewTextBoxColumn10.Visible = false;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn11.DataPropertyName = "updatetime";
            dataGridViewTextBoxColumn11.Visible = false;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn12.DataPropertyName = "IsDelete";
            dataGridViewTextBoxColumn12.Visible = false;
            dataGridViewTextBoxColumn12.Name = "IsDelete";
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn13.Visible = false;
            dataGridViewTextBoxColumn13.DataPropertyName = "fld10";
            dataGridViewTextBoxColumn13.Name = "fld10";
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn14.DataPropertyName = "fld11";
            dataGridViewTextBoxColumn14.Name = "fld11";
            dataGridViewTextBoxColumn14.Visible = false;
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn15.DataPropertyName = "fld12";
            dataGridViewTextBoxColumn15.Name = "fld12";
            dataGridViewTextBoxColumn15.Visible = false;
            // "f5" shows both price columns with five decimal places.
            dataGridViewTextBoxColumn7.DefaultCellStyle.Format = "f5";
            dataGridViewTextBoxColumn6.DefaultCellStyle.Format = "f5";
            DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            dataGridViewCheckBoxColumn.Name = "check";
            dataGridViewCheckBoxColumn.HeaderText = "选择";
            dataGridViewCheckBoxColumn.ReadOnly = false;
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn5.ReadOnly = true;
            dataGridViewTextBoxColumn7.ReadOnly = true;
            dataGridViewTextBoxColumn6.ReadOnly = true;
            dataGridViewTextBoxColumn8.ReadOnly = true;
            dataGridViewTextBoxColumn9.ReadOnly = true;
            dataGridViewTextBoxColumn10.ReadOnly = true;
            dataGridViewTextBoxColumn11.ReadOnly = true;
            // When a filter was applied, the grid is bound to the filtered copy. Row-based code
            // that reads the bound DataTable (showUpdt, RowPostPaint) therefore sees only the
            // filtered rows.
            if (flag)
            {
                dataGridViewX1.DataSource = dataTable;
            }
            else
            {
                dataGridViewX1.DataSource = table;
            }
            dataGridViewCheckBoxColumn.Width = 50;
            // Columns are cleared after binding, so the automatically generated columns are
            // dropped and the added ones bind through DataPropertyName. The check box goes first
            // at index 0, followed by the hidden taskcode column, code and shortname. Other code
            // relies on this order: Cells[0] for checked rows and index 3 in CellMouseUp.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(dataGridViewCheckBoxColumn, dataGridViewTextBoxColumn, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn6, dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn10, dataGridViewTextBoxColumn11, dataGridViewTextBoxColumn12, dataGridViewTextBoxColumn13, dataGridViewTextBoxColumn14);
            // Setting this throws when the saved row no longer exists, for example after a filter
            // leaves fewer rows. The grid then keeps its default position.
            try
            {
                dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
            }
            catch
            {
            }
            try
            {
                dataGridViewX1.CurrentCell = dataGridViewX1[1, selectRows];
            }
            catch
            {
            }
            // Colouring has to run after the columns are rebuilt, because it reads the IsDelete
            // column by name.
            install();
        }

        /// <summary>
        /// Colours rows by their IsDelete value. "1" rows become read-only and sky blue, "0" rows
        /// become read-only and light yellow, and "3" rows alternate between white and light blue.
        /// A missing or null value leaves the row unchanged.
        /// </summary>
        public void install()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                int num = i;
                string text = null;
                try
                {
                    text = dataGridViewX1.Rows[i].Cells["IsDelete"].Value.ToString().Trim();
                }
                catch
                {
                }
                if (text == "1")
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else if (text == "0")
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else if (text == "3")
                {
                    // The parity comes from the grid index: rows 0, 1 and 2 coloured as "3" are
                    // light blue, white and light blue.
                    if (num % 2 == 1)
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    num--;
                }
            }
        }

        private void dataGridViewX1_MouseHover(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void groupPanel3_Click(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// A header press gives -1, and getRowsid then returns "" for it.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewX1_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void dataGridViewX1_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_DragEnter(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Opens AddDe for the pressed row's task code, then rebinds from the cached table without
        /// re-querying.
        /// </summary>
        private void 定额明细设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int value = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["taskcode"].Value);
            AddDe addDe = new AddDe(value);
            addDe.ShowDialog();
            datab(mainSql);
        }

        /// <summary>
        /// Updates rDinge sortids using the pressed row's task code. It refuses when no row is
        /// pressed (-1) or when the first row is pressed.
        /// </summary>
        private void upDinge()
        {
            if (iRows != -1 && iRows != 0)
            {
                string rowsid = getRowsid();
                string upRowsid = getRowsid();
                if (upRowsid != "")
                {
                    smDb.ExecuteSql("update rDinge set sortid=" + rowsid + " where sortid=" + upRowsid + ";");
                }
                else if (upRowsid == "")
                {
                    smDb.ExecuteSql("update rDinge set sortid=" + rowsid + " where sortid=" + upRowsid + ";");
                }
            }
            else
            {
                MessageBox.Show("无法移动！");
            }
        }

        /// <summary>
        /// Refuses when the pressed row is the last grid row. Otherwise it updates rDinge sortids
        /// using the pressed row's code and the code of the row before it.
        /// </summary>
        private void DownDinge()
        {
            if (iRows != dataGridViewX1.Rows.Count - 1)
            {
                string rowsid = getRowsid();
                string downRowsid = getDownRowsid();
                if (downRowsid != "")
                {
                    smDb.ExecuteSql("update rDinge set sortid=" + rowsid + " where sortid=" + downRowsid + ";");
                }
                else if (downRowsid == "")
                {
                    smDb.ExecuteSql("update rDinge set sortid=" + rowsid + " where sortid=" + downRowsid + ";");
                }
            }
            else
            {
                MessageBox.Show("无法移动！");
            }
        }

        /// <summary>
        /// Reads the task code of the row after iRows. It returns "" when that row does not exist
        /// or the value is null.
        /// </summary>
        private string getUpRowsid()
        {
            string result = "";
            try
            {
                result = dataGridViewX1.Rows[iRows + 1].Cells["taskcode"].Value.ToString().Trim();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Task code of the pressed row, trimmed. It returns "" when iRows is -1, out of range, or
        /// the value is null.
        /// </summary>
        private string getRowsid()
        {
            string result = "";
            try
            {
                result = dataGridViewX1.Rows[iRows].Cells["taskcode"].Value.ToString().Trim();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Reads the task code of the row before iRows. It returns "" for the first row or when no
        /// row is pressed.
        /// </summary>
        private string getDownRowsid()
        {
            string result = "";
            try
            {
                result = dataGridViewX1.Rows[iRows - 1].Cells["taskcode"].Value.ToString().Trim();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Swaps the pressed row's values with the row before it in the bound DataTable. This
        /// assumes grid row index and DataTable row index match.
        /// </summary>
        private void showUpdt()
        {
            DataTable dataTable = (DataTable)dataGridViewX1.DataSource;
            object[] itemArray = dataTable.Rows[iRows].ItemArray;
            object[] itemArray2 = dataTable.Rows[iRows - 1].ItemArray;
            dataTable.Rows[iRows].ItemArray = itemArray2;
            dataTable.Rows[iRows - 1].ItemArray = itemArray;
        }

        /// <summary>
        /// Swaps the pressed row's values with the row after it in the bound DataTable.
        /// </summary>
        private void showDowndt()
        {
            DataTable dataTable = (DataTable)dataGridViewX1.DataSource;
            object[] itemArray = dataTable.Rows[iRows].ItemArray;
            object[] itemArray2 = dataTable.Rows[iRows + 1].ItemArray;
            dataTable.Rows[iRows].ItemArray = itemArray2;
            dataTable.Rows[iRows + 1].ItemArray = itemArray;
        }

        /// <summary>
        /// When the neighbouring code is empty, the swap is done only in memory before the database
        /// update. Otherwise the data is reloaded from the database after the update.
        /// </summary>
        private void 上移一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (getUpRowsid() == "")
                {
                    showUpdt();
                    upDinge();
                }
                else
                {
                    upDinge();
                    getData();
                }
            }
            catch
            {
            }
        }

        private void 下移一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (getDownRowsid() == "")
                {
                    showDowndt();
                    DownDinge();
                }
                else
                {
                    DownDinge();
                    getData();
                }
            }
            catch
            {
            }
        }

        private void 上移区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (getUpRowsid() == "")
                {
                    showUpdt();
                    upDinge();
                }
                else
                {
                    upDinge();
                    getData();
                }
            }
            catch
            {
            }
        }

        private void 下移动区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (getDownRowsid() == "")
                {
                    DownDinge();
                    showDowndt();
                }
                else
                {
                    DownDinge();
                    getData();
                }
            }
            catch
            {
            }
        }

        private void comboBoxEx1_TextChanged(object sender, EventArgs e)
        {
            datab("kqdw");
        }

        /// <summary>
        /// Saves the position first, so getData's reload can restore it. All exceptions are
        /// swallowed, including a failure to read shortname for the prompt.
        /// </summary>
        private void 删除定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
                string rowsid = getRowsid();
                if (rowsid != null)
                {
                    string text = "您确定删除名为" + dataGridViewX1.Rows[iRows].Cells["shortname"].Value.ToString() + "的定额吗";
                    if (MessageBoxEx.Show(text, "确定", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    // The grid reloads only when at least one row was deleted; otherwise the user
                    // is told the delete failed.
                    if (smDb.ExecuteSql("delete from taskCode where taskCode=" + rowsid + ";") > 0)
                    {
                        getData();
                    }
                    else
                    {
                        MessageBoxEx.Show("删除定额失败！");
                    }
                }
            }
            catch
            {
            }
        }

        private void dataGridViewX1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewX1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Pic()
        {
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Pic();
        }

        /// <summary>
        /// Removes the entry keyed by this form's title from UserInfo.tab.
        /// </summary>
        private void dinge_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfo.tab.Remove("定额设置");
        }

        /// <summary>
        /// Saves the position first, then opens AddDeG for the pressed row with false as its second
        /// argument and reloads afterwards. A bad iRows makes Convert or the indexer throw, which
        /// the catch silently ignores.
        /// </summary>
        private void 修改定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
            }
            catch
            {
            }
            try
            {
                int value = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["taskcode"].Value);
                AddDeG addDeG = new AddDeG(value.ToString(), false);
                addDeG.ShowDialog();
                getData();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same dialog as editing but with true as the second argument and its own title. Nothing
        /// is reloaded afterwards.
        /// </summary>
        private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int value = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["taskcode"].Value);
                AddDeG addDeG = new AddDeG(value.ToString(), true);
                addDeG.Text = "查看定额";
                addDeG.ShowDialog();
            }
            catch
            {
            }
        }

        private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getData();
        }

        /// <summary>
        /// Rebinds so the width-scaled columns follow the new grid size. This also fires while the
        /// form is being laid out, before table is loaded.
        /// </summary>
        private void dataGridViewX1_SizeChanged(object sender, EventArgs e)
        {
            datab("ysh");
        }

        /// <summary>
        /// Runs on the worker thread. It only assigns fields and does not touch controls; the grid
        /// is rebound in RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            table = smDb.Query(mainSql).Tables[0];
            c = 1;
        }

        /// <summary>
        /// Shows a wait message instead of starting a second query while one is running, since
        /// RunWorkerAsync throws when the worker is busy.
        /// </summary>
        public void getData()
        {
            if (backgroundWorker1.IsBusy)
            {
                MessageBoxEx.Show("请稍等");
            }
            else
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs after the worker finishes, even if the query threw. In that case table keeps its
        /// previous contents and the old data is rebound.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab("");
            _ = check;
        }

        /// <summary>
        /// Draws the row's shortname right-aligned inside the row header. It reads the bound
        /// DataTable by grid row index.
        /// </summary>
        private void dataGridViewX1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Point location = e.RowBounds.Location;
            Rectangle bounds = new Rectangle(location.X, location.Y, dataGridViewX1.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, ((DataTable)dataGridViewX1.DataSource).Rows[e.RowIndex]["shortname"].ToString(), dataGridViewX1.RowHeadersDefaultCellStyle.Font, bounds,
                dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void pictureBox2_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        private void pictureBox1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        private void pictureBox2_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Opens AddDe with the pressed row's task code and TypeRule, then reloads the grid.
        /// </summary>
        private void 增加类似定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
                int value = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["taskcode"].Value);
                string value2 = dataGridViewX1.Rows[iRows].Cells["TypeRule"].Value.ToString();
                AddDe addDe = new AddDe(value, value2);
                addDe.Text = "增加类似定额";
                addDe.ShowDialog();
                getData();
            }
            catch
            {
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills dbigsort with the distinct TypeRule values of the bound rows, in first-seen order;
        /// list exists only for this duplicate check.
        /// </summary>
        private void getDa()
        {
            DataRow[] array = ((DataTable)dataGridViewX1.DataSource).Select("1=1");
            List<string> list = new List<string>();
            dbigsort.Items.Clear();
            for (int i = 0; i < array.Length; i++)
            {
                bool flag = list.Contains(array[i]["TypeRule"].ToString());
                // The while with an immediate break works as an if: each new value is added once.
                while (!flag)
                {
                    list.Add(array[i]["TypeRule"].ToString());
                    dbigsort.Items.Add(array[i]["TypeRule"]);
                    break;
                }
            }
            list.Clear();
        }

        /// <summary>
        /// Clearing tabSql makes datab bind the full cached table.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            tabSql.Clear();
            datab("1|=1");
        }

        /// <summary>
        /// getName has to run first so that tabSql holds the name filter before datab reads it.
        /// </summary>
        private void dname_TextChanged(object sender, EventArgs e)
        {
            getName();
            datab("1|=1");
        }

        /// <summary>
        /// Always clears tabSql, including the TypeRule entry added by GetBigSort. In category mode
        /// it adds a single entry built from both combo texts, with a "like" on shortname.
        /// </summary>
        private void GetSmallSort()
        {
            tabSql.Clear();
            if (radioButton4.Checked)
            {
                string[] obj = new string[5];
                obj[0] = "shortname|'";
                obj[1] = dbigsort.Text;
                obj[2] = "' and shortname like '";
                obj[3] = dsmallsort.Text;
                obj[4] = "%' order by sortid asc";
                string item = string.Concat(obj);
                bool flag = tabSql.Contains(item);
                while (!flag)
                {
                    tabSql.Add(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Only in code mode: tabSql is replaced with one entry built from the untrimmed box text.
        /// datab splits it at the '|'.
        /// </summary>
        private void getNum()
        {
            if (radioButton5.Checked)
            {
                tabSql.Clear();
                string text = textBoxX1.Text.Trim();
                if (text != null)
                {
                    string item = "code|" + textBoxX1.Text + " order by sortid asc";
                    bool flag = tabSql.Contains(item);
                    while (!flag)
                    {
                        tabSql.Add(item);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only in name mode: tabSql is replaced with one entry that wraps the name box text in %
        /// wildcards.
        /// </summary>
        private void getName()
        {
            if (radioButton3.Checked)
            {
                tabSql.Clear();
                string text = dname.Text.Trim();
                if (text != null)
                {
                    string item = "shortname|'%" + dname.Text + "%' order by sortid asc";
                    bool flag = tabSql.Contains(item);
                    while (!flag)
                    {
                        tabSql.Add(item);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears tabSql, and in category mode adds a TypeRule entry. It then refills dsmallsort
        /// with the distinct shortname values that table.Select returns for this expression.
        /// </summary>
        private void GetBigSort()
        {
            tabSql.Clear();
            if (radioButton4.Checked)
            {
                string text = dbigsort.Text;
                if (text != null)
                {
                    string item = "TypeRule|'" + dbigsort.Text + "' order by sortid asc";
                    bool flag = tabSql.Contains(item);
                    if (!flag)
                    {
                        tabSql.Add(item);
                    }
                    DataRow[] array = table.Select("TypeRule|" + dbigsort.Text + " order by sortid asc");
                    List<string> list = new List<string>();
                    dsmallsort.Items.Clear();
                    for (int i = 0; i < array.Length; i++)
                    {
                        flag = list.Contains(array[i]["shortname"].ToString());
                        if (!flag)
                        {
                            list.Add(array[i]["shortname"].ToString());
                            dsmallsort.Items.Add(array[i]["shortname"]);
                        }
                    }
                    list.Clear();
                }
            }
        }

        /// <summary>
        /// Runs on every text change of the big-sort combo, including changes made while getDa
        /// fills it.
        /// </summary>
        private void dbigsort_TextChanged(object sender, EventArgs e)
        {
            GetBigSort();
            datab("1|=1");
        }

        /// <summary>
        /// Rebuilds the filter from both combos, then rebinds.
        /// </summary>
        private void dsmallsort_TextChanged(object sender, EventArgs e)
        {
            GetSmallSort();
            datab("1|=1");
        }

        /// <summary>
        /// While ysh holds its marker value, a double-click opens the read-only view of the pressed
        /// row. Otherwise it adds to the sheet: addysh2 when addde is set, addysh when it is not.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (ysh != "10000000000003185949")
            {
                if (addde)
                {
                    addysh2();
                }
                else
                {
                    addysh();
                }
            }
            else
            {
                try
                {
                    int value = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["taskcode"].Value);
                    AddDeG addDeG = new AddDeG(value.ToString(), true);
                    addDeG.Text = "查看定额";
                    addDeG.ShowDialog();
                }
                catch
                {
                }
            }
        }

        public void charu()
        {
        }

        /// <summary>
        /// Joins the task codes of rows whose check cell is true with '-', writes the result to
        /// update, and clears every check box. For example, checked codes 12 and 40 give "12-40-",
        /// which is trimmed to "12-40".
        /// </summary>
        private void addysh()
        {
            string text = "";
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                bool result = false;
                try
                {
                    // An unchecked cell holds null or 0. Null converts to false, and a value that
                    // cannot be converted leaves result false.
                    result = Convert.ToBoolean(dataGridViewX1.Rows[i].Cells[0].Value);
                }
                catch
                {
                }
                if (!result)
                {
                    continue;
                }
                try
                {
                    string text2 = "";
                    try
                    {
                        text2 = dataGridViewX1.Rows[i].Cells["taskcode"].Value.ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    // A row whose task code cannot be read adds an empty part, for example
                    // "12--40".
                    text = text + text2 + "-";
                }
                catch
                {
                }
            }
            // When nothing is checked, update is left as it was, so its previous value stays in
            // place.
            if (!string.IsNullOrEmpty(text))
            {
                text = text.Remove(text.Length - 1);
                update.Text = text;
            }
            for (int j = 0; j < dataGridViewX1.Rows.Count; j++)
            {
                dataGridViewX1.Rows[j].Cells[0].Value = 0;
            }
        }

        private void 打印定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DrawDataGridView returning true means there is more to print, so another page is
        /// requested.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics))
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Enables the category combos only in category mode. Entering that mode refills dbigsort
        /// from the rows currently bound.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                dbigsort.Enabled = true;
                dsmallsort.Enabled = true;
                getDa();
            }
            else
            {
                dbigsort.Enabled = false;
                dsmallsort.Enabled = false;
            }
        }

        private void radioButton3_TextChanged(object sender, EventArgs e)
        {
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                dname.Enabled = true;
            }
            else
            {
                dname.Enabled = false;
            }
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            getNum();
            datab("1|=1");
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                textBoxX1.Enabled = true;
            }
            else
            {
                textBoxX1.Enabled = false;
            }
        }

        /// <summary>
        /// Exports the grid as shown, with its current filter and columns, to the file name taken
        /// from the dialog.
        /// </summary>
        private void 导出定额到外部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.ShowDialog();
            ExcelExportProvider.ExportToExcel(dataGridViewX1, saveFileDialog.FileName);
        }

        private void 导入外部定额到定额中心ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dsmallsort_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Once loading has finished, choosing another library rebuilds mainSql with quotes
        /// doubled, then re-queries on the worker. The completion handler rebinds the grid.
        /// </summary>
        private void comboBoxEx1_TextChanged_1(object sender, EventArgs e)
        {
            if (firstbd)
            {
                dingewho = comboBoxEx1.Text;
                mainSql = "select * from taskCode where companyid=" + UserInfo.CompanyId + " and kqdw='" + comboBoxEx1.Text.Replace("'", "''") + "' order by sortid";
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
        }

        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void 导出报价定额文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the current cell to column 3 (shortname) of the released row; header rows report
        /// -1 and are ignored.
        /// </summary>
        private void dataGridViewX1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dataGridViewX1.CurrentCell = dataGridViewX1[3, e.RowIndex];
            }
        }

        /// <summary>
        /// The add button runs the same path as the add-to-project menu item.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            加入工程ToolStripMenuItem_Click(sender, e);
        }
    }
}
