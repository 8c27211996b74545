/*
 * A WinForms dialog built on WinForm that collects one entry in its public controls and reports
 * through isadd whether the caller should use them. The constructor and the Load handler fill the
 * two combo boxes from database queries, and Load also shows, hides or disables buttons from
 * UserInfo flags, istj and ischa. Two paths close with isadd true: buttonX1 after its input
 * checks, and buttonX10 after its check on fafang. A nested password panel fills shenheren, and a
 * message panel runs a statement and sends a message through UserInfo.SendOneMsg. Values chain as
 * follows: choosing yuanyin sets bili, bili sets jiangfa2, and jiangfa2 with fafang sets shiji.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public class gridti3 : WinForm
    {
        /// <summary>
        /// sid and xuhao are joined with a separator both when opening Pinzheng and in the message
        /// sent by buttonX5_Click.
        /// </summary>
        public string sid = ba.mn("");
        /// <summary>
        /// Read by the caller after Close: buttonX1 and buttonX10 set it true, and buttonX2 and
        /// buttonX9 set it false.
        /// </summary>
        public bool isadd = false;
        public string xuhao = ba.mn("");
        public string jiekuanren = ba.mn("");
        public string leixing = ba.mn("");
        /// <summary>
        /// When true, Load hides buttonX8.
        /// </summary>
        public bool istj = false;
        /// <summary>
        /// When true, Load disables buttonX10.
        /// </summary>
        public bool ischa = false;
        /// <summary>
        /// Passed to Pinzheng.ins before that dialog is shown.
        /// </summary>
        public string strid = ba.mn("");

        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
        public DevComponents.Editors.DoubleInput jine;
        public DevComponents.DotNetBar.Controls.ComboBoxEx xingshi;
        public DevComponents.DotNetBar.Controls.TextBoxX pingzheng;
        public DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        public DevComponents.DotNetBar.Controls.TextBoxX shouren;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        public DevComponents.DotNetBar.Controls.ComboBoxEx fangshi;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        public DevComponents.DotNetBar.Controls.TextBoxX furen;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.Controls.TextBoxX pass;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        public DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX mingxi;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.Editors.DoubleInput bili;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX23;
        public DevComponents.DotNetBar.Controls.ComboBoxEx yuanyin;
        private DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.Editors.DoubleInput jiangfa2;
        private DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.Editors.DoubleInput fafang;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        public DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.Editors.DoubleInput shiji;
        public System.Windows.Forms.RichTextBox beizhu;

        public gridti3()
        {
            InitializeComponent();
            // Tables[0] is indexed directly, so the query must return at least one table.
            DataTable dt = smDb.Query(ba.mn("")).Tables[0];

            int a = dt.Rows.Count;
            int b = 0;
            

            // If the query returns no rows, the designer's items stay in fangshi; otherwise column
            // 0 of each row, with trailing spaces trimmed, replaces them.
            if (a > b)
            {
                fangshi.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    fangshi.Items.Add(dt.Rows[i][0].ToString().TrimEnd());
                }
            }
              
        }

        private void buttonX2_Click(object sender, System.EventArgs e)
        {
            isadd = false;
            this.Close();
        }

        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            double a = jine.Value;
            double b = 0;
            // Exact comparison, so any nonzero value passes, including a negative one.
            if (a == b) 
            {
                MessageBox.Show(ba.mn("课躛卢桥籫玀韒龟\uF700"));
                return;
            }
            // A SelectedIndex of -1 means nothing is chosen. fangshi and xingshi are checked in
            // that order and both show the same message.
            int c = fangshi.SelectedIndex;
            int d = -1;
            if (c == d)
            {
                string msg = "诼鄃惠显䫟游巼妐蔥欵\uF500";
                MessageBox.Show(ba.mn(msg));
                return;
            }
            int e1 = xingshi.SelectedIndex;
            int f = -1;
            if (e1 == f)
            {
                MessageBox.Show(ba.mn("诼鄃惠显䫟游巼妐蔥欵\uF500"));
                return;
            }
            // isadd is set before the optional statement runs, so it is already true if ExecuteSql
            // throws.
            isadd = true;

            // The statement runs only when shenheren has been filled through the password panel.
            // It is built from the user name, the current time and UserInfo.msgid.
            bool g = string.IsNullOrEmpty(shenheren.Text);
            if (!g)
            {

                string[] s = new string[] {ba.mn("") 
                                  , UserInfo.UserName.TrimEnd()
                                  ,ba.mn("")
                                  ,DateTime.Now.ToString(ba.mn(""))
                                  ,ba.mn("")
                                  ,UserInfo.msgid
                                  ,ba.mn("")
                                  };
                smDb.ExecuteSql(string.Concat(s));
            }
            this.Close();

        }


        private void gridaddjie_Load(object sender, EventArgs e)
        {
            // This query sits outside the try, so its exceptions reach the caller; only the row
            // loop below is guarded.
            DataTable dt = smDb.Query(ba.mn("")).Tables[0];
            try
            {
                if (dt.Rows.Count > 0)
                {
                    yuanyin.Items.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        yuanyin.Items.Add(dt.Rows[i][ba.mn("jŢɯͤ")].ToString().TrimEnd());
                    }
                }
            }
            catch
            {
            }
          
            // When shouren is empty, furen takes the current user name.
            if (string.IsNullOrEmpty(shouren.Text))
            {
                furen.Text = UserInfo.UserName;
            }
            // Once shenheren is filled, the form can no longer be saved through buttonX1 or sent
            // through buttonX8.
            if (!string.IsNullOrEmpty(shenheren.Text))
            {
                buttonX1.Enabled = false;
                buttonX8.Enabled = false;
            }
            bool maker = UserInfo.sfsh;
            if (!maker)
            {
                buttonX8.Visible = false;
            }
            else
            {
                object j = smDb.GetSingle(string.Concat(ba.mn(""), UserInfo.CompanyId, ba.mn("")));
                // buttonX8 stays visible only when UserInfo.sfsh is true and the lookup contains
                // the user name as a substring. IndexOf matches any substring, so for example "ab"
                // is found in "cab,xy". istj can still hide it below.
                if ((j == null) || (j.ToString().IndexOf(UserInfo.UserName) == -1))
                {
                    buttonX8.Visible = false;
                }
            }
            if (istj)
            {
                buttonX8.Visible = false;
            }
            if (ischa)
            {
                buttonX10.Enabled = false;
            }
        }

        private void pingzheng_MouseClick(object sender, MouseEventArgs e)
        {

            // Pinzheng is shown modally. After it closes, its pz field is copied into the
            // read-only pingzheng box.
            Pinzheng pz = new Pinzheng(sid + ba.mn("") + xuhao);
            
            pz.ins(strid);
   
            pz.ShowDialog();
            pingzheng.Text = pz.pz;
     
            
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            groupPanel3.Visible = false;
            pass.Text = null;
        }

        /// <summary>
        /// The password is hashed with smMd5.EnText and joined into a lookup. A null result throws
        /// inside the try and is swallowed, which leaves shenheren unchanged and leads to the
        /// message below. The panel is hidden and the password cleared on every path.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            try
            {
                string a = ba.mn("");
                shenheren.Text = smDb.GetSingle(a + smMd5.EnText(pass.Text, ba.mn("")) + ba.mn("&")).ToString().Trim();
            }
            catch { }
            bool b = string.IsNullOrEmpty(shenheren.Text);
            if (b)
            {
                MessageBox.Show(ba.mn("诿躔卣桦籪率巄缀"));
            }
            groupPanel3.Visible = false;
            pass.Text = null;
        }

        private void shenheren_MouseClick(object sender, MouseEventArgs e)
        {
            // The password panel opens only while shenheren is empty and the lookup for
            // UserInfo.CompanyId contains the current user name.
            bool a = string.IsNullOrEmpty(shenheren.Text);
            if (a)
            {
                string a3 = ba.mn("");
                object e1 = smDb.GetSingle(string.Concat(a3, UserInfo.CompanyId, ba.mn("")));
                if (e1 != null)
                {
                    if (e1.ToString().IndexOf(UserInfo.UserName) != -1)
                    {
                        groupPanel3.Visible = true;
                        pass.Focus();
                    }
                }
            }
        }

        private void pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            char a = e.KeyChar;
            int k = 13;
            // Character 13 is Enter, so pressing it in pass acts like buttonX6.
            if (a == k)
            {
                buttonX6_Click(sender, e);
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            groupPanel1.Visible = false;
            textBoxX1.Text = null;
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            // Runs the same statement as buttonX1_Click. It then sends a message built from furen,
            // jiekuanren, textBoxX1 and sid with xuhao, and closes without changing isadd.
            string[] s = new string[] {ba.mn("") 
                                  , UserInfo.UserName.TrimEnd()
                                  ,ba.mn("")
                                  ,DateTime.Now.ToString(ba.mn(""))
                                  ,ba.mn("")
                                  ,UserInfo.msgid
                                  ,ba.mn("")
                                  };
            smDb.ExecuteSql(string.Concat(s));

            UserInfo.SendOneMsg(ba.mn("揗挖妤欼挩锘视")
                                   , furen.Text + ba.mn("-")
                                   , UserInfo.UserName.Trim() + ba.mn("沨昁鈝賁播棿咣熆㠑") + jiekuanren + ba.mn("") + textBoxX1.Text + ba.mn("【"), ba.mn("") + sid + ba.mn("%") + xuhao);
           
            this.Close();
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            // groupPanel1 is a child of groupPanel3, so it appears only while groupPanel3 is also
            // visible.
            groupPanel1.Visible = true;
            textBoxX1.Focus();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            Showtcjf tcjf = new Showtcjf();
            // The dialog's result is not used.
            DialogResult dr = tcjf.ShowDialog();
            
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
            isadd = false;
            this.Close();
        }

        private void buttonX10_Click(object sender, EventArgs e)
        {
            // Only negative values are rejected, so zero passes.
            if (fafang.Value < 0)
            {

                MessageBox.Show(ba.mn("诼躙卬桫籩玂旕攔駒醟\uF500"));
                return;
            }
            isadd = true;
            this.Close();
        }

        private void yuanyin_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                bili.Value = Convert.ToDouble(smDb.GetSingle(ba.mn("") + yuanyin.Text.Replace("'", "''") + ba.mn("&")));
            }
            catch { }
        }

        private void doubleInput1_ValueChanged(object sender, EventArgs e)
        {
            // Wired only to bili.ValueChanged, so a later change to jine does not recompute this
            // value. Example: jine 2000 and bili 5 give 2000 × 5 / 100 = 100.
            jiangfa2.Value = (jine.Value * bili.Value) / 100;

        }

        private void jiangfa2_ValueChanged(object sender, EventArgs e)
        {
            // Also triggered by fafang_ValueChanged. Example: fafang 3000 and jiangfa2 100 give
            // shiji 3100.
            shiji.Value = fafang.Value + jiangfa2.Value;

        }

        private void fafang_ValueChanged(object sender, EventArgs e)
        {
            shiji.Value = fafang.Value + jiangfa2.Value;

        }

        protected override void Dispose(bool disposing)
        {
          
            // components is never assigned here, so this branch only runs if something else
            // assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Builds and lays out every control and wires the event handlers. CancelButton is
        /// buttonX2, so Esc runs buttonX2_Click. groupPanel1 is nested inside groupPanel3, and both
        /// start hidden. The client area is 408 pixels wide, so controls placed further right, such
        /// as jine, fangshi and buttonX1, lie outside it at this size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gridti3));
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.xingshi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.pingzheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.shouren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.fangshi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.furen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.pass = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.mingxi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.bili = new DevComponents.Editors.DoubleInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.yuanyin = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.jiangfa2 = new DevComponents.Editors.DoubleInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.fafang = new DevComponents.Editors.DoubleInput();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.shiji = new DevComponents.Editors.DoubleInput();
            this.beizhu = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jiangfa2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fafang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiji)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(616, 6);
            this.labelX14.Name = ba.mn("");
            this.labelX14.Size = new System.Drawing.Size(65, 16);
            this.labelX14.TabIndex = 221;
            this.labelX14.Text = ba.mn("仜樽柧搞");
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // riqi
            // 
            // 
            // 
            // 
            this.riqi.BackgroundStyle.Class = ba.mn("");
            this.riqi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.riqi.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.riqi.ButtonDropDown.Visible = true;
            this.riqi.IsPopupCalendarOpen = false;
            this.riqi.Location = new System.Drawing.Point(684, 3);
            // 
            // 
            // 
            // 
            // 
            // 
            this.riqi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.riqi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.riqi.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.riqi.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.riqi.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.riqi.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.riqi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.riqi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.riqi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.riqi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.riqi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.riqi.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.riqi.MonthCalendar.TodayButtonVisible = true;
            this.riqi.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.riqi.Name = ba.mn("vŪɳͨ");
            this.riqi.Size = new System.Drawing.Size(110, 21);
            this.riqi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.riqi.TabIndex = 1;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(563, 96);
            this.labelX10.Name = ba.mn("");
            this.labelX10.Size = new System.Drawing.Size(40, 16);
            this.labelX10.TabIndex = 223;
            this.labelX10.Text = ba.mn("昌翇");
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(563, 35);
            this.labelX16.Name = ba.mn("");
            this.labelX16.Size = new System.Drawing.Size(40, 16);
            this.labelX16.TabIndex = 225;
            this.labelX16.Text = ba.mn("釓馜");
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jine
            // 
            this.jine.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.jine.BackgroundStyle.Class = ba.mn("");
            this.jine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jine.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jine.Increment = 1;
            this.jine.Location = new System.Drawing.Point(607, 32);
            this.jine.Name = ba.mn("nŪɬͤ");
            this.jine.ShowUpDown = true;
            this.jine.Size = new System.Drawing.Size(112, 21);
            this.jine.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(751, 35);
            this.labelX1.Name = ba.mn("");
            this.labelX1.Size = new System.Drawing.Size(40, 16);
            this.labelX1.TabIndex = 227;
            this.labelX1.Text = ba.mn("彠帎");
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // xingshi
            // 
            this.xingshi.DisplayMember = ba.mn("PŦɺ͵");
            this.xingshi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.xingshi.FormattingEnabled = true;
            this.xingshi.ItemHeight = 15;
            this.xingshi.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11});
            this.xingshi.Location = new System.Drawing.Point(795, 32);
            this.xingshi.Name = ba.mn("");
            this.xingshi.Size = new System.Drawing.Size(134, 21);
            this.xingshi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.xingshi.TabIndex = 3;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = ba.mn("朋塔鏐");
            // 
            // comboItem2
            // 
            this.comboItem2.Text = ba.mn("孠徤字");
            // 
            // comboItem3
            // 
            this.comboItem3.Text = ba.mn("卉彶字");
            // 
            // comboItem9
            // 
            this.comboItem9.Text = ba.mn("幷翊字");
            // 
            // comboItem10
            // 
            this.comboItem10.Text = ba.mn("巧豅");
            // 
            // comboItem11
            // 
            this.comboItem11.Text = ba.mn("兴俗");
            // 
            // pingzheng
            // 
            // 
            // 
            // 
            this.pingzheng.Border.Class = ba.mn("");
            this.pingzheng.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pingzheng.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.pingzheng.Location = new System.Drawing.Point(795, 61);
            this.pingzheng.Name = ba.mn("");
            this.pingzheng.ReadOnly = true;
            this.pingzheng.Size = new System.Drawing.Size(134, 21);
            this.pingzheng.TabIndex = 5;
            this.pingzheng.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pingzheng_MouseClick);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(751, 64);
            this.labelX13.Name = ba.mn("");
            this.labelX13.Size = new System.Drawing.Size(40, 16);
            this.labelX13.TabIndex = 230;
            this.labelX13.Text = ba.mn("凯諀");
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // shenheren
            // 
            // 
            // 
            // 
            this.shenheren.Border.Class = ba.mn("");
            this.shenheren.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shenheren.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.shenheren.Location = new System.Drawing.Point(873, 172);
            this.shenheren.Name = ba.mn("");
            this.shenheren.ReadOnly = true;
            this.shenheren.Size = new System.Drawing.Size(56, 21);
            this.shenheren.TabIndex = 12;
            this.shenheren.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shenheren_MouseClick);
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(820, 175);
            this.labelX17.Name = ba.mn("");
            this.labelX17.Size = new System.Drawing.Size(50, 16);
            this.labelX17.TabIndex = 234;
            this.labelX17.Text = ba.mn("客椺䲻");
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // shouren
            // 
            // 
            // 
            // 
            this.shouren.Border.Class = ba.mn("");
            this.shouren.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shouren.Location = new System.Drawing.Point(750, 172);
            this.shouren.Name = ba.mn("");
            this.shouren.Size = new System.Drawing.Size(58, 21);
            this.shouren.TabIndex = 8;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(819, 202);
            this.buttonX2.Name = ba.mn("");
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = ba.mn("叔沉");
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(591, 202);
            this.buttonX1.Name = ba.mn("");
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = ba.mn("俟婙");
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // fangshi
            // 
            this.fangshi.DisplayMember = ba.mn("PŦɺ͵");
            this.fangshi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.fangshi.FormattingEnabled = true;
            this.fangshi.ItemHeight = 15;
            this.fangshi.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.fangshi.Location = new System.Drawing.Point(607, 61);
            this.fangshi.Name = ba.mn("");
            this.fangshi.Size = new System.Drawing.Size(134, 21);
            this.fangshi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fangshi.TabIndex = 2;
            // 
            // comboItem4
            // 
            this.comboItem4.Text = ba.mn("玲郐");
            // 
            // comboItem5
            // 
            this.comboItem5.Text = ba.mn("轮谧");
            // 
            // comboItem6
            // 
            this.comboItem6.Text = ba.mn("攭硩");
            // 
            // comboItem7
            // 
            this.comboItem7.Text = ba.mn("卣婙");
            // 
            // comboItem8
            // 
            this.comboItem8.Text = ba.mn("兴俗");
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(563, 63);
            this.labelX2.Name = ba.mn("");
            this.labelX2.Size = new System.Drawing.Size(40, 16);
            this.labelX2.TabIndex = 237;
            this.labelX2.Text = ba.mn("斻帎");
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // furen
            // 
            // 
            // 
            // 
            this.furen.Border.Class = ba.mn("");
            this.furen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.furen.Location = new System.Drawing.Point(22, 418);
            this.furen.Name = ba.mn("cűɱͧѯ");
            this.furen.Size = new System.Drawing.Size(10, 21);
            this.furen.TabIndex = 239;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(563, 134);
            this.labelX4.Name = ba.mn("");
            this.labelX4.Size = new System.Drawing.Size(40, 16);
            this.labelX4.TabIndex = 242;
            this.labelX4.Text = ba.mn("夅淩");
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.buttonX7);
            this.groupPanel3.Controls.Add(this.buttonX6);
            this.groupPanel3.Controls.Add(this.pass);
            this.groupPanel3.Controls.Add(this.labelX5);
            this.groupPanel3.Controls.Add(this.groupPanel1);
            this.groupPanel3.Location = new System.Drawing.Point(729, 66);
            this.groupPanel3.Name = ba.mn("");
            this.groupPanel3.Size = new System.Drawing.Size(200, 106);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 243;
            this.groupPanel3.Text = ba.mn("筼婖");
            this.groupPanel3.Visible = false;
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX7.Location = new System.Drawing.Point(106, 55);
            this.buttonX7.Name = ba.mn("");
            this.buttonX7.Size = new System.Drawing.Size(80, 22);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 3;
            this.buttonX7.Text = ba.mn("叔沉");
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(12, 55);
            this.buttonX6.Name = ba.mn("");
            this.buttonX6.Size = new System.Drawing.Size(80, 22);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 2;
            this.buttonX6.Text = ba.mn("硬誥");
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // pass
            // 
            // 
            // 
            // 
            this.pass.Border.Class = ba.mn("");
            this.pass.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pass.Location = new System.Drawing.Point(42, 26);
            this.pass.Name = ba.mn("tŢɱͲ");
            this.pass.PasswordChar = '*';
            this.pass.Size = new System.Drawing.Size(110, 21);
            this.pass.TabIndex = 1;
            this.pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pass_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Gray;
            this.labelX5.Location = new System.Drawing.Point(12, 5);
            this.labelX5.Name = ba.mn("");
            this.labelX5.Size = new System.Drawing.Size(174, 16);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = ba.mn("诿躔卣墤氼䮹巄缀");
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.textBoxX1);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Location = new System.Drawing.Point(15, 26);
            this.groupPanel1.Name = ba.mn("");
            this.groupPanel1.Size = new System.Drawing.Size(279, 114);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 248;
            this.groupPanel1.Text = ba.mn("宦椾䰈錞评嚝僡");
            this.groupPanel1.Visible = false;
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = ba.mn("");
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(-3, 0);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = ba.mn("");
            this.textBoxX1.Size = new System.Drawing.Size(273, 59);
            this.textBoxX1.TabIndex = 223;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(154, 65);
            this.buttonX4.Name = ba.mn("");
            this.buttonX4.Size = new System.Drawing.Size(80, 22);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 3;
            this.buttonX4.Text = ba.mn("叔沉");
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(45, 65);
            this.buttonX5.Name = ba.mn("");
            this.buttonX5.Size = new System.Drawing.Size(80, 22);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 2;
            this.buttonX5.Text = ba.mn("硬誥");
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX8.Location = new System.Drawing.Point(705, 202);
            this.buttonX8.Name = ba.mn("");
            this.buttonX8.Size = new System.Drawing.Size(80, 28);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 11;
            this.buttonX8.Text = ba.mn("室椼鈙䴏识");
            this.buttonX8.Click += new System.EventHandler(this.buttonX8_Click);
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(697, 175);
            this.labelX15.Name = ba.mn("");
            this.labelX15.Size = new System.Drawing.Size(50, 16);
            this.labelX15.TabIndex = 233;
            this.labelX15.Text = ba.mn("攵樼䲻");
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // mingxi
            // 
            // 
            // 
            // 
            this.mingxi.Border.Class = ba.mn("");
            this.mingxi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mingxi.Location = new System.Drawing.Point(607, 91);
            this.mingxi.Multiline = true;
            this.mingxi.Name = ba.mn("");
            this.mingxi.Size = new System.Drawing.Size(322, 21);
            this.mingxi.TabIndex = 6;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(725, 35);
            this.labelX7.Name = ba.mn("");
            this.labelX7.Size = new System.Drawing.Size(20, 16);
            this.labelX7.TabIndex = 260;
            this.labelX7.Text = ba.mn("兂");
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(12, 40);
            this.buttonX3.Name = ba.mn("");
            this.buttonX3.Size = new System.Drawing.Size(77, 21);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 298;
            this.buttonX3.Text = ba.mn("奒繙冝嗡");
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(367, 44);
            this.labelX25.Name = ba.mn("");
            this.labelX25.Size = new System.Drawing.Size(20, 15);
            this.labelX25.TabIndex = 297;
            this.labelX25.Text = ba.mn("$");
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(236, 45);
            this.labelX26.Name = ba.mn("");
            this.labelX26.Size = new System.Drawing.Size(65, 15);
            this.labelX26.TabIndex = 296;
            this.labelX26.Text = ba.mn("奒繙槖䲊");
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // bili
            // 
            this.bili.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.bili.BackgroundStyle.Class = ba.mn("");
            this.bili.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bili.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.bili.Increment = 1;
            this.bili.IsInputReadOnly = true;
            this.bili.Location = new System.Drawing.Point(305, 40);
            this.bili.Name = ba.mn("fŪɮͨ");
            this.bili.Size = new System.Drawing.Size(58, 21);
            this.bili.TabIndex = 295;
            this.bili.ValueChanged += new System.EventHandler(this.doubleInput1_ValueChanged);
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(367, 16);
            this.labelX24.Name = ba.mn("");
            this.labelX24.Size = new System.Drawing.Size(20, 15);
            this.labelX24.TabIndex = 294;
            this.labelX24.Text = ba.mn("兂");
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(170, 15);
            this.labelX3.Name = ba.mn("");
            this.labelX3.Size = new System.Drawing.Size(20, 15);
            this.labelX3.TabIndex = 293;
            this.labelX3.Text = ba.mn("兂");
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(2, 107);
            this.labelX23.Name = ba.mn("");
            this.labelX23.Size = new System.Drawing.Size(70, 15);
            this.labelX23.TabIndex = 292;
            this.labelX23.Text = ba.mn("夃淫觶攏");
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // yuanyin
            // 
            this.yuanyin.DisplayMember = ba.mn("PŦɺ͵");
            this.yuanyin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.yuanyin.FormattingEnabled = true;
            this.yuanyin.ItemHeight = 15;
            this.yuanyin.Location = new System.Drawing.Point(95, 40);
            this.yuanyin.Name = ba.mn("");
            this.yuanyin.Size = new System.Drawing.Size(134, 21);
            this.yuanyin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.yuanyin.TabIndex = 290;
            this.yuanyin.SelectedValueChanged += new System.EventHandler(this.yuanyin_SelectedValueChanged);
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(191, 16);
            this.labelX21.Name = ba.mn("");
            this.labelX21.Size = new System.Drawing.Size(90, 15);
            this.labelX21.TabIndex = 289;
            this.labelX21.Text = ba.mn("未樤孒籙闓鶜");
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jiangfa2
            // 
            this.jiangfa2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.jiangfa2.BackgroundStyle.Class = ba.mn("");
            this.jiangfa2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jiangfa2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jiangfa2.Increment = 1;
            this.jiangfa2.IsInputReadOnly = true;
            this.jiangfa2.Location = new System.Drawing.Point(284, 11);
            this.jiangfa2.Name = ba.mn("");
            this.jiangfa2.Size = new System.Drawing.Size(79, 21);
            this.jiangfa2.TabIndex = 288;
            this.jiangfa2.ValueChanged += new System.EventHandler(this.jiangfa2_ValueChanged);
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(2, 15);
            this.labelX20.Name = ba.mn("");
            this.labelX20.Size = new System.Drawing.Size(70, 15);
            this.labelX20.TabIndex = 287;
            this.labelX20.Text = ba.mn("揔挓鏓鮜");
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // fafang
            // 
            this.fafang.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fafang.BackgroundStyle.Class = ba.mn("");
            this.fafang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fafang.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.fafang.Increment = 1;
            this.fafang.Location = new System.Drawing.Point(75, 11);
            this.fafang.Name = ba.mn("");
            this.fafang.ShowUpDown = true;
            this.fafang.Size = new System.Drawing.Size(93, 21);
            this.fafang.TabIndex = 286;
            this.fafang.ValueChanged += new System.EventHandler(this.fafang_ValueChanged);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX9.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX9.Location = new System.Drawing.Point(239, 149);
            this.buttonX9.Name = ba.mn("");
            this.buttonX9.Size = new System.Drawing.Size(80, 28);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 285;
            this.buttonX9.Text = ba.mn("叔沉");
            this.buttonX9.Click += new System.EventHandler(this.buttonX9_Click);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX10.Location = new System.Drawing.Point(72, 149);
            this.buttonX10.Name = ba.mn("");
            this.buttonX10.Size = new System.Drawing.Size(80, 28);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX10.TabIndex = 284;
            this.buttonX10.Text = ba.mn("俟婙");
            this.buttonX10.Click += new System.EventHandler(this.buttonX10_Click);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(285, 73);
            this.labelX6.Name = ba.mn("");
            this.labelX6.Size = new System.Drawing.Size(20, 15);
            this.labelX6.TabIndex = 301;
            this.labelX6.Text = ba.mn("兂");
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(102, 74);
            this.labelX8.Name = ba.mn("");
            this.labelX8.Size = new System.Drawing.Size(85, 15);
            this.labelX8.TabIndex = 300;
            this.labelX8.Text = ba.mn("未樤妚僒闓鶜");
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // shiji
            // 
            this.shiji.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.shiji.BackgroundStyle.Class = ba.mn("");
            this.shiji.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shiji.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.shiji.Increment = 1;
            this.shiji.Location = new System.Drawing.Point(193, 69);
            this.shiji.Name = ba.mn("vŬɪͨѨ");
            this.shiji.Size = new System.Drawing.Size(88, 21);
            this.shiji.TabIndex = 299;
            // 
            // beizhu
            // 
            this.beizhu.Location = new System.Drawing.Point(78, 96);
            this.beizhu.Name = ba.mn("");
            this.beizhu.Size = new System.Drawing.Size(318, 43);
            this.beizhu.TabIndex = 302;
            this.beizhu.Text = ba.mn("");
            // 
            // gridti3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(408, 186);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.shiji);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.labelX25);
            this.Controls.Add(this.labelX26);
            this.Controls.Add(this.bili);
            this.Controls.Add(this.labelX24);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.yuanyin);
            this.Controls.Add(this.labelX21);
            this.Controls.Add(this.jiangfa2);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.fafang);
            this.Controls.Add(this.buttonX9);
            this.Controls.Add(this.buttonX10);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.mingxi);
            this.Controls.Add(this.buttonX8);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.furen);
            this.Controls.Add(this.fangshi);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.shouren);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.pingzheng);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.xingshi);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.riqi);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
            this.MaximizeBox = false;
            this.Name = ba.mn("");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ba.mn("揗挖未䷜牸躲蹩");
            this.Load += new System.EventHandler(this.gridaddjie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jiangfa2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fafang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiji)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
