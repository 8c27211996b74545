/*
 * Lists rows of SH_102 whose date columns fall in a chosen range, and opens detail, edit and
 * monitoring dialogs for the selected row. Loading the form or clicking buttonX5 starts
 * backgroundWorker1. Its DoWork builds a date-range query from comboBoxEx2, tim and dateTimeInput1
 * and stores the result in table. RunWorkerCompleted then calls datab, which rebuilds the grid
 * columns, binds table or the filtered copy tempdt, and calls install to colour and count rows.
 * Typing in textBoxX3 fills tempdt from table, so table must be loaded first. Handlers share
 * iRows, the last clicked row, with -1 meaning none.
 */
namespace dranoVia
{
    using dranoVia.Properties;
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public class shownfw : WinForm
    {
        /// <summary>
        /// Result of the last background query; datab binds it when the filter box is empty, and
        /// textBoxX3_TextChanged filters from it.
        /// </summary>
        private DataTable table;
        private DataTable table2;
        private bool bd1;
        private bool bd2;
        private bool cha;
        private bool riqi;
        /// <summary>
        /// Rows of table that match the filter text, with table's schema; rebuilt on every change
        /// in textBoxX3.
        /// </summary>
        private DataTable tempdt;
        private DataTable tempdt2;
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX shouzhi2;
        private ContextMenuStrip contextMenuStrip1;
        private Label updinge;
        public Label upstate;
        private BackgroundWorker backgroundWorker1;
        private Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private Label label3;
        private ToolStripMenuItem chaToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput tim;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private ToolStripMenuItem aPP施工监控ToolStripMenuItem;
        /// <summary>
        /// Index of the row last clicked in shouzhi2. It is -1 until a click, and also after a
        /// click on a column header, because the grid reports header clicks with row index -1.
        /// </summary>
        private int iRows = -1;
        private string keid = ("1");

        public shownfw()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on Load. It sets the range from now to three months ahead and picks the combo
        /// choice whose query ORs all six date columns, then starts the first query.
        /// </summary>
        private void showKuC_Load(object sender, EventArgs e)
        {
            this.tim.Value = DateTime.Now;
            this.comboBoxEx2.Text = ("扂昈");
            this.dateTimeInput1.Value = DateTime.Now.AddMonths(3);
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Rebuilds the grid's ten columns and rebinds the data on every call; runs after each
        /// query and each filter change, and ends with install so row colours follow the new
        /// binding.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn();
            column.Name = ("aūɥ");
            column.HeaderText = ("宦挴純僶");
            column.DataPropertyName = ("aūɥ");
            column2.Name = ("");
            column2.HeaderText = ("顽短嘏竱");
            column2.DataPropertyName = ("");
            column3.Name = ("");
            column3.DataPropertyName = ("");
            column3.HeaderText = ("弄壈柴雵");
            column4.Name = ("");
            column4.DataPropertyName = ("");
            column4.HeaderText = ("竧峦柴雵");
            column3.HeaderText = ("弄壈柴雵");
            column5.Name = ("lŷɱͫ");
            column5.DataPropertyName = ("lŷɱͫ");
            column5.HeaderText = ("斻峠祺袡懴郵");
            column5.Width = 140;
            column6.Name = ("eŭ");
            column6.DataPropertyName = ("eŭ");
            column6.HeaderText = ("冟ĭ卭");
            column7.Name = ("qų");
            column7.DataPropertyName = ("qų");
            column7.HeaderText = ("甝擤");
            column8.Name = ("pŰȳ");
            column8.DataPropertyName = ("pŰȳ");
            column8.HeaderText = ("甛擦柴雵");
            column9.Name = ("");
            column9.DataPropertyName = ("");
            column9.HeaderText = ("乐軂柧搞");
            column10.Name = ("");
            column10.DataPropertyName = ("");
            column10.HeaderText = ("朆軔圪圍懴郵");
            column.Width = 150;
            column3.Width = 109;
            column4.Width = 109;
            column6.Width = 60;
            column7.Width = 109;
            column8.Width = 109;
            column9.Width = 109;
            column10.Width = 109;
            // The width is the form's width minus 1057, so a form 1200 pixels wide gives 143; it
            // is recomputed on each datab call, not on resize.
            column2.Width = base.Width - 1057;

            // An empty filter box shows the whole query result; any text shows the filtered copy
            // built in textBoxX3_TextChanged.
            if (string.IsNullOrEmpty(this.textBoxX3.Text))
            {
                this.shouzhi2.DataSource = this.table;
            }
            else
            {
                this.shouzhi2.DataSource = this.tempdt;
            }

            // Setting DataSource lets the grid generate its own columns; clearing them here leaves
            // only the ten columns below, bound through their DataPropertyName values.
            this.shouzhi2.Columns.Clear();
            // The array order sets display order, so column5 appears third, ahead of column3 and
            // column4.
            this.shouzhi2.Columns.AddRange(new DataGridViewColumn[] { column, column2, column5, column3, column4, column6, column7, column8, column9, column10 });
            this.install();
        }

        /// <summary>
        /// Colours each row and counts the rows that are not marked, then writes the count into
        /// label3. A row whose qİ cell trims to "1" becomes read-only and SkyBlue and is left out
        /// of the count. Other rows alternate, white on odd indexes and light blue on even ones.
        /// For example, rows valued 1, 0, 0 give SkyBlue, white, light blue and a count of 2.
        /// </summary>
        public void install()
        {
            int num = 0;
            for (int i = 0; i < this.shouzhi2.Rows.Count; i++)
            {
                string bianhao = null;

                try
                {
                    // Any failure reading the cell, such as a missing column or a null value,
                    // leaves bianhao null, so the row counts as unmarked.
                    bianhao = this.shouzhi2.Rows[i].Cells[("qİ")].Value.ToString().Trim();
                }
                catch
                {
                }

                if (bianhao == ("1"))
                {
                    this.shouzhi2.Rows[i].ReadOnly = true;
                    this.shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else
                {
                    num++;

                    // The stripe follows the absolute row index i, so marked rows between do not
                    // restart the alternation.
                    if (i % 2 == 1)
                    {
                        this.shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        this.shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xE9, 0xF4, 0xFB);
                    }
                }
            }

            this.label3.Text = ("彔卋搻稾御朵坰") + num + ("同");
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// A double-click runs the same lookup as the first context menu item.
        /// </summary>
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.chaToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Wired to CellMouseClick, which fires for any mouse button, so the right-click that opens
        /// the context menu also sets the row the menu acts on.
        /// </summary>
        private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// When the form closes, removes the entry with a fixed key from UserInfo.tab.
        /// </summary>
        private void showKuC_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfo.tab.Remove("oťɤͶ");
        }

        /// <summary>
        /// Runs on the worker thread and only assigns table; the grid is rebound later by
        /// RunWorkerCompleted. Each branch filters one date column chosen by the combo text, and
        /// the default choice ORs all six columns. If the text matches no branch, table keeps its
        /// previous rows.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.comboBoxEx2.Text == ("弄峦柴雵"))
            {
                // The upper bound is the end date plus one day minus 1/1440 of a day, so an end
                // date D reaches 23:59 on D. BETWEEN is inclusive, so midnight of the start date
                // is included.
                this.table = smDb.Query("select * from SH_102 where (" + "frq" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440))").Tables[0];
            }
            if (this.comboBoxEx2.Text == ("竧峦柴雵"))
            {
                this.table = smDb.Query("select * from SH_102 where (" + "sjrq" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440))").Tables[0];
            }
            if (this.comboBoxEx2.Text == ("乐軂柴雵"))
            {
                this.table = smDb.Query("select * from SH_102 where (" + "wjr" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440))").Tables[0];
            }
            if (this.comboBoxEx2.Text == ("甛擦柴雵"))
            {
                this.table = smDb.Query("select * from SH_102 where (" + "gzjs" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440))").Tables[0];
            }
            if (this.comboBoxEx2.Text == ("唪唍柴雵"))
            {
                this.table = smDb.Query("select * from SH_102 where (" + "jcpws" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440))").Tables[0];
            }
            if (this.comboBoxEx2.Text == ("方峦祼袣"))
            {
                this.table = smDb.Query("select * from SH_102 where (" + "dcrq" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440))").Tables[0];
            }
            if (this.comboBoxEx2.Text == ("扂昈"))
            {
                this.table = smDb.Query("select * from SH_102 where (((" + "sjrq" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440)) or (" + "frq" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440)) or (" + "wjr" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440)) or (" + "gzjs" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440)) or (" + "jcpws" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440)) or (" + "dcrq" + " between '" + tim.Value.ToString("yyyy-MM-dd") + "' and (convert(datetime,'" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "')+1-1.0/1440)))").Tables[0];
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, so datab can touch the grid; it also runs when
        /// DoWork threw, and then it shows the old table.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.datab();
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Opens AddFx for the selected row's kť value, with trailing white space trimmed (TrimEnd
        /// with an empty char array trims white space). Any failure is swallowed, including iRows
        /// being -1, so nothing opens.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddFx fx = new AddFx(this.shouzhi2.Rows[this.iRows].Cells[("kť")].Value.ToString().TrimEnd(new char[0]));
                fx.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens ShowjinDu2 for the selected row's aūɥ value.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string bianma = this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString();
            ShowjinDu2 du = new ShowjinDu2(bianma);
            du.ShowDialog();
        }

        /// <summary>
        /// Same steps as 修改ToolStripMenuItem_Click: AddFx for the row's kť value, with failures
        /// swallowed.
        /// </summary>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddFx fx = new AddFx(this.shouzhi2.Rows[this.iRows].Cells[("kť")].Value.ToString().TrimEnd(new char[0]));
                fx.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// After a Yes answer, deletes the row whose cid equals the selected row's kť value from
        /// the table named by GalnoRa.SelreRen.gc. A positive count requeries so the grid drops the
        /// row, and a zero count shows a message. Every exception, including an out-of-range iRows,
        /// is swallowed.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(("硥媐倩镬迢諒䧫嫡爈崕\uF51E").ToString(), "插砻", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    int num = smDb.ExecuteSql("delete from " + GalnoRa.SelreRen.gc + " where cid = " + this.shouzhi2.Rows[this.iRows].Cells[("kť")].Value.ToString() + "&");

                    if (num > 0)
                    {
                        backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("判靧嬳踤");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Needs a selected row. It looks up kid in SH_101 for the row's aūɥ value: either of two
        /// fixed results opens Addgzhuang with its own caption, and any other result, including
        /// none, opens AddBooking.
        /// </summary>
        private void 查看工程信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows == -1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("诲鄍妙墠昶");
            }
            else
            {
                object single = smDb.GetSingle("select kid from SH_101 where pd=" + this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString() + "&");
                if (single != null)
                {
                    if (single.ToString() == "1Ķ")
                    {
                        bool b = false;
                        int num = 0;
                        Addgzhuang gzhuang = new Addgzhuang(b, num, this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString(), ("巡视妠愶"));
                        gzhuang.ShowDialog();
                        return;
                    }
                }

                if (single != null)
                {
                    if (single.ToString() == "6İ")
                    {
                        Addgzhuang gzhuang2 = new Addgzhuang(false, 0, this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString(), ("兲俕妠愶"));
                        gzhuang2.ShowDialog();
                        return;
                    }
                }

                AddBooking booking = new AddBooking(false, 0, this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString(), ("方峦妠愶"));
                booking.ShowDialog();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If the selected row can't be read, bm stays empty and addLianxi still opens with it.
        /// </summary>
        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string bm = "";

            try
            {
                bm = this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }

            addLianxi lianxi = new addLianxi(bm);
            lianxi.ShowDialog();
        }

        /// <summary>
        /// Opens addLianxi with no argument, whatever row is selected.
        /// </summary>
        private void 新建联系单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }

            addLianxi lianxi = new addLianxi();
            lianxi.ShowDialog();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The IsBusy check ignores the click while a query runs, because RunWorkerAsync throws
        /// InvalidOperationException on a busy worker.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Rebuilds tempdt from the rows of table that match a DataTable.Select expression formed
        /// from the box's text, then rebinds through datab. Single quotes are doubled because
        /// Select expressions write a quote inside a string literal as two quotes.
        /// </summary>
        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            this.tempdt = null;
            this.tempdt = new DataTable();
            // Clone copies columns and constraints but no rows, so the loop below adds the
            // matches.
            this.tempdt = this.table.Clone();
            DataRow[] rowArray = this.table.Select(("") + this.textBoxX3.Text.Replace("'", "''") + ("'Ħ"));
            for (int i = 0; i < rowArray.Length; i++)
            {
                this.tempdt.Rows.Add(rowArray[i].ItemArray);
            }
            this.datab();
        }

        /// <summary>
        /// Runs from the first context menu item and on a cell double-click. With a row selected,
        /// it looks up kid in SH_102 for the row's aūɥ value, and either of two fixed results opens
        /// Addgzhuang. Any other result opens AddBooking, with a caption read from SH_103 using
        /// that result as the pd value.
        /// </summary>
        private void chaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("诲鄍妙墠昶");
                return;
            }

            string sql = "select kid from SH_102 where kid=" + this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString() + "&";
            object single = smDb.GetSingle(sql);

            if (single != null)
            {
                if (single.ToString() == "1Ķ")
                {
                    bool b = false;
                    int num = 0;
                    Addgzhuang gzhuang = new Addgzhuang(b, num, this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString(), ("巡视妠愶"));
                    gzhuang.ShowDialog();
                    return;
                }

                if (single != null)
                {
                    if (single.ToString() == "6İ")
                    {
                        Addgzhuang gzhuang2 = new Addgzhuang(false, 0, this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString(), ("兲俕妠愶"));
                        gzhuang2.ShowDialog();
                        return;
                    }
                }
            }
            AddBooking booking = new AddBooking(false, 0, this.shouzhi2.Rows[this.iRows].Cells[("aūɥ")].Value.ToString(), smDb.GetSingle("select kid from SH_103 where pd=" + single.ToString() + "&").ToString());
            booking.ShowDialog();
        }

        /// <summary>
        /// Needs a selected row. It reads a host from the current user's registry and fetches an
        /// address from that host over HTTP. On success it stores the address in smDb.appm, derives
        /// smDb.apprizhi from its host and port, and opens apptz for the row's aūɥ value. With no
        /// registry key nothing happens, and a failed or empty download shows a message.
        /// </summary>
        private void aPP施工监控ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows == -1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("诲鄍妙墠昶");
            }
            else
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\GalnoRa\\Build");
                if (key != null)
                {
                    // The default argument makes a missing value read as an empty string instead
                    // of null, so ToString does not throw.
                    string host = key.GetValue("cŰɯ͢", "").ToString();
                    try
                    {
                        if (host.IndexOf(";") != -1)
                        {
                            host = host.Split(new char[] { ':' })[0];
                        }
                    }
                    catch
                    {
                    }
                    string str2 = "";
                    try
                    {
                        WebClient client = new WebClient();
                        // Any network failure leaves str2 empty, and the check below reports that.
                        str2 = client.DownloadString("http://" + host + "*Ţɱͱ");
                    }
                    catch
                    {
                    }
                    if (string.IsNullOrEmpty(str2))
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("监控平台暂时无法连接！");
                    }
                    else
                    {
                        smDb.appm = str2;
                        // Uri needs an absolute address; when the address names no port, Port
                        // returns the scheme default, 80 for http.
                        var uri = new Uri(str2);

                        smDb.apprizhi = "http://" + uri.Host + ";" + uri.Port + "/SMP/api";
                        apptz atz = new apptz(this.shouzhi2.Rows[this.iRows].Cells["aūɥ"].Value.ToString());
                        atz.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base form
        /// disposes its controls.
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
        /// Creates and lays out the controls, with the search panel above a read-only,
        /// full-row-select grid. It fills comboBoxEx2 with the seven texts that DoWork compares
        /// against. It also wires the grid clicks, both context menu items, the search button, the
        /// filter box, the worker and the form's Load and FormClosing events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(shownfw));
            this.shouzhi2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.chaToolStripMenuItem = new ToolStripMenuItem();
            this.aPP施工监控ToolStripMenuItem = new ToolStripMenuItem();
            this.updinge = new Label();
            this.upstate = new Label();
            this.backgroundWorker1 = new BackgroundWorker();
            this.panel2 = new Panel();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tim = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new Label();
            ((ISupportInitialize)(this.shouzhi2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dateTimeInput1)).BeginInit();
            ((ISupportInitialize)(this.tim)).BeginInit();
            this.SuspendLayout();
            // 
            // shouzhi2
            // 
            this.shouzhi2.AllowUserToAddRows = false;
            this.shouzhi2.AllowUserToDeleteRows = false;
            this.shouzhi2.AllowUserToOrderColumns = true;
            this.shouzhi2.AllowUserToResizeRows = false;
            this.shouzhi2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.shouzhi2.BackgroundColor = Color.White;
            this.shouzhi2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.shouzhi2.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("安乒", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.shouzhi2.DefaultCellStyle = dataGridViewCellStyle1;
            this.shouzhi2.GridColor = Color.FromArgb(208, 215, 229);
            this.shouzhi2.Location = new Point(1, 31);
            this.shouzhi2.Name = "shouzhi2";
            this.shouzhi2.ReadOnly = true;
            this.shouzhi2.RowHeadersVisible = false;
            this.shouzhi2.RowTemplate.Height = 23;
            this.shouzhi2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.shouzhi2.Size = new Size(1108, 417);
            this.shouzhi2.TabIndex = 0;
            this.shouzhi2.UseCustomBackgroundColor = true;
            this.shouzhi2.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick_1);
            this.shouzhi2.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.shouzhi2.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.shouzhi2.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.chaToolStripMenuItem, this.aPP施工监控ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(149, 48);
            // 
            // chaToolStripMenuItem
            // 
            this.chaToolStripMenuItem.Name = "chaToolStripMenuItem";
            this.chaToolStripMenuItem.Size = new Size(148, 22);
            this.chaToolStripMenuItem.Text = "柣瘎妦愴䯣敮";
            this.chaToolStripMenuItem.Click += new EventHandler(this.chaToolStripMenuItem_Click);
            // 
            // aPP施工监控ToolStripMenuItem
            // 
            this.aPP施工监控ToolStripMenuItem.Name = "aPP施工监控ToolStripMenuItem";
            this.aPP施工监控ToolStripMenuItem.Size = new Size(148, 22);
            this.aPP施工监控ToolStripMenuItem.Text = "FŖɕ暹姦珓斦";
            this.aPP施工监控ToolStripMenuItem.Click += new EventHandler(this.aPP施工监控ToolStripMenuItem_Click);
            // 
            // updinge
            // 
            this.updinge.AutoSize = true;
            this.updinge.Location = new Point(876, 391);
            this.updinge.Name = "updinge";
            this.updinge.Size = new Size(0, 12);
            this.updinge.TabIndex = 2;
            // 
            // upstate
            // 
            this.upstate.AutoSize = true;
            this.upstate.Location = new Point(868, 391);
            this.upstate.Name = "upstate";
            this.upstate.Size = new Size(41, 12);
            this.upstate.TabIndex = 3;
            this.upstate.Text = "";
            this.upstate.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.dateTimeInput1);
            this.panel2.Controls.Add(this.labelX3);
            this.panel2.Controls.Add(this.labelX1);
            this.panel2.Controls.Add(this.tim);
            this.panel2.Controls.Add(this.comboBoxEx2);
            this.panel2.Controls.Add(this.labelX2);
            this.panel2.Controls.Add(this.buttonX5);
            this.panel2.Location = new Point(2, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(466, 23);
            this.panel2.TabIndex = 45;
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.IsPopupCalendarOpen = false;
            this.dateTimeInput1.Location = new Point(266, 1);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new Size(105, 21);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 20;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new Point(246, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(20, 17);
            this.labelX3.TabIndex = 19;
            this.labelX3.Text = "刱";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new Point(114, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(16, 17);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "仏";
            // 
            // tim
            // 
            this.tim.BackgroundStyle.Class = "DateTimeInputBackground";
            this.tim.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tim.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.tim.ButtonDropDown.Visible = true;
            this.tim.IsPopupCalendarOpen = false;
            this.tim.Location = new Point(136, 1);
            this.tim.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.tim.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.tim.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tim.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.tim.MonthCalendar.ClearButtonVisible = true;
            this.tim.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.tim.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.tim.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.tim.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tim.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.tim.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.tim.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tim.MonthCalendar.DisplayMonth = new DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.tim.MonthCalendar.MarkedDates = new DateTime[0];
            this.tim.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.tim.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tim.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.tim.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tim.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tim.MonthCalendar.TodayButtonVisible = true;
            this.tim.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.tim.Name = "wūɬ";
            this.tim.Size = new Size(105, 21);
            this.tim.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tim.TabIndex = 17;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "PŦɺ͵";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 15;
            this.comboBoxEx2.Items.AddRange(new object[] { this.comboItem1, this.comboItem14, this.comboItem15, this.comboItem16, this.comboItem17, this.comboItem18, this.comboItem2 });
            this.comboBoxEx2.Location = new Point(28, 1);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new Size(82, 21);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.TabIndex = 16;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "扂昈";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "弄峦柴雵";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "竧峦柴雵";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "乐軂柴雵";
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "甛擦柴雵";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "唪唍柴雵";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "方峦祼袣";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new Point(10, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(18, 17);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "挈";
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new Point(377, 1);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new Size(80, 21);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 15;
            this.buttonX5.Text = "柧捿";
            this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new Point(476, 9);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(66, 16);
            this.labelX5.TabIndex = 44;
            this.labelX5.Text = "挌媦怴圏緱";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new Point(548, 5);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new Size(98, 21);
            this.textBoxX3.TabIndex = 43;
            this.textBoxX3.TextChanged += new EventHandler(this.textBoxX3_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(654, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(143, 12);
            this.label3.TabIndex = 42;
            this.label3.Text = "彟卆搴稳迭蠡愙岧樳塲ਢ弌";
            // 
            // shownfw
            // 
            this.ClientSize = new Size(1110, 449);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.upstate);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.updinge);
            this.Controls.Add(this.shouzhi2);
            this.DoubleBuffered = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "shownfw";
            this.Text = "宧挳攎冣豩";
            this.Load += new EventHandler(this.showKuC_Load);
            this.FormClosing += new FormClosingEventHandler(this.showKuC_FormClosing);
            ((ISupportInitialize)(this.shouzhi2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dateTimeInput1)).EndInit();
            ((ISupportInitialize)(this.tim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
