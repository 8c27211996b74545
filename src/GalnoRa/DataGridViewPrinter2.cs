/*
 * Prints a DataGridView through a PrintDocument shown in a print preview dialog, laying out the
 * visible columns as a bordered table that flows across pages. Print attaches default header and
 * footer handlers when none are set and opens the preview. The PrintDocument then raises
 * BeginPrint, which resets the paging state, and PrintPage once per page. Each page calls the
 * header handler on the first page only, draws the column headings and as many rows as fit via
 * printGridView, then calls the footer handler. Column widths are measured once per job into
 * _colWidthList, _printY carries the vertical position between helpers, and _lastPageRowIndex
 * records where the next page resumes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace GalnoRa
{
    public partial class DataGridViewPrinter2
    {
        /// <summary>
        /// Grid being printed; it supplies the rows, the columns, the heading texts and the font
        /// used for all measuring and drawing.
        /// </summary>
        private DataGridView _gv;
        /// <summary>
        /// Created in the constructor and reused for every print job; its BeginPrint and PrintPage
        /// events drive the whole layout.
        /// </summary>
        private PrintDocument _printer;
        private string _headerText;
        private Font _printFont;
        /// <summary>
        /// Scratch string shared by the drawing methods; each one overwrites it before use, so its
        /// value carries no meaning between calls.
        /// </summary>
        private string _printString = "";
        /// <summary>
        /// Current vertical drawing position in page units; reset to the top margin at the start of
        /// each page and advanced past each header, heading row and grid row.
        /// </summary>
        private float _printY;
        /// <summary>
        /// One-based page number shown by the default footer; incremented each time a page ends
        /// with HasMorePages set.
        /// </summary>
        private int _currentPageIndex = 1;
        /// <summary>
        /// A row cut off at the bottom of a page is stored here, so the next page's row loop starts
        /// with that row and redraws it from its first line.
        /// </summary>
        private int _lastPageRowIndex = 0; // the last DGV row that has been printed
        /// <summary>
        /// Visible column count, used to share leftover page width evenly among the visible
        /// columns.
        /// </summary>
        private int _colCountPrint;
        /// <summary>
        /// Maps a DataGridViewColumn.Index to its printed width, for visible columns only: first
        /// the widest measured content per column, then scaled down or padded so the table spans
        /// the margin width.
        /// </summary>
        private Dictionary<int, float> _colWidthList = new Dictionary<int, float>();
        /// <summary>
        /// Set once the widths are computed, so later pages of the same job reuse them; BeginPrint
        /// clears it.
        /// </summary>
        private bool _colWidthFinished = false;

        /// <summary>
        /// Preview dialog that Print opens on _printer; printing from it runs the same
        /// PrintDocument events again.
        /// </summary>
        private PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();

        public string HeaderText
        {
            get { return _headerText; }
            set { _headerText = value; }
        }

        /// <summary>
        /// Raised before the grid on the first page only; the returned float becomes the new
        /// vertical position, and two sample-line heights of spacing are then added to it.
        /// </summary>
        public event PrintHeaderFooterEventHandler OnPrintHeader;
        /// <summary>
        /// Raised at the end of every page; the page handler ignores its return value.
        /// </summary>
        public event PrintHeaderFooterEventHandler OnPrintFooter;
        /// <summary>
        /// Handlers draw on the page graphics and return a Y coordinate.
        /// </summary>
        public delegate float PrintHeaderFooterEventHandler(PrintPageEventArgs e);

        /// <summary>
        /// Only wires the PrintDocument events; no header or footer handler is attached until Print
        /// is called.
        /// </summary>
        public DataGridViewPrinter2(DataGridView gv)
        {
            _gv = gv;
            _printer = new PrintDocument();
            _printer.PrintPage += new PrintPageEventHandler(_printer_PrintPage);
            _printer.BeginPrint += new PrintEventHandler(_printer_BeginPrint);
        }

        /// <summary>
        /// Runs at the start of each job, so a second print or a print after the preview restarts
        /// at page 1 and row 0 and measures the columns again.
        /// </summary>
        private void _printer_BeginPrint(object sender, PrintEventArgs e)
        {
            _currentPageIndex = 1;
            _lastPageRowIndex = 0;
            _colWidthList.Clear();
            _colWidthFinished = false;
        }

        /// <summary>
        /// Draws HeaderText in a bold font two points larger than the grid font, centred within the
        /// margins at the top margin, and returns the top margin. Example: margin left 100, width
        /// 600, text width 200 gives x = 100 + (600 - 200) * 0.5 = 300.
        /// </summary>
        private float DataGridViewPrinter_OnPrintHeader(PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;
            _printString = _headerText;
            _printFont = new Font(_gv.Font.FontFamily, _gv.Font.Size + 2, FontStyle.Bold);
            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);
            return _printY;
        }

        /// <summary>
        /// Draws a rule along the bottom margin and, below it, a label built from
        /// _currentPageIndex, centred the same way as the header, with the text's top one text
        /// height below the rule.
        /// </summary>
        private float DataGridViewPrinter_OnPrintFooter(PrintPageEventArgs e)
        {
            e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, e.MarginBounds.Bottom, e.MarginBounds.Right, e.MarginBounds.Bottom);
            _printString = "䆂 " + _currentPageIndex.ToString() + " 页";
            _printFont = _gv.Font;
            _printY = e.MarginBounds.Bottom + e.Graphics.MeasureString(_printString, _printFont).Height;
            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);
            return _printY;
        }

        // A PrintPage event is raised for every page to be printed.
        private void _printer_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each page starts at the top margin in the grid font; only the first page also gets
            // the header block.
            _printY = e.MarginBounds.Top;
            _printFont = _gv.Font;
            #region Header Footer Events

            // Raise the Print header event
            if (_currentPageIndex == 1)
            {
                if (OnPrintHeader != null)
                {
                    _printY = OnPrintHeader(e);
                    // Leaves a gap of two sample-line heights between the header and the table.
                    _printY = _printY + e.Graphics.MeasureString("止", _printFont).Height * 2;
                }
            }

            // An empty grid still produces a page with a header and footer but no table.
            if (_gv.Rows.Count > 0)
                printGridView(e);

            // Raise the Print footer event
            if (OnPrintFooter != null)
                OnPrintFooter(e);

            #endregion
        }

        /// <summary>
        /// Draws one page of the table. It computes column widths on the first call, draws the
        /// heading row, then draws rows from _lastPageRowIndex on. When a row no longer fits, it
        /// erases that partial row, sets HasMorePages and records the row for the next page.
        /// </summary>
        private void printGridView(PrintPageEventArgs e)
        {
            _printFont = _gv.Font;

            // Height of one line of the sample character, used as the unit line height for
            // headings, wrapping and row heights.
            SizeF _headerSize = e.Graphics.MeasureString("止", _printFont);
            float headerHeight = _printY + _headerSize.Height;
            // If not even one heading line fits below the current position, the page ends without
            // drawing the table and the next page tries again.
            if (headerHeight >= e.MarginBounds.Bottom)
            {
                e.HasMorePages = true;
                _currentPageIndex++;
                return;
            }

            #region Column Width
            // The width pass runs once per print job; widths measured on the first page hold for
            // all later pages.
            if (!_colWidthFinished)
            {
                // The visible cells of each data row are measured into a temporary map first, so a
                // row can be left out of the sizing as a whole.
                foreach (DataGridViewRow dgvRow in _gv.Rows)
                {
                    if (dgvRow.IsNewRow)
                        continue;

                    float cellWidth = 0;
                    Dictionary<int, float> _tmpArr = new Dictionary<int, float>();
                    // Reset for each row because it is counted inside the column loop; it is
                    // recounted after the loop regardless.
                    _colCountPrint = 0;
                    foreach (DataGridViewColumn dgvCol in _gv.Columns)
                    {
                        if (!dgvCol.Visible)
                            continue;

                        _colCountPrint++;

                        //Image cell
                        if (dgvCol is DataGridViewImageColumn)
                        {
                            Image img = dgvRow.Cells[dgvCol.Index].Value as Image;
                            // Image cells count their pixel width; null or non-image values count
                            // as zero.
                            float imgWidth = img == null ? 0 : img.Width;
                            _tmpArr.Add(dgvCol.Index, imgWidth);
                            cellWidth += imgWidth;
                        }
                        else
                        {
                            // Null cell values are measured as the one-character sample string, so
                            // an empty column still gets some width.
                            string text = "止";
                            object cellValue = dgvRow.Cells[dgvCol.Index].Value;
                            if (cellValue != null)
                                text = cellValue.ToString();

                            SizeF textSize = e.Graphics.MeasureString(text, _printFont);
                            float _width = textSize.Width;
                            _tmpArr.Add(dgvCol.Index, _width);
                            cellWidth += _width;
                        }
                    }

                    // rows wider than the page are not used to size the columns
                    if (cellWidth > e.MarginBounds.Width)
                        continue;

                    // Each column keeps the widest value seen across all rows that fit the page.
                    for (int i = 0; i < _gv.Columns.Count; i++)
                    {
                        if (!_tmpArr.ContainsKey(i))
                            continue;

                        float _colWidth = _tmpArr[i];
                        if (!_colWidthList.ContainsKey(i))
                        {
                            _colWidthList.Add(i, _colWidth);
                        }
                        else if (_colWidth > _colWidthList[i])
                        {
                            _colWidthList[i] = _colWidth;
                        }
                    }
                }

                // Recounted here so it holds the visible column count even when the grid holds no
                // data rows.
                _colCountPrint = 0;
                foreach (DataGridViewColumn visCol in _gv.Columns)
                    if (visCol.Visible) _colCountPrint++;
                float _tmpTableWidth = 0;
                foreach (var kv in _colWidthList)
                {
                    _tmpTableWidth += kv.Value;
                }

                // Leftover width is shared equally among the visible columns. Example: margin
                // width 600, measured total 450 and 3 visible columns give each column 50 extra.
                float _emptySpace = e.MarginBounds.Width - _tmpTableWidth;
                float _emptySapceColumn = _emptySpace / _colCountPrint;
                float scale = 1f;
                // When the measured widths exceed the page, they are scaled down to fit it instead.
                if (_emptySpace < 0)
                {
                    // Example: a total of 800 on a 600 margin gives scale 0.75, so a 200-wide
                    // column prints at 150, with no padding added.
                    scale = e.MarginBounds.Width / _tmpTableWidth;
                    _emptySapceColumn = 0;
                }

                for (int i = 0; i < _gv.Columns.Count; i++)
                {
                    if (!_gv.Columns[i].Visible)
                        continue;

                    // A visible column with no measured width, for example when every row was too
                    // wide to count, gets only the padding share.
                    if (_colWidthList.ContainsKey(i))
                    {
                        float _tmpWidth = _colWidthList[i] * scale;
                        _tmpWidth += _emptySapceColumn;

                        _colWidthList[i] = _tmpWidth;
                    }
                    else
                    {
                        _colWidthList.Add(i, _emptySapceColumn);
                    }
                }

                _colWidthFinished = true;
            }
            #endregion Column Width

            #region Draw headers
            // Line count of the tallest wrapped heading; it sets the heading row height.
            int _tmpLine = 1;
            float _rowHeight = 0;

            float _currentTextX = e.MarginBounds.Left;
            float _currentTextY = _printY;
            foreach (DataGridViewColumn dgvcol in _gv.Columns)
            {
                if (!dgvcol.Visible)
                    continue;

                _printString = dgvcol.HeaderText;
                _currentTextY = _printY;
                SizeF _currentHeaderWidth = e.Graphics.MeasureString(_printString, _printFont);
                float _headerWidth = _currentHeaderWidth.Width;

                // A heading wider than its column is cut into chunks of a fixed character count
                // and drawn on successive lines.
                if (_headerWidth > _colWidthList[dgvcol.Index])
                {
                    int _headerEntry = 0;
                    // Chunk length is the number of sample characters that fit the column, at
                    // least one. Example: a column 90 wide with a sample 12 wide gives floor(7.5)
                    // = 7 characters, so a 16-character heading takes 3 lines.
                    int _maxHeaderEntry = (int)Math.Floor(_colWidthList[dgvcol.Index] / e.Graphics.MeasureString("止", _printFont).Width);

                    if (_maxHeaderEntry == 0)
                        _maxHeaderEntry = 1;

                    while (_printString.Length > 0)
                    {
                        _headerEntry = _headerEntry + 1;
                        string str = _printString.Substring(0, (_maxHeaderEntry > _printString.Length) ? _printString.Length : _maxHeaderEntry);
                        e.Graphics.DrawString(str, _printFont, Brushes.Black, _currentTextX, _currentTextY);
                        _printString = _printString.Substring(str.Length);
                        _currentTextY += e.Graphics.MeasureString("止", _printFont).Height;
                    }

                    if (_headerEntry > _tmpLine)
                        _tmpLine = _headerEntry;

                    _currentTextX += _colWidthList[dgvcol.Index];
                }
                else
                {
                    e.Graphics.DrawString(_printString, _printFont, Brushes.Black, _currentTextX, _currentTextY);
                    _currentTextX += _colWidthList[dgvcol.Index];
                }
            }

            // Heading row height is the tallest heading's line count times the sample line height.
            _rowHeight = e.Graphics.MeasureString("止", _printFont).Height * _tmpLine;

            _currentTextX = e.MarginBounds.Left;
            _currentTextY = _printY;
            foreach (DataGridViewColumn dgvCol in _gv.Columns)
            {
                if (!dgvCol.Visible)
                    continue;

                // Borders start 2 units above the text position, so the text sits inside the cell.
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), _currentTextX, _currentTextY - 2, _colWidthList[dgvCol.Index], _rowHeight);
                _currentTextX += _colWidthList[dgvCol.Index];
            }

            _printY += _rowHeight;
            #endregion

            #region Draw all rows
            // Print the cells of each visible row
            for (int rIndex = _lastPageRowIndex; rIndex < _gv.Rows.Count; rIndex++)
            {
                // Each row starts at the left margin with one line of height; _imgHeight tracks
                // the tallest image in the row.
                _currentTextX = e.MarginBounds.Left;
                _tmpLine = 1;
                _rowHeight = 0;
                int _imgHeight = 0;
                foreach (DataGridViewColumn dgvCol in _gv.Columns)
                {
                    if (!dgvCol.Visible)
                        continue;

                    _currentTextY = _printY;
                    DataGridViewRow dgvRow = _gv.Rows[rIndex];
                    // The new-row placeholder is skipped cell by cell, so it draws no text but
                    // still gets a one-line bordered row.
                    if (dgvRow.IsNewRow)
                        continue;

                    if (dgvCol is DataGridViewImageColumn)
                    {
                        Image cellImage = dgvRow.Cells[dgvCol.Index].Value as Image;
                        if (cellImage != null)
                        {
                            e.Graphics.DrawImage(cellImage, _currentTextX, _currentTextY);
                            // Row height later becomes the tallest image's height when that
                            // exceeds the text height.
                            _imgHeight = (cellImage.Height > _imgHeight) ? cellImage.Height : _imgHeight;
                        }
                        _currentTextX += _colWidthList[dgvCol.Index];
                    }
                    else
                    {
                        object cellValue = dgvRow.Cells[dgvCol.Index].Value;
                        // Null values print as an empty string.
                        _printString = (cellValue != null) ? cellValue.ToString() : "";

                        SizeF _cellWidth = e.Graphics.MeasureString(_printString, _printFont);
                        float cellWidth = _cellWidth.Width;
                        if (cellWidth > _colWidthList[dgvCol.Index])
                        {
                            int cellEntry = 0;
                            // Characters per line for cell wrapping are found with a different
                            // sample character's width; the line height still uses the first
                            // sample character.
                            int maxCellEntry = (int)Math.Floor(_colWidthList[dgvCol.Index] / e.Graphics.MeasureString("截", _printFont).Width);

                            if (maxCellEntry == 0)
                                maxCellEntry = 1;

                            while (_printString.Length > 0)
                            {
                                cellEntry = cellEntry + 1;
                                string str = _printString.Substring(0, (maxCellEntry > _printString.Length) ? _printString.Length : maxCellEntry);

                                // A break happens when the next line would pass the bottom margin,
                                // except for the first row of a continuation page. That row is
                                // drawn even if it overflows, so a row taller than a page cannot
                                // make every later page break at the same row.
                                if (_currentTextY + e.Graphics.MeasureString("止", _printFont).Height > e.MarginBounds.Bottom && (rIndex > _lastPageRowIndex || _currentPageIndex == 1))
                                {
                                    // the row continues on the next page
                                    e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                                    // The white fill erases whatever part of this row was already
                                    // drawn, and the line closes the table under the last complete
                                    // row.
                                    e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);

                                    e.HasMorePages = true;
                                    _currentPageIndex++;
                                    // The next page resumes at this row, drawing it from its
                                    // start.
                                    _lastPageRowIndex = rIndex;
                                    return;
                                }
                                else
                                {
                                    e.Graphics.DrawString(str, _printFont, Brushes.Black, _currentTextX, _currentTextY);
                                    _printString = _printString.Substring(str.Length);
                                    _currentTextY += e.Graphics.MeasureString("止", _printFont).Height;
                                }
                            }

                            if (cellEntry > _tmpLine)
                                _tmpLine = cellEntry;

                            _currentTextX += _colWidthList[dgvCol.Index];
                        }
                        else
                        {
                            // The same page-break rule as for wrapped text, applied to a
                            // single-line cell.
                            if (_currentTextY + e.Graphics.MeasureString("止", _printFont).Height > e.MarginBounds.Bottom && (rIndex > _lastPageRowIndex || _currentPageIndex == 1))
                            {
                                // the row continues on the next page
                                e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                                e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);

                                e.HasMorePages = true;
                                _currentPageIndex++;
                                _lastPageRowIndex = rIndex;
                                return;
                            }
                            else
                            {
                                e.Graphics.DrawString(_printString, _printFont, Brushes.Black, _currentTextX, _currentTextY);
                                _currentTextX += _colWidthList[dgvCol.Index];
                            }
                        }
                    }
                }

                // Row height is the line count of the most-wrapped cell times the line height, or
                // the tallest image if that is larger.
                _rowHeight = e.Graphics.MeasureString("止", _printFont).Height * _tmpLine;
                _rowHeight = (_rowHeight > _imgHeight) ? _rowHeight : _imgHeight;
                _currentTextX = e.MarginBounds.Left;
                _currentTextY = _printY;

                foreach (DataGridViewColumn dgvCol2 in _gv.Columns)
                {
                    if (!dgvCol2.Visible)
                        continue;

                    // Borders are drawn after the content, so their height covers the whole row.
                    e.Graphics.DrawRectangle(new Pen(Brushes.Black), _currentTextX, _currentTextY - 2, _colWidthList[dgvCol2.Index], _rowHeight);
                    _currentTextX += _colWidthList[dgvCol2.Index];
                }
                // When the last row has been drawn the loop ends without setting HasMorePages,
                // which ends the print job.
                _printY += _rowHeight;
            }
            #endregion
        }

        #region Public 

        /// <summary>
        /// Handlers attached here stay attached for later calls; the null checks keep them from
        /// being added a second time.
        /// </summary>
        public void Print()
        {
            // The title and page numbers print where the caller attached no handlers of its own.
            if (OnPrintHeader == null)
                OnPrintHeader += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintHeader);
            if (OnPrintFooter == null)
                OnPrintFooter += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintFooter);
            // The dialog renders its pages by running the PrintDocument, which raises BeginPrint
            // and then PrintPage.
            dlgPrintPreview.Document = _printer;
            dlgPrintPreview.ShowDialog();
        }
        #endregion
    }
}
