/*
 * Loads the budget form's three lists in a fixed order when it opens, and can reload the income
 * summary grid on demand. The other handlers shown here take no action when raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class GaiSuanDe3
    {
        /// <summary>
        /// 当前概算书的编号，打开前由调用方放在 UserInfo.projid3。
        /// </summary>
        public string projid3 = UserInfo.projid3;
        private int iRows = -1;
        private List<int> oldwidth = new List<int>();
        private List<int> oldheight = new List<int>();

        private void GaiSuan_Load(object sender, EventArgs e)
        {
            jiazaink();
            jiazaisg();
            jiazaifb();
        }

        private void GaiSuan_Shown(object sender, EventArgs e)
        {
        }

        private void GaiSuan_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// 重新加载收入清单总表。
        /// </summary>
        private void superTabItem1_Click(object sender, EventArgs e)
        {
            // Rows are removed from the last index down, so each RemoveAt leaves the indices still
            // to be visited unchanged. Going upward would skip every other row.
            for (int i = nkgrid.Rows.Count - 1; i >= 0; i--)
            {
                nkgrid.Rows.RemoveAt(i);
            }
            // The grid is emptied first, so jiazaink starts from no rows.
            jiazaink();
        }

        private void 下载报价书模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
        }

        private void excel导入模板ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
        }

        private void tabItem3_MouseEnter(object sender, EventArgs e)
        {
        }

        private void tabItem3_Click_1(object sender, EventArgs e)
        {
        }

        private void tabItem3_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void tabItem2_Click(object sender, EventArgs e)
        {
        }

        private void backgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
