using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Text;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Win32;
using Control = System.Windows.Forms.Control;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using  GalnoRa;
using System.Linq;


namespace dranoVia
{
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class cailzs : Form
    {
        private static Int32 zhyl = 0;
        public String Refresh;
        List<String> id;
        System.ComponentModel.IContainer components;
        private GroupPanel groupPanel2;
        private TextBoxX textBoxX1;
        private ComboBoxEx mClassfy;
        private RadioButton radioClass;

        private Point mouseOffset;
        private bool isMouseDown = false;

        private Boolean gm = false;
        private Boolean gs = false;
        private Boolean fav = false;
        private string hid;
        private Int32 selectC;
        private String sql;
        private String materS;

        
        private String bid;
        private DataGridViewX dataGridViewX1;
        private RadioButton radioName;
        private ContextMenuStrip contextMenuStrip1;
        private PictureBox pictureBox1;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private string sortText;
        private static List<String> tabSql = new List<String>();
        private ComboBoxEx mSort;
        private bool showGroup = false;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        public static System.Data.DataTable table = null;
        private ComboBoxEx bigSort;
        private ComboBoxEx smallsort;
        private WebBrowser webBrowser1;
        private MouseEventArgs e2;
        private int selectionIdx;
        private bool load = false;
        private WebBrowser webBrowser2;
        private ButtonX buttonX4;
        private ButtonX buttonX5;
        private LabelX labelX6;
        private LabelX jine;
        private bool isclick = false;
        private int selectRows;
        public TextBoxX textBoxX2;
        private LabelX labelX9;
        public TextBoxX textBoxX3;
        private LabelX labelX1;
        public TextBoxX textBoxX4;
        private LabelX labelX5;
        private LabelX labelX2;
        public DateTimePicker dateTimePicker1;
        public TextBoxX textBoxX6;
        private LabelX labelX4;
        public TextBoxX textBoxX5;
        private LabelX labelX3;
        private LabelX state;
        private String mid;
        private string gold = string.Empty;
        private Int32 igold = -1;
        private List<DataGridViewRow> NewRow = new List<DataGridViewRow>();
        private DataGridViewRow goldRow = new DataGridViewRow();
        private String stb = "";
        private System.Data.DataTable Dt_DvsFav = new System.Data.DataTable();
        private SqlDataAdapter sFavSDA = new SqlDataAdapter();
        private System.Data.DataTable Dt_Dvmgift = new System.Data.DataTable();
        private SqlDataAdapter mgiftSDA = new SqlDataAdapter();
        private System.Data.DataTable Dt_Dvsgt = new System.Data.DataTable();
        private SqlDataAdapter sgtSDA = new SqlDataAdapter();
        private List<string> UpdateSql = new List<string>();
        Int32 iRows = -1;
        private Point p = new Point();
        private Point bmpP = new Point();
        Int32 iColumns = -1;
        private String Idd = "";
        
        private List<Boolean> add2up = new List<Boolean>();
        private Int32 setfirst = -1;
        private Int32 MouseC = 0;
        private Int32 scol = 0;
        private Boolean op = false;
        public string oldirows = "";
        private Rectangle dragBoxFromMouseDown = Rectangle.Empty;

        String dingecai = "";
        private bool r = false;
        private string ruku;
        public string sort2;
        public string tbs;
        private DataTable table2;
        public string cgid = "";
        private List<goumai> g = new List<goumai>();
        private DataTable tableqrcode;
        public string tbsprojlevel;
        public string tbsproj;
        public string tbsprojpid;
        public string tbsmid;
        private DataTable tablede;
        private string 零1;
        private bool ischa = false;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cailzs));
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.bigSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.smallsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioName = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.mClassfy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioClass = new System.Windows.Forms.RadioButton();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.DotNetBar.LabelX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.state = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.bigSort);
            this.groupPanel2.Controls.Add(this.smallsort);
            this.groupPanel2.Controls.Add(this.mSort);
            this.groupPanel2.Controls.Add(this.radioName);
            this.groupPanel2.Controls.Add(this.textBoxX1);
            this.groupPanel2.Controls.Add(this.mClassfy);
            this.groupPanel2.Controls.Add(this.radioClass);
            this.groupPanel2.Location = new System.Drawing.Point(32, 240);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(695, 27);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 3;
            // 
            // bigSort
            // 
            this.bigSort.DisplayMember = "Text";
            this.bigSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bigSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bigSort.FormattingEnabled = true;
            this.bigSort.ItemHeight = 15;
            this.bigSort.Location = new System.Drawing.Point(133, 0);
            this.bigSort.Name = "bigSort";
            this.bigSort.Size = new System.Drawing.Size(90, 21);
            this.bigSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bigSort.TabIndex = 2;
            this.bigSort.TextChanged += new System.EventHandler(this.bigSort_TextChanged);
            // 
            // smallsort
            // 
            this.smallsort.DisplayMember = "Text";
            this.smallsort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.smallsort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smallsort.FormattingEnabled = true;
            this.smallsort.ItemHeight = 15;
            this.smallsort.Location = new System.Drawing.Point(319, 0);
            this.smallsort.Name = "smallsort";
            this.smallsort.Size = new System.Drawing.Size(90, 21);
            this.smallsort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.smallsort.TabIndex = 4;
            this.smallsort.TextChanged += new System.EventHandler(this.smallsort_TextChanged);
            // 
            // mSort
            // 
            this.mSort.DisplayMember = "Text";
            this.mSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mSort.FormattingEnabled = true;
            this.mSort.ItemHeight = 15;
            this.mSort.Location = new System.Drawing.Point(226, 0);
            this.mSort.Name = "mSort";
            this.mSort.Size = new System.Drawing.Size(90, 21);
            this.mSort.TabIndex = 3;
            this.mSort.SelectedIndexChanged += new System.EventHandler(this.mSort_SelectedIndexChanged);
            this.mSort.TextChanged += new System.EventHandler(this.mSort_TextChanged);
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.Location = new System.Drawing.Point(415, 3);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(47, 16);
            this.radioName.TabIndex = 10;
            this.radioName.TabStop = true;
            this.radioName.Text = "吏磱";
            this.radioName.UseVisualStyleBackColor = true;
            this.radioName.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Enabled = false;
            this.textBoxX1.Location = new System.Drawing.Point(468, 0);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(213, 21);
            this.textBoxX1.TabIndex = 6;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // mClassfy
            // 
            this.mClassfy.DisplayMember = "Text";
            this.mClassfy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mClassfy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mClassfy.FormattingEnabled = true;
            this.mClassfy.ItemHeight = 15;
            this.mClassfy.Location = new System.Drawing.Point(49, 0);
            this.mClassfy.Name = "mClassfy";
            this.mClassfy.Size = new System.Drawing.Size(81, 21);
            this.mClassfy.TabIndex = 1;
            this.mClassfy.SelectionChangeCommitted += new System.EventHandler(this.mClassfy_SelectionChangeCommitted);
            this.mClassfy.TextChanged += new System.EventHandler(this.comboBoxEx2_TextChanged);
            // 
            // radioClass
            // 
            this.radioClass.AutoSize = true;
            this.radioClass.Location = new System.Drawing.Point(0, 3);
            this.radioClass.Name = "radioClass";
            this.radioClass.Size = new System.Drawing.Size(47, 16);
            this.radioClass.TabIndex = 2;
            this.radioClass.TabStop = true;
            this.radioClass.Text = "籹嚊";
            this.radioClass.UseVisualStyleBackColor = true;
            this.radioClass.CheckedChanged += new System.EventHandler(this.radioClass_CheckedChanged);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(244)))), ((int)(((byte)(251)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Red;
            this.dataGridViewX1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX1.Location = new System.Drawing.Point(1190, 591);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewX1.RowHeadersWidth = 38;
            this.dataGridViewX1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewX1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewX1.RowTemplate.Height = 25;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.ShowCellErrors = false;
            this.dataGridViewX1.ShowCellToolTips = false;
            this.dataGridViewX1.ShowRowErrors = false;
            this.dataGridViewX1.Size = new System.Drawing.Size(0, 21);
            this.dataGridViewX1.TabIndex = 4;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewX1_MouseDown);
            this.dataGridViewX1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseLeave);
            this.dataGridViewX1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridViewX1_MouseMove);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseMove);
            this.dataGridViewX1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewX1_RowPostPaint);
            this.dataGridViewX1.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridViewX1_CellValueNeeded);
            this.dataGridViewX1.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridViewX1_DragOver);
            this.dataGridViewX1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridViewX1_MouseUp);
            this.dataGridViewX1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseEnter);
            this.dataGridViewX1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewX1_CellPainting);
            this.dataGridViewX1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridViewX1_DragEnter);
            this.dataGridViewX1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            this.dataGridViewX1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
            this.dataGridViewX1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridViewX1_DragDrop);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.刷新ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(122, 26);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = dranoVia.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ImageLocation = "";
            this.pictureBox1.Location = new System.Drawing.Point(324, 180);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(2, 339);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(442, 305);
            this.webBrowser1.TabIndex = 13;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser2.Location = new System.Drawing.Point(2, 62);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(1074, 582);
            this.webBrowser2.TabIndex = 14;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(881, 7);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(75, 23);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 29;
            this.buttonX4.Text = "酉鄂驳回";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click_1);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(975, 7);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(75, 23);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 30;
            this.buttonX5.Text = "採搵妎愑";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click_2);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(631, 37);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(70, 18);
            this.labelX6.TabIndex = 31;
            this.labelX6.Text = "";
            // 
            // jine
            // 
            this.jine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jine.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jine.ForeColor = System.Drawing.Color.DarkRed;
            this.jine.Location = new System.Drawing.Point(699, 36);
            this.jine.Name = "jine";
            this.jine.SingleLineColor = System.Drawing.Color.DarkRed;
            this.jine.Size = new System.Drawing.Size(124, 19);
            this.jine.TabIndex = 32;
            this.jine.Text = "jine";
            this.jine.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(70, 34);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(220, 21);
            this.textBoxX2.TabIndex = 51;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(9, 37);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(58, 16);
            this.labelX9.TabIndex = 52;
            this.labelX9.Text = "宦挴嘏竱";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(70, 7);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(220, 21);
            this.textBoxX3.TabIndex = 41;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(9, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(58, 16);
            this.labelX1.TabIndex = 42;
            this.labelX1.Text = "全勻嘏竱";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Location = new System.Drawing.Point(375, 7);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(241, 21);
            this.textBoxX4.TabIndex = 43;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(622, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(60, 16);
            this.labelX5.TabIndex = 50;
            this.labelX5.Text = "佻琫柴雵";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(315, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(57, 16);
            this.labelX2.TabIndex = 44;
            this.labelX2.Text = "酉鄂唲呁";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(690, 7);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker1.TabIndex = 49;
            // 
            // textBoxX6
            // 
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX6.Location = new System.Drawing.Point(514, 34);
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new System.Drawing.Size(102, 21);
            this.textBoxX6.TabIndex = 47;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(453, 37);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 16);
            this.labelX4.TabIndex = 48;
            this.labelX4.Text = "聐緸眷補";
            // 
            // textBoxX5
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Location = new System.Drawing.Point(375, 34);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(68, 21);
            this.textBoxX5.TabIndex = 45;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(326, 36);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(46, 16);
            this.labelX3.TabIndex = 46;
            this.labelX3.Text = "聗緹䲻";
            // 
            // state
            // 
            this.state.BackColor = System.Drawing.Color.Transparent;
            this.state.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.state.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.state.ForeColor = System.Drawing.Color.DarkRed;
            this.state.Location = new System.Drawing.Point(891, 39);
            this.state.Name = "state";
            this.state.Size = new System.Drawing.Size(137, 16);
            this.state.TabIndex = 53;
            this.state.Text = "酉鄂炴挀";
            // 
            // cailzs
            // 
            this.ClientSize = new System.Drawing.Size(1078, 646);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.state);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.textBoxX6);
            this.Controls.Add(this.webBrowser2);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.textBoxX5);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.buttonX5);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "cailzs";
            this.Text = "杖撜鏃踮䨯嫂";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.cail_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cail_MouseClick);
            this.SizeChanged += new System.EventHandler(this.cail_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cail_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cail_MouseMove);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        public cailzs(string sort)
        {
            cgid = sort;
            ischa = true;
            InitializeComponent();
            caigouinfo();
        }
        public void runzj(String str)
        {
        }
        public cailzs()
        {
            showGroup = false;
            InitializeComponent();
            
          
            
        }
        public cailzs(string id,bool b)
        {
            cgid = id;
            ischa = false;
            showGroup = false;
            InitializeComponent();


        }
       

        public void datab(string sql)
        {
            if (backgroundWorker1.IsBusy)
            {

            }
            else
            {
                 backgroundWorker1.RunWorkerAsync();
            }

           
        
        }
        //设置获得的数据
        private void setdbSize()
        {
            db();
        }


        private void db()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            if (table != null)
            {
                dt = table.Clone();
               
                if (tabSql.Count > 0)
                {
                    string ss = tabSql[0];
                    List<string> tabSqlLis = tabSql;
                    if (tabSqlLis.Count == 2)
                    {
                        List<string> ts = tabSql;
                        ss = ts[0] + "%" + ts[1];
                    }
                    DataRow[] drr;
                    string[] s = ss.Split(new char[] { '|' });
                    if (s.Length > 1)
                    {
                        drr = table.Select(s[0], s[1]);
                    }
                    else
                    {
                        drr = table.Select(ss);
                    }
                   

                    for (int i = 0; i < drr.Length; i++)
                    {
                        dt.Rows.Add(drr[i].ItemArray);
                    }

                }
            }
            float width = dataGridViewX1.Width / 1050f;
            int iiaoyi = 80;
            int iguige = 60;
            int ipinpai = 60;
            int idanwei = 45;
            int idanwei2 = 45;
            int icaizhi = 75;
            int ichuchang = 72;
            int ibstatus = 79;
            int ibianha = 68;
            int iup = 79;
            int ilastup = 79;
            int izgl = 54;
            int markindex = 120;
            if (GalnoRa.UserInfo.Level == "2")
            {
                iiaoyi = 80;
                iguige = 73;
                ipinpai = 66;
                idanwei = idanwei2 = 45;
                icaizhi = 75;
                ichuchang = 72;
                izgl = 54;
                markindex = 80;
            }
            DataGridViewCellStyle underlineCellStyle = new DataGridViewCellStyle();
            underlineCellStyle.Font = new Font("微软雅黑",9,FontStyle.Underline);
            DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn title = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn spec = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn price = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn price2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn materialType = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn madeIn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn bstatus = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn bz = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn updateTime = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unit = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn danwei = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn kucun = new DataGridViewTextBoxColumn();//
            DataGridViewTextBoxColumn op = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn price3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn qc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn htitle = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn eName = new DataGridViewTextBoxColumn();

            id.Name = "autoID";
            id.DataPropertyName = "autoID";
            id.Visible = false;
            id.HeaderText = "编号";

            materialType.DataPropertyName = "";
            materialType.HeaderText = "类别";
            materialType.Name="";
            materialType.Width = 85;

            bstatus.DataPropertyName = "";
            bstatus.HeaderText = "材料属性";
            bstatus.Name = "";
            bstatus.Width = 80;

            title.Name = "materialName";
            title.DataPropertyName = "materialName";
            title.HeaderText = "材料名称";
            title.Width = (Int16)Convert.ToInt16(iiaoyi * width);

            madeIn.Name = "gŶɢͬѥ";
            madeIn.DataPropertyName = "gŶɢͬѥ";
            madeIn.HeaderText = "哂Ģ灍";
            madeIn.Width = (Int16)Convert.ToInt16(iguige * width);

            eName.Name = "";
            eName.DataPropertyName = "";
          
            eName.HeaderText = "计量";
            eName.Width = (Int16)Convert.ToInt16(izgl * width);

            unit.Name = "unit";
            unit.DataPropertyName = "unit";
            unit.HeaderText = "规格型号";
            unit.Width = (Int16)Convert.ToInt16(ilastup * width);

            spec.Name = "spec";
            spec.DataPropertyName = "spec";
            spec.HeaderText = "规格参数";
            spec.Width = (Int16)Convert.ToInt16(iup * width);

            price3.Name = "";
            price3.DataPropertyName = "";
            price3.HeaderText = "侘徖均";
            price3.Width = (Int16)Convert.ToInt16(ipinpai * width);
            price3.HeaderCell.Style = underlineCellStyle;

            price2.Name = "price2";
            price2.DataPropertyName = "price2";
            price2.HeaderText = "批发价";
            price2.Width = (Int16)Convert.ToInt16(idanwei * width);

           
            danwei.Name = "danwei";
            danwei.DataPropertyName = "danwei";
            danwei.HeaderText = "标准单位";
            danwei.Width = (Int16)Convert.ToInt16(idanwei2 * width);

            price.Name = "price";
            price.DataPropertyName = "price";
            price.HeaderText = "零售价";
            price.Width = (Int16)Convert.ToInt16(ichuchang);
            price.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            bz.DataPropertyName = "";
            bz.Name = "";
            bz.HeaderText = "厂家直接价";
            bz.Width = (Int16)Convert.ToInt16(ibianha);
            bz.DefaultCellStyle.Format = "￥0.00";
            bz.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            op.DataPropertyName = "";
            op.Name = "";
            op.HeaderText = "超公司";
            op.Width = (Int16)Convert.ToInt16(ibstatus);
            op.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            op.HeaderCell.Style = underlineCellStyle;

            qc.Name = "qichu";
            qc.DataPropertyName = "qichu";
            qc.HeaderText = "全川";
            qc.Width = (Int16)Convert.ToInt16(icaizhi);
            qc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            qc.HeaderCell.Style = underlineCellStyle;

            mid.Name = "mid";
            mid.DataPropertyName = "mid";
            mid.Visible = false;
            mid.HeaderText = "";

            updateTime.Name = "updateTime";
            updateTime.DataPropertyName = "updateTime";
            updateTime.Visible = false;
            updateTime.HeaderText = "";

            kucun.Name = "inventory";
            kucun.DataPropertyName = "inventory";
            kucun.Visible = false;
            kucun.HeaderText = "";


            htitle.Name = "materialName";
            htitle.DataPropertyName = "materialName";
            htitle.HeaderText = "项目名称";
            htitle.Width = Convert.ToInt32(markindex * width);


          
            if (dt.Rows.Count>0)
            {
                dataGridViewX1.DataSource = dt;
            }
            else
            {
                dataGridViewX1.DataSource = table;
            }

            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]{id,materialType,bstatus,title,madeIn,eName,unit,spec,price3,danwei,price2,price,bz,op,qc,mid,updateTime,kucun,htitle});

            showweb();
        }

        private void showweb()
        {
         
            string WebStr = "";
           
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
               
                string did = "";
                try
                {
                    did = dataGridViewX1.Rows[i].Cells["autoID"].Value.ToString().TrimEnd();
                }
                catch
                {

                }
                string price = "0.00";
                try
                {
                    double d = Convert.ToDouble(dataGridViewX1.Rows[i].Cells["price"].Value);
                    price = d.ToString("F2");
                }
                catch
                {

                }
                string materialname = "";
                try
                {
                    materialname = dataGridViewX1.Rows[i].Cells["materialName"].Value.ToString().TrimEnd();
                }
                catch
                {

                }
                if (string.IsNullOrEmpty(materialname))
                {
                    continue;
                }
                string price2 = "0.00";
                try
                {
                    price2 = Convert.ToDouble(dataGridViewX1.Rows[i].Cells["qichu"].Value).ToString("F2");
                }
                catch
                {

                }
                string unit = "";
                try
                {
                    unit = dataGridViewX1.Rows[i].Cells["unit"].Value.ToString();
                }
                catch
                {

                }
                string spec = "";
                try
                {
                    spec = dataGridViewX1.Rows[i].Cells["spec"].Value.ToString().TrimEnd();
                }
                catch
                {

                }
                string bf = "";
                try
                {
                    bf = unit + "|" + spec + "|";
                }
                catch
                {

                }
                
                string danwei = "";
                try
                {
                    danwei = dataGridViewX1.Rows[i].Cells["danwei"].Value.ToString().TrimEnd();
                }
                catch
                {

                }
                string num="1";
                string imgStr = "";
                if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
                {
                    imgStr = smDb.Readfile + "a" + GalnoRa.smMd5.EnText(did, "mid");
                }
                else
                {
                    imgStr = GalnoRa.smDbZGS.Readfile + "a" + GalnoRa.smMd5.EnText(did, "mid");
                }
                WebStr += dranoVia.Properties.Resources.gm.Replace("{id}", did).Replace("{jinxzb}", price).Replace("{sbm}", materialname).Replace("{price2}", price2).Replace("{bf}", bf).Replace("{danwei}", danwei).Replace("{num}", num).Replace("{zj}", num).Replace("{lll}", imgStr);
              
            }
            webBrowser1.DocumentText = WebStr;
           
        }

        /// <summary>
        /// 将 Internet Explorer 呈现模式设置为与应用程序兼容的最高版本。
        /// </summary>
        private static void WebBrowserVersionEmulation()
        {
            var fileName = Process.GetCurrentProcess().ProcessName + ".exe";

            // Internet Explorer 版本呈现信息存储在以下注册表位置：
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", RegistryKeyPermissionCheck.ReadWriteSubTree);

            // NULL 意味着 key 不存在;它必须创建。
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
            }

            //9999 – Internet Explorer 9 的 F12 开发人员工具中所列的最新版本
            if (key != null)
            {
                key.SetValue(fileName, 9999, RegistryValueKind.DWord);
                key.Close();
            }
        }

        private void cail_Load(object sender, EventArgs e)
        {
           
            if (!ischa)
            {
                sql = "select * from material where cid=" + GalnoRa.UserInfo.CompanyId + " and expirydate>'" + System.DateTime.Now.ToString("yyyy/MM/dd") + "' and upStatus=1";
                webBrowser1.ObjectForScripting = this;
                try
                {
                    datab(sql);
                }
                catch
                {
                }

            }
            webBrowser2.ObjectForScripting = this;
            caigouinfo();
        }

        private void caigouinfo()
        {
            g.Clear();
            DataTable dt = null;
            if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
            {
                dt = GalnoRa.smDb.Query("select * from caigouliebiao where id=" + cgid + "").Tables[0];
            }
            else
            {
                dt = GalnoRa.smDbZGS.Query("select * from caigouliebiao where id=" + cgid + "").Tables[0];
            }
            try
            {
                state.Text = dt.Rows[0]["state"].ToString().TrimEnd();
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(state.Text))
            {
                buttonX5.Visible = false;
                buttonX4.Visible = true;
            }
            else
            {
                if(state.Text=="酉鄂驳回"){
                    buttonX5.Visible = true;
                    buttonX4.Visible = false;
                }
            }
            try
            {
                textBoxX3.Text = dt.Rows[0]["title"].ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                textBoxX2.Text = dt.Rows[0]["ordersn"].ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                textBoxX4.Text = dt.Rows[0]["region"].ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                textBoxX5.Text = dt.Rows[0]["linkman"].ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                textBoxX6.Text = dt.Rows[0]["tel"].ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                dateTimePicker1.Value = Convert.ToDateTime(dt.Rows[0]["ctime"]);
            }
            catch
            {
            }
            DataTable dtt = null;
            if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
            {
                dtt=GalnoRa.smDb.Query("select * from caigou where cgid="+cgid+"").Tables[0];
            }
            else
            {
                dtt=GalnoRa.smDbZGS.Query("select * from caigou where cgid="+cgid+"").Tables[0];
            }
           
            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                string id = "";
                try
                {
                    id = dtt.Rows[i]["autoID"].ToString().TrimEnd();
                }
                catch
                {

                }
                String price = "0.00";
                try
                {
                    double d = Convert.ToDouble(dtt.Rows[i]["price"]);
                    price = d.ToString("F2");
                }
                catch
                {

                }
                String title = "";
                try
                {
                    title = dtt.Rows[i]["title"].ToString().TrimEnd();
                }
                catch
                {

                }
                String price2 = "0.00";
                try
                {
                    price2 = Convert.ToDouble(dtt.Rows[i]["price2"]).ToString("F2");
                }
                catch
                {

                }
                String unit = "";
                try
                {
                    unit = dtt.Rows[i]["unit"].ToString();
                }
                catch
                {

                }
                String spec = "";
                try
                {
                    spec = dtt.Rows[i]["spec"].ToString().TrimEnd();
                }
                catch
                {

                }
                String danwei = "";
                try
                {
                    danwei = dtt.Rows[i]["danwei"].ToString().TrimEnd();
                }
                catch
                {
                }
                String num = "";
                try
                {
                    num = dtt.Rows[i]["num"].ToString().TrimEnd();
                }
                catch
                {

                }
                goumai go = new goumai();
                go.id = id;
                go.num = Convert.ToInt32(num);
                go.price = Convert.ToDouble(price);
                go.price2 = Convert.ToDouble(price2);
                go.unit = unit;
                go.title = title;
                go.spec = spec;
                go.danwei = danwei;
                g.Add(go);
            }
            bd();
        }


        private void sideBar1_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxEx2_TextChanged(object sender, EventArgs e)
        {

            GetClass();
            db();
           
        }
        //大分类过滤
        private void GetClass()
        {
            tabSql.Clear();
            if ((radioClass.Checked) && mClassfy.Text != null)
            {
                string gs = "materialType='" + mClassfy.Text + "'";
                if (!tabSql.Contains(gs))
                {
                    tabSql.Add(gs);
                }
                DataRow[] rrs = table.Select("materialType='" + mClassfy.Text + "'", "materialType");
                List<string> ss = new List<string>();
                bigSort.Items.Clear();
                for (int i = 0; i < rrs.Length; i++)
                {
                    if (!ss.Contains(rrs[i]["bigSortRootId"].ToString()))
                    {
                        ss.Add(rrs[i]["bigSortRootId"].ToString());
                        bigSort.Items.Add(rrs[i]["bigSortRootId"]);
                    }
                }
                ss.Clear();
            }
        }
        //大分类过滤小分类

        private void GetBigSort()
        {
            tabSql.Clear();
            if ((radioClass.Checked) && ((Control)bigSort).Text != null)
            {
                string[] gs;
                gs = new String[5];
                gs[0] = "materialType='";
                gs[1] = mClassfy.Text;
                gs[2] = "' and ";
                gs[3] = ((Control)bigSort).Text;
                gs[4] = "'";
                string gss = String.Concat(gs);
                if (!tabSql.Contains(gss))
                {
                    tabSql.Add(gss);
                }
                DataRow[] rrs = table.Select("materialType='" + mClassfy.Text + "' and " + bigSort.Text + "'", "smallSortRootId");
                List<string> ss = new List<string>();
                mSort.Items.Clear();
                for (int i = 0; i < rrs.Length; i++)
                {
                    if (!ss.Contains(rrs[i]["smallSortRootId"].ToString()))
                    {
                        ss.Add(rrs[i]["smallSortRootId"].ToString());
                        mSort.Items.Add(rrs[i]["smallSortRootId"]);
                    }
                }
                ss.Clear();
            }

        }
        //二级分类过滤小分类
        private void GetSmallSort()
        {

            tabSql.Clear();
            if ((radioClass.Checked) && ((Control)mSort).Text != null)
            {
                String gs;
                String[] gss;
                gss = new String[17];
                gss[0] = "projNo='";
                gss[1] = ((Control)mClassfy).Text;
                gss[2] = "' and ";
                gss[3] = ((Control)bigSort).Text;
                gss[4] = "' and ";
                gss[5] = ((Control)smallsort).Text;
                gss[6] = "' and ";
                gss[7] = ((Control)mClassfy).Text;
                gss[8] = "' and ";
                gss[9] = ((Control)smallsort).Text;
                gss[10] = "' and ";
                gss[11] = ((Control)bigSort).Text;
                gss[12] = "' and ";
                gss[13] = ((Control)mClassfy).Text;
                gss[14] = "' and ";
                gss[15] = ((Control)mSort).Text;
                gss[16] = "'";
                gs = String.Concat(gss);
                if (!tabSql.Contains(gs))
                {
                    tabSql.Add(gs);
                }



            }
        }
        #region 没用到的

        private string delSevice(String del)
        {
            try
            {
                CookieContainer cc = new CookieContainer();

                String url = smDb.del + "del.ashx";


                ASCIIEncoding encoding = new ASCIIEncoding();

                HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(url);//创建请求
                wr.Method = "POST";
                wr.ContentType = "application/x-www-form-urlencoded";
                wr.UserAgent = del;

                HttpWebResponse hr = (HttpWebResponse)wr.GetResponse();

                Stream resStream = hr.GetResponseStream();

                StreamReader sr = new StreamReader(resStream, Encoding.UTF8);
                string str = sr.ReadToEnd();
                return str.Trim();
            }
            catch
            {
                return null;
            }
        }





        #endregion
        private void comboBoxEx3_TextChanged(object sender, EventArgs e)
        {
            getBrand();
            db();
        }

        private void getBrand()
        {
            
        }

        private void giveSort_TextChanged(object sender, EventArgs e)
        {
        }
        private String getRowsDid()
        {
            String did = "";
            try
            {

                did = dataGridViewX1.Rows[iRows].Cells["autoID"].Value.ToString().Trim();
            }
            catch
            {
            }
            return did;
        }

        private void pictureBox1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            int c = e.ColumnIndex;
            if (c >= 2)
            {
                pictureBox1.Visible = false;
            }

        }

        private void cail_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void cail_MouseClick(object sender, MouseEventArgs e)
        {
            e2 = e;
        }




      


        private void cail_SizeChanged(object sender, EventArgs e)
        {
            upWindow();
        }

        private void upWindow()
        {
        }


        private void selecRows()
        {
          
            op = true;
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;

        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            tabSql.Clear();
           
            if (table == null)
            {
                datab(sql);
            }

            if (radioName.Checked)
            {
                String s = textBoxX1.Text;
                if (s.Trim() != null)
                {
                    getName();
                    db();
                }
                ((Control)textBoxX1).Enabled = true;
                return;
            }
            ((Control)textBoxX1).Enabled = false;

        
        }
        private void getName()
        {
            if (radioName.Checked)
            {
                tabSql.Clear();
                String materialname = ((Control)textBoxX1).Text;
                if (materialname.Trim() != null)
                {
                    String[] ss = materialname.Split(new char[] { ' ' });
                    String str = "materialName like '%" + (((Control)textBoxX1).Text) + "'";
                    if (ss.Length > 1)
                    {
                        str = null;
                        for (int h = 0; h < ss.Length; h++)
                        {
                            str += "materialName like '%" + ss[h] + "%' and ";
                        }
                        int len = str.Length;
                        str = str.Remove(len - 4);
                    }
                    str += "'";
                    if (!tabSql.Contains(str))
                    {
                        tabSql.Add(str);
                    }
                }
            }
        }
       

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            getName();
            db();
        }
        private void loadSort()
        {
            mClassfy.Items.Clear();
            DataRow[] rr = ((System.Data.DataTable)dataGridViewX1.DataSource).Select("");
            List<string> ss = new List<string>();
            for (int i = 0; i < rr.Length; i++)
            {
                if (!ss.Contains(rr[i]["materialType"].ToString()))
                {
                    ss.Add(rr[i]["materialType"].ToString());
                    mClassfy.Items.Add(rr[i]["materialType"]);
                }
            }
            ss.Clear();
        }

        private void mSort_TextChanged(object sender, EventArgs e)
        {
            getmSort();
            db();
        }

        private void getmSort()
        {
            tabSql.Clear();
            if ((radioClass.Checked) && ((Control)bigSort).Text != null)
            {
                string[] gs;
                gs = new String[7];
                gs[0] = "";
                gs[1] = ((Control)mClassfy).Text;
                gs[2] = "' and ";
                gs[3] = ((Control)bigSort).Text;
                gs[4] = "' and ";
                gs[5] = ((Control)mSort).Text;
                gs[6] = "'";
                string gss = String.Concat(gs);
                if (!tabSql.Contains(gss))
                {
                    tabSql.Add(gss);
                }
                DataRow[] rrs = table.Select("" + ((Control)mSort).Text + "' and " + ((Control)mClassfy).Text + "' and " + ((Control)bigSort).Text + "'", "smallSortRootName");
                List<string> ss = new List<string>();
                smallsort.Items.Clear();
                for (int i = 0; i < rrs.Length; i++)
                {
                    if (!ss.Contains(rrs[i]["smallSortRootName"].ToString()))
                    {
                        ss.Add(rrs[i]["smallSortRootName"].ToString());
                        smallsort.Items.Add(rrs[i]["smallSortRootName"]);
                    }
                }
                ss.Clear();
            }
        }
        #region 说明

        private void radioButton1_TextChanged(object sender, EventArgs e)
        {
        }

        private void mClassfy_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        #endregion

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mClassfy.Items.Clear();
            DataRow[] rr = table.Select("");
            List<String> ss = new List<String>();
            for (int i = 0; i < rr.Length; i++)
            {
                if (!ss.Contains(rr[i]["materialType"].ToString()))
                {
                    ss.Add(rr[i]["materialType"].ToString());
                    mClassfy.Items.Add(rr[i]["materialType"]);
                }
            }
            ss.Clear();
            db();
            pictureBox1.Visible = false;
            
        }
        //多线程工作
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //设置进行中动画
            this.Invoke((MethodInvoker)delegate
            {
                    pictureBox1.Visible = true;
            });
            table = GalnoRa.smDb.Query(sql).Tables[0];
        }

        private void dataGridViewX1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex == (dataGridViewX1.Rows.Count - 1))
            {
                if (backgroundWorker1.IsBusy)
                {

                }
            }
        }



        private void dataGridViewX1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            
            db();
        }
        private void getMenuName()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }
            string ss = "materialName='" + (dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";

            if (!tabSql.Contains(ss))
            {
                tabSql.Add(ss);
            }
        }
        private void getMenuBrand()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }
            string ss = "pinpai='" + (dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(ss))
            {
                tabSql.Add(ss);
            }
        }
        
        private void getMenuLevel()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }
            string ss = "unit='" + (dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";
            if (!tabSql.Contains(ss))
            {
                tabSql.Add(ss);
            }
        }
     
        private void getMenuModel()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }
            string ss = "spec='" + (dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString()) + "'";

            if (!tabSql.Contains(ss))
            {
                tabSql.Add(ss);
            }
        }
       
        private void getMenuMsort()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }
            String mid = "";
            try
            {
                mid = dataGridViewX1.Rows[iRows].Cells["dvg_mid"].Value.ToString();
            }
            catch
            {
            }


            String s = null;
            if (mid != "")
            {
                s = "vol_mid='" + mid + "'";
            }
            else
            {
                s="";
            }
            if (!tabSql.Contains(s))
            {
                tabSql.Add(s);
            }
            
        }
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
           

            
           
        }
        private void dataGridViewX1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void buttonX2_Click_1(object sender, EventArgs e)
        {
        }
        private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            
        }

        private void doubleInput3_ValueChanged(object sender, EventArgs e)
        {
        }


        private void 查看2ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                String did = getRowsDid();
                if (did != "")
                {
                    DataTable dtb = (DataTable)dataGridViewX1.DataSource;
                    Int16 iiqq = Convert.ToInt16(dtb.Rows[iRows][""]);
                    if (iiqq > 0)
                    {
                        decailiao dd = new decailiao(did, true, true);
                        ((System.Windows.Forms.Control)dd).Text = "查看详细";
                        dd.ShowDialog();
                    }
                    else
                    {
                        decailiao dd = new decailiao(did, true, false);
                        ((System.Windows.Forms.Control)dd).Text = "查看详细";
                        dd.ShowDialog();
                    }
                }
            }
            catch
            {
            }

        }

        private void buttonX3_Click(object sender, EventArgs e)
        {

        }
        private void buttonX5_Click(object sender, EventArgs e)
        {
        }
        private void buttonX4_Click(object sender, EventArgs e)
        {
            Showgift a = new Showgift("/");
            a.ShowDialog();

        }

        private void 查看活动ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void 查看礼品库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Showgift a = new Showgift("/");
            a.ShowDialog();
        }
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void buttonX5_Click_1(object sender, EventArgs e)
        {
        }




        #region 数据集载入显示的一些操作
        private void sm_h_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }
        #endregion


        private void cail_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove("杖撜覦踮豪Գ");
        }

        private void sm_Dvmgt_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void sm_Dvmgift_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void sm_DvsFav_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void dataGridViewX1_MouseUp(object sender, MouseEventArgs e)
        {
            dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void dataGridViewX1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void dataGridViewX1_DragOver(object sender, DragEventArgs e)
        {

        }

        private int GetRowFromPoint(int x, int y)
        {
            for (int i = 0; i < dataGridViewX1.RowCount; i++)
            {
                Rectangle rec = dataGridViewX1.GetRowDisplayRectangle(i, false);

                //注意矩形方法获得的坐标是此矩形相对于其父容器客户区域左上角的坐标，
                //需要转化成屏幕坐标，可使用RectangleToScreen方法
                if (dataGridViewX1.RectangleToScreen(rec).Contains(x, y))
                {
                    //当坐标在指定矩形范围内时，返回行数
                    return i;
                }
            }
            return -1;
        }

        private void dataGridViewX1_DragDrop(object sender, DragEventArgs e)
        {
            int Idx = GetRowFromPoint(e.X, e.Y);

            if (Idx >= 0)
            {
                if (e.Data.GetDataPresent(typeof(System.Windows.Forms.DataGridViewRow)))
                {
                    DataGridViewRow r = (DataGridViewRow)e.Data.GetData(typeof(System.Windows.Forms.DataGridViewRow));
                    dataGridViewX1.Rows.Remove(r);
                    dataGridViewX1.Rows.Insert(Idx, r);
                    selectionIdx = Idx;
                }
            }

        }

        #region 响应行事件
        private void OnRowDragOver(int rowIndex)
        {

        }

        private void dataGridViewX1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle;
            rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridViewX1.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, ((DataTable)dataGridViewX1.DataSource).Rows[e.RowIndex][""].ToString(), dataGridViewX1.RowHeadersDefaultCellStyle.Font, rectangle, dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

        }

        private void 下移材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private bool MoveRow(Int32 igold)
        {
            return false;
        }

        private void 清空菜单数据ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

        #endregion

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
        private void dataGridViewX1_DragEnter(object sender, DragEventArgs e)
        {
        }


        private void mSort_SelectedIndexChanged(object sender, EventArgs e)
        {



        }

        private void dizhi_TextChanged(object sender, EventArgs e)
        {

        }

        private void bigSort_TextChanged(object sender, EventArgs e)
        {
            GetBigSort();
            db();
        }

        private void smallsort_TextChanged(object sender, EventArgs e)
        {
            
            GetSmallSort();            
            db();
            
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
        }

        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
            {
                tablede = GalnoRa.smDb.Query(sql).Tables[0];
            }
            else
            {
                tablede = GalnoRa.smDbZGS.Query(sql).Tables[0];
            }
        }

        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            db();
        }



        private void smallsort_SelectedIndexChanged(object sender, EventArgs e)
        {



        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            

        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        public void DelCart(String msg)
        {

            int i = 0;
            for (; i < g.Count; i++)
            {

                if (g[i].id == msg)
                {
                    g.RemoveAt(i);
                }
            }
            bd();
        }
        public void jia(String msg)
        {
            int i = 0;
            for (; i < g.Count; i++)
            {

                if (g[i].id == msg)
                {
                    goumai gg = g[i];
                    gg.num = gg.num + 1;
                }
            }
            bd();
        }
        public void jie(String msg)
        {
            int i = 0;
            for (; i < g.Count; i++)
            {

                if (g[i].id == msg)
                {
                    if (g[i].num == 1)
                    {
                        MessageBoxEx.Show("不能再少了！");
                        return;
                    }
                    g[i].num -= 1;
                    if (g[i].num <= 0)
                    {
                        g.RemoveAt(i);
                    }
                }
            }
            bd();
        }
        public void AddCart(string msg)
        {
            bool p = false;
            for (int i = 0; i < g.Count; i++)
            {
                if (g[i].id == msg)
                {
                    g[i].num += 1;
                    p = true;

                }

            }

            if (p == false)
            {
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    string id = "";
                    try
                    {
                        id = dataGridViewX1.Rows[i].Cells["autoID"].Value.ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    if (id == msg)
                    {
                        goumai go = new goumai();
                        go.id = id;

                        try
                        {
                            go.price = Convert.ToDouble(dataGridViewX1.Rows[i].Cells["price"].Value);
                        }
                        catch
                        {

                        }
                        try
                        {
                            go.title = dataGridViewX1.Rows[i].Cells["materialName"].Value.ToString().TrimEnd();
                        }
                        catch
                        {

                        }
                        try
                        {
                            go.price2 = Convert.ToDouble(dataGridViewX1.Rows[i].Cells["qichu"].Value);
                        }
                        catch
                        {

                        }
                        try
                        {
                            go.unit = dataGridViewX1.Rows[i].Cells["unit"].Value.ToString();
                        }
                        catch
                        {

                        }
                        try
                        {
                            go.spec = dataGridViewX1.Rows[i].Cells["spec"].Value.ToString().TrimEnd();
                        }
                        catch
                        {

                        }

                        try
                        {
                            go.danwei = dataGridViewX1.Rows[i].Cells["danwei"].Value.ToString().TrimEnd();
                        }
                        catch
                        {
                        }
                        go.num = 1;
                        g.Add(go);
                    }
                }
            }
            bd();
        }
        private void bd()
        {
            String wen = "";
            jine.Text = "1";
            for (int i = 0; i < g.Count; i++)
            {
                String id = "";
                try
                {
                    id = g[i].id;
                }
                catch
                {

                }
                String price = "0.00";
                try
                {
                    price = g[i].price.ToString("D");
                }
                catch
                {

                }
                jine.Text = Convert.ToString(Convert.ToDouble(jine.Text) + (g[i].price * g[i].num));
                String title = "";
                try
                {
                    title = g[i].title;
                }
                catch
                {

                }
                String price2 = "0.00";
                try
                {
                    price2 = g[i].price2.ToString("F2");
                }
                catch
                {

                }
                String unit = "";
                try
                {
                    unit = g[i].unit;
                }
                catch
                {

                }
                String spec = "";
                try
                {
                    spec = g[i].spec;
                }
                catch
                {

                }
                String danwei = "";
                try
                {
                    danwei = g[i].danwei;
                }
                catch
                {

                }
                String zj = "1";
                String bf = "";
                try
                {
                    bf = unit + "|" + spec + "|";
                }
                catch
                {

                }
                zj = Convert.ToString(g[i].price * g[i].num);
                string lll = "";
                if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
                {
                    lll = smDb.Readfile + "a" + smMd5.EnText(id, "mid");
                }
                else
                {
                    lll = GalnoRa.smDbZGS.Readfile + "a" + GalnoRa.smMd5.EnText(id, "mid");
                }
                wen += dranoVia.Properties.Resources.gm2.Replace("{id}", id).Replace("{num}", g[i].num.ToString()).Replace("{jinxzb}", price).Replace("{sbm}", title).Replace("{price2}", price2).Replace("{bf}", bf).Replace("{danwei}", danwei).Replace("{zj}", zj).Replace("{price}", zj).Replace("{lll}", lll);                
                if (g.Count == 1)
                {
                    wen += "<li>元</li>";
                    wen += "<li>计</li>";
                }
                else if (g.Count == 2)
                {
                    wen += "<li>元</li>";
                }
            }
            webBrowser2.DocumentText = wen;
        }

        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        public void Hello()
        {
            System.Windows.Forms.MessageBox.Show("Hello");
        }

        private void buttonX3_Click_1(object sender, EventArgs e)
        {
            cailzcg ss = new cailzcg();
            ss.ShowDialog();
            if (ss.isqd == true)
            {

                if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
                {
                    GalnoRa.smDb.ExecuteSql("update caigouliebiao set  title='" + SqlText(ss.textBoxX3.Text) + "',ordersn='" + SqlText(ss.textBoxX4.Text) + "',region='" + SqlText(ss.textBoxX5.Text) + "',linkman='" + SqlText(ss.textBoxX6.Text) + "',tel='" + ss.dateTimePicker1.Value + "',state='酉鄂待审核' where id=" + cgid + ";");
                }
                else
                {
                    GalnoRa.smDbZGS.ExecuteSql("update caigouliebiao set  title='" + SqlText(ss.textBoxX3.Text) + "',ordersn='" + SqlText(ss.textBoxX4.Text) + "',region='" + SqlText(ss.textBoxX5.Text) + "',linkman='" + SqlText(ss.textBoxX6.Text) + "',tel='" + ss.dateTimePicker1.Value + "',state='酉鄂待审核' where id=" + cgid + ";");
                }
                string cgsh = "";
                if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
                {
                    try
                    {
                        cgsh = smDb.GetSingle("select cgid from caigouliebiao where id='" + SqlText(ss.textBoxX3.Text) + "'").ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                }
                else
                {
                    try
                    {
                        cgsh = GalnoRa.smDbZGS.GetSingle("select cgid from caigouliebiao where id='" + SqlText(ss.textBoxX3.Text) + "'").ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                }
                List<String> bc = new List<String>();
                for (int i = 0; i < g.Count; i++)
                {
                    bc.Add("update caigou set cgid='" + SqlText(g[i].id) + "',num='" + g[i].num + "',price='" + g[i].price + "',title='" + SqlText(g[i].title) + "',price2='" + g[i].price2 + "',unit='" + SqlText(g[i].unit) + "',spec='" + SqlText(g[i].spec) + "',danwei='" + SqlText(g[i].danwei) + "',links='" + SqlText(cgsh) + "' where cgid=" + cgid + "");
                }
                if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
                {
                    GalnoRa.smDb.ExecuteSqlTran(bc);
                }
                else
                {
                    GalnoRa.smDbZGS.ExecuteSqlTran(bc);
                }
                MessageBoxEx.Show("提交成功");
                this.Close();
            }
        }

        private void buttonX4_Click_1(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
            {
                GalnoRa.smDb.ExecuteSql("update caigou set  name='" + SqlText(GalnoRa.UserInfo.UserName) + "' where cgid =" + cgid + "");
            }
            else
            {
                GalnoRa.smDbZGS.ExecuteSql("update caigou set  name='" + SqlText(GalnoRa.UserInfo.UserName) + "' where cgid=" + cgid + "");
            }
            MessageBoxEx.Show("确认成功");
            Close();
        }

        private void radioClass_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void buttonX5_Click_2(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(GalnoRa.smDbZGS.connectionString))
            {
                GalnoRa.smDb.ExecuteSql("update caigou set  name='" + SqlText(GalnoRa.UserInfo.UserName) + "' where cgid =" + cgid + "");
            }
            else
            {
                GalnoRa.smDbZGS.ExecuteSql("update caigou set  name='" + SqlText(GalnoRa.UserInfo.UserName) + "' where cgid=" + cgid + "");
            }
            MessageBoxEx.Show("确认成功");
            Close();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            showSGz ss = new showSGz();
            ss.ShowDialog();
        }


    }
}
