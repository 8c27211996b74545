/*
 * Asks the logged-in user to type their password again and looks for a users row with that
 * username and the smMd5.EnText form of the input. A match sets isadd and closes with OK.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 确认密码：登录用户再输一次自己的密码，对了 isadd 为真（材料配送签字）
    /// </summary>
    public partial class showCailpass : WinForm
    {
        public bool isadd;

        public showCailpass()
        {
            InitializeComponent();
        }

        //确定
        private void buttonX1_Click(object sender, EventArgs e)
        {
            object o = smDb.GetSingle("select id from users where username=@p0 and password=@p1", UserInfo.UserName, smMd5.EnText(textBoxX1.Text, "jolon.ldm"));
            // A null result means no row matched, so focus returns to the box and the dialog stays
            // open.
            if (o == null)
            {
                MessageBoxEx.Show("密码错误！");
                textBoxX1.Focus();
                return;
            }
            isadd = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
