/*
 * Writes the rows of DevComponents DataGridViewX grids into new Excel workbooks through Office COM
 * interop and saves them to a given path. ExportToExcel1, ExportToExcel2 and ExportToExcel23 first
 * pick the exportable columns with getDataGridViewColumns. They then write a styled header row
 * from the header texts, fill one object array with every row's cell values, assign it to the
 * sheet in a single range write and add borders. Column letters for those ranges come from
 * NumToExeclRowStr, which builds on NumTochr. ExportToExcel instead copies the DataTable bound to
 * the grid cell by cell as text. Each exporter starts its own Excel application and calls Quit on
 * it once the save step is reached, whether or not the save works.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Data;
using Microsoft.Office.Interop.Excel;

namespace GalnoRa
{
    /// <summary>
    /// The export methods share no state with each other: each call builds, saves and quits its own
    /// Excel instance.
    /// </summary>
    public static class ExcelExportProvider
    {
        #region 全局公共变量

        /// <summary>
        /// 自动加载
        /// </summary>
        public static int update = 0;

        /// <summary>
        /// 手工添加
        /// </summary>
        public static int shoudong = 0;
        #endregion

        /// <summary>
        /// 获取点击节点下的所有在界面显示的所有字段名
        /// </summary>
        /// <param name="_DataGridView"></param>
        /// <returns></returns>
        private static List<DataGridViewColumn> getDataGridViewColumns(DataGridViewX _DataGridView)
        {
            List<DataGridViewColumn> _list = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn _cln in _DataGridView.Columns)
            {
                // A column is exported when it is visible, or when it is hidden but its Name
                // contains "链接"; other hidden columns are skipped. The list keeps the grid's
                // Columns order, which becomes the left-to-right order in the sheet.
                if (_cln.Visible == false && _cln.Name.IndexOf("链接") == -1) continue;
                _list.Add(_cln);
            }
            return _list;
        }

        //转换由数字到字母（A-z）
        private static string NumTochr(int num)
        {
            // 64 is the character code just before 'A', so 1 maps to 'A' (65) and 26 to 'Z' (90);
            // a letter comes out only for inputs from 1 to 26.
            int Code = 64 + num;
            return ((char)Code).ToString();
        }

        //将数字的行转换到字母（AA-z）
        private static string NumToExeclRowStr(int num)
        {
            // Despite the name, this turns a 1-based column number into Excel column letters.
            // Numbers up to 26 give a single letter.
            if (num < 27) return NumTochr(num);
            // m is the leading letter and n the trailing one. Using (num - 1) keeps n in 1..26: 27
            // gives m=1, n=1, "AA"; 52 gives m=1, n=26, "AZ"; 53 gives m=2, n=1, "BA". The
            // two-letter form reaches "ZZ" at 702.
            int m = (num - 1) / 26;
            int n = num - m * 26;
            return NumTochr(m) + NumTochr(n);
        }

        /// <summary>
        /// Exports dv to worksheet 2 and dv2 to worksheet 1 of a new workbook, writing string
        /// columns as text, then saves a copy to fileName. A failure while filling either sheet is
        /// swallowed, so the other sheet and the save still run; only a failed save is reported,
        /// through a message box.
        /// </summary>
        public static void ExportToExcel2(DataGridViewX dv, DataGridViewX dv2, string fileName)
        {
            List<DataGridViewColumn> dgvc = getDataGridViewColumns(dv);
            List<DataGridViewColumn> dgvc2 = getDataGridViewColumns(dv2);
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application xNewApp = new Microsoft.Office.Interop.Excel.ApplicationClass() as Microsoft.Office.Interop.Excel.Application;
            ((Microsoft.Office.Interop.Excel._Application)xNewApp).DisplayAlerts = true;
            ((Microsoft.Office.Interop.Excel._Application)xNewApp).SheetsInNewWorkbook = 3;

            //创建工作薄
            Microsoft.Office.Interop.Excel.Workbook xNewBook = ((Microsoft.Office.Interop.Excel._Application)xNewApp).Workbooks.Add(true) as Microsoft.Office.Interop.Excel.Workbook;
            //创建保存结果的工作表
            ((Microsoft.Office.Interop.Excel._Workbook)xNewBook).Sheets.Add(System.Type.Missing, System.Type.Missing, 1, Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet);
            // Sheets.Add with no Before or After inserts the new sheet ahead of the active one.
            // Index 1 is therefore the sheet just added and index 2 the one that was first; dv
            // goes to index 2 and dv2 to index 1.
            Microsoft.Office.Interop.Excel.Worksheet xNewSheet = (Microsoft.Office.Interop.Excel.Worksheet)((Microsoft.Office.Interop.Excel._Workbook)xNewBook).Worksheets.get_Item(2);

            Microsoft.Office.Interop.Excel.Worksheet xNewSheet2 = (Microsoft.Office.Interop.Excel.Worksheet)((Microsoft.Office.Interop.Excel._Workbook)xNewBook).Worksheets.get_Item(1); ;
            //获取列数和行数
            try
            {
                int dgvcount = dgvc.Count;
                long rowscount = dv.Rows.Count;
                Microsoft.Office.Interop.Excel.Range Rng = xNewSheet.get_Range("A1", NumToExeclRowStr(dgvcount) + 1);
                //生成字段名称
                int i = 0;
                int j = 0;
                int index = 0;
                object[] objs1 = new object[dgvcount];
                int p = 0;
                foreach (DataGridViewColumn field in dgvc)
                {
                    objs1[p++] = field.HeaderText;
                }
                index++;
                // The header takes row 1 because index is now 1. For 5 exported columns the range
                // is A1:E1, resized to 1 row by 5 columns, and the one-dimensional objs1 array
                // fills that row left to right.
                Rng = xNewSheet.get_Range("A" + 1, NumToExeclRowStr(dgvcount) + 1);
                Rng = Rng.get_Resize(index, dgvcount);
                Rng.Value2 = objs1;
                Rng.Interior.ColorIndex = 16;
                Rng.Interior.Pattern = Microsoft.Office.Interop.Excel.Constants.xlSolid;
                Rng.Font.ColorIndex = 2;
                Rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                Rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                //生成字段类型
                List<Type> types = new List<Type>();
                foreach (DataGridViewColumn field in dgvc)
                {
                    // ValueType is read once per column. The row loop then chooses string handling
                    // by position i, which follows the same dgvc order.
                    types.Add(field.ValueType);
                }
                //生成内容
                object[,] objData = new object[rowscount, dgvcount];
                // objData is sized from dv.Rows.Count, so each grid row, in grid order, gets array
                // row j.
                foreach (DataGridViewRow dr in dv.Rows)
                {
                    i = 0;
                    foreach (DataGridViewColumn field in dgvc)
                    {
                        try
                        {
                            // String columns get a leading apostrophe so Excel keeps the value as
                            // text; "00123" stays "00123" instead of becoming the number 123. A
                            // null cell value makes ToString throw, and so does a column whose
                            // ValueType is null; the catch then retries with the raw value.
                            if (types[i].Equals((typeof(System.String))))
                                objData[j, i] = "'" + dr.Cells[field.Name].Value.ToString();
                            else
                                objData[j, i] = dr.Cells[field.Name].Value;
                        }
                        catch
                        {
                            // If the raw read also throws, the slot stays null and the cell is
                            // written empty.
                            try
                            {
                                objData[j, i] = dr.Cells[field.Name].Value;
                            }
                            catch { }
                        }
                        // i advances outside the try, so a failed cell never shifts later values
                        // into the wrong column.
                        i++;
                    }
                    j++;
                }
                // Data starts right under the header at row index + 1. Resizing to rowscount by
                // dgvcount, for example 10 rows by 5 columns giving A2:E11, matches objData's
                // shape, so one Value2 assignment writes the whole block.
                Rng = xNewSheet.get_Range("A" + (index + 1), NumToExeclRowStr(dgvcount) + (index + 1));
                Rng = Rng.get_Resize(rowscount, dgvcount);
                Rng.Value2 = objData;
                // AutoFit works on whole columns, so header text widths count as well.
                Rng.EntireColumn.AutoFit();
                // UsedRange spans header and data, so these weights frame the whole table: 3 on
                // the outer edges and 2 on the inner grid lines.
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal).Weight = 2;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical).Weight = 2;
            }
            catch
            {
            }










            // The second grid has its own try, so a failure on the first sheet does not stop it.
            // Its cell catch leaves the slot empty with no raw-value retry, so a column with a
            // null ValueType exports as blanks here.
            try
            {
                int dgvcount = dgvc2.Count;
                long rowscount = dv2.Rows.Count;
                Microsoft.Office.Interop.Excel.Range Rng = xNewSheet2.get_Range("A1", NumToExeclRowStr(dgvcount) + 1);
                //生成字段名称
                int i = 0;
                int j = 0;
                int index = 0;
                object[] objs1 = new object[dgvcount];
                int p = 0;
                foreach (DataGridViewColumn field in dgvc2)
                {
                    objs1[p++] = field.HeaderText;
                }
                index++;
                Rng = xNewSheet2.get_Range("A" + 1, NumToExeclRowStr(dgvcount) + 1);
                Rng = Rng.get_Resize(index, dgvcount);
                Rng.Value2 = objs1;
                Rng.Interior.ColorIndex = 16;
                Rng.Interior.Pattern = Microsoft.Office.Interop.Excel.Constants.xlSolid;
                Rng.Font.ColorIndex = 2;
                Rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                Rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                //生成字段类型
                List<Type> types = new List<Type>();
                foreach (DataGridViewColumn field in dgvc2)
                {
                    types.Add(field.ValueType);
                }
                //生成内容
                object[,] objData = new object[rowscount, dgvcount];
                foreach (DataGridViewRow dr in dv2.Rows)
                {
                    i = 0;
                    foreach (DataGridViewColumn field in dgvc2)
                    {
                        try
                        {
                            // Same apostrophe rule as the first sheet: text stays text, and null
                            // values end up as empty cells.
                            if (types[i].Equals((typeof(System.String))))
                                objData[j, i] = "'" + dr.Cells[field.Name].Value.ToString();
                            else
                                objData[j, i] = dr.Cells[field.Name].Value;
                        }
                        catch
                        {

                        }
                        i++;
                    }
                    j++;
                }
                // Same layout as the first sheet: header in row 1, data from row 2 for rowscount
                // rows.
                Rng = xNewSheet2.get_Range("A" + (index + 1), NumToExeclRowStr(dgvcount) + (index + 1));
                Rng = Rng.get_Resize(rowscount, dgvcount);
                Rng.Value2 = objData;
                Rng.EntireColumn.AutoFit();
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop).Weight = 3;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom).Weight = 3;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft).Weight = 3;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight).Weight = 3;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal).Weight = 2;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical).Weight = 2;
            }
            catch
            {
            }


            // SaveCopyAs writes a copy and leaves the workbook itself unsaved. Without this flag,
            // Quit could raise a save prompt, because DisplayAlerts is true.
            xNewBook.Saved = true;
            //----------  end  -----------//
            //关闭工作薄、释放资源
            try
            {
                xNewBook.SaveCopyAs(fileName);
            }
            catch (Exception ex)
            {
                // The error text is shown and the method returns, but the finally block still
                // quits Excel.
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                xNewApp.Quit();
            }

        }




        /// <summary>
        /// Same two-sheet layout as ExportToExcel2, with dv on worksheet 2 and dv2 on worksheet 1.
        /// The difference is that dv's cells are written as raw values, with no apostrophe text
        /// marker; dv2's sheet keeps the apostrophe rule.
        /// </summary>
        public static void ExportToExcel23(DataGridViewX dv, DataGridViewX dv2, string fileName)
        {
            List<DataGridViewColumn> dgvc = getDataGridViewColumns(dv);
            List<DataGridViewColumn> dgvc2 = getDataGridViewColumns(dv2);
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application xNewApp = new Microsoft.Office.Interop.Excel.ApplicationClass() as Microsoft.Office.Interop.Excel.Application;
            ((Microsoft.Office.Interop.Excel._Application)xNewApp).DisplayAlerts = true;
            ((Microsoft.Office.Interop.Excel._Application)xNewApp).SheetsInNewWorkbook = 3;

            //创建工作薄
            Microsoft.Office.Interop.Excel.Workbook xNewBook = ((Microsoft.Office.Interop.Excel._Application)xNewApp).Workbooks.Add(true) as Microsoft.Office.Interop.Excel.Workbook;
            //创建保存结果的工作表
            ((Microsoft.Office.Interop.Excel._Workbook)xNewBook).Sheets.Add(System.Type.Missing, System.Type.Missing, 1, Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet);
            // As in ExportToExcel2, index 2 is the workbook's original first sheet and index 1 the
            // sheet added ahead of it.
            Microsoft.Office.Interop.Excel.Worksheet xNewSheet = (Microsoft.Office.Interop.Excel.Worksheet)((Microsoft.Office.Interop.Excel._Workbook)xNewBook).Worksheets.get_Item(2);
            Microsoft.Office.Interop.Excel.Worksheet xNewSheet2 = (Microsoft.Office.Interop.Excel.Worksheet)((Microsoft.Office.Interop.Excel._Workbook)xNewBook).Worksheets.get_Item(1);
            //获取列数和行数
            try
            {
                int dgvcount = dgvc.Count;
                long rowscount = dv.Rows.Count;
                Microsoft.Office.Interop.Excel.Range Rng = xNewSheet.get_Range("A1", NumToExeclRowStr(dgvcount) + 1);
                //生成字段名称
                int i = 0;
                int j = 0;
                int index = 0;
                object[] objs1 = new object[dgvcount];
                int p = 0;
                foreach (DataGridViewColumn field in dgvc)
                {
                    objs1[p++] = field.HeaderText;
                }
                index++;
                Rng = xNewSheet.get_Range("A" + 1, NumToExeclRowStr(dgvcount) + 1);
                Rng = Rng.get_Resize(index, dgvcount);
                Rng.Value2 = objs1;
                Rng.Interior.ColorIndex = 16;
                Rng.Interior.Pattern = Microsoft.Office.Interop.Excel.Constants.xlSolid;
                Rng.Font.ColorIndex = 2;
                Rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                Rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;

                //生成内容
                object[,] objData = new object[rowscount, dgvcount];
                foreach (DataGridViewRow dr in dv.Rows)
                {
                    i = 0;
                    foreach (DataGridViewColumn field in dgvc)
                    {
                        try
                        {
                            // Raw values only. A cell that throws leaves its slot null, and i
                            // still advances, so the columns stay aligned.
                            objData[j, i] = dr.Cells[field.Name].Value;
                        }
                        catch
                        {

                        }
                        i++;
                    }
                    j++;
                }
                // Data block from row 2, spanning rowscount rows and dgvcount columns, matching
                // objData.
                Rng = xNewSheet.get_Range("A" + (index + 1), NumToExeclRowStr(dgvcount) + (index + 1));
                Rng = Rng.get_Resize(rowscount, dgvcount);
                Rng.Value2 = objData;
                Rng.EntireColumn.AutoFit();
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal).Weight = 2;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical).Weight = 2;
            }
            catch
            {
            }




            // Runs even if the first sheet failed. Apart from the sheet and grid it uses, this
            // block matches the second-sheet code in ExportToExcel2.
            try
            {
                int dgvcount = dgvc2.Count;
                long rowscount = dv2.Rows.Count;
                Microsoft.Office.Interop.Excel.Range Rng = xNewSheet2.get_Range("A1", NumToExeclRowStr(dgvcount) + 1);
                //生成字段名称
                int i = 0;
                int j = 0;
                int index = 0;
                object[] objs1 = new object[dgvcount];
                int p = 0;
                foreach (DataGridViewColumn field in dgvc2)
                {
                    objs1[p++] = field.HeaderText;
                }
                index++;
                Rng = xNewSheet2.get_Range("A" + 1, NumToExeclRowStr(dgvcount) + 1);
                Rng = Rng.get_Resize(index, dgvcount);
                Rng.Value2 = objs1;
                Rng.Interior.ColorIndex = 16;
                Rng.Interior.Pattern = Microsoft.Office.Interop.Excel.Constants.xlSolid;
                Rng.Font.ColorIndex = 2;
                Rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                Rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                //生成字段类型
                List<Type> types = new List<Type>();
                foreach (DataGridViewColumn field in dgvc2)
                {
                    types.Add(field.ValueType);
                }
                //生成内容
                object[,] objData = new object[rowscount, dgvcount];
                foreach (DataGridViewRow dr in dv2.Rows)
                {
                    i = 0;
                    foreach (DataGridViewColumn field in dgvc2)
                    {
                        try
                        {
                            // A leading apostrophe keeps string values as text, and a null value
                            // falls into the catch and leaves the cell empty.
                            if (types[i].Equals((typeof(System.String))))
                                objData[j, i] = "'" + dr.Cells[field.Name].Value.ToString();
                            else
                                objData[j, i] = dr.Cells[field.Name].Value;
                        }
                        catch
                        {

                        }
                        i++;
                    }
                    j++;
                }
                Rng = xNewSheet2.get_Range("A" + (index + 1), NumToExeclRowStr(dgvcount) + (index + 1));
                Rng = Rng.get_Resize(rowscount, dgvcount);
                Rng.Value2 = objData;
                Rng.EntireColumn.AutoFit();
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop).Weight = 3;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom).Weight = 3;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft).Weight = 3;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight).Weight = 3;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal).Weight = 2;
                xNewSheet2.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical).Weight = 2;
            }
            catch
            {
            }
            // Same reason as in ExportToExcel2: it keeps Quit from prompting about the unsaved
            // workbook.
            xNewBook.Saved = true;


            //关闭工作薄、释放资源
            try
            {
                xNewBook.SaveCopyAs(fileName);
            }
            catch (Exception ex)
            {
                // The message is shown; finally still quits Excel before the return completes.
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                xNewApp.Quit();
            }

        }

        /// <summary>
        /// Single-grid exporter. It builds a one-sheet workbook and writes raw cell values with no
        /// apostrophe rule, using the same header, data and border layout as the two-grid
        /// exporters.
        /// </summary>
        public static void ExportToExcel1(DataGridViewX dv, string fileName)
        {

            List<DataGridViewColumn> dgvc = getDataGridViewColumns(dv);

            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application xNewApp = new Microsoft.Office.Interop.Excel.ApplicationClass() as Microsoft.Office.Interop.Excel.Application;
            ((Microsoft.Office.Interop.Excel._Application)xNewApp).DisplayAlerts = true;
            ((Microsoft.Office.Interop.Excel._Application)xNewApp).SheetsInNewWorkbook = 1;

            //创建工作薄
            Microsoft.Office.Interop.Excel.Workbook xNewBook = ((Microsoft.Office.Interop.Excel._Application)xNewApp).Workbooks.Add(true) as Microsoft.Office.Interop.Excel.Workbook;
            //创建保存结果的工作表
            Microsoft.Office.Interop.Excel.Worksheet xNewSheet = (Microsoft.Office.Interop.Excel.Worksheet)((Microsoft.Office.Interop.Excel._Workbook)xNewBook).Worksheets.get_Item(1);
            //获取列数和行数
            try
            {
                int dgvcount = dgvc.Count;
                long rowscount = dv.Rows.Count;
                Microsoft.Office.Interop.Excel.Range Rng = xNewSheet.get_Range("A1", NumToExeclRowStr(dgvcount) + 1);
                //生成字段名称
                int i = 0;
                int j = 0;
                int index = 0;
                object[] objs1 = new object[dgvcount];
                int p = 0;
                foreach (DataGridViewColumn field in dgvc)
                {
                    objs1[p++] = field.HeaderText;
                }
                index++;
                // Header in row 1, for example A1:C1 for three exported columns.
                Rng = xNewSheet.get_Range("A" + 1, NumToExeclRowStr(dgvcount) + 1);
                Rng = Rng.get_Resize(index, dgvcount);
                Rng.Value2 = objs1;
                Rng.Interior.ColorIndex = 16;
                Rng.Interior.Pattern = Microsoft.Office.Interop.Excel.Constants.xlSolid;
                Rng.Font.ColorIndex = 2;
                Rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                Rng.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                //生成内容
                object[,] objData = new object[rowscount, dgvcount];
                foreach (DataGridViewRow dr in dv.Rows)
                {
                    i = 0;
                    foreach (DataGridViewColumn field in dgvc)
                    {
                        try
                        {
                            // A null or failing cell leaves its slot null, which gives an empty
                            // cell; i still advances, so columns stay aligned.
                            objData[j, i] = dr.Cells[field.Name].Value;
                        }
                        catch
                        {

                        }
                        i++;
                    }
                    j++;
                }
                // Data from row 2, sized to rowscount by dgvcount to match objData.
                Rng = xNewSheet.get_Range("A" + (index + 1), NumToExeclRowStr(dgvcount) + (index + 1));
                Rng = Rng.get_Resize(rowscount, dgvcount);
                Rng.Value2 = objData;
                Rng.EntireColumn.AutoFit();
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight).Weight = 3;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal).Weight = 2;
                xNewSheet.UsedRange.Borders.get_Item(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical).Weight = 2;
            }
            catch
            {
            }
            // Prevents a save prompt when Quit runs, since SaveCopyAs does not mark the workbook
            // as saved.
            xNewBook.Saved = true;

            try
            {
                xNewBook.SaveCopyAs(fileName);
            }
            catch (Exception ex)
            {
                // There is no return here, but nothing follows the try, so the outcome matches the
                // two-grid exporters: the message is shown, then Excel quits in finally.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                xNewApp.Quit();
            }

        }

        /// <summary>
        /// Asks where to save, then exports the grid as ExportToExcel1 does.
        /// </summary>
        public static void tofile(DataGridViewX dv)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "Excel文件(*.xls)|*.xls";
            // Cancelling the dialog returns before any Excel instance is created.
            if (sf.ShowDialog() != DialogResult.OK)
                return;
            ExportToExcel1(dv, sf.FileName);
        }

        /// <summary>
        /// 将表格数据导出到Excel
        /// </summary>
        /// <param name="dv">要导出的表格控件</param>
        /// <param name="filePath">保存路径</param>
        /// <returns>导出成功为真，否则为假</returns>
        public static bool ExportToExcel(DataGridViewX dv, string filePath)
        {
            List<DataGridViewColumn> dgvc = getDataGridViewColumns(dv);
            // The grid must be bound directly to a DataTable. This cast sits outside the try, so a
            // different DataSource type throws to the caller instead of returning false. A null
            // DataSource fails inside the try at the Rows access and returns false.
            System.Data.DataTable dtSource = (System.Data.DataTable)dv.DataSource;
            // Starting Excel is also outside the try, so a failure here reaches the caller as an
            // exception.
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
                excel.Visible = false;
                Workbook xNewBook = excel.Workbooks.Add(true) as Workbook;
                Worksheet ws = xNewBook.Worksheets[1] as Worksheet;
                // For an empty table no data rows are written, but the header loop below still
                // runs and the workbook is saved with headers only.
                if (dtSource.Rows.Count > 0)
                {
                    int rowCount = 0;
                    rowCount = dtSource.Rows.Count;
                    int colCount = dtSource.Columns.Count;
                    // Cells are written one at a time, each as a separate call into Excel instead
                    // of one array write. DoEvents once per row lets the form repaint and handle
                    // input meanwhile.
                    for (int i = 0; i < rowCount; i++)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        for (int j = 0; j < colCount; j++)
                        {
                            // Every value goes in as its ToString text, so DBNull becomes an empty
                            // string and numbers and dates arrive as strings. Row i lands on sheet
                            // row i + 2, leaving row 1 for headers.
                            string value = dtSource.Rows[i][j].ToString();
                            ws.Cells[i + 2, j + 1] = value;
                        }
                    }
                }
                // Headers are written after the data. They pair DataTable column j with grid
                // column j by position, hidden grid columns included. With 4 table columns and 3
                // grid columns, the fourth lookup throws and continue leaves D1 empty.
                int cloCount = dtSource.Columns.Count;
                for (int j = 0; j < cloCount; j++)
                {

                    try
                    {
                        ws.Cells[1, 1 + j] = dv.Columns[j].HeaderText;

                    }
                    catch
                    {
                        continue;
                    }
                }
                //去掉Excel保存时弹出的对话框
                excel.DisplayAlerts = false;
                // Prompts are off before the save call, so it cannot block on an overwrite
                // question.
                excel.AlertBeforeOverwriting = false;
                //保存EXCEL
                xNewBook.SaveCopyAs(filePath);
                // Reached only after a successful save; Excel is quit here and true is returned.
                excel.Quit();
                excel = null;
                return true;
            }
            catch (Exception)
            {
                // Any failure in the try lands here, including a failed save. Prompts are turned
                // off first so Quit does not wait on a save question, and errors during this
                // cleanup are ignored before false is returned.
                try
                {
                    excel.DisplayAlerts = false;
                    excel.Quit();
                }
                catch
                {
                }
                return false;
            }
        }
    }
}
