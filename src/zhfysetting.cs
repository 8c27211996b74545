/*
 * A company-scoped settings form built around five grids, with most of its work on one list grid.
 * On load it reads the company's two stored default values and starts a background query. The
 * query's result table is bound to the visible list grid, and the row matching the first default
 * is shown in yellow. Context-menu and double-click handlers open modal editor dialogs or run
 * update and delete statements, then reload the affected grid. The other grids are rebuilt
 * synchronously when their tabs are clicked or when they are resized. All handlers share one
 * selected-row index, which mouse handlers on every grid overwrite.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Form whose grid handlers all talk to the database through smDb. Each grid is rebuilt the
    /// same way: bind a data source, clear the columns, add a fixed column set, then apply row
    /// colours.
    /// </summary>
    public class zhfysetting : WinForm
    {
        /// <summary>
        /// Stores the negated position of the last left-button press on the panel, adjusted for the
        /// window frame. It is set together with isMouseDown.
        /// </summary>
        private Point mouseOffset;
        private bool isMouseDown;
        /// <summary>
        /// Row count of dt as captured by install(). Rows at or beyond this index count as new rows
        /// in the dataGridViewX1 handlers, and iCounts + 1 is the sequence number given to a new
        /// row.
        /// </summary>
        public int iCounts;
        /// <summary>
        /// Result of the last background query; written only by backgroundWorker1_DoWork. It is
        /// null until the first query completes, and datab() and install() bind it.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Company default read with GetSingle and kept as the raw object. It stays null if the
        /// read throws, and ins() then highlights no row.
        /// </summary>
        public object morenfy;
        /// <summary>
        /// Second company default, kept as a string. If GetSingle returns null, ToString throws,
        /// the exception is caught and this stays null, so installdb() highlights nothing.
        /// </summary>
        public string morenys;
        /// <summary>
        /// Row index shared by every grid's mouse handler and read by every menu handler. It starts
        /// at -1, so a menu action before any click indexes row -1 and fails; most handlers catch
        /// that.
        /// </summary>
        public int iRows = -1;
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 刷新数据ToolStripMenuItem;
        private ToolStripMenuItem 删除行ToolStripMenuItem;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private DataGridViewX dataGridViewX1;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem2;
        private DataGridViewX dataGridViewX2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 添加级别ToolStripMenuItem;
        private ToolStripMenuItem 修改级别ToolStripMenuItem;
        private ToolStripMenuItem 删除级别ToolStripMenuItem;
        /// <summary>
        /// Runs the dataGridViewX4 query off the UI thread. Its completed handler rebinds that grid
        /// on the UI thread.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private TabControlPanel tabControlPanel3;
        private DataGridViewX dataGridViewX3;
        private TabItem tabItem3;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem 修改人工ToolStripMenuItem;
        private ToolStripMenuItem 设为公司默认级别ToolStripMenuItem;
        private ToolStripMenuItem 新增ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private TabControlPanel tabControlPanel4;
        private DataGridViewX dataGridViewX4;
        private TabItem tabItem4;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem 新增ToolStripMenuItem1;
        private ToolStripMenuItem 查看ToolStripMenuItem1;
        private ToolStripMenuItem 修改ToolStripMenuItem1;
        private ToolStripMenuItem 删除ToolStripMenuItem1;
        private ToolStripMenuItem 设为默认ToolStripMenuItem;
        private TabControlPanel tabControlPanel5;
        private TabItem tabItem5;
        private DataGridViewX dataGridViewX5;
        private ContextMenuStrip contextMenuStrip5;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem5;

        public zhfysetting()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null input comes back as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Normalises a numeric cell value before it is spliced into SQL. It trims the value and
        /// parses it as a decimal with the invariant culture, so " 1,234.50 " becomes "1234.50".
        /// Non-numeric text throws FormatException, a null value throws NullReferenceException, and
        /// values beyond the decimal range throw OverflowException. Callers rely on these
        /// exceptions, caught higher up, to skip the statement.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return decimal.Parse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void zhfysetting_Load(object sender, EventArgs e)
        {
            // All four checks test the same substring of the user's level string. When it is
            // missing, the add, edit, delete and set-default items on the list grid's menu are
            // hidden, and the view item stays visible.
            if (UserInfo.Level.IndexOf("亹峧輸") == -1)
            {
                this.新增ToolStripMenuItem1.Visible = false;
            }
            if (UserInfo.Level.IndexOf("亹峧輸") == -1)
            {
                this.修改ToolStripMenuItem1.Visible = false;
            }
            if (UserInfo.Level.IndexOf("亹峧輸") == -1)
            {
                this.删除ToolStripMenuItem1.Visible = false;
            }
            if (UserInfo.Level.IndexOf("亹峧輸") == -1)
            {
                this.设为默认ToolStripMenuItem.Visible = false;
            }
            try
            {
                // Failures are swallowed, so a missing company row leaves morenfy null rather than
                // stopping the load.
                this.morenfy = smDb.GetSingle("select 杇庛夕婥 from 欽呔 where 那孄=" + UserInfo.CompanyId + "&");
            }
            catch
            {
            }
            try
            {
                this.morenys = smDb.GetSingle("select 欽旍胾 from 欽呔 where 那孄=" + UserInfo.CompanyId + "&").ToString();
            }
            catch
            {
            }
            // Started without an IsBusy check, because nothing else can have started the worker
            // before Load.
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void databtx()
        {
            DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            dataGridViewColumn.Name = "kť";
            dataGridViewColumn.DataPropertyName = "kť";
            dataGridViewColumn.Visible = false;
            column2.Name = "{ŷɩ";
            column2.DataPropertyName = "{ŷɩ";
            column2.HeaderText = "掐徎";
            column3.Name = "o";
            column3.DataPropertyName = "o";
            column3.HeaderText = "棆曠驽痭倏糱";
            column3.Width = 400;
            // The second assignment replaces the 400 set above, sizing the wide column from the
            // form width. For example, a 752-pixel form gives 632.
            column3.Width = base.Width - 120;
            column2.Width = 90;
            this.dataGridViewX5.DataSource = smDb.Query("select *  from 麲輳").Tables[0];
            this.dataGridViewX5.Columns.Clear();
            this.dataGridViewX5.Columns.AddRange(new DataGridViewColumn[] { dataGridViewColumn, column2, column3 });
            this.instx();
        }

        /// <summary>
        /// Stripes dataGridViewX5: even indexes (0, 2, ...) get light blue and odd indexes get
        /// white.
        /// </summary>
        private void instx()
        {
            for (int i = 0; i < this.dataGridViewX5.Rows.Count; i++)
            {
                if ((i % 2) == 0)
                {
                    DataGridViewRow row = this.dataGridViewX5.Rows[i];
                    row.DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
                else
                {
                    this.dataGridViewX5.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Binds dt to the visible list grid with three columns, the first one hidden. It is called
        /// after each background query and on each resize of that grid. When dt is still null, the
        /// grid is bound to nothing and the colouring loop sees zero rows.
        /// </summary>
        public void datab()
        {
            DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            dataGridViewColumn.Name = "字符";
            dataGridViewColumn.Visible = false;
            dataGridViewColumn.DataPropertyName = "字符";
            column2.Name = "jŢɯͤ";
            column2.DataPropertyName = "jŢɯͤ";
            column2.HeaderText = "叒谺嘏竱";
            column2.Width = 150;
            column3.DataPropertyName = "地址";
            column3.Name = "地址";
            column3.HeaderText = "诶朏";
            // The text column takes the grid width minus 200, which leaves room for the 150-pixel
            // column and a margin. For example, a 752-pixel grid gives 552.
            column3.Width = this.dataGridViewX4.Width - 200;
            this.dataGridViewX4.DataSource = this.dt;
            this.dataGridViewX4.Columns.Clear();
            this.dataGridViewX4.Columns.AddRange(new DataGridViewColumn[] { dataGridViewColumn, column2, column3 });
            // Colouring errors are swallowed so a bad row cannot undo the binding that has just
            // been done.
            try
            {
                this.ins();
            }
            catch
            {
            }
        }

        private void ins()
        {
            for (int i = 0; i < this.dataGridViewX4.Rows.Count; i++)
            {
                try
                {
                    // A row whose cell matches morenfy after trimming is yellow, and the remaining
                    // rows are striped by index parity. Each row has its own try block, so a row
                    // that throws keeps its previous style and the loop moves on.
                    if ((this.morenfy != null) && (this.dataGridViewX4.Rows[i].Cells["劖"].Value.ToString() == this.morenfy.ToString().Trim()))
                    {
                        this.dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                    else if ((i % 2) == 1)
                    {
                        this.dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        this.dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Binds dt to dataGridViewX1 with seven columns. iCounts is taken from dt first, because
        /// the sequence combo offers exactly 1 to iCounts.
        /// </summary>
        public void install()
        {
            this.iCounts = this.dt.Rows.Count;
            DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
            dataGridViewColumn.DataPropertyName = "kť";
            dataGridViewColumn.HeaderText = "庍勶";
            dataGridViewColumn.Name = "}űɫͣѮ";
            dataGridViewColumn.Width = 60;
            dataGridViewColumn.Visible = false;
            DataGridViewComboBoxColumn column2 = new DataGridViewComboBoxColumn();
            // With three loaded rows the combo offers 1, 2 and 3. With zero rows it offers
            // nothing.
            for (int i = 1; i <= this.iCounts; i++)
            {
                column2.Items.Add(i);
            }
            column2.DataPropertyName = "lŰɥ";
            column2.HeaderText = "庍勶";
            column2.Name = "lŰɥ";
            column2.Width = 60;
            column2.FlatStyle = FlatStyle.Flat;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.DataPropertyName = "字符";
            column3.HeaderText = "叒谺嘏竱";
            column3.Name = "tűɥͧѨ";
            column3.Width = 100;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.DataPropertyName = "麼龩";
            column4.HeaderText = "诶朏";
            column4.Name = "qŬ";
            column4.Width = 150;
            DataGridViewComboBoxColumn column5 = new DataGridViewComboBoxColumn();
            column5.FlatStyle = FlatStyle.Flat;
            column5.Items.Add("颀窔戹䷶");
            column5.Items.Add("戔嗂敒暘");
            column5.Items.Add("亹峧輸");
            column5.Items.Add("斸峡覽袣褸");
            column5.Items.Add("朹榲輸");
            column5.Items.Add("㫔㽇蹯椔");
            column5.DataPropertyName = "硊螝";
            column5.HeaderText = "叒谺脁癵";
            column5.Name = "硊螝";
            column5.Width = 100;
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            column6.DataPropertyName = "fŪɮͨ";
            column6.HeaderText = "叒谺槖䲊";
            column6.Name = "fŪɮͨ";
            column6.Width = 100;
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
            column7.DataPropertyName = "攤杸";
            column7.HeaderText = "兮帎";
            column7.Name = "eŲ";
            column7.Width = 150;
            this.dataGridViewX1.DataSource = this.dt;
            this.dataGridViewX1.Columns.Clear();
            // The order of this array fixes each column's Index: 0 is the hidden key, 1 the
            // sequence combo, 2 column4, 3 column3, 4 column5, 5 column6 and 6 column7.
            // dataGridViewX1_CellEndEdit switches on these indexes. Dragging columns changes only
            // their display order, not their Index.
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { dataGridViewColumn, column2, column4, column3, column5, column6, column7 });
            this.install2();
        }

        /// <summary>
        /// Needs at least three rows, because it indexes rows 0 to 2 directly. With fewer rows it
        /// throws before the striping loop runs.
        /// </summary>
        private void install2()
        {
            // Locks the sequence cell of the first three rows while the other rows stay editable.
            this.dataGridViewX1.Rows[0].Cells[1].ReadOnly = true;
            this.dataGridViewX1.Rows[1].Cells[1].ReadOnly = true;
            this.dataGridViewX1.Rows[2].Cells[1].ReadOnly = true;
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                if ((i % 2) == 1)
                {
                    DataGridViewRow row = this.dataGridViewX1.Rows[i];
                    row.DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
            }
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row index is narrowed to short and then widened back to int when stored.
            this.iRows = Convert.ToInt16(e.RowIndex);
        }

        private void 刷新数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while a run is in progress, so a
            // refresh is only started when the worker is idle.
            if (!this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void 更新该行数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the row at iRows without a try block, so any exception here propagates to the
            // caller. The key goes through SqlNumber and the text fields through SqlText.
            string str = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["tűɥͧѨ"].Value.ToString());
            string str2 = SqlNumber(this.dataGridViewX1.Rows[this.iRows].Cells["}űɫͣѮ"].Value.ToString());
            string str3 = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["lŰɥ"].Value.ToString());
            string str4 = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["fŪɮͨ"].Value.ToString());
            string str5 = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["eŲ"].Value.ToString());
            string str6 = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["qŬ"].Value.ToString());
            // A row at or beyond the loaded count is treated as new. For example, with iCounts 5
            // and iRows 5, the first branch runs and appends the sequence number 6.
            if (this.iRows >= this.iCounts)
            {
                string[] textArray1 = new string[13];
                textArray1[0] = "";
                textArray1[1] = str;
                textArray1[2] = "$ĮȦ";
                textArray1[3] = str6;
                textArray1[4] = "$ĮȦ";
                textArray1[5] = str3;
                textArray1[6] = "$ĮȦ";
                textArray1[7] = str4;
                textArray1[8] = "$ĮȦ";
                textArray1[9] = str5;
                textArray1[10] = "$ĮȦ";
                textArray1[11] = (this.iCounts + 1).ToString();
                textArray1[12] = "%Ĩ";
                string[] textArray3 = textArray1;
                smDb.ExecuteSql("update 腦悫麖掘 set" + string.Concat(textArray3));
            }
            else
            {
                string[] textArray2 = new string[12];
                textArray2[0] = "";
                textArray2[1] = str;
                textArray2[2] = "";
                textArray2[3] = str6;
                textArray2[4] = "";
                textArray2[5] = str3;
                textArray2[6] = "";
                textArray2[7] = str4;
                textArray2[8] = "";
                textArray2[9] = str5;
                textArray2[10] = "";
                textArray2[11] = str2;
                string str7 = string.Concat(textArray2);
                smDb.ExecuteSql("update 腦悫麖攤 set" + str7);
                MessageBox.Show(str7);
            }
            // Reloads dt so the grid shows the stored values after the statement has run.
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string str = this.dataGridViewX1.Rows[this.iRows].Cells["tűɥͧѨ"].Value.ToString();
                string str2 = this.dataGridViewX1.Rows[this.iRows].Cells["}űɫͣѮ"].Value.ToString();
                // These values are discarded, but each read still throws on a null cell. The catch
                // then ends the handler without asking for confirmation.
                this.dataGridViewX1.Rows[this.iRows].Cells["lŰɥ"].Value.ToString();
                this.dataGridViewX1.Rows[this.iRows].Cells["fŪɮͨ"].Value.ToString();
                this.dataGridViewX1.Rows[this.iRows].Cells["eŲ"].Value.ToString();
                this.dataGridViewX1.Rows[this.iRows].Cells["qŬ"].Value.ToString();
                if (MessageBoxEx.Show("硫媞倣镦Щ" + str + "(", "揓邐橇", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The key is normalised with SqlNumber, so a non-numeric key throws and
                    // nothing is deleted.
                    smDb.ExecuteSql("delete 腦悫麖攤 where 劖=" + SqlNumber(str2));
                    this.backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes a single edited cell back to the database, chosen by the column's Index as fixed
        /// in install().
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string str = "";
            try
            {
                // An unreadable key leaves str empty, and the row is then handled as a possible
                // insert.
                str = this.dataGridViewX1.Rows[this.iRows].Cells["}űɫͣѮ"].Value.ToString();
            }
            catch
            {
            }
            if (str != "")
            {
                // Sequence-column edits reload the table afterwards because they affect ordering.
                // Edits in other columns are written without a reload.
                if (e.ColumnIndex == 1)
                {
                    string sql = "update 腦悫麖掘 set 欽旍=" + SqlNumber(this.dataGridViewX1.Rows[e.RowIndex].Cells["lŰɥ"].Value.ToString()) + "-" + SqlNumber(this.dataGridViewX1.Rows[e.RowIndex].Cells["}űɫͣѮ"].Value.ToString());
                    smDb.ExecuteSql(sql);
                    this.backgroundWorker1.RunWorkerAsync();
                }
                else if (e.ColumnIndex == 2)
                {
                    string str3 = "update 腦悫麖掘 set 字符='" + SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["qŬ"].Value.ToString()) + "' where 劖=" + SqlNumber(this.dataGridViewX1.Rows[this.iRows].Cells["}űɫͣѮ"].Value.ToString()) + "&";
                    smDb.ExecuteSql(str3);
                }
                else if (e.ColumnIndex == 3)
                {
                    string str4 = "update 腦悫麖掘 set 麼龩='" + SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["tűɥͧѨ"].Value.ToString()) + "' where 劖=" + SqlNumber(this.dataGridViewX1.Rows[this.iRows].Cells["}űɫͣѮ"].Value.ToString()) + "&";
                    smDb.ExecuteSql(str4);
                }
                else if (e.ColumnIndex == 4)
                {
                    string str5 = "update 腦悫麖掘 set 硊螝='" + SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["lŰɥ"].Value.ToString()) + "' where 劖=" + SqlNumber(this.dataGridViewX1.Rows[this.iRows].Cells["}űɫͣѮ"].Value.ToString()) + "&";
                    smDb.ExecuteSql(str5);
                }
                else if (e.ColumnIndex == 5)
                {
                    string str6 = "update 腦悫麖掘 set 麼聿憝='" + SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["fŪɮͨ"].Value.ToString()) + "' where 劖=" + SqlNumber(this.dataGridViewX1.Rows[this.iRows].Cells["}űɫͣѮ"].Value.ToString()) + "&";
                    smDb.ExecuteSql(str6);
                }
                else if (e.ColumnIndex == 6)
                {
                    string str7 = "update 腦悫麖掘 set 攤杸='" + SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["eŲ"].Value.ToString()) + "' where 劖=" + SqlNumber(this.dataGridViewX1.Rows[this.iRows].Cells["}űɫͣѮ"].Value.ToString()) + "&";
                    smDb.ExecuteSql(str7);
                }
            }
            else if (this.iRows >= this.iCounts)
            {
                // Each field read has its own try block, so a missing or null cell becomes an
                // empty string instead of aborting the insert.
                string str8 = "";
                try
                {
                    str8 = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["tűɥͧѨ"].Value.ToString());
                }
                catch
                {
                }
                string str9 = "";
                try
                {
                    str9 = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["lŰɥ"].Value.ToString());
                }
                catch
                {
                }
                string str10 = "";
                try
                {
                    str10 = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["fŪɮͨ"].Value.ToString());
                }
                catch
                {
                }
                string str11 = "";
                try
                {
                    str11 = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["eŲ"].Value.ToString());
                }
                catch
                {
                }
                string str12 = "";
                try
                {
                    str12 = SqlText(this.dataGridViewX1.Rows[this.iRows].Cells["qŬ"].Value.ToString());
                }
                catch
                {
                }
                // An insert needs both the column3 text and the column7 text. With either one
                // empty, nothing is written and the row waits for more edits.
                if ((str8 != "") && (str11 != ""))
                {
                    // The new row gets sequence number iCounts + 1, the same rule used by the
                    // update handler.
                    string str13 = "insert into 腦悫麖掘 values(" + str8 + "$ĮȦ" + str12 + "$ĮȦ" + str9 + "$ĮȦ" + str10 + "$ĮȦ" + str11 + "$ĮȦ" + (this.iCounts + 1).ToString() + "%Ĩ";
                    smDb.ExecuteSql("insert into 腦悫麖掘" + str13);
                    this.backgroundWorker1.RunWorkerAsync();
                }
            }
        }

        private void 设为预算级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed parse or a missing selection is swallowed, and the company record is
                // left unchanged.
                smDb.ExecuteSql("update 欽呔 set 杇庛夕婥=" + SqlNumber(this.dataGridViewX1.Rows[this.iRows].Cells["aūɥ"].Value.ToString()) + " where 那孄=" + UserInfo.CompanyId + "&");
            }
            catch
            {
            }
        }

        private void 添加级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the editor closes, so db() reloads the grid only after the
            // editor has finished.
            new addysjb().ShowDialog();
            this.db();
        }

        private void 修改级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new addysjb(this.dataGridViewX2.Rows[this.iRows].Cells["aūɥ"].Value.ToString().Trim(), true).ShowDialog();
                this.db();
            }
            catch
            {
            }
        }

        private void 删除级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string str = null;
                try
                {
                    // A null result means the key could not be read or parsed, and the delete is
                    // skipped.
                    str = SqlNumber(this.dataGridViewX2.Rows[this.iRows].Cells["aūɥ"].Value.ToString());
                }
                catch
                {
                }
                if (str != null)
                {
                    smDb.ExecuteSql("delete 麬旜厣 where 那孄=" + UserInfo.CompanyId + " and 劖=" + str + "&");
                    // The row is removed locally instead of being re-queried. iRows is not reset,
                    // so it now names the row that moved into that position.
                    this.dataGridViewX2.Rows.RemoveAt(this.iRows);
                }
            }
            catch
            {
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread, so it only queries and assigns dt. The grid is touched in the
            // completed handler.
            this.dt = smDb.Query("select * from 麬旜厣 where 那孄=" + UserInfo.CompanyId + "order by 劖").Tables[0];
        }

        /// <summary>
        /// e.Error is not inspected. After a failed query, datab() rebinds whatever dt held before.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.datab();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Rebuilds dataGridViewX2 with a synchronous query on the UI thread, binding before
        /// clearing so only the nine listed columns remain.
        /// </summary>
        private void db()
        {
            DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
            dataGridViewColumn.Name = "aūɥ";
            dataGridViewColumn.HeaderText = "颀窔粥優";
            dataGridViewColumn.DataPropertyName = "aūɥ";
            dataGridViewColumn.Visible = false;
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.Name = "ѣຏ";
            column2.HeaderText = "杖撜倭溥磹恱";
            column2.DataPropertyName = "ѣຏ";
            column2.Width = 0x69;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.Name = "ěຏ";
            column3.DataPropertyName = "ěຏ";
            column3.HeaderText = "亼峠倭溥磹恱";
            column3.Width = 0x69;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.DataPropertyName = "ݵຏ";
            column4.HeaderText = "杖撜怔搯磹恱";
            column4.Name = "Ђຏ";
            column4.Width = 0x69;
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            column5.DataPropertyName = "ໄຏ";
            column5.HeaderText = "巣擠兑䷴磹恱";
            column5.Name = "äຏ";
            column5.Width = 0x69;
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            column6.DataPropertyName = "ࢠຏ";
            column6.Name = "Ϩຏ";
            // The second Name assignment is the one that takes effect.
            column6.Name = "ຢຏ";
            column6.HeaderText = "朼榵怔搯磹恱";
            column6.Width = 0x69;
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
            column7.DataPropertyName = "Űຏ";
            column7.Name = "נຏ";
            column7.HeaderText = "朼榵倭溥磹恱";
            column7.Width = 0x69;
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            column8.DataPropertyName = "gŪɢͯѤ";
            column8.Name = "gŪɢͯѤ";
            column8.HeaderText = "吏磱";
            column8.Width = 100;
            DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn();
            column9.DataPropertyName = "ຖຏ";
            column9.Name = "Ưຏ";
            column9.HeaderText = "纣匨觶攏";
            // The fixed columns take 100 + 6 × 105 = 730 pixels, plus 15 of margin, and the notes
            // column gets the rest. For example, a 1000-pixel grid gives 255. It wraps text, so
            // long notes grow the row height.
            column9.Width = this.dataGridViewX2.Width - 745;
            column9.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX2.DataSource = smDb.Query("select  *  from 麬旜厣 where 那孄=" + UserInfo.CompanyId + "order by 劖").Tables[0];
            this.dataGridViewX2.Columns.Clear();
            this.dataGridViewX2.Columns.AddRange(new DataGridViewColumn[] { dataGridViewColumn, column8, column4, column2, column5, column3, column6, column7, column9 });
            try
            {
                // Colouring failures are swallowed after the binding has succeeded.
                this.installdb();
            }
            catch
            {
            }
        }

        private void installdb()
        {
            for (int i = 0; i < this.dataGridViewX2.Rows.Count; i++)
            {
                try
                {
                    // The row whose key matches morenys after trimming is yellow, and the other
                    // rows are striped by parity. Each row's errors are swallowed separately.
                    if ((this.morenys != null) && (this.dataGridViewX2.Rows[i].Cells["aūɥ"].Value.ToString() == this.morenys.ToString().Trim()))
                    {
                        this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                    else if ((i % 2) == 1)
                    {
                        this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                    }
                }
                catch
                {
                }
            }
        }

        private void tabItem2_Click(object sender, EventArgs e)
        {
            this.db();
        }

        private void dataGridViewX2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void dataGridViewX2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only column index 1 triggers a write. Edits in the other columns are not persisted.
            if (e.ColumnIndex == 1)
            {
                string sql = "update 麬旜厣 set ѣຏ=" + SqlNumber(this.dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) + " where 劖=" + SqlNumber(this.dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                smDb.ExecuteSql(sql);
            }
        }

        /// <summary>
        /// Rebuilds dataGridViewX3 from a company-filtered query. It has five columns, two of them
        /// hidden and formatted with the same format string; the last one is right-aligned.
        /// </summary>
        private void dbRg()
        {
            DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
            dataGridViewColumn.Name = "tūɥ";
            dataGridViewColumn.DataPropertyName = "tūɥ";
            dataGridViewColumn.Visible = false;
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.Name = "rŪɢͯѤ";
            column2.DataPropertyName = "rŪɢͯѤ";
            column2.HeaderText = "吏磱";
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.Name = "ຢ";
            column3.DataPropertyName = "ຢ";
            column3.HeaderText = "刪沤熆";
            column3.DefaultCellStyle.Format = "5Īȳ̲ﬄ";
            column3.Visible = false;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.Name = "נ";
            column4.DataPropertyName = "נ";
            column4.HeaderText = "诫峦槖䲊";
            column4.DefaultCellStyle.Format = "5Īȳ̲ﬄ";
            column4.Visible = false;
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            column5.Name = "ຑ";
            column5.DataPropertyName = "ຑ";
            column5.HeaderText = "南俶";
            column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The table is bound before the columns are cleared, so only the listed columns
            // survive.
            this.dataGridViewX3.DataSource = smDb.Query("select  *  from  倳峦揥  where 那孄=" + UserInfo.CompanyId + "&").Tables[0];
            this.dataGridViewX3.Columns.Clear();
            this.dataGridViewX3.Columns.AddRange(new DataGridViewColumn[] { dataGridViewColumn, column2, column3, column4, column5 });
            try
            {
                this.installrg();
            }
            catch
            {
            }
        }

        private void installrg()
        {
            for (int i = 0; i < this.dataGridViewX3.Rows.Count; i++)
            {
                if ((i % 2) == 1)
                {
                    this.dataGridViewX3.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    this.dataGridViewX3.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
            }
        }

        private void tabItem3_Click(object sender, EventArgs e)
        {
            this.dbRg();
        }

        private void labelX4_Click(object sender, EventArgs e)
        {
        }

        private void dataGridViewX2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
        }

        private void 添加人工ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 修改人工ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the editor for the selected key and then reloads the grid. A missing
                // selection is swallowed before the dialog opens.
                new addRen(this.dataGridViewX3.Rows[this.iRows].Cells["tūɥ"].Value.ToString().Trim(), false).ShowDialog();
                this.dbRg();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any exception raised while the dialog object is built is swallowed.
        /// </summary>
        private void 删除人工ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                object result = new frmDialog("刢靥", "叔沉", "判靧䲸廤", "判靧䲸廤").b;
            }
            catch
            {
            }
        }

        private void 设为公司默认级别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // ExecuteSql's affected-row count tells whether the company record exists. Zero
                // shows a message and leaves the grid as it is.
                if (smDb.ExecuteSql("update 欽呔 set 杇庛夕婥=" + SqlNumber(this.dataGridViewX2.Rows[this.iRows].Cells["aūɥ"].Value.ToString()) + " where 那孄=" + UserInfo.CompanyId + "&") > 0)
                {
                    try
                    {
                        // morenys is refreshed before db() runs, so installdb() highlights the new
                        // default row.
                        this.morenys = smDb.GetSingle("select 杇庛夕婥 from 欽呔 where 那孄=" + UserInfo.CompanyId + "&").ToString();
                    }
                    catch
                    {
                    }
                    this.db();
                }
                else
                {
                    MessageBoxEx.Show("岢忲掘");
                }
            }
            catch
            {
            }
        }

        private void groupPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // For example, a click at (10, 5) with a 4-pixel border and a 23-pixel caption
                // stores (-14, -32).
                this.mouseOffset = new Point(-e.X - SystemInformation.FrameBorderSize.Width, -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height);
                this.isMouseDown = true;
            }
        }

        private void groupPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isMouseDown = false;
            }
        }

        private void dataGridViewX1_DataError_1(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dataGridViewX3_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void zhfysetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the entry stored under a fixed key from UserInfo.tab as the form closes.
            UserInfo.tab.Remove("绺唍輽瘫込穯");
        }

        private void dataGridViewX1_CellMouseDown_1(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void 新增ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The editor is modal, so the refresh runs after it closes, and only if no query is
            // already running.
            new zhset().ShowDialog();
            if (!this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void 新增ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new zhset().ShowDialog();
            if (!this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new zhset().ShowDialog();
                if (!this.backgroundWorker1.IsBusy)
                {
                    this.backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
            }
        }

        private void dataGridViewX4_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void 修改ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                try
                {
                    // An unreadable key leaves str empty, which skips the dialog.
                    str = this.dataGridViewX4.Rows[this.iRows].Cells["劗"].Value.ToString();
                }
                catch
                {
                }
                if (str.Length > 0)
                {
                    new zhset(str, false).ShowDialog();
                }
                // The refresh runs whether or not the dialog was shown.
                if (!this.backgroundWorker1.IsBusy)
                {
                    this.backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
            }
        }

        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                try
                {
                    str = this.dataGridViewX4.Rows[this.iRows].Cells["劗"].Value.ToString();
                }
                catch
                {
                }
                string str2 = "";
                try
                {
                    // TrimEnd with an empty array removes trailing white space.
                    str2 = this.dataGridViewX4.Rows[this.iRows].Cells["jŢɯͤ"].Value.ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
                // Rows whose name contains a fixed marker cannot be deleted from this menu, and
                // neither can rows without a key.
                if ((str.Length > 0) && (str2.IndexOf("糾翛凕踻豩") == -1))
                {
                    if (MessageBoxEx.Show("硨媟値镧倕Ծ", "刢靥", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The company filter limits the delete to this company's rows. The
                        // affected-row count chooses which message is shown.
                        if (smDb.ExecuteSql("delete from 麲弪 where 劖=" + SqlNumber(str) + " and 那孄=" + UserInfo.CompanyId + "&") > 0)
                        {
                            MessageBoxEx.Show("判靧怒冞");
                            if (!this.backgroundWorker1.IsBusy)
                            {
                                this.backgroundWorker1.RunWorkerAsync();
                            }
                        }
                        else
                        {
                            MessageBoxEx.Show("判靧嬳踤");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void 查看ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                try
                {
                    str = this.dataGridViewX4.Rows[this.iRows].Cells["劗"].Value.ToString();
                }
                catch
                {
                }
                if (str.Length > 0)
                {
                    new zhset(str, true).ShowDialog();
                }
                if (!this.backgroundWorker1.IsBusy)
                {
                    this.backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
            }
        }

        private void tabItem4_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void tabItem4_Click(object sender, EventArgs e)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void 设为默认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // After the update succeeds, morenfy is re-read from the field Load uses, so the
                // reload highlights the new default.
                string sql = "update 麬 set Ődzdas= " + SqlNumber(this.dataGridViewX4.Rows[this.iRows].Cells["劗"].Value.ToString()) + " where 那孄=" + UserInfo.CompanyId + "&";
                if (smDb.ExecuteSql(sql) > 0)
                {
                    try
                    {
                        this.morenfy = smDb.GetSingle("select 杇庛夕婥 from 欽呔 where 那孄=" + UserInfo.CompanyId + "&");
                    }
                    catch
                    {
                    }
                    if (!this.backgroundWorker1.IsBusy)
                    {
                        this.backgroundWorker1.RunWorkerAsync();
                    }
                }
                else
                {
                    MessageBoxEx.Show("邥犏昢輸");
                }
            }
            catch
            {
            }
        }

        private void dataGridViewX4_SizeChanged(object sender, EventArgs e)
        {
            // Each resize rebuilds the columns so the text column follows the new width. It reuses
            // dt and does not query again.
            this.datab();
        }

        private void dataGridViewX2_SizeChanged(object sender, EventArgs e)
        {
            // Each resize rebuilds this grid from a fresh database query.
            this.db();
        }

        private void 添加人工ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            new addRen().ShowDialog();
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dataGridViewX4_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string str = "";
            try
            {
                // Uses the clicked row rather than iRows. A header double-click (row -1) fails
                // here and leaves str empty.
                str = this.dataGridViewX4.Rows[e.RowIndex].Cells["劗"].Value.ToString();
            }
            catch
            {
            }
            if (str.Length > 0)
            {
                new zhset(str, true).ShowDialog();
            }
        }

        private void dataGridViewX2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the level editor for the clicked row but does not reload the grid afterwards.
            new addysjb(this.dataGridViewX2.Rows[e.RowIndex].Cells["aūɥ"].Value.ToString().Trim(), true).ShowDialog();
        }

        private void dataGridViewX3_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            new addRen(this.dataGridViewX3.Rows[e.RowIndex].Cells["tūɥ"].Value.ToString().Trim(), false).ShowDialog();
            this.dbRg();
        }

        private void tabItem5_Click(object sender, EventArgs e)
        {
            this.databtx();
        }

        private void dataGridViewX5_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new AddTiX().ShowDialog();
            this.databtx();
        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Passes the selected key to the editor and reloads the grid once it closes. A
                // missing selection is swallowed.
                new AddTiX(this.dataGridViewX5.Rows[this.iRows].Cells["kť"].Value.ToString()).ShowDialog();
                this.databtx();
            }
            catch
            {
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxEx.Show("硥媔倩镬迢珗煦齽续崕ਾ", "刢靥", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The key goes through SqlNumber. Zero affected rows shows a message and the
                    // grid is not reloaded.
                    string sql = "delete from 麲輳 where 劖=" + SqlNumber(this.dataGridViewX5.Rows[this.iRows].Cells["kť"].Value.ToString()) + "&";
                    if (smDb.ExecuteSql(sql) > 0)
                    {
                        this.databtx();
                    }
                    else
                    {
                        MessageBox.Show("判靧嬳踤");
                    }
                }
            }
            catch
            {
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the component container that owns the menus and tab items, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The tab control holding grids 1, 2, 3 and 5 is created but hidden,
        /// and dataGridViewX4 is docked directly on the form as the visible surface. Every grid
        /// except dataGridViewX1 is read-only. Each grid gets its own context menu, and the
        /// worker's DoWork and RunWorkerCompleted handlers are attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(zhfysetting));
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.新增ToolStripMenuItem = new ToolStripMenuItem();
            this.修改ToolStripMenuItem = new ToolStripMenuItem();
            this.查看ToolStripMenuItem = new ToolStripMenuItem();
            this.删除行ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.刷新数据ToolStripMenuItem = new ToolStripMenuItem();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new TabControlPanel();
            this.tabItem4 = new TabItem(this.components);
            this.tabControlPanel5 = new TabControlPanel();
            this.dataGridViewX5 = new DataGridViewX();
            this.contextMenuStrip5 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.tabItem5 = new TabItem(this.components);
            this.tabControlPanel3 = new TabControlPanel();
            this.dataGridViewX3 = new DataGridViewX();
            this.contextMenuStrip3 = new ContextMenuStrip(this.components);
            this.修改人工ToolStripMenuItem = new ToolStripMenuItem();
            this.tabItem3 = new TabItem(this.components);
            this.tabControlPanel2 = new TabControlPanel();
            this.dataGridViewX2 = new DataGridViewX();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.添加级别ToolStripMenuItem = new ToolStripMenuItem();
            this.修改级别ToolStripMenuItem = new ToolStripMenuItem();
            this.设为公司默认级别ToolStripMenuItem = new ToolStripMenuItem();
            this.删除级别ToolStripMenuItem = new ToolStripMenuItem();
            this.tabItem2 = new TabItem(this.components);
            this.tabControlPanel1 = new TabControlPanel();
            this.dataGridViewX1 = new DataGridViewX();
            this.tabItem1 = new TabItem(this.components);
            this.dataGridViewX4 = new DataGridViewX();
            this.contextMenuStrip4 = new ContextMenuStrip(this.components);
            this.新增ToolStripMenuItem1 = new ToolStripMenuItem();
            this.修改ToolStripMenuItem1 = new ToolStripMenuItem();
            this.查看ToolStripMenuItem1 = new ToolStripMenuItem();
            this.设为默认ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem1 = new ToolStripMenuItem();
            this.backgroundWorker1 = new BackgroundWorker();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.tabControl1).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewX5).BeginInit();
            this.contextMenuStrip5.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewX3).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewX2).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewX1).BeginInit();
            ((ISupportInitialize)this.dataGridViewX4).BeginInit();
            this.contextMenuStrip4.SuspendLayout();
            base.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.新增ToolStripMenuItem, this.修改ToolStripMenuItem, this.查看ToolStripMenuItem, this.删除行ToolStripMenuItem, this.删除ToolStripMenuItem, this.刷新数据ToolStripMenuItem });
            this.contextMenuStrip1.Name = "";
            this.contextMenuStrip1.Size = new Size(0x7d, 0x88);
            this.新增ToolStripMenuItem.Image = Properties.Resources.增加24;
            this.新增ToolStripMenuItem.Name = "";
            this.新增ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.新增ToolStripMenuItem.Text = "斲妟";
            this.新增ToolStripMenuItem.Click += new EventHandler(this.新增ToolStripMenuItem_Click);
            this.修改ToolStripMenuItem.Image = Properties.Resources.修改24;
            this.修改ToolStripMenuItem.Name = "";
            this.修改ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.修改ToolStripMenuItem.Text = "俬搸";
            this.修改ToolStripMenuItem.Click += new EventHandler(this.修改ToolStripMenuItem_Click);
            this.查看ToolStripMenuItem.Image = Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = "";
            this.查看ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.查看ToolStripMenuItem.Text = "柧瘊";
            this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
            this.删除行ToolStripMenuItem.Image = Properties.Resources.删除24;
            this.删除行ToolStripMenuItem.Name = "";
            this.删除行ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.删除行ToolStripMenuItem.Text = "刣靦詍";
            this.删除行ToolStripMenuItem.Click += new EventHandler(this.删除行ToolStripMenuItem_Click);
            this.删除ToolStripMenuItem.Image = Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "";
            this.删除ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.删除ToolStripMenuItem.Text = "刢靥";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            this.刷新数据ToolStripMenuItem.Image = Properties.Resources.刷新24;
            this.刷新数据ToolStripMenuItem.Name = "";
            this.刷新数据ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.刷新数据ToolStripMenuItem.Text = "刳撳杲息";
            this.刷新数据ToolStripMenuItem.Click += new EventHandler(this.刷新数据ToolStripMenuItem_Click);
            this.tabControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.BackColor = Color.FromArgb(0xc2, 0xd9, 0xf7);
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Location = new Point(0, 0x189);
            this.tabControl1.Name = "";
            this.tabControl1.SelectedTabFont = new Font("安乒", 9f, FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new Size(0x2f1, 0x12);
            this.tabControl1.Style = eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem5);
            this.tabControl1.Text = "";
            this.tabControl1.Visible = false;
            this.tabControlPanel4.Dock = DockStyle.Fill;
            this.tabControlPanel4.Location = new Point(0, 0x19);
            this.tabControlPanel4.Name = "";
            this.tabControlPanel4.Padding = new Padding(1);
            this.tabControlPanel4.Size = new Size(0x2f1, 0);
            this.tabControlPanel4.Style.BackColor1.Color = Color.FromArgb(0xfd, 0xfd, 0xfe);
            this.tabControlPanel4.Style.BackColor2.Color = Color.FromArgb(0x9d, 0xbc, 0xe3);
            this.tabControlPanel4.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = Color.FromArgb(0x92, 0xa5, 0xc7);
            this.tabControlPanel4.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "";
            this.tabItem4.Text = "绺唍輽炄込穯";
            this.tabItem4.Click += new EventHandler(this.tabItem4_Click);
            this.tabItem4.MouseDown += new MouseEventHandler(this.tabItem4_MouseDown);
            this.tabControlPanel5.Controls.Add(this.dataGridViewX5);
            this.tabControlPanel5.Dock = DockStyle.Fill;
            this.tabControlPanel5.Location = new Point(0, 0x19);
            this.tabControlPanel5.Name = "";
            this.tabControlPanel5.Padding = new Padding(1);
            this.tabControlPanel5.Size = new Size(0x2f1, 0);
            this.tabControlPanel5.Style.BackColor1.Color = Color.FromArgb(0xfd, 0xfd, 0xfe);
            this.tabControlPanel5.Style.BackColor2.Color = Color.FromArgb(0x9d, 0xbc, 0xe3);
            this.tabControlPanel5.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = Color.FromArgb(0x92, 0xa5, 0xc7);
            this.tabControlPanel5.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem5;
            this.dataGridViewX5.AllowUserToAddRows = false;
            this.dataGridViewX5.AllowUserToDeleteRows = false;
            this.dataGridViewX5.AllowUserToOrderColumns = true;
            this.dataGridViewX5.AllowUserToResizeRows = false;
            this.dataGridViewX5.BackgroundColor = Color.White;
            this.dataGridViewX5.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX5.ContextMenuStrip = this.contextMenuStrip5;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("安乒", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX5.DefaultCellStyle = style;
            this.dataGridViewX5.Dock = DockStyle.Fill;
            this.dataGridViewX5.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX5.Location = new Point(1, 1);
            this.dataGridViewX5.Name = "";
            this.dataGridViewX5.ReadOnly = true;
            this.dataGridViewX5.RowHeadersVisible = false;
            this.dataGridViewX5.RowTemplate.Height = 0x17;
            this.dataGridViewX5.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX5.Size = new Size(0x2ef, 0);
            this.dataGridViewX5.TabIndex = 0x81;
            this.dataGridViewX5.CellClick += new DataGridViewCellEventHandler(this.dataGridViewX5_CellClick);
            this.contextMenuStrip5.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem5 });
            this.contextMenuStrip5.Name = "";
            this.contextMenuStrip5.Size = new Size(0x65, 70);
            this.toolStripMenuItem1.Image = Properties.Resources.增加24;
            this.toolStripMenuItem1.Name = "";
            this.toolStripMenuItem1.Size = new Size(100, 0x16);
            this.toolStripMenuItem1.Text = "斲妟";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem2.Image = Properties.Resources.修改24;
            this.toolStripMenuItem2.Name = "";
            this.toolStripMenuItem2.Size = new Size(100, 0x16);
            this.toolStripMenuItem2.Text = "俬搸";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click_1);
            this.toolStripMenuItem5.Image = Properties.Resources.删除24;
            this.toolStripMenuItem5.Name = "";
            this.toolStripMenuItem5.Size = new Size(100, 0x16);
            this.toolStripMenuItem5.Text = "刢靥";
            this.toolStripMenuItem5.Click += new EventHandler(this.toolStripMenuItem5_Click);
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "";
            this.tabItem5.Text = "颀窔懒銓";
            this.tabItem5.Visible = false;
            this.tabItem5.Click += new EventHandler(this.tabItem5_Click);
            this.tabControlPanel3.Controls.Add(this.dataGridViewX3);
            this.tabControlPanel3.Dock = DockStyle.Fill;
            this.tabControlPanel3.Location = new Point(0, 0x19);
            this.tabControlPanel3.Name = "";
            this.tabControlPanel3.Padding = new Padding(1);
            this.tabControlPanel3.Size = new Size(0x2f1, 0);
            this.tabControlPanel3.Style.BackColor1.Color = Color.FromArgb(0xfd, 0xfd, 0xfe);
            this.tabControlPanel3.Style.BackColor2.Color = Color.FromArgb(0x9d, 0xbc, 0xe3);
            this.tabControlPanel3.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = Color.FromArgb(0x92, 0xa5, 0xc7);
            this.tabControlPanel3.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.dataGridViewX3.AllowUserToAddRows = false;
            this.dataGridViewX3.AllowUserToDeleteRows = false;
            this.dataGridViewX3.AllowUserToOrderColumns = true;
            this.dataGridViewX3.AllowUserToResizeRows = false;
            this.dataGridViewX3.BackgroundColor = Color.White;
            this.dataGridViewX3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX3.ContextMenuStrip = this.contextMenuStrip3;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("安乒", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX3.DefaultCellStyle = style2;
            this.dataGridViewX3.Dock = DockStyle.Fill;
            this.dataGridViewX3.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX3.Location = new Point(1, 1);
            this.dataGridViewX3.Name = "";
            this.dataGridViewX3.ReadOnly = true;
            this.dataGridViewX3.RowHeadersVisible = false;
            this.dataGridViewX3.RowTemplate.Height = 0x17;
            this.dataGridViewX3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX3.Size = new Size(0x2ef, 0);
            this.dataGridViewX3.TabIndex = 0;
            this.dataGridViewX3.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX3_CellMouseDown);
            this.dataGridViewX3.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX3_CellMouseDoubleClick);
            this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] { this.修改人工ToolStripMenuItem });
            this.contextMenuStrip3.Name = "";
            this.contextMenuStrip3.Size = new Size(0x7d, 0x1a);
            this.修改人工ToolStripMenuItem.Image = Properties.Resources.修改24;
            this.修改人工ToolStripMenuItem.Name = "";
            this.修改人工ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.修改人工ToolStripMenuItem.Text = "俪携䲸廤";
            this.修改人工ToolStripMenuItem.Click += new EventHandler(this.修改人工ToolStripMenuItem_Click);
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "";
            this.tabItem3.Text = "亾峦䳵欽";
            this.tabItem3.Visible = false;
            this.tabItem3.Click += new EventHandler(this.tabItem3_Click);
            this.tabControlPanel2.Controls.Add(this.dataGridViewX2);
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Location = new Point(0, 0x19);
            this.tabControlPanel2.Name = "";
            this.tabControlPanel2.Padding = new Padding(1);
            this.tabControlPanel2.Size = new Size(0x2f1, 0);
            this.tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(0xfd, 0xfd, 0xfe);
            this.tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(0x9d, 0xbc, 0xe3);
            this.tabControlPanel2.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(0x92, 0xa5, 0xc7);
            this.tabControlPanel2.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.AllowUserToOrderColumns = true;
            this.dataGridViewX2.AllowUserToResizeRows = false;
            this.dataGridViewX2.BackgroundColor = Color.White;
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip2;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("安乒", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX2.DefaultCellStyle = style3;
            this.dataGridViewX2.Dock = DockStyle.Fill;
            this.dataGridViewX2.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX2.Location = new Point(1, 1);
            this.dataGridViewX2.Name = "";
            this.dataGridViewX2.ReadOnly = true;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.RowTemplate.Height = 0x17;
            this.dataGridViewX2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Size = new Size(0x2ef, 0);
            this.dataGridViewX2.TabIndex = 1;
            this.dataGridViewX2.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseClick);
            this.dataGridViewX2.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridViewX2_CellBeginEdit);
            this.dataGridViewX2.SizeChanged += new EventHandler(this.dataGridViewX2_SizeChanged);
            this.dataGridViewX2.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewX2_CellEndEdit);
            this.dataGridViewX2.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDoubleClick);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.添加级别ToolStripMenuItem, this.修改级别ToolStripMenuItem, this.设为公司默认级别ToolStripMenuItem, this.删除级别ToolStripMenuItem });
            this.contextMenuStrip2.Name = "";
            this.contextMenuStrip2.Size = new Size(0xad, 0x5c);
            this.添加级别ToolStripMenuItem.Image = Properties.Resources.增加24;
            this.添加级别ToolStripMenuItem.Name = "";
            this.添加级别ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.添加级别ToolStripMenuItem.Text = "淿厣粥優";
            this.添加级别ToolStripMenuItem.Click += new EventHandler(this.添加级别ToolStripMenuItem_Click);
            this.修改级别ToolStripMenuItem.Image = Properties.Resources.修改24;
            this.修改级别ToolStripMenuItem.Name = "";
            this.修改级别ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.修改级别ToolStripMenuItem.Text = "俪携粥優";
            this.修改级别ToolStripMenuItem.Click += new EventHandler(this.修改级别ToolStripMenuItem_Click);
            this.设为公司默认级别ToolStripMenuItem.Image = Properties.Resources.审核;
            this.设为公司默认级别ToolStripMenuItem.Name = "";
            this.设为公司默认级别ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.设为公司默认级别ToolStripMenuItem.Text = "讶伽卪僽髜躧碥唪";
            this.设为公司默认级别ToolStripMenuItem.Click += new EventHandler(this.设为公司默认级别ToolStripMenuItem_Click);
            this.删除级别ToolStripMenuItem.Image = Properties.Resources.删除24;
            this.删除级别ToolStripMenuItem.Name = "";
            this.删除级别ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.删除级别ToolStripMenuItem.Text = "判靧粥優";
            this.删除级别ToolStripMenuItem.Click += new EventHandler(this.删除级别ToolStripMenuItem_Click);
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "";
            this.tabItem2.Text = "颀窔粥優";
            this.tabItem2.Visible = false;
            this.tabItem2.Click += new EventHandler(this.tabItem2_Click);
            this.tabControlPanel1.Controls.Add(this.dataGridViewX1);
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Location = new Point(0, 0x19);
            this.tabControlPanel1.Name = "";
            this.tabControlPanel1.Padding = new Padding(1);
            this.tabControlPanel1.Size = new Size(0x2f1, 0);
            this.tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(0xfd, 0xfd, 0xfe);
            this.tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(0x9d, 0xbc, 0xe3);
            this.tabControlPanel1.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(0x92, 0xa5, 0xc7);
            this.tabControlPanel1.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Window;
            style4.Font = new Font("安乒", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style4.ForeColor = SystemColors.ControlText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.ControlText;
            style4.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = style4;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX1.Location = new Point(1, 1);
            this.dataGridViewX1.Name = "";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 0x17;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(0x2ef, 0);
            this.dataGridViewX1.TabIndex = 2;
            this.dataGridViewX1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown_1);
            this.dataGridViewX1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
            this.dataGridViewX1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError_1);
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "";
            this.tabItem1.Text = "绺唍輽炄込穯";
            this.tabItem1.Visible = false;
            this.dataGridViewX4.AllowUserToAddRows = false;
            this.dataGridViewX4.AllowUserToDeleteRows = false;
            this.dataGridViewX4.AllowUserToOrderColumns = true;
            this.dataGridViewX4.AllowUserToResizeRows = false;
            this.dataGridViewX4.BackgroundColor = Color.White;
            this.dataGridViewX4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX4.ContextMenuStrip = this.contextMenuStrip4;
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style5.BackColor = SystemColors.Window;
            style5.Font = new Font("安乒", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style5.ForeColor = SystemColors.ControlText;
            style5.SelectionBackColor = SystemColors.Highlight;
            style5.SelectionForeColor = SystemColors.ControlText;
            style5.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX4.DefaultCellStyle = style5;
            this.dataGridViewX4.Dock = DockStyle.Fill;
            this.dataGridViewX4.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX4.Location = new Point(0, 0);
            this.dataGridViewX4.Name = "";
            this.dataGridViewX4.ReadOnly = true;
            this.dataGridViewX4.RowHeadersVisible = false;
            this.dataGridViewX4.RowTemplate.Height = 0x17;
            this.dataGridViewX4.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX4.Size = new Size(752, 411);
            this.dataGridViewX4.TabIndex = 0;
            this.dataGridViewX4.UseCustomBackgroundColor = true;
            this.dataGridViewX4.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX4_CellMouseDown);
            this.dataGridViewX4.SizeChanged += new EventHandler(this.dataGridViewX4_SizeChanged);
            this.dataGridViewX4.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX4_CellMouseDoubleClick);
            this.contextMenuStrip4.Items.AddRange(new ToolStripItem[] { this.新增ToolStripMenuItem1, this.修改ToolStripMenuItem1, this.查看ToolStripMenuItem1, this.设为默认ToolStripMenuItem, this.删除ToolStripMenuItem1 });
            this.contextMenuStrip4.Name = "";
            this.contextMenuStrip4.Size = new Size(0x7d, 0x72);
            this.新增ToolStripMenuItem1.Image = Properties.Resources.增加24;
            this.新增ToolStripMenuItem1.Name = "";
            this.新增ToolStripMenuItem1.Size = new Size(0x7c, 0x16);
            this.新增ToolStripMenuItem1.Text = "斲妟";
            this.新增ToolStripMenuItem1.Click += new EventHandler(this.新增ToolStripMenuItem1_Click);
            this.修改ToolStripMenuItem1.Image = Properties.Resources.修改24;
            this.修改ToolStripMenuItem1.Name = "";
            this.修改ToolStripMenuItem1.Size = new Size(0x7c, 0x16);
            this.修改ToolStripMenuItem1.Text = "俬搸";
            this.修改ToolStripMenuItem1.Click += new EventHandler(this.修改ToolStripMenuItem1_Click);
            this.查看ToolStripMenuItem1.Image = Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem1.Name = "";
            this.查看ToolStripMenuItem1.Size = new Size(0x7c, 0x16);
            this.查看ToolStripMenuItem1.Text = "柧瘊";
            this.查看ToolStripMenuItem1.Click += new EventHandler(this.查看ToolStripMenuItem1_Click);
            this.设为默认ToolStripMenuItem.Image = Properties.Resources.审核;
            this.设为默认ToolStripMenuItem.Name = "";
            this.设为默认ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.设为默认ToolStripMenuItem.Text = "论伹鳚袥";
            this.设为默认ToolStripMenuItem.Click += new EventHandler(this.设为默认ToolStripMenuItem_Click);
            this.删除ToolStripMenuItem1.Image = Properties.Resources.删除24;
            this.删除ToolStripMenuItem1.Name = "";
            this.删除ToolStripMenuItem1.Size = new Size(0x7c, 0x16);
            this.删除ToolStripMenuItem1.Text = "刢靥";
            this.删除ToolStripMenuItem1.Click += new EventHandler(this.删除ToolStripMenuItem1_Click);
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.ClientSize = new Size(752, 411);
            this.Controls.Add(this.dataGridViewX4);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            this.Name = "";
            this.Text = "";
            base.Load += new EventHandler(this.zhfysetting_Load);
            base.FormClosing += new FormClosingEventHandler(this.zhfysetting_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.tabControl1).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewX5).EndInit();
            this.contextMenuStrip5.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewX3).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewX2).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewX1).EndInit();
            ((ISupportInitialize)this.dataGridViewX4).EndInit();
            this.contextMenuStrip4.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
