// Stand-in for Pabo.Calendar.DateItem and its collection (the Pabo.Calendar month calendar
// control): a date, or a run of dates up to Range, marked on the calendar with a text and colours.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Pabo.Calendar
{
    public class DateItem
    {
        public DateTime Date { get; set; }

        /// <summary>The last day the item covers; a Range before Date covers Date alone.</summary>
        public DateTime Range { get; set; }

        public string Text { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor1 { get; set; }
    }

    /// <summary>The calendar's date items; a change shows at once on the calendar.</summary>
    public class DateItemCollection
    {
        private readonly MonthCalendar owner;
        internal readonly List<DateItem> Items = new List<DateItem>();

        internal DateItemCollection(MonthCalendar owner)
        {
            this.owner = owner;
        }

        public void Add(DateItem item)
        {
            Items.Add(item);
            owner.ShowDates();
        }

        public void Clear()
        {
            Items.Clear();
            owner.ShowDates();
        }
    }
}
