/*
 * Gives a DataGridView a date column. CalendarColumn uses CalendarCell as its template. Each cell
 * reports DateTime as its value type and CalendarEditingControl as its editor. When editing
 * starts, the cell seeds the editor's date. The editor reports changes by marking the current cell
 * dirty and hands back its date as a short-date string.
 */
using System;
using System.Windows.Forms;

namespace dranoVia
{
    /// <summary>
    /// 表格的日期列：单元格编辑时是一个日期选择框
    /// </summary>
    public class CalendarColumn : DataGridViewColumn
    {
        /// <summary>
        /// The base constructor takes this cell as CellTemplate, so every cell the column creates
        /// is a CalendarCell.
        /// </summary>
        public CalendarColumn()
            : base(new CalendarCell())
        {
        }
    }

    public class CalendarCell : DataGridViewTextBoxCell
    {
        public CalendarCell()
        {
            // "d" is the short date pattern, so the displayed text matches the picker's Short
            // format.
            Style.Format = "d";
        }

        /// <summary>
        /// The base call runs first so the grid's EditingControl exists. The cast holds because
        /// EditType names CalendarEditingControl. A DateTime value is used as is, a string is
        /// parsed, and anything else opens on today, for example null or "abc".
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            CalendarEditingControl ctl = (CalendarEditingControl)DataGridView.EditingControl;
            object v = Value;
            DateTime d;
            if (v is DateTime)
            {
                ctl.Value = (DateTime)v;
            }
            else if (v != null && DateTime.TryParse(v.ToString(), out d))
            {
                ctl.Value = d;
            }
            else
            {
                ctl.Value = DateTime.Now;
            }
        }

        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        /// <summary>
        /// New rows start with the current date and time, although the cell shows only the date.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get { return DateTime.Now; }
        }
    }

    class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        /// <summary>
        /// Set on every value change and read by the grid to decide whether the edit must be
        /// committed.
        /// </summary>
        bool valueChanged;

        public CalendarEditingControl()
        {
            Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// The getter returns a short-date string. The setter accepts only a string that parses,
        /// and anything else leaves Value unchanged.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get { return Value.ToShortDateString(); }
            set
            {
                DateTime d;
                if (value is string && DateTime.TryParse((string)value, out d))
                {
                    Value = d;
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            CalendarForeColor = dataGridViewCellStyle.ForeColor;
            CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex { get; set; }

        /// <summary>
        /// Arrow, Home, End and Page keys stay with the picker to move between date parts. Other
        /// keys go to the picker only when the grid does not want them.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// The picker's size does not change with its value, so the grid need not move it.
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        /// <summary>
        /// Marking the cell dirty makes the grid commit the new date. The null check covers changes
        /// made before the grid has attached this control.
        /// </summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            valueChanged = true;
            if (EditingControlDataGridView != null)
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnValueChanged(eventargs);
        }
    }
}
