/*
 * Prints a DataGridView through a print preview dialog, drawing only the visible columns as a
 * bordered table, with a title, an image fetched over the web and a page-number footer.
 * Print_DataGridView stores the options in static fields and attaches the two handlers to the
 * shared PrintDocument. BeginPrint resets the layout state and sums the selected column widths.
 * Each PrintPage call lays out the column positions on page one, then draws rows from RowPos until
 * the margin area is full. Because all state is static, only one print job can run at a time, and
 * every new print run must go through BeginPrint first.
 */
using GalnoRa;
using dranoVia.fenreRa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Web;
using System.Windows.Forms;

namespace PrintDataGrid
{
    class PrintDGVSG
    {
        #region Variables
        /// <summary>
        /// Parallel lists filled on page one, one entry per printed column in grid order, holding
        /// its left edge, its width and its column type; the header and cell loops index them with
        /// a running counter.
        /// </summary>
        static ArrayList ColumnLefts = new ArrayList();
        static ArrayList ColumnWidths = new ArrayList();
        static ArrayList ColumnTypes = new ArrayList();
        static int TotalWidth;
        /// <summary>
        /// Index of the next grid row to print; it persists across PrintPage calls so that each
        /// page resumes where the previous one stopped.
        /// </summary>
        static int RowPos;
        static bool NewPage;
        static int PageNo;
        static StringFormat StrFormat;
        static StringFormat StrFormatComboBox;
        static Button CellButton;
        static CheckBox CellCheckBox;
        static ComboBox CellComboBox;
        static int CellHeight;
        /// <summary>
        /// Counted only while page one is drawn, and then used by DrawFooter as the divisor for the
        /// total page count.
        /// </summary>
        static int RowsPerPage;
        static PrintDocument printDoc = new PrintDocument();
        static string PrintTitle = "";
        static List<string> SelectedColumns = new List<string>();
        static List<string> AvailableColumns = new List<string>();
        static bool PrintAllRows = true;
        static bool FitToPageWidth = true;
        /// <summary>
        /// Ends up holding the height measured for the last selected column's header text, plus 11.
        /// </summary>
        static int HeaderHeight = 0;
        private static System.Windows.Forms.DataGridView dgv;
        #endregion
        #region PrintHelper
        static bool fix = true;
        static string title = null;
        static string t = null;

