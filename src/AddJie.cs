/*
 * Records one cash income or expense row in the money table, either as a new entry or as an edit
 * of an existing tick. The parameterless constructor prepares a blank entry dated now, with the
 * current user as maker. The two-argument constructor loads the row by tick into the controls, and
 * its cha flag disables saving. Both constructors fill the account list from zhanghu first. The
 * save handler inserts when tick is null and updates otherwise, closing with OK only when a row
 * was written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 现金收支：一笔收入或支出（表 money，现金收支列表 view_showjie 读它）
    /// </summary>
    public partial class AddJie : WinForm
    {
        /// <summary>
        /// Null marks a new entry; the save handler branches on it to choose between insert and
        /// update.
        /// </summary>
        string tick;        //记录号，空为新增

        public AddJie()
        {
            InitializeComponent();
            riqi.Value = DateTime.Now;
            lururen.Text = UserInfo.UserName;
            zhanghuList();
        }

        /// <summary>
        /// 修改或查看 tick 记录，cha 为查看
        /// </summary>
        public AddJie(string tick, bool cha)
        {
            InitializeComponent();
            this.tick = tick;
            zhanghuList();
            // When no row matches, the controls keep their defaults, and a later save runs an
            // update that touches zero rows, so it reports failure.
            DataTable dt = smDb.Query("select * from money where tick=@p0", tick).Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                // Convert throws on DBNull or unparsable values; the empty catch leaves the
                // control at its default instead of aborting the load.
                try { riqi.Value = Convert.ToDateTime(r["time"]); }
                catch { }
                shoufu.Text = r["shoufu"].ToString().TrimEnd();
                zhuanhao.Text = r["zhuanhao"].ToString().TrimEnd();
                pingzheng.Text = r["count"].ToString().TrimEnd();
                zhaiyao.Text = r["jieshi"].ToString().TrimEnd();
                try { shouru.Value = Convert.ToDouble(r["shouru"]); }
                catch { }
                try { zhichu.Value = Convert.ToDouble(r["zhichu"]); }
                catch { }
                zhanghu.Text = r["zhuanzhang"].ToString().TrimEnd();
                beizhu.Text = r["tianliu"].ToString().TrimEnd();
                lururen.Text = r["userid"].ToString().TrimEnd();
            }
            if (cha)
            {
                buttonX1.Enabled = false;
            }
        }

        void zhanghuList()
        {
            DataTable dt = smDb.Query("select mingcheng from zhanghu").Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                zhanghu.Items.Add(dt.Rows[i][0].ToString().TrimEnd());
            }
        }

        //保存
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // At least one amount must be nonzero: income 0 with expense 50 passes, while both at
            // 0 stop here.
            if (shouru.Value == 0 && zhichu.Value == 0)
            {
                MessageBoxEx.Show("请填写收入或支出金额！");
                return;
            }
            int n;
            if (tick == null)
            {
                // Twelve timestamp digits plus a number from 1000 to 9998 (the upper bound of Next
                // is exclusive) give a 16-character tick.
                string id = DateTime.Now.ToString("yyMMddHHmmss") + new Random().Next(1000, 9999);
                n = smDb.ExecuteSql("insert into money(tick,count,shoufu,zhuanhao,jieshi,userid,shouru,zhichu,zhuanzhang,tianliu,time,money2,comPId) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,0,@p11)",
                    id, pingzheng.Text, shoufu.Text, zhuanhao.Text, zhaiyao.Text, lururen.Text, shouru.Value, zhichu.Value, zhanghu.Text, beizhu.Text, riqi.Value, UserInfo.CompanyId);
            }
            else
            {
                // The update leaves tick, userid, money2 and comPId as they were first inserted.
                n = smDb.ExecuteSql("update money set count=@p0,shoufu=@p1,zhuanhao=@p2,jieshi=@p3,shouru=@p4,zhichu=@p5,zhuanzhang=@p6,tianliu=@p7,time=@p8 where tick=@p9",
                    pingzheng.Text, shoufu.Text, zhuanhao.Text, zhaiyao.Text, shouru.Value, zhichu.Value, zhanghu.Text, beizhu.Text, riqi.Value, tick);
            }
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
