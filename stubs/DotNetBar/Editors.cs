// Stand-in for DevComponents DotNetBar, written from the program's callers: the editors (ComboItem,
// DoubleInput, IntegerInput, DateTimeInput) and the settings objects they hand out.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>An entry of a ComboBoxEx: it shows its Text and carries a Value.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>Settings of a button of an input control (its shortcut key and whether it shows).</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// A TextBox that holds a number: typing a number sets the value, setting the value shows it, the up/down
    /// buttons (ShowUpDown), the arrow keys and the wheel step it, and ValueChanged tells of each change.
    /// </summary>
    public abstract class NumericInputBase : TextBox, ISupportInitialize
    {
        readonly SpinButtons spin;
        bool showing;
        bool empty;
        bool showUpDown;

        protected NumericInputBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            spin = new SpinButtons { Dock = DockStyle.Right, Width = 16, Visible = false, Cursor = Cursors.Default };
            spin.Step += direction => { if (!ReadOnly && Enabled) Step(direction); };
            Controls.Add(spin);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();

        public bool ShowUpDown
        {
            get { return showUpDown; }
            set { showUpDown = value; spin.Visible = value; }
        }

        public bool IsInputReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        public event EventHandler ValueChanged;
        public event EventHandler ValueObjectChanged;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Reads s as a number within the limits; false when it is no number.</summary>
        protected abstract bool TryRead(string s);
        protected abstract string ValueText();
        protected abstract void Step(int direction);

        /// <summary>Called by the subclasses when their value was set: shows it and tells of the change.</summary>
        protected void ValueSet(bool changed)
        {
            bool wasEmpty = empty;
            empty = false;
            ShowValue();
            if (changed || wasEmpty) RaiseChanged();
        }

        void ShowValue()
        {
            showing = true;
            try { base.Text = ValueText(); }
            finally { showing = false; }
        }

        void RaiseChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
            ValueObjectChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showing)
            {
                string s = base.Text;
                if (string.IsNullOrEmpty(s) || s.Trim().Length == 0)
                {
                    if (!empty)
                    {
                        empty = true;
                        TryRead("0");
                        RaiseChanged();
                    }
                }
                else
                {
                    bool wasEmpty = empty;
                    string before = ValueText();
                    if (TryRead(s.Trim()))
                    {
                        empty = false;
                        if (wasEmpty || ValueText() != before) RaiseChanged();
                    }
                    // Text set by the program (not typed) shows the value at once, as a number of this input.
                    if (!Focused && !empty) ShowValue();
                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!empty) ShowValue();
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && e.Modifiers == Keys.None)
            {
                Step(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (!ReadOnly && Focused && e.Delta != 0) Step(e.Delta > 0 ? 1 : -1);
            base.OnMouseWheel(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && !IsNumberChar(e.KeyChar)) e.Handled = true;
        }

        protected virtual bool IsNumberChar(char c)
        {
            return char.IsDigit(c) || c == '-' || c == '+';
        }

        /// <summary>The two small arrow buttons at the right of a numeric input.</summary>
        class SpinButtons : Control
        {
            public event Action<int> Step;

            public SpinButtons()
            {
                SetStyle(ControlStyles.Selectable, false);
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                int half = Height / 2;
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, 0, Width, half), ScrollButton.Up, Enabled ? ButtonState.Normal : ButtonState.Inactive);
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, half, Width, Height - half), ScrollButton.Down, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button == MouseButtons.Left) Step?.Invoke(e.Y < Height / 2 ? 1 : -1);
            }
        }
    }

    /// <summary>Holds and shows a double between MinValue and MaxValue; Increment is the step of the up/down buttons.</summary>
    public class DoubleInput : NumericInputBase
    {
        double value;
        double minValue = double.MinValue, maxValue = double.MaxValue;

        public DoubleInput()
        {
            ValueSet(false);
        }

        public double Increment { get; set; } = 1;

        public double MinValue
        {
            get { return minValue; }
            set { minValue = value; if (this.value < value) Value = value; }
        }

        public double MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; if (this.value > value) Value = value; }
        }

        public double Value
        {
            get { return value; }
            set
            {
                double v = Math.Min(Math.Max(value, minValue), maxValue);
                bool changed = v != this.value;
                this.value = v;
                ValueSet(changed);
            }
        }

        protected override bool TryRead(string s)
        {
            double v;
            if (!double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out v)) return false;
            value = Math.Min(Math.Max(v, minValue), maxValue);
            return true;
        }

        protected override string ValueText()
        {
            return value.ToString(CultureInfo.CurrentCulture);
        }

        protected override void Step(int direction)
        {
            Value = value + direction * Increment;
        }

        protected override bool IsNumberChar(char c)
        {
            return base.IsNumberChar(c) || CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.IndexOf(c) >= 0;
        }
    }

    /// <summary>Holds and shows an int between MinValue and MaxValue.</summary>
    public class IntegerInput : NumericInputBase
    {
        int value;
        int minValue = int.MinValue, maxValue = int.MaxValue;

        public IntegerInput()
        {
            ValueSet(false);
        }

        public int MinValue
        {
            get { return minValue; }
            set { minValue = value; if (this.value < value) Value = value; }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; if (this.value > value) Value = value; }
        }

        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Min(Math.Max(value, minValue), maxValue);
                bool changed = v != this.value;
                this.value = v;
                ValueSet(changed);
            }
        }

        protected override bool TryRead(string s)
        {
            double v;
            if (!double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out v)) return false;
            value = (int)Math.Min(Math.Max(Math.Round(v), minValue), maxValue);
            return true;
        }

        protected override string ValueText()
        {
            return value.ToString(CultureInfo.CurrentCulture);
        }

        protected override void Step(int direction)
        {
            long v = (long)value + direction;
            Value = (int)Math.Min(Math.Max(v, int.MinValue), int.MaxValue);
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the calendar that drops down from a DateTimeInput, as the callers set them.</summary>
    public class CalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; } = new Size(1, 1);
        public bool ClearButtonVisible { get; set; }
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool TodayButtonVisible { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
    }

    /// <summary>A DateTimePicker that holds a date, shown in the short date format unless Format says otherwise.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public DateTimeInput()
        {
            base.Format = DateTimePickerFormat.Short;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings { Visible = true };
        /// <summary>
        /// Only stored in this stub: setting it opens or closes nothing, unlike DotNetBar, where it
        /// shows or hides the drop-down calendar.
        /// </summary>
        public bool IsPopupCalendarOpen { get; set; }
        /// <summary>
        /// Only stored in this stub: none of these settings, the marked dates included, reach the
        /// base picker's drop-down calendar, unlike DotNetBar, which applies them to its popup
        /// calendar.
        /// </summary>
        public CalendarSettings MonthCalendar { get; } = new CalendarSettings();
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// The getter always gives Custom and the setter sets Custom whatever value it is given,
        /// whereas DotNetBar's DateTimeInput returns the format that was set.
        /// </summary>
        public new eDateTimePickerFormat Format
        {
            get { return eDateTimePickerFormat.Custom; }
            set { base.Format = DateTimePickerFormat.Custom; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
