/*
 * Maintains the list of 往来类型 names in PublicFldlb (UserType 1). Each add or delete writes to the
 * table and then calls datab. datab queries the list again, rebuilds the single column and clears
 * the row selection held in iRows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 往来类型设置（PublicFldlb 中 bigName='往来类型' 的各行，往来单位列表的类型从这里选）
    /// </summary>
    public partial class Showkhlxlx : WinForm
    {
        /// <summary>
        /// Row of the last mouse press in the grid. -1 means none, and a press on the header also
        /// gives -1.
        /// </summary>
        int iRows = -1;

        public Showkhlxlx()
        {
            InitializeComponent();
        }

        private void Showkhlxlx_Load(object sender, EventArgs e)
        {
            datab();
        }

        void datab()
        {
            DataGridViewTextBoxColumn mc = new DataGridViewTextBoxColumn();
            mc.Name = "PublicName";
            mc.DataPropertyName = "PublicName";
            mc.HeaderText = "往来类型";
            mc.Width = 250;
            dataGridViewX1.DataSource = smDb.Query("select PublicName from PublicFldlb where UserType=1 and bigName='往来类型'").Tables[0];
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.Add(mc);
            // After the new query a stale index would point at a different row, so the selection
            // is dropped.
            iRows = -1;
        }

        //添加
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string s = mingcheng.Text.Trim();
            if (s.Length == 0)
            {
                MessageBoxEx.Show("请输入类型名称！");
                return;
            }
            // Rejects a name already stored under this type, so the same name is not inserted
            // twice.
            if (smDb.GetSingle("select PublicName from PublicFldlb where UserType=1 and bigName='往来类型' and PublicName=@p0", s) != null)
            {
                MessageBoxEx.Show("该类型已经存在！");
                return;
            }
            smDb.ExecuteSql("insert into PublicFldlb(UserType,bigName,PublicName) values(1,'往来类型',@p0)", s);
            mingcheng.Text = "";
            datab();
        }

        //删除
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count)
            {
                MessageBoxEx.Show("请先选定行！");
                return;
            }
            // The name is read before the confirmation, and the delete removes every row with that
            // name under this type.
            string s = dataGridViewX1.Rows[iRows].Cells["PublicName"].Value.ToString();
            if (MessageBoxEx.Show("确认删除该类型？", "信息窗口", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                smDb.ExecuteSql("delete from PublicFldlb where UserType=1 and bigName='往来类型' and PublicName=@p0", s);
                datab();
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
    }
}
