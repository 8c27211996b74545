/*
 * Prints a DataGridView's visible columns as a table, on landscape pages, through a PrintDocument.
 * A centred title can appear on the first page and a footer on every page. Print resets the paging
 * state and starts the job. The PrintPage handler then runs once per page: it draws the header on
 * page one, calls printGridView, then invokes the footer. printGridView works out column widths
 * once per job, redraws the column headings on each page, and draws rows from _lastPageRowIndex
 * until the bottom margin. There it sets HasMorePages and records where to resume. _printY,
 * _printFont and _printString are scratch state shared by these methods, so _printY must hold the
 * current vertical position whenever a step runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GalnoRa
{
    public class DataGridViewPrinter9
    {
        /// <summary>
        /// The grid being printed; its Rows, Columns and Font drive every measurement and drawing
        /// step below.
        /// </summary>
        private DataGridView _gv;
        /// <summary>
        /// Print job for the grid; the constructor sets landscape pages and routes each page to
        /// _printer_PrintPage.
        /// </summary>
        private PrintDocument _printer;

        private PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();

        private string _headerText;

        public string HeaderText
        {
            get { return _headerText; }
            set { _headerText = value; }
        }

        /// <summary>
        /// Header and footer handlers return a Y position; PrintPage uses the header's return value
        /// as the starting point for the grid, while the footer's return value is not used.
        /// </summary>
        public delegate float PrintHeaderFooterEventHandler(PrintPageEventArgs e);

        public event PrintHeaderFooterEventHandler OnPrintHeader;
        public event PrintHeaderFooterEventHandler OnPrintFooter;

        private string _printString = "";
        private Font _printFont;
        /// <summary>
        /// One-based page number; it is incremented each time a page break is signalled and decides
        /// whether the header is drawn and what the footer label shows.
        /// </summary>
        private int _currentPageIndex = 1;
        /// <summary>
        /// Current vertical drawing position in page units, reset to the top margin at the start of
        /// every page.
        /// </summary>
        private float _printY = 0;
        /// <summary>
        /// Index of the first row to draw on the next page, recorded when a row does not fit.
        /// </summary>
        private int _lastPageRowIndex = 0;
        /// <summary>
        /// Final width per visible column, keyed by column index; it is built once per job and
        /// includes any shared slack or scaling.
        /// </summary>
        private Dictionary<int, float> _colWidthList = new Dictionary<int, float>();
        private int _colCountPrint = 0;
        /// <summary>
        /// Keeps widths from being recomputed on later pages; Print clears it so each job measures
        /// afresh.
        /// </summary>
        private bool _colWidthFinished = false;

        public DataGridViewPrinter9(DataGridView gv)
        {
            _gv = gv;
            _printer = new PrintDocument();
            _printer.DefaultPageSettings.Landscape = true;
            _printer.PrintPage += _printer_PrintPage;
        }

        /// <summary>
        /// Draws _headerText centred at the top margin in a bold font two points larger than the
        /// grid font; e.g. margin left 50, width 1000, text width 200 gives x = 50 + 400 = 450.
        /// </summary>
        private float DataGridViewPrinter_OnPrintHeader(PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;
            _printString = _headerText;
            _printFont = new Font(_gv.Font.FontFamily, _gv.Font.Size + 2, FontStyle.Bold);
            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);
            // Returns the top of the title, not its bottom; the caller adds blank lines to clear
            // the text.
            return _printY;
        }

        /// <summary>
        /// Draws a rule along the bottom margin, then a page label centred one text-line height
        /// below it, outside the margin area.
        /// </summary>
        private float DataGridViewPrinter_OnPrintFooter(PrintPageEventArgs e)
        {
            e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, e.MarginBounds.Bottom, e.MarginBounds.Right, e.MarginBounds.Bottom);

            // The label is built from the current page index.
            _printString = "第 " + _currentPageIndex.ToString() + "剳";
            _printFont = _gv.Font;
            _printY = e.MarginBounds.Bottom + e.Graphics.MeasureString(_printString, _printFont).Height;
            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);
            return _printY;
        }

        /// <summary>
        /// Runs once per page: it resets position and font, draws the header only on page one and
        /// the grid only when rows exist, then draws the footer on every page.
        /// </summary>
        private void _printer_PrintPage(object sender, PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;
            _printFont = _gv.Font;

            if (_currentPageIndex == 1)
            {
                if (OnPrintHeader != null)
                {
                    _printY = OnPrintHeader(e);
                    // Leaves two blank text lines below the header's returned Y, which also has to
                    // cover the title text itself.
                    _printY += e.Graphics.MeasureString(" ", _printFont).Height * 2;
                }
            }

            //這部分是重點
            //放在if (_currentPageIndex == 1)之外
            if (_gv.Rows.Count > 0)
            {
                printGridView(e);
            }

            //如果有頁尾就放頁尾到底部
            if (OnPrintFooter != null)
                OnPrintFooter(e);
        }

        /// <summary>
        /// Default handlers are attached only when none is present, so a caller's own handlers
        /// replace the title and page label entirely.
        /// </summary>
        public void Print()
        {
            // The title and page numbers print where the caller attached no handlers of its own.
            if (OnPrintHeader == null)
                OnPrintHeader += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintHeader);
            if (OnPrintFooter == null)
                OnPrintFooter += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintFooter);
            // Resets paging and width state so a repeated Print starts at page one with freshly
            // measured columns.
            _currentPageIndex = 1;
            _lastPageRowIndex = 0;
            _colWidthList.Clear();
            _colWidthFinished = false;
            _printer.Print();
        }

        //列印 GridView 到單獨一頁
        private void printGridView(PrintPageEventArgs e)
        {
            // Draws the heading row and then as many data rows as fit on this page, starting from
            // _lastPageRowIndex.
            _printFont = _gv.Font;
            float cellHeight = _printY;
            // Without room for even one text line below the current position, another page is
            // requested and nothing is drawn here.
            if (cellHeight + e.Graphics.MeasureString(" ", _printFont).Height >= e.MarginBounds.Bottom)
            {
                e.HasMorePages = true;
                _currentPageIndex++;
                return;
            }

            //第一次談列印時算出所有 Column 的寬度
            if (!this._colWidthFinished)
            {
                // For each row, every visible cell is measured: image columns use the image width
                // and other columns the text width. Only rows whose total fits the margin width
                // contribute, and each column keeps the largest width seen.
                foreach (DataGridViewRow row in _gv.Rows)
                {
                    if (row.IsNewRow) continue;
                    float gridWidth = 0;
                    Dictionary<int, float> cellWidthList = new Dictionary<int, float>();
                    //計算每個儲存格的寬度與總寬度
                    _colCountPrint = 0;
                    foreach (DataGridViewColumn col in _gv.Columns)
                    {
                        if (!col.Visible) continue;
                        _colCountPrint += 1;
                        //要考慮圖片欄位的情況
                        if (col is DataGridViewImageColumn)
                        {
                            Image img = row.Cells[col.Index].Value as Image;
                            float imgWidth = img == null ? 0 : img.Width;
                            cellWidthList.Add(col.Index, imgWidth);
                            gridWidth += imgWidth;
                            continue;
                        }

                        // Empty cells are measured as a single space so they still yield a nonzero
                        // width.
                        string text = " ";
                        object value = row.Cells[col.Index].Value;
                        if (value != null)
                            text = value.ToString();

                        float colWidth = e.Graphics.MeasureString(text, _printFont).Width;
                        cellWidthList.Add(col.Index, colWidth);
                        gridWidth += colWidth;
                    }
                    //考慮總寬度超出可視範圍的情況
                    if (gridWidth <= e.MarginBounds.Width)
                    {
                        for (int i = 0; i < _gv.Columns.Count; i++)
                        {
                            if (!cellWidthList.ContainsKey(i)) continue;
                            float oldWidth = cellWidthList[i];
                            if (_colWidthList.ContainsKey(i))
                            {
                                float oldWidth2 = _colWidthList[i];
                                if (oldWidth > oldWidth2)
                                    _colWidthList[i] = oldWidth;
                            }
                            else
                                _colWidthList.Add(i, oldWidth);
                        }
                    }
                }
                // Visible columns are recounted outside the row loop so the count is right even
                // when no data row was measured.
                _colCountPrint = 0;
                foreach (DataGridViewColumn visCol in _gv.Columns)
                    if (visCol.Visible) _colCountPrint += 1;
                float oldWholeWidth = 0;
                foreach (KeyValuePair<int, float> pair in _colWidthList)
                {
                    oldWholeWidth += pair.Value;
                }
                // Leftover width is split evenly; e.g. margin width 1000, measured total 700 and 5
                // visible columns give each column its measured width plus 60.
                float newWholeWidth = e.MarginBounds.Width - oldWholeWidth;
                float shareWidth = newWholeWidth / _colCountPrint;
                float scale = 1f;
                // When the measured widths exceed the page, they are scaled down to fit it instead.
                if (newWholeWidth < 0)
                {
                    // When measured widths overflow, e.g. a total of 1250 on a 1000-wide margin,
                    // every width is multiplied by 0.8 and no slack is added.
                    scale = e.MarginBounds.Width / oldWholeWidth;
                    shareWidth = 0;
                }
                for (int i = 0; i < _gv.Columns.Count; i++)
                {
                    if (!_gv.Columns[i].Visible) continue;
                    if (_colWidthList.ContainsKey(i))
                    {
                        float width = _colWidthList[i] * scale;
                        width += shareWidth;
                        _colWidthList[i] = width;
                    }
                    else
                        _colWidthList.Add(i, shareWidth);
                }
                this._colWidthFinished = true;
            }

            //表頭的最大行數
            int maxHeadRows = 1;
            float cellHeightTotal = 0;
            //印出表頭
            float currX = e.MarginBounds.Left;
            float currY = _printY;
            foreach (DataGridViewColumn col in _gv.Columns)
            {
                if (!col.Visible) continue;
                //如果該欄位的欄寬太小使得換行
                _printString = col.HeaderText;
                currY = _printY;
                float textWidth = e.Graphics.MeasureString(_printString, _printFont).Width;
                //if true, then text row(s) must be wraped
                if (textWidth > _colWidthList[col.Index])
                {
                    //畫出每行的文字
                    int textRows = 0;
                    // Characters per line are estimated as column width divided by the width of a
                    // space; e.g. a 60-wide column with a 5-wide space gives 12. It is never below
                    // 1, so the loop always consumes text.
                    int tempTextRows = (int)Math.Floor(_colWidthList[col.Index] / e.Graphics.MeasureString(" ", _printFont).Width);
                    if (tempTextRows == 0)
                        tempTextRows = 1;
                    while (_printString.Length > 0)
                    {
                        textRows++;
                        // Headings are cut by character count rather than measured width, one
                        // chunk per text line.
                        string currString = _printString.Substring(0, _printString.Length < tempTextRows ? _printString.Length : tempTextRows);
                        e.Graphics.DrawString(currString, _printFont, Brushes.Black, currX, currY);
                        _printString = _printString.Substring(currString.Length);
                        currY += e.Graphics.MeasureString(" ", _printFont).Height;
                    }
                    //紀錄斷行數量,把最大比數拿來給表格外框用
                    if (textRows > maxHeadRows)
                        maxHeadRows = textRows;
                }
                else
                {
                    e.Graphics.DrawString(_printString, _printFont, Brushes.Black, currX, currY);
                }
                currX += _colWidthList[col.Index];
            }

            //以maxHeadRows畫出表頭所有欄位外框
            cellHeightTotal = e.Graphics.MeasureString(" ", _printFont).Height * maxHeadRows;
            // The heading box is twice the line height times the number of heading lines; e.g.
            // line height 15 with 2 lines gives 60.
            cellHeightTotal *= 2f;
            currX = e.MarginBounds.Left;
            currY = _printY;
            foreach (DataGridViewColumn col in _gv.Columns)
            {
                if (!col.Visible) continue;
                // Boxes start 2 units above the text top so the border clears the glyphs.
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), currX, currY - 2, _colWidthList[col.Index], cellHeightTotal);
                currX += _colWidthList[col.Index];
            }
            _printY += cellHeightTotal;

            //畫出剩下的儲存格
            for (int row = _lastPageRowIndex; row < _gv.Rows.Count; row++)
            {
                currX = e.MarginBounds.Left;
                // Line count and image height are reset for each row so the row box fits only this
                // row's content.
                maxHeadRows = 1;
                cellHeightTotal = 0;
                int maxRowsHeight = 0;
                foreach (DataGridViewColumn col in _gv.Columns)
                {
                    if (!col.Visible) continue;
                    currY = _printY;

                    DataGridViewRow currRow = _gv.Rows[row];
                    //略過最後一行
                    if (currRow.IsNewRow) continue;
                    if (col is DataGridViewImageColumn)
                    {
                        Image img = currRow.Cells[col.Index].Value as Image;
                        if (img != null)
                        {
                            // Images are drawn at natural size at the cell's top-left, and the
                            // tallest one sets a minimum row height.
                            e.Graphics.DrawImage(img, currX, currY);
                            if (img.Height > maxRowsHeight)
                                maxRowsHeight = img.Height;
                        }
                        currX += _colWidthList[col.Index];
                        continue;
                    }

                    object cellValue = currRow.Cells[col.Index].Value;
                    _printString = cellValue == null ? "" : cellValue.ToString();

                    float stringWidth = e.Graphics.MeasureString(_printString, _printFont).Width;
                    //假如字串寬超過該欄寬就要換行
                    if (stringWidth > _colWidthList[col.Index])
                    {
                        int columnRows = 0;
                        // Wrapped cell text uses the width of one full-width character to estimate
                        // characters per line.
                        int tempColumnRows = (int)Math.Floor(_colWidthList[col.Index] / e.Graphics.MeasureString("我", _printFont).Width);
                        if (tempColumnRows < 1)
                            tempColumnRows = 1;

                        //畫出這個欄位換行的所有文字
                        while (_printString.Length > 0)
                        {
                            columnRows++;
                            string currString = _printString.Substring(0, _printString.Length < tempColumnRows ? _printString.Length : tempColumnRows);
                            //若超出畫出高度則換頁印剩下的資料
                            if (currY + e.Graphics.MeasureString(" ", _printFont).Height > e.MarginBounds.Bottom && (row > _lastPageRowIndex || _currentPageIndex == 1))
                            {
                                // Whites out the partly drawn row from its top to the margin,
                                // closes the table with a line and records the row, so the whole
                                // row is reprinted on the next page.
                                e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                                e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY); //最底部那條線
                                e.HasMorePages = true;
                                _currentPageIndex++;
                                _lastPageRowIndex = row;
                                return;
                            }
                            e.Graphics.DrawString(currString, _printFont, Brushes.Black, currX, currY);
                            _printString = _printString.Substring(currString.Length);
                            currY += e.Graphics.MeasureString(" ", _printFont).Height;
                        }
                        if (columnRows > maxHeadRows)
                            maxHeadRows = columnRows;
                        currX += _colWidthList[col.Index];
                    }
                    else
                    {
                        // For unwrapped text the check uses the row's top, _printY, because only
                        // one line is drawn.
                        if (_printY + e.Graphics.MeasureString(" ", _printFont).Height > e.MarginBounds.Bottom && (row > _lastPageRowIndex || _currentPageIndex == 1))
                        {
                            e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                            e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY); //最底部那條線
                            e.HasMorePages = true;
                            _currentPageIndex++;
                            _lastPageRowIndex = row;
                            return;
                        }
                        e.Graphics.DrawString(_printString, _printFont, Brushes.Black, currX, currY);
                        currX += _colWidthList[col.Index];
                    }
                }

                //以maxHeadRows畫出每個資料列的外框
                cellHeightTotal = e.Graphics.MeasureString(" ", _printFont).Height * maxHeadRows;

                if (cellHeightTotal < maxRowsHeight)
                {
                    cellHeightTotal = maxRowsHeight;
                }
                currX = e.MarginBounds.Left;
                currY = _printY;
                foreach (DataGridViewColumn col in _gv.Columns)
                {
                    if (!col.Visible) continue;
                    e.Graphics.DrawRectangle(new Pen(Brushes.Black), currX, currY - 2, _colWidthList[col.Index], cellHeightTotal * 2);
                    currX += _colWidthList[col.Index];
                }
                _printY += cellHeightTotal * 2;
            }
        }
    }
}
