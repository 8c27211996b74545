/*
 * Prints a DataGridView's visible columns and rows as a landscape table through a print preview
 * dialog. Print attaches the default header and footer handlers if none are attached, then shows
 * the preview. Each print run then raises BeginPrint to reset paging state, and PrintPage once per
 * page. PrintPage places an optional page-one header, hands the rest of the page to printGridView
 * and calls the footer. printGridView fixes column widths once per run, then draws the column
 * headings and the rows from a saved row index, requesting another page when the next text line
 * would cross the bottom margin.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace GalnoRa
{
    public class DataGridViewPrinterZg
    {
        private DataGridView _gv;
        private PrintDocument _printer;
        private PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();
        private string _headerText;
        public string HeaderText
        {
            get { return _headerText; }
            set { _headerText = value; }
        }
        /// <summary>
        /// Header and footer handlers draw on the page and return a y coordinate. PrintPage uses
        /// the header's result as the point the grid starts below, and does not read the footer's
        /// result.
        /// </summary>
        public delegate float PrintHeaderFooterEventHandler(PrintPageEventArgs e);
        public event PrintHeaderFooterEventHandler OnPrintHeader;
        public event PrintHeaderFooterEventHandler OnPrintFooter;
        /// <summary>
        /// Scratch text and font shared by every drawing method. Each method sets them before use,
        /// so their values carry nothing from one call to the next.
        /// </summary>
        private string _printString = "";
        private Font _printFont;
        /// <summary>
        /// Current vertical drawing position in page units. It is reset to the top margin on each
        /// page and advanced past each printed row.
        /// </summary>
        private float _printY;
        /// <summary>
        /// 1-based page number. Page 1 alone gets the header, and printGridView increments this
        /// whenever it asks for another page.
        /// </summary>
        private int _currentPageIndex = 1;
        /// <summary>
        /// Index of the first grid row to print on the next page; 0 at the start of a run.
        /// </summary>
        private int _lastPageRowIndex;
        private int _colCountPrint;
        /// <summary>
        /// Printed width per column, keyed by DataGridViewColumn.Index and holding visible columns
        /// only. It is built on the first page of a run and reused on later pages so the columns
        /// line up.
        /// </summary>
        private Dictionary<int, float> _colWidthList = new Dictionary<int, float>();
        private bool _colWidthFinished;

        /// <summary>
        /// Pages default to landscape. The handlers are attached here once, so every preview or
        /// print of _printer goes through BeginPrint and PrintPage.
        /// </summary>
        public DataGridViewPrinterZg(DataGridView gv)
        {
            _gv = gv;
            _printer = new PrintDocument();
            _printer.DefaultPageSettings.Landscape = true;
            _printer.PrintPage += new PrintPageEventHandler(_printer_PrintPage);
            _printer.BeginPrint += new PrintEventHandler(_printer_BeginPrint);
        }

        /// <summary>
        /// Runs at the start of each print run, both the preview and any printing from it. Each run
        /// therefore starts at page 1 and row 0, and measures column widths afresh.
        /// </summary>
        private void _printer_BeginPrint(object sender, PrintEventArgs e)
        {
            _currentPageIndex = 1;
            _lastPageRowIndex = 0;
            _colWidthList.Clear();
            _colWidthFinished = false;
        }

        /// <summary>
        /// Default header: draws HeaderText in bold, two points larger than the grid font, centered
        /// between the margins. It returns the top margin rather than the text's bottom; PrintPage
        /// adds the gap below it itself.
        /// </summary>
        private float DataGridViewPrinter_OnPrintHeader(PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;

            _printString = _headerText;
            _printFont = new System.Drawing.Font(_gv.Font.FontFamily, _gv.Font.Size + 2, System.Drawing.FontStyle.Bold);
            // Centering example: with left margin 50, margin width 1000 and text width 200, x is
            // 50 + (1000 - 200) * 0.5 = 450.
            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);

            return _printY;
        }
        /// <summary>
        /// Default footer: rules a line along the bottom margin and centers the page text one
        /// text-line height below it, outside the margin area, in the grid font.
        /// </summary>
        private float DataGridViewPrinter_OnPrintFooter(PrintPageEventArgs e)
        {
            e.Graphics.DrawLine(new System.Drawing.Pen(Brushes.Black), e.MarginBounds.Left, e.MarginBounds.Bottom, e.MarginBounds.Right, e.MarginBounds.Bottom);

            _printString = "Page " + _currentPageIndex.ToString() + ".";
            _printFont = _gv.Font;
            _printY = e.MarginBounds.Bottom + e.Graphics.MeasureString(_printString, _printFont).Height;
            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);

            return _printY;
        }
        /// <summary>
        /// Handles one page. It starts at the top margin, adds the header and a gap only on page 1,
        /// prints grid content when the grid has rows, then draws the footer. Whether another page
        /// follows is decided inside printGridView through e.HasMorePages.
        /// </summary>
        private void _printer_PrintPage(Object sender, PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;
            _printFont = _gv.Font;

            if (_currentPageIndex == 1)
            {
                if (OnPrintHeader != null)
                {
                    _printY = OnPrintHeader(e);
                    // Gap of two text lines between the header and the grid, measured with a
                    // single sample character.
                    _printY += e.Graphics.MeasureString("ඞ", _printFont).Height * 2;
                }
            }

            if (_gv.Rows.Count > 0)
                printGridView(e);

            if (OnPrintFooter != null)
               OnPrintFooter(e);            
        }

        /// <summary>
        /// Shows a modal preview. Because the default handlers are added only when an event has no
        /// subscriber, calling Print again does not attach a second header or footer.
        /// </summary>
        public void Print()
        {
            // The title and page numbers print where the caller attached no handlers of its own.
            if (OnPrintHeader == null)
                OnPrintHeader += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintHeader);
            if (OnPrintFooter == null)
                OnPrintFooter += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintFooter);
            dlgPrintPreview.Document = _printer;    //print document
            dlgPrintPreview.ShowDialog();           //show preview
        }
        private void printGridView(PrintPageEventArgs e)
        {
            _printFont = _gv.Font;
            float theCurrentPrintHeight = _printY;
            SizeF theCurrentPrintHeightFont=e.Graphics.MeasureString("ඞ", _printFont);
            float theCurrentPrintHeightFont1=theCurrentPrintHeightFont.Height;
            // If not even one text line fits below the current y, nothing is drawn and another
            // page is requested. The next page has no header, so the grid starts at the top margin
            // there.
            if(theCurrentPrintHeight + theCurrentPrintHeightFont1 >= e.MarginBounds.Bottom)
            {
                e.HasMorePages = true;
                _currentPageIndex++;
                return;
            }
            // Width pass, run once per print run. For each data row it measures every visible
            // cell: images by pixel width, text by its drawn width, and a null text value by a
            // sample character.
            if (!_colWidthFinished)
            {
                foreach (DataGridViewRow dgvr in _gv.Rows)
                {
                    if (dgvr.IsNewRow) continue;
                    float rowWidth = 0;
                    Dictionary<int, float> tempColWidthList = new Dictionary<int, float>();
                    _colCountPrint = 0;
                    foreach (DataGridViewColumn dgvc in _gv.Columns)
                    {
                        if (!dgvc.Visible) continue;

                        _colCountPrint++;
                        if (dgvc is DataGridViewImageColumn)
                        {
                            Image tempImage = (Image)dgvr.Cells[dgvc.Index].Value;
                            float tempImageWidth = tempImage == null ? 0 : tempImage.Width;
                            tempColWidthList.Add(dgvc.Index, tempImageWidth);
                            rowWidth += tempImageWidth;
                        }
                        else
                        {
                            _printString = "ඞ";
                            object o = dgvr.Cells[dgvc.Index].Value;
                            if (o != null) _printString = o.ToString();

                            float tempWidth =e.Graphics.MeasureString(_printString, _printFont).Width;
                            tempColWidthList.Add(dgvc.Index, tempWidth);
                            rowWidth += tempWidth;
                        }
                    }
                    // Only rows whose cells fit side by side within the margin width count toward
                    // column widths, and each column keeps the largest width seen. A row with one
                    // very long cell is left out, so its text wraps later instead of widening the
                    // column.
                    if (rowWidth <= e.MarginBounds.Width)
                    {
                        for (int i = 0; i < _gv.Columns.Count; i++)
                        {
                            if (tempColWidthList.ContainsKey(i))
                            {
                                float tempColWidth = tempColWidthList[i];
                                if (_colWidthList.ContainsKey(i))
                                {
                                    float _colOldWidth = _colWidthList[i];
                                    if (tempColWidth > _colOldWidth)
                                    {
                                        _colWidthList[i] = tempColWidth;
                                    }
                                }
                                else
                                {
                                    _colWidthList.Add(i, tempColWidth);
                                }
                            }

                        }
                    }
                }
                // Visible columns are recounted here because the count from the row loop is reset
                // for every row and stays 0 when the grid has no data rows.
                _colCountPrint = 0;
                foreach (DataGridViewColumn visCol in _gv.Columns)
                    if (visCol.Visible) _colCountPrint++;
                float colTotalWidth = 0;
                foreach (KeyValuePair<int, float> vp in _colWidthList)
                    colTotalWidth += vp.Value;

                // Leftover width is split evenly over all visible columns, and a visible column no
                // row measured gets only that share. Example: margin width 1000 and measured
                // widths 300 and 200 for two of three visible columns leave 500, so each gets
                // 166.7 more: 466.7, 366.7 and 166.7. If the measured widths exceed the margin
                // width, the share is negative and the columns shrink.
                float remainExpandWidth = e.MarginBounds.Width - colTotalWidth;
                float singleColExpandWidth = remainExpandWidth / _colCountPrint;
                for (int i = 0; i < _gv.Columns.Count; i++)
                {
                    if (!_gv.Columns[i].Visible) continue;
                    if (_colWidthList.ContainsKey(i))
                    {
                        float tempWidth = _colWidthList[i];
                        tempWidth += singleColExpandWidth;
                        _colWidthList[i] = tempWidth;
                    }
                    else
                    {
                        _colWidthList.Add(i, singleColExpandWidth);
                    }
                }
                _colWidthFinished = true;
            }
            // Heading row: each visible column's HeaderText is drawn left to right. rowHeightRate
            // ends as the largest number of lines any heading wrapped to.
            int rowHeightRate = 1;
            float rowHeight=0, max = 0;
            float x = e.MarginBounds.Left;
            float y = _printY;
            foreach (DataGridViewColumn dgvc in _gv.Columns)
            {
                if (!dgvc.Visible) continue;
                _printString = dgvc.HeaderText;
                y = _printY;
                float printStringWidth =e.Graphics.MeasureString(_printString, _printFont).Width;
                float printStringWidth1=_colWidthList[dgvc.Index];
                if (printStringWidth > printStringWidth1)
                {
                    //需要换行显示
                    int rowIndex = 0;
                    // Characters per wrapped line are the column width divided by one sample
                    // character's width, rounded down and at least 1. Example: width 100 and
                    // character width 12 give 8, so a 20-character heading prints as 8, 8 and 4
                    // characters on three lines.
                    int byteOfPrint = (int)Math.Floor(_colWidthList[dgvc.Index] / e.Graphics.MeasureString("ඞ", _printFont).Width);
                    if (byteOfPrint <= 0)
                    {
                        byteOfPrint = 1;
                    }
                    while (_printString.Length > 0)
                    {
                        rowIndex++;
                        String tempPrintString = _printString.Substring(0, (byteOfPrint > _printString.Length ? _printString.Length : byteOfPrint));
                        e.Graphics.DrawString(tempPrintString, _printFont, Brushes.Black, x, y);
                        _printString = _printString.Substring(tempPrintString.Length);
                        y += e.Graphics.MeasureString("ඞ", _printFont).Height;
                    }
                    if (rowIndex > rowHeightRate) rowHeightRate = rowIndex;
                    x += _colWidthList[dgvc.Index];
                }
                else
                {
                    e.Graphics.DrawString(_printString, _printFont, Brushes.Black, x, y);
                    x += _colWidthList[dgvc.Index];
                }
            }
            rowHeight=e.Graphics.MeasureString("ඞ", _printFont).Height * rowHeightRate;
            rowHeight *= 2;//头本身带边框，高度多一倍

            x = e.MarginBounds.Left;//回到每行的起始坐标
            y = _printY;
            foreach (DataGridViewColumn dgvc in _gv.Columns)
            {
                if (!dgvc.Visible) continue;
                // Every heading box shares the heading row's height and starts 2 units above the
                // text's y.
                e.Graphics.DrawRectangle(new System.Drawing.Pen(Brushes.Black), x, y - 2, _colWidthList[dgvc.Index], rowHeight);
                x += _colWidthList[dgvc.Index];
            }
            _printY += rowHeight;



            // Rows resume at the saved index. A row cut off by a page break is therefore printed
            // again in full on the next page, below a repeated heading row.
            for (int i = _lastPageRowIndex; i < _gv.Rows.Count; i++)
            {
                x = e.MarginBounds.Left;
                rowHeightRate = 1;
                rowHeight = 0;
                max = 0;//记录最大值
                foreach (DataGridViewColumn dgvc in _gv.Columns)
                {
                    if (!dgvc.Visible) continue;
                    y = _printY;
                    DataGridViewRow r = _gv.Rows[i];
                    // For the grid's new-row placeholder the column loop stops at once, which
                    // leaves an empty row of boxes one line tall.
                    if (r.IsNewRow) break;
                    if (dgvc is DataGridViewImageColumn)
                    {
                        Image img = (Image)r.Cells[dgvc.Index].Value;
                        if (img != null) e.Graphics.DrawImage(img, x, y);
                        // max tracks the tallest image in the row so the row height can grow to
                        // fit it.
                        if (img != null) max = (img.Height > max ? img.Height : max);
                        x += _colWidthList[dgvc.Index];
                    }
                    else
                    {
                        object cellValue = r.Cells[dgvc.Index].Value;
                        _printString = cellValue == null ? "" : cellValue.ToString();
                        float printStringWidth =e.Graphics.MeasureString(_printString, _printFont).Width;
                        float printStringWidth1=_colWidthList[dgvc.Index];
                        if (printStringWidth > printStringWidth1)
                        {
                            //需要换行显示
                            int rowIndex = 0;
                            // Same wrap count as for headings, measured with a different sample
                            // character.
                            int byteOfPrint = (int)Math.Floor(_colWidthList[dgvc.Index] / e.Graphics.MeasureString("卍", _printFont).Width);
                            if (byteOfPrint <= 0)
                            {
                                byteOfPrint = 1;
                            }
                            while (_printString.Length > 0)
                            {
                                rowIndex++;
                                String tempPrintString = _printString.Substring(0, (byteOfPrint > _printString.Length ? _printString.Length : byteOfPrint));

                                float yTemp = y + e.Graphics.MeasureString("ඞ", _printFont).Height;
                                // When the next line would cross the limit, the page ends in the
                                // middle of this row, unless this row already starts a later page.
                                if (yTemp > e.MarginBounds.Bottom && (i > _lastPageRowIndex || _currentPageIndex == 1))
                                {
                                    // The partly drawn row is painted over in white from its top
                                    // down to the bottom margin, and a line closes the table at
                                    // that row's top.
                                    e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                                    e.Graphics.DrawLine(new System.Drawing.Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);
                                    e.HasMorePages = true;
                                    _currentPageIndex++;
                                    // The cut row becomes the first row of the next page.
                                    _lastPageRowIndex = i;
                                    return;
                                }
                                else
                                {
                                    e.Graphics.DrawString(tempPrintString, _printFont, Brushes.Black, x, y);
                                    _printString = _printString.Substring(tempPrintString.Length);
                                    y += e.Graphics.MeasureString("ඞ", _printFont).Height;
                                }
                            }
                            if (rowIndex > rowHeightRate) rowHeightRate = rowIndex;
                            x += _colWidthList[dgvc.Index];
                        }
                        else
                        {
                            // Unwrapped text gets the same bottom-margin check as each wrapped
                            // line.
                            float yTemp = y + e.Graphics.MeasureString("ඞ", _printFont).Height;
                            if (yTemp > e.MarginBounds.Bottom && (i > _lastPageRowIndex || _currentPageIndex == 1))
                            {
                                e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                                e.Graphics.DrawLine(new System.Drawing.Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);
                                e.HasMorePages = true;
                                _currentPageIndex++;
                                _lastPageRowIndex = i;
                                return;
                            }
                            else
                            {
                                e.Graphics.DrawString(_printString, _printFont, Brushes.Black, x, y);
                                x += _colWidthList[dgvc.Index];
                            }
                        }
                    }
                }
                // Row height is the line height times the most lines any cell wrapped to, or the
                // tallest image if that is larger. Boxes and the step to the next row use twice
                // that height; for example, line height 15 and three wrapped lines give 45, so the
                // row takes 90.
                rowHeight = e.Graphics.MeasureString("ඞ", _printFont).Height * rowHeightRate;
                rowHeight = (max > rowHeight ? max : rowHeight);

                x = e.MarginBounds.Left;
                y = _printY;
                foreach (DataGridViewColumn dgvc in _gv.Columns)
                {
                    if (!dgvc.Visible) continue;
                    e.Graphics.DrawRectangle(new System.Drawing.Pen(Brushes.Black), x, y - 2, _colWidthList[dgvc.Index], rowHeight * 2);
                    x += _colWidthList[dgvc.Index];
                }
                _printY += rowHeight * 2;
            }

        }
    }
}
