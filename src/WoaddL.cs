/*
 * Shows a dialog that either creates a customer row in the mima table or loads one by id to view
 * or edit it, scoped to the company and user in GalnoRa.UserInfo. The constructor chosen sets the
 * mode: the parameterless one makes a fresh id, while the other takes an existing id and sets c so
 * that WoaddL_Load reads that row back into the text boxes. dalei is filled from the lei table on
 * load, and each change to its text refills xiaolei. buttonX3 writes the boxes back as an update
 * when its text is 修改, and as an insert otherwise.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    public partial class WoaddL : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Row id used by the load query, the update or insert, and the buttonX1 dialog; whichever
        /// constructor runs sets it once.
        /// </summary>
        private string kid;
        private bool cha;
        public WoaddL()
        {
            InitializeComponent();

            // The new id is the 18-digit yyyyMMddHHmmssffff timestamp, a comma, and a number from
            // 101 to 998, because Next excludes its upper bound.
            Random rd = new Random();
            String s = DateTime.Now.ToString("yyyyMMddHHmmssffff");
            s = s + "," + rd.Next(101, 999).ToString();

            this.kid = s;
        }
        /// <summary>
        /// Only the second constructor sets this, to 1; WoaddL_Load reads the existing row only
        /// then, so the parameterless form starts empty.
        /// </summary>
        int c;
        public WoaddL(string bid,bool cha2)
        {
            InitializeComponent();
            this.kid = bid;
            this.cha = cha2;
            // With cha2 false the save button is hidden, leaving a view-only dialog; with true its
            // text becomes 修改, which buttonX3_Click tests to choose update over insert.
            if (cha == true) { this.buttonX3.Text = "修改"; }
            else { buttonX3.Visible = false; }
            c = 1;
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a '...' SQL literal, and turns null
        /// into an empty string; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void textBoxX5_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxX12_TextChanged(object sender, EventArgs e)
        {

        }

        private void WoaddL_Load(object sender, EventArgs e)
        {
            this.dalei.DataSource = GalnoRa.smDb.Query("select 大类 from lei where 公司="+GalnoRa.UserInfo.CompanyId+" and 类别=1 and 用户="+ GalnoRa.UserInfo.UserId +"").Tables[0];
            this.dalei.DisplayMember = "大类";
            this.dalei.ValueMember = "大类";
            if (c == 1)
            {
                DataTable dt = new DataTable();
                dt = GalnoRa.smDb.Query("select * from mima where 公司=" + GalnoRa.UserInfo.CompanyId + " and 用户=" + GalnoRa.UserInfo.UserId + " and id='" + SqlText(kid) + "'").Tables[0];
                // If no row matches, every box stays empty.
                if (dt.Rows.Count > 0)
                {
                    // Each column is read in its own try, so a missing column leaves only that box
                    // unchanged and the other boxes still load.
                    try { this.uName.Text = dt.Rows[0]["客户姓名"].ToString().Trim(); }
                    catch { }
                    try { this.danwei.Text = dt.Rows[0]["单位名称"].ToString(); }
                    catch { }
                    try { this.bumen.Text = dt.Rows[0]["部门"].ToString().Trim(); }
                    catch { }
                    try { this.zhiwu.Text = dt.Rows[0]["职务"].ToString().Trim(); }
                    catch { }
                    try { this.dianhua1.Text = dt.Rows[0]["电话"].ToString(); }
                    catch { }
                    try { this.dianhua2.Text = dt.Rows[0]["电话2"].ToString(); }
                    catch { }
                    try { this.shouji1.Text = dt.Rows[0]["手机"].ToString(); }
                    catch { }
                    try { this.shouji2.Text = dt.Rows[0]["其他"].ToString(); }
                    catch { }
                    try { this.qq.Text = dt.Rows[0]["QQ"].ToString(); }
                    catch { }
                    try { this.mail.Text = dt.Rows[0]["邮箱"].ToString(); }
                    catch { }
                    try { this.beizhu.Text = dt.Rows[0]["备注"].ToString(); }
                    catch { }
                    // dalei must be set before xiaolei: changing dalei's text runs
                    // dalei_TextChanged, which rebinds xiaolei and would otherwise replace the 小类
                    // written here.
                    try { this.dalei.Text = dt.Rows[0]["大类"].ToString().Trim(); }
                    catch { }
                    try { this.xiaolei.Text = dt.Rows[0]["小类"].ToString().Trim(); }
                    catch { }
                    try { this.chuanzhen.Text = dt.Rows[0]["传真"].ToString(); }
                    catch { }


                }
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // The button text acts as the mode flag, because 修改 is set only by the second
            // constructor with cha2 true.
            if (this.buttonX3.Text == "修改")
            {
                string xgsql = "";
                // The update matches on id and user only and writes back every field, including
                // empty ones.
                xgsql = "update mima set 客户姓名='" + SqlText(uName.Text) + "',单位名称='" + SqlText(danwei.Text) + "',部门='" + SqlText(bumen.Text) + "',职务='" + SqlText(zhiwu.Text) + "',电话='" + SqlText(dianhua1.Text) + "',传真='" + SqlText(chuanzhen.Text) + "',电话2='" + SqlText(dianhua2.Text) + "',手机='" + SqlText(shouji1.Text) + "',其他='" + SqlText(shouji2.Text) + "'," +
                    "QQ='" + SqlText(qq.Text) + "',邮箱='" + SqlText(mail.Text) + "',备注='" + SqlText(beizhu.Text)+"',大类='"+SqlText(dalei.Text)+"',小类='"+SqlText(xiaolei.Text)+"' where id='" + SqlText(this.kid) + "' and 用户=" + GalnoRa.UserInfo.UserId+ "";
                int h1 = GalnoRa.smDb.ExecuteSql(xgsql);
                // A result of zero rows keeps the dialog open so the user can try again.
                if (h1 <= 0) { MessageBoxEx.Show("修改失败"); return; }
                this.Close();
            }
            else
            {
                string sqladd = "";
                sqladd = "insert into mima(公司,id,客户姓名,单位名称,部门,职务,电话,传真,电话2,手机,其他,QQ,邮箱,备注,大类,小类,用户)" + 
                    "values('" + GalnoRa.UserInfo.CompanyId + "','" + SqlText(kid) + "','" + SqlText(uName.Text) + "','" + SqlText(danwei.Text) + "','" + SqlText(bumen.Text) + "','" + SqlText(zhiwu.Text) + "','" + SqlText(dianhua1.Text) +
                    "','" + SqlText(chuanzhen.Text) + "','" + SqlText(dianhua2.Text) + "','" + SqlText(shouji1.Text) + "','" + SqlText(shouji2.Text) + "','" + SqlText(qq.Text) + "','" + SqlText(mail.Text) + "','" + SqlText(beizhu.Text) + "','" + SqlText(dalei.Text) +
                    "','" + SqlText(xiaolei.Text) + "','" + GalnoRa.UserInfo.UserId + "')";
                int u = GalnoRa.smDb.ExecuteSql(sqladd);
                if (u <= 0)
                {
                    MessageBoxEx.Show("添加失败");
                    return;
                }
                this.Close();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Pinzheng gets the company id and the row id joined by a comma; kid exists even
            // before the row is saved.
            Pinzheng bc = new Pinzheng(GalnoRa.UserInfo.CompanyId + "," +kid);
            bc.ShowDialog();
        }

        private void dalei_TextChanged(object sender, EventArgs e)
        {
            // Offers only the 小类 values under the current 大类 text; a text with no match leaves
            // xiaolei with no items.
            this.xiaolei.DataSource = GalnoRa.smDb.Query("select 小类 from lei where 公司=" + GalnoRa.UserInfo.CompanyId + " and 类别=1 and 大类='" + SqlText(this.dalei.Text) + "' and 用户="+GalnoRa.UserInfo.UserId+"").Tables[0];
            this.xiaolei.DisplayMember = "小类";
            this.xiaolei.ValueMember = "小类";
        }

        private void xiaolei_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
