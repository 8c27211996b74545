/*
 * Loads a plan's materials and the full material list on a background worker and shows either one
 * in a single grid. It also moves the requisition in dinggou through its status and signature
 * steps. DoWork fills dt and dt2, RunWorkerCompleted passes them to datab2, and the radio buttons
 * switch the grid between the two tables. iRows holds the selected grid row and is reset whenever
 * the source changes. The material clerk's signature panel checks a password against smUsers and
 * writes the name and time at once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    public partial class addSG
    {
        //本计划的材料（sm06）与全部的物料（dingecai）
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // id is also exposed as mid. dt2 lists each dingName and flag pair once, skipping rows
            // whose isTest is non-zero.
            dt = smDb.Query("select id as mid,* from sm06 where pid=@p0", id).Tables[0];
            dt2 = smDb.Query("select distinct dingName,flag from dingecai where isTest=0").Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The radio state is read at completion, so a switch made during loading is still
            // honoured.
            datab2(radioButton1.Checked ? 0 : 1);
        }

        /// <summary>
        /// 0：本计划的材料；1：全部的物料
        /// </summary>
        private void datab2(int k)
        {
            // Until the worker has filled both tables nothing is bound, so early radio events do
            // nothing.
            if (dt == null || dt2 == null)
            {
                return;
            }
            dataGridViewX1.DataSource = null;
            // Columns are cleared so they regenerate from the new table instead of keeping the
            // previous table's layout.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.DataSource = k == 0 ? dt : dt2;
            if (k == 0 && dataGridViewX1.Columns.Contains("pid"))
            {
                dataGridViewX1.Columns["pid"].Visible = false;
            }
            // An index from the old table would point at the wrong data, so no row counts as
            // selected after a rebind.
            iRows = -1;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                datab2(0);
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                datab2(1);
            }
        }

        /// <summary>
        /// radioButton3 binds the same full list as radioButton2.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                datab2(1);
            }
        }

        //材料员签字
        private void CaiLiaoYuan_MouseClick(object sender, MouseEventArgs e)
        {
            cailiaop.Visible = true;
            cailiaop.Focus();
            // The panel gets focus first so it is active, then focus moves to the password box.
            pass2.Focus();
        }

        private void XiangmuJinli_MouseClick(object sender, MouseEventArgs e)
        {
            xiangmup.Visible = true;
            xiangmup.Focus();
            textBoxX1.Focus();
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            // The password's smMd5.EnText form is matched against MD5Pass, and the UserName
            // returned becomes the signer.
            object name = smDb.GetSingle("select UserName from smUsers where MD5Pass=@p0", smMd5.EnText(pass2.Text, ""));
            if (name == null)
            {
                // On a wrong password the panel stays open with the entry kept, so the user can
                // retry.
                MessageBoxEx.Show("密码错误");
                return;
            }
            CaiLiaoYuan.Text = name.ToString().Trim();
            CaiLiaoYuant.Value = DateTime.Now;
            // The signer and the time go to the dinggou row at once, not with a later save.
            smDb.ExecuteSql("update dinggou set name=@p0,y1t=@p1 where id=@p2", CaiLiaoYuan.Text, CaiLiaoYuant.Value, id);
            cailiaop.Visible = false;
            pass2.Text = null;
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            cailiaop.Visible = false;
            pass2.Text = null;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            xiangmup.Visible = false;
            textBoxX1.Text = null;
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            cangkup.Visible = false;
            textBoxX2.Text = null;
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            yongcaip.Visible = false;
            textBoxX3.Text = null;
        }

        //提交材料需求单
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Submitting sets userWZ to 1 whatever its earlier value. An exception from ins() is
            // swallowed, so the status change stands.
            smDb.ExecuteSql("update dinggou set userWZ=1 where id=@p0", id);
            try
            {
                ins();
            }
            catch { }
        }

        //分派、拿取：需求单的状态进一步（1 已提交，2 已分派，3 已拿取）
        private void buttonX10_Click(object sender, EventArgs e)
        {
            // Each click advances one step and stops at 3: 1 becomes 2, 2 becomes 3, and a further
            // click matches no row.
            smDb.ExecuteSql("update dinggou set userWZ=userWZ+1 where id=@p0 and userWZ<3", id);
            try
            {
                ins();
            }
            catch { }
        }

        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            radioButton1.Checked = true;
            datab2(0);
        }

        private void updinge_TextChanged(object sender, EventArgs e)
        {
            // While a load is running the change is not queued; the grid shows whatever that
            // running load returns.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click stores -1, meaning no row is selected.
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the header does nothing. Otherwise the row is selected and opened as
            // through the view menu.
            if (e.RowIndex < 0)
            {
                return;
            }
            iRows = e.RowIndex;
            查看ToolStripMenuItem_Click(sender, e);
        }

        private void dataGridViewX1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void bName_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void bName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
        }

        private void showKuC_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
