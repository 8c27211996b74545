/*
 * Lists the k_cailiao rows whose zCailiaono equals sname in the upper grid dataGridViewX2, and,
 * when one of those rows is clicked, loads the k_manages rows with a matching bill number into the
 * lower grid dataGridViewX1. The radio buttons pick the filter: all rows, a date range, a zBMYT
 * substring, or an exact zPemarkno. Each query path fills dt, copies it into dt2 by Clone plus
 * Merge, and calls datab, which rebinds dataGridViewX2 to dt2 with a fixed column set. On load, a
 * set sname gets a date window built from k_match; a null sname gets the background worker, which
 * fills dt and dt2 off the UI thread and rebinds when it finishes. iRows is written by clicks on
 * both grids and read by the menu and double-click handlers, so it always holds the row last
 * clicked in whichever grid that was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;
namespace dranoVia
{
    public partial class ShowQingb : WinForm
    {
        
        /// <summary>
        /// Leaves sname null, so ShowRuku_Load takes the branch that loads data through
        /// backgroundWorker1 instead of the k_match date lookup.
        /// </summary>
        public ShowQingb()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Row index of the last cell click or mouse-down in either grid; -1 until the first click,
        /// which makes getid and the row-based menu handlers fail into their catch blocks.
        /// </summary>
        int iRows  = -1;
        /// <summary>
        /// Working copy of the latest query result; dt2 is rebuilt from it and then bound, so dt
        /// itself is never shown.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Table bound to dataGridViewX2 by datab; handlers replace it rather than edit it.
        /// </summary>
        public DataTable dt2;
        string sname;
        int selectRows;
        int scol;
        /// <summary>
        /// Read only by ShowRuku_Load: true builds the window from k_match up to now, false caps it
        /// at daya.
        /// </summary>
        public Boolean yin = false;
        public string dayc;
        /// <summary>
        /// Upper date bound as text, read in ShowRuku_Load only when yin is false; it must parse
        /// with Convert.ToDateTime, or the catch there resets starttime.
        /// </summary>
        public string daya;
        /// <summary>
        /// Lower and upper zRiqi bounds as text, built in ShowRuku_Load and pasted directly into
        /// the k_cailiao date query; they stay null if no k_match branch assigns them.
        /// </summary>
        string d1, d2;
        /// <summary>
        /// Stores the value that every k_cailiao query matches against zCailiaono; ShowRuku_Load
        /// then takes the k_match date path.
        /// </summary>
        public ShowQingb(string sn)
        {
            InitializeComponent();
            sname = sn;
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null gives null, which string concatenation then adds as nothing.
        /// </summary>
        private static string sqlStr(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }
        //显示入库表单
        private void datab(string sql)
        {
            // Columns are built fresh on each call because Columns.Clear below discards the
            // previous set; zIT, zCangku and zManal stay hidden but remain readable through cell
            // lookups.
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.Name = "zIT";
            c1.DataPropertyName = "zIT";
            c1.Visible = false;
            DataGridViewTextBoxColumn c10 = new DataGridViewTextBoxColumn();
            c10.Visible = false;
            c10.DataPropertyName = "zCangku";
            DataGridViewTextBoxColumn c11 = new DataGridViewTextBoxColumn();
            c11.DataPropertyName = "zManal";
            c11.Visible = false;
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.DataPropertyName = eErpTable.sZeroHao;
            c2.Name = eErpTable.sZeroHao;
            c2.HeaderText = ErpCorpinfo.DingDan;
            c2.Width = 90;
            c2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            c3.DataPropertyName = "zRiqi";
            c3.Name = "zRiqi";
            c3.HeaderText = ErpCorpinfo.XiaDan;
            c3.Width = 70;
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            c4.Name = "zChenghao";
            c4.DataPropertyName = "zChenghao";
            c4.HeaderText = ErpCorpinfo.HeTa;
            c4.Width = 99;
            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
            c5.DataPropertyName = "zGuigexinghao";
            c5.Name = "zGuigexinghao";
            c5.HeaderText = ErpCorpinfo.HeTaGui;
            DataGridViewTextBoxColumn c6 = new DataGridViewTextBoxColumn();
            c6.Name = "zBMYT";
            c6.DataPropertyName = "zBMYT";
            c6.HeaderText = ErpCorpinfo.HeTaBei;
            c6.Width = 135;
            DataGridViewTextBoxColumn c7 = new DataGridViewTextBoxColumn();
            c7.Name = "jQty";
            c7.DataPropertyName = "jQty";
            c7.HeaderText = ErpCorpinfo.S;
            c7.Width = 90;
            DataGridViewTextBoxColumn c8 = new DataGridViewTextBoxColumn();
            c8.Name = "zJijiacuxuan";
            c8.DataPropertyName = "zJijiacuxuan";
            c8.HeaderText = ErpCorpinfo.DanJia;
            c8.Width = 80;
            DataGridViewTextBoxColumn c12 = new DataGridViewTextBoxColumn();
            c12.Name = "zPemarkno";
            c12.HeaderText = ErpCorpinfo.JinHe;
            c12.DataPropertyName = "zPemarkno";
            c12.Width = 220;
            DataGridViewTextBoxColumn c13 = new DataGridViewTextBoxColumn();
            c13.Name = "zZZId";
            c13.DataPropertyName = "zZZId";
            c13.HeaderText = ErpCorpinfo.gongyingshang;
            c13.Width = 110;
            this.dataGridViewX2.DataSource = dt2;
            this.dataGridViewX2.Columns.Clear();
            // The order of this array is the display order: zChenghao, zBMYT, jQty, zRiqi,
            // sZeroHao, zJijiacuxuan, zZZId, zPemarkno, with the hidden columns at the ends.
            this.dataGridViewX2.Columns.AddRange(new DataGridViewColumn[] {
            c1, c4, c6, c7, c3, c2, c8, c13, c12, c11, c10});
            // Restores the lower grid's scroll position and current cell saved by selecRows; an
            // out-of-range row, such as one in a now shorter list, is silently ignored.
            try
            {
                dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
            }
            catch { }
            try
            {
                dataGridViewX1.CurrentCell = dataGridViewX1[1, selectRows];
            }
            catch { }
           
            // Row colours are applied after binding because the rows exist only once dt2 is
            // attached.
            install2();
        }
        /// <summary>
        /// Stripes dataGridViewX1: rows at even indexes get a light blue background and rows at odd
        /// indexes get white, so row 0 is blue.
        /// </summary>
        private void install()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count - 1; i++)
            {
                if (i % 2 != 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }

            }
        }
        /// <summary>
        /// Colours dataGridViewX2 rows. Date and remark modes get plain striping; the other modes
        /// highlight row 0 in yellow and mark any later row whose sZeroHao is non-empty and whose
        /// zPemarkno, with trailing blanks trimmed, is exactly "3".
        /// </summary>
        private void install2()
        {
            if (radioButton1.Checked || radioButton3.Checked)
            {
                for (int i = 0; i < dataGridViewX2.Rows.Count - 1; i++)
                {
                    if (i % 2 != 0)
                    {
                        dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }

                }
            }
            else
            {
                for (int i = 0; i < dataGridViewX2.Rows.Count - 1; i++)
                {
                    string shiCb;
                    // A missing column or a null cell value throws here, and the row is then
                    // treated as having an empty value.
                    try
                    {
                       shiCb =  dataGridViewX2.Rows[i].Cells[eErpTable.sZeroHao].Value.ToString().Trim();
                    }catch{
                        shiCb = "";
                    }
                    string hetonghao;
                    try
                    {
                        hetonghao = dataGridViewX2.Rows[i].Cells["zPemarkno"].Value.ToString().TrimEnd();
                    }
                    catch
                    {
                        hetonghao = "";
                    }
                    // Example: row 2 with sZeroHao "X" and zPemarkno "3  " trims to "3" and turns
                    // SkyBlue; row 2 with an empty sZeroHao falls through to striping, which gives
                    // light blue for an even index.
                    if (i != 0)
                    {
                        if (shiCb.Length > 0 && hetonghao == "3")
                        {
                            dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                            //合同号底色
                        }
                        else
                            if (i % 2 != 0)
                            {
                                dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }
                            else
                            {
                                dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                            }
                    }
                    else
                    {
                        // Row 0 always gets the yellow background in these modes, whatever its
                        // contents.
                        dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                    }
                }

            }
        }
        //显示表单单号的材料
        private void datab2(string danhao2)
        {
            // Builds the lower grid's columns for the k_manages rows of one bill; zBillNo goes
            // last and hidden so that 查看该材料ToolStripMenuItem_Click can still read it, and c11 and
            // c12 have no DataPropertyName, so they stay empty.
            DataGridViewTextBoxColumn c0 = new DataGridViewTextBoxColumn();
            c0.Name = eErpTable.zBillNo;
            c0.DataPropertyName = eErpTable.zBillNo;
            c0.Visible = false;
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.Name = "zIT";
            c1.DataPropertyName = "zIT";
            c1.Visible = false;
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.Name = "zPartno";
            c2.DataPropertyName = "zPartno";
            c2.HeaderText = ErpCorpinfo.danhao;
            c2.Width = 55;
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            c3.Name = "zHouzhui";
            c3.DataPropertyName = "zHouzhui";
            c3.HeaderText = ErpCorpinfo.mingcheng;
            c3.Width = 150;
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            c4.Name = "jQty";
            c4.DataPropertyName = "jQty";
            c4.HeaderText = ErpCorpinfo.XiaoPiOrTuiHuoShul;
            c4.Width = 70;
            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
            c5.Name = "zJijiacuxuan";
            c5.DataPropertyName = "zJijiacuxuan";
            c5.HeaderText = ErpCorpinfo.XiaoPiOrTuiHuoDanj;
            c5.Width = 70;
            DataGridViewTextBoxColumn c6 = new DataGridViewTextBoxColumn();
            c6.Name = "zjyje";
            c6.DataPropertyName = "zjyje";
            c6.HeaderText = ErpCorpinfo.hanshuijinE;
            c6.Width = 70;
            DataGridViewTextBoxColumn c7 = new DataGridViewTextBoxColumn();
            c7.Name = "zDanweiTYONO";
            c7.DataPropertyName = "zDanweiTYONO";
            c7.HeaderText = ErpCorpinfo.shuie;
            c7.Width = 70;
            DataGridViewTextBoxColumn c8 = new DataGridViewTextBoxColumn();
            c8.Name = "zZZP";
            c8.DataPropertyName = "zZZP";
            c8.HeaderText = ErpCorpinfo.buwobianhao;
            c8.Width = 79;
            DataGridViewTextBoxColumn c9 = new DataGridViewTextBoxColumn();
            c9.Name = "zDDPIN";
            c9.DataPropertyName = "zDDPIN";
            c9.HeaderText = ErpCorpinfo.caigouleixing;
            c9.Width = 70;
            DataGridViewTextBoxColumn c10 = new DataGridViewTextBoxColumn();
            c10.Name = "zDDTY";
            c10.DataPropertyName = "zDDTY";
            c10.HeaderText = ErpCorpinfo.zhuangtai;
            c10.Width = 79;
            DataGridViewTextBoxColumn c11 = new DataGridViewTextBoxColumn();
            c11.Width = 79;
            DataGridViewTextBoxColumn c12 = new DataGridViewTextBoxColumn();
            c12.Width = 89;
            DataGridViewTextBoxColumn c13 = new DataGridViewTextBoxColumn();
            c13.Name = "zRecType";
            c13.DataPropertyName = "zRecType";
            c13.HeaderText = ErpCorpinfo.xiaopi;
            c13.Width = 79;
            DataGridViewTextBoxColumn c14 = new DataGridViewTextBoxColumn();
            c14.Name = "summak";
            c14.DataPropertyName = "summak";
            c14.HeaderText = ErpCorpinfo.zhanghao;
            c14.Width = 100;

            c5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // A failed query leaves the previous DataSource in place, but the columns are still
            // rebuilt below.
            try
            {
                dataGridViewX1.DataSource = GalnoRa.smDb.Query("select * from k_manages where zbillno='" + sqlStr(danhao2) + "'").Tables[0];
            }
            catch { }

            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, c13, c14, c0});
                
            install();


        }
        /// <summary>
        /// Checking radioButton2 first runs its CheckedChanged handler at once, which loads every
        /// row for sname; when sname is set, checking radioButton1 afterwards switches to date
        /// mode, and the rows are then requeried within the k_match window.
        /// </summary>
        private void ShowRuku_Load(object sender, EventArgs e)
        {
            radioButton2.Checked = true;
            if(sname!=null)
            {
            radioButton1.Checked = true;
            try
            {
                // With yin set, one k_match row gives a start at that row's zRiqi; no rows gives a
                // start at min(zRiqi) from midnight; more than one row assigns nothing, so d1 and
                // d2 stay null.
                if(yin)
                {
                    DataTable dtt = smDb.Query("select zRiqi from k_match where zZZId='" + sqlStr(sname) + "'").Tables[0];
                    if (dtt.Rows.Count == 1)
                    {
                        starttime.Value = Convert.ToDateTime(dtt.Rows[0]["zRiqi"]);
                        endtime.Value = DateTime.Now;
                        d1 = Convert.ToDateTime(dtt.Rows[0]["zRiqi"]).ToString();
                        d2 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else if (dtt.Rows.Count == 0)
                    {
                        starttime.Value = Convert.ToDateTime(smDb.GetSingle("select min(zRiqi) from k_match where zZZId='" + sqlStr(sname) + "'"));
                        endtime.Value = DateTime.Now;
                        d1 = Convert.ToDateTime(smDb.GetSingle("select min(zRiqi) from k_match where zZZId='" + sqlStr(sname) + "'")).ToString("yyyy-MM-dd") + " 00:00:00";
                        d2 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                else
                {
                    // Without yin, the start is the first k_match row dated on or before daya,
                    // falling back to any k_match row for sname, and the end is daya.
                    DataTable dtts = smDb.Query("select zRiqi from k_match where zZZId='" + sqlStr(sname) + "' and zRiqi<='" + sqlStr(daya) + "'").Tables[0];
                    smDb.Query("select zRiqi from k_match where zZZId='" + sqlStr(sname) + "' and zRiqi<='" + sqlStr(daya) + "'");
                    if (dtts.Rows.Count > 0)
                    {
                        starttime.Value = Convert.ToDateTime(dtts.Rows[0]["zRiqi"]);
                        endtime.Value = Convert.ToDateTime(daya);
                        d1 = Convert.ToDateTime(dtts.Rows[0]["zRiqi"]).ToString();
                        // The 61 extra seconds widen the upper bound: a daya of 10:00:00 lets
                        // through rows up to 10:01:01.
                        d2 = Convert.ToDateTime(daya).AddSeconds(61).ToString();
                    }
                    else
                    {
                        starttime.Value = Convert.ToDateTime(smDb.GetSingle("select zRiqi from k_match where zZZId='" + sqlStr(sname) + "'"));
                        endtime.Value = Convert.ToDateTime(daya);
                        d1 = Convert.ToDateTime(smDb.GetSingle("select zRiqi from k_match where zZZId='" + sqlStr(sname) + "'")).ToString("yyyy-MM-dd") + " 00:00:00";
                        d2 = Convert.ToDateTime(daya).AddSeconds(61).ToString();
                    }
                }
               
            }
            catch
            {
                starttime.Value = DateTime.Now.AddMonths(-1);
            }
            try
            {
                // The bounds are pasted as text, so the database must accept the formats built
                // above for comparison with zRiqi.
                dt = smDb.Query("select * from k_cailiao where zCailiaono='" + sqlStr(sname) + "' and (zRiqi>='" + d1 + "' and zRiqi<='" + d2 + "')").Tables[0];
                dt2 = dt.Clone();
                dt2.Merge(dt);
                datab("select * from k_cailiao");
            }
            catch { }
            }
            else
            {
                // No sname: the pickers default to the last month and the load runs on the worker,
                // whose completion handler calls datab.
                starttime.Value = DateTime.Now.AddMonths(-1);
                endtime.Value = DateTime.Now;
                backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Removes the ErpCorpinfo.HeTaYongliao entry from UserInfo.tab when the form closes.
        /// </summary>
        private void ShowRuku_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfo.tab.Remove(ErpCorpinfo.HeTaYongliao);
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until ruKu closes, so the reload starts only after the dialog is
            // done; RunWorkerAsync throws InvalidOperationException if the worker is still busy.
            ruKu f = new ruKu();
            f.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Records the clicked row and loads the lower grid with the k_manages rows whose bill
        /// number equals this row's sZeroHao value.
        /// </summary>
        private void dataGridViewX2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
            datab2(this.dataGridViewX2.Rows[e.RowIndex].Cells[eErpTable.sZeroHao].Value.ToString());
           
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The id is the sZeroHao of the upper-grid row at iRows; the text "C-" is tested
                // before "D-", so an id that contains both takes the first branch.
                string id = getid();
                if (id != null)
                {
                    if (id.IndexOf("C-") != -1)
                        try
                        {
                            if (id != null)
                            {
                                // Both outcomes of this lookup open the same ruKu(id, true)
                                // dialog; the lookup only matters when it throws, which skips the
                                // dialog.
                                object obj = GalnoRa.smDb.GetSingle("select zParentno from k_zCaigou where zBillno='" + sqlStr(this.dataGridViewX2.Rows[iRows].Cells[eErpTable.sZeroHao].Value.ToString()) + "' ");
                                if (obj != null)
                                {
                                    ruKu f = new ruKu(id, true);
                                    f.ShowDialog();
                                }
                                else
                                {
                                    ruKu f2 = new ruKu(id, true);
                                    f2.ShowDialog();
                                }
                            }
                        }
                        catch { }
                    else if (id.IndexOf("D-") != -1)
                        try
                        {
                            if (id != null)
                            {
                                // This branch reads zManal from the lower grid at iRows: a
                                // zParentno found in k_zCaigou opens chuKu with the id, and
                                // otherwise ruKu opens with that bill's zPartno from k_manages.
                                object obj = GalnoRa.smDb.GetSingle("select zParentno from k_zCaigou where zBillno='" + sqlStr(this.dataGridViewX1.Rows[iRows].Cells["zManal"].Value.ToString()) + "' ");
                                if (obj != null)
                                {
                                    chuKu f = new chuKu(id, true);
                                    f.ShowDialog();
                                }
                                else
                                {
                                    ruKu f2 = new ruKu(GalnoRa.smDb.GetSingle("select  zPartno FROM k_manages where zBillno='" + sqlStr(this.dataGridViewX1.Rows[iRows].Cells["zManal"].Value.ToString()) + "'").ToString().TrimEnd(), true);
                                    f2.ShowDialog();
                                }
                            }
                        }
                        catch { }
                }
                
            }
            catch { }
        }
        /// <summary>
        /// Returns the sZeroHao text of the upper-grid row at iRows, or null when the index is out
        /// of range or the cell is null.
        /// </summary>
        private string getid()
        {
            try
            {
                return this.dataGridViewX2.Rows[iRows].Cells[eErpTable.sZeroHao].Value.ToString();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// An empty handler keeps the grid from showing its default error dialog when a cell value
        /// cannot be displayed.
        /// </summary>
        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Recomputes jAmount as the product of cells 4 and 6 of the same row index in
        /// dataGridViewX1; a failed lookup or conversion leaves the value unchanged.
        /// </summary>
        private void dataGridViewX2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 || e.ColumnIndex == 6)
            {
                try
                {
                    //计算总额
                    this.dataGridViewX1.Rows[e.RowIndex].Cells["jAmount"].Value = Convert.ToDouble(this.dataGridViewX1.Rows[e.RowIndex].Cells[4].Value) * Convert.ToDouble(this.dataGridViewX1.Rows[e.RowIndex].Cells[6].Value);
                }
                catch { }
            }
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens ruKu(id, false) for the selected bill and then reloads; when no row is
            // selected, only the position save runs.
            string id = getid();
            if (id != null)
            {
                ruKu f = new ruKu(id, false);
                f.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            // This runs before RunWorkerCompleted, because that event is queued to the UI thread,
            // so datab restores the position saved here.
            selecRows();
        }
        /// <summary>
        /// Saves dataGridViewX1's current row and first visible row for datab to restore; this
        /// throws if the grid has no current cell.
        /// </summary>
        private void selecRows()
        {
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
        }

        private void expandableSplitter1_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }

        private void expandableSplitter1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the query for whichever filter mode is checked: a date range, a zBMYT substring, or
        /// an exact zPemarkno. In the all-rows mode no branch matches, but the button is disabled
        /// in that mode.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if(radioButton1.Checked)
            {
            // The picker values are concatenated with DateTime's default ToString, so the current
            // culture's date format reaches the SQL text.
            dt = GalnoRa.smDb.Query("select * from k_cailiao where zCailiaono='" + sqlStr(sname) + "' and  zRiqi>='" + starttime.Value + "' and zRiqi<='" + endtime.Value + "'").Tables[0];
            dt2 = dt.Clone();
            dt2.Merge(dt);
            datab("select * from k_cailiao");
            }
            else
            if(radioButton3.Checked)
            {
            // The text is wrapped in % wildcards for LIKE; sqlStr escapes quotes only, so % or _
            // typed by the user still act as wildcards.
            dt = GalnoRa.smDb.Query("select * from k_cailiao where zCailiaono='" + sqlStr(sname) + "' and  zBMYT like '%" + sqlStr(textBoxX1.Text) + "%'").Tables[0];
            dt2 = dt.Clone();
            dt2.Merge(dt);
            datab("select * from k_cailiao");
            }
            else
            if (radioButton4.Checked)
            {
                dt = GalnoRa.smDb.Query("select * from k_cailiao where zCailiaono='" + sqlStr(sname) + "' and  zPemarkno='" + sqlStr(textBoxX1.Text) + "'").Tables[0];
                dt2 = dt.Clone();
                dt2.Merge(dt);
                datab("select *  from  k_cailiao");
            }
        }

        /// <summary>
        /// Narrows the list to the rows whose zLxNO equals the zZZId of the upper-grid row at
        /// iRows, also applying the date range in date mode; with no valid row the exception is
        /// swallowed and the grid is left as it was.
        /// </summary>
        private void 查看该供应商入库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //查看该供应商入库单
                if (radioButton1.Checked)
                {
                dt = GalnoRa.smDb.Query("select * from k_cailiao where zCailiaono='" + sqlStr(sname) + "' and zLxNO='" + sqlStr(this.dataGridViewX2.Rows[iRows].Cells["zZZId"].Value.ToString()) + "' and zRiqi>='" + starttime.Value + "' and zRiqi<='" + endtime.Value + "'").Tables[0];
                dt2 = dt.Clone();
                dt2.Merge(dt);
                datab("select * from k_cailiao");
                }
                else
                {
                dt = GalnoRa.smDb.Query("select * from k_cailiao where zCailiaono='" + sqlStr(sname) + "' and zLxNO='" + sqlStr(this.dataGridViewX2.Rows[iRows].Cells["zZZId"].Value.ToString()) + "'").Tables[0];
                dt2 = dt.Clone();
                dt2.Merge(dt);
                datab("select * from k_cailiao");
                }
            }catch{}
        }

        /// <summary>
        /// Selecting all rows disables the date pickers, the search box and the query button, then
        /// queries at once; here dt2 is filled first and dt is the copy, and both end up holding
        /// the same rows.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                starttime.Enabled = false;
                endtime.Enabled = false;
                buttonX1.Enabled = false;
                textBoxX1.Enabled = false;
                dt2 = GalnoRa.smDb.Query("select * from k_cailiao where zCailiaono='" + sqlStr(sname) + "'").Tables[0];
                dt = dt2.Clone();
                dt.Merge(dt2);
                datab("select * from k_cailiao");
            }

        }

        /// <summary>
        /// Date mode only enables the inputs; the query runs when buttonX1 is clicked.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                starttime.Enabled = true;
                endtime.Enabled = true;
                buttonX1.Enabled = true;
                textBoxX1.Enabled = false;
            }
        }

        /// <summary>
        /// Opens decailiao for the zBillNo of the lower-grid row at iRows; if that lookup fails,
        /// zAssy stays null and the dialog is still opened with null.
        /// </summary>
        private void 查看该材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string zAssy = null;
                try
                {
                    zAssy = this.dataGridViewX1.Rows[iRows].Cells[eErpTable.zBillNo].Value.ToString();
                }
                catch
                {
                }
                decailiao f = new decailiao(zAssy);
                f.ShowDialog();
            }
            catch { }

        }

        /// <summary>
        /// Mouse-down also fires for the right button before contextMenuStrip2 opens, so the menu
        /// acts on the row under the pointer.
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
        /// Runs on a worker thread and only assigns dt and dt2, leaving the grid untouched; a
        /// failed query keeps the previous tables.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                dt = GalnoRa.smDb.Query("select * from k_cailiao where zCailiaono='" + sqlStr(sname) + "'").Tables[0];
                dt2 = dt.Clone();
                dt2.Merge(dt);
            }
            catch { }
        }

        /// <summary>
        /// Runs after DoWork and binds whatever dt2 holds then: the new rows, the previous table if
        /// the query failed, or null on a first run that failed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab("select * from k_cailiao");
                    
          
        }

        /// <summary>
        /// Asks for confirmation, then deletes the bill's rows from k_cailiaoruku and k_cailiao in
        /// a single ExecuteSqlTran call; an empty or unreadable bill number stops with a message,
        /// and a positive result counts as success and starts a reload.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBoxEx.Show(ErpCorpinfo.querenshanchu,ErpCorpinfo.Tishis,MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                string danhao = "";
                try
                {
                    danhao = dataGridViewX2.Rows[iRows].Cells[eErpTable.zBillNo].Value.ToString().Trim();
                }
                catch { }
                if (danhao.Length == 0)
                {
                    MessageBoxEx.Show(ErpCorpinfo.bunewei);
                    return;
                }
                int abc = GalnoRa.smDb.ExecuteSqlTran(new List<string>() { "delete from k_cailiaoruku where zBillno='" + sqlStr(dataGridViewX2.Rows[iRows].Cells[eErpTable.zBillNo].Value.ToString()) + "'", "delete from k_cailiao where zBillno='" + sqlStr(dataGridViewX2.Rows[iRows].Cells[eErpTable.zBillNo].Value.ToString()) + "'" });
                if (abc > 0)
                {
                    MessageBoxEx.Show(ErpCorpinfo.shanchucheng);
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    MessageBoxEx.Show(ErpCorpinfo.shanchushibai);
                }
            }
        }

        /// <summary>
        /// Remark mode enables the search box and the query button and disables the dates; this
        /// handler runs both when the button becomes checked and when it is unchecked.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            starttime.Enabled = false;
            endtime.Enabled = false;
            buttonX1.Enabled = true;
            textBoxX1.Enabled = true;

        }

        /// <summary>
        /// Space starts the search. KeyPress runs before the character is inserted and Handled is
        /// not set, so the query uses the text without that space, and the space is then added to
        /// the box.
        /// </summary>
        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Space)
            {
                buttonX1_Click(sender, e);
            }
        }

        /// <summary>
        /// Exact-match mode enables the same inputs as remark mode, but only when the button
        /// becomes checked.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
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
        /// Filters the currently bound table to rows whose zLxNO equals the zManal of the row at
        /// iRows, sorted by zRiqi, copies them into a new dt2 with the same schema, and rebinds.
        /// </summary>
        private void 按该来源查找ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow[] dr = ((DataTable)dataGridViewX2.DataSource).Select("zLxNO='" + sqlStr(dataGridViewX2.Rows[iRows].Cells["zManal"].Value.ToString().Trim()) + "'", "zRiqi");
            dt2 = ((DataTable)dataGridViewX2.DataSource).Clone();
            dt2.Clear();
            for (int i = 0; i < dr.Length; i++)
            {
                dt2.Rows.Add(dr[i].ItemArray);
            }
            datab("select * from k_cailiao");
            double heji = 0;
            // The sum starts at row 1 because row 0 receives the total: jAmount values 10, 20 and
            // a non-numeric cell give 30, since cells that fail to convert are skipped.
            for (int i = 1; i < dataGridViewX2.Rows.Count; i++)
            {
                try
                {
                    heji = heji + Convert.ToDouble(dataGridViewX2.Rows[i].Cells["jAmount"].Value);
                }
                catch { }
            }
            dataGridViewX2.Rows[0].Cells["jAmount"].Value = heji;
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints the upper grid under a title made of the company name, the k_corplist zCorpname
        /// for sname and a fixed suffix; the last argument is the picker range formatted yyyy-MM-dd
        /// in date mode and ErpCorpinfo.YueFen otherwise.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                PrintDataGrid.PrintDGVQingb.Print_DataGridView(this.dataGridViewX2, UserInfo.CompanyName + "―" + GalnoRa.smDb.GetSingle("select zCorpname from k_corplist where zCorpno='" + sqlStr(sname) + "'").ToString().TrimEnd() + ErpCorpinfo.shengchaqingbiaodan, true, true, true, true, ErpCorpinfo.zhizhanqingbiaoshuaxin, starttime.Value.ToString("yyyy-MM-dd") + "‖" + endtime.Value.ToString("yyyy-MM-dd"));
            }
            else
            {
                PrintDataGrid.PrintDGVQingb.Print_DataGridView(this.dataGridViewX2, UserInfo.CompanyName + "―" + GalnoRa.smDb.GetSingle("select zCorpname from k_corplist where zCorpno='" + sqlStr(sname) + "'").ToString().TrimEnd() + ErpCorpinfo.shengchaqingbiaodan, true, true, true, true, ErpCorpinfo.zhizhanqingbiaoshuaxin, ErpCorpinfo.YueFen);
            }
        }

        /// <summary>
        /// Mirrors 查看ToolStripMenuItem_Click; a double click raises CellMouseClick first, so iRows
        /// already points at this row and the lower grid has already reloaded when getid runs.
        /// </summary>
        private void dataGridViewX2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                string id = getid();
                if (id != null)
                {
                    if (id.IndexOf("C-") != -1)
                        try
                        {
                            if (id != null)
                            {
                                object obj = GalnoRa.smDb.GetSingle("select zParentno from k_zCaigou where zBillno='" + sqlStr(this.dataGridViewX2.Rows[iRows].Cells[eErpTable.sZeroHao].Value.ToString()) + "' ");
                                if (obj != null)
                                {
                                    ruKu f = new ruKu(id, true);
                                    f.ShowDialog();
                                }
                                else
                                {
                                    ruKu f2 = new ruKu(id, true);
                                    f2.ShowDialog();
                                }
                            }
                        }
                        catch { }
                    else if (id.IndexOf("D-") != -1)
                        try
                        {
                            if (id != null)
                            {
                                object obj = GalnoRa.smDb.GetSingle("select zParentno from k_zCaigou where zBillno='" + sqlStr(this.dataGridViewX1.Rows[iRows].Cells["zManal"].Value.ToString()) + "' ");
                                if (obj != null)
                                {
                                    chuKu f = new chuKu(id, true);
                                    f.ShowDialog();
                                }
                                else
                                {
                                    ruKu f2 = new ruKu(GalnoRa.smDb.GetSingle("select  zPartno FROM k_manages where zBillno='" + sqlStr(this.dataGridViewX1.Rows[iRows].Cells["zManal"].Value.ToString()) + "'").ToString().TrimEnd(), true);
                                    f2.ShowDialog();
                                }
                            }
                        }
                        catch { }
                }

            }
            catch { }
        }

        /// <summary>
        /// Opens cailb2 with both picker values and sname in every filter mode, including modes
        /// where the pickers are disabled.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            cailb2 sjf = new cailb2(starttime.Value, endtime.Value, sname);
            sjf.ShowDialog();
        }
    }
}
