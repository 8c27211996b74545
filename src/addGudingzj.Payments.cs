/*
 * Handles two context-menu actions on the row of dataGridViewX1 at index iRows. One deletes a
 * database record keyed by a cell of that row after a Yes/No prompt; the other opens a modal
 * smPrint dialog with text read from that row. Both depend on iRows being a valid row index when
 * clicked.
 */
#region

using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
using Microsoft.Office.Interop.Excel;

#endregion

namespace dranoVia
{
    public partial class addGudingzj : GalnoRa.WinForm
    {
        private void yingfukuan_ValueChanged(object sender, EventArgs e)
        {
        }

        #region -- 删 除 账 款 --
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object value = dataGridViewX1.Rows[this.iRows].Cells[ApplicationMain.mn("⁰睪")].Value;
            // The delete path runs only when this cell is null or empty; otherwise a message is
            // shown and nothing is deleted.
            if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                MessageBoxEx.Show(ApplicationMain.mn("户号不能为空"));
            }
            else
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show(ApplicationMain.mn("硨媟値镧倕羽"),
                    ApplicationMain.mn("插砻"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Single quotes are doubled so the key stays inside the SQL string
                        // literal; any SQL failure is silently ignored.
                        GalnoRa.smDb.ExecuteSql(ApplicationMain.mn("delete from [关系user_联动]  where 户号='") +
                            dataGridViewX1.Rows[this.iRows].Cells[ApplicationMain.mn("kť")].Value.ToString().Replace("'", "''") + ApplicationMain.mn("&")
                            );
                    }
                    catch
                    {
                    }
                }
                // Runs whenever the first check passes, whether the user answered Yes or No.
                datab(this.gidd);
            }
        }

        #endregion

        #region -- 打 印 付 款 凭 证 --

        private void 付款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fallback text for when the cell value is null and ToString throws, which the empty
            // catch swallows.
            string fukuanpzh = ApplicationMain.mn("pch");
            try
            {
                fukuanpzh = dataGridViewX1.Rows[this.iRows].Cells[ApplicationMain.mn("kť")].Value.ToString().TrimEnd();
            }
            catch
            { }
            smPrint pr = new smPrint(ApplicationMain.mn("打印付款凭证"), fukuanpzh);
            pr.ShowDialog();
        }
        #endregion
    }
}
