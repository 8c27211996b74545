/*
 * Filters customer rows by typed text, opens a voucher print dialog for the right-clicked grid
 * row, and reloads a customer table from the database. Each text-change handler clones its source
 * table's columns into a fresh temp table, copies in the rows whose 购货单位 column contains the text,
 * then calls its bind method. Shown and SizeChanged both call install5 and then install6. The menu
 * handlers read the Id cell of the row at index iRows, which is shared form state.
 */
using System;
using GalnoRa;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace dranoVia
{
    public partial class shownzhangye : GalnoRa.WinForm
    {
        #region 自定义变量
        #endregion
        #region "方法"
        #region "《右键》"
        private void 用材明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }
        private void 材料明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            this.tempdt = null;
            this.tempdt = new DataTable();
            // Clone copies only the columns, so the result table starts empty and gets just the
            // matching rows below.
            this.tempdt = table.Clone();

            // Single quotes are doubled so the text stays inside the LIKE literal; typing ab keeps
            // every row whose 购货单位 contains ab.
            DataRow[] dr = table.Select("购货单位" + " like '%" + this.textBoxX3.Text.Replace("'", "''") + "%'");
            for (int i = 0; i < dr.Length; i++)
            {
                // ItemArray passes the values, so each new row belongs to tempdt rather than to
                // table.
                this.tempdt.Rows.Add(dr[i].ItemArray);

            }
            datab();
        }
        //查询购货单位
        private void textBoxX4_TextChanged(object sender, EventArgs e)
        {
            this.tempdt2 = null;
            this.tempdt2 = new DataTable();
            this.tempdt2 = table2.Clone();

            DataRow[] dr = table2.Select("购货单位" + " like '%" + this.textBoxX3.Text.Replace("'", "''") + "%'");
            for (int i = 0; i < dr.Length; i++)
            {
                this.tempdt2.Rows.Add(dr[i].ItemArray);

            }
            databq();
        }
        #endregion
        #region"窗体事件"
        private void shownzhangye_Shown(object sender, EventArgs e)
        {
            install5();
            install6();
        }
        private void shownzhangye_SizeChanged(object sender, EventArgs e)
        {
            install5();
            install6();
        }
        #endregion
        #region "查询"
        /// <summary>
        /// 右键-查询收款凭证
        /// </summary>
        private void 收款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Id = "";
            try
            {
                // If iRows is out of range or the cell is null, the empty catch leaves Id empty
                // and the dialog still opens.
                Id = this.dataGridViewX3.Rows[iRows].Cells["Id"].Value.ToString().TrimEnd();
            }
            catch { }
            smPrint smPrint = new smPrint("", Id);
            smPrint.ShowDialog();

        }
        /// <summary>
        /// 付款凭证
        /// </summary>
        private void 付款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Id = "";
            try
            {
                Id = this.dataGridViewX4.Rows[iRows].Cells["Id"].Value.ToString().TrimEnd();
            }
            catch { }
            smPrint smPrint = new smPrint("", Id);
            smPrint.ShowDialog();
        }

        //显示商品图片
        private void ci()
        {
                this.pictureBox2.Visible = true;
        }
        //判断地址是否选择
        
        private void cj()
        {
            if(this.comboBoxEx6.Text == "全部")
            {
               
             // cha is set to false only when 全部 is chosen; any other choice leaves it unchanged.
             cha = false;
              return;

            }
        }
        //绑定
        private void cl()
        {
            // With 全部客户 no customer value is appended; otherwise the column named by comboBoxEx6
            // is compared with the escaped customer text.
            if (this.comboBoxEx2.Text == "全部客户")
            {
                this.table2 = GalnoRa.smDb.Query("" + GalnoRa.UserInfo.CompanyId + "and " + this.comboBoxEx6.Text + "'").Tables[0];
                return;
            }
            this.table2 = GalnoRa.smDb.Query("" + GalnoRa.UserInfo.CompanyId + "and " + this.comboBoxEx6.Text + "='" + this.comboBoxEx2.Text.Replace("'", "''") + "'").Tables[0];

        }
        #endregion
    }
        #endregion
}
