/*
 * Shows a read-only, filterable grid of records queried for the current company. The user can open
 * a record in a modal decailiao dialog or, in one mode, append it as a new row to
 * GalnoRa.selreRen.CacheList.CacheChuku. On load a BackgroundWorker fills dt and a working copy
 * dt2, and its completion handler binds dt2 through datab2, which rebuilds the columns and
 * recolours rows via install. Typing in the search box rebuilds dt2 from matching rows of dt and
 * binds again. Cell clicks store the row index in iRows, which later handlers read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace dranoVia
{
    public partial class showKuCyj : GalnoRa.WinForm
    {
        /// <summary>
        /// Mode string from the second constructor; it stays null with the parameterless
        /// constructor, which makes FormClosing skip its cleanup.
        /// </summary>
        string main;
        /// <summary>
        /// Full result of the last query, used as the source for every search filter.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Rows currently bound to the grid; it starts as a copy of dt and is rebuilt from dt by
        /// each search.
        /// </summary>
        DataTable dt2;

        /// <summary>
        /// Load seeds this list with the keys already in CacheChuku, so add appends each key at
        /// most once and uses the list's Count as the new row's sequence number.
        /// </summary>
        public List<string> upDateSql = new List<string>();//保存编号，防止反复出现
        public showKuCyj()
        {
            InitializeComponent();
        }

        public showKuCyj(string m)
        {
            InitializeComponent();
            main = m;
        }

        private void showKuC_Load(object sender, EventArgs e)
        {
            // The query runs on a worker thread while the loop below runs on the UI thread; the
            // grid is filled only when RunWorkerCompleted fires.
            backgroundWorker1.RunWorkerAsync();

            for (int i = 0; i < GalnoRa.selreRen.CacheList.CacheChuku.Rows.Count; i++)
            {
                upDateSql.Add(GalnoRa.selreRen.CacheList.CacheChuku.Rows[i][ba.mn("编号")].ToString());
            }



        }

        /// <summary>
        /// Runs on the UI thread after each load and each search, so every call replaces the
        /// columns and restyles the rows.
        /// </summary>
        private void datab2()
        {
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c9 = new DataGridViewTextBoxColumn();
            //表头
            c8.Name = ba.mn("");  //对应的数据库字段标题
            c8.DataPropertyName = ba.mn("");//对应的数据库字段名称
            c8.HeaderText = ba.mn("三级仓位");//显示名

            c9.Name = ba.mn("");  //对应的数据库字段标题
            c9.DataPropertyName = ba.mn("");//对应的数据库字段名称
            c9.HeaderText = ba.mn("四级仓位");

            c7.Name = ba.mn("编号");  //对应的数据库字段标题
            c7.DataPropertyName = ba.mn("编号");//对应的数据库字段名称
            c7.Visible = false;

            c1.Name = ba.mn("报工类型");
            c1.DataPropertyName = ba.mn("报工类型");//对应的数据库字段名称
            c1.HeaderText = ba.mn("吏磱");

            c2.Name = ba.mn(""); ;
            c2.DataPropertyName = ba.mn(""); ;
            c2.HeaderText = ba.mn("产品货号"); ;

            c3.Name = ba.mn(""); ;
            c3.DataPropertyName = ba.mn(""); ;
            c3.HeaderText = ba.mn("颜色"); ;

            c4.Name = ba.mn(""); ;
            c4.DataPropertyName = ba.mn(""); ;
            c4.HeaderText = ba.mn("所需数量");

            c5.Name = ba.mn(""); ;
            c5.DataPropertyName = ba.mn(""); ;
            c5.HeaderText = ba.mn("已收数量"); ;

            c6.DataPropertyName = ba.mn("");
            c6.Name = ba.mn(""); ;
            c6.HeaderText = ba.mn("未收货量"); ;


            c3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // Columns.Clear comes after DataSource and is followed by AddRange, so only these nine
            // columns remain, bound through their DataPropertyName.
            dataGridViewX1.DataSource = dt2;
            dataGridViewX1.Columns.Clear();
            // The key column c7 is added last and hidden; add and the double-click handler look it
            // up by its Name.
            dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
                {c1,c2 ,c3, c4, c5, c6,c8,c9,c7});
            //表格变色
            install();

        }
        /// <summary>
        /// Row i gets the light blue colour when i is even and white when it is odd, then the label
        /// shows the total; for 5 rows, indices 0, 2 and 4 are blue, 1 and 3 are white, and the
        /// count is 5.
        /// </summary>
        private void install()//单双行变色，配合表格自身变色
        {
            int a = 0;
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)//隔行变化
            {
                a += 1;
                if (i % 2 != 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
            }

            label1.Text = ba.mn("共有 ") +  a + ba.mn("项");

        }
        private void 加入出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            add();
        }
        /// <summary>
        /// Builds a new CacheChuku row from the grid row at iRows, copying cell values and setting
        /// the count fields to 0 and the rest to DBNull.
        /// </summary>
        private void add()
        {
            string bh = ba.mn("");//编号 
            try//防止点击到什么都没有的地方
            {
                 // Throws when iRows is -1, points past the last row or the cell value is null;
                 // the empty catch then leaves bh at its initial value.
                 bh = dataGridViewX1.Rows[iRows].Cells[ba.mn("编号")].Value.ToString();
            }
            catch
            { }
            if(bh.Length <= 0)
            return;

            // Skips keys already added here or present in CacheChuku when the form loaded.
            if (upDateSql.Contains(bh) == true) 
            return;


            
                // The key is recorded before the row is built, so if a later cell lookup throws,
                // that key stays blocked for the rest of the form's life.
                upDateSql.Add(bh);

                DataRow dt1 = GalnoRa.selreRen.CacheList.CacheChuku.NewRow();
                //给添加的列赋值
                dt1[ba.mn("再")] = System.DBNull.Value;
                // Count is read after the Add above, so with 3 cached rows at load the first added
                // row gets 4.
                dt1[ba.mn("序号")] = upDateSql.Count;
                dt1[ba.mn("编号")] = bh;
                dt1[ba.mn("报工类型")] = dataGridViewX1.Rows[iRows].Cells[ba.mn("报工类型")].Value.ToString();
                dt1[ba.mn("产品货号")] = dataGridViewX1.Rows[iRows].Cells[ba.mn("产品货号")].Value.ToString();
                dt1[ba.mn("出库数")] = 0;
                dt1[ba.mn("总数")] = dataGridViewX1.Rows[iRows].Cells[ba.mn("所需数量")].Value.ToString();
                dt1[ba.mn("剩余")] =  dataGridViewX1.Rows[iRows].Cells[ba.mn("未收货量")].Value.ToString();
                dt1[ba.mn("已领取")] = 0;
                dt1[ba.mn("颜色")] = dataGridViewX1.Rows[iRows].Cells[ba.mn("颜色")].Value.ToString();
                dt1[ba.mn("大类")] =  dataGridViewX1.Rows[iRows].Cells[ba.mn("大类")].Value.ToString();

                dt1[ba.mn("小类")] = dataGridViewX1.Rows[iRows].Cells[ba.mn("小类")].Value.ToString();

                dt1[ba.mn("单位")] = dataGridViewX1.Rows[iRows].Cells[ba.mn("单位")].Value.ToString();
                dt1[ba.mn("出库量")] = dataGridViewX1.Rows[iRows].Cells[ba.mn("出库量")].Value.ToString();
                dt1[ba.mn("出库方式")] = System.DBNull.Value;
                //添加出库单新行
                GalnoRa.selreRen.CacheList.CacheChuku.Rows.Add(dt1);
                // upstate is public and hidden; the last added key is left in its Text for code
                // holding this form.
                upstate.Text = bh;
        }
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            
                this.iRows = e.RowIndex;
        }
        /// <summary>
        /// Starts at -1, the value a header click also reports, so add returns early until a data
        /// row is clicked.
        /// </summary>
        int iRows = -1;
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In this mode a double-click appends the row to the cache instead of opening the
            // detail dialog.
            if (main == ba.mn("入"))
            {
                add();
                return;
            }

            string bh = null;
            try
            {
                bh = dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("编号")].Value.ToString();
            }
            catch
            { }
            // bh is still null here if the key lookup failed, and the dialog is built with it
            // anyway.
            decailiao dc = new decailiao(bh, false, false);
            dc.ShowDialog();
        }

        private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void showKuC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A null main means the form was built without a mode, so there is nothing to remove
            // from GalnoRa.UserInfo.tab.
            switch (main)
            {
                case null:
                    return;

                default:
                    GalnoRa.UserInfo.tab.Remove(ba.mn("查看材料"));
                    break;
            }
        }

        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string bh = null;
                try
                {
                    bh = dataGridViewX1.Rows[iRows].Cells[ba.mn("编号")].Value.ToString();
                }
                catch
                { }
                decailiao dc = new decailiao(bh, false, false);
                dc.ShowDialog();
                // Reloads the data after the dialog closes; if the worker is still busy,
                // RunWorkerAsync throws and the outer catch absorbs it.
                backgroundWorker1.RunWorkerAsync();
            }
            catch 
            { }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The company id is concatenated into the query text, and the first table of the
                // result is used.
                dt = GalnoRa.smDb.Query(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("&")).Tables[0];
                // Clone copies only the schema and Merge then fills it, so dt2 is a separate table
                // and filtering it leaves dt intact.
                dt2 = dt.Clone();
                dt2.Merge(dt);
            }
            catch
            { }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.datab2();
        }

        /// <summary>
        /// Every keystroke filters the rows of dt into a fresh table and rebinds it.
        /// Space-separated terms each add a like clause, joined together. A single term uses a
        /// filter without a trailing wildcard.
        /// </summary>
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (按名称.Checked)
                {
                    string[] s1 = textBoxX1.Text.Split(' ');
                    string sl = ba.mn("备注like '%") + textBoxX1.Text + ba.mn("'Ħ");
                    if (s1.Length > 1)
                    {
                        sl = null;
                        for (int i = 0; i < s1.Length; i++)
                        {
                            sl = sl + ba.mn("备注like '%") + s1[i] + ba.mn("%' and ");
                        }
                        // Drops the last four characters, those of the joiner appended after the
                        // final term.
                        sl = sl.Remove(sl.Length - 4);
                    }
                    dt2.Clear();
                    dt2 = dt;
                    dt2 = dt2.Clone();
                    // Select applies the built expression to the full table dt, not to the
                    // currently shown subset.
                    DataRow[] drr = dt.Select(sl);
                    for (int i = 0; i < drr.Length; i++)
                    {
                        // Copying ItemArray makes new rows in dt2 instead of attaching rows that
                        // belong to dt.
                        dt2.Rows.Add(drr[i].ItemArray);
                    }
                    this.datab2();
                }
                else//产品货号
                {
                    string[] s1 = textBoxX1.Text.Split(' ');
                    string sl = ba.mn("产品货号like '%") + textBoxX1.Text + ba.mn("'Ħ");
                    if (s1.Length > 1)
                    {
                        sl = null;
                        for (int i = 0; i < s1.Length; i++)
                        {
                            sl = sl + ba.mn("产品货号like '%") + s1[i] + ba.mn("%' and ");
                        }
                        sl = sl.Remove(sl.Length - 4);
                    }
                    dt2.Clear();
                    // Any exception from building or applying the filter is swallowed, and the
                    // grid keeps its previous contents.
                    dt2 = dt2.Clone();
                    DataRow[] drr = dt.Select(sl);
                    for (int i = 0; i < drr.Length; i++)
                    {
                        dt2.Rows.Add(drr[i].ItemArray);
                    }
                    this.datab2();
                }
            }
            catch
            { }
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
