/*
 * Event handlers for a grid-based goods search form. Each filter source (name text box, category
 * combos, supplier boxes, price range, context-menu picks) builds a filter string and adds it to
 * the shared list tabSql, usually after clearing it, then calls db(). A background worker fills
 * the shared field table through GalnoRa.smDb.Query only when table is null or the flag r is set,
 * then clears r. Context-menu handlers rely on iRows and iColumns already holding the clicked
 * cell's position. Pic uses isclick and the point p to toggle pictureBox1 between a small and an
 * enlarged view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;
using System.Reflection;
using System.IO.Compression;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using DevComponents.Editors;

namespace dranoVia
{
    public partial class cail : WinForm
    {
        /// <summary>
        /// Sets r first so the next DoWork pass re-queries instead of reusing table. selecRows and
        /// del sit in separate try blocks, so del still runs when selecRows throws, and exceptions
        /// from either are discarded.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                r = true;
                selecRows();
            }
            catch { }
            try
            {
                del();
            }
            catch { }
        }

        /// <summary>
        /// A failing selecRows is ignored and refresh() still runs. r is raised only after
        /// refresh() returns, so the next DoWork pass reloads table.
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                selecRows();
            }
            catch { }
            refresh();
            r = true;

        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {
            groupPanel1.Visible = false;
        }

        /// <summary>
        /// Clears every filter, then loads data through datab(sql) when table is not yet set. With
        /// the name option checked it rebuilds the name filter, calls db and enables the text box;
        /// any other option just disables the box.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {

            tabSql.Clear();
            if (table == null || table == null)
            {
                datab(sql);
            }
            if (radioName.Checked == true)
            {
                if (textBoxX1.Text.Trim()!=null)
                {
                    getName();
                    db();
                }
                textBoxX1.Enabled = true;
            }
            else
            {
                textBoxX1.Enabled = false;
            }
            
        }

        /// <summary>
        /// Clears tabSql and adds at most one entry built from textBoxX1. One word keeps the LIKE
        /// pattern over the whole text. Several space-separated words replace it with each word
        /// wrapped in spaces, minus the last four characters.
        /// </summary>
        private void getName()
        {
            if (radioName.Checked == true)
            {
                tabSql.Clear();
                if (textBoxX1.Text.Trim() != null)
                {
                    string[] aa = textBoxX1.Text.Split(' ');
                    string bb = "*" + "\\"+"商"+"\\"+"品" + "LIKE" +"'"+"%" + textBoxX1.Text + "%" + "'";
                    int length = aa.Length;
                    int i = 1;
                    if (length > i)
                    {
                        bb = null;
                        for (int j = 0; j < aa.Length; j++)
                        {
                            bb = bb + " " + aa[j] + " ";
                        }
                        // Trace for "ab cd": bb becomes " ab " then " ab  cd " (8 chars), and
                        // Remove(4) keeps " ab ".
                        bb = bb.Remove(bb.Length-4);
                    }
                    // The closing parenthesis is appended in both the single-word and the
                    // multi-word case.
                    string sqle = bb +")";
                    bool flag = tabSql.Contains(sqle);
                    if (!flag)
                    {
                        tabSql.Add(sqle);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every keystroke, so the filter is rebuilt and db is called once per change of
        /// the text.
        /// </summary>
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            getName();
            db();
        }

        /// <summary>
        /// Fills mClassfy with the distinct values of column "商品类别" from the grid's bound
        /// DataTable, in order of first appearance. Select("1=1") returns every row. al tracks
        /// values already seen as strings, while the combo receives the raw cell objects.
        /// </summary>
        private void loadSort()
        {
            mClassfy.Items.Clear();
            DataRow[] dmclassfy = ((DataTable)dataGridViewX1.DataSource).Select("1=1");
            List<string> al = new List<string>();
            for (int i = 0; i < dmclassfy.Length; i++)
            {
                bool flag = al.Contains(dmclassfy[i]["商品类别"].ToString());
                if (!flag)
                {
                    al.Add(dmclassfy[i]["商品类别"].ToString());
                    mClassfy.Items.Add(dmclassfy[i]["商品类别"]);
                }
            }
            al.Clear();
        }

        private void mSort_TextChanged(object sender, EventArgs e)
        {
            getmSort();
            db();
        }

        /// <summary>
        /// Only acts when radioClass is checked. It replaces tabSql with one filter made from the
        /// mClassfy, bigSort and mSort texts, then refills smallsort with the distinct "小类" values
        /// of the table rows matched by a Select built from the same three texts. table must
        /// already be loaded, or the Select call fails.
        /// </summary>
        private void getmSort()
        {
            tabSql.Clear();
            if (radioClass.Checked)
            {
                if (bigSort.Text!=null)
                {
                    // The pieces are joined with string.Concat, so no separators are added beyond
                    // those written in the array.
                    string[] sqle = { "*", "类别" + "= '", mClassfy.Text, "'", "and", "大类" + "= '", bigSort.Text, "'", "and","mSort"+"= '", mSort.Text,"'",")" };
                    string sqlstring = string.Concat(sqle);
                    bool flag = tabSql.Contains(sqlstring);
                    if (!flag)
                    {
                        tabSql.Add(sqlstring);
                    }
                    DataRow[] dmclassfy = table.Select("*" + "\\" + "类" + "\\" + "必然" + "= '" + mSort.Text + "'" + "\\" + "类" + "\\" + "别" + "= '" + mClassfy.Text + "'" + "\\" + "英" + "= '" + bigSort.Text + "'" + ")", " 1=1");
                    List<string> al = new List<string>();
                    smallsort.Items.Clear();
                    for (int i = 0; i < dmclassfy.Length; i++)
                    {
                        bool flag2 = al.Contains(dmclassfy[i]["小类"].ToString());
                        if (!flag2)
                        {
                            al.Add(dmclassfy[i]["小类"].ToString());
                            smallsort.Items.Add(dmclassfy[i]["小类"]);
                        }
                    }
                    al.Clear();
                }
            }
        }

        private void radioButton1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears every filter so only the supplier condition applies, hides the supplier panel,
        /// then calls db.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            tabSql.Clear();
            getSupplier();
            groupPanel1.Visible = false;
             db();
        }

        /// <summary>
        /// Does not clear tabSql itself and relies on the caller to do so. An identical string
        /// already in the list is not added again.
        /// </summary>
        private void getSupplier()
        {
            string sql = "*" + "\\" + "供" + "\\" + "资" + "\\" + "商" + "LIKE" + "'" + "%" + gyingshang.Text.Trim() + "%" + "'" + "\\" + "&" + "≤";
            if (!tabSql.Contains(sql))
            {
                tabSql.Add(sql);
            }
        }

        private void mClassfy_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            labelX6.Text = e.ProgressPercentage.ToString();
        }
        /// <summary>
        /// RunWorkerCompleted is raised on the thread that started the worker, so db can touch the
        /// grid directly. It also hides pictureBox1, which DoWork shows.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            db();
            pictureBox1.Visible = false;
        }

        /// <summary>
        /// DoWork runs off the UI thread, so showing pictureBox1 goes through Invoke. The query
        /// runs only when table is null or r is set. One of four sql forms is chosen by
        /// radioButton1 and by whether UserInfo.zhiwu equals "f", and the "f" forms add a ProjName
        /// clause. Clearing r afterwards makes later passes reuse table.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                pictureBox1.Visible = true;
            }));
            if (table == null || r == true)
            {
                if (radioButton1.Checked == true)
                {
                    if (GalnoRa.UserInfo.zhiwu != "f")
                        sql = "1=1" + "&" + GalnoRa.UserInfo.CompanyId + "&" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + "≤";
                    else
                        sql = "1=1" + "&" + GalnoRa.UserInfo.CompanyId + "&" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + "≤" + "ProjName" + "= '" + GalnoRa.UserInfo.ProjName + "'" + "≤";

                }
                else if (GalnoRa.UserInfo.zhiwu == "f")
                    sql = "停呆≤" + GalnoRa.UserInfo.CompanyId + "&" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + "≤" + "ProjName" + "= '" + GalnoRa.UserInfo.ProjName + "'" + "≤";
                else
                    sql = "停呆≤" + GalnoRa.UserInfo.CompanyId + "&" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + "≤";
                table = GalnoRa.smDb.Query(sql).Tables[0];
                r = false;
            }

        }

        private void dataGridViewX1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex == dataGridViewX1.Rows.Count - 1)
            {
                backgroundWorker1.IsBusy.ToString();
            }
        }

        private void dataGridViewX1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {



        }

        /// <summary>
        /// Replaces all filters with one supplier condition that uses the untrimmed textBoxX2 text
        /// twice, unlike getSupplier, which trims its input.
        /// </summary>
        private void getBtSupplier()
        {
            tabSql.Clear();
            string sql = "*" + "\\" + "供" + "\\" + "资" + "\\" + "商" + "LIKE" + "'" + "%" + textBoxX2.Text + "%" + "'" + "\\" + "供" + "\\" + "资" + "\\" + "商" + "LIKE" + "'" + "%" + textBoxX2.Text + "%" + "'" + "\\" + "&" + "≤";
            if (!tabSql.Contains(sql))
            {
                tabSql.Add(sql);
            }
        }

        /// <summary>
        /// Re-runs db with whatever filters tabSql already holds.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {

            db();
        }

        /// <summary>
        /// With exactly two entries, the second is dropped before the new one is added. [A, B]
        /// becomes [A, C], so repeated drill-downs replace the last cell filter. Lists of zero, one
        /// or three or more entries are left as they are. The cell at iRows and iColumns must hold
        /// a value, because Value.ToString() is called on it.
        /// </summary>
        private void getMenuName()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string sql = "*" + "\\" + "商" + "\\" + "品" + "\\" + "类" + "\\" + "别" + "= '" + dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString() + "'" + "\\" + "&";
            if (!tabSql.Contains(sql))
            {
                tabSql.Add(sql);
            }

        }
        /// <summary>
        /// Same two-entry trimming as getMenuName; the filter uses the clicked cell's value.
        /// </summary>
        private void getMenuBrand()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string sql = "*" + "\\" + "成品" + "\\" + "品牌" + "= '" + dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString() + "'" + "\\" + "&";

            if (!tabSql.Contains(sql))
            {
                tabSql.Add(sql);
            }
        }
        /// <summary>
        /// Same trimming pattern; the filter compares against the clicked cell's value.
        /// </summary>
        private void getMenuLevel()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string sql = "*" + "\\" + "产" + "\\" + "前" + "\\" + "产" + "\\" + "产" + "\\" + "前" + "\\" + "= '" + dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString() + "'" + "\\" + "&";

            if (!tabSql.Contains(sql))
            {
                tabSql.Add(sql);
            }
        }
        /// <summary>
        /// Same trimming pattern; the filter uses the clicked cell's value.
        /// </summary>
        private void getMenuModel()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string sql = "*" + "\\" + "产" + "\\" + "品" + "\\" + "型" + "\\" + "号" + "= '" + dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString() + "'" + "\\" + "&";

            if (!tabSql.Contains(sql))
            {
                tabSql.Add(sql);
            }
        }
        /// <summary>
        /// Reads the "类型" cell of row iRows whatever column was clicked. Any exception leaves value
        /// as "", which selects the second form, with a literal 0 and a different ending.
        /// </summary>
        private void getMenuMsort()
        {
            if (tabSql.Count == 2)
            {
                tabSql.RemoveAt(1);
            }

            string value = "";
            try
            {
                value = dataGridViewX1.Rows[iRows].Cells["类型"].Value.ToString();
            }
            catch
            {
            }
            string sql = null;
            if (value != "")
            {
                sql = "*" + "\\" + "类" + "\\" + "型" + "= '" + value + "'" + "\\" + "&";
            }
            else
            {
                sql = "*" + "\\" + "类" + "\\" + "型" + "= '" + 0 + "'" + "\\" + "«" + "≤";
            }

            if (!tabSql.Contains(sql))
            {
                tabSql.Add(sql);
            }
        }
        /// <summary>
        /// Unchecking radioButton1 sends the next DoWork pass to its non-radioButton1 query branch.
        /// Columns 1 to 5 each pick a filter builder, call db and hide this menu item. Any other
        /// column does nothing and leaves the item visible.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            radioButton1.Checked = false;
            switch (iColumns)
            {
                case 2:
                    getMenuName();
                    db();
                    this.查看ToolStripMenuItem.Visible = false;
                    break;
                case 3:
                    getMenuBrand();
                    db();
                    this.查看ToolStripMenuItem.Visible = false;
                    break;
                case 4:
                    getMenuLevel();
                    db();
                    this.查看ToolStripMenuItem.Visible = false;
                    break;
                case 5:
                    getMenuModel();
                    db();
                    this.查看ToolStripMenuItem.Visible = false;
                    break;
                case 1:
                    getMenuMsort();
                    db();
                    this.查看ToolStripMenuItem.Visible = false;
                    break;
            }
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {


        }

        /// <summary>
        /// pictureBox2 supplies the image's natural size. When isclick is set, the picture returns
        /// to p. If it is wider than 133 it shrinks to width 133 with height scaled by
        /// pictureBox2's ratio: 400x300 gives 300*133/400 = 99 with integer division. Otherwise the
        /// picture enlarges: it stretches when the image is taller than the grid or wider than the
        /// grid minus 100, and autosizes when it fits.
        /// </summary>
        private void Pic()
        {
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
                {
                    pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                }
            }
            else
            {
                isclick = true;
                if (pictureBox2.Height > dataGridViewX1.Height || dataGridViewX1.Width - 100 < pictureBox2.Width)
                {
                    if (pictureBox2.Width > pictureBox2.Height)
                    {
                        pictureBox1.Height = dataGridViewX1.Height - 50;
                        // pictureBox2.Height cancels out, so the width ends up equal to the form's
                        // Height.
                        pictureBox1.Width = pictureBox2.Height * this.Height / pictureBox2.Height;
                        pictureBox1.Dock = DockStyle.None;
                        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    else
                    {
                        pictureBox1.Height = dataGridViewX1.Height - 50;
                        // For a 200x400 image on a form 1000 wide: 200*800/400 = 400.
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
                // Keeps the enlarged picture inside the grid. With grid height 600, p.Y 400 and
                // picture height 300, 200 < 300, so Y becomes 300.
                if (dataGridViewX1.Height - p.Y < pictureBox1.Height)
                {
                    pictureBox1.Location = new Point(p.X, dataGridViewX1.Height - pictureBox1.Height);
                }
            }
        }

        private void dataGridViewX1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {



        }

        /// <summary>
        /// selectC is updated on every selection change. The cut item is enabled and recoloured
        /// only when whole rows are selected, and nothing here resets it when no rows are selected.
        /// </summary>
        private void dataGridViewX1_SelectionChanged(object sender, EventArgs e)
        {
            selectC = dataGridViewX1.SelectedCells.Count;

            if (dataGridViewX1.SelectedRows.Count > 0)
            {
                剪切所选ToolStripMenuItem.Text = "剪"+"剪"+"所"+"选";
                剪切所选ToolStripMenuItem.Enabled = true;
                this.剪切所选ToolStripMenuItem.ForeColor = Color.FromName("MistyRose");
            }
        }

        /// <summary>
        /// pricetype is set only for column 13 and stays empty for any other column. The bounds
        /// come from the two double inputs' default string form. tabSql is not cleared, so this
        /// range is added to the existing filters before db runs.
        /// </summary>
        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            string pricetype = "";
            switch (iColumns)
            {
                case 13:
                    pricetype = "标准价作";
                    break;
            }
            string sql = "*" + "\\" + "类" + "\\" + "别" + "= '" + pricetype + "'" + "\\" + "&" + "HMTSP" + "<" + doubleInput1.Value + "&" + "\\" + "类" + "\\" + "别" + "= '" + pricetype + "'" + "\\" + ">" + "\\" + "HMTSP" + "=" + doubleInput2.Value;
            if (!tabSql.Contains(sql))
            {
                tabSql.Add(sql);
            }
            db();
            groupPanel3.Visible = false;
        }

        private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        private void doubleInput3_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// getRowsDid must return a non-empty id for a dialog to open. The row's "标识" value decides
        /// the third decailiao argument: 3 gives true, while 0 or a negative value gives false. A
        /// non-numeric value or one outside the Int16 range makes Convert.ToInt16 throw, which the
        /// catch swallows, so no dialog opens.
        /// </summary>
        private void 查看2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string sdi = getRowsDid();
                if (sdi != "")
                {
                    DataTable dt = (DataTable)dataGridViewX1.DataSource;
                    int ii = Convert.ToInt16(dt.Rows[iRows]["标识"]);
                    if (ii > 0)
                    {
                        decailiao mt = new decailiao(sdi, true, true);
                        mt.Text = "查" + "看" + "明" + "细";
                        mt.ShowDialog();
                    }
                    else
                    {
                        decailiao mt = new decailiao(sdi, true, false);
                        mt.Text = "查" + "看" + "明" + "细";
                        mt.ShowDialog();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Stores the mulitSelect result in id and calls compaonct before the panel and its
        /// controls are shown and the context menu is hidden. With at most one selected row, hmtsp
        /// and labelX39 are pre-filled from the HMTSP and unit cells. Each sits in its own try, so
        /// a missing or non-numeric cell leaves that control unchanged.
        /// </summary>
        private void 活动ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            id = null;
            id = mulitSelect();
            compaonct();
            groupPanel4.Text = "运" + "价" + "格" + "准" + "操" + "作";
            sm_mFav.Visible = true;
            sm_sFav.Visible = true;
            sm_Dvsgift.Visible = true;
            sm_mgift.Visible = true;
            groupPanel4.Visible = true;
            sm_t.Visible = true;
            contextMenuStrip1.Visible = false;
            if (dataGridViewX1.SelectedRows.Count <= 1)
            {

                try
                {
                    hmtsp.Value = Convert.ToDouble(dataGridViewX1.Rows[iRows].Cells["HMTSP"].Value);
                }
                catch { }


                try
                {
                    labelX39.Text = "单" + "位" + ":" + dataGridViewX1.Rows[iRows].Cells["单" + "位"].Value.ToString();
                }
                catch { }
            }

        }
    }
}
