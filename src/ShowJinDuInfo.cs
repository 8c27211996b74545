/*
 * Shows one record's date range on a month calendar and in text boxes. When the form loads, datab
 * looks up the record by the id passed to the constructor. It limits the calendar to the record's
 * dates, fills the text boxes and day-count labels, then calls startb to colour each day in the
 * range. Double-clicking a day looks up a value for the same id and opens an AddGcM form for that
 * date. The id held in jid links the load and the double-click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// Both the load query and the double-click query depend on jid being set through the string
    /// constructor.
    /// </summary>
    public class ShowJinDuInfo : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private Pabo.Calendar.MonthCalendar monthCalendar1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX hestart;
        private DevComponents.DotNetBar.Controls.TextBoxX heend;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX zhang;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX jiend;
        private DevComponents.DotNetBar.Controls.TextBoxX jistart;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX jingli;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.Controls.TextBoxX n;

        public ShowJinDuInfo()
        {

            InitializeComponent();
        }
        /// <summary>
        /// Stays null when the parameterless constructor is used, and that null is then
        /// concatenated into both queries.
        /// </summary>
        private string jid;
        public ShowJinDuInfo(string jid)
        {

            InitializeComponent();
            this.jid = jid;

        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Runs on the form's Load event.
        /// </summary>
        private void AddBu_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has stored jid, so the lookup sees the id the form was
            // opened with.
            datab(jid);

        }



        private void datab(string id)
        {
            // The id is joined into the query text, and only the first row of the first result
            // table is read.
            DataTable dt = smDb.Query(
                              PubClass.mn(@"锩閊儈儭亖傊傎價偀偒偃偢侽侵俩俑僗僀僊僡")
                            + id
                            + PubClass.mn(@"&")
                           )
                           .Tables[0];
            if (dt.Rows.Count > 0)
            {
                // MaxDate comes from the same column that later supplies jiend and the end of the
                // startb range. MinDate and the active month come from the column that supplies
                // hestart and jistart.
                monthCalendar1.MaxDate = Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"oŭɦͬѥ")]);
                monthCalendar1.MinDate = Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"僾億儈儊儍")]);
                monthCalendar1.ActiveMonth.Year = Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"僾億儈儊儍")]).Year;
                monthCalendar1.ActiveMonth.Month = Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"僾億儈儊儍")]).Month;

                // Each field is set in its own empty catch, so a null or unconvertible value
                // leaves that box blank without stopping the rest.
                try
                {
                    hestart.Text = Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"僾億儈儊儍")]).ToString(PubClass.mn(@"亁亽亾亪亱亪亠亽亾亲亪"));
                }
                catch { }
                try
                {
                    heend.Text = Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"mšɦͬѥ")]).ToString(PubClass.mn(@"亁亽亾亪亱亪亠亽亾亲亪"));
                }
                catch { }
                try
                {
                    // Start minus end gives a negative span, so multiplying by -1 and adding 1
                    // gives an inclusive day count. For example, the 1st to the 10th gives -9,
                    // then 9, then 10.
                    labelX3.Text = PubClass.mn(@"厄擷") + Convert.ToString(Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"僾億儈儊儍")]).Subtract(Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"mšɦͬѥ")])).Days * -1 + 1) + PubClass.mn(@"夨");
                }
                catch { }
                try
                {
                    n.Text = dt.Rows[0][PubClass.mn(@"o")].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    zhang.Text = dt.Rows[0][PubClass.mn(@"僽")].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    jistart.Text = Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"僾億儈儊儍")]).ToString(PubClass.mn(@"亁亽亾亪亱亪亠亽亾亲亪"));
                }
                catch { }
                try
                {
                    jiend.Text = Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"oŭɦͬѥ")]).ToString(PubClass.mn(@"亁亽亾亪亱亪亠亽亾亲亪"));
                }
                catch { }
                try
                {
                    labelX8.Text = PubClass.mn(@"厄擷") + Convert.ToString(Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"僾億儈儊儍")]).Subtract(Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"oŭɦͬѥ")])).Days * -1 + 1) + PubClass.mn(@"夨");
                }
                catch { }
                try
                {
                    jingli.Text = smDb.GetSingle(
                                     PubClass.mn(@"(Ŀȵ̽дԢٵܦࠧठਸଽ౧ാ฿༣အᄧረጦᐦᔡᘠ᜶ᡪᥢᩡᬦᱍᵑṐἜ⁈⅗≦⍚␗╁♝❑⡁⥗⨑⭒ⱆⵊ⸍⽅ぅㄊ㈁㍛㑂㕊㙀㝇㡗㤂㩕㭏㱯㴾㸬㼼䁫䅳䉽䌸䑱䕤䙺䝹䠳䥿䩎䭺䱦䵠乩佹倫兽剡卭呵啣嘥坭塧夿娦")
                                    + id
                                    + PubClass.mn(@"%Ĩ")
                                  ).ToString();
                }
                catch { }
                // This call is outside any try, so a null or invalid date in either column ends
                // the handler with an exception. Both dates are formatted and then reparsed in
                // startb, so that format must round-trip through DateTime.Parse.
                startb(Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"僾億儈儊儍")]).ToString(PubClass.mn(@"亁亽亾亪亱亪亠亽亾亲亪")), Convert.ToDateTime(dt.Rows[0][PubClass.mn(@"oŭɦͬѥ")]).ToString(PubClass.mn(@"亁亽亾亪亱亪亠亽亾亲亪")));

                // Lets pending messages run so the calendar repaints with the newly added date
                // items.
                Application.DoEvents();
                monthCalendar1.Refresh();
                return;
            }
            // Reached only when the query returns no rows.
            MessageBoxEx.Show(
                          PubClass.mn(@"迒微攭墧氽朒䠎屚弩")
                         );
        }

        /// <summary>
        /// Adds one coloured DateItem per day from start to end, inclusive.
        /// </summary>
        private void startb(string start, string endt)
        {


            DateTime th1 = DateTime.Parse(start);

            DateTime th2 = DateTime.Parse(endt);
            DateTime i = th1;
            // A do-while adds at least one item even when start is later than end. For example,
            // the 3rd to the 5th adds three items.
            do
            {
                Pabo.Calendar.DateItem newDate = new Pabo.Calendar.DateItem();
                try
                {
                    newDate.Range = newDate.Date;
                }
                catch
                { }
                // Only the date part is compared, so today counts as reached and is coloured blue;
                // later days are green.
                if (i.Date <= DateTime.Now.Date)
                {
                    newDate.BackColor1 = Color.Blue;

                }
                else
                {
                    try
                    {
                        newDate.BackColor1 = Color.Green;
                    }
                    catch { }
                }
                try
                {
                    newDate.Date = i;
                }
                catch
                { }
                monthCalendar1.Dates.Add(newDate);

                i = i.AddDays(1);
            } while (!(i > th2));
        }




        /// <summary>
        /// Standard designer disposal of the components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void monthCalendar1_DayDoubleClick(object sender, Pabo.Calendar.DayClickEventArgs e)
        {
            // Uses the same jid as datab.
            object conn = smDb.GetSingle(
                             PubClass.mn(@"")
                            + this.jid
                            + PubClass.mn(@"&")
                          );

            // A null result means nothing was found, so no form opens.
            if (conn == null)
            {
                return;
            }
            // Opened with Show rather than ShowDialog, so this calendar stays usable while AddGcM
            // is open.
            AddGcM addGcM = new AddGcM(e.Date, conn.ToString(), this.jid);
            addGcM.Show();
        }

        /// <summary>
        /// The calendar dates and active month set here are overwritten by datab when the form
        /// loads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowJinDuInfo));
            this.monthCalendar1 = new Pabo.Calendar.MonthCalendar();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.hestart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.heend = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.zhang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.jiend = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.jistart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.jingli = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.n = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.ActiveMonth.Month = 10;
            this.monthCalendar1.ActiveMonth.Year = 2010;
            this.monthCalendar1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.monthCalendar1.BorderColor = System.Drawing.Color.FromArgb(197, 198, 214);
            this.monthCalendar1.Culture = new System.Globalization.CultureInfo(PubClass.mn(@""));
            this.monthCalendar1.Footer.Font = new System.Drawing.Font(PubClass.mn(@""), 8.25F, System.Drawing.FontStyle.Bold);
            this.monthCalendar1.Header.BackColor1 = System.Drawing.Color.FromArgb(177, 179, 200);
            this.monthCalendar1.Header.Font = new System.Drawing.Font(PubClass.mn(@"安乒"), 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monthCalendar1.Header.TextColor = System.Drawing.Color.White;
            this.monthCalendar1.Header.YearSelectors = true;
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new System.Drawing.Point(-2, 26);
            this.monthCalendar1.MaxDate = new System.DateTime(2011, 4, 20, 0, 0, 0, 0);
            this.monthCalendar1.MinDate = new System.DateTime(2010, 11, 15, 0, 0, 0, 0);
            this.monthCalendar1.Month.BackgroundImage = null;
            this.monthCalendar1.Month.Colors.Focus.BackColor = System.Drawing.Color.FromArgb(211, 213, 224);
            this.monthCalendar1.Month.Colors.Focus.Border = System.Drawing.Color.FromArgb(197, 198, 214);
            this.monthCalendar1.Month.Colors.Selected.BackColor = System.Drawing.Color.FromArgb(197, 198, 214);
            this.monthCalendar1.Month.Colors.Selected.Border = System.Drawing.Color.FromArgb(95, 97, 135);
            this.monthCalendar1.Month.DateFont = new System.Drawing.Font(PubClass.mn(@"安乒"), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monthCalendar1.Month.TextFont = new System.Drawing.Font(PubClass.mn(@"安乒"), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendar1.Name = PubClass.mn(@"");
            this.monthCalendar1.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
            this.monthCalendar1.ShowFooter = false;
            this.monthCalendar1.Size = new System.Drawing.Size(803, 521);
            this.monthCalendar1.TabIndex = 1;
            this.monthCalendar1.Theme = true;
            this.monthCalendar1.Weekdays.Font = new System.Drawing.Font(PubClass.mn(@"安乒"), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendar1.Weekdays.TextColor = System.Drawing.SystemColors.ActiveCaption;
            this.monthCalendar1.Weeknumbers.Font = new System.Drawing.Font(PubClass.mn(@""), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendar1.Weeknumbers.TextColor = System.Drawing.Color.Red;
            this.monthCalendar1.DayDoubleClick += new Pabo.Calendar.DayClickEventHandler(this.monthCalendar1_DayDoubleClick);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(5, 7);
            this.labelX1.Name = PubClass.mn(@"");
            this.labelX1.Size = new System.Drawing.Size(55, 15);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = PubClass.mn(@"同唏忧搞");
            // 
            // hestart
            // 
            this.hestart.Border.Class = PubClass.mn(@"");
            this.hestart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hestart.Location = new System.Drawing.Point(62, 3);
            this.hestart.Name = PubClass.mn(@"");
            this.hestart.Size = new System.Drawing.Size(98, 21);
            this.hestart.TabIndex = 3;
            // 
            // heend
            // 
            this.heend.Border.Class = PubClass.mn(@"");
            this.heend.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.heend.Location = new System.Drawing.Point(183, 3);
            this.heend.Name = PubClass.mn(@"mšɦͬѥ");
            this.heend.Size = new System.Drawing.Size(100, 21);
            this.heend.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(166, 5);
            this.labelX2.Name = PubClass.mn(@"");
            this.labelX2.Size = new System.Drawing.Size(13, 18);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = PubClass.mn(@",");
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(288, 6);
            this.labelX3.Name = PubClass.mn(@"");
            this.labelX3.Size = new System.Drawing.Size(69, 19);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = PubClass.mn(@"厂擵Ȣ娨");
            // 
            // zhang
            // 
            this.zhang.Border.Class = PubClass.mn(@"");
            this.zhang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zhang.Location = new System.Drawing.Point(604, 3);
            this.zhang.Name = PubClass.mn(@"");
            this.zhang.Size = new System.Drawing.Size(97, 21);
            this.zhang.TabIndex = 7;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(364, 7);
            this.labelX4.Name = PubClass.mn(@"");
            this.labelX4.Size = new System.Drawing.Size(56, 16);
            this.labelX4.TabIndex = 9;
            this.labelX4.Text = PubClass.mn(@"迟徥嘏竱");
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(557, 6);
            this.labelX5.Name = PubClass.mn(@"");
            this.labelX5.Size = new System.Drawing.Size(44, 19);
            this.labelX5.TabIndex = 10;
            this.labelX5.Text = PubClass.mn(@"左狯靾");
            // 
            // labelX6
            // 
            this.labelX6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(556, 556);
            this.labelX6.Name = PubClass.mn(@"");
            this.labelX6.Size = new System.Drawing.Size(44, 16);
            this.labelX6.TabIndex = 19;
            this.labelX6.Text = PubClass.mn(@"骏搴䲻");
            // 
            // labelX7
            // 
            this.labelX7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(376, 556);
            this.labelX7.Name = PubClass.mn(@"");
            this.labelX7.Size = new System.Drawing.Size(55, 16);
            this.labelX7.TabIndex = 18;
            this.labelX7.Text = PubClass.mn(@"顽短糍眇");
            // 
            // textBoxX4
            // 
            this.textBoxX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxX4.Border.Class = PubClass.mn(@"");
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Location = new System.Drawing.Point(606, 553);
            this.textBoxX4.Name = PubClass.mn(@"");
            this.textBoxX4.Size = new System.Drawing.Size(94, 21);
            this.textBoxX4.TabIndex = 16;
            // 
            // labelX8
            // 
            this.labelX8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(295, 557);
            this.labelX8.Name = PubClass.mn(@"");
            this.labelX8.Size = new System.Drawing.Size(75, 16);
            this.labelX8.TabIndex = 15;
            this.labelX8.Text = PubClass.mn(@"厂擵Ȣ娨");
            // 
            // labelX9
            // 
            this.labelX9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(168, 557);
            this.labelX9.Name = PubClass.mn(@"");
            this.labelX9.Size = new System.Drawing.Size(13, 16);
            this.labelX9.TabIndex = 14;
            this.labelX9.Text = PubClass.mn(@",");
            // 
            // jiend
            // 
            this.jiend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.jiend.Border.Class = PubClass.mn(@"");
            this.jiend.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jiend.Location = new System.Drawing.Point(187, 553);
            this.jiend.Name = PubClass.mn(@"oŭɦͬѥ");
            this.jiend.Size = new System.Drawing.Size(102, 21);
            this.jiend.TabIndex = 13;
            // 
            // jistart
            // 
            this.jistart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.jistart.Border.Class = PubClass.mn(@"");
            this.jistart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jistart.Location = new System.Drawing.Point(62, 553);
            this.jistart.Name = PubClass.mn(@"");
            this.jistart.Size = new System.Drawing.Size(100, 21);
            this.jistart.TabIndex = 12;
            // 
            // labelX10
            // 
            this.labelX10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(1, 557);
            this.labelX10.Name = PubClass.mn(@"");
            this.labelX10.Size = new System.Drawing.Size(55, 15);
            this.labelX10.TabIndex = 11;
            this.labelX10.Text = PubClass.mn(@"讥匑忧搞");
            // 
            // jingli
            // 
            this.jingli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.jingli.Border.Class = PubClass.mn(@"");
            this.jingli.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jingli.Location = new System.Drawing.Point(442, 553);
            this.jingli.Name = PubClass.mn(@"");
            this.jingli.Size = new System.Drawing.Size(100, 21);
            this.jingli.TabIndex = 20;
            // 
            // n
            // 
            this.n.Border.Class = PubClass.mn(@"");
            this.n.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.n.Location = new System.Drawing.Point(426, 3);
            this.n.Name = PubClass.mn(@"o");
            this.n.Size = new System.Drawing.Size(125, 21);
            this.n.TabIndex = 22;
            // 
            // ShowJinDuInfo
            // 
            this.ClientSize = new System.Drawing.Size(800, 577);
            this.Controls.Add(this.n);
            this.Controls.Add(this.jingli);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.jiend);
            this.Controls.Add(this.jistart);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.zhang);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.heend);
            this.Controls.Add(this.hestart);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.monthCalendar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(PubClass.mn(@""))));
            this.MinimumSize = new System.Drawing.Size(808, 611);
            this.Name = PubClass.mn(@"");
            this.Text = PubClass.mn(@"巡笈跙嶧");
            this.Load += new System.EventHandler(this.AddBu_Load);
            this.ResumeLayout(false);
        }
    }
}
