/*
 * Enters, edits or picks a bill record in table fapiao. A null id means a new record, saved with a
 * generated id. The two-argument constructor loads a row and can disable saving. The
 * three-argument constructor reuses it and turns the save button into a "使用" button that returns
 * the bill number in piao. buttonX1_Click tells these modes apart by the button text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 票据：登记、修改或选用一张票据（表 fapiao）
    /// </summary>
    public partial class addpiao2 : WinForm
    {
        string id;          //空为新增
        //选用的票号
        public string piao = "";

        public addpiao2()
        {
            InitializeComponent();
            // New records default to today and the current user; lururen is read-only, so the user
            // cannot change it.
            riqi.Value = DateTime.Now;
            lururen.Text = UserInfo.UserName;
        }

        /// <summary>
        /// 修改 id 票据，cha 为查看
        /// </summary>
        public addpiao2(bool cha, string id)
        {
            InitializeComponent();
            this.id = id;
            DataTable dt = smDb.Query("select * from fapiao where id=@p0", id).Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                lixing.Text = r["lixing"].ToString().TrimEnd();
                danhao.Text = r["danhao"].ToString().TrimEnd();
                // Convert throws on DBNull or unconvertible values; the empty catch keeps the
                // control's default instead of failing the load.
                try { jine.Value = Convert.ToDouble(r["jine"]); }
                catch { }
                try { riqi.Value = Convert.ToDateTime(r["riqi"]); }
                catch { }
                danwei.Text = r["danwei"].ToString().TrimEnd();
                lururen.Text = r["lururen"].ToString().TrimEnd();
                beizhu.Text = r["beizhu"].ToString().TrimEnd();
            }
            if (cha)
            {
                buttonX1.Enabled = false;
            }
        }

        /// <summary>
        /// 选用 id 票据：点“使用”后 piao 为它的票号
        /// </summary>
        public addpiao2(bool cha, string id, string s)
            : this(true, id)
        {
            // The chained constructor disables the button for viewing; re-enabling it here lets
            // the bill be chosen.
            buttonX1.Enabled = true;
            buttonX1.Text = "使用";
        }

        //保存（选用时为使用）
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // In select mode nothing is written; only piao is set before closing with OK.
            if (buttonX1.Text == "使用")
            {
                piao = danhao.Text.Trim();
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            if (danhao.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请填写票号！");
                return;
            }
            int n;
            if (id == null)
            {
                // The new id is yyMMddHHmmss plus a random 1000–9998, 16 digits in all, because
                // Random.Next excludes its upper bound.
                n = smDb.ExecuteSql("insert into fapiao(id,lixing,danhao,jine,riqi,danwei,lururen,beizhu,CompanyId) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                    DateTime.Now.ToString("yyMMddHHmmss") + new Random().Next(1000, 9999), lixing.Text, danhao.Text.Trim(), jine.Value, riqi.Value, danwei.Text, lururen.Text, beizhu.Text, UserInfo.CompanyId);
            }
            else
            {
                // The update leaves lururen and CompanyId as they were first recorded.
                n = smDb.ExecuteSql("update fapiao set lixing=@p0,danhao=@p1,jine=@p2,riqi=@p3,danwei=@p4,beizhu=@p5 where id=@p6",
                    lixing.Text, danhao.Text.Trim(), jine.Value, riqi.Value, danwei.Text, beizhu.Text, id);
            }
            // n counts affected rows; 0, for example when no row has this id, keeps the dialog
            // open with an error.
            if (n > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBoxEx.Show("保存失败！");
            }
        }

        //取消
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
