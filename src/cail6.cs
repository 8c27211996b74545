/*
 * The form fills three grids: two gift grids that show a given table, and the main material grid
 * that shows a filtered copy of one of several cached tables. db picks the source table from the
 * checked radio button, copies the rows matching the conditions in tabSql into a clone, scales
 * column widths to the grid width, hides columns and menu items by the user level, binds the grid
 * and then calls install to color the rows and fill two labels. cail_Load builds the dingecai id
 * list before it calls db, because install reads that list to mark rows. It then sets menu
 * visibility and fills mClassfy from table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GalnoRa;

using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms.DataVisualization.Charting;
using System.Web.Security;



namespace dranoVia
{
    public partial class cail : WinForm
    {
        //生成礼品1
        private void dbgiftM(DataTable dt2)
        {
            #region               礼品         
            // Builds a four-column layout for sm_Dvmgift from dt2: two hidden bound columns, a
            // read-only 190-pixel column and an editable 100-pixel column, all unsortable. Each
            // column's Name equals its DataPropertyName, so cells can be looked up by the same
            // text used for binding.
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = getms.getm("kūɥ");
            col1.Name = getms.getm("kūɥ");
            col1.Visible = false;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = getms.getm("lŮɫͥ");
            col2.Name = getms.getm("lŮɫͥ");
            col2.Visible = false;

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = getms.getm("hŪɢͯѤ");
            col3.HeaderText = getms.getm("吏磱");
            col3.Name = getms.getm("hŪɢͯѤ");
            col3.SortMode = DataGridViewColumnSortMode.NotSortable;
            col3.Width = 190;
            col3.ReadOnly = true;

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.DataPropertyName = getms.getm("mŭɷͬ");
            col4.Name = getms.getm("mŭɷͬ");
            col4.SortMode = DataGridViewColumnSortMode.NotSortable;
            col4.HeaderText = getms.getm("敲郎");
            col4.Width = 100;

            // DataSource is assigned before Columns.Clear because a DataGridView with
            // AutoGenerateColumns on may create columns when it is bound. The Clear drops those,
            // so only the columns added here remain, each bound through its DataPropertyName.
            sm_Dvmgift.DataSource = dt2;
            sm_Dvmgift.Columns.Clear();
            sm_Dvmgift.Columns.AddRange(new DataGridViewColumn[] { col1, col2, col3, col4 });
            #endregion
        }
        //生成礼品2
        private void dbgiftS(DataTable dt2)
        {
            #region               礼品     
            // Same pattern for sm_Dvmgt with five columns. The first, fourth and fifth share their
            // bound names with dbgiftM, but the read-only and editable columns are narrower (110
            // and 60). A second visible, editable 120-pixel column and a hidden column are added.
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = getms.getm("kūɥ");
            col1.Name = getms.getm("kūɥ");
            col1.Visible = false;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = getms.getm("kūɧ");
            col2.Name = getms.getm("kūɧ");
            col2.SortMode = DataGridViewColumnSortMode.NotSortable;
            col2.Width = 120;
            col2.HeaderText = getms.getm("一");


            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = getms.getm("礼品备");
            col3.Name = getms.getm("礼品备");
            col3.Visible = false;

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.DataPropertyName = getms.getm("hŪɢͯѤ");
            col4.HeaderText = getms.getm("吏磱");
            col4.ReadOnly = true;
            col4.Name = getms.getm("hŪɢͯѤ");
            col4.SortMode = DataGridViewColumnSortMode.NotSortable;
            col4.Width = 110;

            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.DataPropertyName = getms.getm("mŭɷͬ");
            col5.Name = getms.getm("mŭɷͬ");
            col5.SortMode = DataGridViewColumnSortMode.NotSortable;
            col5.HeaderText = getms.getm("敲郎");
            col5.Width = 60;

            sm_Dvmgt.DataSource = dt2;
            sm_Dvmgt.Columns.Clear();
            sm_Dvmgt.Columns.AddRange(new DataGridViewColumn[] { col1, col2, col3, col4, col5 });
            #endregion
        }

        private void setdbSize()
        {
            // Column widths in db are computed from the current width of dataGridViewX1, so
            // resizing needs a full rebuild of the columns and the binding.
            db();
        }

        //绑定数据
        private void db()
        {
            // dt starts with no rows. If no branch below adds rows, the binding step later falls
            // back to the whole source table.
            DataTable dt =new DataTable();

            // The source is chosen in order: radioButton1 uses table, then radioButton2 uses
            // tablede, then radioButton4 uses tableqrcode. In any other case, radioButton5
            // included, dt stays empty and no filter runs.
            if (radioButton1.Checked)
            {
                if (table != null)
                {
                    // Clone copies only the schema, so the matching rows are added one by one
                    // below.
                    dt = table.Clone();
                    // When tabSql is empty, no filter runs and dt keeps zero rows, so the
                    // unfiltered table is bound.
                    if (tabSql.Count > 0)
                    {
                        string db = tabSql[0];
                        // With exactly two entries, both are joined by a connector text from
                        // getms.getm. With three or more entries, only the first is used.
                        if (tabSql.Count == 2) db = tabSql[0] + getms.getm("%ťɭͦС") + tabSql[1];

                        DataRow[] dr;

                        // A '|' splits the text into a filter part and a sort part for
                        // DataTable.Select(filter, sort). For example, "x > 1|y DESC" gives the
                        // filter "x > 1" and the sort "y DESC". Any segments after the second are
                        // ignored.
                        string[] dbstr = db.Split('|');
                        // The sorted select reads table2 instead of table when radioButton2 is
                        // checked. Either way, the rows go into the clone of table.
                        if (dbstr.Length > 1) { if (radioButton2.Checked) dr = table2.Select(dbstr[0], dbstr[1]); else dr = table.Select(dbstr[0], dbstr[1]); }
                        else dr = table.Select(db);

                        for (int i = 0; i < dr.Length; i++)//Datatable克隆数据
                        {
                            // A DataRow cannot belong to two tables, so its ItemArray values are
                            // passed to Rows.Add, which creates a new row in dt.
                            dt.Rows.Add(dr[i].ItemArray);
                        }
                    }
                }
            }
            else
            {
                if (radioButton2.Checked)
                {
                    if (tablede != null)
                    {
                        // Same filtering as the first branch, but only against tablede.
                        dt = tablede.Clone();
                        if (tabSql.Count > 0)
                        {
                            string db = tabSql[0];
                            if (tabSql.Count == 2) db = tabSql[0] + getms.getm("%ťɭͦС") + tabSql[1];

                            DataRow[] dr;

                            string[] dbstr = db.Split('|');
                            if (dbstr.Length > 1) dr = tablede.Select(dbstr[0], dbstr[1]);
                            else dr = tablede.Select(db);

                            for (int i = 0; i < dr.Length; i++)//Datatable克隆数据
                            {
                                dt.Rows.Add(dr[i].ItemArray);
                            }
                        }
                    }
                }
                else
                {
                    if (radioButton4.Checked)
                    {
                        if (tableqrcode != null)
                        {
                            // Same filtering again, against tableqrcode.
                            dt = tableqrcode.Clone();
                            if (tabSql.Count > 0)
                            {
                                string db = tabSql[0];
                                if (tabSql.Count == 2) db = tabSql[0] + getms.getm("%ťɭͦС") + tabSql[1];

                                DataRow[] dr;

                                string[] dbstr = db.Split('|');
                                if (dbstr.Length > 1) dr = tableqrcode.Select(dbstr[0], dbstr[1]);
                                else dr = tableqrcode.Select(db);

                                for (int i = 0; i < dr.Length; i++)//Datatable克隆数据
                                {
                                    dt.Rows.Add(dr[i].ItemArray);
                                }
                            }
                        }
                    }
                }
            }
            #region
            // f is the ratio of the grid's current width to the 1050-pixel base layout. For
            // example, a 1260-pixel grid gives f = 1.2, so a base width of 80 becomes 96.
            float f = this.dataGridViewX1.Width / 1050f;
            
            // Each base width sizes a column other than the one its name suggests: col3 sizes
            // col4, col5 sizes col6, col21 sizes col7, col19 sizes col9, col18 sizes col11, col8
            // sizes col12_2, col10 sizes col13_2, col12 sizes col14_2 and col27 sizes col20.
            // col13, col14, col16 and col17 are used unscaled.
            int col3 = 80;
            int col5 = 60;
            int col8 = 60;
            int col10 = 45;
            int col12 = 45;
            int col13 = 75;
            int col14 = 72;
            int col16 = 79;
            int col17 = 68;
            int col18 = 79;
            int col19 = 79;
            int col21 = 54;
            int col27 = 120;

            //根据权限进行一些处理
            if (GalnoRa.UserInfo.Level == getms.getm("2"))
            {
                // Only when Level equals this text exactly. Of these assignments, only col5 (to
                // 73), col8 (to 66) and col27 (to 80) change a value; the rest repeat the
                // defaults.
                col3 = 80;
                col5 = 73;
                col8 = 66;
                col10 = 45;
                col12 = 45;
                col13 = 75;
                col14 = 72;
                col21 = 54;
                col27 = 80;
            }

            // One shared style underlines the header text of col12_2, col15_2 and col16_2 in a
            // 9-point font whose family name comes from getms.getm.
            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
            dgvCellStyle.Font = new Font(getms.getm("安乒"), 9, FontStyle.Underline);


            #region               数据绑定          
            // This hidden column carries the id field. install reads it by this same name and
            // looks the value up in dingecai.
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = getms.getm("nūɥ");
            col1.DataPropertyName = getms.getm("nūɥ");
            col1.Visible = false;
            col1.HeaderText = getms.getm("KŅ");

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = getms.getm("U457371250");
            col2.HeaderText = getms.getm("籾匯Ȭ娥硺");
            col2.Name = getms.getm("U457371250");
            col2.Width = 85;


            DataGridViewTextBoxColumn col3_2 = new DataGridViewTextBoxColumn();
            col3_2.DataPropertyName = getms.getm("IDName");
            col3_2.HeaderText = getms.getm("尌Ģ繺");
            col3_2.Name = getms.getm("IDName");
            col3_2.Width = 80;

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.Name = getms.getm("jŢɯͤ");
            col4.DataPropertyName = getms.getm("jŢɯͤ");
            col4.HeaderText = getms.getm("杔撚嘏竱");

            // Convert.ToInt16 on a float rounds to the nearest whole number, with ties going to
            // the even one, and throws OverflowException above 32767. For example, 80 * 1.2 = 96.
            col4.Width = (int)Convert.ToInt16(col3 * f);

            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.Name = getms.getm("gŶɢͬѥ");
            col6.DataPropertyName = getms.getm("gŶɢͬѥ");
            col6.HeaderText = getms.getm("哂Ģ灍");

            col6.Width = (int)Convert.ToInt16(col5 * f);

            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.Name = getms.getm("pinPC");
            col7.DataPropertyName = getms.getm("pinPC");
            col7.HeaderText = getms.getm("筊Ģ粦");
            col7.Width = (int)Convert.ToInt16(col21 * f);

            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            col9.Name = getms.getm("hūɧͧѭ");
            col9.DataPropertyName = getms.getm("hūɧͧѭ");
            col9.HeaderText = getms.getm("垈Ģ凶");
            col9.Width = (int)Convert.ToInt16(col19 * f);

            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
            col11.DataPropertyName = getms.getm("wųɧ͢");
            col11.Name = getms.getm("wųɧ͢");
            col11.HeaderText = getms.getm("觇Ģ樽");
            col11.Width = (int)Convert.ToInt16(col18 * f);

            DataGridViewTextBoxColumn col12_2 = new DataGridViewTextBoxColumn();
            col12_2.Name = getms.getm("U457371251");
            col12_2.DataPropertyName = getms.getm("U457371251");
            col12_2.HeaderText = getms.getm("侘徖均");
            col12_2.Width = (int)Convert.ToInt16(col8 * f);
            col12_2.HeaderCell.Style = dgvCellStyle;

            DataGridViewTextBoxColumn col13_2 = new DataGridViewTextBoxColumn();
            col13_2.Name = getms.getm("qŭɫ͵");
            col13_2.DataPropertyName = getms.getm("qŭɫ͵");
            col13_2.HeaderText = getms.getm("南乌");
            col13_2.Width = (int)Convert.ToInt16(col10 * f);

            DataGridViewTextBoxColumn col14_2 = new DataGridViewTextBoxColumn();
            col14_2.Name = getms.getm("gűɭͫѵ");
            col14_2.DataPropertyName = getms.getm("gűɭͫѵ");
            col14_2.HeaderText = getms.getm("匇规");
            col14_2.Width = (int)Convert.ToInt16(col12 * f);

            DataGridViewTextBoxColumn col14_3 = new DataGridViewTextBoxColumn();
            col14_3.Name = getms.getm("gŬɱ͵");
            col14_3.DataPropertyName = getms.getm("gŬɱ͵");
            col14_3.HeaderText = getms.getm("戓昮䳶");
            // This column and the other right-aligned amount columns keep fixed widths; ToInt16 on
            // an int only narrows the type.
            col14_3.Width = (int)Convert.ToInt16(col14);
            col14_3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn col15 = new DataGridViewTextBoxColumn();
            col15.Name = getms.getm("no");
            col15.DataPropertyName = getms.getm("no");
            col15.HeaderText = getms.getm("刪沤熆");
            col15.Width = (int)Convert.ToInt16(col17);
            // The display format comes from getms.getm and applies only to how col15's values are
            // formatted, not to the stored data.
            col15.DefaultCellStyle.Format = getms.getm("5Īȳ̲ﬄ");
            col15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn col15_2 = new DataGridViewTextBoxColumn();
            col15_2.DataPropertyName = getms.getm("go");
            col15_2.Name = getms.getm("go");
            col15_2.HeaderText = getms.getm("币嘸䳶");
            col15_2.Width = (int)Convert.ToInt16(col16);
            col15_2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col15_2.HeaderCell.Style = dgvCellStyle;

            DataGridViewTextBoxColumn col16_2 = new DataGridViewTextBoxColumn();
            col16_2.Name = getms.getm("aŭɭͥѤ");
            col16_2.DataPropertyName = getms.getm("aŭɭͥѤ");
            col16_2.HeaderText = getms.getm("宙馟䳶");
            col16_2.Width = (int)Convert.ToInt16(col13);
            col16_2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col16_2.HeaderCell.Style = dgvCellStyle;

            DataGridViewTextBoxColumn col17_2 = new DataGridViewTextBoxColumn();
            col17_2.Name = getms.getm("qĳ");
            col17_2.DataPropertyName = getms.getm("qĳ");
            // The hidden col17_2 field is the one cail_Load reads to fill mClassfy. The hidden
            // col18_2 field is the one install reads by name.
            col17_2.Visible = false;
            col17_2.HeaderText = getms.getm("七九九");

            DataGridViewTextBoxColumn col18_2 = new DataGridViewTextBoxColumn();
            col18_2.Name = getms.getm("jŢ");
            col18_2.DataPropertyName = getms.getm("jŢ");
            col18_2.Visible = false;
            col18_2.HeaderText = getms.getm("桃9969一有");


            DataGridViewTextBoxColumn col19_2 = new DataGridViewTextBoxColumn();
            col19_2.Name = getms.getm("iūɫ͵");
            col19_2.DataPropertyName = getms.getm("iūɫ͵");
            col19_2.Visible = false;
            col19_2.HeaderText = getms.getm("材料ID");

            DataGridViewTextBoxColumn col20 = new DataGridViewTextBoxColumn();
            col20.Name = getms.getm("pŪ");
            col20.DataPropertyName = getms.getm("pŪ");
            col20.HeaderText = getms.getm("夅淩");
            // Convert.ToInt32 also rounds to the nearest whole number but allows widths beyond the
            // Int16 range.
            col20.Width = System.Convert.ToInt32(col27 * f);

            //副层权限

            if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("毂")) != -1)
            {
                // Level is searched as a substring, so any level text that contains the marker
                // hides the column. The checks are independent, so several can apply at once.
                col14_3.Visible = false;
            }

            if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("嘎")) != -1)
            {
                col15.Visible = false;
            }


            if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("个")) != -1)
            {
                // The same substring test can hide a context menu item, not only a column.
                增加ToolStripMenuItem.Visible = false;
            }

            if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("呤")) != -1)
            {
                col15_2.Visible = false;
            }

            if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("敲")) != -1)
            {
                col16_2.Visible = false;
            }

            if (GalnoRa.UserInfo.Level == getms.getm("3"))
            {
                // A level exactly equal to this text overrides the substring checks above because
                // it runs after them: col15_2 and col16_2 are forced visible, and col15 and
                // col14_3 are hidden.
                col15_2.Visible = true;
                col16_2.Visible = true;
                col15.Visible = false;
                col14_3.Visible = false;
            }

            #endregion

            // The scaled-up space of other columns is added to col4 and col12_2 as (sum of two
            // base widths) * (f - 1). For example, with f = 1.2, col4 gets (45 + 60) * 0.2 = 21
            // more, going from 96 to 117. When f < 1 the amount is negative and both columns
            // shrink.
            col4.Width += System.Convert.ToInt16((col12 + col5) * (f - 1));
            col12_2.Width += System.Convert.ToInt16((col18 + col19) * (f - 1));

            // Filtered rows are bound only when at least one row matched. Otherwise the full
            // source for the checked option is bound, so a filter with no match shows every row.
            // radioButton5 binds tableqrcode here even though db never filtered it.
            if (dt.Rows.Count > 0)
            {
                dataGridViewX1.DataSource = dt;
            }
            else if (radioButton2.Checked)
            {
                dataGridViewX1.DataSource = tablede;
            }
            else if (radioButton4.Checked||radioButton5.Checked)
            {
                dataGridViewX1.DataSource = tableqrcode;
            }
            else
            {
                dataGridViewX1.DataSource = table;
            }

            // Columns are cleared after the binding for the same reason as in the gift grids.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { col1, col2, col3_2, col4, col6, col7, col9, col11, col12_2, col13_2, col14_2, col14_3, col15, col15_2, col16_2, col17_2, col18_2, col19_2, col20 });


            try
            {
                // scol and selectRows restore the earlier scroll position and current cell. If an
                // index is out of range for the new row count, for example after a filter
                // shortened the list, the setter or indexer throws and the empty catch keeps the
                // grid's default.
                dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
            }
            catch { }

            try
            {
                // Column index 1 is used because column 0 (col1) is hidden, and a hidden cell
                // cannot become the current cell.
                dataGridViewX1.CurrentCell = dataGridViewX1[1, selectRows];
            }
            catch { }

            // install reads row i of the table it receives next to grid row i, so that table must
            // have at least as many rows as the grid.
            if (dt.Rows.Count >= 0 && dt.Rows.Count > 0)
                install(dt);
            else
                install(table);
            #endregion
        }

        //任务单着色
        public void install(DataTable dt2)
        {
            // Walks every grid row and takes column 3 of the matching dt2 row as lb. A row whose
            // lb equals the getms.getm("") text is made read-only and sky blue. Other rows are
            // white at odd indexes and light blue at even ones. Parity uses the raw index i, so
            // marked rows still count: three normal rows are light blue, white, light blue. dyec
            // counts the rows that are not marked.
            int dyec = 0; int dyrows = 0;
            for (int i = dyrows; i < dataGridViewX1.Rows.Count; i++)
            {
                int dyrows2 = i;
                // This access has no catch, so a dt2 shorter than the grid throws out of install.
                string lb = dt2.Rows[i][3].ToString().Trim();
                string id = ""; try { id = dataGridViewX1.Rows[i].Cells[0].Value.ToString().Trim(); } catch { }
                int idx = 0; try { idx = Convert.ToInt16(dt2.Rows[i][getms.getm("jŢ")]); } catch { }
                if (dyrows2 % 2 == 1 && lb != getms.getm(""))
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    dyec++;
                }
                else if (lb == getms.getm(""))
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                    dyrows2--;
                }
                else
                {
                    dyec++;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                //材料诊断
                if (ruku == getms.getm("內徒") || tbs == getms.getm("淹厡"))
                {
                    // Runs only in the two modes also checked in cail_Load, where dingecai is
                    // built. The id from the hidden first column, with trailing whitespace
                    // trimmed, is searched in the '-'-joined list with IndexOf. A hit turns the
                    // row's text dark red, and any failure leaves the row's color unchanged.
                    try
                    {
                        int diagn = dingecai.IndexOf(dataGridViewX1.Rows[i].Cells[getms.getm("nūɥ")].Value.ToString().TrimEnd((char[])null));
                        if (diagn != -1) { dataGridViewX1.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(200, 0, 0); }
                    }
                    catch { }
                }

            }
            try
            {
                // labelX2 shows the value returned by smDb.GetSingle2 between two fixed texts.
                // labelX6 shows dyec, the count of rows that are not marked. Any exception, such
                // as a null result, leaves both labels unchanged.
                this.labelX2.Text = getms.getm("杚撐岛剶挏払掝扳歬ड") + GalnoRa.smDb.GetSingle2(getms.getm("U9246")).ToString() + getms.getm("#晣ﴚ");
                this.labelX6.Text = getms.getm("彙卄搶稽捖悜捴摭女ड") + dyec + getms.getm("9晹ﴛ媔埄皤愚殳漘漮猵綊\uF301蛻鸑胍琕氪瀑掿䟶耪䐴犲\uE700");
            }
            catch { }
        }

        private void cail_Load(object sender, EventArgs e)
        {
            // dingecai is filled only in these two modes, the same condition install uses for red
            // text. It must be filled before db runs, because db calls install.
            if (ruku == getms.getm("內徒") || tbs == getms.getm("淹厡"))
            {
                try
                {
                    // Each id in the query result is appended with a trailing '-'. For example,
                    // ids A1 and B2 give "A1-B2-" added to the current value. A failed query is
                    // swallowed and leaves dingecai unchanged.
                    DataTable dt = GalnoRa.smDb.Query(getms.getm("X018154339XM54439A44639SsWIDHsxR11X018154339X044M4644I288X0X018154339X24A54639X0XD044PR0C544S9S080X033-06716-763X24A54639X0XD77S24A46I17898M3838080X018154339X044M4644I288X018154339X24A54639X0XD044PR0C544S9IS080X033-06716-763X24A54639X0XD77S24A46I17898M3838080X044M4644I288X24A54639X0XD044PR0C544S908080Sq0ͅ$$$0天ȩ力)1061二杂1656杜448杨373点422花629亿亿s321色猫s1早s985点九3813萨746借I448s28503IR789D0s007R5289S055s")).Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            dingecai = dingecai + dt.Rows[i][getms.getm("nūɥ")].ToString().TrimEnd((char[])null) + getms.getm("-");
                        }
                        catch { }
                    }
                }
                catch { }
            }

            // A zhiwu equal to this text hides two menu items. The Level checks below can hide
            // them too, but never show them again.
            if (GalnoRa.UserInfo.zhiwu == getms.getm("f"))
            {
                活动ToolStripMenuItem.Visible = false;
                调整材料价格ToolStripMenuItem.Visible = false;
            }

            try
            {
                //权限选项卡过滤
                //修改
                if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("10000")) != -1)
                {
                    // Each marker from getms.getm is searched as a substring of Level, and a match
                    // hides the item. These checks run in order and only ever hide items.
                    修改ToolStripMenuItem.Visible = false;
                }
                if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("12")) != -1)
                {
                    删除ToolStripMenuItem.Visible = false;
                }
                if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("8")) != -1)
                {
                    活动ToolStripMenuItem.Visible = false;
                }
                if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("21")) != -1)
                {
                    可做礼品ToolStripMenuItem.Visible = false;
                }
                if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("23")) != -1)
                {
                    剪切所选ToolStripMenuItem.Visible = false;
                    粘贴ToolStripMenuItem.Visible = false;
                }
                if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("10001")) != -1)
                {
                    查看2ToolStripMenuItem.Visible = false;
                }
                if (GalnoRa.UserInfo.Level.IndexOf(getms.getm("10002")) != -1)
                {
                    调整材料价格ToolStripMenuItem.Visible = false;
                }


                // This setting lets code call CancelAsync on backgroundWorker2; without it,
                // BackgroundWorker throws InvalidOperationException on cancel.
                this.backgroundWorker2.WorkerSupportsCancellation = true;

                //虚拟模式
                dataGridViewX1.VirtualMode = true;
                //禁止改变Column列宽度
                dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // When no table is cached yet, datab loads it using sql. Otherwise db rebuilds the
                // grid from the cached tables.
                if (table == null) datab(sql);
                else db();

                materSort.Text = materS;
                dingeGroup.Visible = showGroup;
                #region//权限选项
                // The add-to-budget item is hidden when neither bid nor sortText is set. The rules
                // below can show it again: the ruku mode shows it, and a set bid or sortText shows
                // it while hiding the edit items.
                if (bid == null && sortText == null)
                {
                    加入预算书ToolStripMenuItem.Visible = false;
                }
                if (ruku == getms.getm("內徒"))
                {
                    加入预算书ToolStripMenuItem.Visible = true;

                    //添加判断结算状态列表
                    for (int i = 0; i < GalnoRa.selreRen.CacheList.CacheDuizhang.Rows.Count; i++)
                    {
                        // In the ruku mode, each id from CacheDuizhang, trimmed, is appended to
                        // UpdateSql.
                        UpdateSql.Add(GalnoRa.selreRen.CacheList.CacheDuizhang.Rows[i][getms.getm("nūɥ")].ToString().Trim());
                    }
                }
                else if (bid != null || sortText != null)
                {
                    删除ToolStripMenuItem.Visible = false;
                    可做礼品ToolStripMenuItem.Visible = false;
                    剪切所选ToolStripMenuItem.Visible = false;
                    粘贴ToolStripMenuItem.Visible = false;
                    加入预算书ToolStripMenuItem.Visible = true;
                }
                // A set bid changes the item's text. A bid equal to this text then overrides that
                // text, so the order of these two lines matters.
                if (bid != null)
                    加入预算书ToolStripMenuItem.Text = getms.getm("劤偦妘鮜");
                if (bid == getms.getm("3"))
                    加入预算书ToolStripMenuItem.Text = getms.getm("劤偦敒暘");

                //分类
                mClassfy.Items.Clear();
                // Selects rows from table with a filter from getms.getm and adds each distinct
                // class value to mClassfy in the order first seen; fl tracks the values already
                // added. If table is still null here, Select throws and the outer catch skips the
                // rest of the block.
                DataRow[] ljfl = table.Select(getms.getm("nch省份e3122"));
                List<String> fl = new List<string>();
                for (int i = 0; i < ljfl.Length; i++)
                {
                    if (!fl.Contains(ljfl[i][getms.getm("qĳ")].ToString()))
                    {
                        fl.Add(ljfl[i][getms.getm("qĳ")].ToString());
                        mClassfy.Items.Add(ljfl[i][getms.getm("qĳ")]);
                    }
                }
                fl.Clear();

                #endregion
            }
            catch { }




            // These tbs checks run after the try block, even if it failed, and override the item's
            // visibility and text set above.
            if (tbs == getms.getm("淹厡"))
            {
                加入预算书ToolStripMenuItem.Visible = true;
                加入预算书ToolStripMenuItem.Text = getms.getm("劥偡眰踯坔");
            }
            else if (tbs == getms.getm("曽扣"))
            {
                加入预算书ToolStripMenuItem.Visible = true;
                加入预算书ToolStripMenuItem.Text = getms.getm("曶扪眴踫坐䬩炇恒涘");
            }


        }

        private void sideBar1_Click(object sender, EventArgs e)
        {

        }

        private void zengjia_Click(object sender, EventArgs e)
        {
            // Opens decailiao modally. ShowDialog blocks until it closes, and nothing here rebinds
            // the grid afterwards.
            decailiao w2 = new decailiao();
            w2.ShowDialog();
        }


    }

}
