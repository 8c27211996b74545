/*
 * Controls editing of the estimate list. One switch locks or unlocks the grid and every editing
 * command together. Save runs the database write on a background worker behind a modal progress
 * window. Rows ticked in either picker grid are copied in after the current row, and yuanshi then
 * points at the last inserted row.
 */
using System;
using System.Windows.Forms;

namespace dranoVia
{
    public partial class GaiSuanDe2
    {
        /// <summary>
        /// 禁用（true）或恢复（false）清单的编辑：已审核或只看的概算书不能改动。
        /// </summary>
        private void jinyong(bool b)
        {
            // Grid read-only follows b while each button and menu item below gets !b, so locking
            // and unlocking always stay in step.
            dgvyusuan.ReadOnly = b;
            buttonX4.Enabled = !b;
            buttonX7.Enabled = !b;
            buttonX9.Enabled = !b;
            buttonX16.Enabled = !b;
            buttonX17.Enabled = !b;
            添加母区域ToolStripMenuItem.Enabled = !b;
            添加子区域ToolStripMenuItem.Enabled = !b;
            添加项目ToolStripMenuItem.Enabled = !b;
            添加定额ToolStripMenuItem1.Enabled = !b;
            从概算书添加模块ToolStripMenuItem.Enabled = !b;
            从报价书添加项目ToolStripMenuItem.Enabled = !b;
            移动子区域ToolStripMenuItem.Enabled = !b;
            移动母区域ToolStripMenuItem.Enabled = !b;
            剪切ToolStripMenuItem.Enabled = !b;
            删除ToolStripMenuItem.Enabled = !b;
        }

        /// <summary>
        /// 保存：backgroundWorker4 把清单写回数据库，其间进度窗口 f 显示步骤，做完时由 RunWorkerCompleted 关闭。
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so a second click during a
            // save is ignored.
            if (backgroundWorker4.IsBusy)
            {
                return;
            }
            backgroundWorker4.RunWorkerAsync();
            // ShowDialog blocks until the window is closed, so the worker has to be started before
            // it.
            f.ShowDialog();
        }

        /// <summary>
        /// 从报价书挑选的行（MoBan3 中勾选“选”的行）插到当前行之后。
        /// </summary>
        private void label1_TextChanged(object sender, EventArgs e)
        {
            charu(m3.dgvyusuan);
        }

        /// <summary>
        /// 从概算书模块挑选的行插到当前行之后。
        /// </summary>
        private void label1_TextChanged2(object sender, EventArgs e)
        {
            charu(m3s.dgvyusuan);
        }

        /// <summary>
        /// 把 src 中勾选的行依次插到 yuanshi 行之后，同名列的值照抄，然后重排和重算。
        /// </summary>
        private void charu(DataGridView src)
        {
            // Example: with current row 4 and two ticked rows, the inserts land at 5 and 6, and
            // yuanshi becomes 6, so a later insert continues below them.
            int j = yuanshi + 1;
            for (int i = 0; i < src.Rows.Count; i++)
            {
                bool xuan = false;
                try
                {
                    // A value that cannot be converted counts as unticked.
                    xuan = Convert.ToBoolean(src.Rows[i].Cells["选"].Value);
                }
                catch { }
                if (!xuan)
                {
                    continue;
                }
                // Clamping to Count makes the insert append when the start index lies past the
                // last row.
                if (j > dgvyusuan.Rows.Count)
                {
                    j = dgvyusuan.Rows.Count;
                }
                dgvyusuan.Rows.Insert(j, 1);
                foreach (DataGridViewColumn c in src.Columns)
                {
                    if (c.Name != "选" && dgvyusuan.Columns.Contains(c.Name))
                    {
                        dgvyusuan.Rows[j].Cells[c.Name].Value = src.Rows[i].Cells[c.Name].Value;
                    }
                }
                j++;
            }
            yuanshi = j - 1;
            // While isshg is set, the list is not marked modified and save stays as it was.
            if (!isshg)
            {
                xiugai = true;
                buttonX10.Enabled = true;
            }
            install();
            cal();
        }
    }
}
