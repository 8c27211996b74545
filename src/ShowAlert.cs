/*
 * Shows a month calendar for the current user, marking each day that has a guestclient row with
 * YN='1' and showing that row's comment. On load the calendar moves to the current month and datab
 * reloads the marks from the database. Double-clicking a day opens a SendMessage dialog for that
 * date, and closing the form removes its entry from UserInfo.tab.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using Pabo.Calendar;
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class ShowAlert : Office2007Form
    {
        private IContainer components;
        private Pabo.Calendar.MonthCalendar monthCalendar1;

        public ShowAlert()
        {
            this.InitializeComponent();
        }

        private void datab()
        {
            this.monthCalendar1.Dates.Clear();
            // Doubling apostrophes keeps a user name that contains one inside the quoted literal;
            // trailing spaces are trimmed first.
            string sql = ("select DATE,COMMENT from guestclient WHERE YN='1' AND PERSONID='" + UserInfo.UserName.TrimEnd(new char[0]).Replace("'", "''")) + "'";
            DataTable table = smDb.Query(sql).Tables[0];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DateItem dateItem = new DateItem();
                // Each assignment has its own try, so a bad DATE or COMMENT value still adds the
                // item with the other fields set.
                try
                {
                    // Formatting to yyyy-MM-dd and parsing again drops the time of day, so 14:30
                    // on a day becomes midnight of that day.
                    dateItem.Date = Convert.ToDateTime(Convert.ToDateTime(table.Rows[i]["DATE"]).ToString("yyyy-MM-dd"));
                }
                catch
                {
                }
                try
                {
                    dateItem.Text = table.Rows[i]["COMMENT"].ToString();
                }
                catch
                {
                }
                try
                {
                    // A range equal to Date marks a single day.
                    dateItem.Range = dateItem.Date;
                }
                catch
                {
                }
                this.monthCalendar1.Dates.Add(dateItem);
            }
            this.monthCalendar1.Refresh();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowAlert));
            this.monthCalendar1 = new Pabo.Calendar.MonthCalendar();
            base.SuspendLayout();
            this.monthCalendar1.ActiveMonth.Month = 10;
            this.monthCalendar1.ActiveMonth.Year = 0x7da;
            this.monthCalendar1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.monthCalendar1.BorderColor = Color.FromArgb(0xc5, 0xc6, 0xd6);
            this.monthCalendar1.Culture = new CultureInfo("");
            this.monthCalendar1.Footer.Font = new Font("Τ’Θν", 8.25f, FontStyle.Bold);
            this.monthCalendar1.Header.BackColor1 = Color.FromArgb(0xb1, 0xb3, 200);
            this.monthCalendar1.Header.Font = new Font("Τ’Θν", 18f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.monthCalendar1.Header.TextColor = Color.White;
            this.monthCalendar1.Header.YearSelectors = true;
            this.monthCalendar1.ImageList = null;
            this.monthCalendar1.Location = new Point(0, 0);
            this.monthCalendar1.MaxDate = new DateTime(0x7e4, 10, 15, 15, 0x18, 0x2e, 0x38a);
            this.monthCalendar1.MinDate = new DateTime(0x7d0, 10, 15, 15, 0x18, 0x2e, 0x38a);
            this.monthCalendar1.Month.BackgroundImage = null;
            this.monthCalendar1.Month.Colors.Focus.BackColor = Color.FromArgb(0xd3, 0xd5, 0xe0);
            this.monthCalendar1.Month.Colors.Focus.Border = Color.FromArgb(0xc5, 0xc6, 0xd6);
            this.monthCalendar1.Month.Colors.Selected.BackColor = Color.FromArgb(0xc5, 0xc6, 0xd6);
            this.monthCalendar1.Month.Colors.Selected.Border = Color.FromArgb(0x5f, 0x61, 0x87);
            this.monthCalendar1.Month.DateFont = new Font("Τ’Θν", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.monthCalendar1.Month.TextFont = new Font("Τ’Θν", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionMode = mcSelectionMode.None;
            this.monthCalendar1.ShowFooter = false;
            this.monthCalendar1.Size = new Size(710, 0x1d1);
            this.monthCalendar1.TabIndex = 1;
            this.monthCalendar1.Theme = true;
            this.monthCalendar1.Weekdays.Font = new Font("Τ’Θν", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.monthCalendar1.Weekdays.TextColor = SystemColors.ActiveCaption;
            this.monthCalendar1.Weeknumbers.Font = new Font("", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.monthCalendar1.Weeknumbers.TextColor = Color.Red;
            this.monthCalendar1.DayDoubleClick += new DayClickEventHandler(this.monthCalendar1_DayDoubleClick);
            base.ClientSize = new Size(710, 0x1d0);
            base.Controls.Add(this.monthCalendar1);
            this.DoubleBuffered = true;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "ShowAlert";
            this.Text = "Μγ±ίΝЁ»";
            base.Load += new EventHandler(this.ShowAlert_Load);
            base.FormClosed += new FormClosedEventHandler(this.ShowAlert_FormClosed);
            base.ResumeLayout(false);
        }

        private void monthCalendar1_DayDoubleClick(object sender, DayClickEventArgs e)
        {
            new SendMessage(Convert.ToDateTime(e.Date)).ShowDialog();
        }

        private void ShowAlert_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The key is the same string the form sets as its title.
            UserInfo.tab.Remove("Μγ±ίΝЁ»");
        }

        private void ShowAlert_Load(object sender, EventArgs e)
        {
            this.monthCalendar1.ActiveMonth.Year = DateTime.Now.Year;
            this.monthCalendar1.ActiveMonth.Month = DateTime.Now.Month;
            this.datab();
        }
    }
}
