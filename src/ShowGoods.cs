/*
 * Shows the composition rows of one order type and the material detail rows of the composition
 * picked in the upper grid, and writes each cell edit straight back to the database. Loading fills
 * dt from 订单构成 for projid, and Datab binds it to the upper grid. A row-header click stores the row
 * in iRows2 and starts backgroundWorker1, which queries 订单构成_辅料明细 for that row's mId into dt2;
 * datab2 then binds the lower grid. Both CellEndEdit handlers either update one column of an
 * existing row, matched by its mId, or insert a new row once enough cells are filled. Every
 * statement is built as text, with Esc applied to most string values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class ShowGoods : GalnoRa.WinForm
    {
        /// <summary>
        /// Rows of 订单构成 whose 类型 equals projid; reloaded after each insert or delete and rebound by
        /// Datab.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Value matched against the 类型 column when loading and written into 类型 on insert. With the
        /// parameterless constructor it stays null, so Esc returns null and the query text gets an
        /// empty value between its quotes.
        /// </summary>
        String projid;
        /// <summary>
        /// Detail rows for the composition at iRows2. Assigned on the worker thread in
        /// backgroundWorker1_DoWork and set to null after a delete so that datab2 empties the lower
        /// grid.
        /// </summary>
        DataTable dt2;
        /// <summary>
        /// Upper-grid row last hit by a cell click. The edit and delete handlers read the
        /// composition mId from this row; -1 until the first click, so reads made before then throw
        /// and are swallowed.
        /// </summary>
        int iRows = -1;
        /// <summary>
        /// Upper-grid row last hit by a row-header click. It picks the composition whose details
        /// are loaded and becomes the 父ID of new detail rows; -1 until the first header click.
        /// </summary>
        int iRows2 = -1;

        public ShowGoods()
        {
            InitializeComponent();
        }

        //显示订单主项带出的构成
        public ShowGoods(String projid2)
        {
            InitializeComponent();
            // Kept for the load query, the insert into 订单构成 and the reload after a delete.
            projid = projid2;
        }

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal, so
        /// O'Neil becomes O''Neil; null passes through as null.
        /// </summary>
        private static String Esc(String s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        private void ShowGoods_Load(object sender, EventArgs e)
        {
            // Runs on the UI thread before the form is shown, so the upper grid is filled on first
            // display.
            dt = GalnoRa.smDb.Query("select * from 订单构成 where 类型='" + Esc(projid) + "'").Tables[0];
            // Datab has to run after dt is assigned, because it binds whatever dt holds at that
            // moment.
            Datab();
        }

        /// <summary>
        /// Builds the fourteen upper-grid columns and binds dt. Their order fixes the column
        /// indexes that rowMergeView1_CellEndEdit switches on: mId 0, 构成名称 1, 单位用量 2, 损耗 3, 辅料段 4,
        /// at3段 to at5段 5 to 7, depname 8, at6段 to at8段 9 to 11, dqyl 12, djdh 13.
        /// </summary>
        private void Datab()
        {
            // Kept as column 0 and hidden; both edit handlers and the delete handler read
            // Cells["mId"] to find the database row, so its Name must stay "mId".
            DataGridViewTextBoxColumn mId = new DataGridViewTextBoxColumn();
            mId.DataPropertyName = "mId";
            mId.HeaderText = "";
            mId.Name = "mId";
            mId.Visible = false;

            DataGridViewTextBoxColumn nName = new DataGridViewTextBoxColumn();
            nName.DataPropertyName = "构成名称";
            nName.HeaderText = "构成、工序";
            nName.Name = "构成名称";
            nName.Width = 150;

            DataGridViewTextBoxColumn jl = new DataGridViewTextBoxColumn();
            jl.DataPropertyName = "单位用量";
            jl.HeaderText = "采购单位用量";
            jl.Name = "单位用量";
            jl.Width = 80;

            DataGridViewTextBoxColumn jlsh = new DataGridViewTextBoxColumn();
            jlsh.DataPropertyName = "损耗";
            jlsh.HeaderText = "采购损耗";
            jlsh.Name = "损耗";
            jlsh.Width = 80;

            DataGridViewTextBoxColumn jld = new DataGridViewTextBoxColumn();
            // Bound to at1段, but named 辅料段; the edit handler reads the cell by the name 辅料段 and
            // writes it back to at1段.
            jld.DataPropertyName = "at1段";
            jld.Name = "辅料段";
            jld.HeaderText = "辅料段";
            jld.Width = 80;

            DataGridViewTextBoxColumn kcph = new DataGridViewTextBoxColumn();
            // Shows depname, and an edit of this column is written to the depid column of 订单构成,
            // not to depname.
            kcph.DataPropertyName = "depname";
            kcph.HeaderText = "发货仓库";
            kcph.Name = "depname";
            kcph.Width = 80;

            DataGridViewTextBoxColumn clv = new DataGridViewTextBoxColumn();
            // at3段 to at5段 sit side by side because the edit handler joins the three cell texts
            // with commas and parses them as one date.
            clv.DataPropertyName = "at3段";
            clv.Name = "at3段";
            clv.HeaderText = "布";
            clv.Width = 60;

            DataGridViewTextBoxColumn clvsh = new DataGridViewTextBoxColumn();
            clvsh.DataPropertyName = "at4段";
            clvsh.Name = "at4段";
            clvsh.HeaderText = "损";
            clvsh.Width = 30;

            DataGridViewTextBoxColumn clvd = new DataGridViewTextBoxColumn();
            clvd.DataPropertyName = "at5段";
            clvd.Name = "at5段";
            clvd.HeaderText = "辅";
            clvd.Width = 30;

            DataGridViewTextBoxColumn gyjl = new DataGridViewTextBoxColumn();
            gyjl.DataPropertyName = "at6段";
            gyjl.Name = "at6段";
            gyjl.HeaderText = "工";
            gyjl.Width = 60;

            DataGridViewTextBoxColumn gysh = new DataGridViewTextBoxColumn();
            gysh.DataPropertyName = "at7段";
            gysh.Name = "at7段";
            gysh.HeaderText = "损";
            gysh.Width = 30;

            DataGridViewTextBoxColumn gyd = new DataGridViewTextBoxColumn();
            gyd.DataPropertyName = "at8段";
            gyd.Name = "at8段";
            gyd.HeaderText = "辅";
            gyd.Width = 30;

            DataGridViewTextBoxColumn dqyl = new DataGridViewTextBoxColumn();
            dqyl.DataPropertyName = "dqyl";
            dqyl.HeaderText = "当前领料";
            dqyl.Name = "dqyl";
            dqyl.Width = 69;

            DataGridViewTextBoxColumn djdh = new DataGridViewTextBoxColumn();
            djdh.DataPropertyName = "djdh";
            djdh.HeaderText = "订单编数";
            djdh.Name = "djdh";
            djdh.Width = 69;

            // Setting DataSource first lets the grid generate columns from dt; those are then
            // dropped by Columns.Clear, and the explicit columns bind by DataPropertyName.
            this.rowMergeView1.DataSource = dt;
            this.rowMergeView1.ColumnHeadersHeight = 40;
            // Header height is fixed at 40 so there is room for the span headers added below as
            // well as the column captions.
            this.rowMergeView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rowMergeView1.Columns.Clear();
            // Changing this order shifts every index used in rowMergeView1_CellEndEdit, so both
            // must be changed together.
            this.rowMergeView1.Columns.AddRange(mId, nName, jl, jlsh, jld, clv, clvsh, clvd, kcph, gyjl, gysh, gyd, dqyl, djdh);
            this.rowMergeView1.MergeColumnNames.Add("at3段");
            // Arguments 5 and 3 line up with the three columns at3段, at4段 and at5段 at indexes 5 to
            // 7, which share the caption 采购.
            this.rowMergeView1.AddSpanHeader(5, 3, "采购");
            this.rowMergeView1.MergeColumnNames.Add("at6段");
            // Arguments 9 and 3 line up with at6段, at7段 and at8段 at indexes 9 to 11, captioned 加工.
            this.rowMergeView1.AddSpanHeader(9, 3, "加工");
        }

        /// <summary>
        /// Builds the thirteen lower-grid columns and binds dt2; called after each background query
        /// and after a delete. Indexes: mId 0, 物料代码 1, cpName 2, gg 3, jl 4, ys_布 5, 布 6, jlqx_布 7,
        /// cg 8, ys_工 9, 工 10, jlqx_工 11, t7c 12, which rowMergeView2_CellEndEdit relies on.
        /// </summary>
        private void datab2()
        {
            // Hidden, but read by name in rowMergeView2_CellEndEdit: an empty value there marks a
            // row that has not been inserted yet.
            DataGridViewTextBoxColumn tId = new DataGridViewTextBoxColumn();
            tId.Name = "mId";
            tId.DataPropertyName = "mId";
            tId.Visible = false;

            DataGridViewTextBoxColumn nMaterial = new DataGridViewTextBoxColumn();
            nMaterial.DataPropertyName = "物料代码";
            nMaterial.HeaderText = "物料代码";
            nMaterial.Name = "物料代码";
            nMaterial.Width = 69;

            DataGridViewTextBoxColumn cpName = new DataGridViewTextBoxColumn();
            cpName.DataPropertyName = "cpName";
            cpName.HeaderText = "物料名称";
            cpName.Name = "cpName";
            cpName.Width = 80;

            DataGridViewTextBoxColumn gg = new DataGridViewTextBoxColumn();
            gg.DataPropertyName = "gg";
            gg.HeaderText = "规格";
            gg.Name = "gg";
            gg.Width = 100;

            DataGridViewTextBoxColumn jl = new DataGridViewTextBoxColumn();
            jl.DataPropertyName = "jl";
            jl.HeaderText = "用量";
            jl.Name = "jl";
            jl.Width = 59;

            DataGridViewTextBoxColumn ys_at5c = new DataGridViewTextBoxColumn();
            ys_at5c.DataPropertyName = "ys_布";
            ys_at5c.HeaderText = "损";
            ys_at5c.Name = "ys_布";
            ys_at5c.Width = 30;

            DataGridViewTextBoxColumn at5c = new DataGridViewTextBoxColumn();
            at5c.DataPropertyName = "布";
            at5c.HeaderText = "辅";
            at5c.Name = "布";
            at5c.Width = 30;

            DataGridViewTextBoxColumn jlqx_at5c = new DataGridViewTextBoxColumn();
            jlqx_at5c.DataPropertyName = "jlqx_布";
            jlqx_at5c.HeaderText = "买料期限2";
            jlqx_at5c.Name = "jlqx_布";
            jlqx_at5c.Width = 90;

            DataGridViewTextBoxColumn cg = new DataGridViewTextBoxColumn();
            cg.DataPropertyName = "cg";
            cg.HeaderText = "采购";
            cg.Name = "cg";
            cg.Width = 59;

            DataGridViewTextBoxColumn ys_at7c = new DataGridViewTextBoxColumn();
            ys_at7c.DataPropertyName = "ys_工";
            ys_at7c.HeaderText = "损";
            ys_at7c.Name = "ys_工";
            ys_at7c.Width = 30;

            DataGridViewTextBoxColumn at7c = new DataGridViewTextBoxColumn();
            at7c.DataPropertyName = "工";
            at7c.HeaderText = "辅";
            at7c.Name = "工";
            at7c.Width = 30;

            DataGridViewTextBoxColumn jlqx_at7c = new DataGridViewTextBoxColumn();
            jlqx_at7c.DataPropertyName = "jlqx_工";
            jlqx_at7c.HeaderText = "买料期限";
            jlqx_at7c.Name = "jlqx_工";
            jlqx_at7c.Width = 69;

            DataGridViewTextBoxColumn t7c = new DataGridViewTextBoxColumn();
            t7c.DataPropertyName = "t7c";
            t7c.HeaderText = "备注";
            t7c.Name = "t7c";
            t7c.Width = 150;

            // When dt2 is null, as after a delete, the grid is left with no rows and only the
            // columns added below.
            this.rowMergeView2.DataSource = dt2;
            this.rowMergeView2.ColumnHeadersHeight = 40;
            this.rowMergeView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Removes the columns generated by the DataSource assignment, together with those of
            // the previous call.
            this.rowMergeView2.Columns.Clear();
            this.rowMergeView2.Columns.AddRange(tId, nMaterial, cpName, gg, jl, ys_at5c, at5c, jlqx_at5c, cg, ys_at7c, at7c, jlqx_at7c, t7c);
            this.rowMergeView2.MergeColumnNames.Add("ys_布");
            // Arguments 4 and 3 line up with jl, ys_布 and 布 at indexes 4 to 6, captioned 布料; on
            // insert these three cells form the jlqx_布 date.
            this.rowMergeView2.AddSpanHeader(4, 3, "布料");
            this.rowMergeView2.MergeColumnNames.Add("ys_工");
            // Arguments 8 and 3 line up with cg, ys_工 and 工 at indexes 8 to 10, captioned 辅料.
            this.rowMergeView2.AddSpanHeader(8, 3, "辅料");
        }

        private void rowMergeView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only records the row. The edit and delete handlers use it to look up mId, while a
            // header click sets iRows2 instead.
            iRows = e.RowIndex;
        }

        /// <summary>
        /// 查询订单构成明细
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and reads the mId of upper row iRows2 from the grid. If
            // that read or the query throws, dt2 keeps its old value, and the completion handler
            // still rebinds it because e.Error is not checked.
            dt2 = GalnoRa.smDb.Query("select * from 订单构成_辅料明细 where 父ID='" + Esc(rowMergeView1.Rows[iRows2].Cells["mId"].Value.ToString()) + "'").Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork has finished, so dt2 already holds the new result when it is
            // bound.
            datab2();
        }

        private void rowMergeView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Recorded before the busy check, so a click made during a running query still changes
            // iRows2, which the next edit or query will use.
            iRows2 = e.RowIndex;
            // RunWorkerAsync throws when a run is in progress; the check skips the new query, and
            // the grid keeps showing the result of the earlier one.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        //主项构成单元格完成编辑
        private void rowMergeView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 is the hidden mId, so edits there are never saved.
                if (e.ColumnIndex >= 1)
                {
                    //构成ID
                    String mId = "";
                    String MC = null;
                    String dw1 = null, skdw = null, unkt = null, cg1 = null, cg2 = null, cg3 = null, depid = null, jg1 = null, jg2 = null, jg3 = null, dqyl = null, djdh = null;

                    try
                    {
                        // The id comes from row iRows, while the values below come from
                        // e.RowIndex. A null Value throws and is swallowed, and DBNull turns into
                        // "", so both leave mId empty and send the edit down the insert path.
                        mId = rowMergeView1.Rows[iRows].Cells["mId"].Value.ToString().Trim();
                    }
                    catch { }
                    //如果主项ID不为零,说明有构成,否则为新增
                    if (mId.Length > 0)
                    {
                        //修改主项构成
                        if (e.ColumnIndex == 1)
                        {
                            try
                            {
                                // A null cell leaves MC null; Esc then gives null and the update
                                // stores an empty quoted string.
                                MC = rowMergeView1.Rows[e.RowIndex].Cells["构成名称"].Value.ToString();
                            }
                            catch { }
                            // ExecuteSql's result is treated as a count of affected rows, so zero
                            // or less shows the error box.
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成 set 构成名称='" + Esc(MC) + "' where mId='" + Esc(mId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            try
                            {
                                dw1 = rowMergeView1.Rows[e.RowIndex].Cells["单位用量"].Value.ToString();
                            }
                            catch { }
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成 set 单位用量='" + Esc(dw1) + "' where mId='" + Esc(mId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                        else if (e.ColumnIndex == 3)
                        {
                            try
                            {
                                skdw = rowMergeView1.Rows[e.RowIndex].Cells["损耗"].Value.ToString();
                            }
                            catch { }
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成 set 损耗='" + Esc(skdw) + "' where mId='" + Esc(mId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                        else if (e.ColumnIndex == 4)
                        {
                            try
                            {
                                unkt = rowMergeView1.Rows[e.RowIndex].Cells["辅料段"].Value.ToString();
                            }
                            catch { }
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成 set at1段='" + Esc(unkt) + "' where mId='" + Esc(mId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                        else if (e.ColumnIndex == 5 || e.ColumnIndex == 6 || e.ColumnIndex == 7)
                        {
                            // The initial value never reaches the database; it is overwritten
                            // before the only write.
                            DateTime jy = DateTime.Now;
                            try
                            {
                                cg1 = rowMergeView1.Rows[e.RowIndex].Cells["at3段"].Value.ToString();
                            }
                            catch { }
                            try
                            {
                                cg2 = rowMergeView1.Rows[e.RowIndex].Cells["at4段"].Value.ToString();
                            }
                            catch { }
                            try
                            {
                                cg3 = rowMergeView1.Rows[e.RowIndex].Cells["at5段"].Value.ToString();
                            }
                            catch { }

                            // A Value of DBNull gives "" rather than null, so this return fires
                            // only when a cell read threw or the Value was null.
                            if (cg1 == null || cg2 == null || cg3 == null)
                            {
                                return;
                            }
                            // The date is saved only once all three parts are non-empty. A partly
                            // filled group causes no write and no message.
                            if (cg1.Length > 0 && cg2.Length > 0 && cg3.Length > 0)
                            {
                                // The three texts are joined as "part1,part2,part3" and parsed
                                // with the current culture. A parse failure is caught by the outer
                                // catch, so the edit is dropped without a message.
                                jy = Convert.ToDateTime(cg1 + "," + cg2 + "," + cg3);
                                // The parsed DateTime is written through its default ToString, so
                                // the stored text follows the current culture's date format.
                                int i = GalnoRa.smDb.ExecuteSql("update 订单构成 set at3段='" + jy + "' where mId='" + Esc(mId) + "'");
                                if (i <= 0)
                                {
                                    MessageBoxEx.Show("保存时出现错误");
                                }
                            }
                        }
                        else if (e.ColumnIndex == 8)
                        {
                            try
                            {
                                depid = rowMergeView1.Rows[e.RowIndex].Cells["depname"].Value.ToString();
                            }
                            catch { }
                            // Writes the text shown in the depname column into depid.
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成 set depid='" + Esc(depid) + "' where mId='" + Esc(mId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                        else if (e.ColumnIndex == 9 || e.ColumnIndex == 10 || e.ColumnIndex == 11)
                        {
                            // Same scheme as the 采购 group, but with at6段 to at8段, and the result
                            // is stored in at6段.
                            DateTime jy = DateTime.Now;
                            try
                            {
                                jg1 = rowMergeView1.Rows[e.RowIndex].Cells["at6段"].Value.ToString();
                            }
                            catch { }
                            try
                            {
                                jg2 = rowMergeView1.Rows[e.RowIndex].Cells["at7段"].Value.ToString();
                            }
                            catch { }
                            try
                            {
                                jg3 = rowMergeView1.Rows[e.RowIndex].Cells["at8段"].Value.ToString();
                            }
                            catch { }
                            // As with the 采购 group, the date is saved only once all three cells
                            // hold text.
                            if (jg1 == null || jg2 == null || jg3 == null)
                            {
                                return;
                            }
                            if (jg1.Length > 0 && jg2.Length > 0 && jg3.Length > 0)
                            {
                                jy = Convert.ToDateTime(jg1 + "," + jg2 + "," + jg3);
                                int i = GalnoRa.smDb.ExecuteSql("update 订单构成 set at6段='" + jy + "' where mId='" + Esc(mId) + "'");
                                if (i <= 0)
                                {
                                    MessageBoxEx.Show("保存时出现错误");
                                }
                            }
                        }
                        else if (e.ColumnIndex == 12)
                        {
                            try
                            {
                                // Columns 12 and 13 are stored as plain text with no parsing.
                                dqyl = rowMergeView1.Rows[e.RowIndex].Cells["dqyl"].Value.ToString();
                            }
                            catch { }
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成 set dqyl='" + Esc(dqyl) + "' where mId='" + Esc(mId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                        else if (e.ColumnIndex == 13)
                        {
                            try
                            {
                                djdh = rowMergeView1.Rows[e.RowIndex].Cells["djdh"].Value.ToString();
                            }
                            catch { }
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成 set djdh='" + Esc(djdh) + "' where mId='" + Esc(mId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                    }
                    else
                    {
                        //如果主项ID为零,则新增一个构成
                        try
                        {
                            // A new composition needs its name, unit usage, loss, 辅料段 and the
                            // three 采购 date cells. The insert path reads all of them after each
                            // edit, so the row is inserted by whichever edit completes the last of
                            // them.
                            MC = rowMergeView1.Rows[e.RowIndex].Cells["构成名称"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            dw1 = rowMergeView1.Rows[e.RowIndex].Cells["单位用量"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            skdw = rowMergeView1.Rows[e.RowIndex].Cells["损耗"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            unkt = rowMergeView1.Rows[e.RowIndex].Cells["辅料段"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            cg1 = rowMergeView1.Rows[e.RowIndex].Cells["at3段"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            cg2 = rowMergeView1.Rows[e.RowIndex].Cells["at4段"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            cg3 = rowMergeView1.Rows[e.RowIndex].Cells["at5段"].Value.ToString();
                        }
                        catch { }
                        // Null here means a cell read threw or its Value was null. DBNull gives ""
                        // and passes, so only the date parts are then checked for content.
                        if (MC != null && dw1 != null && skdw != null && unkt != null && cg1 != null && cg2 != null && cg3 != null)
                        {
                            DateTime kcph = DateTime.Now;
                            // With any date part empty nothing is inserted and no message is
                            // shown, so the user can keep filling the row.
                            if (cg1.Length > 0 && cg2.Length > 0 && cg3.Length > 0)
                            {
                                try
                                {
                                    // The three parts are joined with commas and parsed with the
                                    // current culture; on failure the user sees 日期格式不正确 and
                                    // nothing is saved.
                                    kcph = Convert.ToDateTime(cg1 + "," + cg2 + "," + cg3);
                                }
                                catch
                                {
                                    MessageBoxEx.Show("日期格式不正确");
                                    return;
                                }
                                // Checked after parsing, so text that parses still fails unless
                                // its first part is exactly four characters long.
                                if (cg1.Length != 4)
                                {
                                    MessageBoxEx.Show("日期格式不正确");
                                    return;
                                }

                                // Only name, unit usage, loss, at1段, the parsed date in at3段 and
                                // 类型 are inserted. depname, the 加工 group, dqyl and djdh are left
                                // out of the new row.
                                int i = GalnoRa.smDb.ExecuteSql("insert into 订单构成(构成名称,单位用量,损耗,at1段,at3段,类型) values('" + Esc(MC) + "','" + Esc(dw1) + "','" + Esc(skdw) + "','" + Esc(unkt) + "','" + kcph + "','" + Esc(projid) + "')");
                                if (i > 0)
                                {
                                    // Reloading dt and rebinding lets the grid show the mId the
                                    // database gave the new row, so later edits to it take the
                                    // update path.
                                    dt = GalnoRa.smDb.Query("select * from 订单构成 where 类型='" + Esc(projid) + "'").Tables[0];
                                    Datab();
                                }
                                else
                                {
                                    MessageBoxEx.Show("保存失败");
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }


        //主项辅料构成单元格完成编辑
        private void rowMergeView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception not handled inside, such as a failed date parse, ends the handler
            // without a message.
            try
            {
                // Index 0 is the hidden mId column and is never saved.
                if (e.ColumnIndex >= 1)
                {
                    //主项构成ID
                    String mId = null;
                    //订单辅料构成ID
                    String fId = "";
                    String cp = null, gg = null, dw1 = null;
                    String ys1 = null;

                    String at5c = null, ys_at5c = null;
                    String cg = null;
                    String at7c = null, ys_at7c = null, t7c = null, jlqx_at7c = null;

                    try
                    {
                        // The detail row's own id. Empty means a new row, and it decides between
                        // update and insert.
                        fId = rowMergeView2.Rows[e.RowIndex].Cells["mId"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        // The parent composition is taken from the row last picked by header click
                        // (iRows2), and on insert it goes into 父ID.
                        mId = rowMergeView1.Rows[iRows2].Cells["mId"].Value.ToString();
                    }
                    catch { }

                    //如果子项ID不为零,说明有构成,否则为新增
                    if (fId.Length > 0)
                    {
                        //修改子项构成
                        if (e.ColumnIndex == 2)
                        {
                            int i = GalnoRa.smDb.ExecuteSql("update  订单构成_辅料明细 set 物料代码='' where mId='" + Esc(fId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                        else if (e.ColumnIndex == 8 || e.ColumnIndex == 9 || e.ColumnIndex == 10)
                        {
                            // The initial value never reaches the database; it is overwritten
                            // before the update.
                            DateTime jy = DateTime.Now;
                            try
                            {
                                cg = rowMergeView2.Rows[e.RowIndex].Cells["cg"].Value.ToString();
                            }
                            catch { }
                            try
                            {
                                ys_at7c = rowMergeView2.Rows[e.RowIndex].Cells["ys_工"].Value.ToString();
                            }
                            catch { }
                            try
                            {
                                at7c = rowMergeView2.Rows[e.RowIndex].Cells["工"].Value.ToString();
                            }
                            catch { }
                            // Unlike the upper grid, no check for empty text follows, so empty
                            // parts make the parse below throw into the outer catch.
                            if (cg == null || ys_at7c == null || at7c == null)
                            {
                                return;
                            }
                            // cg, ys_工 and 工 are joined with commas and parsed with the current
                            // culture; the update below stores the result in jlqx_布.
                            jy = Convert.ToDateTime(cg + "," + ys_at7c + "," + at7c);
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成_辅料明细 set jlqx_布='" + jy + "' where mId='" + Esc(fId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                        else if (e.ColumnIndex == 11)
                        {
                            try
                            {
                                // The purchase-deadline text is stored as typed, without parsing.
                                jlqx_at7c = rowMergeView2.Rows[e.RowIndex].Cells["jlqx_工"].Value.ToString();
                            }
                            catch { }
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成_辅料明细 set jlqx_工='" + Esc(jlqx_at7c) + "' where mId='" + Esc(fId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                        else if (e.ColumnIndex == 12)
                        {
                            try
                            {
                                t7c = rowMergeView2.Rows[e.RowIndex].Cells["t7c"].Value.ToString();
                            }
                            catch { }
                            int i = GalnoRa.smDb.ExecuteSql("update 订单构成_辅料明细 set t7c='" + Esc(t7c) + "' where mId='" + Esc(fId) + "'");
                            if (i <= 0)
                            {
                                MessageBoxEx.Show("保存时出现错误");
                            }
                        }
                    }
                    else
                    {
                        //添加子项构成
                        try
                        {
                            // A new detail row needs 物料代码, cpName, gg, jl, ys_布, 布 and t7c read as
                            // non-null before anything is written.
                            cp = rowMergeView2.Rows[e.RowIndex].Cells["物料代码"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            // Held in the variable gg but read from the cpName column; the insert
                            // writes it back into cpName.
                            gg = rowMergeView2.Rows[e.RowIndex].Cells["cpName"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            // Held in dw1 but read from the gg column; the insert writes it into
                            // gg.
                            dw1 = rowMergeView2.Rows[e.RowIndex].Cells["gg"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            ys1 = rowMergeView2.Rows[e.RowIndex].Cells["jl"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            ys_at5c = rowMergeView2.Rows[e.RowIndex].Cells["ys_布"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            at5c = rowMergeView2.Rows[e.RowIndex].Cells["布"].Value.ToString();
                        }
                        catch { }
                        try
                        {
                            t7c = rowMergeView2.Rows[e.RowIndex].Cells["t7c"].Value.ToString();
                        }
                        catch { }

                        // jl serves as the first date part and must be exactly four characters; a
                        // shorter or longer value ends the handler with no message.
                        if (ys_at5c == null || ys1 == null || at5c == null || ys1.Length != 4)
                        {
                            return;
                        }
                        // Uses the same null rule as above: DBNull gives "" and passes, while a
                        // missing or throwing cell stops the insert.
                        if (cp == null || gg == null || dw1 == null || t7c == null)
                        {
                            return;
                        }
                        // jl was already checked for length 4 above, so here only the other two
                        // date parts must be non-empty.
                        if (ys_at5c.Length > 0 && at5c.Length > 0)
                        {
                            // jl, ys_布 and 布 joined with commas make the jlqx_布 date. A parse
                            // failure goes to the outer catch with no message.
                            DateTime sgbh = Convert.ToDateTime(ys1 + "," + ys_at5c + "," + at5c);
                            // 父ID is the mId of upper row iRows2. If that read failed, mId is null
                            // and Esc(null) writes an empty parent id.
                            int i = GalnoRa.smDb.ExecuteSql("insert into 订单构成_辅料明细(物料代码,cpName,gg,jlqx_布,t7c,父ID) values ('" + Esc(cp) + "','" + Esc(gg) + "','" + Esc(dw1) + "','"
                                + sgbh + "','" + Esc(t7c) + "','" + Esc(mId) + "')");
                            if (i > 0)
                            {
                                // Reruns the detail query for iRows2 so the new row shows its
                                // database id; if a query is already running, no refresh is
                                // queued.
                                if (!backgroundWorker1.IsBusy)
                                {
                                    backgroundWorker1.RunWorkerAsync();
                                }
                            }
                            else
                            {
                                MessageBoxEx.Show("保存失败");
                            }
                        }
                    }
                }
            }
            catch { }
        }

        //删除构成
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts empty, so a missing selection shows the prompt below instead of deleting
            // anything.
            String llmId = "";
            try
            {
                // Deletes the composition of the row last cell-clicked (iRows), not the one chosen
                // by header click.
                llmId = rowMergeView1.Rows[iRows].Cells["mId"].Value.ToString();
            }
            catch { }

            //如果构成主项的id不为0,则删除构成,否则提示先选择
            if (llmId.Length > 0)
            {
                // Both statements go to ExecuteSqlTran together: the composition row and every
                // detail row whose 父ID points at it.
                List<String> list = new List<String>();
                list.Add("delete from 订单构成 where mId='" + Esc(llmId) + "'");
                list.Add("delete from 订单构成_辅料明细 where 父ID='" + Esc(llmId) + "'");
                // A positive result counts as success; zero or less shows the error box and leaves
                // both grids as they are.
                int is1 = GalnoRa.smDb.ExecuteSqlTran(list);
                if (is1 > 0)
                {
                    // The deleted row disappears only because dt is re-queried and rebound.
                    dt = GalnoRa.smDb.Query("select * from 订单构成 where 类型='" + Esc(projid) + "'").Tables[0];
                    Datab();
                    // The details shown may belong to the deleted composition, so dt2 is cleared
                    // and datab2 shows an empty lower grid.
                    dt2 = null;
                    datab2();
                }
                else
                {
                    MessageBoxEx.Show("删除时出现错误");
                }
            }
            else
            {
                MessageBoxEx.Show("请先选择要删除的项目");
            }
        }

        private void rowMergeView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows only the context of the failing operation, such as formatting or commit, not
            // the exception message, and the event's Cancel and ThrowException stay at their
            // defaults.
            MessageBox.Show(e.Context.ToString());
        }

        /// <summary>
        /// Because this handler is attached, the grid does not show its own default error dialog
        /// for data errors in the lower grid.
        /// </summary>
        private void rowMergeView2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
