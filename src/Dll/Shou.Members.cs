/*
 * Handles disposal and three UI events of the Shou control: it recomputes the received and
 * outstanding amounts for the current project from the shou table, and it shows hidden panels for
 * password entry and for adding an extra payment.
 */
using System;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia.Dll
{
    public partial class Shou : System.Windows.Forms.UserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //汇总收款金额：已收为本项目收款之和，未收为总款加追加款减已收（签字后再减坏账）
        private void buttonX4_Click(object sender, EventArgs e)
        {
            yishou.Value = Convert.ToDouble(smDb.GetSingle("select sum(jine1) from shou where projid=@p0", projid));
            // Worked example: total 1000 plus extra 200 with 300 received leaves 900 unsigned, or
            // 800 once signed with a bad-debt value of 100.
            double zong = zongkuan.Value + zengjiankuan.Value;
            if (qianzi.Text.Trim().Length == 0)
            {
                doubleInput1.Value = zong - yishou.Value;
            }
            else
            {
                doubleInput1.Value = zong - huaizhang.Value - yishou.Value;
            }
        }

        //坏账签字要输入密码
        private void qianzi_MouseClick(object sender, MouseEventArgs e)
        {
            // The panel must be visible before Focus, since a hidden control cannot take focus.
            groupPanel3.Visible = true;
            pass.Focus();
        }

        //追加款
        private void labelX5_Click(object sender, EventArgs e)
        {
            groupPanel4.Visible = true;
            dateTimeInput1.Value = DateTime.Now;
        }
    }
}
