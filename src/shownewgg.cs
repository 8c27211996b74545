/*
 * Lists rows of the smnewgg table in a read-only grid, filtered by a date range and read from one
 * of two database objects picked by the radio buttons. Load, the query button, the radio buttons,
 * the 处理该任务 command and the delete command all start the single BackgroundWorker. Its DoWork fills
 * the shared field dt, and its completion handler passes dt to db, which binds it, rebuilds the
 * columns, stripes the rows and shows the count. CellMouseDown records the pressed row in iRows,
 * and the context-menu commands read that row's key cell to open addnewgg or gglisthistory, or to
 * delete the row. buttonItem4_Click separately takes a '$'-separated descriptor and opens one of
 * many other forms for a row key, in many branches first writing the current user and time into
 * that row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;

namespace dranoVia
{
    public partial class shownewgg : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Result of the latest query. DoWork sets it on the worker thread and db reads it on the
        /// UI thread once RunWorkerCompleted fires, so it is only meaningful after completion.
        /// DoWork first sets it to null, then to the first table of the returned DataSet. If the
        /// query throws, it stays null and db binds the grid to nothing.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Set only by the shownewgg(bool) constructor. While it is false, closing the form removes
        /// this form's entry from GalnoRa.UserInfo.tab; while it is true, that removal is skipped.
        /// </summary>
        private bool b;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private RadioButton radioButton2;
        private RadioButton 已完成;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// One worker serves every reload trigger. RunWorkerAsync throws InvalidOperationException
        /// while a run is in progress, which is why the button and radio handlers check IsBusy
        /// before starting it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 处理该任务ToolStripMenuItem;
        private ToolStripMenuItem 删除该任务ToolStripMenuItem;
        /// <summary>
        /// Index of the grid row last pressed with any mouse button, written by CellMouseDown. It
        /// starts at -1, and a press on the column header also stores -1 because that cell's
        /// RowIndex is -1. The context-menu handlers treat any negative value as no row chosen.
        /// </summary>
        private int iRows = -1;
        private Label label1;
        private ToolStripMenuItem 修改公告ToolStripMenuItem;
        private ToolStripMenuItem 查看公告ToolStripMenuItem;
        private ToolStripMenuItem 回复ToolStripMenuItem;
        private ToolStripMenuItem 查看回复ToolStripMenuItem;

        /// <summary>
        /// Builds the controls only. b stays false, so closing removes the tab entry, and menu
        /// visibility is decided in Load from the user's level alone.
        /// </summary>
        public shownewgg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any call to this overload sets b to true, whatever b2 holds, and hides four of the six
        /// context-menu items up front, leaving 修改公告ToolStripMenuItem and 回复ToolStripMenuItem
        /// visible. Load only ever hides items, so the items hidden here stay hidden.
        /// </summary>
        public shownewgg(bool b2)
        {
            InitializeComponent();
            this.b = true;
            this.处理该任务ToolStripMenuItem.Visible = false;
            this.查看回复ToolStripMenuItem.Visible = false;
            this.删除该任务ToolStripMenuItem.Visible = false;
            this.查看公告ToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// Removes the tab entry keyed by the same literal the designer uses as the form's Text,
        /// but only for forms built without the bool constructor. Any exception from the removal is
        /// swallowed, so a failed removal does not stop the form from closing.
        /// </summary>
        private void showWorklist_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.b)
            {
                try
                {
                    GalnoRa.UserInfo.tab.Remove("全勻卮坋");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs when the form first loads. It applies the level-based restrictions, sets the date
        /// range to run from now until one month ahead, and starts the first query. Hiding menu
        /// items after RunWorkerAsync has no effect on the query, because DoWork reads only the
        /// radio button and the two date inputs.
        /// </summary>
        private void showWorklist_Load(object sender, System.EventArgs e)
        {
            // IndexOf returns -1 when the marker, including its trailing semicolon, is absent from
            // the level string. Without it both radio buttons are disabled, so every query uses
            // whichever source is checked, and the designer checks radioButton2.
            if (GalnoRa.UserInfo.Level.IndexOf("任务管理员;") == -1)
            {
                this.radioButton2.Enabled = false;
                this.已完成.Enabled = false;
            }

            // DoWork uses only the date part of these values, so the time of day set here does not
            // matter. The query always spans from 00:00:00 of the first date to 23:59:59 of the
            // second.
            this.dateTimeInput1.Value = System.DateTime.Now;
            this.dateTimeInput2.Value = System.DateTime.Now.AddMonths(1);
            this.backgroundWorker1.RunWorkerAsync();
            // Without the "灌装工;" marker, the 处理该任务 and 查看回复 commands are hidden. These checks only
            // set Visible to false and never back to true.
            if (GalnoRa.UserInfo.Level.IndexOf("灌装工;") == -1)
            {
                this.处理该任务ToolStripMenuItem.Visible = false;
                this.查看回复ToolStripMenuItem.Visible = false;
            }
            // Only a level string containing "系统管理员;" keeps the delete command, which is the only
            // command here that removes rows from the table.
            if (GalnoRa.UserInfo.Level.IndexOf("系统管理员;") == -1)
            {
                this.删除该任务ToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Binds dt to the grid and replaces whatever columns exist with six explicit text columns,
        /// which DataPropertyName links to the table fields. Table fields not listed here are not
        /// shown. The first column holds the row key, which the context-menu handlers look up by
        /// name, and it is hidden. After binding, the rows get alternating background colours and
        /// label1 shows the row count.
        /// </summary>
        private void db()
        {
            // This Name must stay as it is, because the delete, edit, view, reply and history
            // handlers all read the key with Cells["kť"].
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.Name = "kť";
            column1.DataPropertyName = "kť";
            column1.Visible = false;
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            column5.Name = "qŭɷͮѤ";
            column5.DataPropertyName = "qŭɷͮѤ";
            column5.HeaderText = "全啉樅鮙";

            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.Name = "`ŭɯ";
            column2.DataPropertyName = "`ŭɯ";
            column2.HeaderText = "全啉厇墸";

            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.Name = "vŰɪͯѤ";
            column3.DataPropertyName = "vŰɪͯѤ";
            column3.HeaderText = "淿厣柴雵";

            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.Name = "bŰɪͯѤ";
            column4.DataPropertyName = "bŰɪͯѤ";
            column4.HeaderText = "刴昜柴雵";

            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            column6.Name = "cŪɢͯѤ";
            column6.DataPropertyName = "cŪɢͯѤ";
            column6.HeaderText = "斄俴嘌";

            // Assigning the source before Clear lets the grid generate its default columns from dt
            // and then drop them. Only the explicit columns added below remain, bound through
            // DataPropertyName. When dt is null the grid simply has no rows.
            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            column5.Width = 200;
            column3.Width = 90;
            column4.Width = 110;
            column6.Width = 200;
            // The descriptive column gets the width left over after fixed allowances: Width - 650.
            // A form width of 925 gives 275. The form's minimum width of 666 keeps the result at
            // 16 or more. The value is computed once per load and does not follow later resizing.
            column2.Width = this.Width - 220 - 180 - 200 - 50;
            // The AddRange order sets the display order: the hidden key first, then column5,
            // column2, column3, column4 and column6, so column5 appears before column2 despite
            // their numbering.
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column1, column5, column2, column3, column4, column6 });
            // k ends up equal to Rows.Count. Because AllowUserToAddRows is false, there is no
            // trailing new-row placeholder to subtract.
            int k = 0;
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                k++;
                // Rows at even indices get the light blue and rows at odd indices get white; with
                // five rows, rows 0, 2 and 4 are blue. The colours are set per row after every
                // binding, so each reload stripes them again from the top.
                if (i % 2 == 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
                else
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }

            // The count label is rebuilt around k on every load. With a null dt the grid has no
            // rows, so k is 0.
            this.label1.Text = "彔卋搻稾啯先坰" + k + "仼";
        }

        /// <summary>
        /// Runs the query again with the current dates and source. A click while a load is running
        /// is ignored rather than queued, so dates changed during a load need another click to take
        /// effect.
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            if (this.backgroundWorker1.IsBusy)
            {
                return;
            }

            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Checking one radio button unchecks the other, so each switch raises CheckedChanged on
        /// both. The first handler to run starts the worker. The second sees IsBusy still true,
        /// because the completion is posted back to this thread later, and returns. The result is
        /// one reload per switch.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.backgroundWorker1.IsBusy)
            {
                return;
            }

            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// The other half of the radio pair. It behaves the same way as
        /// radioButton2_CheckedChanged, so together they start exactly one query per switch.
        /// </summary>
        private void 已完成_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.backgroundWorker1.IsBusy)
            {
                return;
            }

            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a thread-pool thread. Both branches run the same statement and differ only in
        /// the connection object: smDb when radioButton2 is checked, smDbLT otherwise. The delete
        /// command picks between the two in the same way, and the edit, view and reply dialogs
        /// receive the choice as 1 or 0. Rows come back sorted in descending order on the field
        /// that is compared with the dates.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Cleared first so that a failing query leaves null instead of the previous table. The
            // exception then ends the run, and the completion handler still calls db on the empty
            // state.
            this.dt = null;
            if (this.radioButton2.Checked)
            {
                // The range includes both ends: the first date is formatted with time 00:00:00 and
                // the second with 23:59:59. Choosing the same day in both inputs therefore covers
                // that whole day, and a first date later than the second matches no rows.
                this.dt = GalnoRa.smDb.Query
                ("select * from smnewgg where pŰɤͭʘ  between '" + this.dateTimeInput1.Value.ToString("yyyy-MM-dd 00:00:00")
                + "' and '" + this.dateTimeInput2.Value.ToString("yyyy-MM-dd 23:59:59") + @"' order by pŰɤͭʘ desc ").Tables[0];
            }
            else
            {
                this.dt = GalnoRa.smDbLT.Query("select * from smnewgg where pŰɤͭʘ  between '"
                + this.dateTimeInput1.Value.ToString("yyyy-MM-dd 00:00:00") + "' and '" + this.dateTimeInput2.Value.ToString("yyyy-MM-dd 23:59:59")
                + @"' order by pŰɤͭʘ desc ").Tables[0];
            }
        }


        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether DoWork succeeded or threw. db runs in
        /// both cases, so a failed query appears as an empty grid with a count of 0.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.db();
        }

        /// <summary>
        /// Opens a blank addnewgg dialog, waits for it to close and then starts a new query, so the
        /// grid is read again after the dialog ends.
        /// </summary>
        private void 处理该任务ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            addnewgg showw = new addnewgg();
            showw.ShowDialog();
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal: it's
        /// becomes it''s. A null input returns null, which the surrounding string concatenation
        /// adds as no text.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens the form named by descriptor oid for the smnewgg row whose key is id. oid is split
        /// on '$'. Segment 0 selects a branch, and the later segments carry a mode flag and
        /// arguments for the form. In many branches one flag value first writes the current user
        /// name and the current time into row id and then opens the form, while other values open
        /// it without writing. Most branches also store id in GalnoRa.UserInfo.msgid before opening
        /// a form.
        /// </summary>
        private void buttonItem4_Click(string id, string oid)
        {
            long number;
            // NumberStyles.Integer accepts an optional leading sign and surrounding white space,
            // so "42" and " -7 " pass, while "4.2" or "4a" throw ArgumentOutOfRangeException
            // before any database call. The statements below concatenate the original id text, not
            // the parsed number.
            if (!long.TryParse(id, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                throw new ArgumentOutOfRangeException("id");
            }

            // Split keeps empty segments and does not check how many there are. "K$s$12" gives
            // three segments, so a branch reading spp[3] throws IndexOutOfRangeException, while a
            // branch reading only up to spp[2] works. An oid without '$' gives one segment, and a
            // null oid throws NullReferenceException.
            string[] spp = oid.Split('$');
            // This branch reads its flag from segment 2 rather than segment 1 and passes segment 3
            // to AddRiSheji. Flag s writes the user and time before opening; any other value opens
            // the same form without writing.
            if (spp[0] == "rŰɦ͖")
            {
                if (spp[2] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    // Stores the user name, with trailing spaces removed and quotes doubled,
                    // together with DateTime.Now in its default culture string form, into the row
                    // whose key is id. The same statement recurs in the branches below, always
                    // before their form opens unless noted.
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddRiSheji f1 = new AddRiSheji(spp[3]);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddRiSheji f2 = new AddRiSheji(spp[3]);
                    f2.ShowDialog();
                }
            }
            else if (spp[0] == "cŦɭŰ")
            {
                DataSet ds0;
                // Guard used by several branches: if smprojtab returns no rows for segment 2, a
                // message box is shown and the method returns before anything is written or
                // opened.
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                // Both paths open gysdui with segment 2. Flag v skips the write; any other flag
                // writes the user and time first.
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    gysdui f13 = new gysdui(spp[2]);
                    f13.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    gysdui f12 = new gysdui(spp[2]);
                    f12.ShowDialog();
                }
            }

            else if (spp[0] == "rŪɶͭʞ")
            {
                if (spp[1] == "v")
                {

                    GalnoRa.UserInfo.msgid = id.ToString();
                    addQichu f2 = new addQichu(null, false);
                    f2.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addQichu f1 = new addQichu(spp[1], true);
                    f1.ShowDialog();
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                }
            }

            else if (spp[0] == "wŰɸͯ")
            {
                // The boolean given to addPaiG is false for v and true otherwise, matching whether
                // the row was written.
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addPaiG f1 = new addPaiG(spp[2], false);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addPaiG f1 = new addPaiG(spp[2], true);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "rŚɨͬ")
            {
                DataSet ds0;
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                // Here flag s, not v, selects the write and passes true to addWLKH. Every other
                // value opens it with false and writes nothing.
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addWLKH gg = new addWLKH(spp[2], true);
                    gg.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addWLKH gg = new addWLKH(spp[2], false);
                    gg.ShowDialog();
                }
            }

            else if (spp[0] == "nŰɵͯѤ")
            {
                DataSet ds0;
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addWLYG gg = new addWLYG(spp[2], true);
                    gg.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addWLYG gg = new addWLYG(spp[2], false);
                    gg.ShowDialog();
                }
            }

            else if (spp[0] == "gŦɤ")
            {
                {
                    // No flag is checked here. AddJinDu always receives segment 1 and true, and
                    // the row is never written.
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddJinDu form = new AddJinDu(spp[1], true);
                    GalnoRa.UserInfo.msgid = id;
                    form.ShowDialog();
                }
            }

            else if (spp[0] == "dŠɧ̰г")
            {
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    // No flag is checked here either. Add22 is opened with segment 2 and false,
                    // and the row is never written.
                    Add22 show1 = new Add22(spp[2], false);
                    show1.ShowDialog();
                }
            }

            else if (spp[0] == "uŭɱ")
            {
                // The booleans run the opposite way to most branches: the writing path (s) passes
                // false to addGuding, and the other path passes true.
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addGuding gg = new addGuding(spp[2], false);
                    gg.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addGuding gg = new addGuding(spp[2], true);
                    gg.ShowDialog();
                }
            }

            else if (spp[0] == "gŰɹ")
            {
                // With v, three shared project fields in GalnoRa.UserInfo are saved, replaced
                // while the modal GaiSuanDe2 dialog is open, and restored after it closes, so
                // other forms see their old values again. Any other flag only writes the user and
                // time into the row and opens nothing.
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GaiSuanDe2 f1 = new GaiSuanDe2(true);
                    string g2 = GalnoRa.UserInfo.projid3;
                    string h2 = GalnoRa.UserInfo.ProjName2;
                    int p = GalnoRa.UserInfo.projLevel2;
                    GalnoRa.UserInfo.projid3 = spp[2];
                    object t = GalnoRa.smDb.GetSingle("select * from smprojtab where lŜɥͯ='" + sqlText(GalnoRa.UserInfo.projid3) + "&");
                    // projLevel2 changes only when the lookup returns a non-null value. A value
                    // that Convert.ToInt32 cannot handle throws here, before the dialog is shown.
                    if (t != null) { GalnoRa.UserInfo.projLevel2 = Convert.ToInt32(t); }
                    try
                    {
                        // Any failure in this name lookup, including a null result whose ToString
                        // throws, is swallowed and leaves the earlier ProjName2 in place.
                        GalnoRa.UserInfo.ProjName2 = GalnoRa.smDb.GetSingle("select * from smprojtab where lŜɥͯ='" + sqlText(GalnoRa.UserInfo.projid4) + "&").ToString();
                    }
                    catch
                    {
                    }
                    f1.ShowDialog();
                    // This runs only after the modal dialog returns, putting back the three values
                    // captured before the changes above.
                    GalnoRa.UserInfo.projid3 = g2;
                    GalnoRa.UserInfo.ProjName2 = h2;
                    GalnoRa.UserInfo.projLevel2 = p;
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                }
            }

            else if (spp[0] == "fŮɧͫѡ")
            {
                DataSet ds0;
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                // Addsh is shown modeless with Show and TopMost, so this method returns while that
                // form is still open. The v path uses the one-argument constructor; the other path
                // writes the row first and passes "n" as a second argument.
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    Addsh s = new Addsh(spp[2]);
                    try
                    {
                        // A descriptor with only three segments makes spp[3] throw
                        // IndexOutOfRangeException. The exception is swallowed, and leixing2 keeps
                        // whatever value the constructor gave it.
                        s.leixing2 = spp[3];
                    }
                    catch
                    {
                    }
                    s.TopMost = true;
                    s.Show();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    Addsh s = new Addsh(spp[2], "n");
                    try
                    {
                        s.leixing2 = spp[3];
                    }
                    catch
                    {
                    }
                    s.TopMost = true;
                    s.Show();
                }
            }

            else if (spp[0] == "eŬɛͥ")
            {
                DataSet ds0;
                // This branch guards on an smprojtab lookup for segment 2. After that, flag s
                // writes the row and passes true to addGudingzj; any other flag passes false and
                // writes nothing.
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "%Ĩ");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addGudingzj f1 = new addGudingzj(spp[2], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addGudingzj f1 = new addGudingzj(spp[2], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "vŭɷ")
            {
                // Flag s writes the row and passes true to AddZhangye_YY; any other flag passes
                // false and writes nothing.
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    AddZhangye_YY f1 = new AddZhangye_YY(spp[2], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddZhangye_YY f1 = new AddZhangye_YY(spp[2], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "Wūɭʹ")
            {
                // The flag is in segment 2, and ShowDui receives segment 3. Before the form opens,
                // the ten fields tab1 to tab10 of GalnoRa.UserInfo are each refreshed from a
                // single-value query, with trailing spaces trimmed.
                if (spp[2] == "s")
                {
                    // Each lookup has its own try block. A failure, including a null result whose
                    // ToString throws, leaves only that field at its previous value, and the
                    // remaining lookups still run.
                    try
                    {
                        GalnoRa.UserInfo.tab1 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab2 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab3 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab4 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab5 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab6 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab7 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab8 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab9 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab10 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    ShowDui show1 = new ShowDui(spp[3]);
                    show1.ShowDialog();
                }
                else
                {
                    // Repeats the ten field refreshes of the s path, then opens ShowDui with
                    // segment 3 without writing the row.
                    try
                    {
                        GalnoRa.UserInfo.tab1 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab2 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab3 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab4 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab5 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab6 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab7 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab8 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab9 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    try
                    {
                        GalnoRa.UserInfo.tab10 = GalnoRa.smDb.GetSingle("").ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    GalnoRa.UserInfo.msgid = id.ToString();
                    ShowDui show1 = new ShowDui(spp[3]);
                    show1.ShowDialog();
                }
            }

            else if (spp[0] == "dŠɧ̰г")
            {
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    Add22 show1 = new Add22(spp[2], true);
                    show1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    Add22 show1 = new Add22(spp[2], false);
                    show1.ShowDialog();
                }
            }

            else if (spp[0] == "dŻɲ")
            {
                // From this branch down to the AddGz branch the pattern is uniform: flag s writes
                // the row and opens the form with true, and any other flag opens it with false and
                // writes nothing.
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    gys f1 = new gys(spp[2], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    gys f1 = new gys(spp[2], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "dŠɧͨѫ")
            {
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addjj f1 = new addjj(spp[2], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addjj f1 = new addjj(spp[2], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "DŠɧͅѣ")
            {
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    // AddGb also takes segment 3, so this branch needs at least four segments on
                    // both paths.
                    AddGb f1 = new AddGb(spp[2], spp[3], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddGb f1 = new AddGb(spp[2], spp[3], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "dŞɣ")
            {
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    AddJie f1 = new AddJie(spp[2], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddJie f1 = new AddJie(spp[2], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "DŠɧ͕э")
            {
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addWLKH f1 = new addWLKH(spp[2], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addWLKH f1 = new addWLKH(spp[2], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "lŠɦͮ")
            {
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    AddShui f1 = new AddShui(spp[2], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddShui f1 = new AddShui(spp[2], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "dŠɧ͛ѹ")
            {
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addYx f1 = new addYx(spp[2], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addYx f1 = new addYx(spp[2], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "DŠɧͅѻ")
            {
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    AddGz f1 = new AddGz(spp[2], true);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddGz f1 = new AddGz(spp[2], false);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "Gŷɨ")
            {
                // The flag is in segment 2. Both paths open ShowDui with segments 3 and 1 and
                // differ only in whether the row is written.
                if (spp[2] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    ShowDui show1 = new ShowDui(spp[3], spp[1]);
                    show1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    ShowDui show1 = new ShowDui(spp[3], spp[1]);
                    show1.ShowDialog();
                }
            }

            else if (spp[0] == "jŮɧͦ")
            {
                // The flag and the AddMoban argument are the same segment, so the writing path
                // always passes "s" to the form.
                if (spp[2] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    AddMoban show1 = new AddMoban(spp[2]);
                    show1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddMoban show1 = new AddMoban(spp[2]);
                    show1.ShowDialog();
                }
            }

            else if (spp[0] == "pŶɩʹ")
            {
                // This branch and the three after it read no flag. They always write the row and
                // then open their form, and of the four forms only ShowjinDu2 receives a
                // descriptor segment.
                GalnoRa.UserInfo.msgid = id.ToString();
                GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                tuku form = new tuku();
                form.ShowDialog();
            }

            else if (spp[0] == "zŸ")
            {
                GalnoRa.UserInfo.msgid = id.ToString();
                GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                xiaoguo form = new xiaoguo();
                form.ShowDialog();
            }

            else if (spp[0] == "rŹɮFͬ")
            {
                GalnoRa.UserInfo.msgid = id.ToString();
                GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                ShowjinDu2 f1 = new ShowjinDu2(spp[2]);
                f1.ShowDialog();
            }

            else if (spp[0] == "jŹɩ͇Ѡ")
            {
                GalnoRa.UserInfo.msgid = id.ToString();
                GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                showKuCyj f1 = new showKuCyj();
                f1.ShowDialog();
            }

            else if (spp[0] == "nŭɠ͉")
            {
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    // Convert.ToInt32 parses segment 2 with the current culture and throws
                    // FormatException on non-numeric text. On the v path this happens before
                    // anything opens; on the other path the row has already been written by then.
                    addUser f1 = new addUser(Convert.ToInt32(spp[2]), false);
                    f1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addUser f1 = new addUser(Convert.ToInt32(spp[2]), true);
                    f1.ShowDialog();
                }
            }

            else if (spp[0] == "KŹɦͨ")
            {
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    // JinDuk gets the same argument on both paths; only the non-v path writes the
                    // row first.
                    JinDuk show2 = new JinDuk(spp[2]);
                    show2.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    JinDuk show2 = new JinDuk(spp[2]);
                    show2.ShowDialog();
                }
            }

            else if (spp[0] == "vŶɉʹ")
            {
                // ruKu here, and chuKu in the next branch, get false for v and true, after the row
                // is written, for any other flag.
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    ruKu form1 = new ruKu(spp[2], false);
                    form1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    ruKu form1 = new ruKu(spp[2], true);
                    form1.ShowDialog();
                }
            }

            else if (spp[0] == "fŬɶ͉Ѵ")
            {
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    chuKu form1 = new chuKu(spp[2], false);
                    form1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    chuKu form1 = new chuKu(spp[2], true);
                    form1.ShowDialog();
                }
            }

            else if (spp[0] == "rŪɶͭʞ")
            {
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddZhangye_Qi show1 = new AddZhangye_Qi(spp[2], false);
                    show1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    AddZhangye_Qi show1 = new AddZhangye_Qi(spp[2], true);
                    show1.ShowDialog();
                }
            }

            else if (spp[0] == "gŰɦͨʞ")
            {
                if (spp[1] == "s")
                {
                    // Only flag s does anything in this branch: it writes the row and opens
                    // AddBooking. Any other flag leaves the method without writing or opening
                    // anything.
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    AddBooking form = new AddBooking(false, 0, spp[2], "");
                    form.ShowDialog();
                }
            }

            else if (spp[0] == "")
            {
                DataSet ds0;
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                AddBiji form = new AddBiji(spp[2], true);
                form.ShowDialog();
            }

            else if (spp[0] == "DŠɧ͖Ѳ")
            {
                DataSet ds0;
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    // The first constructor argument comes from a second single-value query keyed
                    // by segment 2. A null result makes ToString throw NullReferenceException
                    // before the dialog opens; on the non-v path this happens after the row has
                    // been written.
                    AddTs show1 = new AddTs(GalnoRa.smDb.GetSingle("select Ͱͯ_ from dyB wʶʃ z='" + sqlText(spp[2]) + "&").ToString().TrimEnd(), spp[2]);
                    show1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    AddTs show1 = new AddTs(GalnoRa.smDb.GetSingle("select Ͱͯ_ from dyB wʶʃ z='" + sqlText(spp[2]) + "&").ToString().TrimEnd(), spp[2]);
                    show1.ShowDialog();
                }
            }

            else if (spp[0] == "dŠɧ͑ц")
            {
                DataSet ds0;
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                // Same shape as the AddTs branch above, opening addSG instead, with the same
                // null-result behaviour for its first argument.
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addSG show1 = new addSG(GalnoRa.smDb.GetSingle("select Ͱͯ_ from dyB wʶʃ z='" + sqlText(spp[2]) + "&").ToString().TrimEnd(), spp[2]);
                    show1.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addSG show1 = new addSG(GalnoRa.smDb.GetSingle("select Ͱͯ_ from dyB wʶʃ z='" + sqlText(spp[2]) + "&").ToString().TrimEnd(), spp[2]);
                    show1.ShowDialog();
                }
            }

            else if (spp[0] == "gŰɦͨʞ")
            {
                if (spp[1] == "s")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    Addgzhuang form = new Addgzhuang(false, 0, spp[2], "");
                    form.ShowDialog();
                }
            }

            else if (spp[0] == "")
            {
                DataSet ds0;
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    addshouhou form = new addshouhou(GalnoRa.smDb.GetSingle("select Ͱͯ_ from dyB wʶʃ z='" + sqlText(spp[2]) + "&").ToString().TrimEnd(), spp[2]);
                    form.tongzhi = true;
                    form.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    addshouhou form = new addshouhou(GalnoRa.smDb.GetSingle("select Ͱͯ_ from dyB wʶʃ z='" + sqlText(spp[2]) + "&").ToString().TrimEnd(), spp[2]);
                    form.tongzhi = true;
                    form.ShowDialog();
                }
            }

            else if (spp[0] == "DŠɧ̈́ѹ")
            {
                DataSet ds0;
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                // Both paths open AddFx with segment 2; only the non-v path writes the row.
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddFx s = new AddFx(spp[2]);
                    s.ShowDialog();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    GalnoRa.UserInfo.msgid = id.ToString();
                    AddFx s = new AddFx(spp[2]);
                    s.ShowDialog();
                }
            }

            else if (spp[0] == "sŦɡͦ")
            {
                DataSet ds0;
                ds0 = GalnoRa.smDb.Query("select * from smprojtab where lŜɥͯ='" + sqlText(spp[2]) + "&");
                if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("没有可用的数据");
                    return;
                }
                // Works like the fŮɧͫѡ branch, except that this form is closed before Addsh is
                // shown.
                if (spp[1] == "v")
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    Addsh s = new Addsh(spp[2]);
                    try
                    {
                        s.leixing2 = spp[3];
                    }
                    catch
                    {
                    }
                    // Close raises FormClosing, so the tab entry is removed when b is false. Addsh
                    // is shown without an owner, so it stays open after this form is gone.
                    this.Close();
                    s.TopMost = true;
                    s.Show();
                }
                else
                {
                    GalnoRa.UserInfo.msgid = id.ToString();
                    GalnoRa.smDb.ExecuteSql("update smnewgg set fŦɟ͐ =  '" + sqlText(GalnoRa.UserInfo.UserName.TrimEnd()) + "',aŰɩͯʢ  = '" + System.DateTime.Now + "' where kť = " + id + "");
                    Addsh s = new Addsh(spp[2], "n");
                    try
                    {
                        s.leixing2 = spp[3];
                    }
                    catch
                    {
                    }
                    this.Close();
                    s.TopMost = true;
                    s.Show();
                }
            }
        }

        /// <summary>
        /// Fires for every mouse button, so a right-click records its row before the context menu
        /// opens, and the first press of a double-click records its row before
        /// CellMouseDoubleClick. Changing the selection with the keyboard does not update iRows.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// Chooses the database the same way DoWork does, asks for confirmation, deletes the row
        /// whose key sits in the hidden key cell of row iRows, and starts a new query. Everything
        /// sits inside an empty catch. With iRows at -1 the Rows indexer throws after the user
        /// confirms and nothing happens, and any failure in the delete or in starting the worker is
        /// also dropped without a message.
        /// </summary>
        private void 删除该任务ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.radioButton2.Checked)
            {
                try
                {
                    System.Windows.Forms.DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show("硧媒倧镢迠周剉匕\uF71E", "刢靥", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        GalnoRa.smDb.ExecuteSql("delete smnewgg where kť=" + this.dataGridViewX1.Rows[iRows].Cells["kť"].Value.ToString() + "&");
                        // The query starts only after the delete statement returns, so the grid is
                        // rebuilt without the removed row. If the worker is already busy,
                        // RunWorkerAsync throws and the catch swallows it, so no reload happens.
                        this.backgroundWorker1.RunWorkerAsync();
                    }
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show("硧媒倧镢迠周剉匕\uF71E", "刢靥", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        GalnoRa.smDbLT.ExecuteSql("delete smnewgg where kť=" + this.dataGridViewX1.Rows[iRows].Cells["kť"].Value.ToString() + "&");
                        this.backgroundWorker1.RunWorkerAsync();
                    }
                }
                catch
                {
                }
            }
        }



        /// <summary>
        /// Reuses the 修改公告 handler, which ignores sender and e and relies only on iRows.
        /// Double-clicking the header leaves iRows at -1 and shows the choose-a-row message.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.修改公告ToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Opens addnewgg for the pressed row's key with mode 0. The third argument is
        /// Convert.ToInt32 of radioButton2.Checked, so it is 1 when that source is selected and 0
        /// otherwise. The grid is not queried again after the dialog closes.
        /// </summary>
        private void 修改公告ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows >= 0)
            {
                addnewgg showw = new addnewgg(this.dataGridViewX1.Rows[iRows].Cells["kť"].Value.ToString(), 0, Convert.ToInt32(this.radioButton2.Checked));
                showw.ShowDialog();
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请先选择一行记录");
            }
        }

        /// <summary>
        /// Same as the 修改公告 handler but with mode 1, and likewise without a reload afterwards.
        /// </summary>
        private void 查看公告ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows >= 0)
            {
                addnewgg showw = new addnewgg(this.dataGridViewX1.Rows[iRows].Cells["kť"].Value.ToString(), 1, Convert.ToInt32(this.radioButton2.Checked));
                showw.ShowDialog();
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请先选择一行记录");
            }
        }

        /// <summary>
        /// Same pattern as the edit and view handlers, passing mode 3 and the current source
        /// choice.
        /// </summary>
        private void 回复ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows >= 0)
            {
                addnewgg showw = new addnewgg(this.dataGridViewX1.Rows[iRows].Cells["kť"].Value.ToString(), 3, Convert.ToInt32(this.radioButton2.Checked));
                showw.ShowDialog();
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请先选择一行记录");
            }
        }

        /// <summary>
        /// Opens the history dialog for the pressed row's key. A negative iRows shows the same
        /// message as the other handlers and returns before any row is read.
        /// </summary>
        private void 查看回复ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows < 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请先选择一行记录");
                return;
            }
            gglisthistory ggshow = new gglisthistory(this.dataGridViewX1.Rows[iRows].Cells["kť"].Value.ToString());
            ggshow.ShowDialog();
        }
    }
}
