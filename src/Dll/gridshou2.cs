/*
 * Dialog for one income or expense record. The constructor fills in the project name. istj must be
 * set before the form is shown, since only Load reads it. After the form closes, isadd tells the
 * caller whether Save was pressed.
 */
using System;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia.Dll
{
    /// <summary>
    /// 包料部分的一条收支记录：填写后由 dui 保存
    /// </summary>
    public partial class gridshou2 : WinForm
    {
        //是添加
        public bool istj;
        //序号
        public string xuhao;
        //项目
        public string sid;
        //点了保存
        public bool isadd;
        bool baocun;

        public gridshou2(string projid)
        {
            InitializeComponent();
            // With no matching row, xiangmu is left as it is; TrimEnd strips trailing spaces from
            // the name.
            object o = smDb.GetSingle("select proj_name from project_infoTab where child_id=@p0", projid);
            if (o != null)
            {
                xiangmu.Text = o.ToString().TrimEnd();
            }
        }

        private void gridshou2_Load(object sender, EventArgs e)
        {
            if (istj)
            {
                //新加的记录还没有审核
                lururen.Text = UserInfo.UserName;
                shenheren.Enabled = false;
            }
        }

        //保存
        private void buttonX1_Click(object sender, EventArgs e)
        {
            baocun = true;
            Close();
        }

        //取消
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copying and then clearing baocun means Cancel or the close box gives isadd false, and a
        /// reopened instance reports Save only if it was pressed again.
        /// </summary>
        private void gridshou2_FormClosing(object sender, FormClosingEventArgs e)
        {
            //每次关闭时重新判断：这次是不是点了保存
            isadd = baocun;
            baocun = false;
        }
    }
}
