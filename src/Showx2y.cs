/*
 * Shows two grids of records for the year and month picked in zhangy and zhangm, read from two
 * tables whose names are prefixed with UserInfo.CompanyId: nortador goes into dataGridViewX4 and
 * sjs into dataGridViewX5. Load fills both combo boxes, sets them to today's year and month and
 * starts backgroundWorker1. DoWork queries both tables into dt2 and dt1, and RunWorkerCompleted
 * rebuilds each grid through dataxi and datati. CellMouseDown handlers record the pressed row in
 * iRows or iRows2. The context-menu handlers read that row's kh or djno cell to open Add22, delete
 * the record or print through smPrint, and most of them then query again in the background.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class Showx2y : WinForm
    {
        /// <summary>
        /// Row index last pressed in dataGridViewX4. It stays -1 until a press, and a press on the
        /// column header also stores -1. Rows[-1] then throws, and the menu handlers' catch blocks
        /// turn the action into nothing.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Same as iRows, but for dataGridViewX5; it is read by the toolStripMenuItem handlers.
        /// </summary>
        private int iRows2 = -1;
        /// <summary>
        /// Rows of the sjs table for the chosen month, filled in DoWork and bound to dataGridViewX5
        /// by datati.
        /// </summary>
        DataTable dt1;
        /// <summary>
        /// Rows of the nortador table for the chosen month, filled in DoWork and bound to
        /// dataGridViewX4 by dataxi.
        /// </summary>
        DataTable dt2;
        public Showx2y()
        {
            InitializeComponent();
        }
        #region backgroundWorker1_DoWork
        /// <summary>
        /// Runs on a worker thread, and each of the two queries is wrapped on its own so one
        /// failing does not stop the other. The parsed year and month are spliced into the filter
        /// against year(riq) and month(riq), and rows are ordered by riq.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // int.Parse throws on text that is not a number, such as an empty combo box. The
                // exception is swallowed and dt2 keeps its previous table, so the grid shows the
                // earlier result again.
                dt2 = smDb.Query("select * from " + UserInfo.CompanyId + "#nortador where " + int.Parse(zhangy.Text.Trim()) + "年=year(riq) and " + int.Parse(zhangm.Text.Trim()) + "月=month(riq) order by riq").Tables[0];
            }
            catch { }
            try
            {
                // Same pattern for sjs; on failure dt1 keeps its previous table.
                dt1 = smDb.Query("select * from " + UserInfo.CompanyId + "#sjs where " + int.Parse(zhangy.Text.Trim()) + "年=year(riq) and " + int.Parse(zhangm.Text.Trim()) + "月=month(riq) order by riq").Tables[0];
            }
            catch { }
        }
        #endregion

        #region 插入数据
        /// <summary>
        /// Rebuilds dataGridViewX4's columns by hand and binds them to dt2. kh is hidden but kept,
        /// because the menu and double-click handlers read the kh cell of the chosen row.
        /// </summary>
        private void dataxi()
        {

            DataGridViewTextBoxColumn a0 = new DataGridViewTextBoxColumn();
            a0.Name = "kh"; a0.DataPropertyName = "kh";
            a0.Visible = false;

            DataGridViewTextBoxColumn a1 = new DataGridViewTextBoxColumn();
            a1.Name = "riqi"; a1.DataPropertyName = "riqi";
            a1.HeaderText = "日期";

            DataGridViewTextBoxColumn a2 = new DataGridViewTextBoxColumn();
            a2.Name = "djno"; a2.DataPropertyName = "djno";
            a2.HeaderText = "单据号";

            DataGridViewTextBoxColumn a3 = new DataGridViewTextBoxColumn();
            a3.Name = "kemul"; a3.DataPropertyName = "kemul";
            a3.HeaderText = "科目";

            DataGridViewTextBoxColumn a4 = new DataGridViewTextBoxColumn();
            a4.Name = "biz"; a4.DataPropertyName = "biz";
            a4.HeaderText = "币种";

            DataGridViewTextBoxColumn a5 = new DataGridViewTextBoxColumn();
            a5.Name = "bizlv"; a5.DataPropertyName = "bizlv";
            a5.HeaderText = "汇率";

            DataGridViewTextBoxColumn a6 = new DataGridViewTextBoxColumn();
            a6.Name = "jefa"; a6.DataPropertyName = "jefa";
            a6.HeaderText = "原币金额";

            DataGridViewTextBoxColumn a7 = new DataGridViewTextBoxColumn();
            a7.Name = "bbje"; a7.DataPropertyName = "bbje";
            a7.HeaderText = "本币金额";

            DataGridViewTextBoxColumn a8 = new DataGridViewTextBoxColumn();
            a8.Name = "jiefu"; a8.DataPropertyName = "jiefu";
            a8.HeaderText = "方向";

            DataGridViewTextBoxColumn a9 = new DataGridViewTextBoxColumn();
            a9.Name = "bill"; a9.DataPropertyName = "bill";
            a9.HeaderText = "摘要";


            a8.Width = 120;
            a1.Width = 110;
            a2.Width = 120;
            a3.Width = 80;
            a4.Width = 90;
            a5.Width = 70;
            a6.Width = 70;
            a7.Width = 70;
            #region 
            a3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            #endregion
            // The summary column takes the width left over. With a grid width of 1100 it gets
            // 260+1100-1012=348; at the designer width of 702 the sum is -50, so MinimumWidth is
            // used instead.
            a9.Width = Math.Max(260 + this.dataGridViewX4.Width - 1012, a9.MinimumWidth);

            // Binding first lets the grid generate its own columns, then Clear removes them, so
            // only the ten columns below are shown; each one finds its data through
            // DataPropertyName.
            this.dataGridViewX4.DataSource = dt2;
            this.dataGridViewX4.Columns.Clear();
            // Display order differs from creation order: 方向 (a8) comes right after 单据号, and 科目
            // (a3) comes after 币种.
            this.dataGridViewX4.Columns.AddRange(new DataGridViewColumn[] {a0,a1,a2,a8,a4,a3,a5,a6,a7,a9});

            // Stripes rows by index, light blue on even rows and white on odd ones. It runs after
            // binding so that Rows already holds dt2's rows.
            for (int i = 0; i < this.dataGridViewX4.Rows.Count; i++)
            {
                if (i % 2 == 0) { this.dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251); }
                else { this.dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = Color.White; }
            }  
        }
        /// <summary>
        /// Same column layout as dataxi, applied to dataGridViewX5 and dt1.
        /// </summary>
        private void datati()
        {

            DataGridViewTextBoxColumn a0 = new DataGridViewTextBoxColumn();
            a0.Name = "kh"; a0.DataPropertyName = "kh";
            a0.Visible = false;

            DataGridViewTextBoxColumn a1 = new DataGridViewTextBoxColumn();
            a1.Name = "riqi"; a1.DataPropertyName = "riqi";
            a1.HeaderText = "日期";

            DataGridViewTextBoxColumn a2 = new DataGridViewTextBoxColumn();
            a2.Name = "djno"; a2.DataPropertyName = "djno";
            a2.HeaderText = "单据号";

            DataGridViewTextBoxColumn a3 = new DataGridViewTextBoxColumn();
            a3.Name = "kemul"; a3.DataPropertyName = "kemul";
            a3.HeaderText = "科目";

            DataGridViewTextBoxColumn a4 = new DataGridViewTextBoxColumn();
            a4.Name = "biz"; a4.DataPropertyName = "biz";
            a4.HeaderText = "币种";

            DataGridViewTextBoxColumn a5 = new DataGridViewTextBoxColumn();
            a5.Name = "bizlv"; a5.DataPropertyName = "bizlv";
            a5.HeaderText = "汇率";

            DataGridViewTextBoxColumn a6 = new DataGridViewTextBoxColumn();
            a6.Name = "jefa"; a6.DataPropertyName = "jefa";
            a6.HeaderText = "原币金额";

            DataGridViewTextBoxColumn a7 = new DataGridViewTextBoxColumn();
            a7.Name = "bbje"; a7.DataPropertyName = "bbje";
            a7.HeaderText = "本币金额";

            DataGridViewTextBoxColumn a8 = new DataGridViewTextBoxColumn();
            a8.Name = "jiefu"; a8.DataPropertyName = "jiefu";
            a8.HeaderText = "方向";

            DataGridViewTextBoxColumn a9 = new DataGridViewTextBoxColumn();
            a9.Name = "bill"; a9.DataPropertyName = "bill";
            a9.HeaderText = "摘要";

            a8.Width = 120;
            a1.Width = 110;
            a2.Width = 120;
            a3.Width = 80;
            a4.Width = 90;
            a5.Width = 70;
            a6.Width = 70;
            a7.Width = 70;
            #region 
            a3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            #endregion
            a9.Width = Math.Max(260 + this.dataGridViewX5.Width - 1012, a9.MinimumWidth);

            this.dataGridViewX5.DataSource = dt1;
            this.dataGridViewX5.Columns.Clear();
            this.dataGridViewX5.Columns.AddRange(new DataGridViewColumn[] { a0, a1, a2, a8, a4, a3, a5, a6, a7, a9 });

            for (int i = 0; i < this.dataGridViewX5.Rows.Count; i++)
            {
                if (i % 2 == 0) { this.dataGridViewX5.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251); }
                else { this.dataGridViewX5.Rows[i].DefaultCellStyle.BackColor = Color.White; }
            } 
            
        }
        #endregion

        #region backgroundWorker1_RunWorkerCompleted
        /// <summary>
        /// Runs back on the UI thread after DoWork ends, which is why the grids are rebound here
        /// rather than inside DoWork.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.datati();
            this.dataxi();
        }
        #endregion

        #region buttonX1_Click
        private void buttonX1_Click(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }
        #endregion

        #region Showx2y_Load
        /// <summary>
        /// The rights checks run before the data loads, and the current year and month are written
        /// only after both combo boxes are bound.
        /// </summary>
        private void Showx2y_Load(object sender, EventArgs e)
        {
           

            // IndexOf returns -1 when the substring is absent from UserInfo.Level, which hides the
            // print items of both menus.
            if (UserInfo.Level.IndexOf("zzpz") == -1)
            {
                转帐凭证ToolStripMenuItem.Visible = false;
                转帐凭证ToolStripMenuItem1.Visible = false;
            }
            // Without "zzpzc" the year box is locked at the current year. Any Level containing
            // "zzpzc" also contains "zzpz", so such a user also sees the print items.
            if (UserInfo.Level.IndexOf("zzpzc") == -1) { zhangy.Enabled = false; }

            // Distinct years of riq in the zzpz table, newest first, serve as both display text
            // and value.
            zhangy.DataSource = smDb.Query("select DATEPART(year, riq) as x from " + UserInfo.CompanyId + "#zzpz GROUP BY DATEPART(year, riq) order by x desc").Tables[0];
            zhangy.DisplayMember = "x";
            zhangy.ValueMember = "x";
            zhangm.DataSource = smDb.Query("select * from " + UserInfo.CompanyId + "#yu order by l asc").Tables[0];
            zhangm.DisplayMember = "l";
            zhangm.ValueMember = "l";
            // Selects the last month row. Items.Count-1 is -1 on an empty table, which clears the
            // selection, and the Text assignments below set both boxes again.
            zhangm.SelectedIndex = zhangm.Items.Count-1;
            zhangy.Text = DateTime.Now.Year.ToString();
            zhangm.Text = DateTime.Now.Month.ToString();
            // First query; the grids fill when RunWorkerCompleted fires.
            backgroundWorker1.RunWorkerAsync();
        }
        #endregion

        #region Showx2y_FormClosing
        private void Showx2y_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the entry keyed by the same text that the designer gives this form as its
            // title.
            GalnoRa.UserInfo.tab.Remove("付款与收款");
        }
        #endregion

        #region 资金取款 菜单_添加
        /// <summary>
        /// Add22 with no arguments opens a blank entry. ShowDialog blocks until it closes, so the
        /// requery sees whatever was saved.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Add22 add22 = new Add22();
            add22.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Add22 add22 = new Add22();
            add22.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }
        #endregion

        #region 审核
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Review and edit both open Add22 on the row's kh with false as the second
                // argument; the view handlers pass true.
                Add22 add22 = new Add22(dataGridViewX4.Rows[iRows].Cells["kh"].Value.ToString(), false);
                add22.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                Add22 add22 = new Add22(dataGridViewX5.Rows[iRows2].Cells["kh"].Value.ToString(), false);
                add22.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }
        #endregion

        #region 修改
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Add22 add22 = new Add22(dataGridViewX4.Rows[iRows].Cells["kh"].Value.ToString(), false);
                add22.ShowDialog();

                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                Add22 add22 = new Add22(dataGridViewX5.Rows[iRows2].Cells["kh"].Value.ToString(), false);
                add22.ShowDialog();

                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }
        #endregion

        #region 查看
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike toolStripMenuItem5 for the other grid, viewing a payment record does not
                // requery afterwards.
                Add22 add22 = new Add22(dataGridViewX4.Rows[iRows].Cells["kh"].Value.ToString(), true);
                add22.ShowDialog();
            }
            catch { }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                Add22 add22 = new Add22(dataGridViewX5.Rows[iRows2].Cells["kh"].Value.ToString(), true);
                add22.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }
        #endregion

        #region 删除
        /// <summary>
        /// A non-empty djno is used as the sign that a row is chosen, but the delete itself keys on
        /// kh parsed as a long, so a kh that is not a number throws and the outer catch ends the
        /// action.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string kh="";
                try{kh = dataGridViewX4.Rows[iRows].Cells["djno"].Value.ToString().Trim();}catch{}
                if (kh.Length == 0) { MessageBoxEx.Show("请选择一条记录"); return; }
                DialogResult result = MessageBoxEx.Show("是否删除此条信息?", "提示", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // ExecuteSql's count above zero is taken as success; zero rows affected shows
                    // the failure message.
                    if (smDb.ExecuteSql("delete from " + UserInfo.CompanyId + "#nortador where kh=" + long.Parse(dataGridViewX4.Rows[iRows].Cells["kh"].Value.ToString().Trim()) + " ") > 0)
                    {
                        // dataxi rebinds dt2, which still holds the deleted row, until the
                        // background query below replaces it.
                        this.dataxi();
                        backgroundWorker1.RunWorkerAsync();
                    }
                    else { MessageBoxEx.Show("删除失败!"); }
                }
            }
            catch { }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                string kh = "";
                try { kh = dataGridViewX5.Rows[iRows2].Cells["djno"].Value.ToString().Trim(); }catch { }
                if (kh.Length == 0) { MessageBoxEx.Show("请选择一条记录"); return; }

                DialogResult result = MessageBoxEx.Show("是否删除此条信息?", "提示", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Same delete flow against sjs, with the selection coming from iRows2.
                    if (smDb.ExecuteSql("delete from " + UserInfo.CompanyId + "#sjs where kh=" + long.Parse(dataGridViewX5.Rows[iRows2].Cells["kh"].Value.ToString().Trim()) + " ") > 0)
                    {
                        this.datati();
                        backgroundWorker1.RunWorkerAsync();
                    }
                    else { MessageBoxEx.Show("删除失败!"); }
                }
            }
            catch { }
        }
        #endregion

        #region 行
        private void dataGridViewX4_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any mouse button sets it, so a right-click picks the row that the context menu then
            // acts on.
            iRows = e.RowIndex;
        }

        private void dataGridViewX5_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows2 = e.RowIndex;
        }
        #endregion

        #region dataGridViewX5_CellMouseDoubleClick
        private void dataGridViewX5_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks give RowIndex -1 and are ignored.
            if (e.RowIndex < 0) { return; }
            Add22 add22 = new Add22(dataGridViewX5.Rows[e.RowIndex].Cells["kh"].Value.ToString(), true);
            add22.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }

        private void dataGridViewX4_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            // The double-clicked row is read from the event rather than from iRows.
            Add22 add22 = new Add22(dataGridViewX4.Rows[e.RowIndex].Cells["kh"].Value.ToString(), true);
            add22.ShowDialog();
        }
        #endregion
        #region 打印
        /// <summary>
        /// With no valid row, kh stays empty and smPrint is still opened. TrimEnd here trims only
        /// the right side, where the delete handlers use Trim.
        /// </summary>
        private void 转帐凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string kh = "";
            try
            {
                kh = dataGridViewX4.Rows[iRows].Cells["kh"].Value.ToString().TrimEnd();
            }
            catch { }
            smPrint cs = new smPrint("资金凭证", kh);
            cs.ShowDialog();
        }

        /// <summary>
        /// Same as above, but it prints from the row chosen in dataGridViewX5.
        /// </summary>
        private void 转帐凭证ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string kh = "";
            try
            {
                kh = dataGridViewX5.Rows[iRows2].Cells["kh"].Value.ToString().TrimEnd();
            }
            catch { }
            smPrint cs = new smPrint("资金凭证", kh);
            cs.ShowDialog();
        }
        #endregion
    }
}
