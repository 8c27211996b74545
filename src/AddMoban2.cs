/*
 * A dialog that creates or edits one template row in sm_moban and runs a small review workflow
 * around it. The constructor picks the row id: a new id built from the clock and a random number,
 * or an id passed in, optionally with a code that fixes the template type. On load the form fills
 * its fields from that row and relabels the cancel button from the review state. Save inserts a
 * new row and messages the reviewer, or updates an existing row and, once a reviewer has signed,
 * notifies the creator. Open puts the id into a shared UserInfo field while a type-specific editor
 * runs modally, then restores it.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Only this class writes the public fields b and dakai.
    /// </summary>
    public class AddMoban : Office2007Form
    {
        /// <summary>
        /// Id of the sm_moban row this dialog works on; every query filters on it, and Open passes
        /// it to the editors.
        /// </summary>
        private string bid;
        /// <summary>
        /// True after a save that inserted, false after a save that updated; stays false if the
        /// dialog closes any other way.
        /// </summary>
        public bool b;
        /// <summary>
        /// Set only after a reviewer's password matches; the next successful update then closes the
        /// review message and notifies the creator.
        /// </summary>
        private bool first;
        /// <summary>
        /// 1, 2 or 3 locks the type combo to one template type on load; the default 0 leaves it
        /// editable.
        /// </summary>
        private int isysgs;
        /// <summary>
        /// Set true when Open is clicked and never reset here.
        /// </summary>
        public bool dakai;
        private IContainer components;
        private LabelX labelX1;
        private TextBoxX mingcheng;
        private TextBoxX shiyongfang;
        private LabelX labelX2;
        private TextBoxX mianji;
        private LabelX labelX3;
        private LabelX labelX4;
        private RichTextBox shuoming;
        private ButtonX buttonX2;
        private DateTimeInput jianli;
        private DateTimeInput xiugai;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private ButtonX buttonX3;
        private TextBoxX textBoxX1;
        private LabelX labelX8;
        private GroupPanel groupPanel4;
        private ButtonX buttonX13;
        private ButtonX buttonX14;
        private TextBoxX pass2;
        private LabelX labelX23;
        private ButtonX buttonX1;
        private ComboBoxEx comboBoxEx1;
        private ComboItem comboItem2;
        private ComboItem comboItem1;
        private LabelX labelX9;
        private ComboItem comboItem3;

        /// <summary>
        /// New template: no row has this id yet, so Load finds nothing and Save takes the insert
        /// path.
        /// </summary>
        public AddMoban()
        {
            this.InitializeComponent();
            Random random = new Random();
            // Twelve digits: year, month, day, hour on a 12-hour clock and second, with no
            // minutes.
            this.bid = DateTime.Now.ToString("yyyyMMddhhss");
            // Next(1000, 9999) returns 1000 to 9998, so four more digits follow, sixteen
            // characters in all.
            this.bid = this.bid + random.Next(0x3e8, 0x270f).ToString();
            // Replaces every 2 in the whole id, date part included, with 9; a random suffix 1234
            // becomes 1934.
            this.bid = this.bid.Replace("2", "9");
        }

        /// <summary>
        /// Edits an existing template whose id is given; isysgs stays 0, so the type stays
        /// selectable.
        /// </summary>
        public AddMoban(string projid)
        {
            this.bid = projid;
            this.InitializeComponent();
        }

        public AddMoban(string projid, int i)
        {
            this.bid = projid;
            this.isysgs = i;
            this.InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picks the editor from the stored type, matched as a substring after trailing whitespace
        /// is trimmed. Each branch saves the shared UserInfo id, sets it to this template's id for
        /// the modal editor, then restores it, so the caller's value survives. A type matching none
        /// of the three opens nothing.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            this.dakai = true;
            object obj2 = smDb.GetSingle("select type from sm_moban where  id='" + SqlText(this.bid) + "'");
            if (obj2 != null)
            {
                if (obj2.ToString().TrimEnd(new char[0]).IndexOf("报价书模板") != -1)
                {
                    string projid3 = UserInfo.projid3;
                    UserInfo.projid3 = this.bid;
                    new MoBan2().ShowDialog();
                    UserInfo.projid3 = projid3;
                }
                else if (obj2.ToString().TrimEnd(new char[0]).IndexOf("预算书模板") != -1)
                {
                    string projid = UserInfo.projid;
                    UserInfo.projid = this.bid;
                    new MoBan("").ShowDialog();
                    UserInfo.projid = projid;
                }
                else if (obj2.ToString().TrimEnd(new char[0]).IndexOf("材料选配模板") != -1)
                {
                    string projid = UserInfo.projid3;
                    UserInfo.projid3 = this.bid;
                    new MoBancl().ShowDialog();
                    UserInfo.projid3 = projid;
                }
            }
            else
            {
                // No row yet, as with an unsaved new template: the budget-book editor still opens
                // with this id.
                object obj3 = null;
                try
                {
                    obj3 = this.bid;
                }
                catch
                {
                }
                string s = UserInfo.projid;
                UserInfo.projid = (string) obj3;
                new MoBan("").ShowDialog();
                UserInfo.projid = s;
            }
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            this.groupPanel4.Visible = false;
        }

        /// <summary>
        /// The typed password is hashed with smMd5.EnText and matched against sm_u.pass. With no
        /// matching user GetSingle gives null, ToString throws, and the empty catch leaves the
        /// panel open, the password kept and first unset; on a match the user name fills the
        /// reviewer box.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            try
            {
                this.textBoxX1.Text = smDb.GetSingle("select uname from sm_u where  pass='" + SqlText(smMd5.EnText(this.pass2.Text, "UserInfo")) + "'").ToString().Trim();
                this.groupPanel4.Visible = false;
                this.pass2.Text = null;
                this.first = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The existence check filters on id and company, while Load and Open filter on id alone. A
        /// new row records the current user as creator in column l and gets no reviewer; an update
        /// also writes the reviewer box into sren.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.comboBoxEx1.Text))
            {
                MessageBoxEx.Show("请选择模板类型！");
            }
            else if (smDb.GetSingle("select id from sm_moban where id='" + SqlText(this.bid) + "' and cid='" + UserInfo.CompanyId + "'") == null)
            {
                if (smDb.ExecuteSql(string.Concat(new object[] { "insert into sm_Moban(type,l,cid,id,mingcheng,shiyongfang,mianji,shuoming,jianli,xiugai) values('", SqlText(this.comboBoxEx1.Text), "','", SqlText(UserInfo.UserName.TrimEnd(new char[0])), "','", UserInfo.CompanyId, "','", SqlText(this.bid), "','", SqlText(this.mingcheng.Text), "','", SqlText(this.shiyongfang.Text), "','", SqlText(this.mianji.Text), "','", SqlText(this.shuoming.Text), "','", SqlText(this.jianli.Text), "','", SqlText(this.xiugai.Text), "')" })) > 0)
                {
                    this.b = true;
                    // A row in m_ri with n='mbsh' names the reviewer, who is messaged with the tag
                    // AddMoban$w$ plus the id; without that row the save closes with no message.
                    object single = smDb.GetSingle("select ren from m_ri where cid='" + UserInfo.CompanyId + "' and n='mbsh'");
                    if (single != null)
                    {
                        UserInfo.SendOneMsg("预算报价模板审核", single.ToString(), UserInfo.UserName.Trim() + "添加了新的预算报价模板，名称为《" + this.mingcheng.Text + "》。请您的审核！", "AddMoban$w$" + this.bid);
                    }
                    base.Close();
                }
                else
                {
                    MessageBoxEx.Show("更新数据失败");
                }
            }
            else if (smDb.ExecuteSql(string.Concat(new object[] { "update  sm_Moban set  type='", SqlText(this.comboBoxEx1.Text), "',sren='", SqlText(this.textBoxX1.Text), "',mingcheng='", SqlText(this.mingcheng.Text), "',shiyongfang='", SqlText(this.shiyongfang.Text), "',mianji='", SqlText(this.mianji.Text), "',shuoming='", SqlText(this.shuoming.Text), "',jianli='", SqlText(this.jianli.Text), "',xiugai='", SqlText(this.xiugai.Text), "' where id='", SqlText(this.bid), "' and cid='", UserInfo.CompanyId, "'" })) > 0)
            {
                // Only after a reviewer signed in this dialog: marks the message in UserInfo.msgid
                // as read and notifies the creator read from column l.
                if (this.first)
                {
                    object single2 = smDb.GetSingle("select l from sm_moban where id='" + SqlText(this.bid) + "'");
                    // The isr=0 condition leaves a message that is already read untouched, keeping
                    // its first reader and time.
                    smDb.ExecuteSql("update m_message set isr=1,sren='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "',stime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where id='" + UserInfo.msgid + "' and isr=0");
                    UserInfo.SendOneMsg("预算报价模板审核通过", single2.ToString().TrimEnd(new char[0]) + ",", "您添加新预算模板《" + this.mingcheng.Text + "》已经通过了审核，若您对该模板中的数据需要更改，可以直接编辑改模板！", "AddMoban$r$" + this.bid);
                }
                this.b = false;
                base.Close();
            }
            else
            {
                MessageBoxEx.Show("更新数据失败");
            }
        }

        /// <summary>
        /// Load sets the rejection label only when a reviewer is configured and sren is empty, and
        /// the reviewer lookup is repeated here. Rejection deletes the template row, tells its
        /// creator, marks the review message read and removes a_gssm rows for this id; otherwise
        /// the form just closes. As the form's CancelButton, Escape runs this same handler.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if ((this.buttonX3.Text == "审核通不过") && (smDb.GetSingle("select ren from m_ri where cid='" + UserInfo.CompanyId + "' and n='mbsh'") != null))
            {
                object single = smDb.GetSingle("select l from sm_moban where id='" + SqlText(this.bid) + "'");
                // If the row no longer exists, nothing is deleted or sent.
                if (single != null)
                {
                    smDb.ExecuteSql("delete sm_moban where id='" + SqlText(this.bid) + "'");
                    UserInfo.SendOneMsg("预算报价模板审核未通过", single.ToString().TrimEnd(new char[0]) + ",", "您添加新预算模板《" + this.mingcheng.Text + "》没有通过审核，你可以重新编辑后审核或另行编制！", null);
                    smDb.ExecuteSql("update m_message set isr=1,sren='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "',stime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where id='" + UserInfo.msgid + "' and isr=0");
                    try
                    {
                        // Failures here are ignored, and the earlier deletes and messages are not
                        // undone.
                        smDb.ExecuteSql("delete a_gssm where pid='" + SqlText(this.bid) + "'");
                    }
                    catch
                    {
                    }
                }
            }
            base.Close();
        }

        /// <summary>
        /// Each column has its own try, so a missing or unconvertible column leaves only that field
        /// unchanged.
        /// </summary>
        private void AddMoban_Load(object sender, EventArgs e)
        {
            DataTable table = smDb.Query("select * from sm_moban where id='" + SqlText(this.bid) + "'").Tables[0];
            if (table.Rows.Count > 0)
            {
                try
                {
                    this.mingcheng.Text = table.Rows[0]["mingcheng"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    this.shiyongfang.Text = table.Rows[0]["shiyongfang"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    this.mianji.Text = table.Rows[0]["mianji"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    this.shuoming.Text = table.Rows[0]["shuoming"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    this.jianli.Value = Convert.ToDateTime(table.Rows[0]["jianli"]);
                }
                catch
                {
                }
                try
                {
                    this.xiugai.Value = Convert.ToDateTime(table.Rows[0]["xiugai"]);
                }
                catch
                {
                }
                try
                {
                    this.textBoxX1.Text = table.Rows[0]["sren"].ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
                try
                {
                    this.comboBoxEx1.Text = table.Rows[0]["type"].ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
            }
            // For both dates, a value more than eight years before now is replaced by the current
            // time.
            if (this.jianli.Value < DateTime.Now.AddYears(-8))
            {
                this.jianli.Value = DateTime.Now;
            }
            if (this.xiugai.Value < DateTime.Now.AddYears(-8))
            {
                this.xiugai.Value = DateTime.Now;
            }
            // With a reviewer configured, the cancel button shows the signed label when sren is
            // non-empty, else the reject label that buttonX3_Click checks; without one it keeps
            // its cancel label.
            if (smDb.GetSingle("select ren from m_ri where cid='" + UserInfo.CompanyId + "' and n='mbsh'") != null)
            {
                if (smDb.GetSingle("select sren from sm_moban  where isnull(sren,'') !='' and id='" + SqlText(this.bid) + "' ") != null)
                {
                    this.buttonX3.Text = "已审核";
                }
                else
                {
                    this.buttonX3.Text = "审核通不过";
                }
            }
            // Runs last, so a type fixed by the constructor overrides the type loaded from the
            // row.
            if (this.isysgs == 1)
            {
                this.comboBoxEx1.Text = "预算书模板";
                this.comboBoxEx1.Enabled = false;
            }
            else if (this.isysgs == 2)
            {
                this.comboBoxEx1.Text = "报价书模板";
                this.comboBoxEx1.Enabled = false;
            }
            else if (this.isysgs == 3)
            {
                this.comboBoxEx1.Text = "材料选配模板";
                this.comboBoxEx1.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The signature panel groupPanel4 starts hidden over the area fields; the reviewer box is
        /// read-only and gets text only through that panel or from the stored row.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddMoban));
            this.labelX1 = new LabelX();
            this.mingcheng = new TextBoxX();
            this.shiyongfang = new TextBoxX();
            this.labelX2 = new LabelX();
            this.mianji = new TextBoxX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.shuoming = new RichTextBox();
            this.buttonX2 = new ButtonX();
            this.jianli = new DateTimeInput();
            this.xiugai = new DateTimeInput();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX7 = new LabelX();
            this.buttonX3 = new ButtonX();
            this.textBoxX1 = new TextBoxX();
            this.labelX8 = new LabelX();
            this.groupPanel4 = new GroupPanel();
            this.buttonX13 = new ButtonX();
            this.buttonX14 = new ButtonX();
            this.pass2 = new TextBoxX();
            this.labelX23 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.comboBoxEx1 = new ComboBoxEx();
            this.comboItem2 = new ComboItem();
            this.comboItem1 = new ComboItem();
            this.labelX9 = new LabelX();
            this.comboItem3 = new ComboItem();
            ((ISupportInitialize) this.jianli).BeginInit();
            ((ISupportInitialize) this.xiugai).BeginInit();
            this.groupPanel4.SuspendLayout();
            base.SuspendLayout();
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new Point(13, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x36, 0x11);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "模板名称";
            this.mingcheng.Border.Class = "TextBoxBorder";
            this.mingcheng.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mingcheng.Location = new Point(0x48, 11);
            this.mingcheng.Name = "mingcheng";
            this.mingcheng.Size = new Size(0xf5, 0x15);
            this.mingcheng.TabIndex = 1;
            this.shiyongfang.Border.Class = "TextBoxBorder";
            this.shiyongfang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shiyongfang.Location = new Point(0x48, 40);
            this.shiyongfang.Name = "shiyongfang";
            this.shiyongfang.Size = new Size(0xcd, 0x15);
            this.shiyongfang.TabIndex = 2;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new Point(12, 0x2c);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x37, 0x12);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "适用房型";
            this.mianji.Border.Class = "TextBoxBorder";
            this.mianji.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mianji.Location = new Point(0x158, 40);
            this.mianji.Name = "mianji";
            this.mianji.Size = new Size(0x85, 0x15);
            this.mianji.TabIndex = 3;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new Point(0x11f, 0x2b);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x37, 0x12);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "适用面积";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new Point(12, 0x5e);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x37, 0x10);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "模板说明";
            this.shuoming.Location = new Point(0x48, 70);
            this.shuoming.Name = "shuoming";
            this.shuoming.Size = new Size(0x1ab, 0x4a);
            this.shuoming.TabIndex = 4;
            this.shuoming.Text = "";
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(0xd6, 0xb6);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 0x1c);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "保存";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.jianli.BackgroundStyle.Class = "DateTimeInputBackground";
            this.jianli.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jianli.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.jianli.ButtonDropDown.Visible = true;
            this.jianli.IsPopupCalendarOpen = false;
            this.jianli.Location = new Point(0x48, 0x99);
            this.jianli.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.jianli.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jianli.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.jianli.MonthCalendar.ClearButtonVisible = true;
            this.jianli.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.jianli.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jianli.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.jianli.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.jianli.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.jianli.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jianli.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jianli.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.jianli.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.jianli.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jianli.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.jianli.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jianli.MonthCalendar.TodayButtonVisible = true;
            this.jianli.Name = "jianli";
            this.jianli.Size = new Size(0x69, 0x15);
            this.jianli.Style = eDotNetBarStyle.StyleManagerControlled;
            this.jianli.TabIndex = 5;
            this.xiugai.BackgroundStyle.Class = "DateTimeInputBackground";
            this.xiugai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xiugai.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.xiugai.ButtonDropDown.Visible = true;
            this.xiugai.IsPopupCalendarOpen = false;
            this.xiugai.Location = new Point(0x101, 0x99);
            this.xiugai.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.xiugai.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xiugai.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.xiugai.MonthCalendar.ClearButtonVisible = true;
            this.xiugai.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.xiugai.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.xiugai.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.xiugai.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.xiugai.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.xiugai.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.xiugai.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xiugai.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.xiugai.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.xiugai.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.xiugai.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.xiugai.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xiugai.MonthCalendar.TodayButtonVisible = true;
            this.xiugai.Name = "xiugai";
            this.xiugai.Size = new Size(0x76, 0x15);
            this.xiugai.Style = eDotNetBarStyle.StyleManagerControlled;
            this.xiugai.TabIndex = 6;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new Point(12, 0x9c);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(0x37, 0x12);
            this.labelX5.TabIndex = 12;
            this.labelX5.Text = "建立时间";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new Point(0xc4, 0x9a);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x37, 0x13);
            this.labelX6.TabIndex = 13;
            this.labelX6.Text = "最后修改";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new Point(0x1e3, 0x2b);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x13, 0x12);
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = "㎡";
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX3.DialogResult = DialogResult.Cancel;
            this.buttonX3.Location = new Point(0x164, 0xb6);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(80, 0x1c);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 9;
            this.buttonX3.Text = "取消";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Cursor = Cursors.AppStarting;
            this.textBoxX1.Location = new Point(0x1b3, 0x99);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new Size(0x40, 0x15);
            this.textBoxX1.TabIndex = 7;
            this.textBoxX1.MouseClick += new MouseEventHandler(this.textBoxX1_MouseClick);
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new Point(0x183, 0x9a);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(0x2c, 0x12);
            this.labelX8.TabIndex = 0x10;
            this.labelX8.Text = "审核人";
            this.groupPanel4.CanvasColor = SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.buttonX13);
            this.groupPanel4.Controls.Add(this.buttonX14);
            this.groupPanel4.Controls.Add(this.pass2);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Location = new Point(0x11e, 0x2b);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new Size(0xd6, 0x6b);
            this.groupPanel4.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 0xa8;
            this.groupPanel4.Text = "签名";
            this.groupPanel4.Visible = false;
            this.buttonX13.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX13.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX13.Location = new Point(0x71, 0x37);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new Size(80, 0x16);
            this.buttonX13.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX13.TabIndex = 7;
            this.buttonX13.Text = "取消";
            this.buttonX13.Click += new EventHandler(this.buttonX13_Click);
            this.buttonX14.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX14.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX14.Location = new Point(0x15, 0x37);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new Size(80, 0x16);
            this.buttonX14.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 6;
            this.buttonX14.Text = "确认";
            this.buttonX14.Click += new EventHandler(this.buttonX14_Click);
            this.pass2.Border.Class = "TextBoxBorder";
            this.pass2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pass2.Location = new Point(0x29, 0x17);
            this.pass2.Name = "pass2";
            this.pass2.PasswordChar = '*';
            this.pass2.Size = new Size(0x84, 0x15);
            this.pass2.TabIndex = 5;
            this.pass2.KeyPress += new KeyPressEventHandler(this.pass2_KeyPress);
            this.labelX23.BackColor = Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new Point(0x39, 4);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new Size(0x68, 14);
            this.labelX23.TabIndex = 4;
            this.labelX23.Text = "请输入审核人密码";
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(0x48, 0xb6);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 0x1c);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "打开";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click_1);
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Items.AddRange(new object[] { this.comboItem2, this.comboItem1, this.comboItem3 });
            this.comboBoxEx1.Location = new Point(0x16a, 11);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(0x71, 0x15);
            this.comboBoxEx1.TabIndex = 0xa9;
            this.comboItem2.Text = "预算书模板";
            this.comboItem1.Text = "报价书模板";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new Point(0x142, 13);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(0x23, 0x10);
            this.labelX9.TabIndex = 170;
            this.labelX9.Text = "类型";
            this.labelX9.TextAlignment = StringAlignment.Far;
            this.comboItem3.Text = "材料选配模板";
            base.CancelButton = this.buttonX3;
            base.ClientSize = new Size(0x1fc, 0xd9);
            base.Controls.Add(this.labelX9);
            base.Controls.Add(this.comboBoxEx1);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.groupPanel4);
            base.Controls.Add(this.textBoxX1);
            base.Controls.Add(this.labelX8);
            base.Controls.Add(this.buttonX3);
            base.Controls.Add(this.labelX7);
            base.Controls.Add(this.labelX6);
            base.Controls.Add(this.labelX5);
            base.Controls.Add(this.xiugai);
            base.Controls.Add(this.jianli);
            base.Controls.Add(this.buttonX2);
            base.Controls.Add(this.shuoming);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.mianji);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.shiyongfang);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.mingcheng);
            base.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AddMoban";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "模板编辑";
            base.Load += new EventHandler(this.AddMoban_Load);
            ((ISupportInitialize) this.jianli).EndInit();
            ((ISupportInitialize) this.xiugai).EndInit();
            this.groupPanel4.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Enter in the password box acts like the confirm button.
        /// </summary>
        private void pass2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.buttonX14_Click(sender, e);
            }
        }

        /// <summary>
        /// The panel opens only while the reviewer box is empty, so once a name is loaded or
        /// signed, clicking does nothing.
        /// </summary>
        private void textBoxX1_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.textBoxX1.Text.Length == 0)
            {
                this.groupPanel4.Visible = true;
                this.groupPanel4.Focus();
                this.pass2.Focus();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays one quoted SQL literal: a'b becomes a''b.
        /// Null stays null, and concatenating null adds nothing, so the query gets ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
