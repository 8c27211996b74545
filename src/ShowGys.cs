/*
 * Lets the user pick one enabled supplier. The constructor loads the 供应商 rows whose 禁用 is null or
 * 0, and typing filters them by name. 确定, or a double-click on a row, stores the current row's
 * name and number in setgys and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 选择供应商（表 供应商，未禁用的）：setgys[0] 为供应商名称，setgys[1] 为编号
    /// </summary>
    public partial class ShowGys : WinForm
    {
        /// <summary>
        /// Stays null when the dialog is cancelled or closed without a choice.
        /// </summary>
        public string[] setgys;
        DataTable dt;

        /// <summary>
        /// lx：调用处的用途说明，列表不因它而变
        /// </summary>
        public ShowGys(string lx)
        {
            InitializeComponent();
            dt = smDb.Query("select 供应商,编号,联系人,联系电话,材料类别 from 供应商 where isnull(禁用,0)=0 order by 编号").Tables[0];
            dataGridViewX1.DataSource = dt;
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so the filter expression stays valid: typing O'B gives 供应商
            // like '%O''B%'.
            dt.DefaultView.RowFilter = "供应商 like '%" + textBoxX1.Text.Replace("'", "''") + "%'";
        }

        //确定
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow row = dataGridViewX1.CurrentRow;
            setgys = new string[] { row.Cells["供应商"].Value.ToString().Trim(), row.Cells["编号"].Value.ToString().Trim() };
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                buttonX1_Click(sender, e);
            }
        }
    }
}
