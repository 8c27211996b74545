// Stand-in for Excel's Range and the formatting objects it hands out (Interior, Font, Borders,
// Border) (Microsoft.Office.Interop.Excel). Values go into the sheet's cells; formatting is kept
// as plain values on these objects, since a CSV file holds no formatting.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly Worksheet sheet;
        private Interior interior;
        private Font font;
        private Borders borders;

        internal Range(Worksheet sheet, int row, int column, int rowCount, int columnCount)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            RowCount = rowCount;
            ColumnCount = columnCount;
        }

        internal int Row { get; private set; }
        internal int Column { get; private set; }
        internal int RowCount { get; private set; }
        internal int ColumnCount { get; private set; }

        /// <summary>Sets the cell at RowIndex, ColumnIndex, counted from 1 within this range.</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object RowIndex, object ColumnIndex]
        {
            set { sheet.SetCell(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1, value); }
        }

        /// <summary>
        /// Fills the range: a two-dimensional array cell by cell, a one-dimensional array across
        /// each row, any other value into every cell. Array items beyond the range are left out.
        /// </summary>
        public object Value2
        {
            set
            {
                object[,] table = value as object[,];
                object[] line = value as object[];
                for (int r = 0; r < RowCount; r++)
                {
                    for (int c = 0; c < ColumnCount; c++)
                    {
                        if (table != null)
                        {
                            if (r < table.GetLength(0) && c < table.GetLength(1)) sheet.SetCell(Row + r, Column + c, table[r, c]);
                        }
                        else if (line != null)
                        {
                            if (c < line.Length) sheet.SetCell(Row + r, Column + c, line[c]);
                        }
                        else
                        {
                            sheet.SetCell(Row + r, Column + c, value);
                        }
                    }
                }
            }
        }

        /// <summary>The range of RowSize rows and ColumnSize columns starting at this range's first cell.</summary>
        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return new Range(sheet, Row, Column, Convert.ToInt32(RowSize), Convert.ToInt32(ColumnSize));
        }

        /// <summary>The whole columns that this range crosses.</summary>
        public Range EntireColumn
        {
            get { return new Range(sheet, 1, Column, Worksheet.MaxRows, ColumnCount); }
        }

        /// <summary>Column widths are not kept in CSV, so there is nothing to fit.</summary>
        public void AutoFit()
        {
        }

        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }

        public Interior Interior
        {
            get { return interior ?? (interior = new Interior()); }
        }

        public Font Font
        {
            get { return font ?? (font = new Font()); }
        }

        public Borders Borders
        {
            get { return borders ?? (borders = new Borders()); }
        }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
        public object Pattern { get; set; }
    }

    public class Font
    {
        public object ColorIndex { get; set; }
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> items = new Dictionary<XlBordersIndex, Border>();

        public Border get_Item(XlBordersIndex Index)
        {
            Border border;
            if (!items.TryGetValue(Index, out border)) items[Index] = border = new Border();
            return border;
        }
    }

    public class Border
    {
        public object Weight { get; set; }
    }
}
