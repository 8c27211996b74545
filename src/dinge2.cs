/*
 * Shows rows from a database query in a read-only grid, lets the user filter them on the client,
 * and runs row actions from a context menu and mouse events. dinge_Load binds the combo boxes,
 * builds mainSql and calls getData. getData starts backgroundWorker1, whose DoWork fills the
 * shared table field; RunWorkerCompleted then calls datab, which applies the static tabSql filter
 * list with DataTable.Select, rebuilds the grid columns and colours the rows in install. Most row
 * actions read iRows, which CellMouseDown sets. Add, edit, delete and move actions run SQL through
 * smDb and then reload, and insert actions send the selected rows' ids to a project. A row-header
 * click loads an image asynchronously into pictureBox2 and shows a resized copy in pictureBox1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using GalnoRa;

namespace dranoVia
{
    public class dinge2 : WinForm
    {
        /// <summary>
        /// 主表Sql
        /// </summary>
        private static List<string> tabSql = new List<string>();
        /// <summary>
        /// Static flag that radioButton2_CheckedChanged sets to true once the region list is
        /// loaded. After each background reload, RunWorkerCompleted checks radioButton2 again while
        /// it is true.
        /// </summary>
        public static bool check = false;
        int c = 0;
        /// <summary>
        /// selectRows and scol are the current row and the first visible row that selecRows
        /// records, so datab can restore the position after it rebinds the grid.
        /// </summary>
        int selectRows = 0;
        int scol = 0;
        /// <summary>
        /// Row index of the last CellMouseDown, or -1 until the grid has been clicked; it is also
        /// -1 after a click on a column header. Menu actions and the row-id helpers all index the
        /// grid with it.
        /// </summary>
        public int iRows = -1;
        bool run = false;
        /// <summary>
        /// Starts as a fixed ba.mn value, and some constructors replace it. While it still equals
        /// that value, Load hides the insert menu item and a double-click opens the read-only
        /// detail dialog instead of inserting; any other value is also placed into the SQL that
        /// addysh2 builds.
        /// </summary>
        string ysh = ba.mn("/İ");
        /// <summary>
        /// Id of the row whose image was last requested. When a header click finds a different id,
        /// MouseC goes back to 0.
        /// </summary>
        string Idd = "";
        public DataTable table;
        /// <summary>
        /// Counter placed in the image URL. Each header click on the same row raises it by one, so
        /// repeated clicks request successive URLs for that row.
        /// </summary>
        int MouseC = 0;
        /// <summary>
        /// Anchor for the image preview. The header-click handler sets it from the row's display
        /// rectangle, and pictureBox2_LoadCompleted shifts its Y before placing pictureBox1.
        /// </summary>
        Point p = new Point();
        Point bmpP = new Point();
        /// <summary>
        /// Sent as the last value of every insert statement in addysh. The single-row path replaces
        /// it with the value GetSingle returns, so the next insert carries that result; addysh
        /// resets it when comboBoxEx2's text no longer equals ysh2b.
        /// </summary>
        public string oldirows = "";
        /// <summary>
        /// Query that backgroundWorker1 runs. It is built in dinge_Load and again whenever
        /// comboBoxEx1's text changes after load, and it contains the company id, the current date
        /// and comboBoxEx1's text.
        /// </summary>
        string mainSql;
        /// <summary>
        /// Pic flips this on every call, to switch the preview between its compact size and its
        /// enlarged size.
        /// </summary>
        bool isclick = false;
        /// <summary>
        /// Set only by the two-string constructor. When true, the insert actions go through addysh2
        /// instead of addysh, and Load changes the insert menu item's text.
        /// </summary>
        bool addde = false;
        /// <summary>
        /// Stays false until dinge_Load has bound and set comboBoxEx1. This stops
        /// comboBoxEx1_TextChanged_1 from starting a second background query while Load is still
        /// filling the combo box.
        /// </summary>
        bool firstbd = false;
        /// <summary>
        /// Set by the three-string constructor. Load copies it into comboBoxEx1 after the project
        /// lookup, so it takes precedence.
        /// </summary>
        public string dingewho;
        string ysh2;
        /// <summary>
        /// Preselects comboBoxEx2 in dataCombox2. addysh compares comboBoxEx2's text with it to
        /// choose between queuing statements and running a single insert at once.
        /// </summary>
        string ysh2b;
        /// <summary>
        /// Set by runZj. When true, the insert menu item skips its preliminary ExecuteSql on
        /// comboBoxEx2's text.
        /// </summary>
        bool runzj = false;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 加入工程ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增加定额ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStripMenuItem 上移一行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移一行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上移区域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移动区域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private System.Windows.Forms.ToolStripMenuItem 增加类似定额ToolStripMenuItem;
        public System.Windows.Forms.Label update;
        private System.Windows.Forms.ToolStripMenuItem 打印定额ToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.ToolStripMenuItem 打印预览ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入外部定额到定额中心ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出定额到外部ToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dbigsort;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dsmallsort;
        private DevComponents.DotNetBar.Controls.TextBoxX dname;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dRegion;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dSort;
        private DataGridViewPrinter MyDataGridViewPrinter;


        /// <summary>
        /// 释放被占用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds only components created with this container, such as the context
            // menu; the grid and the other controls are disposed through the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dinge2));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入工程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加类似定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移一行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移一行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移动区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印预览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入外部定额到定额中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出定额到外部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.update = new System.Windows.Forms.Label();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.dbigsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dsmallsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dRegion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.dSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 52);
            this.dataGridViewX1.Name = ba.mn("");
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowTemplate.Height = 25;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1085, 364);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseLeave);
            this.dataGridViewX1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_RowEnter);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseMove);
            this.dataGridViewX1.SizeChanged += new System.EventHandler(this.dataGridViewX1_SizeChanged);
            this.dataGridViewX1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewX1_RowPostPaint_1);
            this.dataGridViewX1.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_RowLeave);
            this.dataGridViewX1.MouseHover += new System.EventHandler(this.dataGridViewX1_MouseHover);
            this.dataGridViewX1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseEnter);
            this.dataGridViewX1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewX1_CellPainting);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridViewX1_DragEnter);
            this.dataGridViewX1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
            this.dataGridViewX1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_RowHeaderMouseClick);
            this.dataGridViewX1.SelectionChanged += new System.EventHandler(this.dataGridViewX1_SelectionChanged);
            this.dataGridViewX1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridViewX1_DragDrop);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入工程ToolStripMenuItem,
            this.增加定额ToolStripMenuItem,
            this.修改定额ToolStripMenuItem,
            this.查看定额ToolStripMenuItem,
            this.增加类似定额ToolStripMenuItem,
            this.上移一行ToolStripMenuItem,
            this.下移一行ToolStripMenuItem,
            this.上移区域ToolStripMenuItem,
            this.下移动区域ToolStripMenuItem,
            this.删除定额ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.打印定额ToolStripMenuItem,
            this.打印预览ToolStripMenuItem,
            this.导入外部定额到定额中心ToolStripMenuItem,
            this.导出定额到外部ToolStripMenuItem});
            this.contextMenuStrip1.Name = ba.mn("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 334);
            // 
            // 加入工程ToolStripMenuItem
            // 
            this.加入工程ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.加入预算24;
            this.加入工程ToolStripMenuItem.Name = ba.mn("");
            this.加入工程ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.加入工程ToolStripMenuItem.Text = ba.mn("劤偦骆碖");
            this.加入工程ToolStripMenuItem.Click += new System.EventHandler(this.加入工程ToolStripMenuItem_Click);
            // 
            // 增加定额ToolStripMenuItem
            // 
            this.增加定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.增加定额ToolStripMenuItem.Name = ba.mn("");
            this.增加定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.增加定额ToolStripMenuItem.Text = ba.mn("墚厣妘鮜");
            this.增加定额ToolStripMenuItem.Click += new System.EventHandler(this.增加定额ToolStripMenuItem_Click);
            // 
            // 修改定额ToolStripMenuItem
            // 
            this.修改定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.修改定额ToolStripMenuItem.Name = ba.mn("");
            this.修改定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.修改定额ToolStripMenuItem.Text = ba.mn("俪携妘鮜");
            this.修改定额ToolStripMenuItem.Click += new System.EventHandler(this.修改定额ToolStripMenuItem_Click);
            // 
            // 查看定额ToolStripMenuItem
            // 
            this.查看定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看定额ToolStripMenuItem.Name = ba.mn("");
            this.查看定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.查看定额ToolStripMenuItem.Text = ba.mn("柡瘈妘鮜");
            this.查看定额ToolStripMenuItem.Click += new System.EventHandler(this.查看定额ToolStripMenuItem_Click);
            // 
            // 增加类似定额ToolStripMenuItem
            // 
            this.增加类似定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.control_forward_32;
            this.增加类似定额ToolStripMenuItem.Name = ba.mn("");
            this.增加类似定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.增加类似定额ToolStripMenuItem.Text = ba.mn("墘厥繿䰿徘鶜");
            this.增加类似定额ToolStripMenuItem.Click += new System.EventHandler(this.增加类似定额ToolStripMenuItem_Click);
            // 
            // 上移一行ToolStripMenuItem
            // 
            this.上移一行ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.redo_32;
            this.上移一行ToolStripMenuItem.Name = ba.mn("");
            this.上移一行ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.上移一行ToolStripMenuItem.Text = ba.mn("与磸䰂譍");
            this.上移一行ToolStripMenuItem.Click += new System.EventHandler(this.上移一行ToolStripMenuItem_Click);
            // 
            // 下移一行ToolStripMenuItem
            // 
            this.下移一行ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.undo_32;
            this.下移一行ToolStripMenuItem.Name = ba.mn("");
            this.下移一行ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.下移一行ToolStripMenuItem.Text = ba.mn("丏磸䰂譍");
            this.下移一行ToolStripMenuItem.Click += new System.EventHandler(this.下移一行ToolStripMenuItem_Click);
            // 
            // 上移区域ToolStripMenuItem
            // 
            this.上移区域ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.arrow_up_32;
            this.上移区域ToolStripMenuItem.Name = ba.mn("");
            this.上移区域ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.上移区域ToolStripMenuItem.Text = ba.mn("与磸儸哞");
            this.上移区域ToolStripMenuItem.Click += new System.EventHandler(this.上移区域ToolStripMenuItem_Click);
            // 
            // 下移动区域ToolStripMenuItem
            // 
            this.下移动区域ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.arrow_down_32;
            this.下移动区域ToolStripMenuItem.Name = ba.mn("");
            this.下移动区域ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.下移动区域ToolStripMenuItem.Text = ba.mn("丏磸儸哞");
            this.下移动区域ToolStripMenuItem.Click += new System.EventHandler(this.下移动区域ToolStripMenuItem_Click);
            // 
            // 删除定额ToolStripMenuItem
            // 
            this.删除定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除定额ToolStripMenuItem.Name = ba.mn("");
            this.删除定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.删除定额ToolStripMenuItem.Text = ba.mn("判靧妘鮜");
            this.删除定额ToolStripMenuItem.Click += new System.EventHandler(this.删除定额ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = ba.mn("");
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.刷新ToolStripMenuItem.Text = ba.mn("刵撱");
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 打印定额ToolStripMenuItem
            // 
            this.打印定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.Print;
            this.打印定额ToolStripMenuItem.Name = ba.mn("");
            this.打印定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.打印定额ToolStripMenuItem.Text = ba.mn("扗剳妘鮜");
            this.打印定额ToolStripMenuItem.Click += new System.EventHandler(this.打印定额ToolStripMenuItem_Click);
            // 
            // 打印预览ToolStripMenuItem
            // 
            this.打印预览ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.Print_set;
            this.打印预览ToolStripMenuItem.Name = ba.mn("");
            this.打印预览ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.打印预览ToolStripMenuItem.Text = ba.mn("扗剳覼籯");
            this.打印预览ToolStripMenuItem.Click += new System.EventHandler(this.打印预览ToolStripMenuItem_Click);
            // 
            // 导入外部定额到定额中心ToolStripMenuItem
            // 
            this.导入外部定额到定额中心ToolStripMenuItem.Name = ba.mn("");
            this.导入外部定额到定额中心ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.导入外部定额到定额中心ToolStripMenuItem.Text = ba.mn("寷偯嬟鏠徝鶛吵岞邞䜯嗂");
            this.导入外部定额到定额中心ToolStripMenuItem.Click += new System.EventHandler(this.导入外部定额到定额中心ToolStripMenuItem_Click);
            // 
            // 导出定额到外部ToolStripMenuItem
            // 
            this.导出定额到外部ToolStripMenuItem.Name = ba.mn("");
            this.导出定额到外部ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.导出定额到外部ToolStripMenuItem.Text = ba.mn("寻僼妟鮙嘳尔雩");
            this.导出定额到外部ToolStripMenuItem.Click += new System.EventHandler(this.导出定额到外部ToolStripMenuItem_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.comboBoxEx2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Location = new System.Drawing.Point(260, 0);
            this.groupPanel1.Name = ba.mn("");
            this.groupPanel1.Size = new System.Drawing.Size(265, 26);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX2.Location = new System.Drawing.Point(188, 0);
            this.buttonX2.Name = ba.mn("");
            this.buttonX2.Size = new System.Drawing.Size(60, 20);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = ba.mn("刢靥");
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = ba.mn("PŦɺ͵");
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 15;
            this.comboBoxEx2.Location = new System.Drawing.Point(45, 0);
            this.comboBoxEx2.Name = ba.mn("");
            this.comboBoxEx2.Size = new System.Drawing.Size(139, 21);
            this.comboBoxEx2.TabIndex = 4;
            this.comboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx2_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(4, 2);
            this.labelX1.Name = ba.mn("");
            this.labelX1.Size = new System.Drawing.Size(43, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = ba.mn("孓券嗞");
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(920, 30);
            this.labelX3.Name = ba.mn("");
            this.labelX3.Size = new System.Drawing.Size(45, 15);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = ba.mn("孓券嗞");
            this.labelX3.Visible = false;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX1.Location = new System.Drawing.Point(810, 31);
            this.buttonX1.Name = ba.mn("");
            this.buttonX1.Size = new System.Drawing.Size(60, 20);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = ba.mn("刢靥");
            this.buttonX1.Visible = false;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // progressBarX1
            // 
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(37, 57);
            this.progressBarX1.Name = ba.mn("");
            this.progressBarX1.Size = new System.Drawing.Size(130, 10);
            this.progressBarX1.TabIndex = 4;
            this.progressBarX1.Text = ba.mn("");
            this.progressBarX1.Visible = false;
            // 
            // update
            // 
            this.update.AutoSize = true;
            this.update.Location = new System.Drawing.Point(1025, 400);
            this.update.Name = ba.mn("");
            this.update.Size = new System.Drawing.Size(41, 12);
            this.update.TabIndex = 5;
            this.update.Text = "";
            this.update.Visible = false;
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(7, 31);
            this.labelX2.Name = ba.mn("");
            this.labelX2.Size = new System.Drawing.Size(29, 17);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = ba.mn("柧諣");
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Location = new System.Drawing.Point(36, 30);
            this.radioButton1.Name = ba.mn("");
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = ba.mn("兪釩");
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // dbigsort
            // 
            this.dbigsort.DisplayMember = ba.mn("PŦɺ͵");
            this.dbigsort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dbigsort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dbigsort.FormattingEnabled = true;
            this.dbigsort.ItemHeight = 15;
            this.dbigsort.Location = new System.Drawing.Point(280, 28);
            this.dbigsort.Name = ba.mn("");
            this.dbigsort.Size = new System.Drawing.Size(95, 21);
            this.dbigsort.TabIndex = 4;
            this.dbigsort.TextChanged += new System.EventHandler(this.dbigsort_TextChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Location = new System.Drawing.Point(85, 30);
            this.radioButton2.Name = ba.mn("");
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = ba.mn("巧磌");
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(377, 31);
            this.labelX4.Name = ba.mn("");
            this.labelX4.Size = new System.Drawing.Size(10, 17);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = ba.mn(",");
            // 
            // dsmallsort
            // 
            this.dsmallsort.DisplayMember = ba.mn("PŦɺ͵");
            this.dsmallsort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dsmallsort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dsmallsort.FormattingEnabled = true;
            this.dsmallsort.ItemHeight = 15;
            this.dsmallsort.Location = new System.Drawing.Point(392, 28);
            this.dsmallsort.Name = ba.mn("");
            this.dsmallsort.Size = new System.Drawing.Size(95, 21);
            this.dsmallsort.TabIndex = 6;
            this.dsmallsort.SelectedIndexChanged += new System.EventHandler(this.dsmallsort_SelectedIndexChanged);
            this.dsmallsort.TextChanged += new System.EventHandler(this.dsmallsort_TextChanged);
            // 
            // dname
            // 
            // 
            // 
            // 
            this.dname.Border.Class = ba.mn("");
            this.dname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dname.Location = new System.Drawing.Point(552, 28);
            this.dname.Name = ba.mn("aŪɢͯѤ");
            this.dname.Size = new System.Drawing.Size(78, 21);
            this.dname.TabIndex = 8;
            this.dname.TextChanged += new System.EventHandler(this.dname_TextChanged);
            // 
            // dRegion
            // 
            this.dRegion.DisplayMember = ba.mn("PŦɺ͵");
            this.dRegion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dRegion.FormattingEnabled = true;
            this.dRegion.ItemHeight = 15;
            this.dRegion.Location = new System.Drawing.Point(135, 28);
            this.dRegion.Name = ba.mn("");
            this.dRegion.Size = new System.Drawing.Size(82, 21);
            this.dRegion.TabIndex = 9;
            this.dRegion.TextChanged += new System.EventHandler(this.comboBoxEx1_TextChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Location = new System.Drawing.Point(227, 30);
            this.radioButton4.Name = ba.mn("");
            this.radioButton4.Size = new System.Drawing.Size(47, 16);
            this.radioButton4.TabIndex = 6;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = ba.mn("刄絺");
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Location = new System.Drawing.Point(500, 30);
            this.radioButton3.Name = ba.mn("");
            this.radioButton3.Size = new System.Drawing.Size(47, 16);
            this.radioButton3.TabIndex = 10;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = ba.mn("吏磱");
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.TextChanged += new System.EventHandler(this.radioButton3_TextChanged);
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.BackColor = System.Drawing.Color.Transparent;
            this.radioButton5.Location = new System.Drawing.Point(633, 30);
            this.radioButton5.Name = ba.mn("");
            this.radioButton5.Size = new System.Drawing.Size(47, 16);
            this.radioButton5.TabIndex = 11;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = ba.mn("缔勶");
            this.radioButton5.UseVisualStyleBackColor = false;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = ba.mn("");
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(681, 28);
            this.textBoxX1.Name = ba.mn("");
            this.textBoxX1.Size = new System.Drawing.Size(89, 21);
            this.textBoxX1.TabIndex = 12;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.comboBoxEx1);
            this.groupPanel3.Controls.Add(this.labelX5);
            this.groupPanel3.Location = new System.Drawing.Point(5, 0);
            this.groupPanel3.Name = ba.mn("");
            this.groupPanel3.Size = new System.Drawing.Size(252, 26);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 6;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = ba.mn("PŦɺ͵");
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new System.Drawing.Point(48, 0);
            this.comboBoxEx1.Name = ba.mn("");
            this.comboBoxEx1.Size = new System.Drawing.Size(195, 21);
            this.comboBoxEx1.TabIndex = 1;
            this.comboBoxEx1.TextChanged += new System.EventHandler(this.comboBoxEx1_TextChanged_1);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(1, 2);
            this.labelX5.Name = ba.mn("");
            this.labelX5.Size = new System.Drawing.Size(46, 18);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = ba.mn("宙馟岒");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.ImageLocation = ba.mn("");
            this.pictureBox1.Location = new System.Drawing.Point(168, 113);
            this.pictureBox1.Name = ba.mn("");
            this.pictureBox1.Size = new System.Drawing.Size(179, 89);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox1_LoadCompleted);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(157, 240);
            this.pictureBox2.Name = ba.mn("");
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            this.pictureBox2.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox2_LoadCompleted);
            this.pictureBox2.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.pictureBox2_LoadProgressChanged);
            // 
            // dSort
            // 
            this.dSort.DisplayMember = ba.mn("PŦɺ͵");
            this.dSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dSort.FormattingEnabled = true;
            this.dSort.ItemHeight = 15;
            this.dSort.Location = new System.Drawing.Point(742, 5);
            this.dSort.Name = ba.mn("");
            this.dSort.Size = new System.Drawing.Size(128, 21);
            this.dSort.TabIndex = 1;
            this.dSort.Visible = false;
            // 
            // dinge
            // 
            this.ClientSize = new System.Drawing.Size(1085, 413);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.dSort);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.update);
            this.Controls.Add(this.dRegion);
            this.Controls.Add(this.dname);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.dsmallsort);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.dbigsort);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.radioButton1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
            this.Name = ba.mn("");
            this.Text = ba.mn("宜馘嬀眅䨯嫂");
            this.Load += new System.EventHandler(this.dinge_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dinge_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Leaves ysh at its default value, so the insert menu item is hidden and a double-click
        /// opens the read-only viewer.
        /// </summary>
        public dinge2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The str argument is not read. This changes labelX1's text, shows comboBoxEx2 and sets
        /// runzj.
        /// </summary>
        public void runZj(string str)
        {
            this.labelX1.Text = ba.mn("孓券嗞");
            this.comboBoxEx2.Visible = true;
            runzj = true;
        }
        /// <summary>
        /// Only dingeshow is kept, in dingewho, which later overrides comboBoxEx1's text in Load;
        /// mb and mb2 are not read.
        /// </summary>
        public dinge2(string dingeshow,string mb,string mb2)
        {
            dingewho = dingeshow;
            InitializeComponent();
        }
        /// <summary>
        /// The first argument replaces ysh, which enables the insert actions. The second becomes
        /// ysh2b, which preselects comboBoxEx2 and steers addysh; b is not read.
        /// </summary>
        public dinge2( string ysh2, string ysh22,bool b)
        {
            ysh = ysh2;
            ysh2 = ysh22;
            ysh2b = ysh22;
            InitializeComponent();
        }

        /// <summary>
        /// Replaces ysh and sets addde after InitializeComponent, so the insert actions use
        /// addysh2; the value of addde2 itself is not read.
        /// </summary>
        public dinge2( string ysh22,string addde2)
        {
            ysh = ysh22;
            InitializeComponent();
            addde = true;
        }

        /// <summary>
        /// Binds dSort to the first table of a query, with the same column for display and value.
        /// When ysh has been replaced, its text becomes the current dSort entry, and addysh refuses
        /// to insert while dSort's trimmed text equals a fixed ba.mn value.
        /// </summary>
        private void dataCombox()
        {
            dSort.DataSource = smDb.Query(ba.mn("")).Tables[0];
            dSort.DisplayMember = ba.mn("r");
            dSort.ValueMember = ba.mn("r");
            if (ysh != ba.mn("/İ"))
            {
                dSort.Text = ysh;
            }

            
        }

        /// <summary>
        /// Rebinds comboBoxEx2, replacing the binding that dinge_Load set just before, and
        /// preselects ysh2b when a constructor supplied one.
        /// </summary>
        private void dataCombox2()
        {
            comboBoxEx2.DataSource = smDb.Query(ba.mn("")).Tables[0];
            comboBoxEx2.DisplayMember = ba.mn("r");
            comboBoxEx2.ValueMember = ba.mn("r");
            if (ysh2b!=null)
            {
                comboBoxEx2.Text = ysh2b;
            }
            
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



        /// <summary>
        /// Throws if the grid has no current cell, so every caller wraps it in try. The recorded
        /// row and scroll index are restored in datab after the next rebind.
        /// </summary>
        private void selecRows()
        {
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            scol = dataGridViewX1.FirstDisplayedScrollingRowIndex; 
        }

        /// <summary>
        /// Opens the AddDe dialog with no row id, passing comboBoxEx1's text, and reloads through
        /// getData after the modal dialog closes. getData skips the reload and shows a message if a
        /// background query is still running.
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
            AddDe ad = new AddDe();
            ad.dingebst = comboBoxEx1.Text;
            ad.Text = ba.mn("墚厣妘鮜");
            ad.ShowDialog();
            this.getData();
        }

        /// <summary>
        /// Unless runZj was called, first runs a statement built from comboBoxEx2's text and
        /// ignores any failure. It then inserts the selected rows through addysh2 or addysh,
        /// depending on which constructor built the form.
        /// </summary>
        private void 加入工程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!runzj)
            {
                try
                {
                    smDb.ExecuteSql(ba.mn("") + comboBoxEx2.Text + ba.mn("%Ĩ"));
                }
                catch
                {
                }
            }
            if (addde)
            {
                addysh2();
            }
            else
            {
                addysh();
            }
        }

        /// <summary>
        /// Needs a clicked row with a readable id. It builds one statement per selected row,
        /// combining ysh with that row's id, and runs them all in one smDb.ExecuteSqlTran call. A
        /// result of zero or less, or an exception, shows a message and returns.
        /// </summary>
        private void addysh2()
        {
            if (iRows != -1 && getRowsDid() != ba.mn(""))
            {
                List<string> myList = new List<string>();
                string did = ba.mn("");
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    try
                    {
                        // If reading a row's id throws, did keeps the value from the previous
                        // selected row, and that id is queued again.
                        did = dataGridViewX1.SelectedRows[i].Cells[ba.mn("gūɥ")].Value.ToString();
                    }
                    catch
                    {

                    }
                    if (did != "")
                    {
                        string sql = ba.mn("") + ysh + ba.mn("$ĮȦ") + did + ba.mn("!ĩȣ̳ХԨ");
                        myList.Add(sql);


                    }

                }
                try
                {
                    if (smDb.ExecuteSqlTran(myList) <= 0)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn(""));
                        return;
                    }
                    // update is public, so whoever opened this form can read the id of the last
                    // row inserted.
                    this.update.Text = did;
                }
                catch
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn(""));
                    return;
                }
            }
        }

        /// <summary>
        /// Order matters here. Combo boxes are bound while firstbd is false, menu items are hidden
        /// by permission, comboBoxEx1 is set, mainSql is built from its final text, and only then
        /// is firstbd set and the first load started.
        /// </summary>
        private void dinge_Load(object sender, EventArgs e)
        {
            
            try
            {
                // Setting comboBoxEx1's source changes its text and raises
                // comboBoxEx1_TextChanged_1, which does nothing yet because firstbd is still
                // false.
                comboBoxEx1.DataSource = smDb.Query(ba.mn("")).Tables[0];
                comboBoxEx1.ValueMember = ba.mn("o");
                comboBoxEx1.DisplayMember = ba.mn("o");
            }
            catch
            {

            }
            try
            {
                comboBoxEx2.DataSource = smDb.Query(ba.mn("")).Tables[0];
                comboBoxEx2.ValueMember = ba.mn("o");
                comboBoxEx2.DisplayMember = ba.mn("o");
            }
            catch
            {

            }
            if (addde)
            {
                加入工程ToolStripMenuItem.Text = ba.mn("劤偦妘鮜");
            }
            // Each of the six checks hides one menu item, or the four move items, when
            // UserInfo.Level does not contain the fixed ba.mn value for that check.
            if (UserInfo.Level.IndexOf(ba.mn(""))==-1)
            {
                修改定额ToolStripMenuItem.Visible =false ;
            }
            if (UserInfo.Level.IndexOf(ba.mn(""))== -1) 
            {
                查看定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn(""))== -1) 
            {
                增加定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn(""))==-1) 
            {
                上移一行ToolStripMenuItem.Visible = false;
                下移一行ToolStripMenuItem.Visible = false;
                上移区域ToolStripMenuItem.Visible = false;
                下移动区域ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn(""))== -1) 
            {
                删除定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf(ba.mn(""))== -1) 
            {
                增加类似定额ToolStripMenuItem.Visible = false;
            }
            // When ysh still holds its default value, the insert item is hidden. Otherwise, unless
            // addde is set, comboBoxEx1 is set from a lookup keyed by UserInfo.projid.
            if (ysh==ba.mn("/İ"))
            {
                加入工程ToolStripMenuItem.Visible = false;
            }
            else 
            {
                if (!addde)
                {
                    try
                    {
                        // A null lookup result makes ToString throw; the catch leaves
                        // comboBoxEx1's text unchanged.
                        this.comboBoxEx1.Text = smDb.GetSingle(ba.mn("") + UserInfo.projid + ba.mn("&")).ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                }
                
            }
            if (dingewho!=null)
            {
                this.comboBoxEx1.Text = dingewho;
            }
            // Includes DateTime.Now formatted once, so the query keeps this timestamp until
            // comboBoxEx1's text changes and rebuilds it.
            mainSql = ba.mn("") + UserInfo.CompanyId + ba.mn("") + DateTime.Now.ToString(ba.mn("")) + ba.mn("$ĮȦ") + comboBoxEx1.Text + ba.mn("$īȡ");
            dataCombox();
            dataCombox2();
            // Set after the combo boxes are filled, so only later user changes to comboBoxEx1
            // rerun the query.
            firstbd = true;
            getData();
        }


        #region 数据显示

        /// <summary>
        /// 从数据table过滤
        /// </summary>
        /// <param name="sql"></param>
        public void datab(string sql)
        {
            // The sql argument is never read. The rows shown depend only on tabSql and on the
            // table that the last background query left. table1 is an empty copy of table's
            // schema, and rows are added to it only when there is a filter.
            DataTable table1 = new DataTable();
            if (table != null)
            {
                table1 = table.Clone();
                if (tabSql.Count>0)
                {
                    string k = tabSql[0];
                    if (tabSql.Count == 2)
                    {
                        // Exactly two entries are joined into one expression; any entries beyond
                        // the second are ignored.
                        k = tabSql[0] + ba.mn("%ťɭͦС") + tabSql[1];
                    }
                    
                    DataRow[] d;
                    // Text after a '|' is a sort order. For example, "X|Y" calls table.Select("X",
                    // "Y"), and text with no '|' uses Select(k).
                    string[] ss = k.Split(new char[]{ '|' });
                    if (ss.Length > 1)
                    {
                        d = table.Select(ss[0], ss[1]);
                    }
                    else 
                    {
                        d = table.Select(k);
                    }
                    for (int i = 0; i < d.Length; i++)
                    {
                        table1.Rows.Add(d[i].ItemArray);
                    }
                }

            }
            // Column widths scale with the grid width relative to 1280. At the designer width of
            // 1085, a is about 0.8477, so Convert.ToInt16 rounds the widths to b=127, c=136,
            // d3=305 and d4=254.
            float a = (float)dataGridViewX1.Width / 1280;
            int b = 150;
            int c = 160;
            int d3 = 360;
            int d4 = 300;
            b = Convert.ToInt16(150f * a);
            c = Convert.ToInt16(160f * a);
            d3 = Convert.ToInt16(360f * a);
            d4 = Convert.ToInt16(300f * a);

            // Hidden column that carries each row's id. getRowsDid and the other helpers find it
            // by name, so its Name must match the name they use.
            DataGridViewTextBoxColumn d2 = new DataGridViewTextBoxColumn();
            d2.DataPropertyName = ba.mn("gūɥ");
            d2.HeaderText = ba.mn("gūɥ");
            d2.Name = ba.mn("gūɥ");
            d2.Visible = false;
         
            DataGridViewTextBoxColumn A = new DataGridViewTextBoxColumn();
            A.DataPropertyName = ba.mn("`ōɷͬ");
            A.HeaderText = ba.mn("缔勶");
            A.Name = ba.mn("`ōɷͬ");
            A.Width = 79;
            DataGridViewTextBoxColumn B = new DataGridViewTextBoxColumn();
            B.DataPropertyName = ba.mn("aŪɢͯѤ");
            B.HeaderText = ba.mn("顽短嘏竱");
            B.Name = ba.mn("aŪɢͯѤ");
            B.Width = b;

            DataGridViewTextBoxColumn C = new DataGridViewTextBoxColumn();
            C.DataPropertyName = ba.mn("");
            C.Name = ba.mn("");
            C.Width = 60;
            C.HeaderText = ba.mn("巧磌");
            C.Visible = false;

            DataGridViewTextBoxColumn D = new DataGridViewTextBoxColumn();
            D.DataPropertyName = ba.mn("");
            D.HeaderText = ba.mn("顽短觶攏");
            D.Name = ba.mn("");
            D.Width = c;

            DataGridViewTextBoxColumn H = new DataGridViewTextBoxColumn();
            H.DataPropertyName = ba.mn("aőɭͫѵ");
            H.HeaderText = ba.mn("南乌");
            H.Name = ba.mn("aőɭͫѵ");
            H.Width = 60;

            DataGridViewTextBoxColumn B1 = new DataGridViewTextBoxColumn();
            B1.DataPropertyName = ba.mn("");
            B1.HeaderText = ba.mn("埸俶");
            B1.Name = ba.mn("");
            B1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            B1.Width = 100;
            DataGridViewTextBoxColumn D3 = new DataGridViewTextBoxColumn();
            D3.DataPropertyName = ba.mn("");
            D3.HeaderText = ba.mn("方峦觶攏");
            D3.Name = ba.mn("");
            D3.Width = d3;
            DataGridViewTextBoxColumn D4 = new DataGridViewTextBoxColumn();
            D4.DataPropertyName = ba.mn("");
            D4.HeaderText = ba.mn("颀窔觶攏");
            D4.Name = ba.mn("颀窔觶攏");
            D4.Width = d4;

            DataGridViewTextBoxColumn I = new DataGridViewTextBoxColumn();
            I.DataPropertyName = ba.mn("");
            I.Visible = false;
            DataGridViewTextBoxColumn I1 = new DataGridViewTextBoxColumn();
            I1.DataPropertyName = ba.mn("");
            I1.Visible = false;
            DataGridViewTextBoxColumn J = new DataGridViewTextBoxColumn();
            J.DataPropertyName = ba.mn("qĲ");
            J.Visible = false;
            DataGridViewTextBoxColumn K = new DataGridViewTextBoxColumn();
            K.DataPropertyName = ba.mn("kūɵ");
            K.Visible = false;
            // Hidden column whose value install reads to choose each row's colour and read-only
            // state.
            DataGridViewTextBoxColumn l = new DataGridViewTextBoxColumn();
            l.Visible = false; 
            l.DataPropertyName = ba.mn("qİ");
            l.Name = ba.mn("qİ");
            DataGridViewTextBoxColumn l2 = new DataGridViewTextBoxColumn();
            l2.DataPropertyName = ba.mn("qĳ");
            l2.Name = ba.mn("qĳ");
            l2.Visible = false;
            DataGridViewTextBoxColumn l3 = new DataGridViewTextBoxColumn();
            l3.DataPropertyName = ba.mn("");
            l3.Name = ba.mn("");
            l3.Visible = false;

            // A filter that matches nothing binds the full table, the same as no filter. If table
            // is still null, the grid is bound to null.
            if (table1.Rows.Count > 0)
            {
                dataGridViewX1.DataSource = table1;
            }
            else
            {
                dataGridViewX1.DataSource = this.table;
            }

            // Setting DataSource can generate columns automatically; clearing them right after and
            // adding the explicit set gives the same columns and widths on every rebind.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { d2,
                A,B,D,H,B1,C,D3,D4,K,I,I1,J,l,l2,l3});
            try
            {
                // Restores the position that selecRows recorded. An index that is out of range
                // after the data shrinks throws, and the catch keeps the default position.
                dataGridViewX1.FirstDisplayedScrollingRowIndex = this.scol;
            }
            catch
            {

            }
            try
            {
                dataGridViewX1.CurrentCell = dataGridViewX1[1, this.selectRows];
                 
            }
            catch
            {

            }
            // Row colours are set after every rebind, because new rows start with the default
            // style.
            this.install();
        }
        public void install()
        {
            // The first three fixed ba.mn values for the hidden column each select a style. The
            // first two make the row read-only, with sky blue or pale yellow as the back colour.
            // The third alternates white for odd indexes and light blue for even ones, and any
            // other value keeps the default style. An unreadable cell leaves qibie null, so the
            // row is not touched.
            for (int i = 0; i < dataGridViewX1.Rows.Count;i++ )
            {
                int c = i;
               string qibie= null;
               try
               {
                    qibie=dataGridViewX1.Rows[i].Cells[ba.mn("qİ")].Value.ToString().Trim();
               }
               catch
               {
               }
                if (qibie==ba.mn("1"))
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;

                }
                else if (qibie==ba.mn("0"))
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);

                }
                else if (qibie==ba.mn("3"))
                {
                    if (c % 2 == 1)
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    c--; 
                }
                
            }
            
        }

        private void dataGridViewX1_MouseHover(object sender, EventArgs e)
        {

        }

        private void dataGridViewX1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Column index -1 is the row-header cell, so leaving it keeps the preview visible; leaving
        /// any data cell hides it.
        /// </summary>
        private void dataGridViewX1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0)
            {
                pictureBox1.Visible = false;
            }
        }


        #endregion


        private void groupPanel3_Click(object sender, EventArgs e)
        {
            
        }

        private void dataGridViewX1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header rows report -1, which later helpers treat as out of range. Convert.ToInt16
            // throws OverflowException above 32767 rows.
            iRows = Convert.ToInt16(e.RowIndex);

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
        /// Opens the AddDe dialog for the clicked row's id. Afterwards it calls datab, which
        /// reapplies the filter to the data already loaded instead of querying again.
        /// </summary>
        private void 定额明细设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells[ba.mn("gūɥ")].Value);
            AddDe ad = new AddDe(did);
            ad.ShowDialog();
            this.datab(mainSql);
        }

        #region



        private void upDinge()
        {
            // Row 0 and "no row clicked" both show the message. For any other row it runs one
            // statement built from the clicked row's id; uprow and didrows both come from
            // getRowsDid and so hold the same id.
            if (iRows != -1 && iRows != 0)
            {

                string didrows = this.getRowsDid();
                string uprow = getRowsDid();
                if (uprow != ba.mn(""))
                {
                    string[] sql ={ ba.mn(""), didrows, ba.mn("$ĮȦ"), uprow, ba.mn("&") };
                    smDb.ExecuteSql(string.Concat(sql));
                }
                else if (uprow == ba.mn(""))
                {
                    string[] sql;
                    sql = new string[] { ba.mn(""), didrows, ba.mn("$ĮȦ"), uprow, ba.mn("&") };
                    smDb.ExecuteSql(string.Concat(sql));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ba.mn("日淑厎竹嚩"));
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ba.mn("日淑厎竹嚩"));
                return;
            }
        }
        private void DownDinge()
        {
            // Refused only on the last row. At iRows -1 it goes ahead, and getDownRowsDid then
            // reads index -2, which fails and returns the helper's default value.
            if (iRows != dataGridViewX1.Rows.Count - 1)
            {
                string didrows = this.getRowsDid();
                string downrow = getDownRowsDid();
                if (downrow != ba.mn(""))
                {
                    string[] sql = new string[5];
                    sql[0] = ba.mn("");
                    sql[1] = didrows;
                    sql[2] = ba.mn("$ĮȦ");
                    sql[3] = downrow;
                    sql[4] = ba.mn("&");
                    smDb.ExecuteSql(string.Concat(sql));
                }
                else if(downrow==ba.mn(""))
                {
                    string[] sql;
                    sql = new string[5];
                    sql[0] = ba.mn("");
                    sql[1] = didrows;
                    sql[2] = ba.mn("$ĮȦ");
                    sql[3] = downrow;
                    sql[4] = ba.mn("&");
                    smDb.ExecuteSql(string.Concat(sql));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ba.mn("日淑厎竹嚩"));
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ba.mn("日淑厎竹嚩"));
                return;
            }
        }
        /// <summary>
        /// 获取上行Id值
        /// </summary>      
        private string getUpRowsDid()
        {
            string did = ba.mn("");
            try
            {
                // Reads the row after the clicked one, at index iRows + 1. Any failure, such as
                // the last row or a null cell, returns the starting value of did.
                did = dataGridViewX1.Rows[iRows +1].Cells[ba.mn("gūɥ")].Value.ToString().Trim();
            }
            catch
            {

            }
            return did;
        }

        /// <summary>
        /// 获取当前行Id值
        /// </summary>
        private string getRowsDid()
        {
            string did = ba.mn("");
            try
            {
                // Returns the id of the row at iRows, or the starting value of did when nothing
                // was clicked or the cell is null.
                did = dataGridViewX1.Rows[iRows].Cells[ba.mn("gūɥ")].Value.ToString().Trim();
            }
            catch
            {

            }
            return did;
        }

        private string getDownRowsDid()
        {
            string did = ba.mn("");
            try
            {
                // Reads the row before the clicked one, at index iRows - 1, so row 0 or -1 returns
                // the starting value of did.
                did = dataGridViewX1.Rows[iRows-1].Cells[ba.mn("gūɥ")].Value.ToString().Trim();
            }
            catch
            {

            }
            return did;
        }

        /// <summary>
        /// 页面上移动作
        /// </summary>
        private void showUpdt()
        {
            // Swaps the values of rows iRows and iRows - 1 in whatever table is bound. When a
            // filter is active, that is datab's copy, so the main table keeps its order. At row 0,
            // index -1 throws, and the menu handlers catch it.
            DataTable dt = (DataTable)dataGridViewX1.DataSource;
            object[] row1 = dt.Rows[iRows].ItemArray;
            object[] row2 = dt.Rows[iRows - 1].ItemArray;
            dt.Rows[iRows].ItemArray = row2;
            dt.Rows[iRows- 1].ItemArray = row1;
        }

        private void showDowndt()
        {
            // Same swap with the next row, at index iRows + 1. It throws on the last row, and the
            // caller catches it.
            DataTable dt = (DataTable)dataGridViewX1.DataSource;
            object[] row1 = dt.Rows[iRows].ItemArray;
            object[] row2 = dt.Rows[iRows + 1].ItemArray;
            dt.Rows[iRows].ItemArray = row2;
            dt.Rows[iRows + 1].ItemArray = row1;
        }
        /// <summary>
        /// 定额定位向上一行
        /// </summary>
        private void 上移一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the next row has no readable id (for example, the clicked row is the last one),
            // the display is swapped locally before upDinge. Otherwise the database is updated and
            // the grid reloaded. Every exception, including the row-0 swap failure, is caught and
            // ignored.
            try
            {
                if (this.getUpRowsDid() == ba.mn(""))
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
        /// <summary>
        /// 定额定位向下一行
        /// </summary>
        private void 下移一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the handler above. When the previous row has no readable id (row 0), the
            // local swap with the next row runs before DownDinge; otherwise it updates the
            // database and reloads.
            try
            {
                if (this.getDownRowsDid() == ba.mn(""))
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
        /// <summary>
        /// 定额定位向上区域
        /// </summary>
        private void 上移区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the single-row move-up handler.
            try 
	        {	       
                if (this.getUpRowsDid() == ba.mn(""))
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
        /// <summary>
        /// 定额定位向下区域
        /// </summary>
        private void 下移动区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the single-row move-down handler, DownDinge runs before the local swap here,
            // so a swap failure on the last row happens after the SQL has already run.
            try
            {
                if (this.getDownRowsDid() == ba.mn(""))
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

        #endregion
        #region 定额专家类定额

        private void GetClass()
        {
            // Clears every filter, then adds one region filter built from dRegion's text, but only
            // while radioButton2 is checked.
            tabSql.Clear();
            if (this.radioButton2.Checked)
            {
                string s = dRegion.Text;
                if (s != null)
                {
                    string reg = ba.mn("") + dRegion.Text + ba.mn("");
                    if (!tabSql.Contains(reg))
                    {
                        tabSql.Add(reg);

                    }

                }
            }
        }
        
        #endregion

        #region 地区查询
        /// <summary>
        /// Wired to dRegion's TextChanged, not to comboBoxEx1. Every region change rebuilds the
        /// region filter and rebinds the grid.
        /// </summary>
        private void comboBoxEx1_TextChanged(object sender, EventArgs e)
        {
            this.GetClass();
            datab(ba.mn("pųɭ"));
        }
        #endregion
        #region 删除定额
        private void 删除定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the confirmation text from two cells of the clicked row. The row is deleted
            // only when frmDialog leaves b true, and the grid reloads only when ExecuteSql reports
            // at least one affected row. Any exception, such as no row clicked, is caught without
            // a message.
            try
            {
                selecRows();
                string Did= getRowsDid();
                if (Did != null)
                {
                    string info = ba.mn("硧媒倧镢徟鶙礕哵䘻") + dataGridViewX1.Rows[iRows].Cells[ba.mn("`ōɷͬ")].Value.ToString() + ba.mn("后磲䰻") + dataGridViewX1.Rows[iRows].Cells[ba.mn("aŊɢͯѤ")].Value.ToString() + ba.mn("皁媞骞圕ﬞ");
                    frmDialog f = new frmDialog(ba.mn("硪媙倢镥"), ba.mn("叒沋倢镥"), info, ba.mn("刧面妟鮙忺軟湇"));
                    f.ShowDialog();
                    if (!f.b)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("悮峷凒溋嘢鍥"));
                        return;
                    }
                    int z = smDb.ExecuteSql(ba.mn("") + Did + ba.mn("&"));
                    if (z > 0)
                    {
                        getData();
                    }
                    else
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("判靧嬳踤"));
                    }
                }
            }
            catch
            {

            }
            
        }
        #endregion
        private void dataGridViewX1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // CellMouseDown fires before this handler, so iRows already points at the clicked row.
            // A different id resets MouseC, which sends the same row's URLs again starting from
            // count 0.
            if (Idd!=getRowsDid())
            {
                Idd = getRowsDid();
                MouseC = 0;
            }
            if (Idd!=ba.mn("") )
            {
                // The URL joins smDb.Readfile, a fixed ba.mn part, the click count and
                // smMd5.EnText of the row id. pictureBox2 downloads it in the background, and
                // pictureBox2_LoadCompleted continues from there.
                string imageurl = smDb.Readfile  + ba.mn("<šȼ") + MouseC + ba.mn("") + smMd5.EnText(Idd, ba.mn("")); 
                this.pictureBox2.LoadAsync(imageurl);
                // AutoSize makes pictureBox2 take the image's natural size, which LoadCompleted
                // and Pic use as the source dimensions for scaling.
                this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize; 
                MouseC++;
                Rectangle rec = dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);//获取当前单元格的位置 
                // Column index -1 gives the header cell's rectangle; the preview's left edge is
                // moved past the header width so it starts over the data cells.
                int Left = rec.X + dataGridViewX1.RowHeadersWidth;
                int Top = dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y; 

                progressBarX1.Location = new Point(Left, Top + 35);
                p.X = Left;
                p.Y = Top; 
            }


        }



        private void dataGridViewX1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Toggles between two sizes. The compact state is at most 133 px wide, with the height
        /// scaled from pictureBox2. In the enlarged state, an image larger than the grid less 100
        /// px in width or 50 px in height is shrunk along its longer side; smaller images are shown
        /// at natural size.
        /// </summary>
        private void Pic()
        {
            if (isclick)
            {
                isclick = false;
                this.pictureBox1.Location = p;
                if (pictureBox1.Width > 133)
                {
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    pictureBox1.Width = 133;
                    // Keeps the aspect ratio. For a 400x200 source, the height is 200 * 133 / 400
                    // = 66 px, using integer division.
                    pictureBox1.Height = pictureBox2.Height * 133 / pictureBox2.Width;
                }
                else
                {
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                }

            }
            else
            {
                isclick = true;
                if (pictureBox2.Height > ((this.dataGridViewX1).Height - 50) || pictureBox2.Width > ((this.dataGridViewX1).Width - 100))
                {
                    if (pictureBox2.Width > pictureBox2.Height)
                    {
                        pictureBox1.Width = (this.dataGridViewX1).Width - 100;
                        pictureBox1.Height = pictureBox2.Height * (this.Width - 200) / pictureBox2.Width;
                        pictureBox1.Dock = DockStyle.None;
                        this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    else
                    {
                        pictureBox1.Height = (this.dataGridViewX1).Height - 50;
                        pictureBox1.Width = pictureBox2.Width * (this.Width - 200) / pictureBox2.Height;
                        pictureBox1.Dock = DockStyle.None;
                        this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                }
                else
                {
                    pictureBox1.Dock = DockStyle.None;
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                }

                // If the enlarged preview would extend past the grid's bottom edge, it is moved up
                // so its bottom lines up with the grid's height.
                if (((this.dataGridViewX1).Height - p.Y) < pictureBox1.Height)
                {
                    this.pictureBox1.Location = new Point(p.X, (this.dataGridViewX1).Height - pictureBox1.Height);
                }
            }
        }




        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Pic();
        }


        #region 查询

        private void dinge_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the fixed ba.mn value, the same one used as this form's Text, from
            // UserInfo.tab when the form closes.
            GalnoRa.UserInfo.tab.Remove(ba.mn("宜馘嬀眅䨯嫂"));
        }

        #endregion
        #region 查看定额明细
        /// <summary>
        /// 修改定额明细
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
                // Convert.ToInt32 throws on a missing row or a DBNull id; the catch then skips the
                // dialog and the reload.
                int did = Convert.ToInt32( this.dataGridViewX1.Rows[iRows].Cells[ba.mn("gūɥ")].Value);
                AddDe ad = new AddDe(did);
                ad.dingebst = comboBoxEx1.Text;
                ad.Text = ba.mn("俪携妘鮜");
                ad.ShowDialog();
                this.getData();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 查看定额明细
        /// </summary>
        private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the AddDe dialog for the row in view-only mode. Nothing is reloaded
                // afterwards.
                int did = Convert.ToInt32(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("gūɥ")].Value);
                AddDe ad = new AddDe(true, did);
                ad.dingebst = comboBoxEx1.Text;
                ad.Text = ba.mn("柡瘈妘鮜");
                ad.ShowDialog();
            }
            catch
            {

            }
        }

        #endregion


        private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }


        #region 右键菜单刷新



        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through getData, so a refresh while a query is running shows a message instead
            // of starting another.
            this.getData();
        }



        #endregion


        private void dataGridViewX1_SizeChanged(object sender, EventArgs e)
        {
            // Rebuilds all columns so their widths follow the new grid width. This also runs
            // during InitializeComponent, while table is still null, and then binds nothing.
            datab(ba.mn("fť"));
        }


        #region 线程处理

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            
            // Runs on a worker thread and touches only fields, not controls. An exception here
            // reaches RunWorkerCompleted in e.Error, and datab then shows the previous table.
            table = smDb.Query(mainSql).Tables[0];
            c = 1;
        }
        public void getData()
        {
            // BackgroundWorker refuses a second RunWorkerAsync while busy, so this shows a message
            // and keeps the current data.
            if (backgroundWorker1.IsBusy)
            {
                string str = ba.mn("");
                DevComponents.DotNetBar.MessageBoxEx.Show(str);
                return;
            }
            this.backgroundWorker1.RunWorkerAsync();

        }


        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork, so the grid can be rebound safely with the new
            // table. When the static check flag is set, radioButton2 is checked again; if it is
            // already checked, no CheckedChanged event is raised.
            this.datab(ba.mn(""));
            if (check)
            {
                this.radioButton2.Checked = true;
            }

        }
        #endregion
        /// <summary>
        /// 重写添加定额序号列
        /// </summary>
        private void dataGridViewX1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a value from the bound table's row with the same index into the row header,
            // right-aligned and centred vertically. The rectangle is 4 px narrower than the
            // header.
            Rectangle newRectangle = new Rectangle(e.RowBounds.Location.X,
              e.RowBounds.Location.Y, dataGridViewX1.RowHeadersWidth - 4, e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (dataGridViewX1.DataSource as DataTable).Rows[e.RowIndex][ba.mn("")].ToString(), dataGridViewX1.RowHeadersDefaultCellStyle.Font, newRectangle, dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        #region

        private void pictureBox2_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Shares pictureBox2's image with the visible preview and then sizes the preview.
            // Images at least 133 px wide are scaled to 133 px with proportional height, and
            // smaller images keep their size.
            this.pictureBox1.Image = this.pictureBox2.Image;

            this.pictureBox1.Width = 0;
            this.pictureBox1.Height = 0;
            if (pictureBox2.Width >= 133)
            {
                pictureBox1.Width = 133;
                bmpP.Y = pictureBox2.Height * 133 / pictureBox2.Width;
                pictureBox1.Height = bmpP.Y;

            }
            else
            {
                pictureBox1.Width = pictureBox2.Width;
                pictureBox1.Height = pictureBox2.Height;
            }


            // Location is set to p first, so Math.Abs(Location.Y - p.Y) below is 0. In the lower
            // half, for example p.Y 300, grid height 364, preview height 66 and row height 25, Y
            // becomes 300 - 66 + 25 = 259. In the upper half, p.Y 100 becomes 100 + 50 = 150.
            this.pictureBox1.Location = p;
            
            if ((p.Y) >= (this.dataGridViewX1.Height / 2))
            {
                p.Y = p.Y - (pictureBox1.Height - Math.Abs(pictureBox1.Location.Y - p.Y)) + dataGridViewX1.Rows[iRows].Height;

            }
            else
            {
                p.Y = p.Y + Math.Abs(pictureBox1.Location.Y - p.Y) + dataGridViewX1.Rows[iRows].Height * 2;
            }

            this.progressBarX1.Visible = false;
            this.pictureBox1.Location = p;
            this.pictureBox1.Visible = true;
        }
        private void pictureBox1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {

        }
        private void pictureBox2_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the progress bar placed under the clicked row and follows the download
            // percentage; LoadCompleted hides it again.
            this.progressBarX1.Visible = true;
            this.progressBarX1.Value = e.ProgressPercentage;
        }
        #endregion

        private void dataGridViewX1_RowPostPaint_1(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle newRectangle = new Rectangle(e.RowBounds.Location.X,
              e.RowBounds.Location.Y, dataGridViewX1.RowHeadersWidth - 4, e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (dataGridViewX1.DataSource as DataTable).Rows[e.RowIndex][ba.mn("")].ToString(), dataGridViewX1.RowHeadersDefaultCellStyle.Font, newRectangle, dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        /// <summary>
        /// 添加类似定额
        /// </summary>
        private void 增加类似定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens AddDe with the clicked row's id and the value of a second cell as the
                // starting point for a new row, then reloads. A missing row or null cell throws,
                // and the exception is caught and ignored.
                selecRows();
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells[ba.mn("gūɥ")].Value);
                var name = dataGridViewX1.Rows[iRows].Cells[ba.mn("`ōɷͬ")].Value.ToString();
                AddDe ad = new AddDe(did, name);
                ad.Text = ba.mn("墘厥繿䰿徘鶜");
                ad.ShowDialog();
                this.getData(); 
            }
            catch
            {

            }
            
        }
        private void loadSort()
        {
            // Fills dRegion with distinct values of one column, in first-seen order, from the rows
            // that a fixed filter selects in the full table. The str list tracks values already
            // added, compared through ToString.
            dRegion.Items.Clear();
            DataRow[] d = table.Select(ba.mn(""));
            List<string> str = new List<string>();
            for (int i = 0; i < d.Length; i++)
            {
                if (!str.Contains(d[i][ba.mn("")].ToString()))
                {
                    str.Add(d[i][ba.mn("")].ToString());
                    dRegion.Items.Add(d[i][ba.mn("")]);
                }

            }
            str.Clear();
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Checking clears all filters. Before the first load finishes, datab runs and returns
            // without setting check. Otherwise dRegion is filled and check is set, so later
            // reloads keep the radio button selected; unchecking clears the flag.
            if (radioButton2.Checked)
            {
                dRegion.Enabled = true;
                tabSql.Clear();
                if (table==null)
                {
                    this.datab(mainSql);
                    return;
                }
                this.loadSort();
                check = true;
            }
            else
            {
                dRegion.Enabled = false;
                check = false;
            }

        }
        private void getDa()
        {
            // Uses the bound table, which is datab's filtered copy when a filter is active, so
            // dbigsort lists only values from the rows currently shown.
            DataRow[] d = (dataGridViewX1.DataSource as DataTable).Select(ba.mn("")); 
            List<string> str = new List<string>();
            dbigsort.Items.Clear();
            for (int i = 0; i < d.Length; i++)
            {
                if (!str.Contains(d[i][ba.mn("")].ToString()))
                {
                    str.Add(d[i][ba.mn("")].ToString());
                    dbigsort.Items.Add(d[i][ba.mn("")]);
                }

            }
            str.Clear();
        }
        /// <summary>
        /// 大类查询
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing tabSql makes datab bind the full table.
            tabSql.Clear();
            datab(ba.mn(""));

        }

        #region 定额名称


        private void dname_TextChanged(object sender, EventArgs e)
        {
            // getName replaces the filters only while radioButton3 is checked; otherwise the
            // existing filters are applied again unchanged.
            getName(); 
            datab(ba.mn(""));
        }
        #endregion "定额名称"
        #region 小类查询

        /// <summary>
        /// 小类查询
        /// </summary>
        private void GetSmallSort()
        {
            // Always clears the filters, then adds one expression that combines dbigsort's and
            // dsmallsort's text, but only while radioButton4 is checked.
            tabSql.Clear();
            if (radioButton4.Checked)
            {
                string[] k2 = new string[5] { ba.mn(""), dbigsort.Text, ba.mn(""), dsmallsort.Text, ba.mn("") };
                string k = string.Concat(k2);
                if (!tabSql.Contains(k))
                {
                    tabSql.Add(k);
                }
            }
        }
        #endregion
        #region 单位
        private void getNum()
        {
            // Only while radioButton5 is checked, replaces the filters with one built from
            // textBoxX1's untrimmed text; the trimmed copy is only checked for null.
            if (radioButton5.Checked)
            {
                tabSql.Clear();
                string s = textBoxX1.Text.Trim();

                if (s != null)
                {
                    string reg = ba.mn("") + textBoxX1.Text + ba.mn("");
                    if (!tabSql.Contains(reg))
                    {
                        tabSql.Add(reg);

                    }

                }
            }
        }
        #endregion
        #region 名称
        private void getName()
        {
            // Only while radioButton3 is checked, replaces the filters with one built from dname's
            // untrimmed text.
            if (radioButton3.Checked)
            {
                tabSql.Clear();
                string s = dname.Text.Trim();
                if (s != null)
                {
                    string reg = ba.mn("") + dname.Text + ba.mn("");
                    if (!tabSql.Contains(reg))
                    {
                        tabSql.Add(reg);

                    }

                }
            }
        }
        #endregion
        #region 大类
        private void GetBigSort()
        {
            // Always clears the filters. While radioButton4 is checked, it adds the major-category
            // filter and refills dsmallsort with the distinct values from the full table's rows
            // that match dbigsort's text.
            tabSql.Clear();
            if (radioButton4.Checked)
            {
                string s = dbigsort.Text;
                if (s != null)
                {
                    string bigType = ba.mn("") + dbigsort.Text + ba.mn("");
                    if (!tabSql.Contains(bigType))
                    {
                        tabSql.Add(bigType);

                    }

                    DataRow[] d = table.Select(ba.mn("") + dbigsort.Text + ba.mn("&"));
                    List<string> str = new List<string>();
                    dsmallsort.Items.Clear();
                    for (int i = 0; i < d.Length; i++)
                    {
                        if (!str.Contains(d[i][ba.mn("")].ToString()))
                        {
                            str.Add(d[i][ba.mn("")].ToString());
                            dsmallsort.Items.Add(d[i][ba.mn("")]);
                        }

                    }
                    str.Clear();
                }
            }
        }
        #endregion
        private void dbigsort_TextChanged(object sender, EventArgs e)
        {
            // The filter list must be rebuilt before datab runs, because datab reads only tabSql.
            GetBigSort();
            datab(ba.mn(""));
        }



        private void dsmallsort_TextChanged(object sender, EventArgs e)
        {
            GetSmallSort();
            datab(ba.mn(""));


        }

        /// <summary>
        /// 双击判断
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Runs on every double-click, including when runzj is set, before it decides
                // whether to insert or view the row.
                smDb.ExecuteSql(ba.mn("") + comboBoxEx2.Text + ba.mn("%Ĩ"));
            }
            catch
            {
            }
            // A replaced ysh means insert mode, through addysh2 or addysh. Otherwise the row from
            // the preceding CellMouseDown opens in the read-only dialog.
            if (ysh != ba.mn("/İ"))
            {
                if (addde)
                {
                    addysh2();
                    return;
                }
                addysh();
                return;
            }
            int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells[ba.mn("gūɥ")].Value);
            AddDe ad = new AddDe(true, did);
            ad.Text = ba.mn("柡瘈妘鮜");
            ad.ShowDialog();
        }

        public void charu()
        {

        }
        /// <summary>
        /// 将定额插入项目
        /// </summary>
        private void addysh()
        {
            // A project selection that differs from the one the form opened with resets oldirows
            // to its starting value.
            if (comboBoxEx2.Text!=ysh2b)
            {
                oldirows = ba.mn("/İ");
            }
            run = true;
            // Inserting is refused while dSort's trimmed text equals a fixed ba.mn value. The
            // statement on the next line runs before the row check, so it runs even when no row
            // has been clicked.
            if (dSort.Text.Trim() == ba.mn(""))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诰躕占倾叜儏翱"));
                return;
            }
            smDb.ExecuteSql(ba.mn("") + comboBoxEx1.Text + ba.mn("") + UserInfo.projid + ba.mn("&"));
            if (iRows != -1 && getRowsDid() != ba.mn(""))
            {
                string info = ba.mn(""); ;//获取大项名称
                List<string> myList = new List<string>();
                string did = ba.mn("");
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    try
                    {
                        did = dataGridViewX1.SelectedRows[i].Cells[ba.mn("gūɥ")].Value.ToString();
                    }
                    catch
                    {

                    }
                    // The major-item name is dSort's text with two fixed substrings removed, and
                    // it is placed into every insert statement.
                    info = dSort.Text.Replace(ba.mn("〔妝驻㌐"), ba.mn("")).Replace(ba.mn("〔僌驻㌐"), ba.mn("")); 
                    if (!runzj)
                    {
                        if (did != ba.mn(""))
                        {
                            string insertSql = ba.mn("") + UserInfo.CompanyId + ba.mn("-") + UserInfo.projid + ba.mn(".Ħ")
                                + dSort.Text + ba.mn("$ĮȦ") + did + ba.mn("$ĮȦ") + info + ba.mn("$ĮȦ") + comboBoxEx2.Text + ba.mn("$ĮȦ") + oldirows+ba.mn("&");
                            // Statements are queued for one transaction when several rows are
                            // selected, when comboBoxEx2 differs from ysh2b, or when oldirows
                            // equals a fixed ba.mn value. Otherwise the single insert runs at once
                            // through GetSingle, and its non-null result becomes oldirows for the
                            // next insert. The runzj and non-runzj branches build the same
                            // statement.
                            if (dataGridViewX1.SelectedRows.Count > 1||comboBoxEx2.Text!=ysh2b||oldirows==ba.mn(""))
                            {
                               
                                myList.Add(insertSql);
                                continue;
                            }
                            else
                            {
                                if (oldirows != null)
                                {
                                    var a = smDb.GetSingle(insertSql);
                                    if (a != null)
                                    {
                                        oldirows = a.ToString();
                                        this.update.Text = did;
                                    }
                                }
                                continue;

                            }

                        }
                    }
                    else
                    {
                        if (did != ba.mn(""))
                        {
                            string insertSql = ba.mn("") + UserInfo.CompanyId + ba.mn("-") + UserInfo.projid + ba.mn(".Ħ")
                                + dSort.Text + ba.mn("$ĮȦ") + did + ba.mn("$ĮȦ") + info + ba.mn("$ĮȦ") + comboBoxEx2.Text + ba.mn("$ĮȦ") + oldirows + ba.mn("&");
                            if (dataGridViewX1.SelectedRows.Count > 1||comboBoxEx2.Text!=ysh2b||oldirows == ba.mn(""))
                            {
                               
                                myList.Add(insertSql);
                                continue;
                            }
                            else
                            {
                                if (oldirows != null)
                                {
                                    var a = smDb.GetSingle(insertSql);
                                    if (a != null)
                                    {
                                        oldirows = a.ToString();
                                        this.update.Text = did;
                                    }
                                }
                                continue;
                            }
                        }
                    }

                }
                try
                {
                    // Only queued statements reach ExecuteSqlTran. A result of zero or less shows
                    // a message, and success puts the last id into update; an exception shows its
                    // message.
                    if (myList.Count > 0)
                    {
                        if (smDb.ExecuteSqlTran(myList) <= 0)
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn(""));
                            return;
                        }
                        else
                        {
                            update.Text = did; 
                        } 
                    }


                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message.ToString());
                }

            }
            run = false;
        }
        #region 定额打印

        private void 打印定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 定额打印预览格线
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // DrawDataGridView reports whether rows remain. Setting HasMorePages makes
            // PrintDocument raise PrintPage again for the next page.
            bool hasMorePages = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (hasMorePages)
                e.HasMorePages = true;
        }
        #endregion
        #region 小类查询

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {

                dbigsort.Enabled = true;
                dsmallsort.Enabled = true;
                // Checking enables both category combos and refills dbigsort from the rows
                // currently shown.
                getDa();
            }
            else
            {
                dbigsort.Enabled = false;
                dsmallsort.Enabled = false;
            }

        }

        #endregion

        private void radioButton3_TextChanged(object sender, EventArgs e)
        {

        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // dname takes input only while its radio button is checked, although getName also
            // checks that radio button itself.
            if (this.radioButton3.Checked)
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

            // Rebuilds the filter from textBoxX1, which applies only while radioButton5 is
            // checked, then rebinds.
            this.getNum();
            datab(ba.mn(""));
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton5.Checked)
            {
                textBoxX1.Enabled = true;

            }
            else
            {
                textBoxX1.Enabled = false;
            }
        }

        private void 导出定额到外部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The ShowDialog result is not examined; ExportToExcel receives the grid and whatever
            // FileName the dialog holds when it closes.
            System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
            fileDialog.ShowDialog();
            ExcelExportProvider.ExportToExcel(dataGridViewX1, fileDialog.FileName);
        }

        private void 导入外部定额到定额中心ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Runs a statement built from dSort's text, then rebinds dSort so it shows the changed
            // data.
            smDb.ExecuteSql(ba.mn("") + dSort.Text + ba.mn("%Ĩ"));
            dataCombox();
        }

        private void dsmallsort_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEx1_TextChanged_1(object sender, EventArgs e)
        {
            // After load, every text change rebuilds mainSql with a fresh timestamp and starts the
            // worker directly. BackgroundWorker throws InvalidOperationException if it is still
            // busy, because this path skips getData's busy check.
            if (firstbd)
            {
               mainSql = ba.mn("") + UserInfo.CompanyId + ba.mn("") + DateTime.Now.ToString(ba.mn("")) + ba.mn("$ĮȦ") + comboBoxEx1.Text + ba.mn("$īȡ");
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs a statement built from comboBoxEx2's text and ignores any failure, then
                // rebinds comboBoxEx2, which keeps ysh2b preselected when one was supplied.
                smDb.ExecuteSql(ba.mn("") + comboBoxEx2.Text + ba.mn("&"));
            }
            catch
            {
            }
            dataCombox2();
        }

        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


    }
}
