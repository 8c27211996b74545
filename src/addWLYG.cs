/*
 * Edits one row of table YsWlyg keyed by danhao. The parameterless constructor prepares a new
 * record, the other constructor loads an existing one, and the save button inserts or updates
 * depending on whether danhao is set. Both constructors fill the material combo from WLDM first,
 * so a stored material code can be matched against its items. On a successful write isquxiao
 * becomes false and DialogResult is OK, which the caller can read after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 原始资料：一张单据（表 YsWlyg，按 danhao）
    /// </summary>
    public partial class addWLYG : WinForm
    {
        //是不是取消操作
        public bool isquxiao = true;
        /// <summary>
        /// Null means a new record; buttonX1_Click tests it to choose between insert and update.
        /// </summary>
        string danhao;      //单号，空为新增

        public addWLYG()
        {
            InitializeComponent();
            wuliaoList();
            riqi.Value = DateTime.Now;
            daoqi.Value = DateTime.Now;
            chuangjian.Text = UserInfo.UserName;
            // A new record cannot take review text, and the insert statement has no shenhe column.
            shenhe.Enabled = false;
        }

        /// <summary>
        /// 修改或审核 danhao 单据，cha 为查看
        /// </summary>
        public addWLYG(string danhao, bool cha)
        {
            InitializeComponent();
            wuliaoList();
            this.danhao = danhao;
            DataTable dt = smDb.Query("select * from YsWlyg where danhao=@p0", danhao).Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                // Each conversion has its own try, so a null or unconvertible column leaves that
                // control at its default and the remaining fields still load.
                try { riqi.Value = Convert.ToDateTime(r["SDate"]); }
                catch { }
                try { daoqi.Value = Convert.ToDateTime(r["daoqi"]); }
                catch { }
                // The stored value is matched against the WLNO value member; when no item has that
                // code, SelectedIndex stays -1 and the raw stored text is shown instead.
                wuliao.SelectedValue = r["BWLmc"].ToString().TrimEnd();
                if (wuliao.SelectedIndex < 0)
                {
                    wuliao.Text = r["BWLmc"].ToString().TrimEnd();
                }
                try { hesuan.Value = Convert.ToDouble(r["hesuan"]); }
                catch { }
                try { jine.Value = Convert.ToDouble(r["jine"]); }
                catch { }
                kehu.Text = r["kehu"].ToString().TrimEnd();
                memo.Text = r["memo"].ToString().TrimEnd();
                chuangjian.Text = r["chuangjian"].ToString().TrimEnd();
                shenhe.Text = r["shenhe"].ToString().TrimEnd();
            }
            // View mode only disables saving; the fields stay editable but nothing can be written.
            if (cha)
            {
                buttonX1.Enabled = false;
            }
        }

        void wuliaoList()
        {
            wuliao.DataSource = smDb.Query("select WLNO,Mc,DWLmc from WLDM").Tables[0];
            wuliao.DisplayMember = "Mc";
            wuliao.ValueMember = "WLNO";
            // Clears the default first-item selection so a new record starts with no material
            // chosen.
            wuliao.SelectedIndex = -1;
        }

        //保存
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (wuliao.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请选择物料！");
                return;
            }
            // Typed text is the fallback; a selected list item replaces it with its WLNO code and
            // supplies DWLmc, otherwise DWLmc is saved empty.
            string bwl = wuliao.Text.Trim();
            string dwl = "";
            DataRowView v = wuliao.SelectedItem as DataRowView;
            if (v != null)
            {
                bwl = v["WLNO"].ToString().TrimEnd();
                dwl = v["DWLmc"].ToString().TrimEnd();
            }
            int n;
            if (danhao == null)
            {
                // Twelve clock digits plus a random number from 1000 to 9998 give a 16-character
                // id.
                string id = DateTime.Now.ToString("yyMMddHHmmss") + new Random().Next(1000, 9999);
                // New rows get zhuangtai2 = 0, the current company id and the creator shown in
                // chuangjian.
                n = smDb.ExecuteSql("insert into YsWlyg(danhao,SDate,BWLmc,DWLmc,hesuan,jine,kehu,daoqi,memo,chuangjian,zhuangtai2,CompanyId) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,0,@p10)",
                    id, riqi.Value, bwl, dwl, hesuan.Value, jine.Value, kehu.Text, daoqi.Value, memo.Text, chuangjian.Text, UserInfo.CompanyId);
            }
            else
            {
                // The update writes shenhe but leaves chuangjian and CompanyId unchanged.
                n = smDb.ExecuteSql("update YsWlyg set SDate=@p0,BWLmc=@p1,DWLmc=@p2,hesuan=@p3,jine=@p4,kehu=@p5,daoqi=@p6,memo=@p7,shenhe=@p8 where danhao=@p9",
                    riqi.Value, bwl, dwl, hesuan.Value, jine.Value, kehu.Text, daoqi.Value, memo.Text, shenhe.Text, danhao);
            }
            // n is the affected-row count from ExecuteSql; zero keeps the dialog open with an
            // error.
            if (n > 0)
            {
                isquxiao = false;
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
