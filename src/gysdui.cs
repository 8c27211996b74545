/*
 * Shows one supplier delivery row of gyskuguan, picked by kid, with its total, the amount already
 * paid and the balance, and records a payment by raising the paid amount. The constructor loads
 * the row and works out the balance. The pay button checks the entered amount against that balance
 * and writes paid plus payment back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 供应商对账：一笔供货（gyskuguan 的 kid 行）的总金额、已付和余款，支付余款记入已付
    /// </summary>
    public partial class gysdui : WinForm
    {
        string kid;

        public gysdui(string kid)
        {
            InitializeComponent();
            this.kid = kid;
            // Only the first row for kid is used. An empty result leaves the amounts at the
            // controls' defaults and disables paying.
            DataTable dt = smDb.Query("select name,danhao,yuefen,kjlmount,yijine from gyskuguan where kid=@p0", kid).Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                mingcheng.Text = r["name"].ToString().TrimEnd();
                danhao.Text = r["danhao"].ToString().TrimEnd();
                yuefen.Text = r["yuefen"].ToString().TrimEnd();
                // A null or non-numeric amount is skipped, and the control keeps its previous
                // value.
                try { zongjine.Value = Convert.ToDouble(r["kjlmount"]); }
                catch { }
                try { yifu.Value = Convert.ToDouble(r["yijine"]); }
                catch { }
            }
            else
            {
                buttonX1.Enabled = false;
            }
            // Balance is total minus paid, e.g. 1000 − 300 = 700. The payment box starts at the
            // full balance.
            yukuan.Value = zongjine.Value - yifu.Value;
            zhifu.Value = yukuan.Value;
        }

        //支付
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (zhifu.Value <= 0)
            {
                MessageBoxEx.Show("请填写支付金额！");
                return;
            }
            if (zhifu.Value > yukuan.Value)
            {
                MessageBoxEx.Show("支付金额超出余款！");
                return;
            }
            // The new paid figure is the old one plus the payment, e.g. 300 + 200 = 500. A return
            // of zero or less is shown as a failure and the dialog stays open.
            if (smDb.ExecuteSql("update gyskuguan set yijine=@p0 where kid=@p1", yifu.Value + zhifu.Value, kid) > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBoxEx.Show("支付失败！");
            }
        }

        //取消
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
