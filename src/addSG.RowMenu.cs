/*
 * Event handlers for a grid form. Resizing re-runs datab2 in a mode chosen by radioButton1. The
 * context-menu items run SQL built from the grid's id cells, then refresh or update the rows. One
 * button closes the form and another prints the grid. Every value spliced into SQL passes through
 * SqlLiteral first.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using dranoVia;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    public partial class addSG : GalnoRa.WinForm
    {
        /// <summary>
        /// Each resize calls datab2 again, passing 0 when radioButton1 is checked and 1 otherwise.
        /// </summary>
        private void addSG_Resize(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                datab2(0);
            }
            else
            {
                datab2(1);

            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            DialogResult iss = DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("确认删除该条记录？"), ba.mn("提示"), MessageBoxButtons.YesNo);
            if (iss== DialogResult.Yes)
            {
                // The row comes from the iRows field, not from the current selection, so iRows
                // must already hold a valid row index.
                DataGridViewRowCollection dgvRowsCollection = dataGridViewX1.Rows;
                GalnoRa.smDb.ExecuteSql(ba.mn("") + SqlLiteral(dgvRowsCollection[this.iRows].Cells[ba.mn("id")].Value.ToString()) + ba.mn("'"));
            }
            // The background worker runs whether or not the user confirmed.
            backgroundWorker1.RunWorkerAsync();
        }

        private void 指定供应商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowGys gys = new ShowGys(ba.mn("供应商配置指定"));
            gys.ShowDialog();
            
            // Any exception, such as setgys being empty, ends the loop silently, and rows already
            // written keep their new values.
            try
            {
                // Walks the selected rows from last to first, sets each row's cell to the first
                // chosen value and runs one SQL command per row.
                int iRow = dataGridViewX1.SelectedRows.Count - 1;
                while (iRow >= 0)
                {


                    dataGridViewX1.SelectedRows[iRow].Cells[ba.mn("供应商")].Value = gys.setgys[0];
                    GalnoRa.smDb.ExecuteSql(ba.mn("") + SqlLiteral(Convert.ToString(gys.setgys[0])) + ba.mn("") + SqlLiteral(dataGridViewX1.SelectedRows[iRow].Cells[ba.mn("id")].Value.ToString()) + ba.mn("'"));

                    iRow--;
                }
            }
            catch { }
        }

        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal, so O'Neil becomes
        /// O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            PrintDataGrid.PrintDGVSG.Print_DataGridView(dataGridViewX1 , bName.Text, true, true, true, true, ba.mn("准入供应商"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
