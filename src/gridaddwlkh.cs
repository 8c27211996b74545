/*
 * Holds one entry for a counterparty. The constructor lists account numbers from zhanghu, the
 * jiekuanren setter shows the counterparty name, and the caller reads the public controls. Neither
 * button checks any input. Both just close, and baocun records which one was pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 往来单位的一条收付款条目：填写后由 addWLKH 保存
    /// </summary>
    public partial class gridaddwlkh : WinForm
    {
        //序号
        public string xuhao;
        //往来记录号
        public string sid;
        //点了保存
        public bool isadd;
        bool baocun;

        public gridaddwlkh()
        {
            InitializeComponent();
            // There is no ORDER BY, so the accounts appear in whatever order the query returns
            // them.
            DataTable dt = smDb.Query("select zhanghao from zhanghu").Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                zihao.Items.Add(dt.Rows[i][0].ToString().TrimEnd());
            }
        }

        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string jiekuanren
        {
            set { danwei.Text = value; }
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

        private void gridaddwlkh_FormClosing(object sender, FormClosingEventArgs e)
        {
            //每次关闭时重新判断：这次是不是点了保存
            isadd = baocun;
            // Clearing it means a later close of the same instance reports false unless Save is
            // pressed again.
            baocun = false;
        }
    }
}
