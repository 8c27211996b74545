// Stand-in for Pabo.Calendar.MonthCalendar (the Pabo.Calendar month calendar control), derived
// from the Windows Forms MonthCalendar. The date items added to Dates are shown as bold dates;
// a double click on a day or on a weekday name raises DayDoubleClick or WeekdayDoubleClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    public enum mcSelectionMode
    {
        None
    }

    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);

    public delegate void WeekdayClickEventHandler(object sender, WeekdayClickEventArgs e);

    public class DayClickEventArgs : EventArgs
    {
        private readonly string date;

        public DayClickEventArgs(string date)
        {
            this.date = date;
        }

        /// <summary>The day clicked, as a short date of the current culture.</summary>
        public string Date
        {
            get { return date; }
        }
    }

    public class WeekdayClickEventArgs : EventArgs
    {
    }

    public class MonthCalendar : System.Windows.Forms.MonthCalendar
    {
        private const int WM_LBUTTONDOWN = 0x201, WM_LBUTTONDBLCLK = 0x203;

        private readonly ActiveMonth activeMonth;
        private readonly DateItemCollection dates;
        private readonly Header header;
        private readonly Footer footer;
        private readonly Month month;
        private readonly TextStyle weekdays = new TextStyle();
        private readonly TextStyle weeknumbers = new TextStyle();
        private bool showFooter = true;
        private int lastClickTime;
        private HitArea lastClickArea;
        private DateTime lastClickDate;

        public MonthCalendar()
        {
            activeMonth = new ActiveMonth(this);
            dates = new DateItemCollection(this);
            header = new Header(this);
            footer = new Footer();
            month = new Month(this);
        }

        public event DayClickEventHandler DayDoubleClick;
        public event WeekdayClickEventHandler WeekdayDoubleClick;

        /// <summary>The month shown; setting its Month or Year shows that month.</summary>
        public ActiveMonth ActiveMonth
        {
            get { return activeMonth; }
        }

        /// <summary>The dates marked on the calendar.</summary>
        public DateItemCollection Dates
        {
            get { return dates; }
        }

        public Header Header
        {
            get { return header; }
        }

        public Footer Footer
        {
            get { return footer; }
        }

        public Month Month
        {
            get { return month; }
        }

        public TextStyle Weekdays
        {
            get { return weekdays; }
        }

        public TextStyle Weeknumbers
        {
            get { return weeknumbers; }
        }

        public Color BorderColor { get; set; }
        public CultureInfo Culture { get; set; }
        public ImageList ImageList { get; set; }
        public mcSelectionMode SelectionMode { get; set; }
        public bool Theme { get; set; }

        /// <summary>The footer is the base control's line with today's date.</summary>
        public bool ShowFooter
        {
            get { return showFooter; }
            set { showFooter = value; ShowToday = value; }
        }

        /// <summary>Shows the month that holds date, kept within MinDate and MaxDate.</summary>
        internal void ShowMonth(DateTime date)
        {
            if (date < MinDate) date = MinDate.Date;
            if (date > MaxDate) date = MaxDate.Date;
            SetDate(date);
        }

        /// <summary>Every day from an item's Date to its Range (or the Date alone) is shown bold.</summary>
        internal void ShowDates()
        {
            List<DateTime> bold = new List<DateTime>();
            foreach (DateItem item in dates.Items)
            {
                DateTime day = item.Date.Date;
                do
                {
                    bold.Add(day);
                    day = day.AddDays(1);
                } while (day <= item.Range.Date);
            }
            BoldedDates = bold.ToArray();
        }

        /// <summary>
        /// A second left button press on the same day (or weekday name) within the system's double
        /// click time is a double click, whether or not the window reports it as one.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_LBUTTONDBLCLK)
            {
                base.WndProc(ref m);
                return;
            }
            int position = (int)m.LParam.ToInt64();
            HitTestInfo hit = HitTest((short)(position & 0xFFFF), (short)(position >> 16));
            int time = Environment.TickCount;
            base.WndProc(ref m);
            bool twice = hit.HitArea == lastClickArea && hit.Time == lastClickDate
                && (m.Msg == WM_LBUTTONDBLCLK || unchecked(time - lastClickTime) <= SystemInformation.DoubleClickTime);
            lastClickArea = hit.HitArea;
            lastClickDate = hit.Time;
            lastClickTime = time;
            if (!twice) return;
            lastClickArea = HitArea.Nowhere;
            if (hit.HitArea == HitArea.Date && DayDoubleClick != null)
                DayDoubleClick(this, new DayClickEventArgs(hit.Time.ToShortDateString()));
            else if (hit.HitArea == HitArea.DayOfWeek && WeekdayDoubleClick != null)
                WeekdayDoubleClick(this, new WeekdayClickEventArgs());
        }
    }

    public class ActiveMonth
    {
        private readonly MonthCalendar owner;
        private int month = DateTime.Today.Month, year = DateTime.Today.Year;

        internal ActiveMonth(MonthCalendar owner)
        {
            this.owner = owner;
        }

        public int Month
        {
            get { return month; }
            set { month = value; owner.ShowMonth(new DateTime(year, month, 1)); }
        }

        public int Year
        {
            get { return year; }
            set { year = value; owner.ShowMonth(new DateTime(year, month, 1)); }
        }
    }

    public class Header
    {
        private readonly MonthCalendar owner;

        internal Header(MonthCalendar owner)
        {
            this.owner = owner;
        }

        /// <summary>The base control's title background.</summary>
        public Color BackColor1
        {
            get { return owner.TitleBackColor; }
            set { owner.TitleBackColor = value; }
        }

        /// <summary>The base control's title text colour.</summary>
        public Color TextColor
        {
            get { return owner.TitleForeColor; }
            set { owner.TitleForeColor = value; }
        }

        public Font Font { get; set; }
        public bool YearSelectors { get; set; }
    }

    public class Footer
    {
        public Font Font { get; set; }
    }

    public class Month
    {
        private readonly MonthCalendar owner;
        private readonly MonthColors colors = new MonthColors();
        private Font dateFont;

        internal Month(MonthCalendar owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The font of the day numbers, which becomes the base control's font; without bold, since
        /// the base control marks the dates of the items in bold.
        /// </summary>
        public Font DateFont
        {
            get { return dateFont; }
            set
            {
                dateFont = value;
                owner.Font = value.Bold ? new Font(value, value.Style & ~FontStyle.Bold) : value;
            }
        }

        public MonthColors Colors
        {
            get { return colors; }
        }

        public Image BackgroundImage { get; set; }
        public Font TextFont { get; set; }
    }

    public class MonthColors
    {
        private readonly DateColors focus = new DateColors(), selected = new DateColors();

        public DateColors Focus
        {
            get { return focus; }
        }

        public DateColors Selected
        {
            get { return selected; }
        }
    }

    public class DateColors
    {
        public Color BackColor { get; set; }
        public Color Border { get; set; }
    }

    public class TextStyle
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; }
    }
}
