/*
 * Shows two tabbed grids of records. Each tab has its own search controls, background query worker
 * and right-click menu. A query button starts a BackgroundWorker whose DoWork builds a SQL string
 * from the combo box, radio buttons and search text and stores the result in a DataTable. The
 * completion handler rebuilds the grid's columns over that table, stripes the rows and writes a
 * row count into the tab's label. Row clicks record the clicked index in iRows, and the menu items
 * use it to open detail dialogs for that row's key cell. A timer reveals the tab control shortly
 * after the form is first shown.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using GalnoRa;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// Both tabs are built the same way with parallel members: dataGridViewX1, backgroundWorker1,
    /// dt, datab2 and install for the first tab, and dataGridViewX11, backgroundWorker2, dt1,
    /// datab21 and install1 for the second.
    /// </summary>
    public class showLx : WinForm
    {
        private IContainer components;
        private DataGridViewX dataGridViewX1;
        private ContextMenuStrip contextMenuStrip1;
        private Label updinge;
        public Label upstate;
        private ToolStripMenuItem 查看材料ToolStripMenuItem;
        private BackgroundWorker backgroundWorker1;
        private Label label1;
        private ButtonX buttonX1;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private ToolStripMenuItem 查看工程信息ToolStripMenuItem;
        private RadioButton radioButton3;
        private TextBoxX textBoxX1;
        private RadioButton radioButton1;
        private ComboBox comboBox1;
        private ButtonX buttonX2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem7;
        private TabControlPanel tabControlPanel4;
        private TabItem tabItem4;
        private DataGridViewX dataGridViewX11;
        private ComboBox comboBox11;
        private ButtonX buttonX3;
        private Label label11;
        private ButtonX buttonX4;
        private RadioButton radioButton11;
        private TextBoxX textBoxX11;
        private RadioButton radioButton31;
        private BackgroundWorker backgroundWorker2;
        private Timer timer1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem aPP施工监控ToolStripMenuItem;
        private ToolStripMenuItem aPP施工监控ToolStripMenuItem1;
        /// <summary>
        /// Holds the string passed to the one-argument constructor; nothing in this class reads it
        /// afterwards.
        /// </summary>
        private string main;
        public List<string> upDateSql = new List<string>();
        /// <summary>
        /// Query result for the first tab. backgroundWorker1_DoWork writes it and datab2 binds it.
        /// It stays null until the first query succeeds.
        /// </summary>
        private DataTable dt;
        private DataTable dt2;
        /// <summary>
        /// Row index of the last clicked row, with -1 meaning none. Both grids write it, so a menu
        /// item on one grid uses whatever row was last clicked in either grid.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Query result for the second tab. backgroundWorker2_DoWork writes it and datab21 binds
        /// it.
        /// </summary>
        private DataTable dt1;
        private DataTable dt21;

        public showLx()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Same setup as the default constructor, and also keeps m in main.
        /// </summary>
        public showLx(string m)
        {
            this.InitializeComponent();
            this.main = m;
        }

        /// <summary>
        /// Opens the apptz dialog for the selected first-grid row. It first reads a server address
        /// from the current user's registry key, then downloads a string from that server and
        /// stores the parts it needs in smDb.
        /// </summary>
        private void aPP施工监控ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows == -1)
            {
                MessageBoxEx.Show(GalnoRa.ba.mn("诲鄍妙墠昶"));
            }
            else
            {
                apptz tz;
                // If the registry key is missing, OpenSubKey returns null and the click does
                // nothing at all, with no message.
                Microsoft.Win32.RegistryKey keyName =  Microsoft.Win32.Registry.CurrentUser.OpenSubKey(smziduan.bmr + "\\HH3frhJpO.txf3AFJiGJXzv9cSZ1l");
                if (keyName != null)
                {
                    // The empty-string default means a missing value gives "" instead of null, so
                    // the string calls below cannot hit a null.
                    string str = keyName.GetValue(GalnoRa.ba.mn("cŰɯ͢"), "").ToString();
                    try
                    {
                        // When this check passes, everything from the first ':' on is dropped, so
                        // a stored "server:8080" becomes "server" before the URL is built.
                        if (str.IndexOf(GalnoRa.ba.mn(";")) != -1)
                        {
                            str = str.Split(new char[] { ':' })[0];
                        }
                    }
                    catch
                    {
                    }
                    string s = "";
                    try
                    {
                        WebClient client = new WebClient();
                        // Any network or HTTP failure is caught and leaves s as "", which the next
                        // check turns into the "no server" message.
                        s = client.DownloadString("http://" + str + GalnoRa.ba.mn("*Ţɱͱ"));
                    }
                    catch
                    {
                    }
                    if (string.IsNullOrEmpty(s))
                    {
                        MessageBoxEx.Show("无服务器请联系管理员");
                    }
                    else
                    {
                        // The downloaded text must be an absolute URI. new Uri(s) is outside any
                        // try block, so text that does not parse throws UriFormatException here.
                        smDb.appm = s;
                        Uri uri = new Uri(s);
                        smDb.apprizhi = GalnoRa.ba.mn("\x0004\x0001\x0002-") + uri.Host + GalnoRa.ba.mn(";") + uri.Port + GalnoRa.ba.mn("ɜͣͨͶ˾") + "/m.php/_j9Sch3TazL8P7HvoIhNwfuXyTgD";
                        // Indexes dataGridViewX1 with the shared iRows. If the last click was on a
                        // row of the second grid that the first grid doesn't have, this line
                        // throws.
                        tz = new apptz(this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString());
                        tz.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the first-grid handler, but it takes the row key from dataGridViewX11.
        /// </summary>
        private void aPP施工监控ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.iRows == -1)
            {
                MessageBoxEx.Show(GalnoRa.ba.mn("诲鄍妙墠昶"));
            }
            else
            {
                apptz tz;
                Microsoft.Win32.RegistryKey keyName = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(smziduan.bmr + "\\HH3frhJpO.txf3AFJiGJXzv9cSZ1l");
                if (keyName != null)
                {
                    string str = keyName.GetValue(GalnoRa.ba.mn("cŰɯ͢"), "").ToString();
                    try
                    {
                        if (str.IndexOf(GalnoRa.ba.mn(";")) != -1)
                        {
                            str = str.Split(new char[] { ':' })[0];
                        }
                    }
                    catch
                    {
                    }
                    string s = "";
                    try
                    {
                        WebClient client = new WebClient();
                        s = client.DownloadString("http://" + str + GalnoRa.ba.mn("*Ţɱͱ"));
                    }
                    catch
                    {
                    }
                    if (string.IsNullOrEmpty(s))
                    {
                        MessageBoxEx.Show("无服务器请联系管理员");
                    }
                    else
                    {
                        smDb.appm = s;
                        Uri uri = new Uri(s);
                        smDb.apprizhi = GalnoRa.ba.mn("\x0004\x0001\x0002-") + uri.Host + GalnoRa.ba.mn(";") + uri.Port + GalnoRa.ba.mn("ɜͣͨͶ˾") + "/m.php/_j9Sch3TazL8P7HvoIhNwfuXyTgD";
                        tz = new apptz(this.dataGridViewX11.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString());
                        tz.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread and only fills dt. Binding to the grid happens in
        /// RunWorkerCompleted, on the thread that started the worker.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any query failure is swallowed. dt then keeps its previous table, or null, and the
            // completion handler rebinds that.
            try
            {
                // The combo box text chooses between two families of WHERE clauses, built from
                // smziduan column names.
                if (this.comboBox1.Text == GalnoRa.ba.mn("黚誥"))
                {
                    if (this.radioButton1.Checked)
                    {
                        // Doubling each single quote keeps a quote typed into the search box from
                        // ending the SQL string literal. For example, O'Neil is sent as O''Neil.
                        this.dt = smDb.Query(smziduan.bfzy2.PcqUh + " where " + smziduan.b9hoi + ".n20+ " + smziduan.bq2 + " ='" + this.textBoxX1.Text.Replace("'", "''") + GalnoRa.ba.mn("&ĥȡ")).Tables[0];
                    }
                    else if (this.radioButton3.Checked)
                    {
                        this.dt = smDb.Query(smziduan.bfzy2.PcqUh + " where " + smziduan.b9hoi + ".n20+ " + smziduan.bq2 + " ='" + this.textBoxX1.Text.Replace("'", "''") + GalnoRa.ba.mn("'Ħ")).Tables[0];
                    }
                    else
                    {
                        // With neither radio button checked, rows are filtered on three columns,
                        // each compared with smziduan.b13, and ordered by updtime descending.
                        this.dt = smDb.Query(smziduan.bfzy2.PcqUh + " where " + smziduan.b9hoi + ".n20+ " + smziduan.bq2 + " ='" + smziduan.b13 + "' or " + smziduan.b9hoi + ".n24+ " + smziduan.bql + " ='" + smziduan.b13 + "' or " + smziduan.b9hoi + ".n10+ " + smziduan.bqz + " ='" + smziduan.b13 + "'" + " order by updtime desc").Tables[0];
                    }
                }
                else
                {
                    // In this branch, the exact-match and fuzzy options build the same query
                    // string.
                    if (this.radioButton1.Checked)
                    {
                        this.dt = smDb.Query(smziduan.bfzy2.PcqUh + " where " + smziduan.bqw + "+ " + smziduan.bqde + smziduan.bqv + " ='" + this.textBoxX1.Text.Replace("'", "''") + GalnoRa.ba.mn("'Ħ")).Tables[0];
                    }
                    else if (this.radioButton3.Checked)
                    {
                        this.dt = smDb.Query(smziduan.bfzy2.PcqUh + " where " + smziduan.bqw + "+ " + smziduan.bqde + smziduan.bqv + " ='" + this.textBoxX1.Text.Replace("'", "''") + GalnoRa.ba.mn("'Ħ")).Tables[0];
                    }
                    else
                    {
                        // With neither radio button checked, the base query runs without any WHERE
                        // clause.
                        this.dt = smDb.Query(smziduan.bfzy2.PcqUh).Tables[0];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Always rebinds, even after a failed query, so the label count is refreshed each time.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.datab2();
        }

        /// <summary>
        /// Mirrors backgroundWorker1_DoWork for the second tab, using smziduan.bfzy3, textBoxX11,
        /// radioButton11/31 and comboBox11. With neither radio button checked, both combo branches
        /// run the unfiltered query.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (this.comboBox11.Text == GalnoRa.ba.mn("黚誥"))
                {
                    if (this.radioButton11.Checked)
                    {
                        this.dt1 = smDb.Query(smziduan.bfzy3.PcqUh + " where " + smziduan.b9hoi + ".n20+ " + smziduan.bq2 + " ='" + this.textBoxX11.Text.Replace("'", "''") + GalnoRa.ba.mn("&ĥȡ")).Tables[0];
                    }
                    else if (this.radioButton31.Checked)
                    {
                        this.dt1 = smDb.Query(smziduan.bfzy3.PcqUh + " where " + smziduan.b9hoi + ".n20+ " + smziduan.bq2 + " ='" + this.textBoxX11.Text.Replace("'", "''") + GalnoRa.ba.mn("'Ħ")).Tables[0];
                    }
                    else
                    {
                        this.dt1 = smDb.Query(smziduan.bfzy3.PcqUh).Tables[0];
                    }
                }
                else
                {
                    if (this.radioButton11.Checked)
                    {
                        this.dt1 = smDb.Query(smziduan.bfzy3.PcqUh + " where " + smziduan.bqw + "+ " + smziduan.bqde + smziduan.bqv + " ='" + this.textBoxX11.Text.Replace("'", "''") + GalnoRa.ba.mn("'Ħ")).Tables[0];
                    }
                    else if (this.radioButton31.Checked)
                    {
                        this.dt1 = smDb.Query(smziduan.bfzy3.PcqUh + " where " + smziduan.bqw + "+ " + smziduan.bqde + smziduan.bqv + " ='" + this.textBoxX11.Text.Replace("'", "''") + GalnoRa.ba.mn("'Ħ")).Tables[0];
                    }
                    else
                    {
                        this.dt1 = smDb.Query(smziduan.bfzy3.PcqUh).Tables[0];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebinds dataGridViewX11 from dt1 on completion.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.datab21();
        }

        /// <summary>
        /// BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is still
        /// busy, so a second click before the previous query finishes raises it.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Opens addLianxi with no row key. The grid is not re-queried when the dialog closes.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            addLianxi xi = new addLianxi();
            xi.ShowDialog();
        }

        /// <summary>
        /// Second-tab counterpart of buttonX2_Click, opening addLianxi2 with no key.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            addLianxi2 xi = new addLianxi2();
            xi.ShowDialog();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            this.backgroundWorker2.RunWorkerAsync();
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Opens ShowLianxiz for the double-clicked row's key cell. Double-clicking the header
        /// gives RowIndex -1, so Rows[-1] throws; the exception is caught and the dialog opens with
        /// an empty key.
        /// </summary>
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string strlx1 = "";
            try
            {
                // TrimEnd with an empty char array trims trailing white space.
                strlx1 = this.dataGridViewX1.Rows[e.RowIndex].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            ShowLianxiz li = new ShowLianxiz(strlx1);
            li.ShowDialog();
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// This is the handler wired to CellMouseClick, and it records the clicked row.
        /// </summary>
        private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// MouseDown fires before the context menu opens on a right-click. Setting iRows here makes
        /// the menu act on the row under the pointer, not on an earlier selection.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// Only CellClick is wired on the second grid. A right-click there without a prior
        /// left-click leaves iRows at the last value set by either grid.
        /// </summary>
        private void dataGridViewX11_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// Second-grid counterpart of dataGridViewX1_CellDoubleClick, with the same header-row
        /// behaviour.
        /// </summary>
        private void dataGridViewX11_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string strlx2 = "";
            try
            {
                strlx2 = this.dataGridViewX11.Rows[e.RowIndex].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            ShowLianxiz xi = new ShowLianxiz(strlx2);
            xi.ShowDialog();
        }

        /// <summary>
        /// Replaces the first grid's columns with twelve fixed text columns bound to dt by
        /// DataPropertyName, then stripes the rows and counts them through install.
        /// </summary>
        private void datab2()
        {
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.Name = GalnoRa.ba.mn("aūɥ");
            column4.DataPropertyName = GalnoRa.ba.mn("aūɥ");
            column4.HeaderText = GalnoRa.ba.mn("宦挴純僶");
            column4.Width = 120;
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            column5.Name = GalnoRa.ba.mn("gŪɢͯѤ");
            column5.DataPropertyName = GalnoRa.ba.mn("pŪɢͯѤ");
            column5.HeaderText = GalnoRa.ba.mn("巡笈嘏竱");
            // Stretches this column with the form. For a form 1054 pixels wide it gets 184 pixels,
            // while the other columns have fixed widths.
            column5.Width = base.Width - 870;
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            column6.Name = GalnoRa.ba.mn("nŪɬͤ");
            column6.DataPropertyName = GalnoRa.ba.mn("nŪɬͤ");
            column6.HeaderText = GalnoRa.ba.mn("釓馜");
            column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column6.Width = 100;
            DataGridViewTextBoxColumn colDate = new DataGridViewTextBoxColumn();
            colDate.Name = GalnoRa.ba.mn("eŤ");
            colDate.DataPropertyName = GalnoRa.ba.mn("eŤ");
            colDate.HeaderText = GalnoRa.ba.mn("敲郎");
            colDate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDate.Width = 60;
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            column8.Name = smziduan.bl;
            column8.DataPropertyName = smziduan.bl;
            // Hidden, but it keeps the smziduan.bl value in each row's cells.
            column8.Visible = false;
            DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn();
            column9.Name = smziduan.b3;
            column9.DataPropertyName = smziduan.b3;
            column9.HeaderText = GalnoRa.ba.mn("方峦禣眇");
            column9.Width = 80;
            DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn();
            column10.Name = GalnoRa.ba.mn("cŰ");
            column10.DataPropertyName = GalnoRa.ba.mn("cŰ");
            column10.HeaderText = GalnoRa.ba.mn("顽短糍眇");
            column10.Width = 80;
            DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn();
            // This column and column12 both read smziduan.y, but they carry different names and
            // headers.
            column11.Name = smziduan.bxq;
            column11.DataPropertyName = smziduan.y;
            column11.HeaderText = GalnoRa.ba.mn("萦鐂噙");
            column11.Width = 70;
            DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
            column12.Name = smziduan.br;
            column12.HeaderText = GalnoRa.ba.mn("讽誣尉");
            column12.DataPropertyName = smziduan.y;
            column12.Width = 70;
            DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
            column13.Name = GalnoRa.ba.mn("zűɸ");
            column13.DataPropertyName = GalnoRa.ba.mn("zűɸ");
            column13.HeaderText = GalnoRa.ba.mn("颇窕噙");
            column13.Width = 70;
            DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn();
            column14.Name = GalnoRa.ba.mn("zťɤ");
            column14.DataPropertyName = GalnoRa.ba.mn("zťɤ");
            column14.HeaderText = GalnoRa.ba.mn("己媣樹");
            column14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column14.Width = 70;
            DataGridViewTextBoxColumn colDate1 = new DataGridViewTextBoxColumn();
            colDate1.Name = GalnoRa.ba.mn("|ŮɪͬѤ");
            colDate1.DataPropertyName = GalnoRa.ba.mn("|ŮɪͬѤ");
            colDate1.HeaderText = GalnoRa.ba.mn("巶媢鏓鮜");
            colDate1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDate1.Width = 100;
            // Setting DataSource first lets the grid generate its own columns. Clearing them and
            // adding the custom set leaves only these twelve, matched to dt by DataPropertyName.
            this.dataGridViewX1.DataSource = this.dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column4, column5, column6, colDate, colDate1, column14, column8, column9, column10, column11, column12, column13 });
            // Must run after AddRange, because install reads cells by the custom column name.
            this.install();
        }

        /// <summary>
        /// Same column layout as datab2, applied to dataGridViewX11 and dt1, then install1.
        /// </summary>
        private void datab21()
        {
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.Name = GalnoRa.ba.mn("aūɥ");
            column4.DataPropertyName = GalnoRa.ba.mn("aūɥ");
            column4.HeaderText = GalnoRa.ba.mn("宦挴純僶");
            column4.Width = 120;
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            column5.Name = GalnoRa.ba.mn("gŪɢͯѤ");
            column5.DataPropertyName = GalnoRa.ba.mn("pŪɢͯѤ");
            column5.HeaderText = GalnoRa.ba.mn("巡笈嘏竱");
            column5.Width = base.Width - 870;
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            column6.Name = GalnoRa.ba.mn("nŪɬͤ");
            column6.DataPropertyName = GalnoRa.ba.mn("nŪɬͤ");
            column6.HeaderText = GalnoRa.ba.mn("釓馜");
            column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column6.Width = 100;
            DataGridViewTextBoxColumn colDate = new DataGridViewTextBoxColumn();
            colDate.Name = GalnoRa.ba.mn("eŤ");
            colDate.DataPropertyName = GalnoRa.ba.mn("eŤ");
            colDate.HeaderText = GalnoRa.ba.mn("敲郎");
            colDate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDate.Width = 60;
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            column8.Name = smziduan.bl;
            column8.DataPropertyName = smziduan.bl;
            column8.Visible = false;
            DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn();
            column9.Name = smziduan.b3;
            column9.DataPropertyName = smziduan.b3;
            column9.HeaderText = GalnoRa.ba.mn("方峦禣眇");
            column9.Width = 80;
            DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn();
            column10.Name = GalnoRa.ba.mn("cŰ");
            column10.DataPropertyName = GalnoRa.ba.mn("cŰ");
            column10.HeaderText = GalnoRa.ba.mn("顽短糍眇");
            column10.Width = 80;
            DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn();
            column11.Name = smziduan.bxq;
            column11.DataPropertyName = smziduan.y;
            column11.HeaderText = GalnoRa.ba.mn("萦鐂噙");
            column11.Width = 70;
            DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
            column12.Name = smziduan.br;
            column12.HeaderText = GalnoRa.ba.mn("讽誣尉");
            column12.DataPropertyName = smziduan.y;
            column12.Width = 70;
            DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
            column13.Name = GalnoRa.ba.mn("zűɸ");
            column13.DataPropertyName = GalnoRa.ba.mn("zűɸ");
            column13.HeaderText = GalnoRa.ba.mn("颇窕噙");
            column13.Width = 70;
            DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn();
            column14.Name = GalnoRa.ba.mn("zťɤ");
            column14.DataPropertyName = GalnoRa.ba.mn("zťɤ");
            column14.HeaderText = GalnoRa.ba.mn("己媣樹");
            column14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column14.Width = 70;
            DataGridViewTextBoxColumn colDate1 = new DataGridViewTextBoxColumn();
            colDate1.Name = GalnoRa.ba.mn("|ŮɪͬѤ");
            colDate1.DataPropertyName = GalnoRa.ba.mn("|ŮɪͬѤ");
            colDate1.HeaderText = GalnoRa.ba.mn("巶媢鏓鮜");
            colDate1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDate1.Width = 100;
            this.dataGridViewX11.DataSource = this.dt1;
            this.dataGridViewX11.Columns.Clear();
            this.dataGridViewX11.Columns.AddRange(new DataGridViewColumn[] { column4, column5, column6, colDate, colDate1, column14, column8, column9, column10, column11, column12, column13 });
            this.install1();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The tab control starts with Visible false, and timer1_Tick shows it
        /// after the form appears.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showLx));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看工程信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aPP施工监控ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updinge = new System.Windows.Forms.Label();
            this.upstate = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX11 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.aPP施工监控ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.textBoxX11 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.tabItem7 = new DevComponents.DotNetBar.TabItem(this.components);
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX11)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(GalnoRa.ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(2, 29);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1038, 359);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick_1);
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看材料ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.查看工程信息ToolStripMenuItem,
            this.aPP施工监控ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 92);
            // 
            // 查看材料ToolStripMenuItem
            // 
            this.查看材料ToolStripMenuItem.Image = global::dranoVia.Properties.Resources._1_19_1;
            this.查看材料ToolStripMenuItem.Name = "查看材料ToolStripMenuItem";
            this.查看材料ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.查看材料ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.查看材料ToolStripMenuItem.Text = "查看材料";
            this.查看材料ToolStripMenuItem.Click += new System.EventHandler(this.查看材料ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 查看工程信息ToolStripMenuItem
            // 
            this.查看工程信息ToolStripMenuItem.Name = "查看工程信息ToolStripMenuItem";
            this.查看工程信息ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.查看工程信息ToolStripMenuItem.Text = "查看工程信息";
            this.查看工程信息ToolStripMenuItem.Click += new System.EventHandler(this.查看工程信息ToolStripMenuItem_Click);
            // 
            // aPP施工监控ToolStripMenuItem
            // 
            this.aPP施工监控ToolStripMenuItem.Name = "aPP施工监控ToolStripMenuItem";
            this.aPP施工监控ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.aPP施工监控ToolStripMenuItem.Text = "APP施工监控";
            this.aPP施工监控ToolStripMenuItem.Click += new System.EventHandler(this.aPP施工监控ToolStripMenuItem_Click);
            // 
            // updinge
            // 
            this.updinge.AutoSize = true;
            this.updinge.Location = new System.Drawing.Point(876, 391);
            this.updinge.Name = "updinge";
            this.updinge.Size = new System.Drawing.Size(0, 12);
            this.updinge.TabIndex = 2;
            // 
            // upstate
            // 
            this.upstate.AutoSize = true;
            this.upstate.Location = new System.Drawing.Point(868, 391);
            this.upstate.Name = "upstate";
            this.upstate.Size = new System.Drawing.Size(41, 12);
            this.upstate.TabIndex = 3;
            this.upstate.Text = "";
            this.upstate.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(600, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = GalnoRa.ba.mn("彘升艝翳坒庤搲噵ࠣढ䐫");
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Location = new System.Drawing.Point(534, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(60, 21);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX1.TabIndex = 41;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Location = new System.Drawing.Point(280, 7);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(59, 16);
            this.radioButton3.TabIndex = 48;
            this.radioButton3.Text = "模糊查";
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(342, 4);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(186, 21);
            this.textBoxX1.TabIndex = 47;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Location = new System.Drawing.Point(191, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(83, 16);
            this.radioButton1.TabIndex = 46;
            this.radioButton1.Text = "精确匹配";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "楼房",
            "管廊"});
            this.comboBox1.Location = new System.Drawing.Point(118, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(63, 20);
            this.comboBox1.TabIndex = 51;
            this.comboBox1.Text = "楼房";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Location = new System.Drawing.Point(22, 4);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(89, 21);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX2.TabIndex = 52;
            this.buttonX2.Text = "新增工程";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Location = new System.Drawing.Point(-2, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(1042, 416);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 98;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem7);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.Visible = false;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.dataGridViewX1);
            this.tabControlPanel4.Controls.Add(this.comboBox1);
            this.tabControlPanel4.Controls.Add(this.buttonX2);
            this.tabControlPanel4.Controls.Add(this.label1);
            this.tabControlPanel4.Controls.Add(this.buttonX1);
            this.tabControlPanel4.Controls.Add(this.radioButton1);
            this.tabControlPanel4.Controls.Add(this.textBoxX1);
            this.tabControlPanel4.Controls.Add(this.radioButton3);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(1042, 391);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "施工标段管理";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dataGridViewX11);
            this.tabControlPanel2.Controls.Add(this.comboBox11);
            this.tabControlPanel2.Controls.Add(this.buttonX3);
            this.tabControlPanel2.Controls.Add(this.label11);
            this.tabControlPanel2.Controls.Add(this.buttonX4);
            this.tabControlPanel2.Controls.Add(this.radioButton11);
            this.tabControlPanel2.Controls.Add(this.textBoxX11);
            this.tabControlPanel2.Controls.Add(this.radioButton31);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1042, 391);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 6;
            this.tabControlPanel2.TabItem = this.tabItem7;
            // 
            // dataGridViewX11
            // 
            this.dataGridViewX11.AllowUserToAddRows = false;
            this.dataGridViewX11.AllowUserToDeleteRows = false;
            this.dataGridViewX11.AllowUserToOrderColumns = true;
            this.dataGridViewX11.AllowUserToResizeRows = false;
            this.dataGridViewX11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX11.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX11.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX11.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX11.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX11.Location = new System.Drawing.Point(2, 29);
            this.dataGridViewX11.Name = "dataGridViewX11";
            this.dataGridViewX11.ReadOnly = true;
            this.dataGridViewX11.RowHeadersVisible = false;
            this.dataGridViewX11.RowTemplate.Height = 23;
            this.dataGridViewX11.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX11.Size = new System.Drawing.Size(1038, 359);
            this.dataGridViewX11.TabIndex = 53;
            this.dataGridViewX11.UseCustomBackgroundColor = true;
            this.dataGridViewX11.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX11_CellDoubleClick);
            this.dataGridViewX11.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX11_CellClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.aPP施工监控ToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(180, 92);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::dranoVia.Properties.Resources._1_19_1;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem1.Text = "查看材料";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem2.Text = "查看";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem3.Text = "查看工程信息";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // aPP施工监控ToolStripMenuItem1
            // 
            this.aPP施工监控ToolStripMenuItem1.Name = "aPP施工监控ToolStripMenuItem1";
            this.aPP施工监控ToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.aPP施工监控ToolStripMenuItem1.Text = "APP施工监控";
            this.aPP施工监控ToolStripMenuItem1.Click += new System.EventHandler(this.aPP施工监控ToolStripMenuItem1_Click);
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            "楼房",
            "管廊"});
            this.comboBox11.Location = new System.Drawing.Point(119, 5);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(63, 20);
            this.comboBox11.TabIndex = 59;
            this.comboBox11.Text = "楼房";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.Location = new System.Drawing.Point(23, 4);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(89, 21);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX3.TabIndex = 60;
            this.buttonX3.Text = "新增联系";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(601, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 12);
            this.label11.TabIndex = 54;
            this.label11.Text = GalnoRa.ba.mn("彘升艝翳坒庤搲噵ࠣढ䐫");
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX4.Location = new System.Drawing.Point(535, 4);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(60, 21);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX4.TabIndex = 55;
            this.buttonX4.Text = "查询";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.BackColor = System.Drawing.Color.Transparent;
            this.radioButton11.Location = new System.Drawing.Point(192, 7);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(83, 16);
            this.radioButton11.TabIndex = 56;
            this.radioButton11.Text = "精确匹配";
            this.radioButton11.UseVisualStyleBackColor = false;
            // 
            // textBoxX11
            // 
            // 
            // 
            // 
            this.textBoxX11.Border.Class = "TextBoxBorder";
            this.textBoxX11.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX11.Location = new System.Drawing.Point(343, 4);
            this.textBoxX11.Name = "textBoxX11";
            this.textBoxX11.Size = new System.Drawing.Size(186, 21);
            this.textBoxX11.TabIndex = 57;
            // 
            // radioButton31
            // 
            this.radioButton31.AutoSize = true;
            this.radioButton31.BackColor = System.Drawing.Color.Transparent;
            this.radioButton31.Location = new System.Drawing.Point(281, 7);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(59, 16);
            this.radioButton31.TabIndex = 58;
            this.radioButton31.Text = "模糊查";
            this.radioButton31.UseVisualStyleBackColor = false;
            // 
            // tabItem7
            // 
            this.tabItem7.AttachedControl = this.tabControlPanel2;
            this.tabItem7.Name = "tabItem7";
            this.tabItem7.Text = "巡视联系管理";
            this.tabItem7.Click += new System.EventHandler(this.tabItem7_Click);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // showLx
            // 
            this.ClientSize = new System.Drawing.Size(1038, 413);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.upstate);
            this.Controls.Add(this.updinge);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(666, 333);
            this.Name = "showLx";
            this.Text = "连系管理";
            this.Load += new System.EventHandler(this.showKuC_Load);
            this.Shown += new System.EventHandler(this.showLx_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.showKuC_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX11)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Walks every row of the first grid once. It counts the rows whose key cell has text and
        /// alternates the row background colours.
        /// </summary>
        private void install()
        {
            int num = 0;
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                // A DBNull key gives "" from ToString and is not counted. A null Value would throw
                // here.
                if (!string.IsNullOrEmpty(this.dataGridViewX1.Rows[i].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString()))
                {
                    num++;
                }
                // Even rows get the light blue (0xe9, 0xf4, 0xfb) and odd rows get white. For
                // example, rows 0 and 2 are blue and row 1 is white.
                int num3 = i % 2;
                if (num3 == 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
                else
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
            // The count is placed between two fixed text pieces. With 5 keyed rows, the label
            // shows 5 between them.
            this.label1.Text = GalnoRa.ba.mn("彝區搲稱䨐䬲寭紌衒痾契傡渵屰") + num + GalnoRa.ba.mn("丫");
        }

        /// <summary>
        /// Same striping and counting for dataGridViewX11, writing to label11.
        /// </summary>
        private void install1()
        {
            int num = 0;
            for (int i = 0; i < this.dataGridViewX11.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(this.dataGridViewX11.Rows[i].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString()))
                {
                    num++;
                }
                int num3 = i % 2;
                if (num3 == 0)
                {
                    this.dataGridViewX11.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
                else
                {
                    this.dataGridViewX11.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
            this.label11.Text = GalnoRa.ba.mn("彝區搲稱姯盤寭紌衒痾契傡渵屰") + num + GalnoRa.ba.mn("丫");
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes a fixed entry from the shared UserInfo.tab collection as the form closes.
        /// </summary>
        private void showKuC_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfo.tab.Remove(GalnoRa.ba.mn("巠笏艗翹坔"));
        }

        /// <summary>
        /// Selects the first tab and starts both queries. Each worker completes and binds its own
        /// grid independently, in either order.
        /// </summary>
        private void showKuC_Load(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem4;
            this.backgroundWorker2.RunWorkerAsync();
            this.backgroundWorker1.RunWorkerAsync();
            // If UserInfo.Level does not contain smziduan.bbbm, the add button is hidden. If it
            // lacks smziduan.bmd, the first menu item is hidden.
            if (GalnoRa.UserInfo.Level.IndexOf(GalnoRa.smziduan.bbbm) == -1)
            {
                this.buttonX2.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(GalnoRa.smziduan.bmd) == -1)
            {
                this.查看材料ToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Starts a 200 ms timer and widens both grids to the tab control's width.
        /// </summary>
        private void showLx_Shown(object sender, EventArgs e)
        {
            this.timer1.Enabled = true;
            this.timer1.Start();
            this.dataGridViewX1.Width = this.tabControl1.Width;
            this.dataGridViewX11.Width = this.tabControl1.Width;
        }

        private void tabItem7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs once: it shows the tab control and stops the timer, so the tabs appear about 200 ms
        /// after the form is shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.tabControl1.Visible = true;
            this.timer1.Enabled = false;
            this.timer1.Stop();
        }

        /// <summary>
        /// Opens addLianxi2 with the key of the iRows row in the second grid. With iRows at -1 or
        /// out of range, the exception is caught and the key stays "".
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string strlx11 = "";
            try
            {
                strlx11 = this.dataGridViewX11.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            addLianxi2 xi = new addLianxi2(strlx11);
            xi.ShowDialog();
        }

        /// <summary>
        /// Opens ShowLianxiz for the iRows row of the second grid, with the same empty-key
        /// fallback.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string strlx12 = "";
            try
            {
                strlx12 = this.dataGridViewX11.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            ShowLianxiz xi = new ShowLianxiz(strlx12);
            xi.ShowDialog();
        }

        /// <summary>
        /// Opens a detail dialog for the selected second-grid row, chosen by the value of its
        /// smziduan.bk cell.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            int iRows = this.iRows;
            if (iRows == -1)
            {
                MessageBoxEx.Show(GalnoRa.ba.mn("诲鄍妙墠昶"));
            }
            else
            {
                // Two specific smziduan.bk values each open Addgzhuang with a different fourth
                // argument. Any other value opens AddBooking instead.
                if (this.dataGridViewX11.Rows[this.iRows].Cells[GalnoRa.smziduan.bk].Value.ToString() == GalnoRa.ba.mn("1Ķ"))
                {
                    Addgzhuang gzhuang = new Addgzhuang(false, 0, this.dataGridViewX11.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString(), GalnoRa.ba.mn("巡视妠愶"));
                    gzhuang.ShowDialog();
                }
                else if (this.dataGridViewX11.Rows[this.iRows].Cells[GalnoRa.smziduan.bk].Value.ToString() == GalnoRa.ba.mn("6İ"))
                {
                    Addgzhuang gzhuang1 = new Addgzhuang(false, 0, this.dataGridViewX11.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString(), GalnoRa.ba.mn("兲俕妠愶"));
                    gzhuang1.ShowDialog();
                }
                else
                {
                    AddBooking booking = new AddBooking(false, 0, this.dataGridViewX11.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString(), GalnoRa.ba.mn("方峦妠愶"));
                    booking.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens ShowLianxiz for the first-grid row at iRows, falling back to an empty key on any
        /// exception.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strlx1 = "";
            try
            {
                strlx1 = this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            ShowLianxiz li = new ShowLianxiz(strlx1);
            li.ShowDialog();
        }

        /// <summary>
        /// First-grid version of toolStripMenuItem3_Click, with the same three-way choice on the
        /// smziduan.bk cell.
        /// </summary>
        private void 查看工程信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iRows = this.iRows;
            if (iRows == -1)
            {
                MessageBoxEx.Show(GalnoRa.ba.mn("诲鄍妙墠昶"));
            }
            else if (this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.smziduan.bk].Value.ToString() == GalnoRa.ba.mn("1Ķ"))
            {
                Addgzhuang gzhuang = new Addgzhuang(false, 0, this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString(), GalnoRa.ba.mn("巡视妠愶"));
                gzhuang.ShowDialog();
            }
            else if (this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.smziduan.bk].Value.ToString() == GalnoRa.ba.mn("6İ"))
            {
                Addgzhuang gzhuang1 = new Addgzhuang(false, 0, this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString(), GalnoRa.ba.mn("兲俕妠愶"));
                gzhuang1.ShowDialog();
            }
            else
            {
                AddBooking booking = new AddBooking(false, 0, this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString(), GalnoRa.ba.mn("方峦妠愶"));
                booking.ShowDialog();
            }
        }

        /// <summary>
        /// Opens addLianxi with the first-grid row's key, or "" when reading the row fails.
        /// </summary>
        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strlx1 = "";
            try
            {
                strlx1 = this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.ba.mn("aūɥ")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            addLianxi xi = new addLianxi(strlx1);
            xi.ShowDialog();
        }

        /// <summary>
        /// Opens AddFx with a different key column. Every exception is swallowed, including a
        /// missing column or an iRows of -1.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddFx fx = new AddFx(this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.ba.mn("kť")].Value.ToString().TrimEnd(new char[0]));
                fx.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same body as the handler above.
        /// </summary>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddFx fx = new AddFx(this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.ba.mn("kť")].Value.ToString().TrimEnd(new char[0]));
                fx.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks for Yes/No confirmation, then runs the smziduan.bcbs statement with the row's
        /// quote-doubled key appended.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBoxEx.Show(GalnoRa.ba.mn("硥媐倩镬迢諒䧫嫡爈崕\uF51E"), GalnoRa.ba.mn("插砻"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // ExecuteSql's return value decides the outcome. A count above zero re-runs
                    // the first query, and zero or less shows a message.
                    int num = smDb.ExecuteSql(GalnoRa.smziduan.bcbs + this.dataGridViewX1.Rows[this.iRows].Cells[GalnoRa.ba.mn("kť")].Value.ToString().Replace("'", "''") + GalnoRa.ba.mn("&"));
                    if (num > 0)
                    {
                        this.backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBoxEx.Show(GalnoRa.ba.mn("判靧嬳踤"));
                    }
                }
            }
            catch
            {
            }
        }
    }
}
