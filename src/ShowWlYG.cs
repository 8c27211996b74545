/*
 * Lists YsWlyg records for the current company in a grid, and lets the user filter them, total
 * them and open them in addWLYG. A BackgroundWorker loads two cached tables on form load and again
 * after an add, audit or delete: dt joins WLDM and dt3 does not. When the load completes, dt is
 * copied into dt2 and buttonX14_Click runs. That handler chooses the rows for dt2 from whichever
 * radio button is checked. datab then rebuilds the grid over dt2 and calls install, which colors
 * the rows and sets the count label. The context-menu actions use the row index that the click
 * handlers store in iRows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class ShowWlYG : GalnoRa.WinForm
    {
        /// <summary>
        /// Cached result of the joined load query; radioButton1, radioButton2 and radioButton3
        /// filter from this copy, not from the database.
        /// </summary>
        private System.Data.DataTable dt;
        /// <summary>
        /// The table the grid is bound to; it is always rebuilt as a separate copy, so clearing it
        /// never empties dt or dt3.
        /// </summary>
        private System.Data.DataTable dt2;
        /// <summary>
        /// Cached result of the load query without the WLDM join; radioButton6, checked by default,
        /// shows this table.
        /// </summary>
        private System.Data.DataTable dt3;
        /// <summary>
        /// Index of the last clicked grid row, or -1 when none is selected; every context-menu
        /// action reads it.
        /// </summary>
        int iRows = -1;
        public ShowWlYG()
        {
            InitializeComponent();
        }
        private void ShowWl_Load(object sender, EventArgs e)
        {
            // Users whose Level contains 业务员 lose the full-list and date-range modes, and both
            // date pickers are disabled.
            if (GalnoRa.UserInfo.Level.IndexOf("业务员") != -1)
            {
                radioButton1.Enabled = false;
                radioButton4.Enabled = false;
                radioButton5.Enabled = false;
                starttime.Enabled = false;
                endtime.Enabled = false;
            }


            // The load runs off the UI thread; the grid is filled later, in
            // backgroundWorker1_RunWorkerCompleted, so nothing below waits for it.
            this.backgroundWorker1.RunWorkerAsync();
            // Fills the category combo from Items rows where Lb is 物料类别; radioButton2 filters by
            // the text chosen here.
            leibie.DataSource = GalnoRa.smDb.Query("SELECT Mc FROM Items WHERE Lb='物料类别'").Tables[0];
            leibie.DisplayMember = "Mc";
            leibie.ValueMember = "Mc";

        }

        /// <summary>
        /// Rebuilds every grid column and binds the grid to dt2, then restyles the rows through
        /// install; each filter branch ends by calling it.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn danhao = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn hesuan = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn jine = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn kelong = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn chuangjian = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn shenhe = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn memo = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn kehu = new DataGridViewTextBoxColumn();

            // Hidden, but the delete, view and audit handlers read the record key from this column
            // by its Name.
            danhao.Name = "danhao";
            danhao.DataPropertyName = "Danhao";
            danhao.Visible = false;

            // Variable names do not match the columns: install and the handlers look cells up by
            // Name (danhao, hesuan, jine, kehu), so keep each Name in step with its
            // DataPropertyName.
            mc.Name = "daoqi";
            mc.DataPropertyName = "SDate";
            mc.HeaderText = "业务日期";
            mc.Width = 145;

            hesuan.DataPropertyName = "BWLmc";
            hesuan.Name = "BWLmc";
            hesuan.HeaderText = "物料";
            hesuan.Width = 150;

            jine.DataPropertyName = "hesuan";
            jine.Name = "hesuan";
            jine.HeaderText = "核算数";
            jine.Width = 90;

            kelong.DataPropertyName = "jine";
            kelong.Name = "jine";
            kelong.HeaderText = "移动平均单价";
            kelong.Width = 90;

            memo.DataPropertyName = "memo";
            memo.Name = "memo";
            memo.HeaderText = "去向";
            memo.Width = 80;

            chuangjian.DataPropertyName = "chuangjian";
            chuangjian.Name = "chuangjian";
            chuangjian.HeaderText = "制单人";
            chuangjian.Width = 80;

            shenhe.DataPropertyName = "shenhe";
            shenhe.Name = "shenhe";
            shenhe.HeaderText = "审阅信息";
            // Widens with the grid; at the designer width of 1191 this gives 170 + 1191 - 1024 =
            // 337, and a narrow grid falls back to MinimumWidth.
            shenhe.Width = Math.Max(170 + dataGridViewX1.Width - 1024, shenhe.MinimumWidth);

            kehu.DataPropertyName = "kehu";
            kehu.Name = "kehu";
            kehu.HeaderText = "往来";
            kehu.Width = 60;

            DataGridViewTextBoxColumn zhuangtai1 = new DataGridViewTextBoxColumn();
            zhuangtai1.DataPropertyName = "zhuangtai1";
            zhuangtai1.Name = "zhuangtai1";
            zhuangtai1.HeaderText = "制单人";
            zhuangtai1.Width = 69;

            DataGridViewTextBoxColumn leixing = new DataGridViewTextBoxColumn();
            leixing.DataPropertyName = "kehu";
            leixing.Name = "kehu";
            leixing.HeaderText = "类型";
            leixing.Width = 69;

            DataGridViewTextBoxColumn DWLmc = new DataGridViewTextBoxColumn();
            DWLmc.Name = "DWLmc";
            DWLmc.DataPropertyName = "DWLmc";
            DWLmc.Visible = false;

            DataGridViewTextBoxColumn zhuangtai2 = new DataGridViewTextBoxColumn();
            zhuangtai2.Name = "zhuangtai2";
            zhuangtai2.DataPropertyName = "zhuangtai2";
            zhuangtai2.Visible = false;

            // Right-aligns the two numeric columns, hesuan and jine.
            jine.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            kelong.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Binding first lets the grid auto-generate columns; Clear then removes them, so only
            // the fixed set below remains.
            dataGridViewX1.DataSource = dt2;
            // Old row indexes no longer point at the same records; until a row is clicked again,
            // Rows[-1] throws and the menu handlers' catch blocks make them do nothing.
            iRows = -1;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewTextBoxColumn[] { danhao, mc, hesuan, jine, kelong, memo, chuangjian, zhuangtai1, kehu, leixing, shenhe, DWLmc, zhuangtai2 });
            install();


        }
        /// <summary>
        /// Colors each row and, in radioButton3 mode, writes subtotals into marker rows; it then
        /// shows the count of non-marker rows in label1.
        /// </summary>
        private void install()
        {
            int x = 0;
            for (int rows = 0; rows < dataGridViewX1.Rows.Count; rows++)
            {
                string a = "";
                try
                {
                    // A null cell makes ToString throw; the catch leaves a empty, so that row is
                    // treated as an ordinary row.
                    a = dataGridViewX1.Rows[rows].Cells["kehu"].Value.ToString();
                }
                catch
                {
                
                }
                // Rows whose kehu equals "対炃" get sky blue and rows equal to "怹炃" get yellow; they
                // are not counted in x.
                if (a == "怹炃" || a == "対炃")
                {
                    if (a == "対炃")
                    {
                        dataGridViewX1.Rows[rows].DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
                    }
                    else
                    {
                        dataGridViewX1.Rows[rows].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 236, 150);
                    }
                }
                else
                {
                        // Ordinary rows alternate light blue and white by grid index, so colors
                        // can break stripes around marker rows.
                        if (rows % 2 == 0)
                        {
                            x++;
                            dataGridViewX1.Rows[rows].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                        }
                        else
                        {
                            x++;
                            dataGridViewX1.Rows[rows].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        }
                }
            }


            // Walks the rows bottom-up, adding up ordinary rows, and writes each "対炃" row the sum
            // of the ordinary rows beneath it up to the next marker. A "怹炃" row gets the sum of
            // the "対炃" subtotals beneath it. Example, top to bottom: 怹炃, 対炃, A (hesuan 2, jine
            // 10), B (3, 5); 対炃 gets 5 and 15, and so does 怹炃.
            if (radioButton3.Checked)
            {
                double totalHS = 0;
                double totalhsnum = 0;
                double totaljine = 0;
                double totalhsnum1 = 0;
                for (int i = dataGridViewX1.Rows.Count - 1; i >= 0; i--)
                {
                    string s = "";
                    try
                    {
                        s = dataGridViewX1.Rows[i].Cells["kehu"].Value.ToString();
                    }
                    catch { }
                    if (s == "対炃")
                    {
                        totalHS += totalhsnum;
                        totalhsnum1 += totaljine;
                        dataGridViewX1.Rows[i].Cells["hesuan"].Value = totalhsnum;

                        dataGridViewX1.Rows[i].Cells["jine"].Value = totaljine;
                        totalhsnum = 0; totaljine = 0;
                    }
                    else if (s == "怹炃")
                    {
                        dataGridViewX1.Rows[i].Cells["hesuan"].Value = totalHS;
                        dataGridViewX1.Rows[i].Cells["jine"].Value = totalhsnum1;
                        totalHS = 0; totalhsnum1 = 0;
                    }
                    else
                    {
                        try
                        {
                            totalhsnum += Convert.ToDouble(dataGridViewX1.Rows[i].Cells["hesuan"].Value);
                        }
                        catch { }
                        try
                        {
                            totaljine += Convert.ToDouble(dataGridViewX1.Rows[i].Cells["jine"].Value);
                        }
                        catch { }
                    }
                }

            }

            // Counts only non-marker rows.
            label1.Text = "共搜索到记录：" + x + "条";
        }


        private void ShowWl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the 原始资料 entry, the same text as the form title, from GalnoRa.UserInfo.tab
            // when the form closes.
            GalnoRa.UserInfo.tab.Remove("原始资料");
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays 1 when the jine cell cannot be converted, which counts as a positive value
                // below.
                int zhuangtai = 1;
                try
                {
                    zhuangtai = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["jine"].Value);
                }
                catch
                {
                }
                bool mubiao = false;
                object obj = GalnoRa.smDb.GetSingle("select shenhe from YsWlyg where danhao ='" + dataGridViewX1.Rows[iRows].Cells["danhao"].Value.ToString().TrimEnd().Replace("'", "''") + "'");
                // A null or blank shenhe in the database marks the record as not yet reviewed.
                if (obj == null || obj.ToString().Trim() == "")
                {
                    mubiao = true;
                }

                // Blocks the delete only when shenhe is filled and the converted value is above
                // zero; for example, a jine of 0 allows deleting even a reviewed record.
                if (zhuangtai > 0 && !mubiao)
                {
                    MessageBoxEx.Show("不可删除已审核单据!");
                    return;
                }

                DialogResult dr = MessageBoxEx.Show("确定要删除单据吗？", "该数据将被删除", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // Single quotes in danhao are doubled so that the value stays inside the SQL
                    // string literal.
                    int ret = GalnoRa.smDb.ExecuteSqlTran(new List<string> { "delete from YsWlyg  where danhao ='" + dataGridViewX1.Rows[iRows].Cells["danhao"].Value.ToString().Replace("'", "''") + "'", "delete from YsWlyg  where danhao ='" + dataGridViewX1.Rows[iRows].Cells["danhao"].Value.ToString().Replace("'", "''") + "'" });
                    // A return value of zero or less is treated as failure, and the grid is left
                    // as it is.
                    if (ret <= 0)
                    {
                        MessageBoxEx.Show("删除失败了！");
                    }
                    else
                    {
                        MessageBoxEx.Show("已经成功删除！");
                        // Reloads dt and dt3, and the completion handler then reapplies the
                        // current filter.
                        backgroundWorker1.RunWorkerAsync();
                    }
                }

            }
            catch
            {
            }
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened with no arguments; the list reloads only when isquxiao is false after the
            // dialog closes.
            addWLYG add = new addWLYG();
            add.ShowDialog();
            if (!add.isquxiao)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }

        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the selected record with true and does not reload afterwards.
                addWLYG add = new addWLYG(dataGridViewX1.Rows[iRows].Cells["danhao"].Value.ToString(), true);
                add.ShowDialog();
            }
            catch { }
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens the selected record with false and reloads unless isquxiao is set.
                addWLYG add = new addWLYG(dataGridViewX1.Rows[iRows].Cells["danhao"].Value.ToString(), false);
                add.ShowDialog();
                if (!add.isquxiao)
                {
                    this.backgroundWorker1.RunWorkerAsync();
                }
            }
            catch { }

        }

        /// <summary>
        /// Same steps as the 审核 handler.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                addWLYG add = new addWLYG(dataGridViewX1.Rows[iRows].Cells["danhao"].Value.ToString(), false);
                add.ShowDialog();
                if (!add.isquxiao)
                {
                    this.backgroundWorker1.RunWorkerAsync();
                }
            }
            catch { }

        }
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click gives RowIndex -1, which clears the selection stored in iRows.
            this.iRows = e.RowIndex;

        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the worker thread and only assigns dt and dt3; the grid is touched later on the
        /// UI thread. Each query takes the 200 newest rows by SDate where zhuangtai2 is null or 0,
        /// and danjia is computed as jine divided by hesuan.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            dt = GalnoRa.smDb.Query("SELECT  TOP (200) YsWlyg.Danhao, YsWlyg.BWLmc, YsWlyg.jine, YsWlyg.hesuan, YsWlyg.SDate, YsWlyg.kehu, YsWlyg.memo, YsWlyg.chuangjian, YsWlyg.shenhe, YsWlyg.zhuangtai1, YsWlyg.zhuangtai, YsWlyg.hsnum, (CAST(YsWlyg.jine AS float)/CAST(YsWlyg.hesuan AS float)) AS danjia, YsWlyg.DWLmc,YsWlyg.zhuangtai2, w.Mc FROM             YsWlyg left join WLDM as w on w.WLNO=YsWlyg.BWLmc WHERE         (zhuangtai2 is null or zhuangtai2=0 ) and CompanyId = " + GalnoRa.UserInfo.CompanyId + " order by SDate  DESC").Tables[0];
            dt3 = GalnoRa.smDb.Query("SELECT  TOP (200) YsWlyg.Danhao, YsWlyg.BWLmc, YsWlyg.jine, YsWlyg.hesuan, YsWlyg.SDate, YsWlyg.kehu, YsWlyg.memo, YsWlyg.chuangjian, YsWlyg.shenhe, YsWlyg.zhuangtai1, YsWlyg.zhuangtai, YsWlyg.hsnum, (CAST(YsWlyg.jine AS float)/CAST(YsWlyg.hesuan AS float)) AS danjia, YsWlyg.DWLmc,YsWlyg.zhuangtai2 FROM             YsWlyg WHERE        ( zhuangtai2 is null or zhuangtai2=0 ) and CompanyId = " + GalnoRa.UserInfo.CompanyId + " order by SDate  DESC").Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Clone copies only the schema and Merge copies the rows, so dt2 gets its own
                // rows. If dt is still null because the load failed, the catch leaves the grid
                // unchanged.
                dt2 = dt.Clone();
                dt2.Merge(dt);
                // Reapplies whichever filter mode is checked, so a reload keeps the user's current
                // view.
                buttonX14_Click(sender, e);
            }
            catch
            {
            }
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Ignores double-clicks on the header row.
            if (e.RowIndex < 0)
                return;
            addWLYG add = new addWLYG(dataGridViewX1.Rows[e.RowIndex].Cells["danhao"].Value.ToString(), true);
            add.ShowDialog();

        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

            // CheckedChanged fires on uncheck too; only becoming checked shows a full copy of dt,
            // without pressing buttonX14.
            if (radioButton1.Checked)
            {
                dt2 = dt.Clone();
                dt2.Merge(dt);
                datab();
            }

        }

        /// <summary>
        /// Sets dt2 from the checked radio button and redraws the grid. radioButton4 and
        /// radioButton5 query the database directly, without the 200-row limit. radioButton2 and
        /// radioButton3 filter the cached dt, and radioButton6 copies dt3.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                try
                {
                    dt2.Clear();
                    // Filters SDate from starttime inclusive to endtime exclusive; the company id
                    // is passed as a separate argument for @p0.
                    dt2 = GalnoRa.smDb.Query("select d.*,w.Mc,w.DWLmc from YsWlyg as d left join WLDM as w on w.WLNO=d.BWLmc where d.SDate>='" + this.starttime.Value + "' and d.SDate<'" + endtime.Value + "' and (d.zhuangtai2 is null or d.zhuangtai2=0 ) and d.CompanyId=@p0 order by d.danhao  ,d.zhuangtai1 desc", GalnoRa.UserInfo.CompanyId).Tables[0];
                    datab();
                }
                catch
                {
                }
            }
            else if (radioButton5.Checked)
            {
                try
                {
                    dt2.Clear();
                    // Same range query, but on daoqi, with a different sort order.
                    dt2 = GalnoRa.smDb.Query("select d.*,w.Mc,w.DWLmc from YsWlyg as d left join WLDM as w on w.WLNO=d.BWLmc where d.daoqi>='" + this.starttime.Value + "' and d.daoqi<'" + endtime.Value + "' and  (d.zhuangtai2 is null or d.zhuangtai2=0 ) and d.CompanyId=@p0 order by zhuangtai1 desc, d.shenhe asc", GalnoRa.UserInfo.CompanyId).Tables[0];
                    datab();
                    datab();
                }
                catch
                {

                }
            }
            else if (radioButton2.Checked)
            {
                try
                {
                    // The matching rows are copied into a fresh clone of dt through ItemArray, so
                    // dt keeps its rows.
                    System.Data.DataRow[] dr = dt.Select("leibie like '" + leibie.Text + "'");
                    dt2.Clear();
                    dt2 = dt.Clone();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dt2.Rows.Add(dr[i].ItemArray);
                    }
                    datab();
                }
                catch
                {

                }
            }
            else if (radioButton3.Checked)
            {
                bool isNum = false;
                try
                {
                    // Any text that parses as a double, such as "12", narrows the search to mc
                    // alone.
                    Convert.ToDouble(textBoxX1.Text);
                    isNum = true;
                }
                catch
                {
                }
                string filter = null;
                if (isNum)
                {
                    // Example: "12" gives (mc like '%12%'), and ab'c gives (mc like '%ab''c%' or
                    // BWLmc like '%ab''c%'); quotes are doubled for the DataTable expression.
                    filter = "(mc like '%" + textBoxX1.Text.Replace("'", "''") + "%'" +
                         ")";
                }
                else
                {
                    filter = "(mc like '%" + textBoxX1.Text.Replace("'", "''") + "%'" +
                         " or BWLmc like '%" + textBoxX1.Text.Replace("'", "''") + "%'" +
                         ")";
                }
                // Sorts the matches by zhuangtai1 in descending order; unlike the other branches,
                // this one has no try, so an invalid filter throws.
                System.Data.DataRow[] dr = dt.Select(filter, "zhuangtai1 desc");
                dt2.Clear();
                dt2 = dt.Clone();
                for (int i = 0; i < dr.Length; i++)
                {
                    dt2.Rows.Add(dr[i].ItemArray);
                }
                datab();
            }
            else if (this.radioButton6.Checked)
            {
                // dt3 has no Mc column because its query has no WLDM join.
                dt2 = dt3.Clone();
                dt2.Merge(dt3);
                datab();
            }
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when the button becomes checked, so switching away does not reload the
            // grid.
            if (!this.radioButton6.Checked)
            {
                return;
            }
            buttonX14_Click(sender, e);
            return;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Opens Showyglxlx as a modal dialog; the grid is not refreshed afterwards.
            Showyglxlx ss = new Showyglxlx();
            ss.ShowDialog();
        }


    }
}
