using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace dranoVia
{
    public class DataGridViewErrorIconColumn : DataGridViewImageColumn
    {
        public DataGridViewErrorIconColumn()
        {
            CellTemplate = new DataGridViewErrorIconCell();
            ValueType = CellTemplate.ValueType;

        }

    }

    public class DataGridViewErrorIconCell : DataGridViewImageCell
    {
        public DataGridViewErrorIconCell()
        {
            ValueType = typeof(int);
        }
        protected override Object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            switch ((int)value)
            {
                case 1:
                    return MessageBoxIcon.Asterisk;
                case 2:
                    return MessageBoxIcon.Exclamation;
                case 3:
                    return MessageBoxIcon.Hand;
                default:
                    return null;
            }
        }
        public override Object DefaultNewRowValue
        {
            get { return 0; }
        }
    }
}
