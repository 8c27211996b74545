/*
 * Renders a DataGridView as printed pages in a print preview dialog, keeping all its state in
 * static fields. Print_DataGridView picks the columns to print, stores the options, attaches the
 * two print handlers and shows the preview, which raises PrintDoc_BeginPrint once per pass and
 * PrintDoc_PrintPage once per page. BeginPrint resets the layout state. The first PrintPage call
 * builds the column positions and widths that later pages reuse, and RowPos carries the next row
 * index from one page to the next. Each page gets a title, an optional logo, a column header band,
 * the row cells (with rows merged after marked text) and a page-number footer drawn by DrawFooter.
 */
using DevComponents.DotNetBar.Controls;
using dranoVia.fenreRa;
using GalnoRa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;

namespace PrintDataGrid
{
    /// <summary>
    /// All members are static, so only one print job can be prepared at a time, and each call to
    /// Print_DataGridView overwrites the state left by the previous one.
    /// </summary>
    class PrintDGVnew
    {
        /// <summary>
        /// Centered, word-trimmed format used for header text; it is rebuilt in PrintDoc_BeginPrint
        /// before each pass.
        /// </summary>
        private static StringFormat StrFormat;  //string formatting for text in the gridview’s column
        private static StringFormat StrFormatComboBox;  //string formatting for the combo box cell’s text
        /// <summary>
        /// These cell controls are recreated at every BeginPrint.
        /// </summary>
        private static Button CellButton; //button cell
        private static CheckBox CellCheckBox;        //checkbox cell
        private static ComboBox CellComboBox;          //combo box cell

        /// <summary>
        /// Left x position of each printed column, in printed-column order. It is filled on page 1
        /// and indexed by i for headers and j for cells.
        /// </summary>
        private static ArrayList ColumnLefts = new ArrayList();
        /// <summary>
        /// Width of each printed column after optional fit-to-page scaling. Its Count equals the
        /// number of printed columns, which the merged-row logic uses to find the last column.
        /// </summary>
        private static ArrayList ColumnWidths = new ArrayList();
        /// <summary>
        /// Grid column type of each printed column, collected alongside the positions on page 1.
        /// </summary>
        private static ArrayList ColumnTypes = new ArrayList();

        /// <summary>
        /// A single document reused by every preview; handlers are attached before and detached
        /// after each dialog.
        /// </summary>
        private static PrintDocument printDoc = new PrintDocument();

        private static string PrintTitle = "";
        /// <summary>
        /// After Print_DataGridView this refers to the same list object as AvailableColumns, so
        /// header text membership decides which columns print.
        /// </summary>
        private static List<string> SelectedColumns = new List<string>();//인쇄할 필드이름
        private static List<string> AvailableColumns = new List<string>();//모든필드이름
        /// <summary>
        /// When false, only rows whose Selected is true are drawn, and only those are counted in
        /// the footer count.
        /// </summary>
        private static bool PrintAllRows = true;//모두인쇄
        /// <summary>
        /// When true, column widths are scaled so their sum fits MarginBounds.Width.
        /// </summary>
        private static bool FitToPageWidth = true; //Fit To Page
        
        /// <summary>
        /// Sum of the widths of visible selected columns, computed in BeginPrint. It is the divisor
        /// for fit-to-page scaling and the measuring width for merged row text.
        /// </summary>
        private static int TotalWidth; //gridview의 폭 합계
        /// <summary>
        /// Index of the next grid row to consider. It persists across PrintPage calls, so each page
        /// continues where the previous one stopped.
        /// </summary>
        private static int RowPos;//행의 번호
        /// <summary>
        /// True when the next printed row must be preceded by the page title and header band.
        /// </summary>
        private static bool NewPage; //새로운 페이지
        private static int PageNo; //페이지번호
        /// <summary>
        /// Height of the row being drawn; it starts as the grid row height and may be replaced by a
        /// height measured from the cell text.
        /// </summary>
        private static int CellHeight = 0; // 높이
        /// <summary>
        /// Measured header text height plus 11. It is set once per printed column on page 1, so the
        /// last printed column's value sizes the whole band.
        /// </summary>
        private static int HeaderHeight = 0;// 그리드뷰열제목 높이

        /// <summary>
        /// Counts rows drawn on page 1 only; a value of zero makes PrintPage skip the final footer.
        /// </summary>
        private static int RowsPerPage = 0; // The number of rows per page 하나의페이지에 출력될 행의숫자

