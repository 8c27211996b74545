/*
 * Maintains the list of material categories, stored as Items rows whose Lb is 物料类别: it lists them,
 * adds a new name unless that name already exists, and deletes the selected name. The grid is
 * reloaded after each change, and iRows records the row last pressed so that Delete knows its
 * target.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 物料类别设置（Items 中 Lb='物料类别' 的各行，原始资料列表的类别从这里选）
    /// </summary>
    public partial class Showyglxlx : WinForm
    {
        /// <summary>
        /// Index of the grid row last pressed. -1 means no row is selected, and each reload resets
        /// it because rows may shift.
        /// </summary>
        int iRows = -1;

        public Showyglxlx()
        {
            InitializeComponent();
        }

        private void Showyglxlx_Load(object sender, EventArgs e)
        {
            datab();
        }

        /// <summary>
        /// The data is bound first and then the generated columns are replaced by one named column,
        /// Mc, bound to Mc. Delete reads the cell by that name.
        /// </summary>
        void datab()
        {
            DataGridViewTextBoxColumn mc = new DataGridViewTextBoxColumn();
            mc.Name = "Mc";
            mc.DataPropertyName = "Mc";
            mc.HeaderText = "物料类别";
            mc.Width = 250;
            dataGridViewX1.DataSource = smDb.Query("select Mc from Items where Lb='物料类别'").Tables[0];
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.Add(mc);
            iRows = -1;
        }

        //添加
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string s = mingcheng.Text.Trim();
            if (s.Length == 0)
            {
                MessageBoxEx.Show("请输入类别名称！");
                return;
            }
            // A non-null result means the name already exists in this category, so it is not
            // inserted a second time.
            if (smDb.GetSingle("select Mc from Items where Lb='物料类别' and Mc=@p0", s) != null)
            {
                MessageBoxEx.Show("该类别已经存在！");
                return;
            }
            smDb.ExecuteSql("insert into Items(Lb,Mc) values('物料类别',@p0)", s);
            mingcheng.Text = "";
            datab();
        }

        //删除
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Pressing the column header gives a row index of -1, which is rejected here just like
            // having no selection.
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count)
            {
                MessageBoxEx.Show("请先选定行！");
                return;
            }
            string s = dataGridViewX1.Rows[iRows].Cells["Mc"].Value.ToString();
            if (MessageBoxEx.Show("确认删除该类别？", "信息窗口", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Rows are deleted by name, so every row of this category that has that name is
                // removed.
                smDb.ExecuteSql("delete from Items where Lb='物料类别' and Mc=@p0", s);
                datab();
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
    }
}
