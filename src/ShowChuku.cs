/*
 * Lists kucun rows for the current company in an upper grid and, when a row is clicked, loads
 * every kucun line sharing its danhao into a lower grid. The field table holds the last database
 * result, while dt2 is the copy bound to the upper grid; in-memory filters rebuild dt2 and then
 * call datab, which rebuilds the columns and calls install to colour rows and update the record
 * count. The checked radio button decides which query or filter runs, and when UserInfo.zhiwu is
 * "f" each kucun listing query adds the condition 客户 = UserInfo.ProjName. On Load the form fills
 * dingecai from supply, sets a one-month date range and starts backgroundWorker1, whose completion
 * binds the result. Context menu items open ruKu or chuKu dialogs, delete, filter or print,
 * depending on whether xiaoshoudanr holds a fapiao for the selected number.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using PrintDataGrid;
    using GalnoRa;
    using dranoVia.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class ShowChuku : WinForm
    {
        /// <summary>
        /// Last full result read from the database; 查看该客户出库单 and ins filter from it, so it must
        /// keep every row of the last query even after dt2 has been narrowed.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Table bound to dataGridViewX1 by datab. Filters replace it with a new clone, so the
        /// grid's DataSource and this field stay the same object only until the next datab call.
        /// </summary>
        private DataTable dt2;
        private int m_RightWidth;
        /// <summary>
        /// Row index last recorded from either grid, starting at -1 before any click. Both grids
        /// write it, so the menu actions read whichever row was pressed last in either grid.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Row index saved by selecRows and restored as the current cell by datab after a reload.
        /// </summary>
        private int selectRows = 0;
        /// <summary>
        /// First visible row saved by selecRows, so that datab can scroll back to the same place.
        /// </summary>
        private int scol;
        private IContainer components;
        private DataGridViewX dataGridViewX2;
        private DataGridViewX dataGridViewX1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加入库ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripMenuItem 查看该客户出库单ToolStripMenuItem;
        private ButtonX buttonX1;
        private RadioButton radioButton1;
        private LabelX labelX1;
        private DateTimeInput starttime;
        private DateTimeInput endtime;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 查看该材料ToolStripMenuItem;
        private RadioButton radioButton2;
        private BackgroundWorker backgroundWorker1;
        private BackgroundWorker backgroundWorker2;
        private RadioButton radioButton3;
        private TextBoxX textBoxX1;
        private RadioButton radioButton4;
        /// <summary>
        /// Codes from supply rows with leixing '4', each followed by "-", built in ShowChuku_Load
        /// and read by install2 to mark matching detail lines in red.
        /// </summary>
        private string dingecai = "";
        private PanelEx panelEx2;
        private ExpandableSplitter expandableSplitter2;
        private PanelEx panelEx3;
        private ToolStripMenuItem 按该来源查找ToolStripMenuItem;
        private RadioButton radioButton5;
        private TextBoxX textBoxX2;
        private ToolStripMenuItem 打印表格ToolStripMenuItem;
        private Label label1;
        private Panel panel1;

        public ShowChuku()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on the worker thread. It reads the date pickers, loads the rows whose ngenjin lies
        /// between them, and prepares dt2 for binding, which happens in RunWorkerCompleted. Unlike
        /// the radioButton1 search it adds no order by.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (UserInfo.zhiwu == "f")
            {
                // With zhiwu "f" the rows are limited to those whose 客户 equals the user's
                // ProjName.
                this.table = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "' and  ngenjin between '" + this.starttime.Value + "' and '" + this.endtime.Value + "' and 客户='" + UserInfo.ProjName + "'").Tables[0];
                // Clone copies only the schema and Merge then copies the rows, so dt2 is a
                // separate table and a later filter that rebuilds dt2 leaves table untouched.
                this.dt2 = this.table.Clone();
                this.dt2.Merge(this.table);
            }
            else
            {
                this.table = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "' and  ngenjin between '" + this.starttime.Value + "' and '" + this.endtime.Value + "' ").Tables[0];
                this.dt2 = this.table.Clone();
                this.dt2.Merge(this.table);
            }
        }

        /// <summary>
        /// Binding runs here rather than in DoWork because the completion event is raised back on
        /// the thread that started the worker, where the grid may be touched.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.datab("");
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Runs the search for the checked mode. radioButton1 queries the date range, radioButton3
        /// and radioButton4 run text searches on textBoxX1, and radioButton5 filters the grid in
        /// memory by textBoxX2. radioButton2 has no branch here because its own handler loads all
        /// rows and disables this button.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (this.radioButton1.Checked)
            {
                if (UserInfo.zhiwu == "f")
                {
                    this.table = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "' and  ngenjin between '" + this.starttime.Value + "' and '" + this.endtime.Value + "' and 客户='" + UserInfo.ProjName + "' order by ngenjin ").Tables[0];
                    this.dt2 = this.table.Clone();
                    this.dt2.Merge(this.table);
                    this.datab("");
                }
                else
                {
                    this.table = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "' and  ngenjin between '" + this.starttime.Value + "' and '" + this.endtime.Value + "' order by ngenjin ").Tables[0];
                    this.dt2 = this.table.Clone();
                    this.dt2.Merge(this.table);
                    this.datab("");
                }
            }
            else if (this.radioButton3.Checked)
            {
                if (UserInfo.zhiwu == "f")
                {
                    // UNION of two LIKE queries, so with text "A1" a row appears once if its
                    // danhao or its xingming contains A1, since UNION drops duplicate rows. Single
                    // quotes in the text are doubled to stay inside the SQL literal.
                    this.table = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "' and danhao like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' and 客户='" + UserInfo.ProjName + "' union select * from kucun where companyid='" + UserInfo.CompanyId + "' and xingming like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' and 客户='" + UserInfo.ProjName + "' order by ngenjin").Tables[0];
                    this.dt2 = this.table.Clone();
                    this.dt2.Merge(this.table);
                    this.datab("");
                }
                else
                {
                    this.table = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "' and danhao like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' union select * from kucun where companyid='" + UserInfo.CompanyId + "' and xingming like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' order by ngenjin").Tables[0];
                    this.dt2 = this.table.Clone();
                    this.dt2.Merge(this.table);
                    this.datab("");
                }
            }
            else if (this.radioButton4.Checked)
            {
                if (UserInfo.zhiwu == "f")
                {
                    // Same pattern as the 单号名称 search, but it matches beizhu or danhao.
                    this.table = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "' and beizhu like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' and 客户='" + UserInfo.ProjName + "' union select * from kucun where companyid='" + UserInfo.CompanyId + "' and danhao like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' and 客户='" + UserInfo.ProjName + "' order by ngenjin").Tables[0];
                    this.dt2 = this.table.Clone();
                    this.dt2.Merge(this.table);
                    this.datab("");
                }
                else
                {
                    this.table = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "' and beizhu like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' union select * from kucun where companyid='" + UserInfo.CompanyId + "' and danhao like '%" + this.textBoxX1.Text.Replace("'", "''") + "%' order by ngenjin").Tables[0];
                    this.dt2 = this.table.Clone();
                    this.dt2.Merge(this.table);
                    this.datab("");
                }
            }
            else if (this.radioButton5.Checked)
            {
                // DataTable.Select expression rather than SQL, so no database round trip; the
                // doubled quotes keep the typed text inside the expression's string literal.
                string filterExpression = "客户 like '%" + this.textBoxX2.Text.Replace("'", "''") + "%'";
                // The rows are taken from the grid's current source, which is dt2 itself, so this
                // narrows whatever is already shown instead of going back to table.
                DataRow[] dataRows = ((DataTable)this.dataGridViewX1.DataSource).Select(filterExpression, "");
                // dt2 is replaced only after the matching rows were captured, because the rows
                // come from the old dt2; Clear on the fresh clone has nothing to remove.
                this.dt2 = ((DataTable)this.dataGridViewX1.DataSource).Clone();
                this.dt2.Clear();
                for (int i = 0; i < dataRows.Length; i++)
                {
                    this.dt2.Rows.Add(dataRows[i].ItemArray);
                }
                this.datab("");
                double num2 = 0.0;
                // Starts at row 1 because row 0 receives the total. A row whose cell can't be read
                // or converted is skipped by the empty catch.
                for (int k = 1; k < this.dataGridViewX1.Rows.Count; k++)
                {
                    try
                    {
                        num2 += Convert.ToDouble(this.dataGridViewX1.Rows[k].Cells["数量"].Value);
                    }
                    catch
                    {
                    }
                }
                try
                {
                    // Writes the sum into the first row; the catch leaves the grid as it is when
                    // there is no first row or no such cell.
                    this.dataGridViewX1.Rows[0].Cells["数量"].Value = num2;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds thirteen text columns, binds dt2, replaces the grid's columns with these in a
        /// fixed order, restores the saved scroll and current row, and then recolours. Every filter
        /// and reload path ends here, so any column change made here affects all views of the upper
        /// grid.
        /// </summary>
        private void datab(string sql)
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
            DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn();
            column.Name = "xuhao";
            column.DataPropertyName = "序号";
            column.Visible = false;
            column2.Name = "ngenjin";
            column2.DataPropertyName = "ngenjin";
            column2.HeaderText = "单据日期";
            column2.Width = 80;
            column3.Name = "danhao";
            column3.DataPropertyName = "danhao";
            column3.HeaderText = "单据编号";
            column3.Width = 0x8d;
            column4.Name = "xingming";
            column4.DataPropertyName = "xingming";
            column4.HeaderText = "客户";
            column4.Width = 80;
            column5.Name = "";
            column5.DataPropertyName = "";
            column5.HeaderText = "数量";
            column5.Width = 70;
            column6.Name = "";
            column6.DataPropertyName = "";
            column6.HeaderText = "品牌";
            column6.Width = 70;
            column7.Name = "";
            column7.DataPropertyName = "";
            column7.HeaderText = "单位";
            column7.Width = 90;
            column8.Name = "";
            column8.DataPropertyName = "";
            column8.HeaderText = "序";
            column8.Width = 80;
            column9.Name = "";
            column9.DataPropertyName = "";
            column9.HeaderText = "分类";
            column9.Width = 70;
            column10.Name = "客户";
            column10.DataPropertyName = "客户";
            column10.HeaderText = "2";
            column10.Width = 190;
            DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
            column12.Name = "";
            column12.DataPropertyName = "";
            column12.Width = 0x69;
            column12.HeaderText = "才神";
            // The 场号 column's width follows the form's width at the time of the call, so it is
            // recomputed on every rebind.
            column11.Width = base.Width - 1115;
            column11.Name = "场号";
            column11.HeaderText = "场号";
            column11.DataPropertyName = "场号";
            DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
            column13.Name = "";
            column13.DataPropertyName = "";
            column13.HeaderText = "金额";
            column13.Width = 90;
            column13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Binding before Columns.Clear means any columns the grid generates automatically from
            // dt2 are removed, leaving only the explicit set added next.
            this.dataGridViewX1.DataSource = this.dt2;
            this.dataGridViewX1.Columns.Clear();
            // The array order is the display order: 金额 (column13) follows 品牌, and 才神 (column12)
            // follows 序, rather than the order of creation.
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column, column2, column3, column4, column5, column6, column13, column7, column8, column12, column9, column10, column11 });
            try
            {
                // After a filter the saved index can exceed the row count; setting an out-of-range
                // first row throws, and the catch keeps the default scroll.
                this.dataGridViewX1.FirstDisplayedScrollingRowIndex = this.scol;
            }
            catch
            {
            }
            try
            {
                // Column 1 is the first visible column, since column 0 (xuhao) is hidden and a
                // hidden cell can't become current. The catch covers a saved row that no longer
                // exists.
                this.dataGridViewX1.CurrentCell = this.dataGridViewX1[1, this.selectRows];
            }
            catch
            {
            }
            this.install();
        }

        /// <summary>
        /// Fills dataGridViewX2 with every kucun line of the given danhao, ordered by 序号, using
        /// eighteen explicit columns. install2 then looks up cells named pirname and wanggouyjcode,
        /// so those columns must stay in the set.
        /// </summary>
        private void datab2(string danhao2)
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
            DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column15 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column16 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column17 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column18 = new DataGridViewTextBoxColumn();
            column18.Name = "xxx";
            column18.DataPropertyName = "";
            column18.HeaderText = "箱数";
            column18.Width = 100;
            column17.Name = "cph";
            column17.DataPropertyName = "cph";
            column17.Width = 100;
            column17.HeaderText = "车牌";
            column16.Name = "pirname";
            column16.DataPropertyName = "pirname";
            column16.Visible = false;
            column15.Name = "wanggouyjcode";
            column15.DataPropertyName = "wanggouyjcode";
            column15.Visible = false;
            column.Name = "xuhao";
            column.DataPropertyName = "序号";
            column.Visible = false;
            column2.Name = "ngenjin";
            column2.DataPropertyName = "ngenjin";
            column2.HeaderText = "单据日期";
            column2.Width = 0x37;
            column3.Name = "danhao";
            column3.DataPropertyName = "danhao";
            column3.HeaderText = "单据编号";
            // The 单据编号 column takes its width from the form's current width, recomputed on each
            // call.
            column3.Width = base.Width - 0x3a2;
            column4.Name = "wanggouyjcode";
            column4.DataPropertyName = "wanggouyjcode";
            column4.HeaderText = "条形码";
            column4.Width = 0x46;
            column5.Name = "banben";
            column5.DataPropertyName = "banben";
            column5.HeaderText = "版本";
            column5.Width = 0x46;
            column6.Name = "pinming";
            column6.DataPropertyName = "pinming";
            column6.HeaderText = "品名";
            column6.Width = 70;
            column7.Name = "";
            column7.DataPropertyName = "";
            column7.HeaderText = "数量";
            column7.Width = 70;
            column8.Name = "";
            column8.DataPropertyName = "";
            column8.HeaderText = "单位";
            column8.Width = 79;
            column9.Name = "";
            column9.DataPropertyName = "";
            column9.HeaderText = "含税价";
            column9.Width = 55;
            column9.Visible = false;
            column10.Name = "";
            column10.DataPropertyName = "";
            column10.HeaderText = "未税单价";
            column10.Width = 79;
            column10.Visible = false;
            column11.Name = "";
            column11.DataPropertyName = "";
            column11.HeaderText = "含税总价";
            column11.Width = 79;
            column11.Visible = false;
            column12.Name = "";
            column12.DataPropertyName = "";
            column12.HeaderText = "含税金额";
            column12.Width = 89;
            column13.Name = "banhao";
            column13.DataPropertyName = "banhao";
            column13.HeaderText = "机型";
            column13.Width = 0x4f;
            column14.Name = "beizhu";
            column14.DataPropertyName = "beizhu";
            column14.HeaderText = "摘要";
            column14.Width = 100;
            column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Each numeric field is wrapped in isnull(...,0) and cast, so missing values show as 0
            // and prices show three decimals, with numid as a whole number. Quotes in danhao2 are
            // doubled before it is embedded.
            this.dataGridViewX2.DataSource = smDb.Query("select ngenjin,danhao,xuhao,companyid,wanggouyjcode,geshu,cph,banben,pinming,cast(isnull(numid,0) as numeric(10,0)) as numid,cast(isnull(hanshuijia,0) as numeric(10,3)) as hanshuijia,cast(isnull(priceNOT,0) as numeric(10,3)) as priceNOT,cast(isnull(stat,0) as numeric(10,3)) as stat,cast(isnull(taxz,0) as numeric(10,3)) as taxz,cast(isnull(tax,0) as numeric(10,3)) as tax,banhao,daima,xingming,pihao,guige,cast(isnull(jinke,0) as float) as jinke,cast(isnull(jchengzhong,0) as float) as jchengzhong,beizhu,pirhao,pirname,zhizaor,zizhir,jiaoyir,shxgr,shpzr,客户      from kucun where danhao='" + danhao2.Replace("'", "''") + "' order by 序号").Tables[0];
            this.dataGridViewX2.Columns.Clear();
            // As in datab, columns are cleared after binding so only this list appears, in this
            // order.
            this.dataGridViewX2.Columns.AddRange(new DataGridViewColumn[] { column, column2, column3, column18, column17, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16 });
            this.install2();
        }

        /// <summary>
        /// RowIndex -1 is the header row and is ignored. Otherwise the row is remembered for the
        /// menu actions and its lines are loaded into the lower grid.
        /// </summary>
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                this.iRows = e.RowIndex;
                this.datab2(this.dataGridViewX1.Rows[e.RowIndex].Cells["danhao"].Value.ToString());
            }
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Relies on iRows from the preceding CellMouseClick. If xiaoshoudanr has no fapiao for the
        /// number, lixing is read from fapiao and ruKu is opened with it; otherwise chuKu is opened
        /// with the danhao. Both get true as their second argument, the same as 查看 and unlike 编辑.
        /// Any exception, such as a null lixing result, ends the handler silently.
        /// </summary>
        private void dataGridViewX1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                string id = this.getid();
                if (id != null)
                {
                    object[] objArray1 = new object[3];
                    objArray1[0] = "select fapiao from xiaoshoudanr where danhao='";
                    objArray1[1] = this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''");
                    objArray1[2] = "'";
                    if (smDb.GetSingle(string.Concat(objArray1)) == null)
                    {
                        object[] objArray2 = new object[3];
                        objArray2[0] = "select lixing from fapiao where danhao='";
                        objArray2[1] = this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''");
                        objArray2[2] = "' and companyid='";
                        ruKu jy = new ruKu(smDb.GetSingle(string.Concat(objArray2)).ToString().TrimEnd(new char[0]), true);
                        jy.ShowDialog();
                    }
                    else
                    {
                        chuKu gd = new chuKu(id, true);
                        gd.ShowDialog();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Records the pressed detail row; 查看该材料 reads it, but so do the upper grid's menu actions,
        /// since iRows is shared.
        /// </summary>
        private void dataGridViewX2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// Mouse down fires before the context menu opens, so the right-clicked detail row is
        /// already stored when 查看该材料 runs.
        /// </summary>
        private void dataGridViewX2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// Handling DataError at all stops the grid from showing its default error dialog when a
        /// cell value can't be formatted.
        /// </summary>
        private void dataGridViewX2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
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
        /// Returns the danhao of row iRows, or null when the index is out of range (for example -1
        /// before any click) or the cell has no value.
        /// </summary>
        private string getid()
        {
            try
            {
                return this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Filters table, not the current view, by beizhu containing s2, rebuilds dt2 from the
        /// matches, rebinds, and puts the 数量 total of rows 1 and up into row 0. s2 is inserted into
        /// the expression as given.
        /// </summary>
        private void ins(string s2)
        {
            string filterExpression = "beizhu like '%" + s2 + "%'";
            DataRow[] dataRows = this.table.Select(filterExpression, "");
            // Clear empties the table still bound to the grid before dt2 is pointed at a fresh
            // clone of table.
            this.dt2.Clear();
            this.dt2 = this.table.Clone();
            for (int i = 0; i < dataRows.Length; i++)
            {
                this.dt2.Rows.Add(dataRows[i].ItemArray);
            }
            this.datab("");
            double num2 = 0.0;
            for (int j = 1; j < this.dataGridViewX1.Rows.Count; j++)
            {
                try
                {
                    num2 += Convert.ToDouble(this.dataGridViewX1.Rows[j].Cells["数量"].Value);
                }
                catch
                {
                }
            }
            this.dataGridViewX1.Rows[0].Cells["数量"].Value = num2;
        }

        /// <summary>
        /// Creates and lays out the controls and wires every handler. panelEx2 is docked to the top
        /// and holds the filter panel1, label1 and the upper grid; expandableSplitter2 collapses
        /// panelEx2; panelEx3 fills the rest with the lower grid. Both grids are read-only with
        /// full-row select and AllowUserToAddRows off, so their Rows.Count equals the bound row
        /// count with no new-row placeholder. Load, FormClosing, textBoxX1's KeyPress and both
        /// workers' events are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowChuku));
            this.dataGridViewX2 = new DataGridViewX();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.查看该材料ToolStripMenuItem = new ToolStripMenuItem();
            this.dataGridViewX1 = new DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.添加入库ToolStripMenuItem = new ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new ToolStripMenuItem();
            this.查看ToolStripMenuItem = new ToolStripMenuItem();
            this.查看该客户出库单ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.按该来源查找ToolStripMenuItem = new ToolStripMenuItem();
            this.打印表格ToolStripMenuItem = new ToolStripMenuItem();
            this.buttonX1 = new ButtonX();
            this.radioButton1 = new RadioButton();
            this.labelX1 = new LabelX();
            this.starttime = new DateTimeInput();
            this.endtime = new DateTimeInput();
            this.radioButton2 = new RadioButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.radioButton3 = new RadioButton();
            this.textBoxX1 = new TextBoxX();
            this.radioButton4 = new RadioButton();
            this.panelEx2 = new PanelEx();
            this.panel1 = new Panel();
            this.radioButton5 = new RadioButton();
            this.textBoxX2 = new TextBoxX();
            this.label1 = new Label();
            this.expandableSplitter2 = new ExpandableSplitter();
            this.panelEx3 = new PanelEx();
            ((ISupportInitialize) this.dataGridViewX2).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((ISupportInitialize) this.dataGridViewX1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize) this.starttime).BeginInit();
            ((ISupportInitialize) this.endtime).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            base.SuspendLayout();
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.AllowUserToResizeRows = false;
            this.dataGridViewX2.BackgroundColor = Color.White;
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip2;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX2.DefaultCellStyle = style;
            this.dataGridViewX2.Dock = DockStyle.Fill;
            this.dataGridViewX2.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX2.Location = new Point(0, 0);
            this.dataGridViewX2.Name = "dataGridViewX2";
            this.dataGridViewX2.ReadOnly = true;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.RowTemplate.Height = 0x17;
            this.dataGridViewX2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Size = new Size(0x436, 0xdd);
            this.dataGridViewX2.TabIndex = 1;
            this.dataGridViewX2.UseCustomBackgroundColor = true;
            this.dataGridViewX2.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDown);
            this.dataGridViewX2.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewX2_CellDoubleClick);
            this.dataGridViewX2.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewX2_DataError);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.查看该材料ToolStripMenuItem });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(0x89, 0x1a);
            this.查看该材料ToolStripMenuItem.Image = Resources.查找24_1;
            this.查看该材料ToolStripMenuItem.Name = "查看该材料ToolStripMenuItem";
            this.查看该材料ToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.查看该材料ToolStripMenuItem.Text = "查看该材料记录";
            this.查看该材料ToolStripMenuItem.Click += new EventHandler(this.查看该材料ToolStripMenuItem_Click);
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = style2;
            this.dataGridViewX1.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX1.Location = new Point(0, 0x1c);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 0x17;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(0x436, 0x133);
            this.dataGridViewX1.TabIndex = 2;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.MouseDoubleClick += new MouseEventHandler(this.dataGridViewX1_MouseDoubleClick);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.添加入库ToolStripMenuItem, this.编辑ToolStripMenuItem, this.查看ToolStripMenuItem, this.查看该客户出库单ToolStripMenuItem, this.删除ToolStripMenuItem, this.按该来源查找ToolStripMenuItem, this.打印表格ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0xad, 0x9e);
            this.添加入库ToolStripMenuItem.Image = Resources.增加24;
            this.添加入库ToolStripMenuItem.Name = "添加入库ToolStripMenuItem";
            this.添加入库ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.添加入库ToolStripMenuItem.Text = "添加入库";
            this.添加入库ToolStripMenuItem.Click += new EventHandler(this.添加入库ToolStripMenuItem_Click);
            this.编辑ToolStripMenuItem.Image = Resources.审核;
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new EventHandler(this.编辑ToolStripMenuItem_Click);
            this.查看ToolStripMenuItem.Image = Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
            this.查看该客户出库单ToolStripMenuItem.Image = Resources.查找24;
            this.查看该客户出库单ToolStripMenuItem.Name = "查看该客户出库单ToolStripMenuItem";
            this.查看该客户出库单ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.查看该客户出库单ToolStripMenuItem.Text = "查看该客户出库单";
            this.查看该客户出库单ToolStripMenuItem.Click += new EventHandler(this.查看该客户出库单ToolStripMenuItem_Click);
            this.删除ToolStripMenuItem.Image = Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            this.按该来源查找ToolStripMenuItem.Name = "按该来源查找ToolStripMenuItem";
            this.按该来源查找ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.按该来源查找ToolStripMenuItem.Text = "按该来源查找";
            this.按该来源查找ToolStripMenuItem.Click += new EventHandler(this.按该来源查找ToolStripMenuItem_Click);
            this.打印表格ToolStripMenuItem.Name = "打印表格ToolStripMenuItem";
            this.打印表格ToolStripMenuItem.Size = new Size(0xac, 0x16);
            this.打印表格ToolStripMenuItem.Text = "打印表格";
            this.打印表格ToolStripMenuItem.Click += new EventHandler(this.打印表格ToolStripMenuItem_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new Point(0x322, 1);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(60, 0x15);
            this.buttonX1.Style = eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 0x13;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(0x36, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x3b, 0x10);
            this.radioButton1.TabIndex = 0x12;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "所有的";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(0xe3, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x1d, 0x11);
            this.labelX1.TabIndex = 0x11;
            this.labelX1.Text = "至";
            this.starttime.BackgroundStyle.Class = "";
            this.starttime.BackgroundStyle.CornerType = eCornerType.Square;
            this.starttime.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.starttime.ButtonDropDown.Visible = true;
            this.starttime.IsPopupCalendarOpen = false;
            this.starttime.Location = new Point(0x75, 1);
            this.starttime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.starttime.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.starttime.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.starttime.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.starttime.MonthCalendar.ClearButtonVisible = true;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.starttime.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.starttime.MonthCalendar.DisplayMonth = new DateTime(0x7da, 7, 1, 0, 0, 0, 0);
            this.starttime.MonthCalendar.MarkedDates = new DateTime[0];
            this.starttime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.starttime.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.starttime.MonthCalendar.TodayButtonVisible = true;
            this.starttime.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.starttime.Name = "starttime";
            this.starttime.Size = new Size(0x69, 0x15);
            this.starttime.Style = eDotNetBarStyle.Office2007;
            this.starttime.TabIndex = 0x10;
            this.endtime.BackgroundStyle.Class = "";
            this.endtime.BackgroundStyle.CornerType = eCornerType.Square;
            this.endtime.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.endtime.ButtonDropDown.Visible = true;
            this.endtime.IsPopupCalendarOpen = false;
            this.endtime.Location = new Point(0x104, 1);
            this.endtime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.endtime.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.endtime.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.endtime.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.endtime.MonthCalendar.ClearButtonVisible = true;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.endtime.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.endtime.MonthCalendar.DisplayMonth = new DateTime(0x7da, 7, 1, 0, 0, 0, 0);
            this.endtime.MonthCalendar.MarkedDates = new DateTime[0];
            this.endtime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.endtime.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.endtime.MonthCalendar.TodayButtonVisible = true;
            this.endtime.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.endtime.Name = "endtime";
            this.endtime.Size = new Size(0x69, 0x15);
            this.endtime.Style = eDotNetBarStyle.Office2007;
            this.endtime.TabIndex = 15;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(4, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x2f, 0x10);
            this.radioButton2.TabIndex = 0x15;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "全部";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker2.DoWork += new DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(0x173, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(0x3b, 0x10);
            this.radioButton3.TabIndex = 0x16;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "单号名称";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            this.textBoxX1.Border.Class = "";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.Location = new Point(0x1f1, 1);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(110, 0x15);
            this.textBoxX1.TabIndex = 0x17;
            this.textBoxX1.KeyPress += new KeyPressEventHandler(this.textBoxX1_KeyPress);
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new Point(0x1b2, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(0x3b, 0x10);
            this.radioButton4.TabIndex = 0x18;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "摘要号码";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.Controls.Add(this.panel1);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Controls.Add(this.dataGridViewX1);
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x436, 0x150);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = Color.FromArgb(0xee, 0xf3, 250);
            this.panelEx2.Style.BackColor2.Color = Color.FromArgb(0xee, 0xf3, 250);
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0x1a;
            this.panelEx2.Text = "panelEx2";
            this.panelEx2.Click += new EventHandler(this.panelEx2_Click);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.textBoxX1);
            this.panel1.Controls.Add(this.radioButton5);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.textBoxX2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.endtime);
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.starttime);
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x362, 0x17);
            this.panel1.TabIndex = 0x22;
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new Point(611, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(0x3b, 0x10);
            this.radioButton5.TabIndex = 0x1a;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "按客户";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            this.textBoxX2.Border.Class = "";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.Location = new Point(0x2a2, 1);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(0x7a, 0x15);
            this.textBoxX2.TabIndex = 0x19;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x369, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x77, 12);
            this.label1.TabIndex = 0x21;
            this.label1.Text = "共有记录123笔　价税合计";
            this.expandableSplitter2.BackColor2 = Color.FromArgb(0, 0x2d, 150);
            this.expandableSplitter2.BackColor2SchemePart = eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = DockStyle.Top;
            this.expandableSplitter2.ExpandableControl = this.panelEx2;
            this.expandableSplitter2.ExpandFillColor = Color.FromArgb(0, 0x2d, 150);
            this.expandableSplitter2.ExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = SystemColors.ControlText;
            this.expandableSplitter2.ExpandLineColorSchemePart = eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = SystemColors.ControlText;
            this.expandableSplitter2.GripDarkColorSchemePart = eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = Color.FromArgb(0xdf, 0xed, 0xfe);
            this.expandableSplitter2.GripLightColorSchemePart = eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = Color.FromArgb(0xfe, 0x8e, 0x4b);
            this.expandableSplitter2.HotBackColor2 = Color.FromArgb(0xff, 0xcf, 0x8b);
            this.expandableSplitter2.HotBackColor2SchemePart = eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = Color.FromArgb(0, 0x2d, 150);
            this.expandableSplitter2.HotExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = SystemColors.ControlText;
            this.expandableSplitter2.HotExpandLineColorSchemePart = eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = Color.FromArgb(0, 0x2d, 150);
            this.expandableSplitter2.HotGripDarkColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = Color.FromArgb(0xdf, 0xed, 0xfe);
            this.expandableSplitter2.HotGripLightColorSchemePart = eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new Point(0, 0x150);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new Size(0x436, 9);
            this.expandableSplitter2.TabIndex = 0x1b;
            this.expandableSplitter2.TabStop = false;
            this.panelEx3.Controls.Add(this.dataGridViewX2);
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.Location = new Point(0, 0x159);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(0x436, 0xdd);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.BarBackground2;
            this.panelEx3.Style.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0x1c;
            this.panelEx3.Text = "panelEx3";
            base.ClientSize = new Size(0x436, 0x236);
            base.Controls.Add(this.panelEx3);
            base.Controls.Add(this.expandableSplitter2);
            base.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "ShowChuku";
            this.Text = "出库查询";
            base.Load += new EventHandler(this.ShowChuku_Load);
            base.FormClosing += new FormClosingEventHandler(this.ShowChuku_FormClosing);
            ((ISupportInitialize) this.dataGridViewX2).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((ISupportInitialize) this.dataGridViewX1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize) this.starttime).EndInit();
            ((ISupportInitialize) this.endtime).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Colours the upper grid and writes the record count into label1. In the text-search modes
        /// every row is striped and counted. Otherwise row 0 gets its own colour, rows with an
        /// empty danhao turn SkyBlue, and neither is counted. For example, with five rows where row
        /// 3 has no danhao, rows 1, 2 and 4 are counted and the label shows 3.
        /// </summary>
        private void install()
        {
            int num = 0;
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                if (this.radioButton4.Checked || this.radioButton3.Checked)
                {
                    if (i % 2 == 0)
                    {
                        num++;
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                    }
                    else
                    {
                        num++;
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
                else
                {
                    string str = "";
                    try
                    {
                        // A null cell leaves str empty, so that row takes the SkyBlue branch like
                        // a blank danhao.
                        str = this.dataGridViewX1.Rows[i].Cells["danhao"].Value.ToString().Trim();
                    }
                    catch
                    {
                    }
                    if (i == 0)
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xec, 150);
                    }
                    else if (str.Length == 0)
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                    }
                    else if (i % 2 == 0)
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                        num++;
                    }
                    else
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        num++;
                    }
                }
            }
            this.label1.Text = "共有记录　" + num + "　筆";
        }

        /// <summary>
        /// Stripes the detail rows, then lets pirname override the background ("0" gives a dark
        /// yellow, "3" Yellow), and turns the text red when the row's wanggouyjcode occurs in
        /// dingecai. TrimEnd with an empty array trims trailing whitespace.
        /// </summary>
        private void install2()
        {
            for (int i = 0; i < this.dataGridViewX2.Rows.Count; i++)
            {
                if (i % 2 == 0)
                {
                    this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
                else
                {
                    this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                if (this.dataGridViewX2.Rows[i].Cells["pirname"].Value.ToString().TrimEnd(new char[0]) == "0")
                {
                    this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(200, 150, 0);
                }
                else if (this.dataGridViewX2.Rows[i].Cells["pirname"].Value.ToString().TrimEnd(new char[0]) == "3")
                {
                    this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
                // IndexOf is a substring test on the joined list, so with dingecai "A1-B22-" a
                // code "B2" also matches.
                if (this.dingecai.IndexOf(this.dataGridViewX2.Rows[i].Cells["wanggouyjcode"].Value.ToString().TrimEnd(new char[0])) != -1)
                {
                    this.dataGridViewX2.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(200, 0, 0);
                }
            }
        }

        private void panelEx2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Date-range mode: the date pickers and the search button become usable, and the text box
        /// is disabled.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton1.Checked)
            {
                this.starttime.Enabled = true;
                this.endtime.Enabled = true;
                this.buttonX1.Enabled = true;
                this.textBoxX1.Enabled = false;
            }
        }

        /// <summary>
        /// Loads every row for the company immediately, on the UI thread, and disables all search
        /// inputs, since this mode has nothing to narrow. Here dt2 receives the query result and
        /// table is the copy, the reverse of the other paths; both end up holding the same rows.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton2.Checked)
            {
                if (UserInfo.zhiwu == "f")
                {
                    this.starttime.Enabled = false;
                    this.endtime.Enabled = false;
                    this.buttonX1.Enabled = false;
                    this.textBoxX1.Enabled = false;
                    this.dt2 = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "' and 客户='" + UserInfo.ProjName + "'").Tables[0];
                    this.table = this.dt2.Clone();
                    this.table.Merge(this.dt2);
                    this.datab("");
                }
                else
                {
                    this.starttime.Enabled = false;
                    this.endtime.Enabled = false;
                    this.buttonX1.Enabled = false;
                    this.textBoxX1.Enabled = false;
                    this.dt2 = smDb.Query("select * from kucun where companyid='" + UserInfo.CompanyId + "'").Tables[0];
                    this.table = this.dt2.Clone();
                    this.table.Merge(this.dt2);
                    this.datab("");
                }
            }
        }

        /// <summary>
        /// Text search by number or name; dates are ignored by this query, so their pickers are
        /// disabled.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton3.Checked)
            {
                this.starttime.Enabled = false;
                this.endtime.Enabled = false;
                this.buttonX1.Enabled = true;
                this.textBoxX1.Enabled = true;
            }
        }

        /// <summary>
        /// Text search by summary or number, with the same control states as radioButton3.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton4.Checked)
            {
                this.starttime.Enabled = false;
                this.endtime.Enabled = false;
                this.buttonX1.Enabled = true;
                this.textBoxX1.Enabled = true;
            }
        }

        /// <summary>
        /// Only enables the button; the date pickers and textBoxX1 keep whatever state the previous
        /// mode left.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton5.Checked)
            {
                this.buttonX1.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the current row and scroll position for datab to restore. 编辑 calls this right
        /// after RunWorkerAsync, which returns at once, so the values come from the grid still on
        /// screen.
        /// </summary>
        private void selecRows()
        {
            this.selectRows = this.dataGridViewX1.CurrentCell.RowIndex;
            this.scol = this.dataGridViewX1.FirstDisplayedScrollingRowIndex;
        }

        /// <summary>
        /// Removes the 出库查询 entry, the same text as the form's title, from UserInfo.tab when the
        /// form closes.
        /// </summary>
        private void ShowChuku_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfo.tab.Remove("出库查询");
        }

        /// <summary>
        /// Collects dingecai, selects date mode, applies the user's rights, sets the dates and
        /// starts the first load. Setting radioButton1.Checked raises its handler, which enables
        /// the date pickers; the A2 check comes after it, so that lacking A2 still leaves them
        /// disabled.
        /// </summary>
        private void ShowChuku_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable table = smDb.Query("select * from supply where leixing='4'").Tables[0];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    try
                    {
                        // Each code gets a trailing "-", so the list reads like "A1-B22-" for the
                        // substring test in install2.
                        this.dingecai = this.dingecai + table.Rows[i]["wanggouyjcode"].ToString().TrimEnd(new char[0]) + "-";
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            this.radioButton1.Checked = true;
            if (UserInfo.Level.IndexOf("A2") == -1)
            {
                this.radioButton1.Enabled = false;
                this.radioButton2.Enabled = false;
                this.starttime.Enabled = false;
                this.endtime.Enabled = false;
            }
            if (UserInfo.zhiwu == "f")
            {
                this.添加入库ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.zhiwu == "f")
            {
                this.编辑ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.zhiwu == "f")
            {
                this.删除ToolStripMenuItem.Visible = false;
                this.按该来源查找ToolStripMenuItem.Visible = false;
                this.打印表格ToolStripMenuItem.Visible = false;
            }
            // The range runs from this moment a month ago to now; AddMonths clamps the day, so on
            // 31 March the start falls on the last day of February.
            this.starttime.Value = DateTime.Now.AddMonths(-1);
            this.endtime.Value = DateTime.Now;
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Space, not Enter, triggers the search from the text box.
        /// </summary>
        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                this.buttonX1_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the same dialog that the double-click would, but passes false as the second
        /// argument. After the modal dialog closes it reloads through the worker and saves the
        /// current position, which datab restores when the reload finishes.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string id = this.getid();
                if (id != null)
                {
                    object[] objArray1 = new object[3];
                    objArray1[0] = "select fapiao from xiaoshoudanr where danhao='";
                    objArray1[1] = this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''");
                    objArray1[2] = "'";
                    if (smDb.GetSingle(string.Concat(objArray1)) == null)
                    {
                        object[] objArray2 = new object[3];
                        objArray2[0] = "select lixing from fapiao where danhao='";
                        objArray2[1] = this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''");
                        objArray2[2] = "' and companyid='";
                        ruKu jy = new ruKu(smDb.GetSingle(string.Concat(objArray2)).ToString().TrimEnd(new char[0]), false);
                        jy.ShowDialog();
                    }
                    else
                    {
                        chuKu gd = new chuKu(id, false);
                        gd.ShowDialog();
                    }
                    this.backgroundWorker1.RunWorkerAsync();
                    this.selecRows();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the selected document after confirmation. An empty or unreadable danhao only
        /// shows a message. Both delete statements go to smDb.ExecuteSqlTran together, and a result
        /// above 0 counts as success and triggers a reload when the worker is idle.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string emp = "";
                try
                {
                    emp = this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString();
                }
                catch
                {
                }
                if (emp.Length == 0)
                {
                    MessageBoxEx.Show("该记录为空，暂无此记录");
                }
                else
                {
                    if (MessageBoxEx.Show("确认删除吗？", "删除", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        List<string> cmdText = new List<string>();
                        object[] objArray1 = new object[3];
                        objArray1[0] = "select fapiao from xiaoshoudanr where danhao='";
                        objArray1[1] = this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''");
                        objArray1[2] = "'";
                        // Without a fapiao row, the xiaoshoudanr delete targets the number with
                        // every "A" replaced by "P", so "A1001" deletes xiaoshoudanr rows for
                        // "P1001" while xiaoshoudan uses "A1001".
                        if (smDb.GetSingle(string.Concat(objArray1)) == null)
                        {
                            cmdText.Add("delete from xiaoshoudan where danhao='" + this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''") + "'");
                            cmdText.Add("delete from xiaoshoudanr where danhao='" + this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("A", "P").Replace("'", "''") + "'");
                        }
                        else
                        {
                            cmdText.Add("delete from xiaoshoudan where danhao='" + this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''") + "'");
                            cmdText.Add("delete from xiaoshoudanr where danhao='" + this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''") + "'");
                        }
                        if (smDb.ExecuteSqlTran(cmdText) > 0)
                        {
                            MessageBoxEx.Show("删除成功");
                            if (!this.backgroundWorker1.IsBusy)
                            {
                                this.backgroundWorker1.RunWorkerAsync();
                            }
                        }
                        else
                        {
                            MessageBoxEx.Show("删除失败");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the selected document with true as the second argument, the same routing and flag
        /// as the double-click handler.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string id = this.getid();
                if (id != null)
                {
                    object[] objArray1 = new object[3];
                    objArray1[0] = "select fapiao from xiaoshoudanr where danhao='";
                    objArray1[1] = this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''");
                    objArray1[2] = "'";
                    if (smDb.GetSingle(string.Concat(objArray1)) == null)
                    {
                        object[] objArray2 = new object[3];
                        objArray2[0] = "select lixing from fapiao where danhao='";
                        objArray2[1] = this.dataGridViewX1.Rows[this.iRows].Cells["danhao"].Value.ToString().Replace("'", "''");
                        objArray2[2] = "' and companyid='";
                        ruKu jy = new ruKu(smDb.GetSingle(string.Concat(objArray2)).ToString().TrimEnd(new char[0]), true);
                        jy.ShowDialog();
                    }
                    else
                    {
                        chuKu gd = new chuKu(id, true);
                        gd.ShowDialog();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the material code from the lower grid at iRows; if that fails, s stays null and
        /// decailiao is still opened with null.
        /// </summary>
        private void 查看该材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string s = null;
                try
                {
                    s = this.dataGridViewX2.Rows[this.iRows].Cells["wanggouyjcode"].Value.ToString();
                }
                catch
                {
                }
                decailiao form = new decailiao(s);
                form.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Filters table, so it searches all rows of the last query, not just the current view, by
        /// the selected row's 客户. It then rebinds and writes totals of 数量 and stat from rows 1 and
        /// up into row 0.
        /// </summary>
        private void 查看该客户出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string filterExpression = "客户 like '%" + this.dataGridViewX1.Rows[this.iRows].Cells["客户"].Value.ToString() + "%'";
                DataRow[] dataRows = this.table.Select(filterExpression, "");
                this.dt2.Clear();
                this.dt2 = this.table.Clone();
                for (int i = 0; i < dataRows.Length; i++)
                {
                    this.dt2.Rows.Add(dataRows[i].ItemArray);
                }
                this.datab("");
                double num2 = 0.0;
                double num3 = 0.0;
                for (int j = 1; j < this.dataGridViewX1.Rows.Count; j++)
                {
                    try
                    {
                        num2 += Convert.ToDouble(this.dataGridViewX1.Rows[j].Cells["数量"].Value);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num3 += Convert.ToDouble(this.dataGridViewX1.Rows[j].Cells["stat"].Value);
                    }
                    catch
                    {
                    }
                }
                this.dataGridViewX1.Rows[0].Cells["数量"].Value = num2;
                this.dataGridViewX1.Rows[0].Cells["stat"].Value = num3;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Filters the current view by the selected row's 场号 and writes totals into row 0. An empty
        /// 场号 becomes null, and concatenating null gives "场号 like '%%'", which keeps every row with
        /// a non-null 场号. On any failure the totals in row 0 are reset to 0.
        /// </summary>
        private void 按该来源查找ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string danhao = this.dataGridViewX1.Rows[this.iRows].Cells["场号"].Value.ToString();
                if (danhao == "")
                {
                    danhao = null;
                }
                string filterExpression = "场号 like '%" + danhao + "%'";
                DataRow[] dataRows = ((DataTable)this.dataGridViewX1.DataSource).Select(filterExpression, "");
                this.dt2 = ((DataTable)this.dataGridViewX1.DataSource).Clone();
                this.dt2.Clear();
                for (int i = 0; i < dataRows.Length; i++)
                {
                    this.dt2.Rows.Add(dataRows[i].ItemArray);
                }
                this.datab("");
                double num2 = 0.0;
                double num3 = 0.0;
                for (int j = 1; j < this.dataGridViewX1.Rows.Count; j++)
                {
                    try
                    {
                        num2 += Convert.ToDouble(this.dataGridViewX1.Rows[j].Cells["数量"].Value);
                    }
                    catch
                    {
                    }
                    try
                    {
                        num3 += Convert.ToDouble(this.dataGridViewX1.Rows[j].Cells["stat"].Value);
                    }
                    catch
                    {
                    }
                }
                this.dataGridViewX1.Rows[0].Cells["数量"].Value = num2;
                this.dataGridViewX1.Rows[0].Cells["stat"].Value = num3;
            }
            catch
            {
                this.dataGridViewX1.Rows[0].Cells["数量"].Value = 0.0;
                this.dataGridViewX1.Rows[0].Cells["stat"].Value = 0.0;
            }
        }

        /// <summary>
        /// Opens an empty chuKu dialog and, after it closes, reloads the list in the background.
        /// </summary>
        private void 添加入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chuKu gd = new chuKu();
            gd.ShowDialog();
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// In date mode the printed subtitle is the range formatted yyyy/MM/dd and joined by "——";
        /// every other mode, including the text searches, prints "全部".
        /// </summary>
        private void 打印表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.radioButton1.Checked)
            {
                PrintDGVQingb2.Print_DataGridView(this.dataGridViewX1, UserInfo.CompanyName + "--出货清单", true, true, true, true, "零售出库", this.starttime.Value.ToString("yyyy/MM/dd") + "——" + this.endtime.Value.ToString("yyyy/MM/dd"));
            }
            else
            {
                PrintDGVQingb2.Print_DataGridView(this.dataGridViewX1, UserInfo.CompanyName + "--出货清单", true, true, true, true, "零售出库", "全部");
            }
        }
    }
}
