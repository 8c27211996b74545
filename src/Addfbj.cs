/*
 * Raises or reviews one price adjustment in table a_fbjtz. The three-argument constructor opens a
 * blank request with the user and time filled in, and saving inserts it as 待审核. The two-argument
 * constructor loads a row read-only, and its pass and fail buttons both go through shenhe to
 * record state, reviewer and time. A successful write closes the form with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 发报价调整：发起一次调整（表 a_fbjtz），或查看、审核一次调整
    /// </summary>
    public partial class Addfbj : WinForm
    {
        /// <summary>
        /// Set only by the viewing constructor; shenhe uses it to pick the row to update.
        /// </summary>
        string id;
        string projid;

        /// <summary>
        /// 发起调整：id 为 "0"，leixing 类型，projid 项目
        /// </summary>
        public Addfbj(string id, string leixing, string projid)
        {
            InitializeComponent();
            this.projid = projid;
            this.leixing.Text = leixing;
            faqiren.Text = UserInfo.UserName;
            // Only shown on screen; the row saved by buttonX1 takes the time of the save, not this
            // text.
            dtime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            buttonX3.Visible = false;
            buttonX4.Visible = false;
        }

        /// <summary>
        /// 查看 id 调整，cha 为 false 时未审核的可以审核
        /// </summary>
        public Addfbj(string id, bool cha)
        {
            InitializeComponent();
            this.id = id;
            buttonX1.Visible = false;
            jine.Enabled = false;
            liyou.ReadOnly = true;
            DataTable dt = smDb.Query("select * from a_fbjtz where id=@p0", id).Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                leixing.Text = r["leixing"].ToString().TrimEnd();
                // A null or non-numeric amount leaves jine at its default instead of stopping the
                // load.
                try { jine.Value = Convert.ToDouble(r["jine"]); }
                catch { }
                faqiren.Text = r["faqiren"].ToString().TrimEnd();
                dtime.Text = r["dtime"].ToString();
                liyou.Text = r["liyou"].ToString();
                shenheren.Text = r["shenheren"].ToString().TrimEnd();
                shtime.Text = r["shtime"].ToString();
                state.Text = r["state"].ToString().TrimEnd();
            }
            // A filled reviewer means the row was already judged, so the pass and fail buttons are
            // hidden and it cannot be reviewed twice from here.
            if (cha || shenheren.Text.Length > 0)
            {
                buttonX3.Visible = false;
                buttonX4.Visible = false;
            }
        }

        //保存：发起调整
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (liyou.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请填写调整理由！");
                return;
            }
            // Twelve time digits plus a random number from 1000 to 9998, sixteen characters in
            // all.
            string newid = DateTime.Now.ToString("yyMMddHHmmss") + new Random().Next(1000, 9999);
            int n = smDb.ExecuteSql("insert into a_fbjtz(id,projid,leixing,faqiren,dtime,jine,liyou,state) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,'待审核')",
                newid, projid, leixing.Text, faqiren.Text, DateTime.Now, jine.Value, liyou.Text);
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

        //通过
        private void buttonX3_Click(object sender, EventArgs e)
        {
            shenhe("通过");
        }

        //不通过
        private void buttonX4_Click(object sender, EventArgs e)
        {
            shenhe("不通过");
        }

        void shenhe(string s)
        {
            // Succeeds only if at least one row with this id was changed; zero rows shows the
            // failure message and keeps the form open.
            if (smDb.ExecuteSql("update a_fbjtz set state=@p0,shenheren=@p1,shtime=@p2 where id=@p3", s, UserInfo.UserName, DateTime.Now, id) > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBoxEx.Show("审核失败！");
            }
        }

        //取消
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
