/*
 * Imports rows from a spreadsheet file that the user picks into the database, using one of two
 * fixed column layouts chosen by the value getkehu returns. Each branch loads the file's first
 * table through ExcelToDataSet, fetches one value keyed by getkehu with smDb.GetSingle and runs
 * one statement before its loop. It then reads each row from index 1 onward into locals by column
 * position. For each row that has any of five key fields, it runs several lookup queries and
 * executes one of two concatenated statements, depending on whether any lookup returned rows. It
 * then reports a count, queries a result set, shows it in dataGridViewX4 and can export and open
 * it, before a final statement and a call to buttonX72_Click.
 */
using DevComponents.DotNetBar;
using GalnoRa;
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;

namespace dranoVia
{
    public partial class ShowBooking : WinForm
    {
        /// <summary>
        /// Runs on the UI thread as a menu click handler. An early return when no file is picked or
        /// the file cannot be loaded skips the closing statement and the buttonX72_Click call at
        /// the end; only normal completion of either branch reaches them. An exception thrown
        /// outside the inner try blocks, such as from the number parsing in the loop, also ends the
        /// handler before that closing step.
        /// </summary>
        private void 导入客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // getkehu is called once or twice here, because the second comparison runs only if the
            // first fails. A match against either ba.mn value selects the layout with 19 columns
            // (indexes 0 to 18, integer at 13). Any other value falls to the else branch with 20
            // columns (0 to 19, integer at 14).
            if (this.getkehu() == ba.mn("巡视妠愶") || this.getkehu() == ba.mn("兲俕妠愶"))
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = ba.mn("");
                // The ShowDialog result is not checked; the code relies on FileName, which stays
                // empty when the dialog is cancelled, so cancelling reaches the return in the
                // matching else below.
                openFileDialog.ShowDialog();
                if (!string.IsNullOrEmpty(openFileDialog.FileName))
                {
                    // text becomes a numeric string: the current time formatted with the ba.mn
                    // pattern, followed by Random.Next(1000, 9999), which yields 1000 to 9998
                    // because the upper bound is exclusive, so exactly four digits are appended.
                    // The loop later parses it as Int64, so the formatted part must contain only
                    // digits and the whole must fit in a long.
                    Random random = new Random();
                    string text = DateTime.Now.ToString(ba.mn(""));
                    text += random.Next(1000, 9999).ToString();
                    DataTable dataTable = null;
                    try
                    {
                        // Any exception from ExcelToDataSet, or from indexing a DataSet that has
                        // no tables, lands in the catch, which shows a message and returns before
                        // any database statement has run. Only Tables[0] is used; any further
                        // tables in the returned DataSet are ignored, and the loop never sees a
                        // null table because the failure path returns.
                        dataTable = this.ExcelToDataSet(openFileDialog.FileName).Tables[0];
                    }
                    catch
                    {
                        MessageBoxEx.Show(ba.mn(""));
                        return;
                    }
                    string text2 = null;
                    try
                    {
                        // text2 stays null if GetSingle throws or returns null, since calling
                        // ToString on null throws inside the try. string.Concat later turns that
                        // null into an empty string, so the statements still run with nothing at
                        // its position. TrimEnd with an empty array strips trailing whitespace.
                        text2 = smDb.GetSingle(ba.mn("") + this.getkehu() + ba.mn("")).ToString().TrimEnd(new char[0]);
                    }
                    catch {}
                    // num counts only rows that took the path where no lookup found a match; rows
                    // skipped as blank or sent to the other statement are not included in the
                    // total shown after the loop.
                    int num = 0;
                    // Runs once before the loop, so whatever it changes in the database is in
                    // place before any per-row lookup or write. An exception here is not caught
                    // and ends the handler.
                    smDb.ExecuteSql(ba.mn(""));
                    // Row index 0 is never read. A table with zero or one row skips the loop
                    // entirely, so num stays 0 and the code goes straight to the report and result
                    // query.
                    for (int i = 1; i < dataTable.Rows.Count; i++)
                    {
                        // Lets the window process pending messages on each pass, so it keeps
                        // repainting during a long import; it also means other UI events can run
                        // while the loop is still in progress.
                        Application.DoEvents();
                        // The offset added is the loop index, and it accumulates because text is
                        // overwritten each time: starting from a base B, rows 1, 2 and 3 get B+1,
                        // B+3 and B+6. Convert.ToInt64 throws on a non-numeric or overflowing
                        // value, and this line is outside any try.
                        text = Convert.ToString(Convert.ToInt64(text) + (long)i);
                        // text3 starts each row as the first piece of the statement used when no
                        // lookup matches, and is reassigned to the full statement further down.
                        string text3 = ba.mn("");
                        // Every field is reset on each row, so a cell that cannot be read stays
                        // null (or 0 for num2) instead of keeping the previous row's value.
                        string text4 = null;
                        string text5 = null;
                        string text6 = null;
                        string text7 = null;
                        string text8 = null;
                        string text9 = null;
                        string text10 = null;
                        string text11 = null;
                        string text12 = null;
                        string text13 = null;
                        string text14 = null;
                        string text15 = null;
                        string text16 = null;
                        int num2 = 0;
                        string text17 = null;
                        string text18 = null;
                        string text19 = null;
                        string text20 = null;
                        string text21 = null;
                        try
                        {
                            // Each cell is read in its own try, so a missing column, which makes
                            // the column index throw, only leaves that field null. DBNull and
                            // empty cells become empty strings, trailing whitespace is trimmed,
                            // and each single quote is doubled so the value can sit inside a
                            // quoted SQL string literal; for example a'b becomes a''b.
                            text4 = dataTable.Rows[i][0].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text5 = dataTable.Rows[i][1].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text6 = dataTable.Rows[i][2].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text7 = dataTable.Rows[i][3].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text8 = dataTable.Rows[i][4].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text9 = dataTable.Rows[i][5].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text10 = dataTable.Rows[i][6].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text11 = dataTable.Rows[i][7].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text12 = dataTable.Rows[i][8].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text13 = dataTable.Rows[i][9].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text14 = dataTable.Rows[i][10].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text15 = dataTable.Rows[i][11].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text16 = dataTable.Rows[i][12].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            // Column 13 is parsed as an integer and is not quote-escaped, since it
                            // goes into the statement as a number. A value such as "12 " parses to
                            // 12 after trimming; an empty or non-numeric cell makes
                            // Convert.ToInt32 throw, and num2 stays 0.
                            num2 = Convert.ToInt32(dataTable.Rows[i][13].ToString().TrimEnd(new char[0]));
                        }
                        catch {}
                        try
                        {
                            text17 = dataTable.Rows[i][14].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text18 = dataTable.Rows[i][15].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text19 = dataTable.Rows[i][16].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text20 = dataTable.Rows[i][17].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text21 = dataTable.Rows[i][18].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        // A row is skipped only when all five of columns 0, 7, 6, 9 and 10 are
                        // empty. One filled field among them is enough, so a row with only column
                        // 10 filled still goes on to the lookups; other columns play no part in
                        // this test.
                        if (!(string.IsNullOrEmpty(text4) && string.IsNullOrEmpty(text11) && string.IsNullOrEmpty(text10) && string.IsNullOrEmpty(text13) && string.IsNullOrEmpty(text14)))
                        {
                            // One try spans all lookups and the write for the row, so any failure
                            // shows the message below and the loop continues with the next row.
                            try
                            {
                                // flag4 becomes true when at least one lookup returns a row. The
                                // checked fields are columns 7, 6, 8, 9, 1 and 2; column 8 is
                                // looked up though it is not in the skip test, and column 10 is in
                                // the skip test but never looked up. Empty fields are not queried,
                                // and every non-empty one is queried even after a match, because
                                // nothing exits early.
                                bool flag4 = false;
                                if (!string.IsNullOrEmpty(text11))
                                {
                                    // The quote-doubled field is placed between two ba.mn pieces,
                                    // and only whether Tables[0] has any rows is used; the row
                                    // contents are discarded.
                                    DataTable dataTable2 = smDb.Query(ba.mn("") + text11 + ba.mn("&")).Tables[0];
                                    if (dataTable2.Rows.Count > 0)
                                    {
                                        flag4 = true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(text10))
                                {
                                    DataTable dataTable3 = smDb.Query(ba.mn("") + text10 + ba.mn("&")).Tables[0];
                                    if (dataTable3.Rows.Count > 0)
                                    {
                                        flag4 = true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(text12))
                                {
                                    DataTable dataTable4 = smDb.Query(ba.mn("") + text12 + ba.mn("&")).Tables[0];
                                    if (dataTable4.Rows.Count > 0)
                                    {
                                        flag4 = true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(text13))
                                {
                                    DataTable dataTable5 = smDb.Query(ba.mn("") + text13 + ba.mn("&")).Tables[0];
                                    if (dataTable5.Rows.Count > 0)
                                    {
                                        flag4 = true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(text5))
                                {
                                    DataTable dataTable6 = smDb.Query(ba.mn("") + text5 + ba.mn("&")).Tables[0];
                                    if (dataTable6.Rows.Count > 0)
                                    {
                                        flag4 = true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(text6))
                                {
                                    DataTable dataTable7 = smDb.Query(ba.mn("") + text6 + ba.mn("&")).Tables[0];
                                    if (dataTable7.Rows.Count > 0)
                                    {
                                        flag4 = true;
                                    }
                                }
                                // Both paths build their statement from the same 46 pieces in the
                                // same order and differ only in the first piece, duplicateSql
                                // versus text3, and in whether num is incremented.
                                if (flag4)
                                {
                                    string duplicateSql = ba.mn("");
                                    // Layout: the starting piece, one more ba.mn piece, then 22
                                    // values separated by the same ba.mn separator (21
                                    // separators), then the closing piece at index 45, so 1 + 1 +
                                    // 22 + 21 + 1 = 46. The values are CompanyId, text2, the
                                    // running number text, then columns 0 to 18 in order, with
                                    // num2 at index 34. string.Concat writes null elements as
                                    // empty strings and uses ToString for num2 and CompanyId.
                                    object[] array = new object[46];
                                    array[0] = duplicateSql;
                                    array[1] = ba.mn("");
                                    array[2] = UserInfo.CompanyId;
                                    array[3] = ba.mn("$ĮȦ");
                                    array[4] = text2;
                                    array[5] = ba.mn("$ĮȦ");
                                    // The running number computed at the top of the loop goes
                                    // here, so each written row carries a value derived from the
                                    // same base.
                                    array[6] = text;
                                    array[7] = ba.mn("$ĮȦ");
                                    array[8] = text4;
                                    array[9] = ba.mn("$ĮȦ");
                                    array[10] = text5;
                                    array[11] = ba.mn("$ĮȦ");
                                    array[12] = text6;
                                    array[13] = ba.mn("$ĮȦ");
                                    array[14] = text7;
                                    array[15] = ba.mn("$ĮȦ");
                                    array[16] = text8;
                                    array[17] = ba.mn("$ĮȦ");
                                    array[18] = text9;
                                    array[19] = ba.mn("$ĮȦ");
                                    array[20] = text10;
                                    array[21] = ba.mn("$ĮȦ");
                                    array[22] = text11;
                                    array[23] = ba.mn("$ĮȦ");
                                    array[24] = text12;
                                    array[25] = ba.mn("$ĮȦ");
                                    array[26] = text13;
                                    array[27] = ba.mn("$ĮȦ");
                                    array[28] = text14;
                                    array[29] = ba.mn("$ĮȦ");
                                    array[30] = text15;
                                    array[31] = ba.mn("$ĮȦ");
                                    array[32] = text16;
                                    array[33] = ba.mn("$ĮȦ");
                                    array[34] = num2;
                                    array[35] = ba.mn("$ĮȦ");
                                    array[36] = text17;
                                    array[37] = ba.mn("$ĮȦ");
                                    array[38] = text18;
                                    array[39] = ba.mn("$ĮȦ");
                                    array[40] = text19;
                                    array[41] = ba.mn("$ĮȦ");
                                    array[42] = text20;
                                    array[43] = ba.mn("$ĮȦ");
                                    array[44] = text21;
                                    array[45] = ba.mn("%Ĩ");
                                    duplicateSql = string.Concat(array);
                                    // An exception from this statement is caught by the catch
                                    // below, which reports it and moves on to the next row.
                                    smDb.ExecuteSql(duplicateSql);
                                }
                                else
                                {
                                    // This is the only place num changes inside the loop.
                                    num++;
                                    object[] array = new object[46];
                                    array[0] = text3;
                                    array[1] = ba.mn("");
                                    array[2] = UserInfo.CompanyId;
                                    array[3] = ba.mn("$ĮȦ");
                                    array[4] = text2;
                                    array[5] = ba.mn("$ĮȦ");
                                    array[6] = text;
                                    array[7] = ba.mn("$ĮȦ");
                                    array[8] = text4;
                                    array[9] = ba.mn("$ĮȦ");
                                    array[10] = text5;
                                    array[11] = ba.mn("$ĮȦ");
                                    array[12] = text6;
                                    array[13] = ba.mn("$ĮȦ");
                                    array[14] = text7;
                                    array[15] = ba.mn("$ĮȦ");
                                    array[16] = text8;
                                    array[17] = ba.mn("$ĮȦ");
                                    array[18] = text9;
                                    array[19] = ba.mn("$ĮȦ");
                                    array[20] = text10;
                                    array[21] = ba.mn("$ĮȦ");
                                    array[22] = text11;
                                    array[23] = ba.mn("$ĮȦ");
                                    array[24] = text12;
                                    array[25] = ba.mn("$ĮȦ");
                                    array[26] = text13;
                                    array[27] = ba.mn("$ĮȦ");
                                    array[28] = text14;
                                    array[29] = ba.mn("$ĮȦ");
                                    array[30] = text15;
                                    array[31] = ba.mn("$ĮȦ");
                                    array[32] = text16;
                                    array[33] = ba.mn("$ĮȦ");
                                    array[34] = num2;
                                    array[35] = ba.mn("$ĮȦ");
                                    array[36] = text17;
                                    array[37] = ba.mn("$ĮȦ");
                                    array[38] = text18;
                                    array[39] = ba.mn("$ĮȦ");
                                    array[40] = text19;
                                    array[41] = ba.mn("$ĮȦ");
                                    array[42] = text20;
                                    array[43] = ba.mn("$ĮȦ");
                                    array[44] = text21;
                                    array[45] = ba.mn("%Ĩ");
                                    text3 = string.Concat(array);
                                    smDb.ExecuteSql(text3);
                                }
                            }
                            catch
                            {
                                // Shown once per failing row, and the loop waits for each dialog
                                // to be closed before continuing, so a file with many failing rows
                                // produces that many dialogs.
                                MessageBoxEx.Show(ba.mn("敦扻䰹塋区┍ط✒獇鹓曙停眬\uF205藭桦鮶乐骯䳾慧\uEA00"));
                            }
                        }
                    }
                    // Reports num, the count of rows written through the no-match path, between
                    // two ba.mn pieces.
                    MessageBoxEx.Show(ba.mn("戗厙姹剡御朵坰") + num.ToString() + ba.mn("丫"));
                    // Queried after all rows are processed. When the result has no rows, nothing
                    // is shown, the grid keeps its current source and no save dialog appears.
                    DataTable dataTable8 = smDb.Query(ba.mn("")).Tables[0];
                    if (dataTable8.Rows.Count > 0)
                    {
                        MessageBoxEx.Show(ba.mn("月") + dataTable8.Rows.Count.ToString() + ba.mn(""));
                        // The grid must be bound before ExportToExcel, because the export is given
                        // the grid rather than the table.
                        this.dataGridViewX4.DataSource = dataTable8;
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = ba.mn("");
                        // Only an OK result exports; cancelling skips both the export and opening
                        // the file. Process.Start with a file path opens it in the application
                        // associated with its file type.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            ExcelExportProvider.ExportToExcel(this.dataGridViewX4, saveFileDialog.FileName);
                            System.Diagnostics.Process.Start(saveFileDialog.FileName);
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Same flow as the first branch with the 20-column layout; cancelling leaves
                // FileName empty and leads to the return at the end of this branch.
                OpenFileDialog openFileDialog2 = new OpenFileDialog();
                openFileDialog2.Filter = ba.mn("");
                openFileDialog2.ShowDialog();
                if (!string.IsNullOrEmpty(openFileDialog2.FileName))
                {
                    string text22 = null;
                    try
                    {
                        // Unlike the first branch, this lookup runs before the running number is
                        // created and before the file is loaded, so it runs even when loading then
                        // fails.
                        text22 = smDb.GetSingle(ba.mn("") + this.getkehu() + ba.mn("")).ToString().TrimEnd(new char[0]);
                    }
                    catch {}
                    // Built the same way as text: the formatted time followed by four digits from
                    // 1000 to 9998.
                    Random random2 = new Random();
                    string text23 = DateTime.Now.ToString(ba.mn(""));
                    text23 += random2.Next(1000, 9999).ToString();
                    DataTable dataTable9 = null;
                    try
                    {
                        // A load failure again shows a message and returns, skipping the closing
                        // statement and the buttonX72_Click call.
                        dataTable9 = this.ExcelToDataSet(openFileDialog2.FileName).Tables[0];
                    }
                    catch
                    {
                        MessageBoxEx.Show(ba.mn(""));
                        return;
                    }
                    // As in the first branch, runs once before any row is read, and an exception
                    // here is not caught.
                    smDb.ExecuteSql(ba.mn(""));
                    int num3 = 0;
                    // Starts at index 1 as in the first branch, so a table with one row or none
                    // imports nothing and num3 stays 0.
                    for (int j = 1; j < dataTable9.Rows.Count; j++)
                    {
                        Application.DoEvents();
                        // Same accumulation: a base B gives B+1, B+3 and B+6 for rows 1 to 3, and
                        // a non-numeric or overflowing value throws outside any try.
                        text23 = Convert.ToString(Convert.ToInt64(text23) + (long)j);
                        // Starting piece for the statement used when no lookup matches.
                        string text24 = ba.mn("");
                        string text25 = null;
                        string text26 = null;
                        string text27 = null;
                        string text28 = null;
                        string text29 = null;
                        string text30 = null;
                        string text31 = null;
                        string text32 = null;
                        string text33 = null;
                        string text34 = null;
                        string text35 = null;
                        string text36 = null;
                        string text37 = null;
                        string text38 = null;
                        string text39 = null;
                        int num4 = 0;
                        string text40 = null;
                        string text41 = null;
                        string text42 = null;
                        string text43 = null;
                        try
                        {
                            // Cells are read as in the first layout, with trimming and doubled
                            // single quotes, but this layout reads columns 0 to 19, so a table
                            // with only 19 columns leaves text43 null.
                            text25 = dataTable9.Rows[j][0].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text26 = dataTable9.Rows[j][1].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text27 = dataTable9.Rows[j][2].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text28 = dataTable9.Rows[j][3].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text29 = dataTable9.Rows[j][4].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text30 = dataTable9.Rows[j][5].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text31 = dataTable9.Rows[j][6].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text32 = dataTable9.Rows[j][7].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text33 = dataTable9.Rows[j][8].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text34 = dataTable9.Rows[j][9].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text35 = dataTable9.Rows[j][10].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text36 = dataTable9.Rows[j][11].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text37 = dataTable9.Rows[j][12].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text38 = dataTable9.Rows[j][13].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            // Here the integer sits at column 14, one later than in the first
                            // layout, while text38 reads column 13 as text. An empty or
                            // non-numeric cell leaves num4 at 0.
                            num4 = Convert.ToInt32(dataTable9.Rows[j][14].ToString().TrimEnd(new char[0]));
                        }
                        catch {}
                        try
                        {
                            text39 = dataTable9.Rows[j][15].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text40 = dataTable9.Rows[j][16].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text41 = dataTable9.Rows[j][17].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text42 = dataTable9.Rows[j][18].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        try
                        {
                            text43 = dataTable9.Rows[j][19].ToString().TrimEnd(new char[0]).Replace("'", "''");
                        }
                        catch {}
                        // Skips the row only when columns 0, 4, 3, 6 and 7 are all empty.
                        if (!(string.IsNullOrEmpty(text25) && string.IsNullOrEmpty(text29) && string.IsNullOrEmpty(text28) && string.IsNullOrEmpty(text31) && string.IsNullOrEmpty(text32)))
                        {
                            try
                            {
                                // flag22 is set when any lookup on columns 4, 3, 5, 6 or 7 returns
                                // a row. That is five queries, one for each non-empty field, with
                                // no early exit. Each query ends with a different ba.mn piece from
                                // the first branch.
                                bool flag22 = false;
                                if (!string.IsNullOrEmpty(text29))
                                {
                                    DataTable dataTable10 = smDb.Query(ba.mn("") + text29 + ba.mn("%ġ")).Tables[0];
                                    if (dataTable10.Rows.Count > 0)
                                    {
                                        flag22 = true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(text28))
                                {
                                    DataTable dataTable11 = smDb.Query(ba.mn("") + text28 + ba.mn("%ġ")).Tables[0];
                                    if (dataTable11.Rows.Count > 0)
                                    {
                                        flag22 = true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(text30))
                                {
                                    DataTable dataTable12 = smDb.Query(ba.mn("") + text30 + ba.mn("%ġ")).Tables[0];
                                    if (dataTable12.Rows.Count > 0)
                                    {
                                        flag22 = true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(text31))
                                {
                                    DataTable dataTable13 = smDb.Query(ba.mn("") + text31 + ba.mn("%ġ")).Tables[0];
                                    if (dataTable13.Rows.Count > 0)
                                    {
                                        flag22 = true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(text32))
                                {
                                    DataTable dataTable14 = smDb.Query(ba.mn("") + text32 + ba.mn("%ġ")).Tables[0];
                                    if (dataTable14.Rows.Count > 0)
                                    {
                                        flag22 = true;
                                    }
                                }
                                // As before, the two paths differ only in the starting piece and
                                // in whether num3 is incremented.
                                if (flag22)
                                {
                                    string duplicateSql2 = ba.mn("");
                                    // 48 pieces: the starting piece, one ba.mn piece, 23 values
                                    // with 22 separators, and the closing piece at index 47, so 1
                                    // + 1 + 23 + 22 + 1 = 48. The values are CompanyId, text22,
                                    // text23, then columns 0 to 19, with num4 at index 36.
                                    object[] array = new object[48];
                                    array[0] = duplicateSql2;
                                    array[1] = ba.mn("");
                                    array[2] = UserInfo.CompanyId;
                                    array[3] = ba.mn("$ĮȦ");
                                    array[4] = text22;
                                    array[5] = ba.mn("$ĮȦ");
                                    array[6] = text23;
                                    array[7] = ba.mn("$ĮȦ");
                                    array[8] = text25;
                                    array[9] = ba.mn("$ĮȦ");
                                    array[10] = text26;
                                    array[11] = ba.mn("$ĮȦ");
                                    array[12] = text27;
                                    array[13] = ba.mn("$ĮȦ");
                                    array[14] = text28;
                                    array[15] = ba.mn("$ĮȦ");
                                    array[16] = text29;
                                    array[17] = ba.mn("$ĮȦ");
                                    array[18] = text30;
                                    array[19] = ba.mn("$ĮȦ");
                                    array[20] = text31;
                                    array[21] = ba.mn("$ĮȦ");
                                    array[22] = text32;
                                    array[23] = ba.mn("$ĮȦ");
                                    array[24] = text33;
                                    array[25] = ba.mn("$ĮȦ");
                                    array[26] = text34;
                                    array[27] = ba.mn("$ĮȦ");
                                    array[28] = text35;
                                    array[29] = ba.mn("$ĮȦ");
                                    array[30] = text36;
                                    array[31] = ba.mn("$ĮȦ");
                                    array[32] = text37;
                                    array[33] = ba.mn("$ĮȦ");
                                    array[34] = text38;
                                    array[35] = ba.mn("$ĮȦ");
                                    array[36] = num4;
                                    array[37] = ba.mn("$ĮȦ");
                                    array[38] = text39;
                                    array[39] = ba.mn("$ĮȦ");
                                    array[40] = text40;
                                    array[41] = ba.mn("$ĮȦ");
                                    array[42] = text41;
                                    array[43] = ba.mn("$ĮȦ");
                                    array[44] = text42;
                                    array[45] = ba.mn("$ĮȦ");
                                    array[46] = text43;
                                    array[47] = ba.mn("%Ĩ");
                                    duplicateSql2 = string.Concat(array);
                                    smDb.ExecuteSql(duplicateSql2);
                                }
                                else
                                {
                                    num3++;
                                    object[] array = new object[48];
                                    array[0] = text24;
                                    array[1] = ba.mn("");
                                    array[2] = UserInfo.CompanyId;
                                    array[3] = ba.mn("$ĮȦ");
                                    array[4] = text22;
                                    array[5] = ba.mn("$ĮȦ");
                                    array[6] = text23;
                                    array[7] = ba.mn("$ĮȦ");
                                    array[8] = text25;
                                    array[9] = ba.mn("$ĮȦ");
                                    array[10] = text26;
                                    array[11] = ba.mn("$ĮȦ");
                                    array[12] = text27;
                                    array[13] = ba.mn("$ĮȦ");
                                    array[14] = text28;
                                    array[15] = ba.mn("$ĮȦ");
                                    array[16] = text29;
                                    array[17] = ba.mn("$ĮȦ");
                                    array[18] = text30;
                                    array[19] = ba.mn("$ĮȦ");
                                    array[20] = text31;
                                    array[21] = ba.mn("$ĮȦ");
                                    array[22] = text32;
                                    array[23] = ba.mn("$ĮȦ");
                                    array[24] = text33;
                                    array[25] = ba.mn("$ĮȦ");
                                    array[26] = text34;
                                    array[27] = ba.mn("$ĮȦ");
                                    array[28] = text35;
                                    array[29] = ba.mn("$ĮȦ");
                                    array[30] = text36;
                                    array[31] = ba.mn("$ĮȦ");
                                    array[32] = text37;
                                    array[33] = ba.mn("$ĮȦ");
                                    array[34] = text38;
                                    array[35] = ba.mn("$ĮȦ");
                                    array[36] = num4;
                                    array[37] = ba.mn("$ĮȦ");
                                    array[38] = text39;
                                    array[39] = ba.mn("$ĮȦ");
                                    array[40] = text40;
                                    array[41] = ba.mn("$ĮȦ");
                                    array[42] = text41;
                                    array[43] = ba.mn("$ĮȦ");
                                    array[44] = text42;
                                    array[45] = ba.mn("$ĮȦ");
                                    array[46] = text43;
                                    array[47] = ba.mn("%Ĩ");
                                    text24 = string.Concat(array);
                                    smDb.ExecuteSql(text24);
                                }
                            }
                            catch
                            {
                                // Failure message for this layout; the loop continues with the
                                // next row once it is closed.
                                MessageBoxEx.Show(ba.mn("敢承䰽塗匦鉓櫙屜猬\uF605臭汦螶剐蚯僾敧\uEE00"));
                            }
                        }
                    }
                    // Reports num3 with the same surrounding pieces as the first branch.
                    MessageBoxEx.Show(ba.mn("戗厙姹剡御朵坰") + num3.ToString() + ba.mn("丫"));
                    // Same result handling as the first branch: when the query returns no rows, no
                    // message, grid change or save dialog follows.
                    DataTable dataTable15 = smDb.Query(ba.mn("")).Tables[0];
                    if (dataTable15.Rows.Count > 0)
                    {
                        MessageBoxEx.Show(ba.mn("月") + dataTable15.Rows.Count.ToString() + ba.mn(""));
                        this.dataGridViewX4.DataSource = dataTable15;
                        SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                        saveFileDialog2.Filter = ba.mn("");
                        // Export and opening happen only on OK.
                        if (saveFileDialog2.ShowDialog() == DialogResult.OK)
                        {
                            ExcelExportProvider.ExportToExcel(this.dataGridViewX4, saveFileDialog2.FileName);
                            System.Diagnostics.Process.Start(saveFileDialog2.FileName);
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            // Reached only when a branch finishes its loop and result handling; the early returns
            // for no file or a failed load skip this statement and the following call.
            // buttonX72_Click is passed this handler's sender and e unchanged.
            smDb.ExecuteSql(ba.mn(""));
            this.buttonX72_Click(sender, e);
        }
    }
}
