/*
 * Builds a monthly attendance sheet for one year and month and sends it straight to the printer.
 * Either constructor stores the year and month, then ins runs one of two stored procedures into
 * dt. datab binds dt to the grid with a fixed set of day columns and writes weekday names into the
 * first row. install sizes the columns, colours the rows and reduces each day cell to "MARK" or
 * blank. The constructor then calls the print handler, which drives GalnoRa.DataGridViewPrinter10
 * with header and footer callbacks; nian and yue feed the query, the date parsing and the day
 * count alike.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace dranoVia
{
    /// <summary>
    /// A form built mainly to lay out one month's attendance grid and print it during construction.
    /// </summary>
    public class kqbiaoprint : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private DataGridViewX datagridview;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX2;
        private ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Result table of the attendance stored procedure; it becomes the grid's DataSource in
        /// datab.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Year as text; it is spliced into SQL, parsed as a date part and passed to
        /// Convert.ToInt16, so it must be numeric text or datab and install throw.
        /// </summary>
        string nian = "";
        /// <summary>
        /// Month as text, under the same rules as nian; for example "2" for February.
        /// </summary>
        string yue = "";
        private bool isadd;
        private bool jhuo;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid is anchored on all four sides, so resizing the form resizes the grid, which raises
        /// SizeChanged and reruns install.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kqbiaoprint));
            this.datagridview = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.datagridview)).BeginInit();
            this.SuspendLayout();
            // 
            // datagridview
            // 
            this.datagridview.AllowUserToAddRows = false;
            this.datagridview.AllowUserToDeleteRows = false;
            this.datagridview.AllowUserToOrderColumns = true;
            this.datagridview.AllowUserToResizeRows = false;
            this.datagridview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.datagridview.BackgroundColor = System.Drawing.Color.White;
            this.datagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.datagridview.DefaultCellStyle = dataGridViewCellStyle1;
            this.datagridview.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.datagridview.Location = new System.Drawing.Point(0, 32);
            this.datagridview.Name = "";
            this.datagridview.RowHeadersVisible = false;
            this.datagridview.RowTemplate.Height = 23;
            this.datagridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.datagridview.Size = new System.Drawing.Size(1046, 424);
            this.datagridview.TabIndex = 6;
            this.datagridview.UseCustomBackgroundColor = true;
            this.datagridview.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridview_CellValueChanged);
            this.datagridview.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.datagridview_CellMouseUp);
            this.datagridview.SizeChanged += new System.EventHandler(this.datagridview_SizeChanged);
            this.datagridview.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.datagridview_CellFormatting);
            this.datagridview.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.datagridview_CellMouseDoubleClick);
            this.datagridview.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.datagridview_DataError);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(9, 6);
            this.textBoxX1.Name = "";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(100, 21);
            this.textBoxX1.TabIndex = 7;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(132, 6);
            this.textBoxX2.Name = "";
            this.textBoxX2.ReadOnly = true;
            this.textBoxX2.Size = new System.Drawing.Size(58, 21);
            this.textBoxX2.TabIndex = 8;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(921, 1);
            this.buttonX1.Name = "";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "打印";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(111, 6);
            this.labelX1.Name = "";
            this.labelX1.Size = new System.Drawing.Size(19, 23);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "年";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(193, 6);
            this.labelX2.Name = "";
            this.labelX2.Size = new System.Drawing.Size(19, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "月";
            // 
            // kqbiaoprint
            // 
            this.ClientSize = new System.Drawing.Size(1046, 456);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.datagridview);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "";
            this.Text = "考勤表";
            this.Load += new System.EventHandler(this.WoaddJ_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WoaddJ_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.kqbiao_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.datagridview)).EndInit();
            this.ResumeLayout(false);

        }
        #region 构造函数
        public kqbiaoprint()
        {
            InitializeComponent();
             // With no arguments, the sheet covers the current year and month taken from the local
             // clock.
             nian = DateTime.Now.Year.ToString();
             yue = DateTime.Now.Month.ToString();
            isadd = true;
            // Must run after nian and yue are set, because the query and the day-count logic read
            // them.
            ins();

            // The text boxes feed the printed title in d_OnPrintHeader, so they are filled before
            // printing starts.
            textBoxX1.Text = nian + "年";
            textBoxX2.Text = yue + "月";
            // Printing happens inside the constructor, before the form could be shown; print
            // errors are handled inside the handler.
            buttonX1_Click_1(null, null);
            this.Close();
        }
        /// <summary>
        /// Same sequence as the parameterless constructor but for a caller-chosen year and month,
        /// for example ("2024", "2").
        /// </summary>
        public kqbiaoprint(string nian2, string yue2)
        {
            InitializeComponent();
            nian = nian2;
            yue = yue2;
            ins();
            textBoxX1.Text = nian + "年";
            textBoxX2.Text = yue + "月";
            buttonX1_Click_1(null, null);
            this.Close();
        }
        #endregion

        private void WoaddJ_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
        private void monthCalendar1_MouseClick(object sender, MouseEventArgs e)
        {

        }



        private void WoaddJ_Load(object sender, System.EventArgs e)
        {

        }
        void ins()
        {

            // Picks between two stored procedures depending on whether the two UserInfo values
            // match; both take the year, the constant 1 and the month.
            if (GalnoRa.UserInfo.kq21 == GalnoRa.UserInfo.kq31)
            {
                // Single quotes are doubled and a null year or month becomes an empty string
                // before the values are concatenated into the statement.
                this.dt = GalnoRa.smDb.Query("exec [proc_kqinsert4db] '" + (nian ?? "").Replace("'", "''") + "',1,'" + (yue ?? "").Replace("'", "''") + "'").Tables[0];
            }
            else
            {
                this.dt = GalnoRa.smDb.Query("exec [proc_kqinsert4dbnq] '" + (nian ?? "").Replace("'", "''") + "',1,'" + (yue ?? "").Replace("'", "''") + "'").Tables[0];
            }

            // Column setup needs dt filled, so it follows the query.
            datab();
        }

        void datab()
        {
            // The first column is bound to pj31 and shows each row's name; index 0 in the grid.
            System.Windows.Forms.DataGridViewTextBoxColumn pj31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pj31.DataPropertyName = "pj31";
            pj31.HeaderText = "名称";
            pj31.Name = "pj31";
            pj31.Width = 80;
            // Unbound narrow column at index 1; install hides it, so day columns begin at index 2.
            System.Windows.Forms.DataGridViewTextBoxColumn tjddt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjddt.Name = "tjddt";
            tjddt.HeaderText = "";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd1.Name = "tjd1";
            tjd1.DataPropertyName = "tjd1";
            tjd1.HeaderText = "1";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd2.Name = "tjd2";
            tjd2.DataPropertyName = "tjd2";
            tjd2.HeaderText = "2";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd3.Name = "tjd3";
            tjd3.DataPropertyName = "tjd3";
            tjd3.HeaderText = "3";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd4.Name = "tjd4";
            tjd4.DataPropertyName = "tjd4";
            tjd4.HeaderText = "4";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd5.Name = "tjd5";
            tjd5.DataPropertyName = "tjd5";
            tjd5.HeaderText = "5";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd6.Name = "tjd6";
            tjd6.DataPropertyName = "tjd6";
            tjd6.HeaderText = "6";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd7.Name = "tjd7";
            tjd7.DataPropertyName = "tjd7";
            tjd7.HeaderText = "7";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd8.Name = "tjd8";
            tjd8.DataPropertyName = "tjd8";
            tjd8.HeaderText = "8";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd9.Name = "tjd9";
            tjd9.DataPropertyName = "tjd9";
            tjd9.HeaderText = "9";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd10.Name = "tjd10";
            tjd10.DataPropertyName = "tjd10";
            // The day columns after tjd9 all carry this same header text.
            tjd10.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd11.Name = "tjd11";
            tjd11.DataPropertyName = "tjd11";
            tjd11.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd12.Name = "tjd12";
            tjd12.DataPropertyName = "tjd12";
            tjd12.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd13.Name = "tjd13";
            tjd13.DataPropertyName = "tjd13";
            tjd13.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd14.Name = "tjd14";
            tjd14.DataPropertyName = "tjd14";
            tjd14.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd15.Name = "tjd15";
            tjd15.DataPropertyName = "tjd15";
            tjd15.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd16.Name = "tjd16";
            tjd16.DataPropertyName = "tjd16";
            tjd16.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd17.Name = "tjd17";
            tjd17.DataPropertyName = "tjd17";
            tjd17.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd18.Name = "tjd18";
            tjd18.DataPropertyName = "tjd18";
            tjd18.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd19.Name = "tjd19";
            tjd19.DataPropertyName = "tjd19";
            tjd19.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd20.Name = "tjd20";
            tjd20.DataPropertyName = "tjd20";
            tjd20.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd21.Name = "tjd21";
            tjd21.DataPropertyName = "tjd21";
            tjd21.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd22.Name = "tjd22";
            tjd22.DataPropertyName = "tjd22";
            tjd22.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd23.Name = "tjd23";
            tjd23.DataPropertyName = "tjd23";
            tjd23.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd24.Name = "tjd24";
            tjd24.DataPropertyName = "tjd24";
            tjd24.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd25.Name = "tjd25";
            tjd25.DataPropertyName = "tjd25";
            tjd25.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd26.Name = "tjd26";
            tjd26.DataPropertyName = "tjd26";
            tjd26.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd27.Name = "tjd27";
            tjd27.DataPropertyName = "tjd27";
            tjd27.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd28.Name = "tjd28";
            tjd28.DataPropertyName = "tjd28";
            tjd28.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd29.Name = "tjd29";
            tjd29.DataPropertyName = "tjd29";
            tjd29.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd31.Name = "tjd31";
            tjd31.DataPropertyName = "tjd31";
            tjd31.HeaderText = "1月";
            System.Windows.Forms.DataGridViewTextBoxColumn tjd32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd32.Name = "tjd32";
            tjd32.DataPropertyName = "tjd32";
            tjd32.HeaderText = "1月";

            // Bound but hidden column placed last, after the day columns.
            System.Windows.Forms.DataGridViewTextBoxColumn tjd6521 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tjd6521.Name = "tjd6521";
            tjd6521.DataPropertyName = "tjd6521";
            tjd6521.Visible = false;

            // Setting DataSource first lets the grid auto-generate columns, which Clear then drops
            // so that only the hand-built columns below stay bound to dt.
            this.datagridview.DataSource = dt;
            this.datagridview.Columns.Clear();

            this.datagridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {       
             pj31,
             tjddt,
             tjd1,
             tjd2,
             tjd3,
             tjd4,
             tjd5,
             tjd6,
             tjd7,
             tjd8,
             tjd9,
            tjd10,
            tjd11,
            tjd12,
           tjd13,
           tjd14,
            tjd15,
            tjd16,
            tjd17,
            tjd18,
            tjd19,
            tjd20,
            tjd21,
            tjd22,
            tjd23,
            tjd24,
            tjd25,
            tjd26,
            tjd27,
            tjd28,
            tjd29,
            tjd31,
            tjd32,
            tjd6521
            });
            tjddt.Width = 20;
            // For column index i the date tried is day i-1: index 2 (tjd1) gives day 1, index 31
            // (tjd31) day 30, index 32 (tjd32) day 31, and index 33 (tjd6521) day 32, which never
            // parses.
            for (int i = 2; i < this.datagridview.Columns.Count; i++)
            {
                try
                {
                    // Parses text such as "2024,2,1"; a day past the month's end throws and the
                    // catch leaves that header cell unchanged.
                    DateTime dt1 = Convert.ToDateTime(nian + "," + yue + "," + (i - 1));

                    // Row 0 holds weekday labels; under a Chinese culture "星期一" becomes "一". With
                    // no rows, Rows[0] throws and is swallowed here too.
                    this.datagridview.Rows[0].Cells[i].Value = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dt1.DayOfWeek).Replace("星期", "");
                }
                catch
                { }
                // Placeholder width; install overwrites every width from index 2 right after.
                datagridview.Columns[i].Width = 10;
            }


            // Convert.ToInt16 throws on non-numeric year or month text, and DaysInMonth throws on
            // a month outside 1 to 12.
            int day = DateTime.DaysInMonth(Convert.ToInt16(nian), Convert.ToInt16(yue));
            // Only months of 31 days keep the last day column visible; February 2024 gives 29, so
            // tjd32 is hidden.
            if (day < 31)
            {
                tjd32.Visible = false;
            }

            // Shares the width, colour and cell rules with the SizeChanged handler.
            install();

        }
        public void install()
        {
           // Recomputed on each call because install also runs on every grid resize.
           int day = DateTime.DaysInMonth(Convert.ToInt16(nian), Convert.ToInt16(yue));



           // Splits the form width minus 120 evenly across the month's days, e.g. width 1062 in a
           // 30-day month gives 942 / 30 = 31.4, rounded to 31.
           double dfda = (this.Width-120);
           dfda /= day;
            // Every column from index 2 gets the same width, hidden ones included.
            for (int i = 2; i < this.datagridview.Columns.Count; i++)
            {
                datagridview.Columns[i].Width = Convert.ToInt32(dfda);
            }



            int col = 0;
            for (int i = 0; i < this.datagridview.Rows.Count; i++)
            {
                string part = "";
                try
                {
                    // Trailing spaces are trimmed before comparing; a null cell throws, is caught,
                    // and leaves part empty.
                    part = this.datagridview.Rows[i].Cells["pj31"].Value.ToString().TrimEnd();
                }
                catch { }
                // Rows whose name matches one of these three labels are highlighted regardless of
                // position.
                if (part == "ROW_A" || part == "ROW_B" || part == "ROW_C")
                {
                    this.datagridview.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else if (i % 2 == 0)
                {
                    this.datagridview.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    this.datagridview.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            jhuo = true;
            // Hides the unbound spacer column created in datab.
            this.datagridview.Columns[1].Visible = false;
            // Starts at row 1 because row 0 carries the weekday labels.
            for (int i = 1; i < this.datagridview.Rows.Count; i++)
            {
                for (int j = 2; j < this.datagridview.Columns.Count; j++)
                {
                    if (this.datagridview.Columns[col].Visible)
                    {
                        string val = "";
                        try
                        {
                            val = this.datagridview.Rows[i].Cells[j].Value.ToString().TrimEnd();
                        }
                        catch { }
                        // A day cell becomes "MARK" when it holds "1" or already holds "MARK";
                        // anything else, null included, becomes blank. Rerunning on resize
                        // therefore yields the same cell values.
                        if (val == "1" || val == "MARK")
                        {
                            this.datagridview.Rows[i].Cells[j].Value = "MARK";
                        }
                        else
                        {
                            this.datagridview.Rows[i].Cells[j].Value = "";
                        }
                    }
                }
            }
        }
   
        private void buttonX1_Click(object sender, System.EventArgs e)
        {
        }

        private void datagridview_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void datagridview_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void datagridview_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void kqbiao_ResizeEnd(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps column widths and row colours current whenever the anchored grid changes size.
        /// </summary>
        private void datagridview_SizeChanged(object sender, EventArgs e)
        {
            install();
        }

        private void buttonX2_Click(object sender, System.EventArgs e)
        {
        }

        private void datagridview_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows the grid's data error message in a box.
            MessageBox.Show(e.Exception.Message);
        }

        private void datagridview_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            
        }

        /// <summary>
        /// Called directly from the constructors with null arguments as well as from the button.
        /// </summary>
        private  void buttonX1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The printer reads the current grid contents, so it sees the weekday row and the
                // MARK/blank values written by install.
                GalnoRa.DataGridViewPrinter10 d = new GalnoRa.DataGridViewPrinter10(datagridview);
                d.OnPrintHeader += new GalnoRa.DataGridViewPrinter10.PrintHeaderFooterEventHandler(d_OnPrintHeader);
                d.OnPrintFooter += new GalnoRa.DataGridViewPrinter10.PrintHeaderFooterEventHandler(d_OnPrintFooter);

                d.Print();
            }
            catch
            {
                // Any failure while building or printing ends here with one message about data out
                // of bounds or no installed printer.
                DevComponents.DotNetBar.MessageBoxEx.Show("数据超界（请调整宽度）或未安装打印机！");
            }
        }
     
        float d_OnPrintHeader(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Title is year text, month text and "考勤表", drawn 20 units above the top margin; its x
            // position is the margin width minus fifteen times labelX1's text length, halved.
            e.Graphics.DrawString(textBoxX1.Text + textBoxX2.Text+"考勤表", new Font("黑体", 15), Brushes.Black, ((e.MarginBounds.Width) - ((labelX1.Text.Length) * 15f)) / 2f, e.MarginBounds.Top - 20);
            // Looks up the company's pj17 value by the current CompanyId; a null result falls back
            // to UserInfo.CompanyName.
            object obj = GalnoRa.smDb.GetSingle("select pj17 from pj11 where id=" + GalnoRa.UserInfo.CompanyId);
            e.Graphics.DrawString((obj == null ? GalnoRa.UserInfo.CompanyName : (obj.ToString().Trim())), new Font("黑体", 12), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 10);

            // Returns the same y at which the company name was drawn.
            return e.MarginBounds.Top + 10;
        }


        float d_OnPrintFooter(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The user name is the default approver text and stays so when the lookup throws.
            object a = GalnoRa.UserInfo.UserName;
            try
            {
                a = GalnoRa.smDb.GetSingle("select 0订>2 where 0值=" + Convert.ToInt32(nian) + " and 部名=" + Convert.ToInt32(yue) + "并物pj31");

            }
            catch { }
            // Because 12/8f is evaluated after the multiply, the offset is length × 1.5: a
            // four-character name starts 6 units left of the margin width.
            e.Graphics.DrawString("批准：" + a.ToString(), new Font("黑体", 12), Brushes.Black, e.MarginBounds.Width - a.ToString().Length * 12/8f, e.MarginBounds.Bottom - 60);
            // Print time sits at the left margin on the same line as the approval text, 60 units
            // above the bottom margin.
            e.Graphics.DrawString("制表时间：" + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + "", new Font("黑体", 12), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - 60);
            // Returns a y 10 units below the footer text line.
            return e.MarginBounds.Bottom - 50;
        }
    }
}
