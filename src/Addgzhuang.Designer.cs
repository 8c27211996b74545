using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class Addgzhuang : WinForm
    {
        /// <summary>
        /// -1 新增；0 查看；1 修改；2 跟进
        /// </summary>
        private int modi = -1;
        /// <summary>
        /// 客户跟进
        /// </summary>
        private bool genjin = false;
        /// <summary>
        /// 档案类别（窗口标题）
        /// </summary>
        public string strclass;
        private string cid;
        private string bid = "";
        private string OldName = "";
        private string oldzhangy = "";
        private string oldzhangm = "";
        private string oldping = "";
        private int iRows;
        private DataTable bookDt;
        public bool iscancel = true;

        /// <summary>
        /// 新建 str 类的档案
        /// </summary>
        public Addgzhuang(string str)
        {
            strclass = str.TrimEnd();
            InitializeComponent();
            Random rrr = new Random();
            bid = DateTime.Now.ToString("yyyyMMdd") + rrr.Next(1000, 9999).ToString();
        }

        /// <summary>
        /// 打开档案 custid：modi2 为 0 查看、1 修改、2 跟进（genjin2 为 true）
        /// </summary>
        public Addgzhuang(bool genjin2, int modi2, string custid, string str)
        {
            strclass = str;
            genjin = genjin2;
            modi = modi2;
            cid = custid;
            bid = cid;
            InitializeComponent();
            if (!genjin && modi2 == 1)
            {
                ping.ReadOnly = false;
            }
        }

        /// <summary>
        /// 客户的各负责人（顾问、设计师、预算员、项目经理、总工程师、材料员、质检人、资料员、监理工程师）的用户编号（users.userid），各以 - 结尾
        /// </summary>
        private string getuserid()
        {
            string reslut = "";
            foreach (DevComponents.DotNetBar.Controls.TextBoxX box in new DevComponents.DotNetBar.Controls.TextBoxX[] { bSellUser, bShejishi, ysy, textBoxX2, textBoxX1, cailiao, zhijian, ziliao, jianligongchengshi })
            {
                foreach (string name in box.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    object userid = smDb.GetSingle("select userid from users where username=@p0", name.Trim());
                    if (userid != null)
                    {
                        reslut = reslut + userid.ToString().TrimEnd() + "-";
                    }
                }
            }
            return reslut;
        }

        /// <summary>
        /// 录入人所在部门的归属：其语句只在隐藏的文字里，这里无事可做
        /// </summary>
        private void setbu(string users)
        {
        }

        /// <summary>
        /// 客户资料同步到手机端：其语句只在隐藏的文字里，这里无事可做
        /// </summary>
        private void savebbs()
        {
        }

        private void pickUser(DevComponents.DotNetBar.Controls.TextBoxX box)
        {
            MulterUser user = new MulterUser();
            user.ShowDialog();
            if (user.setUser != null)
                box.Text = user.setUser;
        }

        private void bSellUser_MouseClick(object sender, MouseEventArgs e)
        {
            pickUser(bSellUser);
        }

        private void bShejishi_MouseClick(object sender, MouseEventArgs e)
        {
            pickUser(bShejishi);
        }

        private void ysy_MouseClick(object sender, MouseEventArgs e)
        {
            pickUser(ysy);
        }

        private void textBoxX1_MouseClick(object sender, MouseEventArgs e)
        {
            pickUser(textBoxX1);
        }

        private void textBoxX2_MouseClick(object sender, MouseEventArgs e)
        {
            pickUser(textBoxX2);
        }

        private void cailiao_MouseClick(object sender, MouseEventArgs e)
        {
            pickUser(cailiao);
        }

        private void zhijian_MouseClick(object sender, MouseEventArgs e)
        {
            pickUser(zhijian);
        }

        private void ziliao_MouseClick(object sender, MouseEventArgs e)
        {
            pickUser(ziliao);
        }

        private void jianligongchengshi_MouseClick(object sender, MouseEventArgs e)
        {
            pickUser(jianligongchengshi);
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            try
            {
                tbBaseInfo.Text = dataGridViewX1.Rows[e.RowIndex].Cells["内容"].Value.ToString();
                ping.Text = dataGridViewX1.Rows[e.RowIndex].Cells["售前类型"].Value.ToString();
                pingr.Text = dataGridViewX1.Rows[e.RowIndex].Cells["售后类型"].Value.ToString();
            }
            catch
            {
            }
            iRows = e.RowIndex;
            oldping = ping.Text;
        }

        private void tbBaseInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tbBaseInfo.Text = null;
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Addgzhuang_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void Addgzhuang_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void groupPanel2_Click(object sender, EventArgs e)
        {
        }

        private void abeijing_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void bfangshi_TextChanged(object sender, EventArgs e)
        {
        }

        private void ziliao_TextChanged(object sender, EventArgs e)
        {
        }

        private void ping_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
        }

        private void buttonX5_Click_1(object sender, EventArgs e)
        {
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
        }

        private void buttonX7_Click_1(object sender, EventArgs e)
        {
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
        }

        private void buttonX10_Click(object sender, EventArgs e)
        {
        }

        private void buttonX11_Click_1(object sender, EventArgs e)
        {
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
        }
    }
}
