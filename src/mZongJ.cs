/*
 * Loads the schedule rows for one project id from the database through smDb and turns them into a
 * Gantt page and a snapshot image. Load builds delimited text from the rows, puts it into the
 * GanttChart2 HTML template, writes gt.html and gtsj.html to the application folder and shows
 * gt.html in webBrowser1. Shown then reloads that page in an offscreen browser and saves it as an
 * image. Two buttons act on the files and browsers: one uploads gtsj.html to a web service, the
 * other opens a print preview of webBrowser3. The form needs kid set before it loads, so only the
 * two-argument constructor gives a usable form.
 */
namespace dranoVia
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using DevComponents.Editors.DateTimeAdv;
	using GalnoRa;

	public class mZongJ : DevComponents.DotNetBar.Office2007Form
	{
		private System.ComponentModel.IContainer components;

		private DateTimeInput xstart;

		private DateTimeInput xend;

		private LabelX labelX41;

		private LabelX labelX42;

		private ButtonX buttonX1;

		private ProjectViewBox projectViewBox1;

		private ButtonX buttonX2;

		private PrintDocument printDocument1;

		private LabelX 工程;

		private Panel panel1;

		private WebBrowser webBrowser1;

		private WebBrowser webBrowser2;

		private WebBrowser webBrowser3;

		private PrintDocument printDoc = new PrintDocument();

		private Bitmap mBitmap;

		/// <summary>
		/// Project id text. Load parses it, and the upload sends it with the file.
		/// </summary>
		private string kid;

		private Bitmap memoryImage;

		[DllImport("gdi32.dll")]
		public static extern long BitBlt(IntPtr HDest, int nXDest, int nYDest, int nWidth, int hHeight, IntPtr HSrc, int nXSrc, int nYSrc, int DwRop);

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mZongJ));
			this.xstart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.xend = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.labelX41 = new DevComponents.DotNetBar.LabelX();
			this.labelX42 = new DevComponents.DotNetBar.LabelX();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.工程 = new DevComponents.DotNetBar.LabelX();
			this.panel1 = new System.Windows.Forms.Panel();
			this.webBrowser2 = new System.Windows.Forms.WebBrowser();
			this.projectViewBox1 = new GalnoRa.ProjectViewBox();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.webBrowser3 = new System.Windows.Forms.WebBrowser();
			((System.ComponentModel.ISupportInitialize)(this.xstart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xend)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// xstart
			this.xstart.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.xstart.BackgroundStyle.Class = "";
			this.xstart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xstart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.xstart.ButtonDropDown.Visible = true;
			this.xstart.IsPopupCalendarOpen = false;
			this.xstart.Location = new System.Drawing.Point(75, 3);
			this.xstart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.xstart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.xstart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xstart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.xstart.MonthCalendar.ClearButtonVisible = true;
			this.xstart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.xstart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.xstart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.xstart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.xstart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
			this.xstart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.xstart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xstart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
			this.xstart.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.xstart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.xstart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
			this.xstart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.xstart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
			this.xstart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xstart.MonthCalendar.TodayButtonVisible = true;
			this.xstart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.xstart.Name = "xstart";
			this.xstart.Size = new System.Drawing.Size(110, 21);
			this.xstart.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.xstart.TabIndex = 164;
			// xend
			this.xend.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.xend.BackgroundStyle.Class = "";
			this.xend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xend.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.xend.ButtonDropDown.Visible = true;
			this.xend.IsPopupCalendarOpen = false;
			this.xend.Location = new System.Drawing.Point(254, 3);
			this.xend.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.xend.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.xend.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xend.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.xend.MonthCalendar.ClearButtonVisible = true;
			this.xend.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.xend.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.xend.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.xend.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.xend.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
			this.xend.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.xend.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xend.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
			this.xend.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.xend.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.xend.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
			this.xend.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.xend.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
			this.xend.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xend.MonthCalendar.TodayButtonVisible = true;
			this.xend.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.xend.Name = "xend";
			this.xend.Size = new System.Drawing.Size(110, 21);
			this.xend.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.xend.TabIndex = 169;
			// labelX41
			this.labelX41.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX41.BackColor = System.Drawing.Color.Transparent;
			this.labelX41.Location = new System.Drawing.Point(15, 6);
			this.labelX41.Name = "labelX41";
			this.labelX41.Size = new System.Drawing.Size(55, 17);
			this.labelX41.TabIndex = 162;
			this.labelX41.Text = "计划开始";
			// labelX42
			this.labelX42.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX42.BackColor = System.Drawing.Color.Transparent;
			this.labelX42.Location = new System.Drawing.Point(193, 6);
			this.labelX42.Name = "labelX42";
			this.labelX42.Size = new System.Drawing.Size(54, 17);
			this.labelX42.TabIndex = 163;
			this.labelX42.Text = "计划结束";
			// buttonX1
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.Location = new System.Drawing.Point(383, 3);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new System.Drawing.Size(142, 21);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.buttonX1.TabIndex = 171;
			this.buttonX1.Text = "发送甘特图至手机";
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
			// buttonX2
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX2.Location = new System.Drawing.Point(540, 3);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new System.Drawing.Size(60, 21);
			this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.buttonX2.TabIndex = 173;
			this.buttonX2.Text = "打印";
			this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click_2);
			// printDocument1
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 工程
			this.工程.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.工程.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.工程.BackColor = System.Drawing.Color.White;
			this.工程.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.工程.Location = new System.Drawing.Point(0, 3);
			this.工程.Name = "工程";
			this.工程.Size = new System.Drawing.Size(0, 23);
			this.工程.TabIndex = 176;
			this.工程.Text = "甘特图示意图";
			this.工程.TextAlignment = System.Drawing.StringAlignment.Center;
			// panel1
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.webBrowser2);
			this.panel1.Controls.Add(this.工程);
			this.panel1.Controls.Add(this.projectViewBox1);
			this.panel1.Location = new System.Drawing.Point(2, 282);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(14, 111);
			this.panel1.TabIndex = 177;
			// webBrowser2
			this.webBrowser2.Location = new System.Drawing.Point(335, 128);
			this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser2.Name = "webBrowser2";
			this.webBrowser2.Size = new System.Drawing.Size(250, 250);
			this.webBrowser2.TabIndex = 178;
			this.webBrowser2.Visible = false;
			// projectViewBox1
			this.projectViewBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.projectViewBox1.BackColor = System.Drawing.SystemColors.Control;
			this.projectViewBox1.endt = new System.DateTime(2011, 3, 26, 16, 46, 37, 250);
			this.projectViewBox1.Location = new System.Drawing.Point(0, 28);
			this.projectViewBox1.Name = "projectViewBox1";
			this.projectViewBox1.sheight = 100;
			this.projectViewBox1.Size = new System.Drawing.Size(14, 83);
			this.projectViewBox1.startt = new System.DateTime(2011, 3, 26, 16, 46, 37, 250);
			this.projectViewBox1.swidth = 0;
			this.projectViewBox1.TabIndex = 172;
			// webBrowser1
			this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.webBrowser1.Location = new System.Drawing.Point(22, 298);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(62, 24);
			this.webBrowser1.TabIndex = 177;
			// webBrowser3
			this.webBrowser3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.webBrowser3.Location = new System.Drawing.Point(0, 29);
			this.webBrowser3.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser3.Name = "webBrowser3";
			this.webBrowser3.Size = new System.Drawing.Size(716, 369);
			this.webBrowser3.TabIndex = 180;
			// mZongJ
			this.ClientSize = new System.Drawing.Size(717, 399);
			this.Controls.Add(this.webBrowser3);
			this.Controls.Add(this.webBrowser1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.buttonX2);
			this.Controls.Add(this.buttonX1);
			this.Controls.Add(this.xstart);
			this.Controls.Add(this.xend);
			this.Controls.Add(this.labelX41);
			this.Controls.Add(this.labelX42);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(660, 426);
			this.Name = "mZongJ";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "甘特图";
			this.Load += new System.EventHandler(this.AddBu_Load);
			this.Shown += new System.EventHandler(this.mZongJ_Shown);
			((System.ComponentModel.ISupportInitialize)(this.xstart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xend)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			e.Graphics.DrawImage(this.mBitmap, 45, 30);
		}

		private string add = "";

		/// <summary>
		/// Zoom percent applied to both browsers; the zoom handlers keep it between 1 and 100.
		/// </summary>
		private int fang = 100;

		private bool mark = true;

		public mZongJ()
		{
			this.InitializeComponent();
		}

		public mZongJ(string kid2, bool cha)
		{
			this.InitializeComponent();
			this.kid = kid2;
		}

		private void datab()
		{
		}

		private void buttonX2_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
		}

		private void AddBu_Load(object sender, EventArgs e)
		{
			string a2 = "";
			string b = "";
			// Round-trips through long so zfid holds only an integer's digits, for example "0042"
			// becomes "42"; a null or non-numeric kid throws here, before any query runs.
			string zfid = long.Parse(this.kid, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
			try
			{
				// If the query fails or returns null, the empty catch leaves the label with its
				// designer text.
				this.工程.Text = string.Concat(smDb.GetSingle("select zxx_name from z_p_xm where kid=" + zfid + "").ToString(), "甘特图");
			}
			catch
			{
			}
			DataTable dataTable = smDb.Query("select * from z_p_gt where zfid=" + zfid + "").Tables[0];
			// With no rows, no files are written and no page is loaded; the form is only
			// maximized.
			if (dataTable.Rows.Count > 0)
			{
				// The earliest start and latest end of all rows fill the two date pickers.
				DateTime value = System.Convert.ToDateTime(smDb.GetSingle("select min(g_start) as NAME from z_p_gt where zfid=" + zfid + ""));
				DateTime value2 = System.Convert.ToDateTime(smDb.GetSingle("select max(g_end) as NAME from z_p_gt where zfid=" + zfid + ""));
				TimeSpan timeSpan = value2.Subtract(value);
				new TimeSpan(timeSpan.Ticks);
				DateTime now = DateTime.Now;
				TimeSpan timeSpan2 = now.Subtract(value);
				new TimeSpan(timeSpan2.Ticks);
				this.xstart.Value = value;
				this.xend.Value = value2;
				string script = "";
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					string text = "";
					string text2 = "";
					string text3 = "";
					DateTime dateTime = System.Convert.ToDateTime(dataTable.Rows[i]["g_start"]);
					DateTime dateTime2 = System.Convert.ToDateTime(dataTable.Rows[i]["g_end"]);
					TimeSpan timeSpan3 = dateTime2.Subtract(dateTime);
					// Durations are shown as Days + 1, counting both ends; for 2011-03-01 to
					// 2011-03-03, Days is 2 and the text reads 持续3天.
					TimeSpan timeSpan6 = new TimeSpan(timeSpan3.Ticks);
					string text4 = "";
					try
					{
						// A missing or unreadable g_time column falls back to an empty string,
						// with hyphens removed otherwise.
						text4 = dataTable.Rows[i]["g_time"].ToString().TrimEnd(new char[0]).Replace("-", "");
					}
					catch
					{
					}
					string str = dataTable.Rows[i]["g_name"].ToString().TrimEnd(new char[0]) + "（" + text4 + "）" + dateTime.ToString("yyyy-MM-dd").Replace(',', '.') + " " + dateTime2.ToString("yyyy-MM-dd").Replace(',', '.') + "持续" + System.Convert.ToString(timeSpan6.Days + 1) + "天";
					try
					{
						text = dataTable.Rows[i]["g_script"].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						text2 = dataTable.Rows[i]["g_ps"].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						text3 = dataTable.Rows[i]["g_type"].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					// A row adds to script only if it has a script, ps or type value. Each
					// fragment starts with a comma and holds JSON-escaped key/value pairs, which
					// the template receives unchanged.
					if (!string.IsNullOrEmpty(text) || !string.IsNullOrEmpty(text2) || !string.IsNullOrEmpty(text3))
					{
						script = string.Concat(new string[]
						{
						    script,
						    ",\"Desc\":\"",
						    System.Web.HttpUtility.JavaScriptStringEncode(str),
						    "\",\"script\":\"",
						    System.Web.HttpUtility.JavaScriptStringEncode(text),
						    "\",\"ps\":\"",
						    System.Web.HttpUtility.JavaScriptStringEncode(text2),
						    "\",\"type\":\"",
						    System.Web.HttpUtility.JavaScriptStringEncode(text3),
						    "\""
						});
					}
					// Four fields per row, each ending in #cd#: start, end, the HTML-encoded label
					// and the color. Color.FromArgb gives a hex ARGB name such as ff3366cc, and
					// Remove(0, 2) drops the alpha digits, leaving 3366cc.
					a2 = string.Concat(new string[]
					{
						a2,
						dateTime.ToString("yyyy-MM-dd").Replace(',', '.'),
						"#cd#",
						dateTime2.ToString("yyyy-MM-dd").Replace(',', '.'),
						"#cd#",
						System.Web.HttpUtility.HtmlEncode(dataTable.Rows[i]["g_name"].ToString().TrimEnd(new char[0])),
						"（",
						System.Web.HttpUtility.HtmlEncode(text4),
						"），持续",
						System.Convert.ToString(timeSpan6.Days + 1),
						"天",
						timeSpan6.Days.ToString(),
						"/天#cd#",
						System.Drawing.Color.FromArgb(System.Convert.ToInt32(dataTable.Rows[i]["gcolor"])).Name.Remove(0, 2),
						"#cd#"
					});
					// Same records as a2 but without the color field, three fields per row.
					b = b + dateTime.ToString("yyyy-MM-dd").Replace(',', '.') + "#cd#" + dateTime2.ToString("yyyy-MM-dd").Replace(',', '.') + "#cd#" + System.Web.HttpUtility.HtmlEncode(dataTable.Rows[i]["g_name"].ToString().TrimEnd(new char[0])) + "（" + System.Web.HttpUtility.HtmlEncode(text4) + "），持续" + System.Convert.ToString(timeSpan6.Days + 1) + "天" + timeSpan6.Days + "/天" + "#cd#";
				}

				try
				{
					FileStream fileStream = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + "gt.html", FileMode.Create);
					System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream, System.Text.Encoding.GetEncoding("gb2312"));
					// The placeholders %%, ** and ## take the row data, the title with 甘特图
					// replaced by (整体), and the script fragments. The file is written as GB2312,
					// and a failed write is silently ignored.
					streamWriter.Write(dranoVia.Properties.Resources.GanttChart2.Replace("%%", a2).Replace("**", this.工程.Text.Replace("甘特图", "(整体)")).Replace("##", script));
					streamWriter.Close();
					fileStream.Close();
				}
				catch
				{
				}
				try
				{
					FileStream fileStream2 = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + "gtsj.html", FileMode.Create);
					System.IO.StreamWriter streamWriter2 = new System.IO.StreamWriter(fileStream2, Encoding.GetEncoding("GB2312"));
					// gtsj.html is the file that buttonX1_Click_1 later reads and uploads.
					streamWriter2.Write(dranoVia.Properties.Resources.GanttChart2.Replace("%%", b).Replace("**", this.工程.Text.Replace("甘特图", "(整体)")).Replace("##", script));
					streamWriter2.Close();
					fileStream2.Close();
				}
				catch
				{
				}
				this.webBrowser1.Navigate(System.AppDomain.CurrentDomain.BaseDirectory + "gt.html");
				// clg.html is not written by this form; it loads into the hidden webBrowser2.
				this.webBrowser2.Navigate(System.AppDomain.CurrentDomain.BaseDirectory + "clg.html");
			}
			base.WindowState = FormWindowState.Maximized;
		}

		private void buttonX1_Click_1(object sender, EventArgs e)
		{
			this.webBrowser3.DocumentText = "小示例快点开.exe被点击了" + System.AppDomain.CurrentDomain.BaseDirectory + "gtqr.exe";
			dranoVia.appgetmsg.WebService1 webService = new dranoVia.appgetmsg.WebService1();
			// The service address is smDb.apprizhi with Service1.asmx appended.
			webService.Url = smDb.apprizhi + "Service1.asmx";
			FileInfo fileInfo = new FileInfo(System.AppDomain.CurrentDomain.BaseDirectory + "gtsj.html");
			// Reads all of gtsj.html into memory, so the file must already exist; Load writes it
			// only when rows were found.
			byte[] array = new byte[fileInfo.Length];
			FileStream fileStream = fileInfo.OpenRead();
			fileStream.Read(array, 0, System.Convert.ToInt32(fileInfo.Length));
			fileStream.Close();
			webService.upfile(array, this.kid);
		}

		private void buttonX2_Click_1(object sender, EventArgs e)
		{
		}

		private void SaveSnapshot_Click(object sender, EventArgs e)
		{
			// A separate browser without scrollbars loads the same page, so its full scroll size
			// can be measured and drawn.
			WebBrowser webBrowser = new WebBrowser();
			webBrowser.ScrollBarsEnabled = false;
            webBrowser.Navigate(this.webBrowser1.Url);
			webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
		}

		private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			WebBrowser webBrowser = (WebBrowser)sender;

            WebBrowserReadyState rs = webBrowser.ReadyState;
            WebBrowserReadyState ws = WebBrowserReadyState.Complete;
			// DocumentCompleted can fire more than once, so the capture runs only once the
			// document is fully loaded.
			if (rs == ws)
			{
				HtmlElement body = webBrowser.Document.Body;
                HtmlElement body2 = this.webBrowser1.Document.Body;
				// Copying the body style carries any zoom set on webBrowser1 into the snapshot.
				body.Style = body2.Style;
				Rectangle scrollRectangle;
                scrollRectangle = webBrowser.Document.Body.ScrollRectangle;
				int height = scrollRectangle.Height;
				int width = webBrowser.Document.Body.ScrollRectangle.Width;
				// Resizing the browser to the scroll rectangle makes DrawToBitmap capture the
				// whole page, not just a visible window.
				webBrowser.Height = height;
				webBrowser.Width = width;
				Bitmap bitmap = new Bitmap(width, height);
				Rectangle targetBounds = new Rectangle(0, 0, width, height);
				webBrowser.DrawToBitmap(bitmap, targetBounds);
				bitmap.Save(System.AppDomain.CurrentDomain.BaseDirectory + "gt.jpeg");
				this.webBrowser3.DocumentText = "小示例快点开.exe被点击了" + System.AppDomain.CurrentDomain.BaseDirectory + "gt.jpeg";
			}
		}

		private void buttonX2_Click_2(object sender, EventArgs e)
		{
            // Previews whatever text webBrowser3 holds at that moment, as set by the snapshot
            // handler or the upload button.
            this.webBrowser3.ShowPrintPreviewDialog();
		}

		private void CaptureScreen()
		{
		}

		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
            e.Graphics.DrawImage(this.memoryImage, 20, 20);
		}

		private void buttonX3_Click(object sender, EventArgs e)
		{
			// Grows the zoom by one step up to 100; at 100 it stays unchanged but is reapplied.
			// Both documents must already be loaded.
			int num = this.fang;
			int num2 = 100;
			if (num < num2)
			{
				this.fang++;
			}
			this.webBrowser1.Document.Body.Style = "zoom:" + this.fang + "%";
			this.webBrowser2.Document.Body.Style = "zoom:" + this.fang + "%";
		}

		private void buttonX4_Click(object sender, EventArgs e)
		{
			// Shrinks the zoom by one step down to 1.
			int num = this.fang;
			int num2 = 1;
			if (num > num2)
			{
				this.fang--;
			}
			this.webBrowser1.Document.Body.Style = "zoom:" + this.fang + "%";
			this.webBrowser2.Document.Body.Style = "zoom:" + this.fang + "%";
		}

		private void mZongJ_Shown(object sender, EventArgs e)
		{
			// Shown fires after Load, so webBrowser1 has already been pointed at gt.html when its
			// Url is copied for the snapshot.
			this.SaveSnapshot_Click(sender, e);
		}
	}
}
