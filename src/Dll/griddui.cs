/*
 * A dialog for one payment record. A caller can set istj, leixing and jiekuanren before showing it
 * and read the public input controls afterwards, while isadd tells whether the last close came
 * from Save.
 */
using System;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia.Dll
{
    /// <summary>
    /// 施工队付款的一条记录：填写后由 dui 保存
    /// </summary>
    public partial class griddui : WinForm
    {
        //是添加
        public bool istj;
        //序号
        public string xuhao;
        //项目
        public string sid;
        //点了保存
        public bool isadd;
        /// <summary>
        /// Only Save sets this, and FormClosing consumes it, so closing any other way leaves isadd
        /// false.
        /// </summary>
        bool baocun;

        public griddui()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 劳务类型
        /// </summary>
        public string leixing
        {
            set { leixingText.Text = value; }
        }

        /// <summary>
        /// 施工队名称
        /// </summary>
        public string jiekuanren
        {
            set { jiekuanrenText.Text = value; }
        }

        private void griddui_Load(object sender, EventArgs e)
        {
            // New records open with the reviewer field disabled.
            if (istj)
            {
                //新加的记录还没有审核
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

        private void griddui_FormClosing(object sender, FormClosingEventArgs e)
        {
            //每次关闭时重新判断：这次是不是点了保存
            isadd = baocun;
            // Resetting keeps a reopened dialog from reporting an earlier Save.
            baocun = false;
        }
    }
}
