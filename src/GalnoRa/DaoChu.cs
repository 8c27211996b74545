/*
 * Exports a DataGridView to a CSV file the user picks: first a header line of the visible column
 * headers, then one line per grid row with the visible cell values joined by commas. Text is
 * written in the system default code page, and an exception during writing is shown in a message
 * box instead of propagating to the caller.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace GalnoRa
{
    class DaoChu
    {
        public static void SaveAs(DataGridView dgvAgeWeekSex)
        {
            SaveFileDialog s = new SaveFileDialog();
            s.Filter = "csv文件(*.csv)|*.csv";
            s.FilterIndex = 0;
            s.RestoreDirectory = true;
            s.CreatePrompt = true;
            s.Title = "保存文件";
            // Returning on cancel happens before any stream is opened, so the finally block only
            // ever runs with a real stream.
            if (s.ShowDialog() != DialogResult.OK)
                return;


            Stream stream = s.OpenFile();
            StreamWriter sw = new StreamWriter(stream, Encoding.GetEncoding(0));//也可以设置成Unicode  
            string title = "";
            try
            {
     
                #region 导出csv        
                //写标题     
                for (int i = 0; i < dgvAgeWeekSex.ColumnCount; i++)
                {
                    if (dgvAgeWeekSex.Columns[i].Visible == false) continue;
                    // The separator depends on the column index, not on how many columns were
                    // written; visible columns 0 and 2 give "A,C".
                    if (i > 0)
                    {
                        title += ",";   //写入列分隔符   
                    }
                    title += dgvAgeWeekSex.Columns[i].HeaderText;
                }
                sw.WriteLine(title);
                //写内容   
                for (int j = 0; j < dgvAgeWeekSex.Rows.Count; j++)
                {
                    string line = "";
                    for (int k = 0; k < dgvAgeWeekSex.Columns.Count; k++)
                    {
                        if (dgvAgeWeekSex.Columns[k].Visible == false) continue;
                      
                        if (k > 0)
                        {
                            line += ",";   //写入列分隔符   
                        }
                        // A null cell Value throws on ToString; the catch leaves that field empty
                        // but keeps its separator, so later columns stay aligned.
                        try
                        {
                            line +=dgvAgeWeekSex.Rows[j].Cells[k].Value.ToString();
                        }
                        catch { }
                    }
                    sw.WriteLine(line);
                }
                sw.Close();
                stream.Close();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sw.Close();
                stream.Close();
            }
        }
    }
}
