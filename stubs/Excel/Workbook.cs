// Stand-in for Excel's Workbook, Sheets and Worksheet (Microsoft.Office.Interop.Excel).
// A worksheet keeps the values written to its cells; a workbook is saved as CSV (UTF-8), its
// sheets one after the other with an empty line between them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Workbook
    {
        Sheets Sheets { get; }
        Sheets Worksheets { get; }
    }

    public interface Workbook : _Workbook
    {
        bool Saved { get; set; }
        void SaveCopyAs(string Filename);
    }

    public class WorkbookClass : Workbook
    {
        private readonly Sheets sheets;

        internal WorkbookClass(int sheetCount)
        {
            sheets = new Sheets(sheetCount);
        }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        public Sheets Worksheets
        {
            get { return sheets; }
        }

        public bool Saved { get; set; }

        /// <summary>Writes the workbook to Filename as CSV; the workbook itself stays as it is.</summary>
        public void SaveCopyAs(string Filename)
        {
            WriteCsv(Filename);
        }

        internal void WriteCsv(string path)
        {
            StringBuilder csv = new StringBuilder();
            foreach (Worksheet sheet in sheets.List)
            {
                if (sheet.Count == 0) continue;
                if (csv.Length > 0) csv.Append("\r\n");
                sheet.AppendCsv(csv);
            }
            File.WriteAllText(path, csv.ToString(), new UTF8Encoding(true));
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();
        private Worksheet active;

        /// <summary>A new workbook's sheets; the first one is active.</summary>
        internal Sheets(int count)
        {
            for (int i = 0; i < count; i++) List.Add(new Worksheet());
            active = List[0];
        }

        /// <summary>The sheet at a 1-based position.</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }

        public object get_Item(object Index)
        {
            return List[Convert.ToInt32(Index) - 1];
        }

        /// <summary>
        /// Adds Count new worksheets (one when Count is missing) before Before, after After, or,
        /// when both are missing, before the active sheet. The last one added becomes active.
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            int count = Count is Missing ? 1 : Convert.ToInt32(Count);
            int at;
            if (Before is Worksheet) at = List.IndexOf((Worksheet)Before);
            else if (After is Worksheet) at = List.IndexOf((Worksheet)After) + 1;
            else at = List.IndexOf(active);
            for (int i = 0; i < count; i++)
            {
                active = new Worksheet();
                List.Insert(at + i, active);
            }
            return active;
        }
    }

    public class Worksheet
    {
        /// <summary>The sheet's size in Excel: rows and columns.</summary>
        internal const int MaxRows = 1048576, MaxColumns = 16384;

        private readonly Dictionary<long, object> cells = new Dictionary<long, object>();

        internal int Count
        {
            get { return cells.Count; }
        }

        /// <summary>Every cell of the sheet; Cells[row, column] counts from 1.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns); }
        }

        /// <summary>The smallest range holding every cell that has a value (cell A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                if (cells.Count == 0) return new Range(this, 1, 1, 1, 1);
                int top = MaxRows, left = MaxColumns, bottom = 1, right = 1;
                foreach (long key in cells.Keys)
                {
                    int row = (int)(key / MaxColumns) + 1, column = (int)(key % MaxColumns) + 1;
                    top = Math.Min(top, row); bottom = Math.Max(bottom, row);
                    left = Math.Min(left, column); right = Math.Max(right, column);
                }
                return new Range(this, top, left, bottom - top + 1, right - left + 1);
            }
        }

        /// <summary>The rectangle spanned by two A1-style cell references, such as ("A1", "C1").</summary>
        public Range get_Range(string Cell1, string Cell2)
        {
            int row1, column1, row2, column2;
            ParseCell(Cell1, out row1, out column1);
            ParseCell(Cell2, out row2, out column2);
            return new Range(this, Math.Min(row1, row2), Math.Min(column1, column2),
                Math.Abs(row2 - row1) + 1, Math.Abs(column2 - column1) + 1);
        }

        private static void ParseCell(string cell, out int row, out int column)
        {
            int i = 0;
            column = 0;
            cell = cell.Trim().ToUpperInvariant();
            while (i < cell.Length && cell[i] >= 'A' && cell[i] <= 'Z')
                column = column * 26 + (cell[i++] - 'A' + 1);
            if (column == 0 || column > MaxColumns || !int.TryParse(cell.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out row) || row < 1 || row > MaxRows)
                throw new ArgumentException("Not a cell reference: " + cell);
        }

        /// <summary>
        /// Sets one cell. As in Excel, a text starting with an apostrophe is stored as text without
        /// the apostrophe; null empties the cell.
        /// </summary>
        internal void SetCell(int row, int column, object value)
        {
            long key = (long)(row - 1) * MaxColumns + (column - 1);
            string text = value as string;
            if (text != null && text.StartsWith("'")) value = text.Substring(1);
            if (value == null || value is DBNull) cells.Remove(key);
            else cells[key] = value;
        }

        internal void AppendCsv(StringBuilder csv)
        {
            Range used = UsedRange;
            int bottom = used.Row + used.RowCount - 1, right = used.Column + used.ColumnCount - 1;
            for (int row = 1; row <= bottom; row++)
            {
                for (int column = 1; column <= right; column++)
                {
                    if (column > 1) csv.Append(',');
                    object value;
                    if (cells.TryGetValue((long)(row - 1) * MaxColumns + (column - 1), out value))
                        csv.Append(CsvField(Convert.ToString(value, CultureInfo.CurrentCulture)));
                }
                csv.Append("\r\n");
            }
        }

        private static string CsvField(string text)
        {
            if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0) return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
