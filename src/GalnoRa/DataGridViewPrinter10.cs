/*
 * Prints a DataGridView as a table through a print preview dialog, spreading the rows over
 * landscape pages. Print attaches default title and page-number handlers and opens the preview.
 * The PrintDocument then raises BeginPrint, which resets the paging state, and raises PrintPage
 * once for each page. Each PrintPage call draws the header on the first page only, then the grid
 * through printGridView, then the footer, all moving the shared vertical cursor _printY down the
 * page. When rows run out of room, printGridView stores the next row in _lastPageRowIndex and sets
 * HasMorePages, so the following page resumes from that row.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GalnoRa
{
    public class DataGridViewPrinter10
    {
        private DataGridView _gv;
        private PrintDocument _printer;
        private string _headerText;
        /// <summary>
        /// Scratch text shared by the header, footer and grid drawing; it carries nothing from one
        /// step to the next.
        /// </summary>
        private string _printString = "";
        private int _currentPageIndex = 1;
        private Font _printFont;
        /// <summary>
        /// Vertical drawing cursor in page units; each page resets it to the top margin and every
        /// drawn block moves it down.
        /// </summary>
        private float _printY;
        /// <summary>
        /// First grid row to draw on the current page; set when a page breaks and reset to 0 when a
        /// job begins.
        /// </summary>
        private int _lastPageRowIndex;
        private int _colCountPrint;
        /// <summary>
        /// Printed width for each column, keyed by column index; filled once per job and reused on
        /// every page so the columns line up across pages.
        /// </summary>
        private Dictionary<int, float> _colWidthList = new Dictionary<int, float>();
        /// <summary>
        /// Becomes true once _colWidthList holds the final widths for the current job.
        /// </summary>
        private Boolean _colWidthFinished;

        public string HeaderText
        {
            get { return _headerText; }
            set { _headerText = value; }
        }

        /// <summary>
        /// Printing from this preview runs the PrintDocument again, and BeginPrint resets the
        /// paging state for that run.
        /// </summary>
        private PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();

        /// <summary>
        /// A handler draws on the page and returns a Y position; PrintPage starts the grid one and
        /// a half lines below the header's return value and ignores the footer's.
        /// </summary>
        public delegate float PrintHeaderFooterEventHandler(PrintPageEventArgs e);
        public event PrintHeaderFooterEventHandler OnPrintHeader;
        public event PrintHeaderFooterEventHandler OnPrintFooter;

        /// <summary>
        /// Sets landscape pages with a top margin of 85 and a bottom margin of 10, in
        /// PrintDocument's hundredths of an inch, and wires both page events; nothing prints until
        /// Print is called.
        /// </summary>
        public DataGridViewPrinter10(DataGridView gv)
        {
            _gv = gv;
            _printer = new PrintDocument();
            _printer.DefaultPageSettings.Landscape = true;
            _printer.DefaultPageSettings.Margins.Top = 85;
            _printer.DefaultPageSettings.Margins.Bottom = 10;
            _printer.PrintPage += new PrintPageEventHandler(_printer_PrintPage);
            _printer.BeginPrint += new PrintEventHandler(_printer_BeginPrint);
            
        }

        /// <summary>
        /// Runs at the start of every job, including each preview render, so a second render
        /// restarts at page 1 and row 0 and measures the columns again instead of carrying on from
        /// the last job.
        /// </summary>
        private void _printer_BeginPrint(object sender, PrintEventArgs e)
        {
            _currentPageIndex = 1;
            _lastPageRowIndex = 0;
            _colWidthFinished = false;
            _colWidthList.Clear();
        }
        /// <summary>
        /// Default header: centres the header text at the top margin in a bold font two points
        /// larger than the grid's, e.g. margin width 1000 and text width 200 put it at Left + 400;
        /// returns the top margin unchanged, so only the caller's added spacing keeps the grid
        /// below the title.
        /// </summary>
        private float DataGridViewPrinter_OnPrintHeader(PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;

            _printString = _headerText;
            _printFont = new Font(_gv.Font.FontFamily, _gv.Font.Size + 2, FontStyle.Bold);
            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width
                - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);

            return _printY;
        }
        /// <summary>
        /// Default footer: draws a rule along the bottom margin and, one text line below it, a
        /// centred page label built from _currentPageIndex.
        /// </summary>
        private float DataGridViewPrinter_OnPrintFooter(PrintPageEventArgs e)
        {
            e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, e.MarginBounds.Bottom,
                e.MarginBounds.Right, e.MarginBounds.Bottom);

            _printString = "페이지 " + _currentPageIndex.ToString() + " ...";
            _printFont = _gv.Font;
            _printY = e.MarginBounds.Bottom + e.Graphics.MeasureString(_printString, _printFont).Height;
            e.Graphics.DrawString(_printString, _printFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width -
                e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);

            return _printY;
        }

        /// <summary>
        /// The header runs only while _currentPageIndex is 1; the footer runs on every page,
        /// including one ended early by a page break.
        /// </summary>
        private void _printer_PrintPage(object sender, PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;
            _printFont = _gv.Font;
            // 첫 페이지일 경우 머리글을 출력한다.
            if (_currentPageIndex == 1)
                if (OnPrintHeader != null)
                    _printY = OnPrintHeader(e) + e.Graphics.MeasureString("온", _printFont).Height * 1.5f;

            // With no rows nothing sets HasMorePages, so the job ends after one page that holds
            // only the header and footer.
            if (_gv.Rows.Count > 0)
                printGridView(e);    // 격자를 출력 한다.

            // 바닥글을 출력한다.
            if (OnPrintFooter != null)
                OnPrintFooter(e);
        }

        /// <summary>
        /// Blocks until the preview closes; the same dialog and document are reused on each call,
        /// and because the defaults stay attached, later calls do not add them twice.
        /// </summary>
        public void Print()
        {
            // The title and page numbers print where the caller attached no handlers of its own.
            if (OnPrintHeader == null)
                OnPrintHeader += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintHeader);
            if (OnPrintFooter == null)
                OnPrintFooter += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintFooter);
            dlgPrintPreview.Document = _printer;
            DialogResult result = dlgPrintPreview.ShowDialog();
        }

        /// <summary>
        /// Draws one page of the grid from _printY down: it sizes the columns once per job, draws
        /// the column header row, then draws rows from _lastPageRowIndex until one no longer fits.
        /// </summary>
        private void printGridView(PrintPageEventArgs e)
        {
            _printFont = _gv.Font;
            float newY;
            // 격자를 출력할 수 없을 정도로 페이지가 부족하다면 
            // 다른 페이지를 생성하라
            if (_printY + e.Graphics.MeasureString("온", _printFont).Height >= e.MarginBounds.Bottom)
            {
                // Only the page index advances here, not _lastPageRowIndex, so the next page
                // starts again from the same row beneath a new header row.
                e.HasMorePages = true;
                _currentPageIndex++;
                return;
            }// if ends

            // 각 열의 출력 폭을 계산한다
            if (!_colWidthFinished)
            {
                // Each column takes its width from the widest value among all rows. A row whose
                // visible cells add up to more than the page width is measured but left out, so
                // one long row cannot stretch the columns past the page.
                foreach (DataGridViewRow row in _gv.Rows)
                {
                    if (row.IsNewRow) continue;
                    float curWidth = 0F;
                    Dictionary<int, float> dicColWidth = new Dictionary<int, float>();
                    _colCountPrint = 0;
                    foreach (DataGridViewColumn col in _gv.Columns)
                    {
                        if (!col.Visible) continue;
                        _colCountPrint++;
                        // Image columns use the image's pixel width, or 0 when the cell holds no
                        // image.
                        if (col as DataGridViewImageColumn != null)
                        {
                            Image img = row.Cells[col.Index].Value as Image;
                            float imgWidth = (img != null) ? img.Width : 0F;
                            dicColWidth.Add(col.Index, imgWidth);
                            curWidth += imgWidth;
                        }
                        else
                        {
                            // A null cell is measured as one sample character, so an empty column
                            // still gets a small width.
                            String cell = "온";
                            Object value = row.Cells[col.Index].Value;
                            if (value != null)
                            {
                                cell = value.ToString();
                            }
                            float cellLength = e.Graphics.MeasureString(cell, _printFont).Width;
                            dicColWidth.Add(col.Index, cellLength);
                            curWidth += cellLength;

                        }
                    }
                    // E.g. with a margin width of 1000, a row measuring 1200 in total adds nothing
                    // to the maxima.
                    if (curWidth <= e.MarginBounds.Width)
                    {
                        for (int i = 0; i < _gv.Columns.Count; i++)
                        {
                            if (dicColWidth.ContainsKey(i))
                            {
                                // 해당 열의 넓이
                                float curColWidth = dicColWidth[i];
                                //누적 열의 넓이
                                if (_colWidthList.ContainsKey(i))
                                {
                                    // Keeps the larger of the stored maximum and this row's width.
                                    float curAccumulatedWidth = _colWidthList[i];
                                    if (curColWidth > curAccumulatedWidth)
                                    {
                                        _colWidthList[i] = curColWidth;
                                    }
                                }
                                else
                                {
                                    _colWidthList.Add(i, curColWidth);
                                }
                            }
                        }
                    }
                }
                //남은 공간만큼 나누기 (colCountPrint 로 cell개수 세기
                _colCountPrint = 0;
                // Recounted here because the row loop above may not run at all, for example when
                // only the new-row placeholder exists.
                foreach (DataGridViewColumn visCol in _gv.Columns)
                    if (visCol.Visible) _colCountPrint++;
                float allAccuWidthCell = 0;
                // The spare width is shared evenly by the visible columns. For example, a
                // 1000-wide margin and widths summing to 700 over 4 columns give each column 75
                // more. If the per-column maxima add up to more than the page, they are scaled
                // down to fit it instead.
                foreach (KeyValuePair<int, float> col in _colWidthList)
                {
                    allAccuWidthCell += col.Value;
                }
                // 전체 폭 - 사용하는폭
                float RestWidth = e.MarginBounds.Width - allAccuWidthCell;
                // 나누기
                float eachExtendWidth = RestWidth / _colCountPrint;
                float scale = 1f;
                // E.g. maxima summing to 1250 on a 1000-wide margin give a scale of 0.8: each
                // column shrinks to 80% and gets no extra width.
                if (RestWidth < 0)
                {
                    scale = e.MarginBounds.Width / allAccuWidthCell;
                    eachExtendWidth = 0;
                }
                // 빠진애가 있는기 체크해서 넣기
                for (int i = 0; i < _gv.Columns.Count; i++)
                {
                    if (!_gv.Columns[i].Visible) continue;
                    // A visible column with no stored width, because every row was too wide,
                    // receives only the even share of spare width, which is 0 when scaling
                    // applies.
                    if (_colWidthList.ContainsKey(i))
                    {
                        float curAccumulatedWidth = _colWidthList[i] * scale;
                        curAccumulatedWidth += eachExtendWidth;
                        _colWidthList[i] = curAccumulatedWidth;
                    }
                    else
                    {
                        _colWidthList.Add(i, eachExtendWidth);
                    }
                }
                _colWidthFinished = true;
            }

            // 머리행을 출력하라
            float headerHeight = 1;
            float curRowHeight = 0f;
            float newWidth = e.MarginBounds.Left;
            float headerMaxY = _printY;

            // 열 머리글을 출력 한다.
            foreach (DataGridViewColumn col in _gv.Columns)
            {
                if (!col.Visible) continue;
                _printString = col.HeaderText;
                headerMaxY = _printY;

                SizeF curSize = e.Graphics.MeasureString(_printString, _printFont);

                // A header wider than its column is cut into chunks of cntMax characters and
                // stacked one text line apart.
                if (curSize.Width > _colWidthList[col.Index])
                {
                    int curCellHeaderNum = 0;
                    // E.g. a 60-wide column and a 20-wide sample character give cntMax 3, so
                    // "ABCDEFG" prints as "ABC", "DEF" and "G" over 3 lines; cntMax is at least 1,
                    // so each line takes at least one character.
                    int cntMax = (int)Math.Floor(_colWidthList[col.Index] / e.Graphics.MeasureString("愛", _printFont).Width);
                    if (cntMax == 0) cntMax = 1;
                    while (_printString.Length != 0)
                    {
                        curCellHeaderNum++;
                        String curString = _printString.Substring(0, (cntMax > _printString.Length) ? _printString.Length : cntMax);
                        e.Graphics.DrawString(curString, _printFont, Brushes.Black, newWidth, headerMaxY);
                        _printString = _printString.Substring(curString.Length);
                        headerMaxY += e.Graphics.MeasureString("온", _printFont).Height;
                    }
                    // headerHeight counts lines here and keeps the most lines any header needed,
                    // so every header box is equally tall.
                    if (curCellHeaderNum > headerHeight)
                    {
                        headerHeight = curCellHeaderNum;
                    }
                    newWidth += _colWidthList[col.Index];
                }
                else
                {
                    e.Graphics.DrawString(_printString, _printFont, Brushes.Black, newWidth, headerMaxY);
                    newWidth += _colWidthList[col.Index];
                }

            }

            SizeF cc2 = e.Graphics.MeasureString("온", _printFont);
            // Lines become height: the line count times one text line, then 1.5 times that as
            // padding.
            headerHeight = cc2.Height * headerHeight;
            headerHeight *= 1.5f;
            newWidth = e.MarginBounds.Left;

            foreach (DataGridViewColumn col in _gv.Columns)
            {
                if (!col.Visible)
                    continue;
                // Boxes start 2 units above the cursor so the borders don't touch the tops of the
                // glyphs.
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), newWidth, _printY - 2, _colWidthList[col.Index], headerHeight);
                newWidth += _colWidthList[col.Index];
            }
            _printY += headerHeight;

            // 행을 출력 한다.
            for (int row = _lastPageRowIndex; row < _gv.Rows.Count; row++)
            {
                // For each row, x returns to the left margin and headerHeight is reused as the
                // largest number of lines any wrapped cell in the row needs.
                newWidth = e.MarginBounds.Left;
                headerHeight = 1;
                curRowHeight = 0f;
                int curRowImageMax = 0;    // 이 행에 출력할 이미지가 있을 경우 이미지의 최대 높이를 가진다

                foreach (DataGridViewColumn col in _gv.Columns)
                {
                    if (!col.Visible)
                        continue;
                    newY = _printY;
                    DataGridViewRow currentRow = _gv.Rows[row];
                    // The new-row placeholder draws no cells but still gets an empty one-line box
                    // drawn below.
                    if (currentRow.IsNewRow) continue;

                    if (col as DataGridViewImageColumn != null)     // 이미지 출력
                    {

                        Image img = currentRow.Cells[col.Index].Value as Image;
                        if (img != null)
                        {
                            // A break happens only for rows after the first one on this page, so a
                            // page's first row is always drawn even when it overflows, and an
                            // oversized row cannot produce endless pages; the bottom is compared
                            // with MarginBounds.Height.
                            if (row > _lastPageRowIndex && newY + img.Height > e.MarginBounds.Height)
                            {
                                // White fill covers the cells this row already drew in earlier
                                // columns, the line closes the table, and the row is recorded so
                                // the next page draws it whole.
                                e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Height - _printY);
                                e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);
                                e.HasMorePages = true;
                                _currentPageIndex++;
                                _lastPageRowIndex = row;
                                return;
                            }
                            e.Graphics.DrawImage(img, newWidth, newY);
                            curRowImageMax = Math.Max(img.Height, curRowImageMax);
                        }
                        // The x position advances past an image column even when its cell is
                        // empty.
                        newWidth += _colWidthList[col.Index];
                        continue;
                    }
                    Object cellValue = currentRow.Cells[col.Index].Value;
                    _printString = (cellValue != null) ? cellValue.ToString() : "";

                    float curSize = e.Graphics.MeasureString(_printString, _printFont).Width;
                    if (curSize > _colWidthList[col.Index])
                    {
                        int curCellRowNum = 0;
                        // Uses the same chunking as the header row, measured with a different
                        // sample character.
                        int cntMax = (int)Math.Floor(_colWidthList[col.Index] / e.Graphics.MeasureString("昮", _printFont).Width);
                        if (cntMax == 0) cntMax = 1;
                        while (_printString.Length != 0)
                        {
                            curCellRowNum++;
                            String curString = _printString.Substring(0, (cntMax > _printString.Length) ? _printString.Length : cntMax);
                            float curPrintYAft = newY + e.Graphics.MeasureString("온", _printFont).Height;
                            // Unlike image cells, on page one even the first row can break here;
                            // it is then saved in _lastPageRowIndex and drawn unconditionally on
                            // page two.
                            if (curPrintYAft > e.MarginBounds.Height && (row > _lastPageRowIndex || _currentPageIndex == 1))
                            {
                                e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Height - _printY);
                                e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);
                                e.HasMorePages = true;
                                _currentPageIndex++;
                                _lastPageRowIndex = row;
                                return;
                            }
                            e.Graphics.DrawString(curString, _printFont, Brushes.Black, newWidth, newY);
                            _printString = _printString.Substring(curString.Length);
                            newY = newY + e.Graphics.MeasureString("온", _printFont).Height;
                        }
                        // Keeps the highest line count in the row, so every box in the row is tall
                        // enough for its longest wrapped cell.
                        if (curCellRowNum > headerHeight)
                        {
                            headerHeight = curCellRowNum;
                        }
                        newWidth += _colWidthList[col.Index];
                    }
                    else
                    {
                        //일반 셀 출력
                        float curPrintYAft = newY + e.Graphics.MeasureString("온", _printFont).Height;
                        // Single-line cells follow the same break rule as wrapped ones.
                        if (curPrintYAft > e.MarginBounds.Height && (row > _lastPageRowIndex || _currentPageIndex == 1))
                        {
                            e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Height - _printY);
                            e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);
                            e.HasMorePages = true;
                            _currentPageIndex++;
                            _lastPageRowIndex = row;
                            return;
                        }
                        e.Graphics.DrawString(_printString, _printFont, Brushes.Black, newWidth, newY);
                        newWidth += _colWidthList[col.Index];
                    }
                }//foreach ends

                // 이미지 최고 높이와 열 최대값을 비교해서 큰 것을 선택한다
                SizeF cc = e.Graphics.MeasureString("온", _printFont);
                // Text height is lines times line height, and the row takes the larger of that and
                // the tallest image, e.g. 2 lines of 14 give 28, a 40-tall image wins, and the
                // boxes and cursor both use 40 × 1.5 = 60.
                curRowHeight = cc.Height * headerHeight;
                float curY = curRowHeight;
                float newY2 = curRowImageMax;
                curRowHeight = (curY > newY2) ? curY : curRowImageMax;
                newWidth = e.MarginBounds.Left;

                foreach (DataGridViewColumn col in _gv.Columns)
                {
                    if (!col.Visible)
                        continue;
                    e.Graphics.DrawRectangle(new Pen(Brushes.Black), newWidth, _printY - 2, _colWidthList[col.Index], curRowHeight * 1.5f);
                    newWidth += _colWidthList[col.Index];
                }
                // The cursor moves by the same padded height as the boxes, so the next row starts
                // on the lower border.
                _printY += curRowHeight * 1.5f;
            }

        }
    }//class ends
}//namespace ends
