/*
 * Sets up a goods lookup form. Each constructor stores its arguments, builds the controls,
 * attaches the picture-box load handlers, and prepares a SQL query on t_商品. The query is limited
 * to the user's company and to rows whose pDate is today; when the user's zhiwu is "f", it is also
 * limited to the user's project. The query text is kept in sql. datab starts backgroundWorker1,
 * which runs its work off the UI thread, but only when that worker is idle. dbfav rebinds
 * sm_DvsFav to a given table with a fixed three-column layout, and SqlText escapes text placed
 * inside quoted SQL literals.
 */
#pragma warning disable
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace dranoVia
{
	public partial class cail : GalnoRa.WinForm
	{
		public string Refresh;
		private List<string> id;
		private Point mouseOffset;
		private bool isMouseDown;
		private bool gm;
		private bool gs;
		private bool fav;
		private string hid;
		private int selectC;
		/// <summary>
		/// Each constructor below fills this with a query on t_商品. The filter is binn equal to the
		/// company id and pDate equal to the local date as yyyy-MM-dd, plus proj when zhiwu is "f".
		/// </summary>
		private string sql;
		private string materS;
		private string bid;
		/// <summary>
		/// Receives the argument of the single-string constructor, before InitializeComponent runs.
		/// </summary>
		private string sortText;
		/// <summary>
		/// Has no initializer, so it is false unless set. The int constructor sets it true for any
		/// k other than 0, and two constructors set it false explicitly.
		/// </summary>
		private bool showGroup;
		private MouseEventArgs e2;
		private int selectionIdx;
		private bool load;
		private bool isclick;
		private int selectRows;
		private string mid;
		private int MouseC;
		private int scol;
		private bool op;
		/// <summary>
		/// Receives the first argument of the three-argument constructor.
		/// </summary>
		private string ruku;
		private bool r;
		private DataTable table2;
		private DataTable tableqrcode;
		private DataTable tablede;
		/// <summary>
		/// Receives the second argument of the three-argument constructor. The third, int argument
		/// is not stored.
		/// </summary>
		private string 零1;
		public string sort2;
		public string tbs;
		public string tbsprojlevel;
		public string tbsproj;
		public string tbsprojpid;
		public string tbsmid;
		private IContainer components;
		private GroupPanel groupPanel2;
		private TextBoxX textBoxX1;
		private ComboBoxEx comboBoxEx3;
		private ComboBoxEx mClassfy;
		private RadioButton radioClass;
		private RadioButton radioButton1;
		private DataGridViewX dataGridViewX1;
		private RadioButton radioName;
		private RadioButton radioBrand;
		private GroupPanel dingeGroup;
		private ComboBoxEx giveSort;
		private ComboItem comboItem8;
		private ComboItem comboItem9;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem 加入预算书ToolStripMenuItem;
		private PictureBox pictureBox1;
		private ToolStripMenuItem 增加ToolStripMenuItem;
		private ToolStripMenuItem 修改ToolStripMenuItem;
		private ToolStripMenuItem 删除ToolStripMenuItem;
		private ToolStripMenuItem 刷新ToolStripMenuItem;
		private GroupPanel groupPanel1;
		private TextBoxX shouji;
		private LabelX labelX10;
		private TextBoxX dianhua;
		private LabelX labelX9;
		private TextBoxX dizhi;
		private LabelX labelX3;
		private TextBoxX faren;
		private LabelX labelX4;
		private TextBoxX gyingshang;
		private LabelX labelX5;
		private ComboBoxEx mSort;
		private ButtonX buttonX1;
		private LabelX labelX1;
		private PictureBox pictureBox2;
		private BackgroundWorker backgroundWorker1;
		private ToolStripMenuItem 查看ToolStripMenuItem;
		private GroupPanel groupPanel3;
		private DoubleInput doubleInput2;
		private DoubleInput doubleInput1;
		private ButtonX buttonX2;
		private LabelX labelX8;
		private LabelX labelX7;
		private LabelX labelX12;
		private LabelX labelX11;
		private ToolStripMenuItem 查看2ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem 活动ToolStripMenuItem;
		private GroupPanel groupPanel4;
		private ButtonX buttonX6;
		private ButtonX buttonX3;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private TabControlPanel tabControlPanel1;
		private TabItem sm_mFav;
		private TabControlPanel tabControlPanel4;
		private TabItem sm_Dvsgift;
		private TabControlPanel tabControlPanel3;
		private TabControlPanel tabControlPanel2;
		private GroupPanel groupPanel6;
		private LabelX labelX23;
		private RichTextBox hsr;
		private DataGridViewX sm_DvsFav;
		private LabelX labelX21;
		private LabelX labelX22;
		private TabItem sm_sFav;
		private LabelX labelX15;
		private GroupPanel groupPanel8;
		private LabelX labelX32;
		private LabelX labelX19;
		private RichTextBox hsgiftr;
		private LabelX labelX26;
		private LabelX labelX30;
		private GroupPanel groupPanel7;
		private LabelX labelX31;
		private LabelX labelX24;
		private RichTextBox hmgiftr;
		private LabelX labelX28;
		private LabelX labelX29;
		private TabControlPanel tabControlPanel5;
		private TabItem sm_t;
		private GroupPanel groupPanel9;
		private LabelX labelX39;
		private DoubleInput hmtsp;
		private LabelX labelX34;
		private LabelX labelX33;
		private RichTextBox richTextBox4;
		private DateTimeInput hmtet;
		private LabelX labelX36;
		private DateTimeInput hmtst;
		private LabelX labelX37;
		private LabelX labelX38;
		private TextBoxX hmt;
		private LabelX labelX40;
		private DoubleInput doubleInput4;
		private LabelX labelX35;
		private TextBoxX hsfav;
		private TextBoxX hsgift;
		private DateTimeInput hmgiftet;
		private LabelX labelX25;
		private DateTimeInput hsgiftst;
		private DateTimeInput hmget;
		private TextBoxX hmgift;
		private LabelX labelX41;
		private DateTimeInput hmgst;
		private DateTimeInput hset;
		private LabelX labelX27;
		private DateTimeInput hsst;
		private ButtonX buttonX5;
		private ButtonX buttonX4;
		private TabItem sm_mgift;
		private GroupPanel groupPanel5;
		private TextBoxX hmfav;
		private LabelX labelX20;
		private RichTextBox hmr;
		private LabelX labelX14;
		private LabelX labelX13;
		private DoubleInput hmfp;
		private DateTimeInput hmet;
		private LabelX labelX18;
		private DateTimeInput hmst;
		private LabelX labelX17;
		private LabelX labelX16;
		private BackgroundWorker backgroundWorker2;
		public System.Windows.Forms.Timer timer1;
		private ImageList imageList1;
		private ImageList imageList2;
		private ToolStripMenuItem 可做礼品ToolStripMenuItem;
		private DataGridViewX sm_Dvmgt;
		private DataGridViewX sm_Dvmgift;
		private ProgressBarX progressBarX1;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem 删除ToolStripMenuItem1;
		private ToolStripMenuItem 剪切所选ToolStripMenuItem;
		private ToolStripMenuItem 粘贴ToolStripMenuItem;
		private ComboBoxEx materSort;
		private ComboItem 主材;
		private ComboItem 辅材;
		private ComboBoxEx bigSort;
		private ComboBoxEx smallsort;
		private ToolStripMenuItem 调整材料价格ToolStripMenuItem;
		private GroupPanel groupPanel10;
		private ButtonX buttonX7;
		private DoubleInput doubleInput3;
		private LabelX labelX42;
		private LabelX labelX2;
		private LabelX labelX6;
		public LabelX updinge;
		private PanelEx panelEx1;
		private ToolStripMenuItem 从外部导入材料ToolStripMenuItem;
		private ToolStripMenuItem 导出材料ToolStripMenuItem;
		private RadioButton radioButton2;
		private LabelX labelX43;
		private LabelX labelX44;
		private RadioButton radioButton3;
		private TextBoxX textBoxX2;
		private ButtonX buttonX8;
		private ButtonX buttonX9;
		private BackgroundWorker backgroundWorker3;
		private ButtonX buttonX10;
		private RadioButton radioButton4;
		private BackgroundWorker backgroundWorker4;
		private GroupPanel groupPanel11;
		private ToolStripMenuItem 导入模板ToolStripMenuItem;
		private LabelX labelX46;
		private LabelX labelX47;
		private DoubleInput doubleInput5;
		private LabelX labelX45;
		private RadioButton radioButton5;

		/// <summary>
		/// Builds the query with "top 50", so at most 50 rows match. The other constructors have no
		/// row cap. showGroup keeps its default of false.
		/// </summary>
		public cail(string sort)
		{
			this.sortText = sort;
			// The picture boxes must exist before their LoadCompleted and LoadProgressChanged
			// handlers are attached, so the subscriptions come after this call.
			this.InitializeComponent();
			this.pictureBox2.LoadCompleted += this.pictureBox2_LoadCompleted;
			this.pictureBox1.LoadCompleted += this.pictureBox1_LoadCompleted;
			this.pictureBox2.LoadProgressChanged += this.pictureBox2_LoadProgressChanged;
			// The project name is passed through SqlText so that a quote in it cannot end the SQL
			// literal early. The company id is concatenated as it is.
			if (GalnoRa.UserInfo.zhiwu == "f")
			{
				this.sql = "select top 50   plubh,brand,barcode,mater,name,mUnit,offer,taxoffer,pDate,afterprice from t_商品     where (binn=" + GalnoRa.UserInfo.CompanyId + " and pDate= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and proj='" + cail.SqlText(GalnoRa.UserInfo.ProjName) + "')";
			}
			else
			{
				this.sql = "select top 50   plubh,brand,barcode,mater,name,mUnit,offer,taxoffer,pDate,afterprice from t_商品     where (binn=" + GalnoRa.UserInfo.CompanyId + " and pDate= '" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
			}
		}

		public void runzj(string str)
		{
		}

		/// <summary>
		/// Same query as the single-string constructor, but without a row cap. It sets no sort
		/// text.
		/// </summary>
		public cail()
		{
			this.showGroup = false;
			this.InitializeComponent();
			this.pictureBox1.LoadCompleted += this.pictureBox1_LoadCompleted;
			this.pictureBox2.LoadCompleted += this.pictureBox2_LoadCompleted;
			this.pictureBox2.LoadProgressChanged += this.pictureBox2_LoadProgressChanged;
			if (GalnoRa.UserInfo.zhiwu == "f")
			{
				this.sql = "select   plubh,brand,barcode,mater,name,mUnit,offer,taxoffer,pDate,afterprice from t_商品 where (binn=" + GalnoRa.UserInfo.CompanyId + " and pDate= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and proj='" + cail.SqlText(GalnoRa.UserInfo.ProjName) + "')";
			}
			else
			{
				this.sql = "select   plubh,brand,barcode,mater,name,mUnit,offer,taxoffer,pDate,afterprice from t_商品 where (binn=" + GalnoRa.UserInfo.CompanyId + " and pDate= '" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
			}
		}

		/// <summary>
		/// Same setup and query as the parameterless constructor. It also stores ruku and 零1 and
		/// relabels the first context-menu item.
		/// </summary>
		public cail(string ruku2, string 零, int 零2)
		{
			this.ruku = ruku2;
			this.零1 = 零;
			this.showGroup = false;
			this.InitializeComponent();
			this.pictureBox1.LoadCompleted += this.pictureBox1_LoadCompleted;
			this.pictureBox2.LoadCompleted += this.pictureBox2_LoadCompleted;
			this.pictureBox2.LoadProgressChanged += this.pictureBox2_LoadProgressChanged;
			if (GalnoRa.UserInfo.zhiwu == "f")
			{
				this.sql = "select   plubh,brand,barcode,mater,name,mUnit,offer,taxoffer,pDate,afterprice from t_商品 where (binn=" + GalnoRa.UserInfo.CompanyId + " and pDate= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and proj='" + cail.SqlText(GalnoRa.UserInfo.ProjName) + "')";
			}
			else
			{
				this.sql = "select   plubh,brand,barcode,mater,name,mUnit,offer,taxoffer,pDate,afterprice from t_商品 where (binn=" + GalnoRa.UserInfo.CompanyId + " and pDate= '" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
			}
			// Runs after InitializeComponent, so the designer-set text is replaced.
			this.加入预算书ToolStripMenuItem.Text = "增加入库数";
		}

		/// <summary>
		/// k chooses materS. For example, k = 1 gives "主材" and k = 2 gives "辅材", both with
		/// showGroup true. k = 0 leaves materS null and showGroup false. The id is stored in bid.
		/// </summary>
		public cail(int k, string id)
		{
			this.bid = id;
			switch (k)
			{
			// Leaves materS null, so any code reading it must allow for that.
			case 0:
				break;
			case 1:
				this.materS = "主材";
				this.showGroup = true;
				break;
			// Catches every value except 0 and 1, including negative numbers, and treats them all
			// as "辅材".
			default:
				this.materS = "辅材";
				this.showGroup = true;
				break;
			}
			this.InitializeComponent();
			this.pictureBox1.LoadCompleted += this.pictureBox1_LoadCompleted;
			this.pictureBox2.LoadCompleted += this.pictureBox2_LoadCompleted;
			this.pictureBox2.LoadProgressChanged += this.pictureBox2_LoadProgressChanged;
			if (GalnoRa.UserInfo.zhiwu == "f")
			{
				this.sql = "select   plubh,brand,barcode,mater,name,mUnit,offer,taxoffer,pDate,afterprice from t_商品     where (binn=" + GalnoRa.UserInfo.CompanyId + " and pDate= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and proj='" + cail.SqlText(GalnoRa.UserInfo.ProjName) + "')";
			}
			else
			{
				this.sql = "select   plubh,brand,barcode,mater,name,mUnit,offer,taxoffer,pDate,afterprice from t_商品     where (binn=" + GalnoRa.UserInfo.CompanyId + " and pDate= '" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
			}
		}

		/// <summary>
		/// Calling RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException. The
		/// IsBusy check turns a second call made during a run into a no-op instead.
		/// </summary>
		public void datab(string sql)
		{
			if (!this.backgroundWorker1.IsBusy)
			{
				this.backgroundWorker1.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Gives sm_DvsFav exactly three columns: a hidden plubh key column, a 175-pixel mater
		/// column and a 145-pixel column formatted to two decimals. None of the three can be sorted
		/// by the user.
		/// </summary>
		private void dbfav(DataTable dt2)
		{
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.DataPropertyName = "plubh";
			dataGridViewTextBoxColumn.Name = "plubh";
			// Hidden but still bound, so each row's plubh value stays readable from its cells.
			dataGridViewTextBoxColumn.Visible = false;
			dataGridViewTextBoxColumn2.DataPropertyName = "mater";
			dataGridViewTextBoxColumn2.HeaderText = "";
			dataGridViewTextBoxColumn2.Name = "mater";
			dataGridViewTextBoxColumn2.Width = 175;
			dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn2.DefaultCellStyle.Format = "";
			// An empty DataPropertyName leaves this column unbound, so its cells hold no table
			// values unless they are set directly. When a numeric value is set, "0.00" shows 3.5
			// as 3.50.
			dataGridViewTextBoxColumn3.DataPropertyName = "";
			dataGridViewTextBoxColumn3.HeaderText = "";
			dataGridViewTextBoxColumn3.Name = "";
			dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn3.DefaultCellStyle.Format = "0.00";
			dataGridViewTextBoxColumn3.Width = 145;
			// Binding first and then clearing removes any columns generated from the table's
			// schema. AddRange then installs the three columns, which bind by DataPropertyName.
			this.sm_DvsFav.DataSource = dt2;
			this.sm_DvsFav.Columns.Clear();
			this.sm_DvsFav.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewTextBoxColumn,
				dataGridViewTextBoxColumn2,
				dataGridViewTextBoxColumn3
			});
		}

		/// <summary>
		/// Doubles every single quote for use inside a quoted SQL string. For example, it's becomes
		/// it''s. Convert.ToString turns a null value into an empty string, so the result is never
		/// null.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		private string gold = string.Empty;

		/// <summary>
		/// Starts at -1 rather than 0, as do iRows, iColumns and setfirst below.
		/// </summary>
		private int igold = -1;

		/// <summary>
		/// Created empty at construction, so it can be added to without a null check.
		/// </summary>
		private List<DataGridViewRow> NewRow = new List<DataGridViewRow>();

		private DataGridViewRow goldRow = new DataGridViewRow();

		private string stb = "";

		/// <summary>
		/// Tables and SqlDataAdapters are declared here in pairs, table first. Each adapter is
		/// created with no commands, so it must be given them before Fill or Update can run.
		/// </summary>
		private DataTable Dt_DvsFav = new DataTable();

		private SqlDataAdapter sFavSDA = new SqlDataAdapter();

		private DataTable Dt_Dvmgift = new DataTable();

		private SqlDataAdapter mgiftSDA = new SqlDataAdapter();

		private DataTable Dt_Dvsgt = new DataTable();

		private SqlDataAdapter sgtSDA = new SqlDataAdapter();

		/// <summary>
		/// Starts as an empty list of SQL strings, ready to collect statements.
		/// </summary>
		private List<string> UpdateSql = new List<string>();

		private int iRows = -1;

		private Point p = default(Point);

		private Point bmpP = default(Point);

		private int iColumns = -1;

		private string Idd = "";

		private List<bool> add2up = new List<bool>();

		private int setfirst = -1;

		public string oldirows = "";

		/// <summary>
		/// Starts as Rectangle.Empty, a zero-size rectangle at the origin.
		/// </summary>
		private Rectangle dragBoxFromMouseDown = Rectangle.Empty;

		private string dingecai = "";
	}
}
