/*
 * Shows the current user's scheduled entries on a month calendar, reading them from the woadd
 * table filtered by company and user id. Loading the form and double-clicking a day both rebuild
 * the calendar's date items through datab. A day double-click opens a modal WolistJ for that date
 * and reloads the entries afterwards. Closing the form removes its title key from
 * GalnoRa.UserInfo.tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Pabo.Calendar;

namespace dranoVia
{
    public class WoaddJ : Office2007Form
    {
        private IContainer components;
        private Pabo.Calendar.MonthCalendar monthCalendar1;

        public WoaddJ()
        {
            this.InitializeComponent();
        }

        private void WoaddJ_FormClosing(object sender, FormClosingEventArgs e){
GalnoRa.UserInfo.tab.Remove("计划任务列表");
}

        private void monthCalendar1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void monthCalendar1_WeekdayDoubleClick(object sender, WeekdayClickEventArgs e){
	MessageBoxEx.Show("请双击日期");
}

        private void monthCalendar1_DayDoubleClick(object sender, DayClickEventArgs e){
            // datab runs only after the modal dialog closes, so changes made there appear on
            // return.
            WolistJ xn = new WolistJ(e.Date,0);
            xn.ShowDialog();
            datab();
}

        private void WoaddJ_Load(object sender, EventArgs e){
			datab();
			// Setting the active month after loading replaces the fixed month and year set in
			// InitializeComponent.
			monthCalendar1.ActiveMonth.Year = DateTime.Now.Year;
			monthCalendar1.ActiveMonth.Month = DateTime.Now.Month;
}

void datab(){
			monthCalendar1.Dates.Clear();
			// Single quotes are doubled because both ids are spliced straight into the SQL text.
			string companyId = Convert.ToString(GalnoRa.UserInfo.CompanyId).Replace("'", "''");
			string userId = Convert.ToString(GalnoRa.UserInfo.UserId).Replace("'", "''");
			DataTable tab= GalnoRa.smDb.Query(@"select * from woadd where CPnId='" + companyId + "' and wAuserid='" + userId + "'").Tables[0];
			for(int i=0;i<tab.Rows.Count;i++){
				DateItem dt = new DateItem();
				// Each field sits in its own try, so a bad value leaves only that property at its
				// default and the row is still added.
				try{
					dt.Date = Convert.ToDateTime(tab.Rows[i]["wasajf"]);
				}catch{}
				try{
					dt.Range = dt.Date;
				}catch{}
				try{
					dt.Text = tab.Rows [i]["waneiry"].ToString();
				}catch{}
				try{
					// wbanset is read as a packed ARGB integer.
					dt.TextColor = Color.FromArgb(  Convert.ToInt32(tab.Rows[i]["wbanset"]) );
				}catch{}
				monthCalendar1.Dates.Add(dt);
			}
			monthCalendar1.Refresh();
}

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WoaddJ));
            this.monthCalendar1 = new Pabo.Calendar.MonthCalendar();
            base.SuspendLayout();
            this.monthCalendar1.ActiveMonth.Month = 10;
            this.monthCalendar1.ActiveMonth.Year = 0x7da;
            this.monthCalendar1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.monthCalendar1.BorderColor = Color.FromArgb(0xc5, 0xc6, 0xd6);
            this.monthCalendar1.Culture = new System.Globalization.CultureInfo("zh-CN");
            this.monthCalendar1.Footer.Font = new Font("宋体", 8.25f, FontStyle.Bold);
            this.monthCalendar1.Header.BackColor1 = Color.FromArgb(0xb1, 0xb3, 200);
            this.monthCalendar1.Header.Font = new Font("楷体", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.monthCalendar1.Header.TextColor = Color.White;
            this.monthCalendar1.Header.YearSelectors = true;
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new Point(0, -1);
            this.monthCalendar1.MaxDate = DateTime.Now.AddYears(10);
            this.monthCalendar1.MinDate = new DateTime(0x7d0, 10, 15, 15, 0x18, 0x2e, 906);
            this.monthCalendar1.Month.BackgroundImage = null;
            this.monthCalendar1.Month.Colors.Focus.BackColor = Color.FromArgb(0xd3, 0xd5, 0xe0);
            this.monthCalendar1.Month.Colors.Focus.Border = Color.FromArgb(0xc5, 0xc6, 0xd6);
            this.monthCalendar1.Month.Colors.Selected.BackColor = Color.FromArgb(0xc5, 0xc6, 0xd6);
            this.monthCalendar1.Month.Colors.Selected.Border = Color.FromArgb(0x5f, 0x61, 0x87);
            this.monthCalendar1.Month.DateFont = new Font("楷体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.monthCalendar1.Month.TextFont = new Font("楷体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionMode = mcSelectionMode.None;
            this.monthCalendar1.ShowFooter = false;
            this.monthCalendar1.Size = new Size(702, 435);
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.Theme = true;
            this.monthCalendar1.Weekdays.Font = new Font("楷体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.monthCalendar1.Weekdays.TextColor = SystemColors.ActiveCaption;
            this.monthCalendar1.Weeknumbers.Font = new Font("宋体", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.monthCalendar1.Weeknumbers.TextColor = Color.Red;
            this.monthCalendar1.DayDoubleClick += new DayClickEventHandler(this.monthCalendar1_DayDoubleClick);
            this.monthCalendar1.WeekdayDoubleClick += new WeekdayClickEventHandler(this.monthCalendar1_WeekdayDoubleClick);
            this.monthCalendar1.MouseClick += new MouseEventHandler(this.monthCalendar1_MouseClick);
            base.ClientSize = new Size(700, 0x1b1);
            base.Controls.Add(this.monthCalendar1);
            base.DoubleBuffered = true;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "WoaddJ";
            this.Text = "计划任务列表";
            base.Load += new EventHandler(this.WoaddJ_Load);
            base.FormClosing += new FormClosingEventHandler(this.WoaddJ_FormClosing);
            base.ResumeLayout(false);
        }
    }
}
