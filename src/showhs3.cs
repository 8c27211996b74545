/*
 * The form loads the hszd rows whose bid column matches the key held in bid and shows them in
 * data1. From there the user can add, edit or delete a row, or copy the rows of another key into
 * the current one. Loading runs on backgroundWorker1: sql称呼设置 starts the worker only when it is
 * idle, DoWork fills dt称呼设置 from the database, and RunWorkerCompleted calls bd称呼设置 to bind that
 * table and rebuild the grid columns. iRows holds the grid row last pressed; the mouse-down and
 * double-click handlers set it, and the edit and delete handlers read it. Every change path ends
 * by calling sql称呼设置 again, so the grid is rebuilt from the database rather than patched in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    public partial class showhs3 : GalnoRa.WinForm
    {
        private int num;
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread in bd称呼设置 after the
        /// worker completes. It stays null until a query succeeds, and it keeps the previous table
        /// when a later query throws.
        /// </summary>
        private DataTable dt称呼设置;
        /// <summary>
        /// Key matched against hszd.bid when loading and written into bid when copying rows. It
        /// starts from the ba.mn result and is replaced when the form is built with the string
        /// constructor.
        /// </summary>
        string bid = (ba.mn("命ũɝ"));
        /// <summary>
        /// Set to true only by the constructor that takes a key.
        /// </summary>
        bool b;
        bool isjiazai = true;
        private IContainer components;
        private TabItem tabItem5;
        private TabItem tabItem2;
        private DataGridViewX data1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Timer timer1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.Editors.DoubleInput gs1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput gs2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput gs3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput gs22;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput gs20;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DoubleInput gs6;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DoubleInput gs5;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DoubleInput gs4;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DoubleInput gs9;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.Editors.DoubleInput gs8;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DoubleInput gs7;
        private DevComponents.Editors.DoubleInput gs16;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.Editors.DoubleInput gs17;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.Editors.DoubleInput gs18;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.Editors.DoubleInput gs21;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.Editors.DoubleInput gs15;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.Editors.DoubleInput gs14;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.Editors.DoubleInput gs13;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.Editors.DoubleInput gs24;
        private ButtonX buttonX3;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.Editors.DoubleInput gs23;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.Editors.DoubleInput gs12;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.Editors.DoubleInput gs11;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.Editors.DoubleInput gs10;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.Editors.DoubleInput gs19;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.Editors.DoubleInput gs25;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.Editors.DoubleInput gs26;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.Editors.DoubleInput gs27;
        private DevComponents.DotNetBar.LabelX labelX55;
        private DevComponents.DotNetBar.LabelX labelX56;
        private DevComponents.Editors.DoubleInput gs28;
        private DevComponents.DotNetBar.LabelX labelX57;
        private DevComponents.Editors.DoubleInput gs29;
        private DevComponents.DotNetBar.LabelX labelX59;
        private DevComponents.Editors.DoubleInput gs30;
        private System.Windows.Forms.Panel panel15;
        /// <summary>
        /// Index of the grid row last pressed. -1 means no row has been chosen yet. Edit and delete
        /// index data1.Rows with it inside try blocks, so -1, a header row or an index made stale
        /// by a reload ends in a caught exception.
        /// </summary>
        protected int iRows = -1;
        public showhs3()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the form on the given key instead of the default one; any later reload and copy
        /// use xz as the bid value.
        /// </summary>
        public showhs3(string xz)
        {
            InitializeComponent();
            bid = xz;
            b = true;
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil. Null becomes an empty string, which turns the filter into bid=''.
        /// </summary>
        static string sqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void tuku_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Thin alias for a reload, used after the copy loop.
        /// </summary>
        void ins()
        {
            sql称呼设置();
        }
        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException when the worker is already running. The
        /// IsBusy check avoids that, but a reload requested during a running load is dropped, not
        /// queued. The grid can therefore show the state from before the latest change.
        /// </summary>
        void sql称呼设置()
        {
            if (backgroundWorker1.IsBusy == false)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Binds dt称呼设置 to data1 and replaces the grid columns with a fixed list of 34. Only ccs3,
        /// ccs4 and ccs5 are visible. The other 31 are hidden, but their DataPropertyName keeps
        /// each row's values readable through Cells by column name. The Name set on ccs2 is the key
        /// that the edit and delete handlers look up, so it must stay in step with the ba.mn
        /// argument used there.
        /// </summary>
        void bd称呼设置()
        {
            DataGridViewTextBoxColumn ccs2 = new DataGridViewTextBoxColumn();
            ccs2.Name = (ba.mn("kť"));
            ccs2.DataPropertyName = (ba.mn("kť"));
            ccs2.Visible = false;

            DataGridViewTextBoxColumn ccs3 = new DataGridViewTextBoxColumn();
            ccs3.Name = (ba.mn("zŴ"));
            ccs3.DataPropertyName = (ba.mn("}űɫͣѮ"));
            ccs3.HeaderText = (ba.mn("庍勶"));
            ccs3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn ccs4 = new DataGridViewTextBoxColumn();
            ccs4.Name = (ba.mn("jŢɯͤ"));
            ccs4.DataPropertyName = (ba.mn("qŭɷͮѤ"));
            ccs4.HeaderText = (ba.mn("吏磱"));

            DataGridViewTextBoxColumn ccs5 = new DataGridViewTextBoxColumn();
            ccs5.Name = (ba.mn(""));
            ccs5.DataPropertyName = (ba.mn(""));
            ccs5.HeaderText = (ba.mn("夅淩"));
            // Lets long text in this column wrap onto several lines, since it gets the widest
            // width below.
            ccs5.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Widths are in pixels and apply only to the three visible columns.
            ccs3.Width = 60;
            ccs4.Width = 100;
            ccs5.Width = 160;

            DataGridViewTextBoxColumn ccs6 = new DataGridViewTextBoxColumn();
            ccs6.Name = (ba.mn("dűȰ"));
            ccs6.DataPropertyName = (ba.mn("dűȰ"));
            ccs6.Visible = false;

            DataGridViewTextBoxColumn ccs7 = new DataGridViewTextBoxColumn();
            ccs7.Name = (ba.mn("dűȳ"));
            ccs7.DataPropertyName = (ba.mn("dűȳ"));
            ccs7.Visible = false;

            DataGridViewTextBoxColumn ccs8 = new DataGridViewTextBoxColumn();
            ccs8.Name = (ba.mn("dűȲ"));
            ccs8.DataPropertyName = (ba.mn("dűȲ"));
            ccs8.Visible = false;

            DataGridViewTextBoxColumn ccs9 = new DataGridViewTextBoxColumn();
            ccs9.Name = (ba.mn("dűȵ"));
            ccs9.DataPropertyName = (ba.mn("dűȵ"));
            ccs9.Visible = false;

            DataGridViewTextBoxColumn ccs10 = new DataGridViewTextBoxColumn();
            ccs10.Name = (ba.mn("dűȴ"));
            ccs10.DataPropertyName = (ba.mn("dűȴ"));
            ccs10.Visible = false;

            DataGridViewTextBoxColumn ccs11 = new DataGridViewTextBoxColumn();
            ccs11.Name = (ba.mn("dűȷ"));
            ccs11.DataPropertyName = (ba.mn("dűȷ"));
            ccs11.Visible = false;

            DataGridViewTextBoxColumn ccs12 = new DataGridViewTextBoxColumn();
            ccs12.Name = (ba.mn("dűȶ"));
            ccs12.DataPropertyName = (ba.mn("dűȶ"));
            ccs12.Visible = false;

            DataGridViewTextBoxColumn ccs13 = new DataGridViewTextBoxColumn();
            ccs13.Name = (ba.mn("dűȹ"));
            ccs13.DataPropertyName = (ba.mn("dűȹ"));
            ccs13.Visible = false;

            DataGridViewTextBoxColumn ccs14 = new DataGridViewTextBoxColumn();
            ccs14.Name = (ba.mn("dűȸ"));
            ccs14.DataPropertyName = (ba.mn("dűȸ"));
            ccs14.Visible = false;

            DataGridViewTextBoxColumn ccs15 = new DataGridViewTextBoxColumn();
            ccs15.Name = (ba.mn("cŰȳ̱"));
            ccs15.DataPropertyName = (ba.mn("cŰȳ̱"));
            ccs15.Visible = false;

            DataGridViewTextBoxColumn ccs16 = new DataGridViewTextBoxColumn();
            ccs16.Name = (ba.mn("cŰȳ̰"));
            ccs16.DataPropertyName = (ba.mn("cŰȳ̰"));
            ccs16.Visible = false;

            DataGridViewTextBoxColumn ccs17 = new DataGridViewTextBoxColumn();
            ccs17.Name = (ba.mn("cŰȳ̳"));
            ccs17.DataPropertyName = (ba.mn("cŰȳ̳"));
            ccs17.Visible = false;

            DataGridViewTextBoxColumn ccs18 = new DataGridViewTextBoxColumn();
            ccs18.Name = (ba.mn("cŰȳ̲"));
            ccs18.DataPropertyName = (ba.mn("cŰȳ̲"));
            ccs18.Visible = false;

            DataGridViewTextBoxColumn ccs19 = new DataGridViewTextBoxColumn();
            ccs19.Name = (ba.mn("cŰȳ̵"));
            ccs19.DataPropertyName = (ba.mn("cŰȳ̵"));
            ccs19.Visible = false;

            DataGridViewTextBoxColumn ccs20 = new DataGridViewTextBoxColumn();
            ccs20.Name = (ba.mn("cŰȳ̴"));
            ccs20.DataPropertyName = (ba.mn("cŰȳ̴"));
            ccs20.Visible = false;

            DataGridViewTextBoxColumn ccs21 = new DataGridViewTextBoxColumn();
            ccs21.Name = (ba.mn("cŰȳ̷"));
            ccs21.DataPropertyName = (ba.mn("cŰȳ̷"));
            ccs21.Visible = false;

            DataGridViewTextBoxColumn ccs22 = new DataGridViewTextBoxColumn();
            ccs22.Name = (ba.mn("cŰȳ̶"));
            ccs22.DataPropertyName = (ba.mn("cŰȳ̶"));
            ccs22.Visible = false;

            DataGridViewTextBoxColumn ccs23 = new DataGridViewTextBoxColumn();
            ccs23.Name = (ba.mn("cŰȳ̹"));
            ccs23.DataPropertyName = (ba.mn("cŰȳ̹"));
            ccs23.Visible = false;

            DataGridViewTextBoxColumn ccs24 = new DataGridViewTextBoxColumn();
            ccs24.Name = (ba.mn("cŰȳ̸"));
            ccs24.DataPropertyName = (ba.mn("cŰȳ̸"));
            ccs24.Visible = false;

            DataGridViewTextBoxColumn ccs25 = new DataGridViewTextBoxColumn();
            ccs25.Name = (ba.mn("cŰȰ̱"));
            ccs25.DataPropertyName = (ba.mn("cŰȰ̱"));
            ccs25.Visible = false;

            DataGridViewTextBoxColumn ccs26 = new DataGridViewTextBoxColumn();
            ccs26.Name = (ba.mn("cŰȰ̰"));
            ccs26.DataPropertyName = (ba.mn("cŰȰ̰"));
            ccs26.Visible = false;

            DataGridViewTextBoxColumn ccs27 = new DataGridViewTextBoxColumn();
            ccs27.Name = (ba.mn("cŰȰ̳"));
            ccs27.DataPropertyName = (ba.mn("cŰȰ̳"));
            ccs27.Visible = false;

            DataGridViewTextBoxColumn ccs28 = new DataGridViewTextBoxColumn();
            ccs28.Name = (ba.mn("cŰȰ̲"));
            ccs28.DataPropertyName = (ba.mn("cŰȰ̲"));
            ccs28.Visible = false;

            DataGridViewTextBoxColumn ccs29 = new DataGridViewTextBoxColumn();
            ccs29.Name = (ba.mn("cŰȰ̵"));
            ccs29.DataPropertyName = (ba.mn("cŰȰ̵"));
            ccs29.Visible = false;

            DataGridViewTextBoxColumn ccs30 = new DataGridViewTextBoxColumn();
            ccs30.Name = (ba.mn("cŰȰ̴"));
            ccs30.DataPropertyName = (ba.mn("cŰȰ̴"));
            ccs30.Visible = false;

            DataGridViewTextBoxColumn ccs31 = new DataGridViewTextBoxColumn();
            ccs31.Name = (ba.mn("cŰȰ̷"));
            ccs31.DataPropertyName = (ba.mn("cŰȰ̷"));
            ccs31.Visible = false;

            DataGridViewTextBoxColumn ccs32 = new DataGridViewTextBoxColumn();
            ccs32.Name = (ba.mn("cŰȰ̶"));
            ccs32.DataPropertyName = (ba.mn("cŰȰ̶"));
            ccs32.Visible = false;

            DataGridViewTextBoxColumn ccs33 = new DataGridViewTextBoxColumn();
            ccs33.Name = (ba.mn("cŰȰ̹"));
            ccs33.DataPropertyName = (ba.mn("cŰȰ̹"));
            ccs33.Visible = false;

            DataGridViewTextBoxColumn ccs34 = new DataGridViewTextBoxColumn();
            ccs34.Name = (ba.mn("cŰȰ̸"));
            ccs34.DataPropertyName = (ba.mn("cŰȰ̸"));
            ccs34.Visible = false;

            DataGridViewTextBoxColumn ccs35 = new DataGridViewTextBoxColumn();
            ccs35.Name = (ba.mn("cŰȱ̱"));
            ccs35.DataPropertyName = (ba.mn("cŰȱ̱"));
            ccs35.Visible = false;

            // The DataSource is assigned before the columns are cleared. Any columns the grid
            // generates from the table on binding are discarded, and the explicit list below
            // replaces them while the rows stay bound.
            data1.DataSource = dt称呼设置;
            data1.Columns.Clear();
            data1.Columns.AddRange(new DataGridViewColumn[] {
            ccs2,ccs3,
            ccs4,ccs5,
            ccs6,
            ccs7,
            ccs8,
            ccs9,
            ccs10,
             ccs11,
            ccs12,
            ccs13,
            ccs14,ccs15,ccs16,ccs17,ccs18,ccs19,
            ccs20,ccs21,ccs22,ccs23,ccs24,ccs25,ccs26,ccs27,
            ccs28,ccs29,ccs30,ccs31,ccs32,ccs33,ccs34,ccs35
            });
            // Colours alternate by row position: rows 0, 2, 4 get light blue (233, 244, 251) and
            // rows 1, 3, 5 get white. This runs once per reload, so rows that are later sorted or
            // inserted keep their old colour until the next rebuild.
            for (int i = 0; i < data1.Rows.Count; i++)
            {
                if (i % 2 == 1)
                {
                    data1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    data1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }
        }

        private void tuku_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The add dialog gets the form's key so a new row lands under it. The grid reloads
            // only when the dialog reports isqueren as true; closing it any other way leaves the
            // grid unchanged.
            addhs3 add = new addhs3(bid);
            add.ShowDialog();
            if (add.isqueren == false)
            {
                return;
            }
            sql称呼设置();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                 // Rows come back ordered by idd. Any exception is swallowed, and
                 // RunWorkerCompleted still runs and rebinds whatever dt称呼设置 held before.
                 dt称呼设置 = GalnoRa.smDb.Query("select * from hszd  where bid='" + sqlText(bid) + "'  order by idd").Tables[0];
            }
            catch { }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A BackgroundWorker started from the UI thread raises this event on that thread,
            // which is why the grid can be touched here and not in DoWork.
            bd称呼设置();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This local shadows the bid field. It holds the chosen row's key cell rather than the
            // form's key, and it stays empty when no valid row is chosen or the cell is null.
            string bid = "";
            try
            {                                                                       
                // TrimEnd removes trailing spaces, which matter when the column is fixed-width,
                // before the value is passed to the dialog.
                bid = data1.Rows[iRows].Cells[(ba.mn("kť"))].Value.ToString().TrimEnd();
            }
            catch
            { }
            // The second argument, false, is what tells this call apart from the add path, which
            // passes only the form's key. As with adding, the grid reloads only on a confirmed
            // dialog.
            addhs3 add = new addhs3(bid, false);
            add.ShowDialog();
            if (add.isqueren == false)
            {
                return;
            }
            sql称呼设置();          
        }

        private void data称呼设置_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Records the pressed row before the context menu opens, so the menu commands act on
            // the row under the cursor.
            iRows = e.RowIndex;
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletion follows the enabled state of buttonX2. While that button is disabled, the
            // menu command does nothing, with no message.
            if (buttonX2.Enabled == false)
            {
                return;
            }
            try
            {
                 // Nothing is removed unless the user answers Yes. The outer try also swallows
                 // errors raised before the query, such as an invalid iRows.
                 if (DialogResult.Yes == MessageBox.Show((ba.mn("硤媓讉儧鉢軠籾鋷尕\uF61E")), (ba.mn("插砻")), MessageBoxButtons.YesNo))
                {
                    int ij = 0;
                    try
                    {
                        // The ExecuteSql result is used as the number of rows affected. The row
                        // key is taken from the hidden key cell and passed through sqlText, and
                        // the closing part of the statement comes from a ba.mn string.
                        ij =
                        GalnoRa.smDb.ExecuteSql("delete  from hszd where kť='" + sqlText(data1.Rows[iRows].Cells[(ba.mn("kť"))].Value.ToString()) + (ba.mn("&")));
                    }
                    catch
                    { }

                    // ij stays 0 when ExecuteSql throws, so a failed query and a delete that
                    // matched nothing both lead to the second message. Only the first path reloads
                    // the grid.
                    if (ij > 0)
                    {
                        MessageBox.Show((ba.mn("判靧怒冞")));
                        sql称呼设置();
                    }
                    else
                    {
                        MessageBox.Show((ba.mn("判靧嬳踤")));
                    }
                }
            }
            catch
            { }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Manual reload, subject to the same idle-worker check as every other reload.
            sql称呼设置();
        }
        private void tabItem4_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void tabControlPanel10_Click(object sender, EventArgs e)
        {

        }

        private void dataGridViewX5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Copies every row of another key into the current one. The picker dialog returns the
        /// chosen key in n, and null or empty counts as cancelled. Source rows are read ordered by
        /// id, not idd. Rows already under the current key are left in place.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            showhs3s addxuanze = new showhs3s();
            addxuanze.ShowDialog();
            if (string.IsNullOrEmpty(addxuanze.n) == true)
            {
                return;
            }
            // This query runs on the UI thread, unlike the worker-based reload. An empty result
            // returns before anything is inserted.
            DataTable dt = GalnoRa.smDb.Query("select * from hszd  where bid='" + sqlText(addxuanze.n) + "' order by id").Tables[0];
            if (dt.Rows.Count <=0)
            {
                return;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string xz = "";
                string mingcheng = "";
                try
                { mingcheng = dt.Rows[i][(ba.mn("qŭɷͮѤ"))].ToString().TrimEnd(); }
                catch
                {
                }
                // bid here is the form field, because no local shadows it in this method, so each
                // copy is filed under the form's current key.
                try { xz = bid; }
                catch
                {
                }
                string caizhi = "";
                try
                {
                    caizhi = dt.Rows[i][(ba.mn("吏磱"))].ToString().TrimEnd();
                }
                catch { }
                // Each row is inserted with its own statement, and idd is numbered i + 1, so
                // copies get 1, 2, 3 and so on in source id order. An exception here is not
                // caught. It leaves the rows inserted so far in the table, skips the reload and
                // propagates out of the click handler.
                GalnoRa.smDb.ExecuteSql(
                    "insert into hszd(" +
                    "名称,bid,idd,颜色"
                    +
                    ") values(" +
                    "'" + sqlText(mingcheng) + "'" +
                    ",'" + sqlText(xz) + "'" +
                    ",'" + Convert.ToInt32((i + 1)) + "'" +
                    ",'" + sqlText(caizhi) + "'" +
                    ")"
                    );
            }
            // The reload runs only after the whole loop finishes.
            ins();
        }

        private void data10_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a row opens the edit dialog for that row. On the header row RowIndex
            // is -1, the lookup in the edit handler fails, and the dialog opens with an empty key.
            iRows = e.RowIndex;
            修改ToolStripMenuItem_Click(sender, e);
        }

        private void data10_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same row tracking as the other mouse-down handler, for a grid event wired under this
            // name.
            iRows = e.RowIndex;
        }  
    }
}
