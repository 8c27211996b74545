/*
 * Prints a DataGridView as a landscape table through a PrintDocument, with one PrintPage event per
 * page. Print resets the paging state, attaches default title and page-number handlers when the
 * caller added none, and starts the job. Each page then draws an optional title, and printGridView
 * draws the column header row and as many data rows as fit. Column widths are measured once from
 * the cell contents, stretched or shrunk to the page width, and cached. The shared _printY cursor
 * carries the vertical position between these steps, while _lastPageRowIndex and _currentPageIndex
 * carry the resume row and page number from one page to the next.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;


namespace GalnoRa
{
    public class DataGridViewPrinter8
    {
        private DataGridView _gv;
        private PrintDocument _printer;
        private string _headerText;
        private PrintPreviewDialog dlgPrintPreview = new PrintPreviewDialog();
        /// <summary>
        /// Title text drawn by the default header handler.
        /// </summary>
        public string HeaderText { get { return _headerText; } set { _headerText = value; } }

        /// <summary>
        /// Handlers draw on the page and return a y position; only the header's return value is
        /// used, as the start of the grid.
        /// </summary>
        public delegate float PrintHeaderFooterEventHandler(PrintPageEventArgs e);
        /// <summary>
        /// The header is raised on the first page only; the footer is raised at the end of every
        /// page, after the grid.
        /// </summary>
        public event PrintHeaderFooterEventHandler OnPrintHeader;
        public event PrintHeaderFooterEventHandler OnPrintFooter;

        private string _printString = "";
        private Font _printFont;
        /// <summary>
        /// Vertical drawing cursor shared by the header, grid and footer steps; each page resets it
        /// to the top margin.
        /// </summary>
        private float _printY;
        /// <summary>
        /// Row index the next page starts from; it is set when a row does not fit.
        /// </summary>
        private int _lastPageRowIndex;
        /// <summary>
        /// Page number starting at 1, incremented whenever a page break is requested.
        /// </summary>
        private int _currentPageIndex = 1;
        /// <summary>
        /// Number of visible columns, used as the divisor when spare width is shared out.
        /// </summary>
        private int _colCountPrint;
        /// <summary>
        /// Once true, the widths in _colWidthList are reused on every later page.
        /// </summary>
        private bool _colWidthFinished = false;
        /// <summary>
        /// Maps a column index to its printed width.
        /// </summary>
        private Dictionary<int, float> _colWidthList = new Dictionary<int, float>();

        public DataGridViewPrinter8(DataGridView gv)
        {
            _gv = gv;
            _printer = new PrintDocument();
            // Landscape gives each page its wider side for columns; PrintPage then drives every
            // page.
            _printer.DefaultPageSettings.Landscape = true;
            _printer.PrintPage += new PrintPageEventHandler(_printer_PrintPage);

        }


        /// <summary>
        /// Draws the title in bold, two points larger than the grid font, centred between the
        /// margins at the top margin, and returns that top y. For example, a 1000-wide margin box
        /// and a 200-wide title start the title at Left + 400.
        /// </summary>
        private float DataGridViewPrinter_OnPrintHeader(PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;
            _printString = _headerText;
            _printFont = new Font(_gv.Font.FontFamily, _gv.Font.Size + 2, System.Drawing.FontStyle.Bold);

            e.Graphics.DrawString(_printString, _printFont, Brushes.Black,
                e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);
            return _printY;
        }
        /// <summary>
        /// Draws a rule along the bottom margin, then a page label built from _currentPageIndex,
        /// centred and placed one text height below that margin.
        /// </summary>
        private float DataGridViewPrinter_OnPrintFooter(PrintPageEventArgs e)
        {          
            e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, e.MarginBounds.Bottom, e.MarginBounds.Right, e.MarginBounds.Bottom);
            _printString =  "第" + _currentPageIndex.ToString() + "页";
            _printFont = _gv.Font;

            _printY = e.MarginBounds.Bottom + e.Graphics.MeasureString(_printString, _printFont).Height;

            e.Graphics.DrawString(_printString, _printFont, Brushes.Black,
               e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(_printString, _printFont).Width) * 0.5f, _printY);
            return _printY;
        }

        /// <summary>
        /// Runs once per page in this order: reset the cursor, draw the title on page 1, draw the
        /// grid, then the footer. HasMorePages is set only inside printGridView, so the job ends
        /// after the page on which the last row fits.
        /// </summary>
        void _printer_PrintPage(object sender, PrintPageEventArgs e)
        {
            _printY = e.MarginBounds.Top;
            _printFont = _gv.Font;

            if (_currentPageIndex == 1)
            {
                if (OnPrintHeader != null)
                {
                    _printY = OnPrintHeader(e);
                    // Leaves a gap of two grid-font line heights between the title and the table;
                    // a decoded sample string is measured for the height.
                    _printY += e.Graphics.MeasureString(TextCodec.Decode("止"), _printFont).Height * 2;
                }
            }


            // With no rows, only the title and footer are printed.
            if (_gv.Rows.Count > 0)
            {
                printGridView(e);
            }
            if (OnPrintFooter != null)
            {
                // The footer's return value is discarded, and the cursor it moves is reset at the
                // start of the next page.
                OnPrintFooter(e);
            }

        }

        public void Print()
        {
            // The title and page numbers print where the caller attached no handlers of its own.
            if (OnPrintHeader == null)
                OnPrintHeader += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintHeader);
            if (OnPrintFooter == null)
                OnPrintFooter += new PrintHeaderFooterEventHandler(DataGridViewPrinter_OnPrintFooter);
            // Paging restarts from row 0 on page 1; the cached column widths are not reset here.
            _lastPageRowIndex = 0;
            _currentPageIndex = 1;
            // Raises PrintPage once per page until a handler leaves HasMorePages false.
            _printer.Print();
        }

        /// <summary>
        /// Draws the header row and then data rows from _lastPageRowIndex until the page is full.
        /// On overflow it records the resume row, requests another page and returns.
        /// </summary>
        private void printGridView(PrintPageEventArgs e)
        {
            #region init
            _printFont = _gv.Font;
            float yPos = _printY;

            //底端超过
            if (yPos + e.Graphics.MeasureString(TextCodec.Decode("止"), _printFont).Height >= e.MarginBounds.Bottom)
            {
                // Not even one text line fits below the title, so this page gets no table and the
                // grid starts on the next page, where _printY begins at the top margin.
                e.HasMorePages = true;
                _currentPageIndex++;
                return;
            }
            #endregion
            #region 计算列宽
            if (_colWidthFinished == false)
            {
                // Each non-placeholder row measures its visible cells. Only rows whose total width
                // fits within the page contribute, and each column keeps the largest width seen.
                foreach (DataGridViewRow r in _gv.Rows)
                {
                    if (r.IsNewRow)
                    {
                        continue;
                    }

                    float rowTotalWidth = 0;
                    Dictionary<int, float> rowColWidthList = new Dictionary<int, float>();
                    _colCountPrint = 0;
                    foreach (DataGridViewColumn c in _gv.Columns)
                    {
                        //忽略隐藏列
                        if (c.Visible == false)
                        {
                            continue;
                        }
                        _colCountPrint++;

                        // Image cells count their pixel width, or 0 when empty.
                        if (c is DataGridViewImageColumn)
                        {
                            Image img = (Image)r.Cells[c.Index].Value;
                            int imgWidth = img == null ? 0 : img.Width;
                            rowColWidthList.Add(c.Index, imgWidth);
                            rowTotalWidth += imgWidth;
                            continue;
                        }
                        // Empty text cells are measured as a decoded sample string, so they still
                        // get some width.
                        string contentString = TextCodec.Decode("止");

                        object obj = r.Cells[c.Index].Value;
                        if (obj != null)
                        {
                            contentString = obj.ToString();
                        }

                        float w = e.Graphics.MeasureString(contentString, _printFont).Width;

                        rowColWidthList.Add(c.Index, w);
                        rowTotalWidth += w;
                    }

                    //本行长度未超过一页
                    if (rowTotalWidth <= e.MarginBounds.Width)
                    {

                        // Merges this row's widths into the per-column maximum, so a single value
                        // wider than the page cannot set a column's width.
                        for (int i = 0; i < _gv.Columns.Count; ++i)
                        {
                            if (rowColWidthList.ContainsKey(i))
                            {
                                float c = rowColWidthList[i];
                                if (_colWidthList.ContainsKey(i))
                                {
                                    float tmp = _colWidthList[i];
                                    if (c > tmp)
                                    {
                                        _colWidthList[i] = c;
                                    }
                                }
                                else
                                {
                                    _colWidthList.Add(i, c);
                                }
                            }
                        }
                    }
                }

                //扩展列宽
                _colCountPrint = 0;
                // The visible columns are recounted here, so the divisor holds even when no row
                // was measured.
                foreach (DataGridViewColumn visCol in _gv.Columns)
                    if (visCol.Visible) _colCountPrint++;
                float widthTotal = 0;
                foreach (var item in _colWidthList)
                {
                    widthTotal += item.Value;
                }
                // Spare width is shared evenly. Example: a 1000-wide page with widths 200 and 300
                // over two visible columns gives a rest of 500 and 250 added to each, so 450 and
                // 550.
                float rest = e.MarginBounds.Width - widthTotal;
                float addColW = rest / _colCountPrint;
                float scale = 1f;
                // When the measured widths exceed the page, they are scaled down to fit it instead.
                if (rest < 0)
                {
                    // Example: widths 800 and 400 on a 1000-wide page give a scale of 1000/1200,
                    // so about 667 and 333, with nothing added.
                    scale = e.MarginBounds.Width / widthTotal;
                    addColW = 0;
                }
                for (int i = 0; i < _gv.Columns.Count; ++i)
                {
                    if (_gv.Columns[i].Visible == false)
                    {
                        continue;
                    }
                    if (_colWidthList.ContainsKey(i))
                    {
                        float c = _colWidthList[i] * scale;
                        c += addColW;
                        _colWidthList[i] = c;
                    }
                    else
                    {
                        // A visible column with no measured width, for example when no row fitted
                        // the page, gets only its share of the spare width.
                        _colWidthList.Add(i, addColW);
                    }
                }

                // Widths are fixed from here on, and later pages reuse them.
                _colWidthFinished = true;
            }
            #endregion
            // For the header row, lineHeight ends as the largest number of wrapped lines in any
            // header cell.
            int lineHeight = 1;
            float tmpHeight = 0;
            float xPos = e.MarginBounds.Left;
            yPos = _printY;
            #region print header
            //print header
            foreach (DataGridViewColumn GridCol in _gv.Columns)
            {
                if (GridCol.Visible == false)
                {
                    continue;
                }

                _printString = GridCol.HeaderText;

                //写下数据网格视图的列头 ,为列头设置自动换行
                yPos = _printY;
                float ww = e.Graphics.MeasureString(_printString, _printFont).Width;
                // Headers wider than their column are cut into fixed-length chunks, each drawn one
                // line below the previous one.
                if (ww > _colWidthList[GridCol.Index])
                {
                    int lines = 0;
                    // Characters per line are floor(column width / sample width), at least 1.
                    // Example: a 90-wide column and a 20-wide sample give 4, so a 10-character
                    // header prints as 4, 4 and 2 characters on three lines.
                    int charNum = (int)Math.Floor(_colWidthList[GridCol.Index] / e.Graphics.MeasureString(TextCodec.Decode("止"), _printFont).Width);
                    if (charNum == 0)
                    {
                        charNum = 1;
                    }
                    while (_printString.Length > 0)
                    {
                        lines++;
                        string subStr = _printString.Substring(0, charNum > _printString.Length ? _printString.Length : charNum);
                        e.Graphics.DrawString(subStr, _printFont, Brushes.Black,
                            xPos, yPos);
                        _printString = _printString.Substring(subStr.Length);
                        yPos += e.Graphics.MeasureString(TextCodec.Decode("止"), _printFont).Height;
                    }

                    if (lines > lineHeight)
                    {
                        lineHeight = lines;
                    }

                    xPos += _colWidthList[GridCol.Index];
                }
                else
                {
                    e.Graphics.DrawString(_printString, _printFont, Brushes.Black,
                        xPos, yPos);

                    xPos += _colWidthList[GridCol.Index];
                }
            }
            // The header row is as tall as its tallest header's line count times one line height,
            // plus half again as padding. For example, 3 lines of 12 give 54.
            tmpHeight = e.Graphics.MeasureString(TextCodec.Decode("止"), _printFont).Height * lineHeight;
            tmpHeight *= 1.5f;
            //print rect
            xPos = e.MarginBounds.Left;
            yPos = _printY;
            // Borders are drawn after the text, one box per visible column, starting 2 units above
            // the cursor so the text sits inside.
            foreach (DataGridViewColumn GridCol in _gv.Columns)
            {
                if (GridCol.Visible == false)
                {
                    continue;
                }
                //print rect
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), xPos, yPos - 2, _colWidthList[GridCol.Index], tmpHeight);
                xPos += _colWidthList[GridCol.Index];
            }
            // The cursor moves below the header row; the header row is printed again at the top of
            // every page's grid.
            _printY += tmpHeight;

            #endregion


            // Resumes from the row that did not fit on the previous page, or from row 0 on the
            // first page.
            for (int i = _lastPageRowIndex; i < _gv.Rows.Count; i++)
            {
                xPos = e.MarginBounds.Left;
                lineHeight = 1;
                tmpHeight = 0f;
                // Tracks the tallest image in this row, so the row grows to fit pictures.
                int max_image_height = 0;

                foreach (DataGridViewColumn GridCol in _gv.Columns)
                {
                    if (GridCol.Visible == false)
                    {
                        continue;
                    }
                    yPos = _printY;

                    DataGridViewRow curRow = _gv.Rows[i];

                    // The grid's placeholder new row has no content to print.
                    if (curRow.IsNewRow)
                    {
                        continue;
                    }

                    // Images are drawn at natural size at the cell's top-left and never trigger a
                    // page break.
                    if (GridCol is DataGridViewImageColumn)
                    {
                        Image img = (Image)curRow.Cells[GridCol.Index].Value;
                        if (img != null)
                        {
                            e.Graphics.DrawImage(img, xPos, yPos);
                            max_image_height = img.Height > max_image_height ? img.Height : max_image_height;
                        }
                        xPos += _colWidthList[GridCol.Index];
                        continue;
                    }

                    object cellValue = curRow.Cells[GridCol.Index].Value;
                    // A null value prints as an empty string.
                    _printString = cellValue == null ? "" : cellValue.ToString();

                    //单元格宽度大于列宽则自动换行
                    float cellDataWidth = e.Graphics.MeasureString(_printString, _printFont).Width;
                    if (cellDataWidth > _colWidthList[GridCol.Index])
                    {
                        int lines = 0;
                        //单行显示的字符数
                        int charNum = (int)Math.Floor(_colWidthList[GridCol.Index] / e.Graphics.MeasureString(TextCodec.Decode("昮"), _printFont).Width);
                        if (charNum == 0)
                        {
                            charNum = 1;
                        }

                        while (_printString.Length > 0)
                        {

                            lines++;
                            
                            string subStr = _printString.Substring(0, charNum > _printString.Length ? _printString.Length : charNum);

                            // Breaks the page when the next text line would cross the bottom
                            // margin. The first row of a continuation page is exempt and always
                            // printed, so a row taller than a page cannot repeat forever; on page
                            // 1 even the first row may move on.
                            if (yPos + e.Graphics.MeasureString(TextCodec.Decode("止"), _printFont).Height > e.MarginBounds.Bottom && (i > _lastPageRowIndex || _currentPageIndex == 1))
                            {

                                // Paints over whatever this row has drawn so far and closes the
                                // table with a rule at the row's top, so the whole row is
                                // reprinted on the next page.
                                e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                                e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);

                                e.HasMorePages = true;
                                _currentPageIndex++;

                                // The next page restarts at this row.
                                _lastPageRowIndex = i;
                                return;
                            }
                            e.Graphics.DrawString(subStr, _printFont, Brushes.Black,
                                xPos, yPos);
                            _printString = _printString.Substring(subStr.Length);

                            yPos += e.Graphics.MeasureString(TextCodec.Decode("止"), _printFont).Height;
                        }
                        if (lines > lineHeight)
                        {
                            lineHeight = lines;
                        }

                        xPos += _colWidthList[GridCol.Index];
                    }
                    else
                    {
                        // Same page-break rule as above, for cells that fit on one line.
                        if (yPos + e.Graphics.MeasureString(TextCodec.Decode("止"), _printFont).Height > e.MarginBounds.Bottom && (i > _lastPageRowIndex || _currentPageIndex == 1))
                        {
                            e.Graphics.FillRectangle(Brushes.White, e.MarginBounds.Left, _printY, e.MarginBounds.Width, e.MarginBounds.Bottom - _printY);
                            e.Graphics.DrawLine(new Pen(Brushes.Black), e.MarginBounds.Left, _printY, e.MarginBounds.Right, _printY);
                            e.HasMorePages = true;
                            _currentPageIndex++;

                            _lastPageRowIndex = i;
                            return;
                        }
                        e.Graphics.DrawString(_printString, _printFont, Brushes.Black,
                            xPos, yPos);

                        xPos += _colWidthList[GridCol.Index];
                    }

                }

                // Row height is lines times line height, or the tallest image if larger. For
                // example, 2 lines of 12 give 24, but a 40-high image makes it 40, and the borders
                // and cursor then advance by 1.5 times that, 60.
                tmpHeight = e.Graphics.MeasureString(TextCodec.Decode("止"), _printFont).Height * lineHeight;
                //找最大高度
                tmpHeight = max_image_height > tmpHeight ? max_image_height : tmpHeight;

                xPos = e.MarginBounds.Left;
                yPos = _printY;
                foreach (DataGridViewColumn GridCol in _gv.Columns)
                {
                    if (GridCol.Visible == false)
                    {
                        continue;
                    }

                    //print rect
                    e.Graphics.DrawRectangle(new Pen(Brushes.Black), xPos, yPos - 2, _colWidthList[GridCol.Index], tmpHeight * 1.5f);

                    xPos += _colWidthList[GridCol.Index];
                }
                _printY += tmpHeight * 1.5f;

            }
        }

    }


}
