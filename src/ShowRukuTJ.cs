/*
 * Shows two linked grids on one form: dataGridViewX2 on top lists records held in dt2, and
 * dataGridViewX1 below lists detail rows for the record last clicked above. Loading runs on
 * backgroundWorker1, whose DoWork fills dt and dt2 from GalnoRa.smDb, and whose completion calls
 * datab to rebuild and bind the upper grid, which then calls install2 to colour and count its
 * rows. Clicking an upper row calls datab2, which queries that row's key into the lower grid and
 * colours it through install. The filter handlers copy matching rows from dt, or from the bound
 * table, into a fresh dt2, rebind through datab, and write the sum of one column into row 0. The
 * field iRows is set by clicks on both grids, and every context-menu handler reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;




namespace dranoVia
{
    /// <summary>
    /// Form class built on GalnoRa.WinForm; all state lives in the fields below and is shared by
    /// the event handlers, so any handler may see tables left by an earlier one.
    /// </summary>
    public class ShowRukuTJ : GalnoRa.WinForm
    {
        /// <summary>
        /// Full result of the most recent database query; ins, ins2 and the supplier menu filter
        /// from it, and it stays null until the first load succeeds.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Table bound to dataGridViewX2 by datab; it is either a Clone plus Merge copy of dt or a
        /// filtered copy, so changing it never alters the rows in dt.
        /// </summary>
        public DataTable dt2;
        /// <summary>
        /// Optional key passed to the second constructor; when it is non-null, every reload is
        /// followed by ins(sname), which narrows the upper grid to matching rows.
        /// </summary>
        private String sname;
        /// <summary>
        /// Row and scroll position of dataGridViewX1 saved by selecRows and put back by datab after
        /// a reload; both start at 0.
        /// </summary>
        private int selectRows;
        private int scol;
        /// <summary>
        /// Index of the row last clicked in either grid, so a menu handler reading it gets the row
        /// from whichever grid was clicked most recently; -1 until the first click.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Built in ShowRuku_Load by appending each queried value followed by a separator; install
        /// tests membership with IndexOf, so this is a substring search, not an exact match.
        /// </summary>
        private String dingecai = ba.mn("");
        public ShowRukuTJ()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores sn in sname after the controls are created, so the later reloads that Load starts
        /// can apply ins(sname).
        /// </summary>
        public ShowRukuTJ(String sn)
        {

            InitializeComponent();
            sname = sn;
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien; null is returned unchanged and then concatenates as nothing.
        /// </summary>
        private static string sqlSafe(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        /// <summary>
        /// Rebuilds the column set of dataGridViewX2 and binds it to dt2, then tries to put
        /// dataGridViewX1 back at its saved scroll and row before restyling the upper grid; the sql
        /// argument is not read in this body.
        /// </summary>
        private void datab(String sql)
        {
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn28
                    = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn2
                    = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn26
                    = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn9
                    = new DataGridViewTextBoxColumn(),
                    dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn(),
                    dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn(),
                    dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn(),
                    dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn(),
                    dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn(),
                    dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn(),
                    dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn28.DataPropertyName = ba.mn("bŪɢͯѤ");
            dataGridViewTextBoxColumn28.Name = ba.mn("bŪɢͯѤ");
            // Hidden columns still bind through DataPropertyName, so their values stay readable
            // from the row cells without being shown.
            dataGridViewTextBoxColumn28.Visible = false;
            dataGridViewTextBoxColumn2.Name = ba.mn("kť");
            dataGridViewTextBoxColumn2.DataPropertyName = ba.mn("kť");
            dataGridViewTextBoxColumn2.Visible = false;
            dataGridViewTextBoxColumn24.Name = ba.mn("}űɫͣѮ");
            dataGridViewTextBoxColumn24.DataPropertyName = ba.mn("}űɫͣѮ");
            dataGridViewTextBoxColumn24.HeaderText = ba.mn("兡徐戥踩");
            dataGridViewTextBoxColumn24.Width = 79;

            dataGridViewTextBoxColumn26.Name = ba.mn("ЀɵЀ");
            dataGridViewTextBoxColumn26.DataPropertyName = ba.mn("ЀɵЀ");
            dataGridViewTextBoxColumn26.HeaderText =ba.mn("兡徐兗僶");
            dataGridViewTextBoxColumn26.Width = 141;

            dataGridViewTextBoxColumn9.Name = ba.mn("nŰɪͯѤ");
            dataGridViewTextBoxColumn9.DataPropertyName = ba.mn("nŰɪͯѤ");
            dataGridViewTextBoxColumn9.HeaderText = ba.mn("旴铵");
            dataGridViewTextBoxColumn9.Width = 90;

            dataGridViewTextBoxColumn12.Name = ba.mn("ЄɿΏтҕӛ");
            dataGridViewTextBoxColumn12.DataPropertyName = ba.mn("ЄɿΏтҕӛ");
            dataGridViewTextBoxColumn12.HeaderText = ba.mn("绌厜䲻");
            dataGridViewTextBoxColumn12.Width = 79;

            dataGridViewTextBoxColumn6.Name = ba.mn("ЄɼΏтӠӡ");
            dataGridViewTextBoxColumn6.DataPropertyName = ba.mn("ЄɼΏтӠӡ");
            dataGridViewTextBoxColumn6.HeaderText = ba.mn("刵襪䲻");
            dataGridViewTextBoxColumn6.Width = 79;

            dataGridViewTextBoxColumn4.Name = ba.mn("ЄɿΏ");
            dataGridViewTextBoxColumn4.DataPropertyName = ba.mn("ЄɿΏ");
            dataGridViewTextBoxColumn4.HeaderText = ba.mn("宛靁敓暛吽");
            dataGridViewTextBoxColumn4.Width = 100;

            dataGridViewTextBoxColumn3.Name = ba.mn("ЁɽΏѯҥ");
            dataGridViewTextBoxColumn3.DataPropertyName = ba.mn("ЁɽΏѯҥ");
            dataGridViewTextBoxColumn3.HeaderText = ba.mn("昫唥卧踧");
            dataGridViewTextBoxColumn3.Width = 100;

            dataGridViewTextBoxColumn5.Name = ba.mn("ЀɬϏ");
            dataGridViewTextBoxColumn5.DataPropertyName = ba.mn("ЀɬϏ");
            dataGridViewTextBoxColumn5.HeaderText = ba.mn("客椺䲻");
            dataGridViewTextBoxColumn5.Width = 79;


            DataGridViewTextBoxColumn dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn25.Name = ba.mn("ЄɿΏбϏҦ");
            dataGridViewTextBoxColumn25.DataPropertyName =  ba.mn("ЄɿΏбϏҦ");
            dataGridViewTextBoxColumn25.Width = 120;
            dataGridViewTextBoxColumn25.HeaderText = ba.mn("兡谥柴雵");
           
            dataGridViewTextBoxColumn27.Name = ba.mn("ЅɤΏѯҥ");
            dataGridViewTextBoxColumn27.DataPropertyName = ba.mn("ЅɤΏѯҥ");
            dataGridViewTextBoxColumn27.HeaderText = ba.mn("卐义怕䴨䪻");
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn30 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn30.Name = ba.mn("vūɶ͡Ѥ");
            dataGridViewTextBoxColumn30.HeaderText = ba.mn("凾徐冹圐");
            dataGridViewTextBoxColumn30.DataPropertyName = ba.mn("vūɶ͡Ѥ");

            // Right alignment is applied to this one column only.
            dataGridViewTextBoxColumn4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn27.Width = 205;
            // Ties the last column's width to the form's width, so a wider form gives it more
            // room; for example, a Width of 1400 gives 1400 - 1104 = 296 pixels.
            dataGridViewTextBoxColumn30.Width = this.Width - 1104;
            // Binding comes before Columns.Clear because binding can generate columns
            // automatically; clearing removes them so that only the explicit columns below remain,
            // each matched to dt2 through DataPropertyName.
            this.dataGridViewX2.DataSource = dt2;
            this.dataGridViewX2.Columns.Clear();
            // The order of this array is the left-to-right display order; any column left out of
            // it is not shown even when dt2 holds the field.
            dataGridViewX2.Columns.AddRange(new DataGridViewColumn[] {
                    dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn24, dataGridViewTextBoxColumn26,
                    dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn12, dataGridViewTextBoxColumn6, dataGridViewTextBoxColumn4
                    , dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn25, dataGridViewTextBoxColumn5
                    , dataGridViewTextBoxColumn27, dataGridViewTextBoxColumn28, dataGridViewTextBoxColumn30});
            // The saved scroll index can exceed the current row count after a reload with fewer
            // rows, and the empty catch simply leaves the scroll where it is.
            try
            {
                this.dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
            }
            catch
            {
            }
            try
            {
                // Column 1 must exist and be visible for CurrentCell to be set; an out-of-range
                // selectRows or a hidden column throws, and the catch leaves the selection
                // unchanged.
                this.dataGridViewX1.CurrentCell = this.dataGridViewX1[1, selectRows];
            }
            catch { }
            // Runs after binding so that the rows being styled and counted are the ones now in
            // dt2.
            this.install2();
        }
        /// <summary>
        /// Styles every row of dataGridViewX1: first alternating light blue and white backgrounds,
        /// then an orange or yellow background when the status cell matches one of two ba.mn
        /// values, and finally red text when the row's value occurs in dingecai.
        /// </summary>
        private void install()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                
                // Striping comes first so that the status colours set below override it for
                // matching rows.
                if (i % 2 == 0)
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                else
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                
                // A missing column or a null cell Value makes ToString throw; the catch skips the
                // rest of that row's checks, and the loop carries on with the next row.
                try
                {
                    String str10 = dataGridViewX1.Rows[i].Cells[ba.mn("eŦ")].Value.ToString().TrimEnd();
                    if (str10 == ba.mn("0"))
                    {
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(200, 150, 00);
                    }
                    else
                    if (str10 == ba.mn("3"))
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    try
                    {
                        // IndexOf returns the position of the first occurrence, so any value that
                        // appears as part of a longer entry in dingecai also counts as found; an
                        // empty trimmed value returns 0 and counts as found as well.
                        int two = dingecai.IndexOf(dataGridViewX1.Rows[i].Cells[ba.mn("nūɥ")].Value.ToString().TrimEnd());
                        if (two != -1)
                            dataGridViewX1.Rows[i].DefaultCellStyle.ForeColor =
                                Color.FromArgb(200, 0, 0);
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Colours dataGridViewX2 and writes a row count to label1. The radioButton3 and
        /// radioButton4 modes get plain striping. Every other mode treats row 0 as a summary row
        /// and rows with an empty key as separators, and counts neither.
        /// </summary>
        private void install2()
        {
            int wcount = 0;
           
            if ((radioButton4.Checked || radioButton3.Checked))
            {
                // The bound stops one short of Rows.Count, so the last row keeps its default style
                // and is not counted; with 5 rows, wcount ends at 4.
                for (int i = 0; i < dataGridViewX2.Rows.Count - 1; i++)
                {
                    if (i % 2 == 0)
                    {
                        wcount++;
                        dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    else
                    {
                        wcount++;
                        dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
            else
            {
                for (int i = 0; i < dataGridViewX2.Rows.Count; i++)
                {
                    // Keeps this starting value whenever the cell read below throws.
                    string str69 = ba.mn("");
                    try
                    {
                        str69 = dataGridViewX2.Rows[i].Cells[ba.mn("ЄɰїΏ钘藔鋨")].Value.ToString().Trim();
                    }
                    catch
                    {
                    }

                    // Row 0 is always styled pale yellow and left uncounted, whatever it holds;
                    // this matches the filter handlers, which overwrite one cell of row 0 with the
                    // total of rows 1 and up.
                    if (i == 0)
                    {
                        dataGridViewX2.Rows[i].DefaultCellStyle.BackColor =
                            Color.FromArgb(255, 236, 150);
                    }

                    else
                        if (str69.Length == 0)
                        {
                            dataGridViewX2.Rows[i].DefaultCellStyle.BackColor =
                                 Color.SkyBlue;
                        }
                        else
                            if (i % 2 == 0)
                            {
                                dataGridViewX2.Rows[i].DefaultCellStyle.BackColor =
                                    Color.FromArgb(233, 244, 251);
                                wcount++;
                            }
                            else
                            {
                                dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                                wcount++;
                            }

                }
            }
            // The count shown is the number of styled data rows, not Rows.Count; for example, 6
            // rows with one summary row and one empty-key row show 4.
            label1.Text = ba.mn("彛半搸稿啡宐啗噰") + wcount + ba.mn("仼");
        }
        /// <summary>
        /// Loads the detail rows for key danhao2 into dataGridViewX1: it builds the explicit
        /// columns, queries with the key escaped by sqlSafe, binds Tables[0], replaces any
        /// generated columns and then colours the rows through install.
        /// </summary>
        private void datab2(string danhao2)
        {
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn28 = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn26 = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn29 = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn(), dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn10 =
                new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn11 =
                new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn13 =
                new DataGridViewTextBoxColumn();
            // The columns made from these ba.mn keys must match the field names returned by the
            // query below, or their cells stay empty.
            dataGridViewTextBoxColumn10.Name = ba.mn("nЯɫ钕1");
            dataGridViewTextBoxColumn10.DataPropertyName =
                 ba.mn("nЯɫ钕1");
            dataGridViewTextBoxColumn10.HeaderText = ba.mn("垉勶");
            dataGridViewTextBoxColumn10.Width = 100;
           
             dataGridViewTextBoxColumn3.Name = ba.mn("bűɪͥѤ");
             dataGridViewTextBoxColumn3.DataPropertyName =
                 ba.mn("bűɪͥѤ");
             dataGridViewTextBoxColumn3.HeaderText = ba.mn("视椽");
             dataGridViewTextBoxColumn3.Width = 100;
             // These two hidden columns are the cells that install reads for the status colour and
             // the dingecai test, so they must stay in the column set even though they are not
             // shown.
             dataGridViewTextBoxColumn13.Name = ba.mn("eŦ");
             dataGridViewTextBoxColumn13.DataPropertyName =
                  ba.mn("eŦ");
             dataGridViewTextBoxColumn13.Visible = false;
             dataGridViewTextBoxColumn11.Name = ba.mn("nūɥ");
             dataGridViewTextBoxColumn11.DataPropertyName =
                 ba.mn("nūɥ");
             dataGridViewTextBoxColumn11.Visible = false;
            dataGridViewTextBoxColumn28.Name =ba.mn("}űɫͣѮ");
            dataGridViewTextBoxColumn28.DataPropertyName = ba.mn("}űɫͣѮ");
            dataGridViewTextBoxColumn28.HeaderText = ba.mn("庍勶");
            dataGridViewTextBoxColumn28.Width = 55;
            dataGridViewTextBoxColumn7.Name = ba.mn("kť");
            dataGridViewTextBoxColumn7.DataPropertyName =  ba.mn("kť");
            dataGridViewTextBoxColumn7.Visible = false;
           
            dataGridViewTextBoxColumn2.Name =ba.mn("jŢɯͤ");
            dataGridViewTextBoxColumn2.DataPropertyName = ba.mn("jŢɯͤ");
            dataGridViewTextBoxColumn2.HeaderText = ba.mn("吏磱");
            // Grows with the form's width; for example, a Width of 1200 gives 1200 - 942 = 258
            // pixels.
            dataGridViewTextBoxColumn2.Width = this.Width - 942;

            dataGridViewTextBoxColumn26.Name = ba.mn("ЀɵЀ");
            dataGridViewTextBoxColumn26.DataPropertyName = ba.mn("ЀɵЀ");
            dataGridViewTextBoxColumn26.HeaderText =  ba.mn("哃獍");
            dataGridViewTextBoxColumn26.Width = 70;

            dataGridViewTextBoxColumn9.Name = ba.mn("ЄɰїΏ");
            dataGridViewTextBoxColumn9.DataPropertyName = ba.mn("ЄɰїΏ");
            dataGridViewTextBoxColumn9.HeaderText = ba.mn("敲郎");
            dataGridViewTextBoxColumn9.Width = 70;

            dataGridViewTextBoxColumn12.Name =ba.mn("ЄɿΏтҕӛ");
            dataGridViewTextBoxColumn12.DataPropertyName = ba.mn("ЄɿΏтҕӛ");
            dataGridViewTextBoxColumn12.HeaderText =  ba.mn("南乌");
            dataGridViewTextBoxColumn12.Width = 70;

            dataGridViewTextBoxColumn6.Name =ba.mn("ЄɼΏтӠӡ");
            dataGridViewTextBoxColumn6.DataPropertyName = ba.mn("ЄɼΏтӠӡ");
            dataGridViewTextBoxColumn6.HeaderText = ba.mn("南俶");
            dataGridViewTextBoxColumn6.Width = 70;

            dataGridViewTextBoxColumn4.Name =ba.mn("ЄɿΏ");
            dataGridViewTextBoxColumn4.DataPropertyName =  ba.mn("ЄɿΏ");
            dataGridViewTextBoxColumn4.HeaderText = ba.mn("對誠");
            dataGridViewTextBoxColumn4.Width = 79;

            dataGridViewTextBoxColumn24.Name =ba.mn("ЀɱͣΏѮ");
            dataGridViewTextBoxColumn24.DataPropertyName = ba.mn("ЀɱͣΏѮ");
            dataGridViewTextBoxColumn24.HeaderText = ba.mn("颞荳");
            dataGridViewTextBoxColumn24.Width = 70;
            // Hidden but still bound, so the value stays on the row for code that reads it by
            // name.
            dataGridViewTextBoxColumn24.Visible = false;

            dataGridViewTextBoxColumn25.Name =  ba.mn("Ѐɯͱ篵襐");
            dataGridViewTextBoxColumn25.DataPropertyName =  ba.mn("Ѐɯͱ篵襐");
            dataGridViewTextBoxColumn25.HeaderText = ba.mn("甛侤柧搞");
            dataGridViewTextBoxColumn25.Width = 79;
            dataGridViewTextBoxColumn25.Visible = false;

            dataGridViewTextBoxColumn27.Name =  ba.mn("叿ͯ挾襐");
            dataGridViewTextBoxColumn27.DataPropertyName = ba.mn("叿ͯ挾襐");
            dataGridViewTextBoxColumn27.HeaderText =  ba.mn("服摋攝档");
            dataGridViewTextBoxColumn27.Width = 79;
            dataGridViewTextBoxColumn27.Visible = false;

            dataGridViewTextBoxColumn5.Name = ba.mn("ЀɬϏ");
            dataGridViewTextBoxColumn5.DataPropertyName = ba.mn("ЀɬϏ");
            dataGridViewTextBoxColumn5.HeaderText = ba.mn("庑挾");
            dataGridViewTextBoxColumn5.Width = 89;


            dataGridViewTextBoxColumn29.Name =ba.mn("nűɫͣѮ");
            dataGridViewTextBoxColumn29.DataPropertyName = ba.mn("nűɫͣѮ");
            dataGridViewTextBoxColumn29.HeaderText = ba.mn("庑勶");
            dataGridViewTextBoxColumn29.Width = 79;
   
            // These three columns are drawn right-aligned.
            dataGridViewTextBoxColumn6.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn4.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn9.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn dataGridViewTextBoxColumn30 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn30.Name =ba.mn("ЃɥΏͨѴ");
            dataGridViewTextBoxColumn30.HeaderText =  ba.mn("夅淩");
            dataGridViewTextBoxColumn30.DataPropertyName =  ba.mn("ЃɥΏͨѴ");

            dataGridViewTextBoxColumn30.Width = 100;
            // The key is escaped by sqlSafe before being placed in the quoted literal; the grid
            // binds to the first table of the returned DataSet.
            dataGridViewX1.DataSource =GalnoRa.smDb.Query(ba.mn("Јɸ͍Ѹ絀鐾БЅɤęБɨ絀鐾=Ё") + sqlSafe(danhao2) + ba.mn("Ё")).Tables[0];
            // Clearing after binding removes any generated columns, so only the explicit list
            // below is shown.
            dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
                    dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn28,
                    dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn10, dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn26, dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn12, dataGridViewTextBoxColumn6, dataGridViewTextBoxColumn4,
                    dataGridViewTextBoxColumn24, dataGridViewTextBoxColumn25, dataGridViewTextBoxColumn27, dataGridViewTextBoxColumn5,
                    dataGridViewTextBoxColumn29, dataGridViewTextBoxColumn30,
                    dataGridViewTextBoxColumn11, dataGridViewTextBoxColumn13
            });
            // Colouring must follow the binding and the AddRange, because install reads cells by
            // column name.
            install();
        }
        /// <summary>
        /// Sets up the form on first show: builds dingecai from a query, selects date mode, limits
        /// controls by user level and role, sets a one-month date range and starts the background
        /// load.
        /// </summary>
        private void ShowRuku_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet dao = GalnoRa.smDb.Query(ba.mn("Ќ"));
                int cc = dao.Tables[0].Rows.Count;
                // Each row adds its trimmed value plus a separator, so three rows A, B, C give a
                // string with A, B and C each followed by that separator; a failing row is
                // skipped.
                if (cc > 0)
                {
                    for (int i = 0; i < cc; i++)
                    {
                        try
                        {
                            dingecai += dao.Tables[0].Rows[i][ba.mn("nūɥ")].ToString().TrimEnd() + ba.mn("-");
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch { }
            // Setting Checked raises radioButton1_CheckedChanged when the state changes, which
            // enables the date pickers and the search button.
            this.radioButton1.Checked = true;
            // When the user's Level string lacks this substring, both date mode and the
            // all-records mode are disabled, along with the date pickers.
            int indtn = GalnoRa.UserInfo.Level.IndexOf(ba.mn("зйж"));
            if (indtn == -1)
            {
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
                this.starttime.Enabled = false;
                this.endtime.Enabled = false;
            }
            // For this role value, 审核ToolStripMenuItem and 添加ToolStripMenuItem are hidden; the
            // same comparison elsewhere adds a project-name condition to the queries.
            if (GalnoRa.UserInfo.zhiwu == ba.mn("f"))
            {
                this.审核ToolStripMenuItem.Visible = false;
                this.添加ToolStripMenuItem.Visible = false;
            }
           // The dates must be set before RunWorkerAsync, because DoWork builds its query from
           // starttime and endtime.
           starttime.Value = DateTime.Now.AddMonths(-1);
           endtime.Value = DateTime.Now;
            this.backgroundWorker1.RunWorkerAsync();
            // dt is still null on the first load because the worker has not finished; ins catches
            // the failure, and backgroundWorker1_RunWorkerCompleted applies sname again once data
            // exists.
            if (sname != null)
                ins(sname);
        }

       
        /// <summary>
        /// Removes this form's entry from the shared GalnoRa.UserInfo.tab collection when the form
        /// closes.
        /// </summary>
        private void ShowRuku_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove(ba.mn("店挼糝袠"));
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the upper grid through the worker; BackgroundWorker throws
            // InvalidOperationException if it is still busy from an earlier run.
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Records the clicked row in iRows and loads its details into the lower grid, using the
        /// key read from the row's cell.
        /// </summary>
        private void dataGridViewX2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
            datab2(dataGridViewX2.Rows[e.RowIndex].Cells[ba.mn("ЄɰїΏ钘藔鋨")].Value.ToString());
        }

        /// <summary>
        /// Opens the ruKu dialog modally for the selected upper row, passing true as the second
        /// argument; nothing is done when getid returns null.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            try
            {
                string danhao = getid();
                if (danhao!=null)
                {
                    // Both branches after this lookup construct ruKu(danhao, true), so the
                    // lookup's result does not change which dialog opens.
                    object o = GalnoRa.smDb.GetSingle(ba.mn("АɂͼΏ钘藔鋨БЫΏ钘藔鋨=Ё") + sqlSafe(dataGridViewX2.Rows[iRows].Cells[ba.mn("ЄɰїΏ钘藔鋨")].Value.ToString()) + ba.mn("&"));
                    if (o==null)
                    {
                        ruKu rujyk = new ruKu(danhao,true);
                        rujyk.ShowDialog();
                    }
                    else
                    {
                        ruKu rujy = new ruKu(danhao,true);
                        rujy.ShowDialog();
                    }
                }
            }
            catch         { }
        }
        /// <summary>
        /// Returns the key cell of dataGridViewX2 at iRows as a string, or null when iRows is -1,
        /// out of range, or the cell Value is null.
        /// </summary>
        private string getid()
        {
            try
            {
                
                return dataGridViewX2.Rows[this.iRows].Cells[ba.mn("ЄɰїΏ钘藔鋨")].Value.ToString();
            }
            catch
            {
                return null;
            }
        }
        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { }

        /// <summary>
        /// After an edit to column 4 or 6, writes the product of cells 4 and 6 of the same-index
        /// row of dataGridViewX1 into its named total column; for example, 3 and 2.5 give 7.5, and
        /// a value that cannot be converted leaves the cell as it was.
        /// </summary>
        private void dataGridViewX2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 || e.ColumnIndex == 6)
            {
                try
                {
                    dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("ЃɥΏͨѴ")].Value = Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[4].Value) * Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[6].Value);
                }
                catch
                { }
            }

        }

        /// <summary>
        /// Opens ruKu with false for the selected upper row, then reloads and saves the lower
        /// grid's position; selecRows runs before RunWorkerCompleted can fire, because that event
        /// is queued on this same UI thread, so datab finds the saved values.
        /// </summary>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string danhao = getid();
                // This lookup runs before the null check; an invalid iRows throws here, and the
                // catch then also skips selecRows.
                object o = GalnoRa.smDb.GetSingle(ba.mn("АɂͼΏ钘藔鋨БЫΏ钘藔鋨=Ё") + sqlSafe(dataGridViewX2.Rows[iRows].Cells[ba.mn("ЄɰїΏ钘藔鋨")].Value.ToString()) + ba.mn("&"));
                if (danhao != null)
                {
                    if (o==null)
                    {
                        ruKu mianyaok = new ruKu(danhao, false);
                        mianyaok.ShowDialog();
                    }
                    else
                    {
                        ruKu mianyao = new ruKu(danhao, false);
                        mianyao.ShowDialog();
                    }
                    backgroundWorker1.RunWorkerAsync();
                }
                selecRows();
            }
            catch { }
        }
        /// <summary>
        /// Saves the current row and the first visible row of dataGridViewX1 for datab to put back;
        /// it throws when there is no CurrentCell, and its callers catch that.
        /// </summary>
        private void selecRows()
        {
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
        }
        private void expandableSplitter1_ChangeUICues
            (object sender, UICuesEventArgs e)
        {

        }

        private void expandableSplitter1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the search for the selected mode: date range for radioButton1, a text match on one
        /// field for radioButton3, on another field for radioButton4, or a filter of the already
        /// bound rows by textBoxX2 for radioButton5; afterwards ins(sname) narrows the result when
        /// a key was given.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                if (GalnoRa.UserInfo.zhiwu == ba.mn("f"))
                {

                    // For this role value, the query adds a condition on
                    // GalnoRa.UserInfo.ProjName; the dates are concatenated using DateTime's
                    // default string form.
                    dt = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                        + ba.mn("$ĮȦ") + this.starttime.Value + ba.mn("$ĮȦ")
                        + this.endtime.Value + ba.mn("БОїΏ钘眸西=Ё") + GalnoRa.UserInfo.ProjName + ba.mn("Ё")).Tables[0];
                }
                else
                    dt = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                      + ba.mn("$ĮȦ") + this.starttime.Value + ba.mn("$ĮȦ")
                      + this.endtime.Value + ba.mn("Ё")).Tables[0];
                // Clone copies only the schema and Merge then copies the rows, so dt2 becomes a
                // separate table from dt and later filtering into dt2 leaves dt intact.
                dt2 = dt.Clone();
                dt2.Merge(dt);
                datab(ba.mn("Ќ"));
            }
            else
                if (radioButton3.Checked)
                {
                    if (GalnoRa.UserInfo.zhiwu == ba.mn("f"))
                    {
                        // The search text is passed through sqlSafe each time it is spliced into
                        // the quoted literals.
                        dt = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                            + ba.mn("БЃɥΏͨѴЗ\'Ё") + sqlSafe(textBoxX1.Text)
                            + ba.mn("\'БОїΏ钘眸西=Ё") + GalnoRa.UserInfo.ProjName + ba.mn("БăбЃɥΏͨѴЗ\'Ё") + GalnoRa.UserInfo.CompanyId
                            + ba.mn("БЃɥΏͨѴЗ\'Ё") + sqlSafe(textBoxX1.Text)
                            + ba.mn("\'БОїΏ钘眸西=Ё") +
                            GalnoRa.UserInfo.ProjName + ba.mn("Ё")
                            ).Tables[0];
                    }
                    else
                        dt = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                            + ba.mn("БЃɥΏͨѴЗ\'Ё") + sqlSafe(textBoxX1.Text)
                            + ba.mn("\'БăбЃɥΏͨѴЗ\'Ё") + GalnoRa.UserInfo.CompanyId
                            + ba.mn("БЃɥΏͨѴЗ\'Ё") + sqlSafe(textBoxX1.Text)
                            + ba.mn("\'Ё")
                            ).Tables[0];
                    dt2 = dt.Clone();
                    dt2.Merge(dt);
                    datab(ba.mn("Ќ"));
                }
                else
                    if (radioButton4.Checked)
                    {
                        if (GalnoRa.UserInfo.zhiwu == ba.mn("f"))
                        {
                            dt = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                                + ba.mn("БЀɱͣΏѮЗ\'Ё") + sqlSafe(textBoxX1.Text)
                                + ba.mn("БăбЀɱͣΏѮЗ\'Ё") + GalnoRa.UserInfo.CompanyId
                                + ba.mn("БЀɱͣΏѮЗ\'Ё") + sqlSafe(textBoxX1.Text)
                                + ba.mn("\'Ё")).Tables[0];
                        }
                        else
                            dt = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                                + ba.mn("БЀɱͣΏѮЗ\'Ё") + sqlSafe(textBoxX1.Text)
                                + ba.mn("БăбЀɱͣΏѮЗ\'Ё") + GalnoRa.UserInfo.CompanyId
                                + ba.mn("БЀɱͣΏѮЗ\'Ё") + sqlSafe(textBoxX1.Text)
                                + ba.mn("\'Ё")).Tables[0];
                        dt2 = dt.Clone();
                        dt2.Merge(dt);
                        datab(ba.mn("Ќ"));
                    }
                    else
                        if (radioButton5.Checked)
                        {
                            // Filters the table currently bound to the upper grid rather than dt,
                            // so repeated filters narrow the result further.
                            DataRow[] sss = ((DataTable)dataGridViewX2.DataSource).Select(ba.mn("БЄɰїΏ钘藔鋨=Ё") + textBoxX2.Text + ba.mn("Ё"), ba.mn(""));
                            dt2 = ((DataTable)dataGridViewX2.DataSource).Clone();
                            dt2.Clear();
                            for (int i = 0; i < sss.Length; i++)
                            {
                                // ItemArray copies the field values into a new row of dt2, so the
                                // source table is not changed.
                                dt2.Rows.Add(sss[i].ItemArray);
                            }
                            datab(ba.mn("Ќ"));
                            double wgcount = 0;
                            // Starts at 1 because row 0 receives the total; for example, rows 1 to
                            // 3 holding 2, 3.5 and an unconvertible value give 5.5.
                            for (int i = 1; i < dataGridViewX2.Rows.Count; i++)
                            {
                                try
                                {
                                    wgcount += Convert.ToDouble(dataGridViewX2.Rows[i].Cells[ba.mn("ЃɥΏͨѴ")].Value);
                                }
                                catch
                                {
                                }
                            }
                            // Guards the write into row 0 when the filter matched nothing.
                            if (dataGridViewX2.Rows.Count > 0)
                                dataGridViewX2.Rows[0].Cells[ba.mn("ЃɥΏͨѴ")].Value = wgcount;
                        }
            if (sname != null)
                ins(sname);
        }
        /// <summary>
        /// Shows only the rows of dt whose key field equals s2, rebinds and writes the total of
        /// rows 1 and up into row 0; any failure is swallowed, leaving the grid as it was at that
        /// point.
        /// </summary>
        private void ins2(string s2)
        {
            try
            {
                DataRow[] sss = dt.Select(ba.mn("БЄɰїΏ钘藔鋨=Ё") + s2 + ba.mn("Ё"), ba.mn(""));
                dt2 = dt.Clone();
                dt2.Clear();
                for (int i = 0; i < sss.Length; i++)
                {
                    dt2.Rows.Add(sss[i].ItemArray);
                }
                datab(ba.mn("Ќ"));
                double wgcount = 0;
                for (int i = 1; i < dataGridViewX2.Rows.Count; i++)
                {
                    try
                    {
                        wgcount += Convert.ToDouble(dataGridViewX2.Rows[i].Cells[ba.mn("ЃɥΏͨѴ")].Value);
                    }
                    catch
                    {
                    }
                }
                dataGridViewX2.Rows[0].Cells[ba.mn("ЃɥΏͨѴ")].Value = wgcount;
            }
            catch
            {
            }
        }
         /// <summary>
         /// Same filtering as ins2 but on a different field of dt; this is the path that applies
         /// sname after loads and searches.
         /// </summary>
         private void ins(string s)
        {
            try
            {
                DataRow[] sss = dt.Select(ba.mn("ЀɨͽɯІɮͻ絀鐾=Ё") + s + ba.mn("Ё"), ba.mn(""));
                dt2 = dt.Clone();
                dt2.Clear();
                for (int i = 0; i < sss.Length; i++)
                {
                    dt2.Rows.Add(sss[i].ItemArray);
                }
                datab(ba.mn("Ќ"));
                double wgcount = 0;
                for (int i = 1; i < dataGridViewX2.Rows.Count; i++)
                {
                    try
                    {
                        wgcount += Convert.ToDouble(dataGridViewX2.Rows[i].Cells[ba.mn("ЃɥΏͨѴ")].Value);
                    }
                    catch
                    {
                    }
                }
                // Throws when no rows matched, because row 0 does not exist; the catch ends the
                // method with the empty result already bound.
                dataGridViewX2.Rows[0].Cells[ba.mn("ЃɥΏͨѴ")].Value = wgcount;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Takes the trimmed value from one column of the selected upper row and shows only the
        /// rows of dt whose other field equals it, then totals them as the filters above do.
        /// </summary>
        private void 查看该供应商入库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow[] sss = dt.Select(ba.mn("БЀɱͣΏѮ=\'") + dataGridViewX2.Rows[iRows].Cells[ba.mn("ЄɿΏтҕӛ")].Value.ToString().Trim() + ba.mn("\'Ё"), ba.mn(""));
                dt2 = dt.Clone();
                dt2.Clear();
                for (int i = 0; i < sss.Length; i++)
                {
                    dt2.Rows.Add(sss[i].ItemArray);
                }
                datab(ba.mn("Ќ"));
                double wgcount = 0;
                for (int i = 1; i < dataGridViewX2.Rows.Count; i++)
                {
                    try
                    {
                        wgcount += Convert.ToDouble(dataGridViewX2.Rows[i].Cells[ba.mn("ЃɥΏͨѴ")].Value);
                    }
                    catch
                    {
                    }
                }
                dataGridViewX2.Rows[0].Cells[ba.mn("ЃɥΏͨѴ")].Value = wgcount;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switching to this mode disables the date pickers, the search button and the text box,
        /// then loads every record at once on the UI thread rather than through the worker.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                starttime.Enabled = false;
                endtime.Enabled = false;
                buttonX1.Enabled = false;
                textBoxX1.Enabled = false;
                if(GalnoRa.UserInfo.zhiwu == ba.mn("f"))
                dt2 = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                                + ba.mn("БОїΏ钘眸西=Ё") + GalnoRa.UserInfo.ProjName
                                + ba.mn("Ё")).Tables[0];
                else
                dt2 = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                               + ba.mn("Ё")).Tables[0];
                // Copies in the opposite direction from the other loads: dt becomes the copy of
                // dt2, so the filters that read dt see the same rows.
                dt = dt2.Clone();
                dt.Merge(dt2);
                datab(ba.mn("Ќ"));
                if (sname != null)
                    ins(sname);
            }
        }

        /// <summary>
        /// Date mode enables the pickers and the button but keeps textBoxX1 disabled, since the
        /// date query does not use it.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {
                starttime.Enabled = true;
                endtime.Enabled = true;
                buttonX1.Enabled = true;
                textBoxX1.Enabled = false;
            }
        }
       
        /// <summary>
        /// Opens decailiao modally for the value in the lower grid's row at iRows; if that read
        /// fails, wid stays null and the dialog still opens with null.
        /// </summary>
        private void 查看该材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string wid = null;
                try
                {
                    wid = dataGridViewX1.Rows[this.iRows].Cells[ba.mn("nūɥ")].Value.ToString();
                }
                catch { }
                    decailiao dec = new decailiao(wid);
                    dec.ShowDialog();
                
            }
            catch { }
        }

        /// <summary>
        /// Mouse down and click both store the row so that a right-click selects the row the
        /// context menu acts on.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Runs on the worker thread and fills dt and dt2 with the same query as date mode; any
        /// exception is swallowed, so the completion handler then rebinds whatever dt2 held before.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {


                if (GalnoRa.UserInfo.zhiwu == ba.mn("f"))
                {

                    dt = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                        + ba.mn("$ĮȦ") + this.starttime.Value + ba.mn("$ĮȦ")
                        + this.endtime.Value  + ba.mn("БОїΏ钘眸西=Ё") + GalnoRa.UserInfo.ProjName + ba.mn("Ё")).Tables[0];
                    dt2 = dt.Clone();
                    dt2.Merge(dt);
                }
                else
                {
                    dt = GalnoRa.smDb.Query(ba.mn("Ќ=Ё") + GalnoRa.UserInfo.CompanyId
                        + ba.mn("$ĮȦ") + this.starttime.Value + ba.mn("$ĮȦ")
                        + this.endtime.Value + ba.mn("Ё")).Tables[0];
                    dt2 = dt.Clone();
                    dt2.Merge(dt);
                }
                
                    
            }
            catch { }
        }

        /// <summary>
        /// Runs when the worker finishes and rebinds the upper grid, then narrows it with ins when
        /// sname is set.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
            datab(ba.mn("Ќ"));
            if (sname != null)
            {
                ins(sname);
                return;
            }

        }

        /// <summary>
        /// Deletes after confirmation; the deletion goes ahead only when the upper row's key cell
        /// is empty or unreadable, and otherwise a message is shown and the method returns.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //删除此记录
            try
            {
                DialogResult wbol = MessageBoxEx.Show(ba.mn("硫媞倣镦倖"), ba.mn("刢靥"), MessageBoxButtons.YesNo);

                if (wbol == DialogResult.Yes)
                {
                    string wpinming = ba.mn("");
                      try
                          {
                    wpinming = dataGridViewX2.Rows[iRows].Cells[ba.mn("ЄɰїΏ钘藔鋨")].Value.ToString().Trim();
                          }
                      catch
                      {
                      }
                    if (wpinming.Length > 0)
                    {
                        MessageBoxEx.Show(ba.mn("卞扤忻緇徦派契拤擖嬢鱥"));
                        return;
                    }
                    List<string> mylis = new List<string>();
                    // This lookup and the statements below read the lower grid at iRows in one
                    // branch and the upper grid at the same index in the other, so both depend on
                    // iRows pointing at a valid row of the grid concerned.
                    object o = GalnoRa.smDb.GetSingle(ba.mn("АəїΏ钘藔鋨БЫΏ钘藔鋨=Ё") + sqlSafe(dataGridViewX1.Rows[iRows].Cells[ba.mn("oūɣͮ")].Value.ToString()) + ba.mn("&"));
                    if (o==null)
                    {
                        // Replaces one ba.mn substring with another in the key before escaping it;
                        // the resulting value is what the first statement matches on.
                        mylis.Add(ba.mn("АɋΏҎͽңɺΫ.ͨΏ籿ѯ絀鐾БЅɤęБɨ絀鐾=Ё") + sqlSafe(dataGridViewX1.Rows[iRows].Cells[ba.mn("ЄɰїΏ")].Value.ToString().Replace(ba.mn("PŊ"), ba.mn("AŊ"))) + ba.mn("&"));
                        mylis.Add(ba.mn("АɋΏҎͽңɺ.За͍Ѿйңəɿ絀Еɼ絀=Ё") + sqlSafe(dataGridViewX1.Rows[iRows].Cells[ba.mn("nūɥ")].Value.ToString()) + ba.mn("&"));             
                    }
                    else
                    {
                        mylis.Add(ba.mn("АɋΏғͣόѥ=Ё") + sqlSafe(dataGridViewX2.Rows[iRows].Cells[ba.mn("ЄɰїΏ钘藔鋨")].Value.ToString()) + ba.mn("&"));
                        mylis.Add(ba.mn("АɋΏғͣόѥ.За͍Ѿйңəɿ絀Еɼ絀=Ё") + sqlSafe(dataGridViewX2.Rows[iRows].Cells[ba.mn("nūɥ")].Value.ToString()) + ba.mn("&"));             
                    }

                
                    // Both statements go through ExecuteSqlTran as one list; a positive result is
                    // reported as success and triggers a reload, and anything else shows the
                    // failure message.
                    int re = GalnoRa.smDb.ExecuteSqlTran(mylis);
                    if (re > 0)
                    {
                        MessageBoxEx.Show(ba.mn("判靧怒冞"));
                        backgroundWorker1.RunWorkerAsync();
                    }
                    else
                        MessageBoxEx.Show(ba.mn("判靧嬳踤"));
                }
            }
            catch { }
        }

        /// <summary>
        /// Has no Checked test, so it also runs when radioButton3 is unchecked, and the handler of
        /// the button being checked then applies its own settings.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            starttime.Enabled = false;
            endtime.Enabled = false;
            buttonX1.Enabled = true;
            textBoxX1.Enabled = true;
        }

        /// <summary>
        /// Pressing the space key in textBoxX1 runs the same search as buttonX1, with the current
        /// radio mode.
        /// </summary>
        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Space)
            {
                this.buttonX1_Click(sender, e);
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked == true)
            {
                starttime.Enabled = false;
                endtime.Enabled = false;
                buttonX1.Enabled = true;
                textBoxX1.Enabled = true;
            }
        }

        private void expandableSplitter2_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Filters the bound rows on one field using the selected row's value from another; when
        /// that value equals the ba.mn comparison value it becomes null, and a null string
        /// concatenates as nothing in C#.
        /// </summary>
        private void 按该来源查找ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string f=dataGridViewX2.Rows[iRows].Cells[ba.mn("vūɶ͡Ѥ")].Value.ToString().Trim();
                if (f==ba.mn(""))
                {
                    f=null;
                }
                DataRow[] sss = ((DataTable)dataGridViewX2.DataSource).Select(ba.mn("БЃɥΏͨѴ=\'") + f + ba.mn("\'Ё"), ba.mn(""));
                dt2 = ((DataTable)dataGridViewX2.DataSource).Clone();
                dt2.Clear();
                for (int i = 0; i < sss.Length; i++)
                {
                    // Copies the matching values into the fresh dt2, as the other filters do,
                    // before the total is written into row 0.
                    dt2.Rows.Add(sss[i].ItemArray);
                }
                datab(ba.mn("Ќ"));
                double wgcount = 0;
                for (int i = 1; i < dataGridViewX2.Rows.Count; i++)
                {
                    try
                    {
                        wgcount += Convert.ToDouble(dataGridViewX2.Rows[i].Cells[ba.mn("ЃɥΏͨѴ")].Value);
                    }
                    catch
                    {
                    }
                }
                dataGridViewX2.Rows[0].Cells[ba.mn("ЃɥΏͨѴ")].Value = wgcount;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only enables the button; this mode reads textBoxX2, and the date pickers are left in
        /// whatever state the previous mode set.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked == true)
            {
                buttonX1.Enabled = true;
            }
        }

        /// <summary>
        /// Prints the upper grid with the company name in the title; in date mode the subtitle is
        /// the start and end dates joined by a ba.mn separator, and otherwise it is fixed text.
        /// </summary>
        private void 打印表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
                PrintDataGrid.PrintDGVQingb2.Print_DataGridView(this.dataGridViewX2, GalnoRa.UserInfo.CompanyName 
                    + ba.mn("‐偦岑偔"), true, true, true
                , true, ba.mn("凹徑兔"), starttime.Value.ToString(ba.mn("")) + ba.mn("‖ℕ")
                    + endtime.Value.ToString(ba.mn("")));
            else
                PrintDataGrid.PrintDGVQingb2.Print_DataGridView(this.dataGridViewX2, GalnoRa.UserInfo.CompanyName
                + ba.mn("‐偦岑偔"), true, true,true
                , true, ba.mn("凹徑兔"),ba.mn("扂昈"));
        }

        /// <summary>
        /// Double-clicking an upper row opens the same ruKu(danhao, true) dialog as
        /// 查看ToolStripMenuItem, using the iRows set by the click before it.
        /// </summary>
        private void dataGridViewX2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                string danhao = getid();
                if (danhao!=null)
                {
                    object o = GalnoRa.smDb.GetSingle(ba.mn("АɂͼΏ钘藔鋨БЫΏ钘藔鋨=Ё") + sqlSafe(dataGridViewX2.Rows[iRows].Cells[ba.mn("ЄɰїΏ钘藔鋨")].Value.ToString()) + ba.mn("&"));
                    if (o==null)
                    {
                        ruKu rujyk = new ruKu(danhao,true);
                        rujyk.ShowDialog();
                    }
                    else
                    {
                        ruKu rujy = new ruKu(danhao,true);
                        rujy.ShowDialog();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens a blank ruKu dialog modally; the grids are not reloaded when it closes.
        /// </summary>
        private void 快捷出入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ruKu rukuj = new ruKu();
            rukuj.ShowDialog();
        }

        /// <summary>
        /// Container that owns the context menus; Dispose releases it together with them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput starttime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput endtime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 查看该材料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看该供应商入库单ToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.ToolStripMenuItem 按该来源查找ToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private System.Windows.Forms.ToolStripMenuItem 打印表格ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem 快捷出入库ToolStripMenuItem;

        /// <summary>
        /// Releases components only when disposing is true, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires every control: dataGridViewX2 is read-only and sits with the filter
        /// panel in panelEx2 docked at the top, expandableSplitter2 collapses that panel, and
        /// panelEx3 fills the rest with dataGridViewX1; the Load and FormClosing handlers are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowRukuTJ));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看该材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewX2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.快捷出入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看该供应商入库单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.按该来源查找ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印表格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.starttime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.endtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.starttime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endtime)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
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
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = ba.mn("");
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1035, 169);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看该材料ToolStripMenuItem});
            this.contextMenuStrip2.Name = ba.mn("");
            this.contextMenuStrip2.Size = new System.Drawing.Size(137, 26);
            // 
            // 查看该材料ToolStripMenuItem
            // 
            this.查看该材料ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看该材料ToolStripMenuItem.Name = ba.mn("");
            this.查看该材料ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.查看该材料ToolStripMenuItem.Text = ba.mn("柠瘏触摒憘");
            this.查看该材料ToolStripMenuItem.Click += new System.EventHandler(this.查看该材料ToolStripMenuItem_Click);
            // 
            // dataGridViewX2
            // 
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.AllowUserToOrderColumns = true;
            this.dataGridViewX2.AllowUserToResizeRows = false;
            this.dataGridViewX2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX2.Location = new System.Drawing.Point(0, 31);
            this.dataGridViewX2.Name = ba.mn("");
            this.dataGridViewX2.ReadOnly = true;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.RowTemplate.Height = 23;
            this.dataGridViewX2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Size = new System.Drawing.Size(1035, 357);
            this.dataGridViewX2.TabIndex = 1;
            this.dataGridViewX2.UseCustomBackgroundColor = true;
            this.dataGridViewX2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseClick);
            this.dataGridViewX2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX2_CellEndEdit);
            this.dataGridViewX2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.快捷出入库ToolStripMenuItem,
            this.审核ToolStripMenuItem,
            this.查看该供应商入库单ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.按该来源查找ToolStripMenuItem,
            this.打印表格ToolStripMenuItem});
            this.contextMenuStrip1.Name = ba.mn("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 180);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.添加ToolStripMenuItem.Name = ba.mn("");
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.添加ToolStripMenuItem.Text = ba.mn("淹厡");
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 快捷出入库ToolStripMenuItem
            // 
            this.快捷出入库ToolStripMenuItem.Name = ba.mn("");
            this.快捷出入库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.快捷出入库ToolStripMenuItem.Text = ba.mn("忮扳叹剧媒");
            this.快捷出入库ToolStripMenuItem.Click += new System.EventHandler(this.快捷出入库ToolStripMenuItem_Click);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.审核;
            this.审核ToolStripMenuItem.Name = ba.mn("");
            this.审核ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.审核ToolStripMenuItem.Text = ba.mn("宣椹");
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 查看该供应商入库单ToolStripMenuItem
            // 
            this.查看该供应商入库单ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24;
            this.查看该供应商入库单ToolStripMenuItem.Name = ba.mn("");
            this.查看该供应商入库单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看该供应商入库单ToolStripMenuItem.Text = ba.mn("昶砽印慅挍呦墑呔");
            this.查看该供应商入库单ToolStripMenuItem.Click += new System.EventHandler(this.查看该供应商入库单ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = ba.mn("");
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看ToolStripMenuItem.Text = ba.mn("柧瘊");
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = ba.mn("");
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除ToolStripMenuItem.Text = ba.mn("刢靥");
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 按该来源查找ToolStripMenuItem
            // 
            this.按该来源查找ToolStripMenuItem.Name = ba.mn("");
            this.按该来源查找ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.按该来源查找ToolStripMenuItem.Text = ba.mn("挏諠冿園揧板");
            this.按该来源查找ToolStripMenuItem.Click += new System.EventHandler(this.按该来源查找ToolStripMenuItem_Click);
            // 
            // 打印表格ToolStripMenuItem
            // 
            this.打印表格ToolStripMenuItem.Name = ba.mn("");
            this.打印表格ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.打印表格ToolStripMenuItem.Text = ba.mn("扗剳觧譩");
            this.打印表格ToolStripMenuItem.Click += new System.EventHandler(this.打印表格ToolStripMenuItem_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(811, 1);
            this.buttonX1.Name = ba.mn("");
            this.buttonX1.Size = new System.Drawing.Size(60, 21);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 14;
            this.buttonX1.Text = ba.mn("柧諣");
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(55, 4);
            this.radioButton1.Name = ba.mn("");
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 13;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = ba.mn("挊擴韵");
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(227, 5);
            this.labelX1.Name = ba.mn("");
            this.labelX1.Size = new System.Drawing.Size(29, 14);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = ba.mn("赵橣");
            // 
            // starttime
            // 
            this.starttime.BackgroundStyle.Class = ba.mn("");
            this.starttime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.starttime.ButtonDropDown.Visible = true;
            this.starttime.IsPopupCalendarOpen = false;
            this.starttime.Location = new System.Drawing.Point(116, 1);
            this.starttime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.starttime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.starttime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.starttime.MonthCalendar.ClearButtonVisible = true;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.starttime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.starttime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.starttime.MonthCalendar.TodayButtonVisible = true;
            this.starttime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.starttime.Name = ba.mn("");
            this.starttime.Size = new System.Drawing.Size(105, 21);
            this.starttime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.starttime.TabIndex = 11;
            // 
            // endtime
            // 
            this.endtime.BackgroundStyle.Class = ba.mn("");
            this.endtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.endtime.ButtonDropDown.Visible = true;
            this.endtime.IsPopupCalendarOpen = false;
            this.endtime.Location = new System.Drawing.Point(260, 1);
            this.endtime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.endtime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.endtime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.endtime.MonthCalendar.ClearButtonVisible = true;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.endtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.endtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.endtime.MonthCalendar.TodayButtonVisible = true;
            this.endtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.endtime.Name = ba.mn("");
            this.endtime.Size = new System.Drawing.Size(105, 21);
            this.endtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.endtime.TabIndex = 10;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(4, 4);
            this.radioButton2.Name = ba.mn("");
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 17;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = ba.mn("扂昈");
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = ba.mn("");
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(498, 1);
            this.textBoxX1.Name = ba.mn("");
            this.textBoxX1.Size = new System.Drawing.Size(113, 21);
            this.textBoxX1.TabIndex = 25;
            this.textBoxX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX1_KeyPress);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(371, 4);
            this.radioButton3.Name = ba.mn("");
            this.radioButton3.Size = new System.Drawing.Size(59, 16);
            this.radioButton3.TabIndex = 24;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = ba.mn("挊剗凶");
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(434, 4);
            this.radioButton4.Name = ba.mn("");
            this.radioButton4.Size = new System.Drawing.Size(59, 16);
            this.radioButton4.TabIndex = 26;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = ba.mn("挊唏篱");
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.panel1);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Controls.Add(this.dataGridViewX2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = ba.mn("");
            this.panelEx2.Size = new System.Drawing.Size(1035, 388);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 27;
            this.panelEx2.Text = ba.mn("");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.textBoxX1);
            this.panel1.Controls.Add(this.radioButton5);
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Controls.Add(this.textBoxX2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.endtime);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.starttime);
            this.panel1.Location = new System.Drawing.Point(2, 5);
            this.panel1.Name = ba.mn("");
            this.panel1.Size = new System.Drawing.Size(874, 23);
            this.panel1.TabIndex = 33;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(617, 4);
            this.radioButton5.Name = ba.mn("");
            this.radioButton5.Size = new System.Drawing.Size(59, 16);
            this.radioButton5.TabIndex = 31;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = ba.mn("挊効嘐");
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = ba.mn("");
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(680, 1);
            this.textBoxX2.Name = ba.mn("");
            this.textBoxX2.Size = new System.Drawing.Size(126, 21);
            this.textBoxX2.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(877, 11);
            this.label1.Name = ba.mn("");
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = ba.mn("彚卅搹稼啠宗啖噳䛼");
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter2.ExpandableControl = this.panelEx2;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(0, 388);
            this.expandableSplitter2.Name = ba.mn("");
            this.expandableSplitter2.Size = new System.Drawing.Size(1035, 9);
            this.expandableSplitter2.TabIndex = 28;
            this.expandableSplitter2.TabStop = false;
            this.expandableSplitter2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.expandableSplitter2_MouseClick);
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.dataGridViewX1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 397);
            this.panelEx3.Name = ba.mn("");
            this.panelEx3.Size = new System.Drawing.Size(1035, 169);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 29;
            this.panelEx3.Text = ba.mn("");
            // 
            // ShowRukuTJ
            // 
            this.ClientSize = new System.Drawing.Size(1035, 566);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.expandableSplitter2);
            this.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
            this.Name = ba.mn("");
            this.Text = ba.mn("兡徐瑹袱");
            this.Load += new System.EventHandler(this.ShowRuku_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowRuku_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.starttime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endtime)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
