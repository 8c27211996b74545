/*
 * Loads reward records from sm_account into three grids on this form and handles their add, edit,
 * view and delete menu commands. Each datab method builds new text columns and binds its grid to a
 * query filtered by fixed field values and the current UserInfo.CompanyId. It then clears and
 * re-adds the columns in display order and calls its install method to colour the rows. The mouse
 * handlers store the pressed row in the shared iRows field, which every menu handler reads to pick
 * the uid to open or delete. After a dialog closes or a row is deleted, the affected grid is
 * reloaded from the database.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
using ListView = System.Windows.Forms.ListView;
using MonthCalendar = System.Windows.Forms.MonthCalendar;
using PictureBox = System.Windows.Forms.PictureBox;
using TextBox = System.Windows.Forms.TextBox;
using ToolStrip = System.Windows.Forms.ToolStrip;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;

#endregion

namespace dranoVia {
    public partial class shownzhangye : WinForm {
        /// <summary>
        /// Fills dataGridViewX2 with one query chosen by the form state, checked in this order:
        /// radioButton3, then radioButton1 or radioButton2, then the riqi flag. If none of these
        /// holds, the data source is left as it was, but the columns are still rebuilt.
        /// </summary>
        private void datab4() {
            DataGridViewTextBoxColumn uid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn numbertime = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn comname = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn comid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn jin = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn chumo = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn shouci = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn shuci = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn xiaojiang = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn field = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn gfree = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
            // Column1 shows xmsj, which each query converts with style 120 and truncates to ten
            // characters, leaving the yyyy-mm-dd date part. Only this grid gets a column for it.
            Column1.DataPropertyName = "xmsj";
            Column1.Name = "xmsj";
            Column1.HeaderText = "项目时间";

            uid.Name = "uid";
            uid.DataPropertyName = "uid";
            // uid stays hidden but must remain in the grid, because the edit, view and delete
            // handlers read Cells["uid"] to identify the record.
            uid.Visible = false;

            numbertime.Name = "numbertime";
            numbertime.DataPropertyName = "numbertime";
            numbertime.HeaderText = "时间";
            numbertime.Width = 79;

            comname.Name = "comname";
            comname.DataPropertyName = "comname";
            comname.HeaderText = "客户公司";
            comname.Width = 300;

            comid.Name = "comid";
            comid.DataPropertyName = "comid";
            comid.HeaderText = "公司编号";
            comid.Width = 150;

            jin.Name = "jinge";
            jin.DataPropertyName = "jinge";
            jin.HeaderText = "进价";
            jin.Width = 69;

            chumo.Name = "chumo";
            chumo.DataPropertyName = "chumo";
            chumo.HeaderText = "出摸";
            chumo.Width = 90;

            shouci.Name = "shouci";
            shouci.DataPropertyName = "shouci";
            shouci.HeaderText = "首次货款";
            shouci.Width = 79;

            shuci.Name = "shuci";
            shuci.DataPropertyName = "shuci";
            shuci.HeaderText = "首次滚款";
            shuci.Width = 79;

            gfree.Name = "per";
            gfree.DataPropertyName = "per";
            gfree.HeaderText = "首次返利";
            gfree.Width = 79;

            xiaojiang.Name = "ws";
            xiaojiang.DataPropertyName = "ws";
            xiaojiang.HeaderText = "小节奖";
            // This column takes whatever the form width leaves after the fixed-width columns. For
            // example, a form 1400 pixels wide gives 1400 - 1050 = 350.
            xiaojiang.Width = Width - 1050;

            field.Name = "field";
            field.DataPropertyName = "field";
            field.HeaderText = "类型";
            // radioButton3 applies no date bound, so every record of this field value for the
            // company is listed.
            if (radioButton3.Checked) {
                dataGridViewX2.DataSource =
                    smDb.Query("select uid,convert(varchar(10),numbertime,120) as numbertime"
                         + ",convert(varchar(10),xmsj,120) as xmsj" +
                         ",comname,comid,jinge,chumo,shouci,shuci,gudingzi,gudingbi,per,ws,"
                         + "field from sm_account where field='客户领取奖励' and comid="
                         + UserInfo.CompanyId + "&").Tables[0];
            } else if (radioButton1.Checked || radioButton2.Checked) {
                // t1 and t4 are the lower and upper bounds on xmsj, both compared as quoted
                // strings in the query.
                string t1, t4;
                if (radioButton1.Checked) {
                    // radioButton1 uses the current year followed by "01" as the lower bound and
                    // today's date in yyyyMMdd form as the upper bound. radioButton2 takes both
                    // bounds from the two date inputs instead.
                    t1 = DateTime.Now.Year + "01";
                    t4 = DateTime.Now.ToString("yyyyMMdd");
                } else {
                    t1 = dateTimeInput1.Value.ToString("yyyyMMdd");
                    t4 = dateTimeInput2.Value.ToString("yyyyMMdd");
                }

                // Unlike the other two branches, this query also requires comid to equal keid, in
                // addition to the company id condition.
                dataGridViewX2.DataSource =
                    smDb.Query("select uid,convert(varchar(10),numbertime,120) as numbertime"
                         + ",convert(varchar(10),xmsj,120) as xmsj" +
                         ",comname,comid,jinge,chumo,shouci,shuci,gudingzi,gudingbi,per,ws,"
                         + "field from sm_account where field='客户领取奖励' and comid="
                         + UserInfo.CompanyId + " and xmsj>='"
                         + t1 + "' and xmsj<='" + t4 +
                         "' and comid="
                         + keid + "&").Tables[0];
            } else if (riqi) {
                // Used when no radio button is checked and riqi is set. It applies the same
                // date-input range as radioButton2 but without the keid condition.
                dataGridViewX2.DataSource =
                    smDb.Query("select uid,convert(varchar(10),numbertime,120) as numbertime"
                         + ",convert(varchar(10),xmsj,120) as xmsj" +
                         ",comname,comid,jinge,chumo,shouci,shuci,gudingzi,gudingbi,per,ws,"
                         + "field from sm_account where field='客户领取奖励' and comid="
                         + UserInfo.CompanyId + " and xmsj>='"
                         + dateTimeInput1.Value.ToString("yyyyMMdd") +
                         "' and xmsj<='" + dateTimeInput2.Value.ToString("yyyyMMdd") +
                         "'&").Tables[0];
            }

            // Clearing first keeps each reload from adding a second set of columns beside the
            // previous one.
            dataGridViewX2.Columns.Clear();
            // The order passed to AddRange is the display order, so field and the xmsj column come
            // right after the date.
            dataGridViewX2.Columns.AddRange(uid, numbertime, field, Column1,
                comname, comid, jin, chumo, shouci, shuci, gfree, xiaojiang);
            // Colouring runs last because it needs the rows that the new data source produced.
            install2();
        }

        /// <summary>
        /// Fills dataGridViewX3 with records of a single field value. The date range always comes
        /// from dateTimeInput4 (lower) and dateTimeInput3 (upper), and no radio button affects it.
        /// </summary>
        private void datab5() {
            DataGridViewTextBoxColumn uid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn numbertime = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn comname = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn comid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn jin = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn chumo = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn shouci = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn shuci = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn xiaojiang = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn field = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn gfree = new DataGridViewTextBoxColumn();
            uid.Name = "uid";
            uid.DataPropertyName = "uid";
            uid.Visible = false;

            numbertime.Name = "numbertime";
            numbertime.DataPropertyName = "numbertime";
            numbertime.HeaderText = "时间";
            numbertime.Width = 79;

            comname.Name = "comname";
            comname.DataPropertyName = "comname";
            comname.HeaderText = "客户公司";
            comname.Width = 300;

            comid.Name = "comid";
            comid.DataPropertyName = "comid";
            comid.HeaderText = "公司编号";
            comid.Width = 150;

            jin.Name = "jinge";
            jin.DataPropertyName = "jinge";
            jin.HeaderText = "进价";
            jin.Width = 69;

            chumo.Name = "chumo";
            chumo.DataPropertyName = "chumo";
            chumo.HeaderText = "出摸";
            chumo.Width = 90;

            shouci.Name = "shouci";
            shouci.DataPropertyName = "shouci";
            shouci.HeaderText = "首次货款";
            shouci.Width = 79;

            shuci.Name = "shuci";
            shuci.DataPropertyName = "shuci";
            shuci.HeaderText = "首次滚款";
            shuci.Width = 79;

            gfree.Name = "per";
            gfree.DataPropertyName = "per";
            gfree.HeaderText = "首次返利";
            gfree.Width = 79;

            xiaojiang.Name = "ws";
            xiaojiang.DataPropertyName = "ws";
            xiaojiang.HeaderText = "小节奖";
            // For a form 1400 pixels wide this gives 1400 - 1100 = 300.
            xiaojiang.Width = Width - 1100;
            field.Name = "field";
            field.DataPropertyName = "field";
            field.HeaderText = "攻销对象";
            // Right alignment of the jinge column is set only in datab5 and datab6; datab4 leaves
            // the default.
            jin.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            // The two date values are concatenated in DateTime's default string form, not in the
            // yyyyMMdd form that datab4 uses.
            dataGridViewX3.DataSource =
                smDb.Query(
                    "select uid,convert(varchar(10),numbertime,120) as numbertime"
                    + ",convert(varchar(10),xmsj,120) as xmsj" +
                    ",comname,comid,jinge,chumo,shouci,shuci,gudingzi,gudingbi,per,ws,"
                    + "field from sm_account where field='总公司领取奖励' and comid="
                    + UserInfo.CompanyId + " and xmsj>='"
                    + dateTimeInput4.Value +
                    "' and xmsj<='" + dateTimeInput3.Value + "'&").Tables[0];
            dataGridViewX3.Columns.Clear();
            dataGridViewX3.Columns.AddRange(uid, numbertime, field, comname,
                comid, jin, chumo, shouci, shuci, gfree, xiaojiang);
            install5();
        }

        /// <summary>
        /// Fills dataGridViewX4 the same way as datab5, with the same date inputs, but it matches
        /// either of two field values.
        /// </summary>
        private void datab6() {
            DataGridViewTextBoxColumn uid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn numbertime = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn comname = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn comid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn jin = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn chumo = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn shouci = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn shuci = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn xiaojiang = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn field = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn gfree = new DataGridViewTextBoxColumn();
            uid.Name = "uid";
            uid.DataPropertyName = "uid";
            uid.Visible = false;

            numbertime.Name = "numbertime";
            numbertime.DataPropertyName = "numbertime";
            numbertime.HeaderText = "时间";
            numbertime.Width = 79;

            comname.Name = "comname";
            comname.DataPropertyName = "comname";
            comname.HeaderText = "客户公司";
            comname.Width = 300;

            comid.Name = "comid";
            comid.DataPropertyName = "comid";
            comid.HeaderText = "公司编号";
            comid.Width = 150;

            jin.Name = "jinge";
            jin.DataPropertyName = "jinge";
            jin.HeaderText = "进价";
            jin.Width = 69;

            chumo.Name = "chumo";
            chumo.DataPropertyName = "chumo";
            chumo.HeaderText = "出摸";
            chumo.Width = 90;

            shouci.Name = "shouci";
            shouci.DataPropertyName = "shouci";
            shouci.HeaderText = "首次货款";
            shouci.Width = 79;

            shuci.Name = "shuci";
            shuci.DataPropertyName = "shuci";
            shuci.HeaderText = "首次滚款";
            shuci.Width = 79;

            gfree.Name = "per";
            gfree.DataPropertyName = "per";
            gfree.HeaderText = "首次返利";
            gfree.Width = 79;

            xiaojiang.Name = "ws";
            xiaojiang.DataPropertyName = "ws";
            xiaojiang.HeaderText = "小节奖";
            xiaojiang.Width = Width - 1100;
            field.Name = "field";
            field.DataPropertyName = "field";
            field.HeaderText = "攲销对象";
            jin.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            // The parentheses around the two field conditions make the comid and date conditions
            // apply to both values; without them, rows of the first field value would pass with no
            // company or date filter.
            dataGridViewX4.DataSource =
                smDb.Query(
                    "select uid,convert(varchar(10),numbertime,120) as numbertime"
                    + ",convert(varchar(10),xmsj,120) as xmsj" +
                    ",comname,comid,jinge,chumo,shouci,shuci,gudingzi,gudingbi,per,ws,"
                    + "field from sm_account where (field='研究员领取奖励' or field='摆渡领取奖励'"
                    + ") and comid=" +
                    UserInfo.CompanyId + " and xmsj>='" +
                    dateTimeInput4.Value +
                    "' and xmsj<='" + dateTimeInput3.Value + "'&").Tables[0];
            dataGridViewX4.Columns.Clear();
            dataGridViewX4.Columns.AddRange(uid, numbertime, field, comname,
                comid, jin, chumo, shouci, shuci, gfree, xiaojiang);
            install6();
        }

        /// <summary>
        /// Colours dataGridViewX3 rows. Row 0 gets a yellow highlight, even rows light blue and odd
        /// rows white, so i=1 is white, i=2 light blue and i=3 white. The loop stops at Rows.Count
        /// - 1, so the final row is never coloured.
        /// </summary>
        private void install5() {
            for (int i = 0, len = dataGridViewX3.Rows.Count - 1; i < len; i++) {
                if (i == 0) {
                    dataGridViewX3.Rows[i].DefaultCellStyle.BackColor =
                        Color.FromArgb(
                            255, 236, 150);
                } else {
                    if (i % 2 == 0) {
                        dataGridViewX3.Rows[i].DefaultCellStyle.BackColor =
                            Color.FromArgb(233, 244, 251);
                    } else {
                        dataGridViewX3.Rows[i].DefaultCellStyle.BackColor =
                            Color.White;
                    }
                }

                // n starts empty, so any exception from the lookup or from a null Value leaves n
                // empty and the row keeps its striping colour.
                string n = "";
                try {
                    n = dataGridViewX3.Rows[i].Cells["freighttime"].Value
                        .ToString().Trim();
                } catch {
                }

                // A non-empty freighttime overrides the striping with SkyBlue. The delete handlers
                // block deletion on this same condition.
                if (n.Length > 0) {
                    dataGridViewX3.Rows[i].DefaultCellStyle.BackColor =
                        Color.SkyBlue;
                }
            }

            // Any exception here is swallowed, for example when no column is named flag, and the
            // layout is left unchanged.
            try {
                dataGridViewX3.Columns["flag"].Width = Width - 1082;
            } catch {
            }
        }

        /// <summary>
        /// Same colouring rules as install5, applied to dataGridViewX4.
        /// </summary>
        private void install6() {
            for (int i = 0, len = dataGridViewX4.Rows.Count - 1; i < len; i++) {
                if (i == 0) {
                    dataGridViewX4.Rows[i].DefaultCellStyle.BackColor =
                        Color.FromArgb(
                            255, 236, 150);
                } else {
                    if (i % 2 == 0) {
                        dataGridViewX4.Rows[i].DefaultCellStyle.BackColor =
                            Color.FromArgb(233, 244, 251);
                    } else {
                        dataGridViewX4.Rows[i].DefaultCellStyle.BackColor =
                            Color.White;
                    }
                }

                string n = "";
                try {
                    n = dataGridViewX4.Rows[i].Cells["freighttime"].Value
                        .ToString().Trim();
                } catch {
                }

                if (n.Length > 0) {
                    dataGridViewX4.Rows[i].DefaultCellStyle.BackColor =
                        Color.SkyBlue;
                }
            }

            try {
                dataGridViewX4.Columns["flag"].Width = Width - 1082;
            } catch {
            }
        }

        /// <summary>
        /// Applies only the striping to dataGridViewX2, with the same row-0, even and odd colours.
        /// It does not check freighttime and does not resize a flag column.
        /// </summary>
        private void install2() {
            for (int i = 0, len = dataGridViewX2.Rows.Count - 1; i < len; i++) {
                if (i == 0) {
                    dataGridViewX2.Rows[i].DefaultCellStyle.BackColor =
                        Color.FromArgb(
                            255, 236, 150);
                } else {
                    if (i % 2 == 0) {
                        dataGridViewX2.Rows[i].DefaultCellStyle.BackColor =
                            Color.FromArgb(233, 244, 251);
                    } else {
                        dataGridViewX2.Rows[i].DefaultCellStyle.BackColor =
                            Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Resetting riqi means that, on this tab, only the radio buttons can select a dated query
        /// in datab4.
        /// </summary>
        private void tabItem3_Click(object sender, EventArgs e) {
            riqi = false;
            datab4();
        }

        /// <summary>
        /// Reloads after the dialog closes whatever the dialog result, so the grid also reflects an
        /// add made through the dialog.
        /// </summary>
        private void 添加ToolStripMenuItem1_Click(object sender, EventArgs e) {
            AddZhangye_YY ss = new AddZhangye_YY();
            ss.ShowDialog();
            datab4();
        }

        /// <summary>
        /// iRows is whichever row a grid mouse handler stored last, from any of the grids. A header
        /// click stores -1, which makes Rows[-1] throw, and the catch means nothing opens.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                AddZhangye_YY ss = new AddZhangye_YY(
                    dataGridViewX2.Rows[iRows].Cells["uid"].Value
                        .ToString(), false);
                ss.ShowDialog();
                datab4();
            } catch {
            }
        }

        /// <summary>
        /// Shares iRows with the grid handlers below, so a click here also changes the row that the
        /// menu commands act on.
        /// </summary>
        private void chengben2_CellMouseClick(object sender,
            DataGridViewCellMouseEventArgs e) {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Opens the same dialog with true instead of false and does not reload afterwards.
        /// </summary>
        private void 查看ToolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                AddZhangye_YY ss = new AddZhangye_YY(
                    dataGridViewX2.Rows[iRows].Cells["uid"].Value
                        .ToString(), true);
                ss.ShowDialog();
            } catch {
            }
        }

        /// <summary>
        /// Deletes the dataGridViewX2 record at iRows only after the user answers Yes and only if
        /// its freighttime is empty. Any exception, such as an invalid iRows or a null cell value,
        /// ends the handler without deleting anything.
        /// </summary>
        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                if (MessageBoxEx.Show("是否确认删除？", "删除",
                        MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    //判断是否有删除权限
                    if (dataGridViewX2.Rows[iRows].Cells["freighttime"].Value
                            .ToString().Length > 0) {
                        MessageBoxEx.Show("此记录核对没有完成不能编辑");
                    } else {
                        // Deletion is by uid, taken from the hidden column, and the grid is
                        // reloaded so the removed row disappears.
                        smDb.ExecuteSql("delete sm_account where uid="
                                        + dataGridViewX2.Rows[iRows]
                                            .Cells["uid"].Value
                                            .ToString() + "&");
                        datab4();
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Click and MouseDown both store the row, so a press with any button, including a
        /// right-click, updates iRows before a menu command reads it.
        /// </summary>
        private void dataGridViewX2_CellMouseClick(object sender,
            DataGridViewCellMouseEventArgs e) {
            iRows = e.RowIndex;
        }

        private void dataGridViewX2_CellMouseDown(object sender,
            DataGridViewCellMouseEventArgs e) {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Loads both grids on this tab: dataGridViewX4 through datab6, then dataGridViewX3 through
        /// datab5.
        /// </summary>
        private void 营业外收支_Click(object sender, EventArgs e) {
            datab6();
            datab5();
        }

        /// <summary>
        /// Both grids are reloaded because they read the same table and the new record's field
        /// value decides which grid shows it.
        /// </summary>
        private void 添加ToolStripMenuItem3_Click(object sender, EventArgs e) {
            AddZhangye_Qi ss = new AddZhangye_Qi();
            ss.ShowDialog();
            datab5();
            datab6();
        }

        /// <summary>
        /// Edits the dataGridViewX3 record at iRows and then reloads only that grid.
        /// </summary>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                AddZhangye_Qi ss = new AddZhangye_Qi(
                    dataGridViewX3.Rows[iRows].Cells["uid"].Value
                        .ToString(), false);
                ss.ShowDialog();
                datab5();
            } catch {
            }
        }

        /// <summary>
        /// Same as the previous handler, but for dataGridViewX4, reloading through datab6.
        /// </summary>
        private void 审核ToolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                AddZhangye_Qi ss = new AddZhangye_Qi(
                    dataGridViewX4.Rows[iRows].Cells["uid"].Value
                        .ToString(), false);
                ss.ShowDialog();
                datab6();
            } catch {
            }
        }

        /// <summary>
        /// View handlers pass true and skip the reload.
        /// </summary>
        private void 查看ToolStripMenuItem2_Click(object sender, EventArgs e) {
            try {
                AddZhangye_Qi ss = new AddZhangye_Qi(
                    dataGridViewX3.Rows[iRows].Cells["uid"].Value
                        .ToString(), true);
                ss.ShowDialog();
            } catch {
            }
        }

        private void 查看ToolStripMenuItem3_Click(object sender, EventArgs e) {
            try {
                AddZhangye_Qi ss = new AddZhangye_Qi(
                    dataGridViewX4.Rows[iRows].Cells["uid"].Value
                        .ToString(), true);
                ss.ShowDialog();
            } catch {
            }
        }

        /// <summary>
        /// Same confirm, freighttime check and uid delete as for dataGridViewX2, applied to
        /// dataGridViewX4.
        /// </summary>
        private void 删除ToolStripMenuItem3_Click(object sender, EventArgs e) {
            try {
                if (MessageBoxEx.Show("是否确认删除？", "删除",
                        MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    //判断是否有删除权限
                    if (dataGridViewX4.Rows[iRows].Cells["freighttime"].Value
                            .ToString().Length > 0) {
                        MessageBoxEx.Show("此记录核对没有完成不能编辑");
                    } else {
                        smDb.ExecuteSql("delete sm_account where uid="
                                        + dataGridViewX4.Rows[iRows]
                                            .Cells["uid"].Value
                                            .ToString() + "&");
                        datab6();
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Same delete flow applied to dataGridViewX3, reloading through datab5.
        /// </summary>
        private void 删除ToolStripMenuItem2_Click(object sender, EventArgs e) {
            try {
                if (MessageBoxEx.Show("是否确认删除？", "删除",
                        MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    //判断是否有删除权限
                    if (dataGridViewX3.Rows[iRows].Cells["freighttime"].Value
                            .ToString().Length > 0) {
                        MessageBoxEx.Show("此记录核对没有完成不能编辑");
                    } else {
                        smDb.ExecuteSql("delete sm_account where uid="
                                        + dataGridViewX3.Rows[iRows]
                                            .Cells["uid"].Value
                                            .ToString() + "&");
                        datab5();
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Like the dataGridViewX2 handlers, this writes the shared iRows, so the most recent grid
        /// pressed determines the row every menu acts on.
        /// </summary>
        private void dataGridViewX3_CellMouseDown(object sender,
            DataGridViewCellMouseEventArgs e) {
            iRows = e.RowIndex;
        }

        private void dataGridViewX4_CellMouseDown(object sender,
            DataGridViewCellMouseEventArgs e) {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Duplicates the other AddZhangye_Qi add handler and reloads both grids for the same
        /// reason.
        /// </summary>
        private void 添加ToolStripMenuItem2_Click(object sender, EventArgs e) {
            AddZhangye_Qi ss = new AddZhangye_Qi();
            ss.ShowDialog();
            datab5();
            datab6();
        }

        /// <summary>
        /// Selecting this tab reloads its content through databq.
        /// </summary>
        private void tabItem5_Click(object sender, EventArgs e) {
            databq();
        }

        /// <summary>
        /// Once the background work completes, the data is reloaded through databq and pictureBox2
        /// is hidden.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e) {
            databq();
            pictureBox2.Visible = false;
        }
    }
}