        /// <summary>
        /// When true, row heights are recomputed from the measured cell text instead of taken from
        /// the grid.
        /// </summary>
        private static bool fix = true;
        /// <summary>
        /// Grid being printed. Print_DataGridView sets it, and the print handlers and DrawFooter
        /// read it.
        /// </summary>
        private static DataGridView dgv; //인쇄 그리드뷰

        private static String title = null;
        /// <summary>
        /// Holds the t2 argument; PrintPage compares it with ba.mn results to choose the later-page
        /// heading and the bottom line of merged rows.
        /// </summary>
        private static String t = null;
        /// <summary>
        /// Public so that callers can fill it before printing. Print_DataGridView reads it for the
        /// four special document kinds and clears it afterwards.
        /// </summary>
        public static List<string> l = new List<string>();
        /// <summary>
        /// 셀합침
        /// </summary>
        public static void SetColumnMerge(System.Windows.Forms.DataGridView pDataGridView, int pRowIndex, int pColumnIndex, int pColumnNumber, Color pBackColor)
        {

        }
        /// <summary>
        /// 미리보기
        /// </summary>
        public static void Print_DataGridView(DataGridView dgv1, string title2,
       
            Boolean all, Boolean fit, Boolean land, Boolean fix,String t2)
        {
            
            // Returns with a message when GetPrint.DefaultPrinter yields null, before any static
            // state is changed.
            string printer = GetPrint.DefaultPrinter;
            if (printer == null)
            {
                MessageBox.Show(ba.mn("인쇄를 진행하려면 프린터 설정을 확인해주세요."));
                return;
            }

            // Stored statically because PrintPage draws them later, while the preview runs.
            title = title2;
            t = t2;
            try
            {
                dgv = dgv1;

                // The list is cleared rather than replaced, and SelectedColumns points at this
                // same list, so the previous selection is discarded too.
                AvailableColumns.Clear();//모든 필드를 clear
                // For the four document kinds named by these ba.mn results, a visible column is
                // listed only if its Name, after the ba.mn("2") result is replaced with an empty
                // string, is contained in l.
                if (t2 == ba.mn("매출전표")|| t2 == ba.mn("간이 영수증")|| t2 == ba.mn("견적서")
                    || t2 == ba.mn("간이 영수증 (내축 / 미리보기 A4)"))
                {
                    foreach (DataGridViewColumn col in dgv.Columns)//모든 field의 title text를
                    {
                        //AvailableColumns list에 추가
                        if (col.Visible && l.Contains(col.Name.Replace(ba.mn("2"), "")))
                        {

                            if (t2 == ba.mn("매출전표") || t2 == ba.mn("견적서") || t2 == ba.mn("간이 영수증 (내축 / 미리보기 A4)") || t2==ba.mn("간이 영수증"))
                            {
                                AvailableColumns.Add(col.HeaderText);
                            }
                        }
                    }

                }
                else
                {
                    // Any other document kind prints every visible column.
                    foreach (DataGridViewColumn col in dgv.Columns)//모든 field의 title text를
                    {
                        //AvailableColumns list에 추가
                        if (col.Visible)//모든 field의 title text를 인쇄 필드이름 리스트추가(보이는 필드만)
                        {
                            AvailableColumns.Add(col.HeaderText);
                        }
                    }
                }

                // l is emptied after use for these kinds, so it must be filled again before the
                // next print of such a document.
                if (t2 == ba.mn("매출전표") || t2 == ba.mn("견적서") || t2 == ba.mn("간이 영수증")
                    || t2 == ba.mn("간이 영수증 (내축 / 미리보기 A4)"))
                {
                   
                        l.Clear();
                    
                }
                PrintTitle = title;
                PrintAllRows = all;//모두인쇄
                FitToPageWidth = fit;//Fit To Page
                // This assigns the same list reference, not a copy.
                SelectedColumns = AvailableColumns;//인쇄 필드이름

                // Reset here and again in BeginPrint, so each preview pass starts a fresh count.
                RowsPerPage = 0;
                // Margins are in hundredths of an inch: 0.9 top, 0.7 bottom and right, 0.5 left.
                // MarginBounds in PrintPage is derived from them.
                PageSettings pageSettings = new PageSettings();
                pageSettings.Landscape = land;
                pageSettings.Margins.Top = 90;
                pageSettings.Margins.Bottom = 70;
                pageSettings.Margins.Right = 70;
                pageSettings.Margins.Left = 50;

                printDoc.DefaultPageSettings = pageSettings;

                // The handlers must be attached before the dialog opens, because the preview
                // renders the document while ShowDialog runs.
                printDoc.BeginPrint += new PrintEventHandler(PrintDoc_BeginPrint);//인쇄페이지가 인쇄될 때 발생
                printDoc.PrintPage += new PrintPageEventHandler(PrintDoc_PrintPage);//추가된 인쇄페이지가 인쇄될 때 발생

                //미리보기 dialog 출력
                PrintPreviewDialog printPreview = new PrintPreviewDialog() { Document = printDoc };
                // Blocks until the user closes the preview. Printing from the dialog raises the
                // same handlers again, starting with BeginPrint.
                printPreview.ShowDialog();

                //미리보기 dialog 소멸
                printDoc.BeginPrint -= PrintDoc_BeginPrint;
                // Detaching after the dialog closes keeps the next call from attaching the
                // handlers a second time, which would run each handler twice per event.
                printDoc.PrintPage -= PrintDoc_PrintPage;

            }
            catch (Exception ex)
            {
                // Any exception during setup or the dialog is shown as a message instead of
                // propagating to the caller.
                MessageBox.Show(ex.Message, ba.mn("실패"),MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs once before the first page of each print or preview pass and resets the layout
        /// state, so a reprint from the preview starts again at row 0 and page 1.
        /// </summary>
        private static void PrintDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            try
            {
                // Set the Printing format for the cells (text) in the DataGridView //DataGridView에 셀(텍스트)의 포맷서식 설정 출력
                StrFormat = new StringFormat();
                StrFormat.Alignment = StringAlignment.Center;
                StrFormat.LineAlignment = StringAlignment.Center;
                StrFormat.Trimming = StringTrimming.Word;

                //Initialize the the ArrayLists used to hold the column positions and widths of columns //열들 위치 폭 ArrayLists 초기화
                ColumnLefts.Clear();
                ColumnWidths.Clear();
                ColumnTypes.Clear();
                CellHeight = 0;
                RowsPerPage = 0;

                //Reset the button, combo box and checkbox cells //버튼, 콤보박스, 체크박스 리셋
                CellButton = new Button();
                CellCheckBox = new CheckBox();
                CellComboBox = new ComboBox();

                //Calculate the total width of the Datagridview columns //DataGridView 열들의 폭합계 계산
                TotalWidth = 0;
                // Only visible columns whose header text is selected count. For example, widths of
                // 200, 300 and 300 give a total of 800.
                foreach (DataGridViewColumn dgvCol in dgv.Columns)
                {
                    if (dgvCol.Visible && SelectedColumns.Contains(dgvCol.HeaderText))
                        TotalWidth += dgvCol.Width;
                }
                //Start with the page 1 //출력 페이지를 1로 초기화
                PageNo = 1;
                //Initialize the state variables that are to be used while printing //출력할 때 상태변수 초기화
                NewPage = true;
                // RowPos 0 makes the first page start at the first grid row.
                RowPos = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ba.mn("실패"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 그리드뷰출력액션
        /// </summary>
        private static void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // i and j index ColumnLefts and ColumnWidths, for the header band and the row cells
            // respectively.
            int CellLeft = 0, CellTop = 0, CurrentWidth = 0, i, j, k;//왼쪽, 위, 현재폭, i, j, k 변수 선언
            // Drawing starts at the top margin, and CellTop moves down by each height that is
            // drawn.
            CellTop = e.MarginBounds.Top; //여백설정이 Y포지션을 Top에 할당
            CellLeft = e.MarginBounds.Left;//여백설정이 X포지션을 Left에 할당
            int right = e.MarginBounds.Right;//여백설정이 Right에 할당액
            try
            {
                // For the first page to print set the cell width header height //첫 페이지 인쇄면 셀의 폭 머리말 높이 설정
                if (PageNo == 1)
                {
                    // Layout is computed only while PageNo is 1, so later pages reuse the same
                    // ColumnLefts and ColumnWidths.
                    foreach (DataGridViewColumn dgvCol in dgv.Columns)//DataGridView에 열모든
                    {
                        if (dgvCol.Visible && SelectedColumns.Contains(dgvCol.HeaderText))//열이 보이며, 선택필드이면
                        {
                            // The expression reduces to Width times MarginBounds.Width divided by
                            // TotalWidth, floored. A 200 wide column of an 800 total on a 700 wide
                            // margin area becomes 175, so the columns together fill the margin
                            // width, less rounding.
                            if (FitToPageWidth)//페이지폭 맞춤
                                CurrentWidth = (int)Math.Floor((Double)((double)dgvCol.Width / (double)TotalWidth * TotalWidth) * (((double)e.MarginBounds.Width / (double)TotalWidth)));
                            else
                                CurrentWidth = dgvCol.Width;//열의 폭

                            //머리텍스트측정
                            SizeF HeaderHeightSize = e.Graphics.MeasureString(dgvCol.HeaderText, dgvCol.InheritedStyle.Font, CurrentWidth);
                            // Adds 11 units of padding to the measured text height; the value is
                            // overwritten for each printed column.
                            HeaderHeight =(int)HeaderHeightSize.Height + 11;
                            //Save width and height of headers // 머리 폭 높이 저장
                            ColumnLefts.Add(CellLeft);
                            ColumnWidths.Add(CurrentWidth);
                            ColumnTypes.Add(dgvCol.GetType());
                            // Columns are laid side by side from the left margin, so each left
                            // position is the previous left plus the previous width.
                            CellLeft += CurrentWidth;
                        }
                    }
                }
                //Loop till all the grid rows not get printed //모든셀이 출력될동안 루프
                while (RowPos <= dgv.Rows.Count - 1)
                {
                    //Create a DataGridViewRow instance //DataGridViewRow 인스턴스 생성
                    DataGridViewRow GridRow;
                    int jj = RowPos;

                    // RowPos indexes dgv.Rows directly, including hidden or unselected rows, which
                    // are skipped below.
                    GridRow = dgv.Rows[(int)jj];

                    // The grid's trailing new-row placeholder is skipped without being drawn or
                    // counted.
                    if (GridRow.IsNewRow)//빈 행이면
                    { RowPos = RowPos + 1; continue; }
                    ////Check whether the current page settings allows more rows to print //더 이상 행을 출력못하면
                    if ((PrintAllRows==true) || (GridRow.Selected == true))//인쇄가 선택되면
                    {
                        CellHeight = GridRow.Height;//행높이 저장
                        // If the row would reach the bottom margin, the footer is drawn, NewPage
                        // and PageNo advance and HasMorePages requests another call. RowPos is
                        // left unchanged, so this row starts the next page. The check uses the
                        // grid row height, before the text-based recalculation below.
                        if (CellTop + CellHeight >= e.MarginBounds.Height + e.MarginBounds.Top)//셀 높이 다음 페이지 넘어갈 수 있으면
                        {
                            DrawFooter(e, RowsPerPage);//하단에 페이지번호 인쇄
                            NewPage = true;
                            PageNo = PageNo + 1;
                            e.HasMorePages = true;
                            return;
                        }

                        // The title and header band are drawn once per page, before its first
                        // printed row.
                        if (NewPage == true)
                        {
                            int a = PageNo;
                            switch (a)
                            {
                                case 1:
                                    // Page 1 shows PrintTitle in 21 point Dotum, centered across
                                    // the full page width and placed 5 units above the top margin.
                                    e.Graphics.DrawString(PrintTitle, new Font("돋움", 21), Brushes.Black, (e.PageSettings.Bounds.Width - (e.Graphics.MeasureString(PrintTitle, new Font("돋움", 21))).Width) / 2, e.MarginBounds.Top - e.Graphics.MeasureString(PrintTitle, new Font("돋움", 21), e.MarginBounds.Width).Height - 5);
                                    break;
                                default:
                                    // Later pages show the company name joined with t in 9 point,
                                    // 15 units above the margin, plus a rule at y 75 running from
                                    // x 70 to 75 units short of the page width.
                                    String Str = GalnoRa.UserInfo.CompanyName + ba.mn("") + t;
                                    e.Graphics.DrawString(Str, new Font("돋움", 9), Brushes.Black, (e.PageSettings.Bounds.Width - (e.Graphics.MeasureString(Str, new Font("돋움", 9))).Width) / 2, e.MarginBounds.Top - e.Graphics.MeasureString(Str, new Font("돋움", 9), e.MarginBounds.Width).Height - 15);

                                    e.Graphics.DrawLine(new Pen(Color.Black, 0.6f), new System.Drawing.Point(70, 75), new System.Drawing.Point(e.PageBounds.Width - 75, 75));
                                    break;
                            }

                            PictureBox Pc = new PictureBox();
                            try
                            {

                                string Companyid = GalnoRa.UserInfo.CompanyId + ba.mn("");
                                WebClient wc = new WebClient();
                                // The logo address is fetched as text from docPrint followed by
                                // the company id, then loaded as an image location. Any failure is
                                // ignored and the page prints without a logo.
                                string ImageT = wc.DownloadString(GalnoRa.smDb.docPrint + ba.mn("/")+GalnoRa.UserInfo.CompanyId);

                                Pc.Load(ImageT);
                            }
                            catch
                            {

                            }
                            try
                            {
                                // The logo is drawn in a fixed 100 by 30 box at 50,50; if no image
                                // was loaded, the resulting exception is swallowed.
                                e.Graphics.DrawImage(Pc.Image,
                          new RectangleF(50, 50, 100, 30));
                            }
                            catch
                            {

                            }
                            String Title1 = DateTime.Now.ToLongDateString() + ba.mn(" ") + DateTime.Now.ToShortTimeString();//프린트 타이틀추가

                            // The header band starts at the top margin, and the title was drawn
                            // above it.
                            CellTop = e.MarginBounds.Top;
                            i = 0;
                            //Draw Columns end
                            foreach (DataGridViewColumn GridCol in dgv.Columns)
                            {
                                // i advances only for printed columns, so it lines up with the
                                // entries added on page 1.
                                if (GridCol.Visible && SelectedColumns.Contains(GridCol.HeaderText))
                                {

                                    // Each header cell is filled with the header back color,
                                    // outlined with a 0.3 pen and labelled with centered StrFormat
                                    // text.
                                    e.Graphics.FillRectangle(new SolidBrush(GridCol.HeaderCell.InheritedStyle.BackColor), new System.Drawing.Rectangle((int)ColumnLefts[i], CellTop, (int)ColumnWidths[i], HeaderHeight));

                                    Pen pen = new Pen(Color.Black, 0.3f);
                                    e.Graphics.DrawRectangle(pen, new System.Drawing.Rectangle((int)ColumnLefts[i], CellTop, (int)ColumnWidths[i], HeaderHeight));
                                    e.Graphics.DrawString(GridCol.HeaderText, GridCol.InheritedStyle.Font, new SolidBrush(GridCol.InheritedStyle.ForeColor), new RectangleF((int)ColumnLefts[i], CellTop, (int)ColumnWidths[i], HeaderHeight), StrFormat);

                                    i += 1;
                                }

                            }
                            NewPage = false;
                            // Rows begin below the header band.
                            CellTop += HeaderHeight;
                        }

                        // CellHeight is rebuilt as the largest measured text height plus 4 across
                        // all cells of the row, including cells in columns that are not printed.
                        if (fix == true)
                        {
                            bool amres = false;
                            CellHeight = 0;
                            foreach (DataGridViewCell Cel in GridRow.Cells)
                            {
                                String val = "";
                                try
                                {
                                    val = Cel.Value.ToString();
                                }
                                catch
                                {

                                }

                                // Once a cell contains the ba.mn("[객원]") result or equals "/",
                                // that cell and every following cell in the row are measured
                                // against TotalWidth, because they are drawn as one merged line.
                                if (val.IndexOf(ba.mn("[객원]")) != -1 || amres == true || val == "/")
                                {
                                    SizeF amsz = e.Graphics.MeasureString(val, Cel.InheritedStyle.Font, TotalWidth, StrFormat);
                                    if (CellHeight < amsz.Height + 4)
                                        CellHeight = (int)amsz.Height + 4;
                                    amres = true;
                                }
                                else
                                {
                                    // Ordinary cells are measured at their grid width minus 15.
                                    // For example, a measured height of 17.6 gives 21, which the
                                    // 30 minimum then raises to 30.
                                    SizeF sz = e.Graphics.MeasureString(val, Cel.InheritedStyle.Font, Cel.Size.Width - 15, StrFormat);
                                    if (CellHeight < sz.Height + 4)
                                        CellHeight = (int)sz.Height + 4;
                                    if (CellHeight < 30)
                                        CellHeight = 30;
                                }
                            }
                        }

                        // res marks that a merge marker appeared earlier in the row; allcontent
                        // collects the text of the cells that follow it.
                        bool res = false;
                        String allcontent = "";

                        j = 0;
                        foreach (DataGridViewCell Cell in GridRow.Cells)
                        {
                            //Create a new StringFormat object for each cell //모든 셀에 StringFormat 개체 생성
                            StringFormat sf = new StringFormat();

                            try
                            {
                                string jang = Cell.ValueType.BaseType.Name;
                            }
                            catch
                            {

                            }


                            if (Cell is DataGridViewCheckBoxXCell)
                            {
                                sf.Alignment = StringAlignment.Center;
                                sf.LineAlignment = StringAlignment.Center;
                                sf.Trimming = StringTrimming.Word;
                            }
                            else
                            {
                                if (j == 0)
                                {
                                    sf.Alignment = StringAlignment.Center;
                                    sf.LineAlignment = StringAlignment.Center;
                                    sf.Trimming = StringTrimming.Word;
                                }
                                else
                                {
                                    try
                                    {
                                        Convert.ToDouble(Cell.Value);
                                        sf.Alignment = StringAlignment.Far;
                                        sf.LineAlignment = StringAlignment.Center;
                                        sf.Trimming = StringTrimming.Word;
                                    }
                                    catch
                                    {
                                        sf.Alignment = StringAlignment.Near;
                                        sf.LineAlignment = StringAlignment.Center;
                                        sf.Trimming = StringTrimming.Word;
                                    }
                                }
                            }

                            //Treatment for different types of cells /셀의 다른 형태 처리
                            String Content = "";
                            try
                            {
                                // TrimEnd drops trailing spaces; if ToString throws, Content stays
                                // empty.
                                Content = Cell.Value.ToString().TrimEnd();
                            }
                            catch
                            {

                            }
                            // In the merged branch, every cell from the marker onward advances j,
                            // whether or not its column is printed, and the merged box is drawn
                            // once, when j reaches the last printed column index.
                            if (Content.IndexOf(ba.mn("[객원]")) != -1 || res == true || Content == "/")
                            {
                                sf.Alignment = StringAlignment.Near;
                                sf.LineAlignment = StringAlignment.Center;
                                sf.Trimming = StringTrimming.Word;
                                if (res == true)
                                {
                                    try
                                    {
                                        allcontent += Cell.Value.ToString().TrimEnd();

                                    }
                                    catch
                                    {

                                    }
                                }
                                res = true;
                                try
                                {
                                    Cell.Value.ToString().TrimEnd();
                                }
                                catch
                                { }

                                j += 1;
                                // For example, with 5 printed columns the box is drawn when j
                                // becomes 4, spanning from the left margin to that column's right
                                // edge.
                                if (j == ColumnWidths.Count - 1)
                                {
                                    //합친 셀의 테두리와 내용
                                    Pen penmerge = new Pen(Color.Black, 0.3f);
                                    int mergeRight = (int)ColumnLefts[j] + (int)ColumnWidths[j];
                                    // Only the top, left and right edges are drawn here; a bottom
                                    // edge is added below for two document kinds.
                                    e.Graphics.DrawLine(penmerge, e.MarginBounds.Left, CellTop, mergeRight, CellTop);
                                    e.Graphics.DrawLine(penmerge, e.MarginBounds.Left, CellTop, e.MarginBounds.Left, CellTop + CellHeight);
                                    e.Graphics.DrawLine(penmerge, mergeRight, CellTop, mergeRight, CellTop + CellHeight);
                                    // The text rectangle starts at the left margin, with a width
                                    // of mergeRight minus 40.
                                    e.Graphics.DrawString(allcontent, Cell.InheritedStyle.Font,
                                                      new SolidBrush(Cell.InheritedStyle.ForeColor),
                                                      new RectangleF(e.MarginBounds.Left, (float)CellTop,
                              mergeRight - 40, (float)CellHeight), sf);

                                    // For these two document kinds, the merged box also gets a
                                    // bottom line.
                                    if (t == ba.mn("매출전표") || t == ba.mn("간이 영수증"))
                                    {
                                        e.Graphics.DrawLine(penmerge, e.MarginBounds.Left, CellTop + CellHeight, mergeRight, CellTop + CellHeight);
                                    }
                                }
                            }
                            else
                            {
                                // Non-merged cells print only in visible selected columns, and j
                                // advances only here, which keeps it aligned with ColumnLefts.
                                if (Cell.OwningColumn.Visible && SelectedColumns.Contains(Cell.OwningColumn.HeaderText))
                                {
                                    String ValStr = ba.mn("");

                                    try
                                    {
                                        ValStr = Cell.Value.ToString();
                                    }
                                    catch
                                    {

                                    }
                                    // Checkbox cells print a glyph instead of their value: blank
                                    // for yellow or sky-blue backgrounds, □ for a true value, and
                                    // ■ for a false or unconvertible value.
                                    if (Cell is DataGridViewCheckBoxXCell)
                                    {
                                        DataGridViewCheckBoxXCell dc = (DataGridViewCheckBoxXCell)Cell;
                                        if (dc.Style.BackColor == Color.Yellow)
                                        {
                                            ValStr = ba.mn("");
                                        }
                                        else if (dc.Style.BackColor == Color.SkyBlue)
                                        {
                                            ValStr = ba.mn("");
                                        }
                                        else
                                        {
                                            try
                                            {
                                                if (Convert.ToBoolean(dc.Value))
                                                    ValStr = ba.mn("□");

                                                else
                                                    ValStr = ba.mn("■");
                                            }
                                            catch
                                            {
                                                ValStr = ba.mn("■");
                                            }
                                        }
                                    }
                                    //fill background for cells - 중간바
                                    e.Graphics.FillRectangle(new SolidBrush(Cell.InheritedStyle.BackColor), new System.Drawing.Rectangle((int)ColumnLefts[j], CellTop, (int)ColumnWidths[j], CellHeight));

                                    // Background, text and border are drawn in that order, so the
                                    // border stays visible over the fill.
                                    e.Graphics.DrawString(ValStr, Cell.InheritedStyle.Font,
                                                      new SolidBrush(Cell.InheritedStyle.ForeColor),
                                                      new RectangleF((int)ColumnLefts[j], (float)CellTop,
                              (int)ColumnWidths[j], (float)CellHeight), sf);

                                    //Draw Cells Border
                                    Pen pencell = new Pen(Color.Black, 0.3f);
                                    e.Graphics.DrawRectangle(pencell, new System.Drawing.Rectangle((int)ColumnLefts[j], CellTop, (int)ColumnWidths[j], CellHeight));

                                    j += 1;
                                }
                            }
                        }

                        //End if for row selection test
                        //Increment the Row counter to track the next row to print //다음행을 출력하려행 증가
                        CellTop += CellHeight;

                        // RowPos advances only after the row is drawn, and RowsPerPage grows only
                        // on page 1.
                        RowPos += 1;
                        ////Increment the RowsPerPage counter if all the rows of the current page are printed //모든행이 출력되면 RowsPerPage 카운터 증가
                        if (PageNo == 1) RowsPerPage += 1;
                    }
                    else
                    {
                        // Rows rejected by the selection test still advance RowPos.
                        RowPos = RowPos + 1;
                    }
                }

                //페이지 하단에 현재 페이지 인쇄
                if (RowsPerPage == 0) return;
                // Reached once every row is consumed: the last page gets its footer, and
                // HasMorePages false ends the job. If page 1 drew no rows, the method returned
                // above without a footer.
                DrawFooter(e, RowsPerPage);
                //Check whether more pages exist //더 이상 인쇄할 페이지가 없을 시
                e.HasMorePages = false;
            }
            //강제 종료
            catch (Exception ex)
            {
                // An error while drawing a page is shown as a message, and the handler ends.
                MessageBox.Show(ex.Message, ba.mn("실패"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Draw Footer - 페이지번호
        private static void DrawFooter(PrintPageEventArgs e, int RowsPerPage)
        {
            // cnt counts printable rows: all rows minus the trailing new-row placeholder when one
            // is present, or the selected rows when only selected rows print.
            double cnt = 0;
            if (PrintAllRows == true)
                cnt = dgv.Rows[dgv.Rows.Count - 1].IsNewRow ? dgv.Rows.Count - 1 : dgv.Rows.Count;
            else
                cnt = dgv.SelectedRows.Count;

            // The label is the ba.mn result for the list text, followed by PageNo and the ba.mn
            // result for the slash.
            string PageNum = ba.mn("목록") + PageNo.ToString() + ba.mn("/");
            // Centered within the margin width, 10 units below the bottom margin, in the grid's
            // font.
            e.Graphics.DrawString(PageNum, dgv.Font, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(PageNum, dgv.Font, e.MarginBounds.Width).Width) / 2, e.MarginBounds.Top + e.MarginBounds.Height + 10);

        }
    }
}
