/*
 * Shows a grid of rows loaded for a date range picked with kaishi and jieshu, then fills per-row
 * summary cells in a second pass. Load and buttonX20 build sql from both pickers, show pictureBox1
 * and start backgroundWorker1, whose DoWork fills dt and whose completion calls datab2. datab2
 * rebuilds the grid's columns over dt and calls install, which colors and numbers the rows and
 * starts backgroundWorker2. That worker runs one query per grid row, writes the first result row
 * into matching columns, and its completion hides pictureBox1. The field dang holds the search
 * position shared by buttonX1_Click_1 and textBoxX1_TextChanged_1.
 */
using GalnoRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dranoVia
{
    public class showKuC3 : WinForm
    {
        public List<string> upDateSql = new List<string>();
        /// <summary>
        /// Index of the last clicked grid row, read by the context-menu handler; it stays -1 until
        /// a cell is clicked, and header clicks also store -1.
        /// </summary>
        int iRows = -1;
        private string main;
        /// <summary>
        /// Rebuilt from the picker values before each backgroundWorker1 run and read only inside
        /// its DoWork.
        /// </summary>
        public string sql = ba.mn("");
        /// <summary>
        /// Filled on the worker thread by backgroundWorker1_DoWork, then bound to the grid in
        /// datab2; if the query fails it keeps its previous value, which is null before the first
        /// success.
        /// </summary>
        private DataTable dt;
        private DataTable dt2;
        /// <summary>
        /// Row index at which the next search click starts looking; 0 means from the top.
        /// </summary>
        public int dang;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label updinge;
        public System.Windows.Forms.Label upstate;
        private System.Windows.Forms.ToolStripMenuItem 查看材料ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput jieshu;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput kaishi;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX26;

        public showKuC3()
        {
            this.InitializeComponent();
        }
        public showKuC3(string m)
        {
            this.InitializeComponent();
            this.main = m;
        }
		
        private void showKuC_Load(object sender, EventArgs e)
        {
            // The default range, one month back to now, must be set before the query text below is
            // built, because that text embeds both picker values.
            this.kaishi.Value = DateTime.Now.AddMonths(-1);
            this.jieshu.Value = DateTime.Now;
            this.pictureBox1.Visible = true;
            this.sql = ba.mn("WITH XYD AS (SELECT 供应商,NUM=SUM(ISNULL(数量,0)) FROM 采购 WHERE 供应商 IN( SELECT 供应商 FROM 供应商 WHERE ISNULL(材料类别,'')!='服务') AND 供应商!= '' AND (单据类型 = '采购入库' OR 单据类型 = '采购退货') AND (单据日期 >='") + this.kaishi.Value.ToString(ba.mn("K}}HH:mm")) + ba.mn("' AND 单据日期 <='") + this.jieshu.Value.ToString(ba.mn("K}}HH:mm")) + ba.mn("') AND 完成否 = 1 GROUP BY 供应商)  SELECT id=ROW_NUMBER() OVER(ORDER BY SELECT  供应商 FROM XYD WHERE XYD.供应商 = 供应商.供应商)/供应商, 供应商,手机,传真,简称,材料类别,地址,编号,联系人,账目编号,联系电话,Email,网址,备注,NUM=ISNULL((SELECT NUM FROM XYD WHERE XYD.供应商 = 供应商.供应商),0)  FROM  供应商 WHERE ISNULL(材料类别,'')!='服务' AND ISNULL(供应商.禁用,0)<>1 AND (供应商 + '-' + convert(varchar, 编号) + '-') LIKE '%") + this.kaishi.Value.ToString(ba.mn("K}}HH:mm")) + ba.mn("%'") + this.jieshu.Value.ToString(ba.mn("K}}HH:mm")) + ba.mn("");
            // backgroundWorker1 must be idle here, since BackgroundWorker throws
            // InvalidOperationException when RunWorkerAsync is called while it is busy.
            this.backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Creates 25 grid columns, binds the grid to dt and replaces the old columns. Only col9,
        /// col19, col10, col18, col22 and col31 carry a DataPropertyName and take values from dt.
        /// The other columns are unbound and stay empty until backgroundWorker2_DoWork fills them.
        /// The sql parameter is not read in the body.
        /// </summary>
        private void datab2(string sql)
        {
            var col9 = new DataGridViewTextBoxColumn();
            col9.Name = ba.mn("}űɫͣѮ");
            col9.DataPropertyName = ba.mn("}űɫͣѮ");
            col9.Width = 55;
            col9.HeaderText = ba.mn("庍勶");
            col9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col19 = new DataGridViewTextBoxColumn();
            col19.Name = ba.mn("oŢ");
            col19.DataPropertyName = ba.mn("oŢ");
            // col19 takes the form width beyond 1310 pixels, but never less than 120. For example,
            // a width of 1500 gives 190, while the designer width of 1142 gives -168, so 120 is
            // used.
            if (this.Width-1310 < 120)
            {
                col19.Width = 120;
            }
            else
            {
                col19.Width = this.Width-1310;
            }
            col19.HeaderText = ba.mn("杔撚嘏竱");
            var col10 = new DataGridViewTextBoxColumn();
            col10.Name = ba.mn("`Ŭ");
            col10.DataPropertyName = ba.mn("`Ŭ");
            col10.Width = 90;
            col10.HeaderText = ba.mn("缔礀");
            // Hidden, but backgroundWorker2_DoWork reads this column's value in each row to build
            // that row's summary query.
            col10.Visible = false;
            var col20 = new DataGridViewTextBoxColumn();
            col20.Name = ba.mn("gŤɰͪ");
            col20.HeaderText = ba.mn("釃谮卧嶒");
            col20.Width = 85;
            col20.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col11 = new DataGridViewTextBoxColumn();
            col11.Name = ba.mn("fţɱͩѥ");
            col11.HeaderText = ba.mn("敲郎");
            col11.Width = 55;
            col11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col12 = new DataGridViewTextBoxColumn();
            col12.Name = ba.mn("pūɰͪ");
            col12.HeaderText = ba.mn("逄谤卧嶒");
            col12.Width = 85;
            col12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col13 = new DataGridViewTextBoxColumn();
            col13.Name = ba.mn("qŬɱͩѥ");
            col13.HeaderText = ba.mn("敲郎");
            col13.Width = 55;
            col13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col14 = new DataGridViewTextBoxColumn();
            col14.Name = ba.mn("~ũɶͩ");
            col14.HeaderText = ba.mn("臮忹鈂踦");
            col14.Width = 85;
            col14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col15 = new DataGridViewTextBoxColumn();
            col15.Name =  ba.mn("yǸ傊嬪");
            col15.HeaderText = ba.mn("敲郎");
            col15.Width = 55;
            col15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col16 = new DataGridViewTextBoxColumn();
            col16.Name =  ba.mn("pŪ");
            col16.HeaderText = ba.mn("兡徐嘊袠");
            col16.Width = 90;
            col16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col17 = new DataGridViewTextBoxColumn();
            col17.Name =  ba.mn("qũɥ");
            col17.HeaderText = ba.mn("敲郎");
            col17.Width = 55;
            col17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col18 = new DataGridViewTextBoxColumn();
            col18.Name =  ba.mn("|Űɡͪ");
            col18.DataPropertyName = ba.mn("|Űɡͪ");
            col18.HeaderText = ba.mn("锄吭司嶒");
            col18.Width = 85;
            col18.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col21 = new DataGridViewTextBoxColumn();
            col21.Name =  ba.mn("}ŷɠͩѥ");
            col21.HeaderText = ba.mn("敲郎");
            col21.Width = 55;
            col21.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col22 = new DataGridViewTextBoxColumn();
            col22.Name =  ba.mn("pūɡͪ");
            col22.DataPropertyName = ba.mn("pūɡͪ");
            col22.HeaderText = ba.mn("逄谤司嶒");
            col22.Width = 85;
            col22.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col23 = new DataGridViewTextBoxColumn();
            col23.Name =  ba.mn("qŬɠͩѥ");
            col23.HeaderText = ba.mn("敲郎");
            col23.Width = 55;
            col23.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col24 = new DataGridViewTextBoxColumn();
            col24.Name =  ba.mn("~ũɡͪ");
            col24.HeaderText = ba.mn("臮忹眪摑");
            col24.Width = 85;
            col24.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col25 = new DataGridViewTextBoxColumn();
            col25.Name =  ba.mn("yǸ傊嬪");
            col25.HeaderText = ba.mn("敲郎");
            col25.Width = 55;
            col25.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col26 = new DataGridViewTextBoxColumn();
            col26.Name =  ba.mn("jūɡͪ");
            col26.HeaderText = ba.mn("冁脔司嶒");
            col26.Width = 85;
            col26.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col27 = new DataGridViewTextBoxColumn();
            col27.Name = ba.mn("kŬɠͩѥ");
            col27.HeaderText = ba.mn("敲郎");
            col27.Width = 55;
            col27.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col30 = new DataGridViewTextBoxColumn();
            col30.Name = ba.mn("aŪ");
            col30.HeaderText = ba.mn("凾徐嘊袠");
            col30.Width = 90;
            col30.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col32 = new DataGridViewTextBoxColumn();
            col32.Name = ba.mn("`ũɥ");
            col32.HeaderText = ba.mn("敲郎");
            col32.Width = 55;
            col32.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col280 = new DataGridViewTextBoxColumn();
            col280.Name =  ba.mn("{Ǹ傊嬪");
            col280.HeaderText = ba.mn("南乌");
            col280.Width = 55;
            col280.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col28 = new DataGridViewTextBoxColumn();
            col28.Name =  ba.mn("vŨɡͪ");
            col28.HeaderText = ba.mn("凿偡岐廬吽");
            col28.Width = 95;
            col28.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            var col29 = new DataGridViewTextBoxColumn();
            col29.Name =  ba.mn("wŪɭ");
            col29.HeaderText = ba.mn("逃谥熆");
            col29.Width = 80;
            col29.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            var col31 = new DataGridViewTextBoxColumn();
            col31.Name =  ba.mn("kť");
            col31.DataPropertyName =  ba.mn("kť");
            // Hidden bound column whose value the context-menu handler passes to decailiao.
            col31.Visible = false;
            col29.DefaultCellStyle.Format = ba.mn("5Īȳ̲ﬄ");
            // Binding comes before Columns.Clear, so any columns generated by the binding are
            // removed and only the array below remains. Its bound columns then take values from
            // dt.
            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            // The order of this array fixes the column indexes used by backgroundWorker2_DoWork.
            // Index 3 is col280, indexes 11 through 22 (col17 to col28) are painted blue, and the
            // last two are col29 and col31.
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { col9, col19, col10, col280, col20, col11, col12, col13, col14, col15, col16, col17, col18,col21, col22,col23
       ,col24,col25 ,col26,col27,col30,col32,col28,col29,col31 });
            // install must run after the columns exist, because it looks cells up by column name.
            install();
        }
        /// <summary>
        /// Colors every row, numbers the rows after the first and counts them for label2. Row 0
        /// gets a yellow background; after that, even rows are light blue and odd rows white. num
        /// skips row 0, so five rows give a count of 4.
        /// </summary>
        private void install()
        {
            int num = 0;
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                int suijisan = i ;
                if (suijisan == 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255,236,150);
                }
                else
                {
                    int yushu = i % 2;
                    if (yushu == 0)
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                        num++;
                    }
                    else
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        num++;
                    }
                }
                // These four columns (col16, col17, col30 and col32) get the highlight color in
                // every row, whatever the row's own background.
                this.dataGridViewX1.Rows[i].Cells[ba.mn("pŪ")].Style.BackColor = Color.FromArgb(255, 236, 150);
                this.dataGridViewX1.Rows[i].Cells[ba.mn("qũɥ")].Style.BackColor = Color.FromArgb(255, 236, 150);
                this.dataGridViewX1.Rows[i].Cells[ba.mn("aŪ")].Style.BackColor = Color.FromArgb(255, 236, 150);
                this.dataGridViewX1.Rows[i].Cells[ba.mn("`ũɥ")].Style.BackColor = Color.FromArgb(255, 236, 150);
                // Row 0 keeps its bound value in the first column, and each later row shows its
                // own index.
                if (i != 0)
                {
                    this.dataGridViewX1.Rows[i].Cells[ba.mn("}űɫͣѮ")].Value = i;
                }
            }
            label2.Text = ba.mn("彔卋搻稾捓悛坰") + num.ToString() + ba.mn("丫");
            // The per-row summary pass starts only after styling. It throws if backgroundWorker2
            // is still running from an earlier load.
            backgroundWorker2.RunWorkerAsync();
        }
		#region bbb
        private void 加入出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // e.RowIndex is -1 for header clicks, which makes the later Rows[iRows] lookup throw.
            iRows = e.RowIndex;
        }
		
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
		
        private void showKuC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes a fixed key from UserInfo.tab when the form closes.
            UserInfo.tab.Remove(ba.mn("底挺糛袢аԲ"));
        }
		
        private void 查找该供应商库存ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

        #endregion
        /// <summary>
        /// Opens decailiao for the last clicked row, using the hidden col31 value.
        /// </summary>
        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string gysm = null;
                // If iRows is -1 or out of range, or the cell value is null, the inner catch
                // leaves gysm null and the dialog still opens with null. The outer catch swallows
                // any error from creating or showing the dialog.
                try
                {
                    gysm = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString();
                }
                catch { }
                decailiao f1 = new decailiao(gysm);
                f1.ShowDialog();
            }
            catch { }
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Only the first table of the result is kept. Any failure is swallowed, so the
                // completion handler still runs datab2 with whatever dt already held.
                this.dt = smDb.Query(sql).Tables[0];
            }
            catch { }
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted runs on the thread that started the worker, here the UI thread,
            // so the grid can be rebuilt from this point.
            this.datab2(ba.mn(""));
        }
        #region nouse

		#region bbb

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {

        }
		
        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
		
        private void 按名称_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxEx2_SelectedIndexChanged(sender, e);
        }
        private void 按品牌_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxEx2_SelectedIndexChanged(sender, e);
        }

        #endregion

        private void textBoxX1_TextAlignChanged(object sender, EventArgs e)
        {
        }

        #endregion
        /// <summary>
        /// Opens decailiao for the double-clicked row. If the row index is -1 or the named cell
        /// lookup fails, gysm stays null and the dialog still opens.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string gysm = null;
            try
            {
                gysm = this.dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("nūɥ")].Value.ToString();
            }
            catch { }
            decailiao f1 = new decailiao(gysm);
            f1.ShowDialog();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Reruns the same query for the range currently in the pickers; unlike Load, it does not
        /// reset the pickers first.
        /// </summary>
        private void buttonX20_Click(object sender, EventArgs e)
        {
            this.sql = ba.mn("WITH XYD AS (SELECT 供应商,NUM=SUM(ISNULL(数量,0)) FROM 采购 WHERE 供应商 IN( SELECT 供应商 FROM 供应商 WHERE ISNULL(材料类别,'')!='服务') AND 供应商!= '' AND (单据类型 = '采购入库' OR 单据类型 = '采购退货') AND (单据日期 >='") + this.kaishi.Value.ToString(ba.mn("K}}HH:mm")) + ba.mn("' AND 单据日期 <='") + this.jieshu.Value.ToString(ba.mn("K}}HH:mm")) + ba.mn("') AND 完成否 = 1 GROUP BY 供应商)  SELECT id=ROW_NUMBER() OVER(ORDER BY SELECT  供应商 FROM XYD WHERE XYD.供应商 = 供应商.供应商)/供应商, 供应商,手机,传真,简称,材料类别,地址,编号,联系人,账目编号,联系电话,Email,网址,备注,NUM=ISNULL((SELECT NUM FROM XYD WHERE XYD.供应商 = 供应商.供应商),0)  FROM  供应商 WHERE ISNULL(材料类别,'')!='服务' AND ISNULL(供应商.禁用,0)<>1 AND (供应商 + '-' + convert(varchar, 编号) + '-') LIKE '%") + this.kaishi.Value.ToString(ba.mn("K}}HH:mm")) + ba.mn("%'") + this.jieshu.Value.ToString(ba.mn("K}}HH:mm")) + ba.mn("");

            this.pictureBox1.Visible = true;
            // Clicking again while backgroundWorker1 is still busy makes RunWorkerAsync throw
            // InvalidOperationException.
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// For each grid row, runs a query keyed by that row's col10 value and both picker values.
        /// If a result row comes back, it copies that row's fields into grid columns 3 onward,
        /// using each grid column's Name as the result column name.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {

                // Single quotes in the key are doubled so the value can sit inside a quoted SQL
                // string literal.
                DataTable sumdt = smDb.Query(ba.mn("{慑") + this.dataGridViewX1.Rows[i].Cells[ba.mn("`Ŭ")].Value.ToString().Replace("'", "''") +
                    ba.mn("$ĮȦ") + this.kaishi.Value.ToString(ba.mn("K}}HH:mm")) + 
                    ba.mn("$ĮȦ") + this.jieshu.Value.ToString(ba.mn("K}}HH:mm")) + 
                    ba.mn("傒")).Tables[0];
                int i1 = sumdt.Rows.Count;
                // With no result row, that grid row's unbound cells are left as they were.
                if (i1 <= 0)
                {

                }
                else
                {
                    for (int j = 3; j < this.dataGridViewX1.Columns.Count; j++)
                    {
                        // With 25 columns this paints columns 11 through 22 blue, stopping before
                        // the last two, col29 and col31.
                        if (j >= 11 && j <= this.dataGridViewX1.Columns.Count - 3)
                        {
                            this.dataGridViewX1.Rows[i].Cells[j].Style.ForeColor = Color.Blue;
                        }
                        // Only column 3 (col280) is copied as trimmed text; every later column is
                        // converted to a number.
                        if (j == 3)
                        {
                            try
                            {
                                this.dataGridViewX1.Rows[i].Cells[j].Value = sumdt.Rows[0][this.dataGridViewX1.Columns[j].Name].ToString().TrimEnd();
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                this.dataGridViewX1.Rows[i].Cells[j].Value = Convert.ToDouble(sumdt.Rows[0][this.dataGridViewX1.Columns[j].Name]);
                                try
                                {
                                    double sum = Convert.ToDouble(sumdt.Rows[0][this.dataGridViewX1.Columns[j].Name]);
                                    // Negative numbers are shown in red, which replaces the blue
                                    // set above for columns in the 11 to 22 range.
                                    if (sum < 0)
                                    {
                                        this.dataGridViewX1.Rows[i].Cells[j].Style.ForeColor = Color.Red;
                                    }
                                }
                                catch { }
                            }
                            catch
                            {
                                this.dataGridViewX1.Rows[i].Cells[j].Value = ba.mn("4ĭȲ̱");
                            }
                        }
                    }
                }
            }
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // pictureBox1 stays visible from the start of the first query until this second pass
            // ends.
            this.pictureBox1.Visible = false;
        }

        /// <summary>
        /// Finds the next row at or after dang whose col19 text contains the search text, selects
        /// it and scrolls to it. Say the matches are rows 2 and 5: the first click selects 2 and
        /// sets dang to 3, the second selects 5 and sets dang to 6. The third click finds nothing
        /// before the last row, so dang resets to 0 and a beep plays. An empty search text matches
        /// the first row scanned, since IndexOf("") returns 0.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            // Rows before the start point are deselected so only the new match stays selected.
            for (int i = 0; i < dang; i++)
            {
                this.dataGridViewX1.Rows[i].Selected = false;
            }
            for (int i = dang; i < this.dataGridViewX1.Rows.Count; i++)
            {
                this.dataGridViewX1.Rows[i].Selected = false;
                string vendidar = ba.mn("");
                try
                {
                    // A null cell makes the catch leave vendidar empty, which matches no non-empty
                    // search text.
                    vendidar = this.dataGridViewX1.Rows[i].Cells[ba.mn("oŢ")].Value.ToString().TrimEnd();
                }
                catch { }
                int a = vendidar.IndexOf(this.textBoxX1.Text);
                if (a != -1)
                {
                    try
                    {
                        // Clears the selection on the row at dang; the catch covers dang pointing
                        // past the last row.
                        this.dataGridViewX1.Rows[dang].Selected = false;
                        this.dataGridViewX1.Rows[i].Selected = true;
                        this.dataGridViewX1.FirstDisplayedScrollingRowIndex = i;
                    }
                    catch { }
                    // The next click resumes just after this match.
                    dang = i+1;
                    break;
                }
                else
                {
                    // The beep and reset happen only when the scan reaches the final row without a
                    // match.
                    if (this.dataGridViewX1.Rows.Count - 1 == i)
                    {
                        dang = 0;
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
            }
        }

        private void textBoxX1_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Editing the search text deselects the row at dang and restarts the search from
                // the top. The catch covers dang equal to the row count after a match on the last
                // row.
                this.dataGridViewX1.Rows[dang].Selected = false;
            }
            catch { }
            dang =  0;
        }

        /// <summary>
        /// With a handler attached, DataGridView does not show its default error dialog, so cell
        /// data errors pass silently.
        /// </summary>
        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and attaches the handlers. The Load hook starts the
        /// query chain, and the FormClosing hook removes the UserInfo.tab entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showKuC3));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.查看材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updinge = new System.Windows.Forms.Label();
            this.upstate = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.jieshu = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.kaishi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonX20 = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();

            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jieshu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaishi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font(ba.mn("安乒"), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 30);
            this.dataGridViewX1.Name = ba.mn("");
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidth = 25;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1142, 517);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick_1);
            this.dataGridViewX1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看材料ToolStripMenuItem});
            this.contextMenuStrip1.Name = ba.mn("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 查看材料ToolStripMenuItem
            // 
            this.查看材料ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看材料ToolStripMenuItem.Name = ba.mn("");
            this.查看材料ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.查看材料ToolStripMenuItem.Text = ba.mn("柡瘈敒暘");
            this.查看材料ToolStripMenuItem.Click += new System.EventHandler(this.查看材料ToolStripMenuItem_Click);
            // 
            // updinge
            // 
            this.updinge.AutoSize = true;
            this.updinge.Location = new System.Drawing.Point(876, 391);
            this.updinge.Name = ba.mn("");
            this.updinge.Size = new System.Drawing.Size(0, 12);
            this.updinge.TabIndex = 2;
            // 
            // upstate
            // 
            this.upstate.AutoSize = true;
            this.upstate.Location = new System.Drawing.Point(864, 379);
            this.upstate.Name = ba.mn("");
            this.upstate.Size = new System.Drawing.Size(41, 12);
            this.upstate.TabIndex = 3;
            this.upstate.Text = ba.mn("");
            this.upstate.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.jieshu);
            this.panelEx1.Controls.Add(this.kaishi);
            this.panelEx1.Location = new System.Drawing.Point(3, 2);
            this.panelEx1.Name = ba.mn("");
            this.panelEx1.Size = new System.Drawing.Size(253, 25);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 51;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(126, 5);
            this.labelX6.Name = ba.mn("");
            this.labelX6.Size = new System.Drawing.Size(15, 18);
            this.labelX6.TabIndex = 15;
            this.labelX6.Text = ba.mn("臲");
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(5, 5);
            this.labelX7.Name = ba.mn("");
            this.labelX7.Size = new System.Drawing.Size(17, 17);
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = ba.mn("仏");
            // 
            // jieshu
            // 
            this.jieshu.BackgroundStyle.Class = "";
            this.jieshu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.jieshu.ButtonDropDown.Visible = true;
            this.jieshu.IsPopupCalendarOpen = false;
            this.jieshu.Location = new System.Drawing.Point(146, 2);
            this.jieshu.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.jieshu.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.jieshu.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.jieshu.MonthCalendar.ClearButtonVisible = true;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.MonthCalendar.DisplayMonth = new DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.jieshu.MonthCalendar.MarkedDates = new DateTime[0];
            this.jieshu.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.MonthCalendar.TodayButtonVisible = true;
            this.jieshu.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.jieshu.Name = ba.mn("");
            this.jieshu.Size = new System.Drawing.Size(102, 21);
            this.jieshu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.jieshu.TabIndex = 13;
            // 
            // kaishi
            // 
            this.kaishi.BackgroundStyle.Class = "";
            this.kaishi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.kaishi.ButtonDropDown.Visible = true;
            this.kaishi.IsPopupCalendarOpen = false;
            this.kaishi.Location = new System.Drawing.Point(22, 2);
            this.kaishi.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.kaishi.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.kaishi.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.kaishi.MonthCalendar.ClearButtonVisible = true;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.MonthCalendar.DisplayMonth = new DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.kaishi.MonthCalendar.MarkedDates = new DateTime[0];
            this.kaishi.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.MonthCalendar.TodayButtonVisible = true;
            this.kaishi.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.kaishi.Name = ba.mn("");
            this.kaishi.Size = new System.Drawing.Size(102, 21);
            this.kaishi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.kaishi.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(640, 10);
            this.label2.Name = ba.mn("");
            this.label2.Size = new System.Drawing.Size(107, 12);
            this.label2.TabIndex = 47;
            this.label2.Text = ba.mn("彚卅搹稼捕悝坲ܢ䘫");
            // 
            // buttonX20
            // 
            this.buttonX20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX20.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX20.Location = new System.Drawing.Point(265, 3);
            this.buttonX20.Name = ba.mn("");
            this.buttonX20.Size = new System.Drawing.Size(80, 24);
            this.buttonX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX20.TabIndex = 64;
            this.buttonX20.Text = ba.mn("柦Ģ解");
            this.buttonX20.Click += new System.EventHandler(this.buttonX20_Click);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.ImageLocation = ba.mn("");
            this.pictureBox1.Location = new System.Drawing.Point(298, 199);
            this.pictureBox1.Name = ba.mn("");
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 65;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = ba.mn("");
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(463, 4);
            this.textBoxX1.Name = ba.mn("");
            this.textBoxX1.Size = new System.Drawing.Size(85, 21);
            this.textBoxX1.TabIndex = 66;
            this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged_1);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(554, 3);
            this.buttonX1.Name = ba.mn("");
            this.buttonX1.Size = new System.Drawing.Size(80, 24);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 67;
            this.buttonX1.Text = ba.mn("实乎旧慿");
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click_1);
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(351, 7);
            this.labelX26.Name = ba.mn("");
            this.labelX26.Size = new System.Drawing.Size(106, 16);
            this.labelX26.TabIndex = 116;
            this.labelX26.Text = ba.mn("挎晖果圉緳愞笣");
            this.labelX26.TextAlignment = StringAlignment.Far;
            // 
            // showKuC3
            // 
            this.ClientSize = new System.Drawing.Size(1142, 547);
            this.Controls.Add(this.labelX26);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.upstate);
            this.Controls.Add(this.buttonX20);
            this.Controls.Add(this.updinge);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = (System.Drawing.Icon)resources.GetObject(ba.mn(" ѽ"));
            this.Name = ba.mn(" ѽ");
            this.Text = ba.mn("杗撟叿剡媐篝趠");
            this.Load += new System.EventHandler(this.showKuC_Load);
            this.FormClosing += new FormClosingEventHandler(this.showKuC_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jieshu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaishi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