        #endregion
        /// <summary>
        /// Shows an error message and returns if GetPrint reports no default printer; otherwise it
        /// opens a modal preview, and printing happens from inside that dialog.
        /// </summary>
        public static void Print_DataGridView(DataGridView dgv1, string title2, bool all, bool fit, bool land,bool fix,string t2)
        {
            if (GetPrint.DefaultPrinter == null)
            {
                MessageBox.Show("没有发现默认打印机！");
                return;
            }
            title = title2;
            t = t2;
            PrintDGVSG.fix = fix;
            try
            {
                dgv = dgv1;
        AvailableColumns.Clear();
                foreach (DataGridViewColumn c in dgv.Columns)
                {
                    if (!c.Visible) continue;
                    AvailableColumns.Add(c.HeaderText);
                }
                PrintTitle = title;
                PrintAllRows = all;
                FitToPageWidth = fit;
                // Both names now refer to the same list, so every visible column is printed;
                // columns are matched by header text, so two columns with the same header are
                // treated as one name.
                SelectedColumns = AvailableColumns;

                RowsPerPage = 0;
                PageSettings p = new PageSettings();
                p.Landscape = land;
                // PageSettings margins are in hundredths of an inch; the title and logo are drawn
                // in the space above the 90 top margin.
                p.Margins.Top = 90;
                p.Margins.Bottom = 70;
                p.Margins.Right = 70;
                p.Margins.Left = 50;
                printDoc.DefaultPageSettings = p;
                // Handlers are attached only for the lifetime of the dialog and removed
                // afterwards, so repeated calls do not stack duplicate handlers on the static
                // printDoc.
                printDoc.BeginPrint += new PrintEventHandler(PrintDoc_BeginPrint);
                printDoc.PrintPage += new PrintPageEventHandler(PrintDoc_PrintPage);
                PrintPreviewDialog form = new PrintPreviewDialog() { Document = printDoc };
                form.ShowDialog();
                printDoc.BeginPrint -= new PrintEventHandler(PrintDoc_BeginPrint);
                printDoc.PrintPage -= new PrintPageEventHandler(PrintDoc_PrintPage);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错拉", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void PrintDoc_BeginPrint(System.Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                #region String Formats
                StrFormat = new StringFormat();
                StrFormat.Alignment = StringAlignment.Center;
                StrFormat.LineAlignment = StringAlignment.Center;
                StrFormat.Trimming = StringTrimming.Word;
                #endregion

                #region Compute Each Column Width
                // The lists are cleared here because PrintPage only appends to them, and the
                // preview may start a fresh print run.
                ColumnLefts.Clear();
                ColumnWidths.Clear();
                ColumnTypes.Clear();
                CellHeight = 0;
                RowsPerPage = 0;

                CellButton = new Button();
                CellCheckBox = new CheckBox();
                CellComboBox = new ComboBox();

                TotalWidth = 0;
                foreach (DataGridViewColumn GridCol in dgv.Columns)
                {
                    if (!GridCol.Visible) continue;
                    if (!SelectedColumns.Contains(GridCol.HeaderText)) continue;
                    // This sum becomes the denominator when columns are scaled to the page width.
                    TotalWidth = TotalWidth + GridCol.Width;
                }
                #endregion

                #region print from begining
                PageNo = 1;
                NewPage = true;
                RowPos = 0;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"出错拉", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void PrintDoc_PrintPage(System.Object sender, PrintPageEventArgs e)
        {
            int tmpWidth;
            int CX;
            int CY;

            CY = e.MarginBounds.Top;
            CX = e.MarginBounds.Left;

            try
            {
                #region Compute Columns Positions
                // Column geometry is built once per run, and later pages reuse the same lefts and
                // widths.
                if (PageNo == 1)
                {
                    foreach (DataGridViewColumn GridCol in dgv.Columns)
                    {
                        if (!GridCol.Visible) continue;
                        if (!SelectedColumns.Contains(GridCol.HeaderText)) continue;

                        if (FitToPageWidth)
                        {
                            // The expression reduces to Width * MarginWidth / TotalWidth, rounded
                            // down; for example a 100-wide column out of a 400 total on a 700
                            // margin width gives 175.
                            tmpWidth = Convert.ToInt32(Math.Floor((double)((double)GridCol.Width / (double)TotalWidth * (double)TotalWidth * ((double)e.MarginBounds.Width / (double)TotalWidth))));
                        }
                        else
                        {
                            tmpWidth = GridCol.Width;
                        }
                        HeaderHeight = (int)(e.Graphics.MeasureString(GridCol.HeaderText, GridCol.InheritedStyle.Font, tmpWidth).Height) + 11;

                        ColumnLefts.Add(CX);
                        ColumnWidths.Add(tmpWidth);
                        ColumnTypes.Add(GridCol.GetType());
                        CX += tmpWidth;
                    }
                }
                #endregion

                // Rows that are new rows, or that are unselected when only the selection is
                // printed, are skipped without taking up any space.
                while (RowPos <= dgv.Rows.Count - 1)
                {
                    DataGridViewRow GridRow = dgv.Rows[RowPos];
                    if (GridRow.IsNewRow || (!PrintAllRows && !GridRow.Selected))
                    {
                        RowPos += 1;
                        continue;
                    }

                    CellHeight = GridRow.Height;
                    // Page-break test against the bottom margin, using the row's grid height
                    // before any text-based enlargement. RowPos is not advanced, so the same row
                    // is tried again at the top of the next page.
                    if (CY + CellHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                    {
                        DrawFooter(e, RowsPerPage);
                        NewPage = true;
                        PageNo += 1;
                        e.HasMorePages = true;
                        return;
                    }
                    if (NewPage)
                    {
                        string title = GalnoRa.UserInfo.CompanyName + PrintTitle + t;
                        // Page one gets a large 21-point title centred across the full page width,
                        // just above the top margin. Later pages get a small 9-point title with a
                        // rule drawn at y=75.
                        if (PageNo <= 1)
                        {
                            #region 标题
                            e.Graphics.DrawString(GalnoRa.UserInfo.CompanyName +  PrintTitle + t, new Font("黑体", 21), Brushes.Black, (e.PageSettings.Bounds.Width - e.Graphics.MeasureString(GalnoRa.UserInfo.CompanyName + PrintTitle + t, new Font("黑体", 21)).Width) / 2, e.MarginBounds.Top - e.Graphics.MeasureString(PrintTitle, new Font("黑体", 21), e.MarginBounds.Width).Height - 5);
                            #endregion
                        }
                        else
                        {
                            #region 标题
                            e.Graphics.DrawString(title, new Font("宋体", 9), Brushes.Black, (e.PageSettings.Bounds.Width - e.Graphics.MeasureString(title, new Font("宋体", 9)).Width) / 2, e.MarginBounds.Top - e.Graphics.MeasureString(title, new Font("宋体", 9), e.MarginBounds.Width).Height - 15);
                            e.Graphics.DrawLine(new Pen(Color.Black, 0.6f), new Point(50 + 20, 75), new Point(e.PageBounds.Width - 70-5, 75));
                            #endregion
                        }
                        System.Windows.Forms.PictureBox p = new PictureBox();
                        try
                        {
                            WebClient c = new WebClient();
                            // The downloaded text is used as the image location passed to
                            // PictureBox.Load. Any network or load failure is swallowed, leaving
                            // the picture empty.
                            string ht = c.DownloadString(GalnoRa.smDb.docPrint + "" + GalnoRa.UserInfo.CompanyId);

                            p.Load(ht);
                        }
                        catch { }
                        try
                        {
                            // Draws the image in a 100×30 box at (50,50). If no image was loaded,
                            // DrawImage throws and the catch skips it.
                            e.Graphics.DrawImage(p.Image, new RectangleF(50, 50, 100, 30));
                        }
                        catch { }

                        CY = e.MarginBounds.Top;
                        int I = 0;

                        foreach (DataGridViewColumn GridCol in dgv.Columns)
                        {
                            #region Headers = intersect of AvailableColumns and SelectedColumns

                            if (!GridCol.Visible) continue;
                            if (!SelectedColumns.Contains(GridCol.HeaderText)) continue;

                            e.Graphics.FillRectangle(new SolidBrush(GridCol.HeaderCell.InheritedStyle.BackColor), new Rectangle(Convert.ToInt32(ColumnLefts[I]), CY, Convert.ToInt32(ColumnWidths[I]), HeaderHeight));

                            e.Graphics.DrawRectangle(new Pen(Color.Black, 0.3f), new Rectangle(Convert.ToInt32(ColumnLefts[I]), CY, Convert.ToInt32(ColumnWidths[I]), HeaderHeight));

                            e.Graphics.DrawString(GridCol.HeaderText, GridCol.InheritedStyle.Font, new SolidBrush(GridCol.InheritedStyle.ForeColor), new RectangleF(Convert.ToInt32(ColumnLefts[I]), CY, Convert.ToInt32(ColumnWidths[I]), HeaderHeight), StrFormat);
                            I += 1;
                            #endregion
                        }
                        NewPage = false;
                        CY += HeaderHeight;
                    }

                    #region Draw Columns Contents
                    // When fix is set, the row grows to fit the tallest wrapped cell text,
                    // measured 15 units narrower than the cell. Cells whose Value is null throw
                    // and are ignored.
                    if (fix)
                    {
                        foreach (DataGridViewCell Cel in GridRow.Cells)
                        {
                            try
                            {
                                SizeF MySize = e.Graphics.MeasureString(Cel.Value.ToString(), Cel.InheritedStyle.Font, Cel.Size.Width - 15, StrFormat);
                                if (CellHeight < MySize.Height)
                                {
                                    CellHeight = (int)MySize.Height;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    #endregion
                    int J = 0;
                    foreach (DataGridViewCell Cel in GridRow.Cells)
                    {
                        {
                            try
                            {
                                StringFormat SFormat = new StringFormat();
                                // Cells are right-aligned when the value type's base type is named
                                // "Double", and left-aligned otherwise.
                                if (Cel.ValueType.BaseType.Name == "Double")
                                {
                                    SFormat.Alignment = StringAlignment.Far;
                                    SFormat.LineAlignment = StringAlignment.Center;
                                    SFormat.Trimming = StringTrimming.Word;
                                }
                                else
                                {
                                    SFormat.Alignment = StringAlignment.Near;
                                    SFormat.LineAlignment = StringAlignment.Center;
                                    SFormat.Trimming = StringTrimming.Word;
                                }

                                // This continue sits inside the try, so hidden or unselected cells
                                // skip the J increment, which keeps J aligned with the column
                                // lists.
                                if (!Cel.OwningColumn.Visible) continue;
                                if (!SelectedColumns.Contains(Cel.OwningColumn.HeaderText)) continue;

                                e.Graphics.FillRectangle(new SolidBrush(Cel.InheritedStyle.BackColor), new Rectangle(Convert.ToInt32(ColumnLefts[J]), CY, Convert.ToInt32(ColumnWidths[J]), CellHeight));
                                try
                                {


                                    // A null Value makes ToString throw. The inner catch then
                                    // leaves the cell filled and bordered but without text.
                                    e.Graphics.DrawString(Cel.Value.ToString(), Cel.InheritedStyle.Font, new SolidBrush(Cel.InheritedStyle.ForeColor), new RectangleF(Convert.ToInt32(ColumnLefts[J]), CY, Convert.ToInt32(ColumnWidths[J]), CellHeight), SFormat);
                                }
                                catch
                                { }
                                e.Graphics.DrawRectangle(new Pen(Color.Black, 0.3f), new Rectangle(Convert.ToInt32(ColumnLefts[J]), CY, Convert.ToInt32(ColumnWidths[J]), CellHeight));
                                J += 1;
                            }
                            catch
                            {
                            }
                        }
                    }
                    CY += CellHeight;
                    RowPos += 1;
                    // RowsPerPage stays fixed after page one, so later pages do not change the
                    // page count shown in the footer.
                    if (PageNo == 1)
                    {
                        RowsPerPage += 1;
                    }
                }
                // If page one ends with no printed row, the method returns without a footer.
                // HasMorePages is left at its default, so printing stops.
                if (RowsPerPage == 0)
                {
                    return;
                }
                DrawFooter(e, RowsPerPage);
                e.HasMorePages = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错拉", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The page total is computed from the printable row count divided by the rows that fit on
        /// page one, rounded up.
        /// </summary>
        private static void DrawFooter(PrintPageEventArgs e, int RowsPerPage)
        {
            double TotalPages = 0;
            if (PrintAllRows)
            {
                // When the last grid row is the new row, two rows are subtracted instead of one;
                // for example 51 rows with a trailing new row gives 49, and 20 rows per page then
                // shows 3 pages.
                if (!dgv.Rows[dgv.Rows.Count - 1].IsNewRow)
                {
                    TotalPages = dgv.Rows.Count - 1;
                }
                else
                {
                    TotalPages = dgv.Rows.Count - 2;
                }
            }
            else
            {
                // In selection mode the count comes from SelectedRows, so only fully selected rows
                // count towards the total.
                int SelectedRows = dgv.SelectedRows.Count;
                TotalPages = SelectedRows;
            }
            string PageNum = "第" + (PageNo).ToString() + "页 共" + Math.Ceiling(TotalPages / RowsPerPage).ToString() + "页";
            // The footer is centred within the margin width and placed 10 units below the bottom
            // margin.
            e.Graphics.DrawString(PageNum, dgv.Font, Brushes.Black, (e.MarginBounds.Left) + (e.MarginBounds.Width - e.Graphics.MeasureString(PageNum, dgv.Font, e.MarginBounds.Width).Width) / 2, e.MarginBounds.Top + e.MarginBounds.Height + 10);
        }

    }
}
