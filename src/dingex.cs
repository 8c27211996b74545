/*
 * Loads rows from the dingesub table for the current year and the selected project into the shared
 * DataTable `table`, shows them in a grid with a fixed column set, and filters that table in
 * memory. Control runs from dinge_Load, which builds mainSql and calls getData. getData starts
 * backgroundWorker1, whose DoWork fills `table`, and RunWorkerCompleted calls datab. datab builds
 * a filtered copy from the static tabSql criteria, rebinds the grid, and then install colours each
 * row by its rn value. The radio-button and text/combo handlers rebuild tabSql and call datab
 * again. Context-menu actions open AddDe dialogs or write through smDb, then reload with getData.
 * Row-header clicks fetch a picture into the hidden pictureBox2, and a scaled copy is shown in
 * pictureBox1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class dingex : WinForm
    {
        /// <summary>
        /// Plain constructor: only the designer controls are created, so ysh keeps its default and
        /// the add-to-project entry is hidden on load.
        /// </summary>
        public dingex()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Switches the form into the mode flagged by runzj, which makes
        /// 加入工程ToolStripMenuItem_Click skip the dingeHeader inserts; comboBoxEx2 is made visible so
        /// its composed text can be seen.
        /// </summary>
        public void runZj(string str) {
            labelX1.Text = "子目";
            comboBoxEx2.Visible = true;
            runzj = true;
        }
        /// <summary>
        /// dingewho is stored before InitializeComponent and later overrides the project chosen in
        /// dinge_Load.
        /// </summary>
        public dingex(string dingeshow,string mb,string mb2) {
            dingewho = dingeshow;
            InitializeComponent();
        }
        /// <summary>
        /// ysh2b receives the second argument; dataCombox2 splits it into textBoxX2/textBoxX3 on
        /// load, and addysh compares comboBoxEx2.Text against it.
        /// </summary>
        public dingex(string ysh2,string ysh22,bool b)
        {
            ysh = ysh2;
            ysh2 = ysh22;
            ysh2b = ysh22;
            InitializeComponent();
            
        }
        /// <summary>
        /// Setting addde after InitializeComponent is enough because it is only read in dinge_Load
        /// and the add handlers, which run later; it routes adding through addysh2 instead of
        /// addysh.
        /// </summary>
        public dingex(string ysh22,string addde2)
        {
            ysh = ysh22;
            InitializeComponent();
            addde = true;
        }
        /// <summary>
        /// Grid row index captured on the last CellMouseDown; -1 until the user presses a cell, and
        /// used as the target row by the move, delete, edit and add actions.
        /// </summary>
        public int iRows = -1;
        /// <summary>
        /// Default value that dinge_Load, dataCombox and the double-click handler compare against
        /// to tell whether a constructor supplied a value.
        /// </summary>
        string ysh = "/İ";
        string Idd = "";
        Point p = new Point();
        Point bmpP = new Point();
        /// <summary>
        /// Passed as the last value of each insert in addysh; reset to the same default marker
        /// whenever comboBoxEx2.Text differs from ysh2b, and replaced by the value GetSingle
        /// returns when inserts are chained.
        /// </summary>
        public string oldirows = "";
        bool isdel;
        int c;
        /// <summary>
        /// Full unfiltered result of mainSql; datab, loadSort and GetBigSort read from it, and
        /// filtering only ever produces copies.
        /// </summary>
        public DataTable table;
        string mainSql;
        bool isclick;
        bool addde;
        /// <summary>
        /// Set at the very end of dinge_Load, so the project combo's TextChanged handler ignores
        /// the text changes that the load itself makes.
        /// </summary>
        bool firstbd;
        public string dingewho;
        string ysh2;
        string ysh2b;
        bool runzj;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, and turns null into
        /// "". For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a value as a double-quoted SQL identifier, doubling embedded quotes. For example,
        /// a"b becomes "a""b", and null becomes "".
        /// </summary>
        private static string SqlName(string s)
        {
            return "\"" + (s == null ? "" : s.Replace("\"", "\"\"")) + "\"";
        }

        private void dataCombox() {
            // Splits ysh on '¤' and puts part 0 in textBoxX5 and part 1 in textBoxX4. A missing
            // part throws IndexOutOfRangeException, which the empty catch absorbs, so that box
            // keeps its old text. Each assignment fires TextChanged, which recomposes dSort.Text.
            // Nothing happens when ysh is still the default or isdel has been set.
            if (ysh != "/İ" && !isdel)
            {
                try
                {
                    textBoxX5.Text = ysh.Split('¤')[0];
                }
                catch { }
                try
                {
                    textBoxX4.Text = ysh.Split('¤')[1];
                }
                catch { }
            }
        }
        private void dataCombox2()
        {
            // Same split as dataCombox but for ysh2b into textBoxX2/textBoxX3; their TextChanged
            // handlers then rebuild comboBoxEx2.Text.
            if (ysh2b != null)
            {
                try
                {
                    textBoxX2.Text = ysh2b.Split('¤')[0];
                }
                catch { }
                try
                {
                    textBoxX3.Text = ysh2b.Split('¤')[1];
                }
                catch { }
            }
        }
        
        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        int selectRows = 0;//增加定额后回到当前行
        int scol = 0;//增加刷新滚动条定位
        /// <summary>
        /// Records the current row and the first visible row so datab can restore both after a
        /// reload. CurrentCell being null makes this throw, which is why every caller wraps it in
        /// try/catch.
        /// </summary>
        private void selecRows()
        {
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
        }
        /// <summary>
        /// AddDe is shown modally, so getData runs only after the dialog closes and then picks up
        /// whatever it saved.
        /// </summary>
        private void 增加定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
            }
            catch { }
             AddDe AddP = new AddDe();
             AddP.dingebst = comboBoxEx1.Text;
             AddP.Text = "增加定额";
             AddP.ShowDialog();
             getData();
        }

        /// <summary>
        /// When not in runzj mode, inserts a dingeHeader row for comboBoxEx2.Text and for
        /// dSort.Text whenever the count query returns null. Each insert has its own catch, so one
        /// failure does not stop the other or the add that follows.
        /// </summary>
        private void 加入工程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!runzj)
            {
                try
                {
                    if (smDb.GetSingle("Select Count(*) From dingeHeader Where Sort='" + SqlText(comboBoxEx2.Text) +"'") == null)
                        smDb.ExecuteSql("Insert Into dingeHeader(Sort,Value0) Values('" + SqlText(comboBoxEx2.Text) + "','');");
                }
                catch { }

                try
                {
                    if (smDb.GetSingle("Select Count(*) From dingeHeader Where Sort='" + SqlText(dSort.Text) + "'") == null)
                        smDb.ExecuteSql("Insert Into dingeHeader(Sort,Value0) Values('" + SqlText(dSort.Text) + "','');");
                }
                catch { }
            }
            if (addde)
            {
                addysh2();
                return;
            }
            addysh();
        }
        /// <summary>
        /// Requires a pressed row with a readable id. One xm insert is built per selected row, and
        /// all of them are sent in a single ExecuteSqlTran call. A positive result writes the last
        /// id into the public update label; any exception is reported as a duplicate entry.
        /// </summary>
        private void addysh2()
        {
            if (iRows != -1 && getRowsDid() != "")
            {
                List<string> tablestr = new List<string>();
                string did = "";
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    try
                    {
                        did = dataGridViewX1.SelectedRows[i].Cells["gongliao"].Value.ToString();
                    }
                    catch { }
                    if (did != "")
                    {
                        string str = "Insert Into xm Values('" + SqlText(ysh) + "','" + SqlText(did) + "')";
                        tablestr.Add(str);
                    }
                        
                }
                    try
                    {
                        int i = smDb.ExecuteSqlTran(tablestr);
                        if (i > 0)
                        {
                            update.Text = did;
                        }
                        else
                        {
                            MessageBoxEx.Show("增加失败");
                        }
                    }
                    catch
                    {
                        MessageBoxEx.Show("已存在相同定额");
                    }
            }
        }
        /// <summary>
        /// Order matters here: the project list is bound first, so the later assignments to
        /// comboBoxEx1.Text can match an item, and mainSql is built only after the final project
        /// text is settled.
        /// </summary>
        private void dinge_Load(object sender, EventArgs e)
        {
            try
            {
                comboBoxEx1.DataSource = smDb.Query("Select ProjName From Proj Order By ID Desc").Tables[0];
                comboBoxEx1.ValueMember = "ProjName";
                comboBoxEx1.DisplayMember = "ProjName";
            }
            catch { };

            if (addde)
                加入工程ToolStripMenuItem.Text = "增加定额";
            // Every edit-related menu entry is hidden when UserInfo.Level does not contain "dge";
            // the checks are repeated per group but test the same condition.
            if (UserInfo.Level.IndexOf("dge") == -1)
            {
                修改定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("dge") == -1)
            {
                查看定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("dge") == -1)
            {
                增加定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("dge") == -1)
            {
                上移一行ToolStripMenuItem.Visible = false;
                下移一行ToolStripMenuItem.Visible = false;
                上移区域ToolStripMenuItem.Visible = false;
                下移动区域ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("dge") == -1)
            {
                删除定额ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf("dge") == -1)
            {
                增加类似定额ToolStripMenuItem.Visible = false;
            }
            // With ysh at its default there is nothing to add to, so the add entry is hidden.
            // Otherwise, unless in addde mode, the project is preselected from UserInfo.projid,
            // and lookup failures are ignored.
            if (ysh == "/İ")
            {
                加入工程ToolStripMenuItem.Visible = false;
            }
            else if (!addde)
            {
                try
                {
                    comboBoxEx1.Text = smDb.GetSingle("Select projname From Proj Where ID='" + UserInfo.projid + "'").ToString().TrimEnd();
                }
                catch { }
            }
            if (dingewho != null) {
                comboBoxEx1.Text = dingewho;
            }
            // The aliases (CollateCode, collateName, unit, price, price2, Jg2, rn, itemNum,
            // itemNum2, Equipment) line up with the DataPropertyName values that datab gives its
            // columns. The year filter uses the current system year, so rows from other years are
            // never loaded.
            mainSql = "Select did," + UserInfo.CompanyId + ",dingecode CollateCode,processsort collateunit,dName collateName,'' colType,itemunit unit,cost3f price,price2f price2,price0f price0,itemunit unit2b,Cost8f price8b,Cost9f price9b,Cost10f price10b,Cost11f price11b,Cost15f price15b,'' itemNum,'' itemNum2,[Year] Jg2,rn,'' Equipment   From dingesub Where y='" + System.DateTime.Now.ToString("yyyy") + "' And proj='" + SqlText(comboBoxEx1.Text) + "'";
            dataCombox();
            dataCombox2();
            // Each Replace-and-compare acts as a contains test; if either marker occurs in ysh,
            // groupPanel1 is hidden, which in turn makes addysh compute the addsd value.
            if (ysh.Replace("墜饸", "").Length < ysh.Length || ysh.Replace("凍饸", "").Length < ysh.Length) { 
                groupPanel1.Visible = false;
            }
            // firstbd is set only now so project-combo changes made above did not start a second
            // query.
            firstbd = true;
            getData();
        }
        public void datab(string sql)
        {
            // tables starts as a schema-only clone of table and receives the matching rows; b
            // records whether a filter was applied, which decides which of the two tables is
            // bound.
            DataTable tables = new DataTable();
            bool b = false;
            if (table != null)
            {
                tables = table.Clone();
                if (tabSql.Count > 0)
                {
                    b = true;
                    string tabsql = tabSql[0];
                    if (tabSql.Count == 2)
                    {
                        // With exactly two criteria they are joined by a separator string into one
                        // expression before splitting; any criteria beyond the second are not
                        // used.
                        tabsql =tabSql[0]+"¤īȡU"+ tabSql[1];
                
                    }
                    DataRow[] dr;
                    // The criterion is split on '|'. When there are two or more pieces, piece 0
                    // goes to Select as the filter expression and piece 1 as the sort expression.
                    // For example, "bigsort|X" calls table.Select("bigsort", "X"). A criterion
                    // with no '|' is used whole as the filter.
                    string[] SqlSpl = tabsql.Split('|');
                    if (SqlSpl.Length > 1)
                    {
                        dr = table.Select(SqlSpl[0], SqlSpl[1]);
                    }
                    else
                    {
                        dr = table.Select(tabsql);
                    }

                    for (int i = 0; i < dr.Length; i++)
                        tables.Rows.Add(dr[i].ItemArray);
                }
            }
            // Widths scale against a 1280-pixel reference. At a grid width of 1085, kuan is about
            // 0.848, so gc = 127, dname1 = 136, and dname2 and gcguige = 254; Convert.ToInt16
            // rounds to the nearest integer.
            float kuan = dataGridViewX1.Width / (float)1280;
            int gc = 150;
            int dname1 = 160;
            int dname2 = 300;
            int gcguige = 300;
            gc = System.Convert.ToInt16(150 * kuan);
            dname1 = System.Convert.ToInt16(160 * kuan);
            dname2 = System.Convert.ToInt16(300 * kuan);
            gcguige = System.Convert.ToInt16(300 * kuan);
            #region 列
            DataGridViewTextBoxColumn guiHao = new DataGridViewTextBoxColumn();
            guiHao.DataPropertyName = "gongliao";
            guiHao.HeaderText = "gongliao";
            guiHao.Name = "gongliao";
            guiHao.Visible = false;
            DataGridViewTextBoxColumn guiHao2 = new DataGridViewTextBoxColumn();
            guiHao2.DataPropertyName = "CollateCode";
            guiHao2.HeaderText = "编码";
            guiHao2.Name = "CollateCode";
            guiHao2.Width = 79;
            DataGridViewTextBoxColumn BianMa = new DataGridViewTextBoxColumn();
            BianMa.DataPropertyName = "CollateName";
            BianMa.HeaderText = "定额名称";
            BianMa.Name = "CollateName";
            BianMa.Width = gc;

            DataGridViewTextBoxColumn dname = new DataGridViewTextBoxColumn();

            dname.DataPropertyName = "Equipment";
            dname.Name = "Equipment";
            dname.Width = 60;
            dname.HeaderText = "单位";
            dname.Visible = false;
            DataGridViewTextBoxColumn ly = new DataGridViewTextBoxColumn();
            ly.DataPropertyName = "";
            ly.HeaderText = "工作内容";
            ly.Name = "";
            ly.Width = dname1;
            DataGridViewTextBoxColumn jg2 = new DataGridViewTextBoxColumn();
            jg2.DataPropertyName = "Unit";
            jg2.HeaderText = "单位";
            jg2.Name = "Unit";
            jg2.Width = 60;
            DataGridViewTextBoxColumn jg = new DataGridViewTextBoxColumn();
            jg.DataPropertyName = "Price";
            jg.HeaderText = "  单价";
            jg.Name = "Price";
            jg.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            jg.Width = 80;
            DataGridViewTextBoxColumn jg3 = new DataGridViewTextBoxColumn();
            jg3.DataPropertyName = "Price2";
            jg3.HeaderText = "  人工费";
            jg3.Name = "Price2";
            jg3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            jg3.Width = 80;
            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            colType.DataPropertyName="colType";
            colType.HeaderText = "定额类型";
            colType.Name = "colType";
            colType.Width = dname2;

            DataGridViewTextBoxColumn zdd = new DataGridViewTextBoxColumn();
            zdd.DataPropertyName = "";
            zdd.HeaderText = "颀窔觶攏";
            zdd.Name = "颀窔觶攏";
            zdd.Width = gcguige;
            DataGridViewTextBoxColumn itemNum = new DataGridViewTextBoxColumn();
            itemNum.DataPropertyName = "itemNum";
            itemNum.Visible = false;
            DataGridViewTextBoxColumn itemNum2 = new DataGridViewTextBoxColumn();
            itemNum2.DataPropertyName = "itemNum2";
            itemNum2.Visible = false;
            DataGridViewTextBoxColumn Jg2 = new DataGridViewTextBoxColumn();
            Jg2.DataPropertyName = "Jg2";
            Jg2.Visible = false;
            DataGridViewTextBoxColumn hideCol1 = new DataGridViewTextBoxColumn();
            hideCol1.DataPropertyName = "kūɵ";
            hideCol1.Visible = false;
            DataGridViewTextBoxColumn rn = new DataGridViewTextBoxColumn();
            rn.DataPropertyName = "rn";
            rn.Name = "rn";
            rn.Visible = false;
            DataGridViewTextBoxColumn hideCol2 = new DataGridViewTextBoxColumn();
            hideCol2.DataPropertyName = "qĳ";
            hideCol2.Name = "qĳ";
            hideCol2.Visible = false;
            DataGridViewTextBoxColumn hideCol3 = new DataGridViewTextBoxColumn();
            hideCol3.DataPropertyName = "";
            hideCol3.Name = "";
            hideCol3.Visible = false;
            // Unbound checkbox column used by addysh to pick rows. Because datab rebuilds all
            // columns, every rebind clears these checks.
            DataGridViewCheckBoxColumn collateFlag = new DataGridViewCheckBoxColumn();
            collateFlag.Name = "collateFlag";
            collateFlag.HeaderText = "选择";
            collateFlag.Width = 50;
            collateFlag.ReadOnly = false;
            #endregion
            #region 设置定额列表只读的项

            guiHao.ReadOnly =true;
            guiHao2.ReadOnly =true;
            BianMa.ReadOnly = true;
            ly.ReadOnly = true;
            jg2.ReadOnly = true; 
            jg.ReadOnly = true;
            jg3.ReadOnly = true;
            dname.ReadOnly = true;
            colType.ReadOnly = true;
            zdd.ReadOnly = true;
            hideCol1.ReadOnly = true;
            itemNum.ReadOnly = true;

            #endregion
            // With no table or no criteria, the grid binds straight to table, showing every loaded
            // row.
            if (!b)
            {
                dataGridViewX1.DataSource = table;
            }
            else
            {
                dataGridViewX1.DataSource = tables;
            }
            // Setting DataSource lets the grid auto-generate columns; clearing them and adding
            // this fixed list puts collateFlag at index 0 and keeps the other columns bound
            // through their DataPropertyName.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
                collateFlag,
                guiHao,
                guiHao2,
                BianMa,
                ly,
                jg2,
                jg,
                jg3,
                dname,
                colType,
                zdd,
                hideCol1,
                itemNum,
                itemNum2,
                Jg2,
                rn,
                hideCol2,
                hideCol3
            });

            // Restores the position saved by selecRows. Either assignment throws when the saved
            // index no longer fits the new rows or cannot be made current, and the empty catch
            // then leaves the grid at its default position.
            try
                {
                    dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
                }
                catch
                { }

            try
                {
                     dataGridViewX1.CurrentCell = dataGridViewX1[1, selectRows];
                }
                catch
                { }
                install();
        }
        /// <summary>
        /// Styles rows by the trimmed rn cell. "1" gives a read-only sky-blue row, "0" a read-only
        /// pale-yellow row, and "3" an editable row alternating white (odd index) and light blue
        /// (even index); row 4, for example, turns light blue. Any other value, or an unreadable
        /// cell, leaves the row untouched.
        /// </summary>
        public void install() {
            int i = 0;
            for (; i < dataGridViewX1.Rows.Count; i++)
            {
                int mdm = i;
                string yangshi = null;
                try
                {
                    yangshi = dataGridViewX1.Rows[i].Cells["rn"].Value.ToString().Trim();
                }
                catch {  }
                if (yangshi == "1")
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else if (yangshi == "0")
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor =Color.FromArgb(255, 236, 150);
                }
                else if (yangshi == "3")
                {
                    if (mdm % 2 == 1)
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    mdm = mdm - 1;
                    dataGridViewX1.Rows[i].ReadOnly = false;
                    // Cell 0 is the collateFlag checkbox, so only rn "3" rows can be ticked for
                    // adding.
                    dataGridViewX1.Rows[i].Cells[0].ReadOnly = false;
                }
            }
        }
        
        private void dataGridViewX1_MouseHover(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {

            // Column -1 is the row header, where the preview is triggered, so leaving a header
            // cell keeps the picture while leaving a data cell hides it.
            if (e.ColumnIndex >= 0)
            pictureBox1.Visible = false;
        }

        private void groupPanel3_Click(object sender, EventArgs e)
        {

        }

        private void dataGridViewX1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        
        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }
        
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // CellMouseDown fires before the context menu opens and before RowHeaderMouseClick, so
            // those handlers see this row index; header-row presses give -1.
            iRows = System.Convert.ToInt16(e.RowIndex);
        }
        
        private void dataGridViewX1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewX1_DragDrop(object sender, DragEventArgs e){
        }

        
        private void dataGridViewX1_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dataGridViewX1_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void 定额明细设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reopens the row's AddDe editor and then re-runs datab on the table already in memory
            // rather than re-querying.
            int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["gongliao"].Value);
            AddDe AddD = new AddDe(did);
            AddD.ShowDialog();
            datab(mainSql);
        }

        void upDinge()
        {
            // Row 0 and an unset row index are refused with a message.
            if (iRows == -1 || iRows == 0)
            {
                MessageBox.Show("该行不可移动");
            }
            else
            {
                string did = getRowsDid();
                string downdid = getRowsDid();
                if (downdid != "")
                {
                    // Both updates are joined into one ExecuteSql call and run in order: first the
                    // row with id did gets rn = downdid, then rows whose rn equals downdid get rn
                    // = did. The ids are numeric and are concatenated unquoted.
                    string[] downsql = { "Update dingesub Set rn=" + did + " Where rn=" + downdid + ";" };
                    string[] sql2 = { "Update dingesub Set rn=" + downdid + " Where did=" + did + ";" };
                    smDb.ExecuteSql(sql2[0] + downsql[0]);
                }
                else
                {
                    MessageBox.Show("该行不可移动");
                }
            }

        }
        void DownDinge()
        {
            int iRowHra = iRows;
            // The last grid row cannot move further down.
            int irow5 = dataGridViewX1.Rows.Count - 1;
            if (iRowHra == irow5)
            {
                string s2 = "该行不可移动";
                MessageBox.Show(s2);
            }
            else
            {
                string did = getRowsDid();
                // getDownRowsDid reads row iRows - 1, the row above in grid order.
                string downdid = getDownRowsDid();
                if (downdid != "")
                {
                    string[] downsql = { "Update dingesub Set rn=" + did + " Where rn=" + downdid + ";" };
                    string[] sql2 = { "Update dingesub Set rn=" + downdid + " Where did=" + did + ";" };
                    smDb.ExecuteSql(sql2[0] + downsql[0]);
                }
                else
                {
                    // When no neighbour id is available, the rn column is rewritten with the '-1'
                    // and '' marker values instead of swapping with another row.
                    string[] downsql = { "Update dingesub Set rn='' Where rn='-1';" };
                    string[] sql2 = { "Update dingesub Set rn='-1' Where did=" + did + ";" };
                    smDb.ExecuteSql(sql2[0] + downsql[0]);
                }
            }


        }
        /// <summary>
        /// Reads the id in row iRows + 1. Any failure (row out of range, null cell, missing column)
        /// yields "", which the move handlers treat as having no neighbour.
        /// </summary>
        string getUpRowsDid() { 
            string did = "";
            try
            {

                did = dataGridViewX1.Rows[iRows + 1].Cells["gongliao"].Value.ToString().Trim();
            }
            catch
            { }
            return did;
        }
        /// <summary>
        /// Id of the pressed row, or "" when iRows is -1 or the cell cannot be read.
        /// </summary>
        string getRowsDid()
        {
            string did = "";
            try
            {

                did = dataGridViewX1.Rows[iRows].Cells["gongliao"].Value.ToString().Trim();
            }
            catch
            { }
            return did;
        }
        string getDownRowsDid()
        {
            string did = "";
            try
            {

                did = dataGridViewX1.Rows[iRows - 1].Cells["gongliao"].Value.ToString().Trim();
            }
            catch
            { }
            return did;
        }
        /// <summary>
        /// Swaps the whole item arrays of DataTable rows iRows and iRows - 1 in the bound table, so
        /// the grid shows the move without a reload. It uses the grid row index as the table row
        /// index and throws at row 0, which callers swallow.
        /// </summary>
        void showUpdt()
        {
            DataTable dtin = (DataTable)dataGridViewX1.DataSource;
            object[] dr1 = dtin.Rows[iRows].ItemArray;
            object[] dr2 = dtin.Rows[iRows - 1].ItemArray;

            dtin.Rows[iRows].ItemArray = dr2;
            dtin.Rows[iRows - 1].ItemArray = dr1;
        }
        /// <summary>
        /// Same as showUpdt but with the row below; it throws on the last row.
        /// </summary>
        void showDowndt()
        {
            DataTable dtin = (DataTable)dataGridViewX1.DataSource;
            object[] dr1 = dtin.Rows[iRows].ItemArray;
            object[] dr2 = dtin.Rows[iRows + 1].ItemArray;

            dtin.Rows[iRows].ItemArray = dr2;
            dtin.Rows[iRows + 1].ItemArray = dr1;
        }
        /// <summary>
        /// If the row below has no id, the swap is shown locally and written to the database
        /// without a reload; otherwise the database is updated and getData reloads everything.
        /// </summary>
        private void 上移一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (getUpRowsDid() == "")
                {
                    showUpdt();
                    upDinge();
                }
                else
                {
                    upDinge();
                    getData();
                }
            }
            catch { }
        }

        private void 下移一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
            // showDowndt runs before DownDinge here, so DownDinge reads the ids after the local
            // swap; 下移动区域 does the two in the opposite order.
            if (getDownRowsDid() == "")
            {
                showDowndt();
                DownDinge();
            }
            else
            {
                DownDinge();
                getData();
            }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as 上移一行ToolStripMenuItem_Click.
        /// </summary>
        private void 上移区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (getUpRowsDid() == "")
                {
                    showUpdt();
                    upDinge();
                }
                else
                {
                    upDinge();
                    getData();
                }
            }
            catch { }

        }

        private void 下移动区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                if (getDownRowsDid() == "")
                {
                    // DownDinge reads the ids before the local swap here, unlike 下移一行.
                    DownDinge();
                    showDowndt();
                }
                else
                {
                    DownDinge();
                    getData();
                }
            }
catch { }
        }
        /// <summary>
        /// Static, so all dingex instances share one criteria list, and a filter set in one form
        /// applies to the next datab in any other. check is likewise shared and makes
        /// RunWorkerCompleted re-select radioButton2.
        /// </summary>
        private static List<string> tabSql = new List<string>();
        public static bool check = false;
        /// <summary>
        /// Builds "CollateName|" plus the dRegion text when radioButton2 is checked. Otherwise the
        /// list is left empty, so datab shows the whole table.
        /// </summary>
        private void GetClass()
        {
            tabSql.Clear();

            if (radioButton2.Checked)
            {
                string str = dRegion.Text;
                if (str != null)
                {
                    string Str = "CollateName" + "|" + dRegion.Text + "";
                    if (!tabSql.Contains(Str))
                    {
                        tabSql.Add(Str);
                    }
                }
            }
            else
                return;
        }//判断勾选的条件

        /// <summary>
        /// Wired to dRegion's TextChanged in the designer, not to comboBoxEx1.
        /// </summary>
        private void comboBoxEx1_TextChanged(object sender, EventArgs e)
        {
            GetClass();

            datab("Select * From dingesub");
        }//读取下来列表中的定额场所

        private void 删除定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
                string did = getRowsDid();
                if (did != null)
                {
                    // The code and name cells of the pressed row go into the confirmation text; if
                    // iRows is -1 these reads throw, and the outer catch ends the action silently.
                    string content = "您真的要从中删除所选择的项吗?\r\n\r\n"+dataGridViewX1.Rows[iRows].Cells["CollateCode"].Value.ToString()+"——"+dataGridViewX1.Rows[iRows].Cells["CollateName"].Value.ToString()+"将其永久删除！";
                    frmDialog f = new frmDialog("确认操作", "删除定额", content, "/font/删除定额V1.png");
                    f.ShowDialog();
                    // frmDialog reports confirmation through its b field; anything but true
                    // cancels before any SQL runs.
                    if (!f.b)
                    {
                        MessageBoxEx.Show("操作已取消！！！");
                        return;
                    }
                    // The table is reloaded only when the delete reports affected rows; zero shows
                    // a failure message.
                    int i = smDb.ExecuteSql("delete from dingesub where did='" + SqlText(did) + "'");
                    if (i > 0)
                    {
                        getData();
                    }
                    else
                        MessageBoxEx.Show("删除失败");
                }
            }
            catch { }
        }
        /// <summary>
        /// FileID sent with the picture request. It resets to 0 when a different row's id is
        /// clicked and increases on each click of the same row, so three clicks on one row request
        /// 0, 1 and then 2.
        /// </summary>
        int MouseC = 0;
        private void dataGridViewX1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Idd != getRowsDid())
            {
                Idd = getRowsDid(); 
                MouseC = 0;
            }
            if (Idd != "") {
                // The request URL combines smDb.Readfile, the counter, FrmMain.readme and the id
                // passed through smMd5.EnText; pictureBox2 loads it asynchronously and
                // pictureBox2_LoadCompleted takes over when the image arrives.
                string pathstr = GalnoRa.smDb.Readfile+"?FileID=" + MouseC + FrmMain.readme + GalnoRa.smMd5.EnText(Idd,"");
                pictureBox2.LoadAsync(pathstr);
                // AutoSize makes the hidden pictureBox2 take the image's own size, which the
                // sizing code in Pic and LoadCompleted reads as the source dimensions.
                pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
                MouseC++;
                // For the row header e.ColumnIndex is -1, so the rectangle is the header cell;
                // adding RowHeadersWidth places the progress bar and the picture just right of the
                // header. p keeps this point for the load handler.
                int PicPointXAs = dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X + dataGridViewX1.RowHeadersWidth;
                int PicPointYAs = dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                progressBarX1.Location = new Point(PicPointXAs, PicPointYAs + 35);
                p.X = PicPointXAs;
                p.Y = PicPointYAs;
            }
        }
        private void dataGridViewX1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// 展示大图的方法
        /// </summary>
        private void Pic()
        {
            // Toggles between thumbnail and enlarged views on each click. Returning to the
            // thumbnail caps the width at 133 and scales the height from pictureBox2; for an
            // 800×400 image that gives a height of 400 × 133 / 800 = 66.
            if (isclick)
            {
                isclick = false;
                pictureBox1.Location = p;
                if (pictureBox1.Width > 133)
                {
                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    pictureBox1.Width = 133;
                    pictureBox1.Height = pictureBox2.Height * 133 / pictureBox2.Width;
                }
                else
                    pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            }
            else
            {
                isclick = true;
                // The image is enlarged only past the grid minus 50 (height) or minus 100 (width)
                // margins. For an 800×400 image on a landscape branch with a grid width of 1085
                // and a form width of 1100, the result is 985 wide and 400 × 900 / 800 = 450 high.
                if (pictureBox2.Height > dataGridViewX1.Height - 50 || pictureBox2.Width > dataGridViewX1.Width - 100)
                {
                    if (pictureBox2.Width > pictureBox2.Height)
                    {
                        pictureBox1.Width = dataGridViewX1.Width - 100;
                        pictureBox1.Height = pictureBox2.Height * (this.Width - 200) / pictureBox2.Width;
                        pictureBox1.Dock = DockStyle.None;
                        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    else
                    {
                        pictureBox1.Height = dataGridViewX1.Height - 50;
                        pictureBox1.Width = pictureBox2.Width * (this.Width - 200) / pictureBox2.Height;
                        pictureBox1.Dock = DockStyle.None;
                        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                }
                else
                {
                    pictureBox1.Dock = DockStyle.None;
                    pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                }
                // When the enlarged picture would run past the grid's bottom edge, it is lifted so
                // its bottom lines up with the grid height.
                if (dataGridViewX1.Height - p.Y < pictureBox1.Height)
                {
                    pictureBox1.Location = new Point(p.X, dataGridViewX1.Height - pictureBox1.Height);
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Pic();
        }
        private void dinge_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The key removed is the same string as the form's Text, so whatever registered the
            // form under that key stops tracking it when it closes.
            UserInfo.tab.Remove("#默认预股股股#");
        }

        private void 修改定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
            }
            catch { }
            try 
            {
                // Convert.ToInt32 throws on an empty id cell, and the catch then skips the dialog;
                // getData runs only after a successful edit dialog.
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["gongliao"].Value);
                AddDe AddP = new AddDe(did);
                AddP.dingebst = comboBoxEx1.Text;
                AddP.Text = "修改定额";
                AddP.ShowDialog();
                getData();
                }
                  catch { }   
        }

        private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
                try
                {
                    // Opens AddDe through its (true, did) constructor; no reload follows.
                    int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["gongliao"].Value);
                    AddDe AddP = new AddDe(true, did);
                    AddP.dingebst = comboBoxEx1.Text;
                    AddP.Text = "查看定额";
                    AddP.ShowDialog();
                }
                catch { }                
                
        }

        private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
       
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getData();
        }

        private void dataGridViewX1_SizeChanged(object sender, EventArgs e)
        {
            // Rebuilding the columns lets the width scaling in datab follow the new grid width;
            // ticked checkboxes are cleared as a side effect.
            datab("");
        }


        /// <summary>
        /// Runs on the worker thread and touches only fields, not controls. An exception here ends
        /// up in the completed event's Error, which is not inspected, so datab then shows the
        /// previous table.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            table = smDb.Query(mainSql).Tables[0];
            c = 1;
        }
        public void getData()
        {
            // RunWorkerAsync throws when the worker is already running, so a busy worker shows a
            // message and the request is dropped rather than queued.
            if (backgroundWorker1.IsBusy)
            {
                string str = "系统正忙。。。";
                DialogResult d = MessageBoxEx.Show(str);
                return;
            }
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread, so binding the grid here is allowed; re-checking radioButton2
        /// fires its handler only if it was unchecked.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab("");
            if (check)
            {
                 radioButton2.Checked = true;
            }
        }

        /// <summary>
        /// Draws the DataTable's column named "" as right-aligned header text, leaving a 4-pixel
        /// right margin; the designer wires the identical _1 handler instead.
        /// </summary>
        private void dataGridViewX1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
 
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridViewX1.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (dataGridViewX1.DataSource as DataTable).Rows[e.RowIndex][""].ToString(), dataGridViewX1.RowHeadersDefaultCellStyle.Font, rectangle, dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
        
        private void pictureBox2_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // pictureBox1 receives the same Image object and is sized as a thumbnail. Images at
            // least 133 wide become 133 wide with proportional height, so a 400×300 image becomes
            // 133×99; narrower images keep their own size.
            pictureBox1.Image= pictureBox2.Image;
            pictureBox1.Width = 0;
            pictureBox1.Height = 0;
            if (pictureBox2.Width >= 133) {
                pictureBox1.Width = 133;
                bmpP.Y = pictureBox2.Height * 133 / pictureBox2.Width;
                pictureBox1.Height = bmpP.Y;
            }
            else
            {
                pictureBox1.Width = pictureBox2.Width;
                pictureBox1.Height = pictureBox2.Height;
            }
            pictureBox1.Location = p;
            // Location was just set to p, so the Abs terms are 0. In the grid's upper half the
            // picture drops two row heights (40 becomes 90 with 25-pixel rows); in the lower half
            // it rises by its height minus one row (300 becomes 226 for a 99-high picture).
            if (p.Y < dataGridViewX1.Height / 2)
            {
                p.Y = p.Y + System.Math.Abs(pictureBox1.Location.Y - p.Y) + dataGridViewX1.Rows[iRows].Height * 2;
            }
            else
            {
                p.Y = p.Y - (pictureBox1.Height - System.Math.Abs( pictureBox1.Location.Y - p.Y)) + dataGridViewX1.Rows[iRows].Height;
            }
            progressBarX1.Visible = false;
            pictureBox1.Location = p;
            pictureBox1.Visible = true;
        }

        private void pictureBox1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            
        }

        private void pictureBox2_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarX1.Visible = true;
            // ProgressPercentage runs 0–100, matching the progress bar's default range.
            progressBarX1.Value = e.ProgressPercentage;
        }

        private void dataGridViewX1_RowPostPaint_1(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridViewX1.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (dataGridViewX1.DataSource as DataTable).Rows[e.RowIndex][""].ToString(), dataGridViewX1.RowHeadersDefaultCellStyle.Font, rectangle, dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void 增加类似定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
                // The pressed row's id and code seed the new entry through AddDe's (int, string)
                // constructor, followed by a reload.
                int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["gongliao"].Value);
                string collateCode = dataGridViewX1.Rows[iRows].Cells["CollateCode"].Value.ToString();
                AddDe AddP = new AddDe(did, collateCode);
                AddP.Text = "增加类似定额";
                AddP.ShowDialog();
                getData();
            }
            catch { ;}
        }
        /// <summary>
        /// Fills dRegion with the distinct CollateName values from the full table, in table order,
        /// whatever filter is active.
        /// </summary>
        private void loadSort()
        {
            dRegion.Items.Clear();
            DataRow[] drr = table.Select("");
            List<string> list = new List<string>();
            for (int i = 0; i < drr.Length; i++)
            {
                if (!list.Contains(drr[i]["CollateName"].ToString()))
                {
                    list.Add(drr[i]["CollateName"].ToString());
                    dRegion.Items.Add(drr[i]["CollateName"]);
                }
            }
            list.Clear();
        }//添加勾选条件的选择列表 

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                dRegion.Enabled = true;
                // Criteria are cleared so the grid stays unfiltered until a dRegion value is
                // picked; check is set only when data is already loaded.
                tabSql.Clear();
                if (table != null)
                {
                    loadSort();
                    check = true;
                }
                else
                    datab(mainSql);
            }
            else
            {
                dRegion.Enabled = false;
                check = false;
            }
        }
        /// <summary>
        /// 读取定额规范
        /// </summary>
        private void getDa()
        {
            // Unlike loadSort, this reads distinct bigsort values from the grid's current data
            // source, so an active filter limits the list.
            DataRow[] drr = ((DataTable)dataGridViewX1.DataSource).Select("");
            List<string> list = new List<string>();
                dbigsort.Items.Clear();
            for (int i = 0; i < drr.Length; i++)
            {
                if (!list.Contains(drr[i]["bigsort"].ToString()))
                {
                    list.Add(drr[i]["bigsort"].ToString());
                    dbigsort.Items.Add(drr[i]["bigsort"]);
                }
            }
            list.Clear();
        }
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both checking and unchecking; either way criteria are cleared and the full
            // table is rebound.
            tabSql.Clear();
            datab("");
        }

        private void dname_TextChanged(object sender, EventArgs e)
        {
            // getName clears and rebuilds criteria only while radioButton3 is checked; otherwise
            // the previous criteria stay in force for this datab.
            getName();
            datab("");
        }
        private void GetSmallSort()
        {
            tabSql.Clear();
            if (radioButton4.Checked)
            {
                // Builds a four-piece criterion; datab splits it on '|' and passes only the first
                // two pieces to Select.
                string str = "bigsort" + "|" + dbigsort.Text + "|" + "smallsort" + "|" + dsmallsort.Text + "";
                 if (!tabSql.Contains(str))
                 {
                      tabSql.Add(str);
                 }
            }
            else
                return;
        }//判断勾选的条件
        private void getNum()
        {
            if (radioButton5.Checked)
            {
                tabSql.Clear();
                // The trimmed text is only compared against null, while the criterion itself uses
                // the untrimmed textBoxX1.Text.
                string str1 = textBoxX1.Text.Trim();
                if (str1 != null)
                {
                    string str = "collatecode" + "|" + textBoxX1.Text + "";
                    if (!tabSql.Contains(str))
                    {
                        tabSql.Add(str);
                    }
                }
            }
            else
                return;
        }//判断勾选的条件
        private void getName()
        {
            if (radioButton3.Checked)
            {
                tabSql.Clear();
                string str1 = dname.Text.Trim();
                if (str1 != null)
                {
                    string str = "collateName" + "|" + dname.Text + "";
                    if (!tabSql.Contains(str))
                    {
                        tabSql.Add(str);
                    }
                }
            }
            else
                return;
        }//判断勾选的条件
        /// <summary>
        /// Besides building the bigsort criterion, it refills dsmallsort with distinct smallsort
        /// values from rows whose bigsort equals the combo text; that text goes inside single
        /// quotes in the Select expression as typed.
        /// </summary>
        private void GetBigSort()
        {
            tabSql.Clear();
            if (radioButton4.Checked)
            {
                string str = dbigsort.Text;
                if (str != null)
                {
                    string Str = "bigsort" + "|" + dbigsort.Text + "";
                    if (!tabSql.Contains(Str))
                    {
                        tabSql.Add(Str);
                    }
                    DataRow[] drr = table.Select("bigsort='"+dbigsort.Text+"'");
                    List<string> list = new List<string>();
                    dsmallsort.Items.Clear();
                    for (int i = 0; i < drr.Length; i++)
                    {
                        if (!list.Contains(drr[i]["smallsort"].ToString()))
                        {
                            list.Add(drr[i]["smallsort"].ToString());
                            dsmallsort.Items.Add(drr[i]["smallsort"]);
                        }
                    }
                    list.Clear();
                }

            }
            else
                return;
        }

        private void dbigsort_TextChanged(object sender, EventArgs e)
        {
            GetBigSort();
            datab("");
        }

        private void dsmallsort_TextChanged(object sender, EventArgs e)
        {
            GetSmallSort();
            datab("");
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Passes the comboBoxEx2 text with a suffix to smDb.ExecuteSql2; failures are
                // ignored so the add or view below still runs.
                smDb.ExecuteSql2("" + comboBoxEx2.Text + "¤是");
            }
            catch { }
            // With a value passed in, a double-click adds rows just like the menu entry; otherwise
            // it opens the pressed row in view mode.
            if (ysh != "/İ")
            {
                if (addde)
                {
                    addysh2();
                    return;
                }
                addysh();
                return;
            }
            int did = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["gongliao"].Value);
            AddDe AddP = new AddDe(true,did);
            AddP.Text = "查看定额";
            AddP.ShowDialog();
        }
        public void charu() {
            
        }
        /// <summary>
        /// Set while addysh runs and cleared at its normal end; the early returns leave it set.
        /// </summary>
        bool run = false;
        private void addysh()
        {
            // A group different from ysh2b resets oldirows to the default marker, which sends
            // every checked row to the batched insert below.
            if(comboBoxEx2.Text !=ysh2b)
                oldirows = "/İ";
            run = true;
            if (dSort.Text.Trim() == "") {
                MessageBoxEx.Show("您还没有输入录入表名称");
                return;
            }
            // Makes sure the table named after the project plus "sort" holds the current projid
            // before rows are added.
            smDb.ExecuteSql("Insert Or Ignore Into " + SqlName(comboBoxEx1.Text + "sort") + " Select '" + UserInfo.projid + "'");
            if (iRows != -1 && getRowsDid() != "")
            {
                List<string> tablestr = new List<string>();
                string did = "";
                // Walks every grid row, not just the selection, and adds only rows whose
                // collateFlag checkbox is ticked; an unreadable checkbox counts as unticked.
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    bool jh = false;
                    try
                    {
                        jh = Convert.ToBoolean(dataGridViewX1.Rows[i].Cells["collateFlag"].Value);
                    }
                    catch { }
                    if (jh)
                    {
                        try
                        {
                            did = dataGridViewX1.Rows[i].Cells["gongliao"].Value.ToString();
                        }
                        catch { }
                        if (did != "")
                        {
                            string addsd = "";
                            // With groupPanel1 hidden, the extra value is dSort.Text with two
                            // marker substrings removed; otherwise it stays empty.
                            if(groupPanel1.Visible == false)
                                addsd = dSort.Text.Replace("〔妝驻㌐","").Replace("〔僌驻㌐", "");
                            if (runzj)
                            {
                                string str = "Insert Or Ignore Into xm" + UserInfo.CompanyId + "." + UserInfo.projid + " Select '" + SqlText(dSort.Text) + "','" + SqlText(did) + "','" + SqlText(addsd) + "','" + SqlText(comboBoxEx2.Text) + "','" + SqlText(oldirows) + "'";

                                // Batched when the group changed or no previous insert result
                                // exists. Otherwise each insert runs at once through GetSingle,
                                // and its result becomes oldirows for the next row, chaining them;
                                // a null result aborts with the duplicate message.
                                if (comboBoxEx2.Text != ysh2b || oldirows == "/İ")
                                {
                                    tablestr.Add(str);
                                }
                                else if (oldirows != null)
                                {
                                    object o1;
                                    try{
                                    o1 = smDb.GetSingle(str);
                                    if (o1 != null)
                                    {
                                    oldirows = o1.ToString();
                                    update.Text = did;//更新行号
                                    }
                                    else
                                    {
                                        MessageBoxEx.Show("已存在相同定额");
                                        return;
                                    }
                                    }catch{}
                                }
                            }
                            else
                            {

                                string str = "Insert Or Ignore Into xm" + UserInfo.CompanyId + "." + UserInfo.projid + " Select '" + SqlText(dSort.Text) + "','" + SqlText(did) + "','" + SqlText(addsd) + "','" + SqlText(comboBoxEx2.Text) + "','" + SqlText(oldirows) + "'";
                                if (comboBoxEx2.Text != ysh2b || oldirows == "/İ")
                                {
                                    tablestr.Add(str);
                                }
                                else if (oldirows != null)
                                {
                                    object o1;
                                    try
                                    {
                                        o1 = smDb.GetSingle(str);
                                        if (o1 != null)
                                        {
                                            oldirows = o1.ToString();
                                            update.Text = did;//更新行号
                                        }
                                        else
                                        {
                                            MessageBoxEx.Show("已存在相同定额");
                                            return;
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                // All batched inserts go in one ExecuteSqlTran call. A positive count publishes
                // the last id through the update label; zero is treated as a duplicate and returns
                // before the checkboxes are cleared.
                try
                {
                    if (tablestr.Count > 0)
                    {
                        int c=smDb.ExecuteSqlTran(tablestr);
                        if (c > 0)
                        {
                            update.Text = did;//更新行号
                        }
                        else {
                            MessageBoxEx.Show("已存在相同定额");
                            return;
                        }
                    }
                    
                }
                catch(Exception ex) {
                    MessageBoxEx.Show(ex.Message.ToString());
                }
            }
            run = false;
            // Unticks every row after adding; Convert.ToBoolean(0) reads back as false in later
            // passes.
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                dataGridViewX1.Rows[i].Cells["collateFlag"].Value = 0;
            }
        }

        private void 打印定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        DataGridViewPrinter MyDataGridViewPrinter;
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // DrawDataGridView returns whether more output remains, and setting HasMorePages makes
            // PrintDocument raise PrintPage again for the next page.
            bool MoreColumnPages = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (MoreColumnPages == true)
                e.HasMorePages = true;
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // Enables both sort combos and fills the first with bigsort values; unchecking only
            // disables them and leaves tabSql alone.
            if (radioButton4.Checked)
            {
                dbigsort.Enabled = true;
                dsmallsort.Enabled = true;
                getDa();

            }
            else
            {
                dbigsort.Enabled = false;
                dsmallsort.Enabled = false;
            }
        }

        private void radioButton3_TextChanged(object sender, EventArgs e)
        {

        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                dname.Enabled = true;

            }
            else
            {
                dname.Enabled = false;
            }
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            getNum();
            datab("");
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                textBoxX1.Enabled = true;

            }
            else
            {
                textBoxX1.Enabled = false;
            }
        }

        private void 导出定额到外部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ExcelExportProvider writes the grid's current contents, including any filter, to the
            // file name from the dialog.
            SaveFileDialog sa = new SaveFileDialog();
            sa.ShowDialog();
            ExcelExportProvider.ExportToExcel(dataGridViewX1, sa.FileName);
        }

        private void 导入外部定额到定额中心ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Records dSort.Text in header. Because isdel is now true, the dataCombox call that
            // follows returns without refilling textBoxX5/textBoxX4.
            smDb.ExecuteSql("Insert Or Ignore Into header Select '" + SqlText(dSort.Text) + "'");
            isdel = true;
            dataCombox();
        }

        private void dsmallsort_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEx1_TextChanged_1(object sender, EventArgs e)
        {
            // Rebuilds mainSql for the newly chosen project and requeries. RunWorkerAsync throws
            // if the worker is still busy, which getData avoids by checking IsBusy.
            if (firstbd)
            {
                mainSql = "Select did," + UserInfo.CompanyId + ",dingecode CollateCode,processsort collateunit,dName collateName,'' colType,itemunit unit,cost3f price,price2f price2,price0f price0,itemunit unit2b,Cost8f price8b,Cost9f price9b,Cost10f price10b,Cost11f price11b,Cost15f price15b,'' itemNum,'' itemNum2,[Year] Jg2,rn,'' Equipment   From dingesub Where y='"+System.DateTime.Now.ToString("yyyy")+"' And proj='"+SqlText(comboBoxEx1.Text)+"'";
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                // Records comboBoxEx2.Text in sort, then reapplies ysh2b to textBoxX2/textBoxX3.
                smDb.ExecuteSql("Insert Or Ignore Into sort Select '" + SqlText(comboBoxEx2.Text) + "'");
            }
            catch { }
            dataCombox2();
        }

        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sa = new SaveFileDialog();
            sa.Filter = "x1860文件(*.x1860xls)|*.x1860xls;";
            sa.ShowDialog();
            if (string.IsNullOrEmpty(sa.FileName))
                return;
            int dgdata = 0;
            // The table name is the chosen file name without its extension, quoted by SqlName, and
            // rows are limited to the selected project.
            string daochu = "Select did,,dingecode CollateCode,processsort collateunit,dName collateName,'' colType,itemunit unit,cost3f price,price2f price2,price0f price0,itemunit unit2b,Cost8f price8b,Cost9f price9b,Cost10f price10b,Cost11f price11b,Cost15f price15b,'' itemNum,'' itemNum2,[Year] Jg2,rn,'' Equipment   From "+SqlName(Path.GetFileName(sa.FileName).Replace(".x1860xls", ""))+" Where proj='" + SqlText(comboBoxEx1.Text) + "'";
            DataTable dr4 = smDb.Query(daochu).Tables[0];
            // With dgdata at 0 this requires at least one row, so no file is opened or written for
            // an empty result.
            if (dr4.Rows.Count > dgdata && !string.IsNullOrEmpty(sa.FileName))
            {
                Stream myStream = sa.OpenFile();//创建文件流  
                // Encoding.GetEncoding(0) selects the system's default code page.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));//设计编码  
                try
                {
                    for (int z = 0; z < dr4.Rows.Count; z++)
                    {
                        string json = "";
                        // Each column after the first is preceded by a separator string, so values
                        // "12" and "A" give "12", the separator, then "A". DBNull values become
                        // empty text through ToString, and each finished line is passed through
                        // smMd5.EnText before being written.
                        for (int j = 0; j < dr4.Columns.Count; j++)
                        {
                            if (j > dgdata)
                                json = json + "(垂)";
                            if (dr4.Rows[z][j] != null)
                                json += dr4.Rows[z][j].ToString().Trim();
                            else {
                                json=json==null?"":json;
                            }
                        }
                        sw.WriteLine(GalnoRa.smMd5.EnText(json,""));//写入每一行的内容和换行符 
                    }
                }
                catch (Exception xx)
                {

                    MessageBox.Show(xx.Message.ToString());
                }
                finally
                {
                    // The finally block closes the writer and the stream even when a row fails,
                    // after the error has been shown.
                    sw.Close();//关闭流  
                    myStream.Close();

                }
            }
        }
        private void dataGridViewX1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
            
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            // The orange button runs exactly the same path as the add context-menu entry.
            加入工程ToolStripMenuItem_Click(sender, e);
        }

        private void dataGridViewX1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Moving the current cell off the checkbox column ends the edit, so the tick is
            // committed to the cell value that addysh reads.
            if (e.ColumnIndex == 0) {
                dataGridViewX1.CurrentCell = this.dataGridViewX1[2, e.RowIndex];
            }
        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {
            // comboBoxEx2.Text is joined with '¥', so "A" and "B" give "A¥B"; this is not the '¤'
            // character that dataCombox2 splits on.
            comboBoxEx2.Text = textBoxX2.Text + "¥" + textBoxX3.Text;
        }

        private void textBoxX5_TextChanged(object sender, EventArgs e)
        {
            // dSort.Text is rebuilt from textBoxX5 and textBoxX4 whenever either box changes, so
            // it contains at least the '¥' separator once either has fired.
            dSort.Text = textBoxX5.Text + "¥" + textBoxX4.Text;
        }

        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            comboBoxEx2.Text = textBoxX2.Text + "¥" + textBoxX3.Text;
        }

        private void textBoxX4_TextChanged(object sender, EventArgs e)
        {
            dSort.Text = textBoxX5.Text + "¥" + textBoxX4.Text;
        }

    }
}
