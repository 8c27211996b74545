/*
 * Shows every row of the table whose name is passed to the constructor in a read-only grid, and
 * offers a context menu to open a jdkshouk form or delete the clicked row. On load, the form
 * starts a background worker whose DoWork is empty, so the completion handler runs db on the UI
 * thread. db queries and binds the table, and ins then styles the rows. CellMouseDown stores the
 * clicked row in iRows, which the menu handlers read. update turns the editable grid rows into
 * INSERT or UPDATE statements and runs them together through one ExecuteSqlTran call.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
namespace dranoVia
{
    public class JinDuk2 : GalnoRa.WinForm
    {
        public JinDuk2(string str)
        {
            cha = false;
            url = str;
            InitializeComponent();
        }
        /// <summary>
        /// cha is assigned only after InitializeComponent, so it holds its field default of true
        /// while the controls are being built.
        /// </summary>
        public JinDuk2(string str,bool cha2)
        {
            url = str;
            InitializeComponent();
            this.cha = cha2;
        }
        private bool cha = true;

        /// <summary>
        /// components owns the context menu, so disposing it also releases that menu.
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
        /// The grid is read-only with full-row selection and no row headers. Its right-click menu
        /// and mouse handlers are wired here, and Load starts the worker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JinDuk2));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(757, 377);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打印ToolStripMenuItem,
            this.添加ToolStripMenuItem,
            this.查看ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 70);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.打印ToolStripMenuItem.Text = "淹厡";
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.添加ToolStripMenuItem.Text = "缔躐";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.查看ToolStripMenuItem.Text = "刢靥";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // JinDuk2
            // 
            this.ClientSize = new System.Drawing.Size(757, 375);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "JinDuk2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "还徤椿";
            this.Load += new System.EventHandler(this.Yulan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The grid is filled after Load returns: the worker's completed handler calls db once the
        /// empty DoWork has finished.
        /// </summary>
        private void Yulan_Load(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();

        }
        private void db()
        {
            DataGridViewTextBoxColumn finame = new DataGridViewTextBoxColumn();
            finame.Name = "zhi";
            finame.DataPropertyName = "zhi";
            finame.HeaderText = "姓名";


            DataGridViewTextBoxColumn cName = new DataGridViewTextBoxColumn();
            // An empty DataPropertyName leaves this column unbound, so its cells are not filled
            // from the table.
            cName.Name = "";
            cName.DataPropertyName = "";
            cName.HeaderText = "内容";

            DataGridViewTextBoxColumn tl = new DataGridViewTextBoxColumn();
            tl.Name = "DPR";
            tl.DataPropertyName = "DPR";
            tl.HeaderText = "时间";


            DataGridViewTextBoxColumn bh = new DataGridViewTextBoxColumn();
            bh.Name = "objectiveID";
            bh.DataPropertyName = "objectiveID";
            bh.HeaderText = "备注";

            DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn();
            id.Name = "Id";
            id.DataPropertyName = "Id";
            // Id is hidden but kept, because the delete, add and double-click handlers read each
            // row's key from Cells["Id"].
            id.Visible = false;
            
            finame.Width = 60;
            cName.Width = 475;
            tl.Width = 100;
            bh.Width = 100;
            // The url value is concatenated in as the table name. The result is kept in dt as the
            // grid's data source.
            dt = GalnoRa.smDb.Query("SELECT * from " + url + " ").Tables[0];

            dataGridViewX1.DataSource = dt;

            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { id, finame, cName, tl, bh });
            // ins must run after the columns are added, because it works on the rows and cells
            // that this binding produces.
            ins();
        }
        /// <summary>
        /// For each row, reads two cells, marks matching rows read-only, clears empty guanxi
        /// values, and stripes the background.
        /// </summary>
        private void ins()
        {
            for (int k = 0; k < dataGridViewX1.Rows.Count; k++)
            {

                string Contents = "";
                try
                {
                    // A cell that is missing or null throws here, and the empty catch leaves
                    // Contents as "".
                    Contents = dataGridViewX1.Rows[k].Cells["fangxiang"].Value.ToString().TrimEnd(); //第一次抓
                }
                catch { }
                if (Contents == "公釫札䷙")
                {
                    // update skips rows marked read-only here, so these rows are never written
                    // back.
                    dataGridViewX1.Rows[k].ReadOnly = true;
                }
                string txt_geren = "";
                try
                {
                    txt_geren = dataGridViewX1.Rows[k].Cells["guanxi"].Value.ToString().TrimEnd(); //第一次抓
                }
                catch { }
                // A value that is empty after trimming trailing spaces, or a cell that could not
                // be read, is stored as DBNull.
                if (txt_geren == "")
                {
                    dataGridViewX1.Rows[k].Cells["guanxi"].Value = System.DBNull.Value;
                }
                // Odd indexes are white and even ones light blue: row 0 is blue, row 1 is white,
                // row 2 is blue.
                if (k % 2 == 1)
                    dataGridViewX1.Rows[k].DefaultCellStyle.BackColor = Color.White;
                else
                    dataGridViewX1.Rows[k].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);

            }
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            update();
        }
        /// <summary>
        /// Doubles single quotes so that a value fits inside a '...' SQL literal: O'Neil becomes
        /// O''Neil. Null is returned unchanged and concatenates as an empty string.
        /// </summary>
        private static string SafeSql(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        /// <summary>
        /// Brackets a name and doubles any ]: a]b becomes [a]]b], and null becomes [].
        /// </summary>
        private static string QuoteName(string s)
        {
            return "[" + (s ?? "").Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Collects one statement per action, runs them all in a single ExecuteSqlTran call, and
        /// closes the form when that call reports more than zero.
        /// </summary>
        private void update()
        {
            List<string> sqlArr = new List<string>();
            //一个语句一个alAddText

            string ff_ID = null;
            // ff_ID is set only when the company has exactly two zhi rows. It joins them in Id
            // order after trimming: "AB " and "12" give "AB12". Otherwise it stays null and no
            // TWO_TIXING rows are added.
            System.Data.DataTable dt_F = GalnoRa.smDb.Query("select zhi from TWO_QUANXKJSZ where objectiveID='" + GalnoRa.UserInfo.CompanyId + "'order by Id").Tables[0];
            if (dt_F.Rows.Count == 2)
            {
                ff_ID = dt_F.Rows[0][0].ToString().TrimEnd()  + dt_F.Rows[1][0].ToString().TrimEnd();        //项目ID            
            }

            for (int k = 0; k < dataGridViewX1.Rows.Count - 1; k++)
            {

                string txt_ID = "";
                string txt_fangxiang = "";
                string txt_zhi = "";
                string txt_DPR = "";
                string txt_objectiveID = "";
                string txt_purpose = "";
                string txt_guanxi = "";
                string txt_quanze = "";
                try
                {
                    txt_ID = dataGridViewX1.Rows[k].Cells["Id"].Value.ToString(); //第一次抓
                }
                catch { }
                // The fxxz cell feeds txt_fangxiang and the fangxiang cell feeds txt_quanze. They
                // are written to the fxxz and fangxiang columns respectively.
                try
                {
                    txt_fangxiang = dataGridViewX1.Rows[k].Cells["fxxz"].Value.ToString().TrimEnd(); //第一次抓
                }
                catch { }
                try
                {
                    txt_zhi = dataGridViewX1.Rows[k].Cells["zhi"].Value.ToString().TrimEnd(); //第一次抓
                }
                catch { }
                try
                {
                    txt_DPR = dataGridViewX1.Rows[k].Cells["DPR"].Value.ToString().TrimEnd(); //第一次抓
                }
                catch { }
                try
                {
                    txt_objectiveID = dataGridViewX1.Rows[k].Cells["objectiveID"].Value.ToString().TrimEnd(); //第一次抓
                }
                catch { }
                try
                {
                    txt_purpose = dataGridViewX1.Rows[k].Cells["purpose"].Value.ToString().TrimEnd(); //第一次抓
                }
                catch { }
                try
                {
                    // guanxi is the only value here that is not trimmed.
                    txt_guanxi = dataGridViewX1.Rows[k].Cells["guanxi"].Value.ToString(); //第一次抓
                }
                catch { }
                try
                {
                    txt_quanze = dataGridViewX1.Rows[k].Cells["fangxiang"].Value.ToString().TrimEnd(); //第一次抓
                }
                catch { }
                // The cells are read before this check, but read-only rows produce no statement.
                if (dataGridViewX1.Rows[k].ReadOnly == true)
                {
                    continue;
                }
                // An empty Id means the row has no key yet. It is inserted into TWO_JINDUJL with
                // the current user name and the table name in biao.
                if (txt_ID == "")
                {
                    sqlArr.Add("insert TWO_JINDUJL(czr,biao,fxxz,zhi,DPR,objectiveID,purpose,guanxi,fangxiang) values('" + SafeSql(GalnoRa.UserInfo.UserName.TrimEnd()) + "','" + SafeSql(url) + "','" + SafeSql(txt_fangxiang) + "','" + SafeSql(txt_zhi) + "','" + SafeSql(txt_DPR) + "','" + SafeSql(txt_objectiveID) + "','" + SafeSql(txt_purpose) + "','" + SafeSql(txt_guanxi) + "','" + SafeSql(txt_quanze) + "')");
                    if (ff_ID != null)
                    {
                        // The reminder runs from today to 30 days later, both formatted as
                        // yyyy-MM-dd.
                        sqlArr.Add("insert TWO_TIXING(ksrq,jsrq,xmid,neirong,objectiveID,zhi,biao) values('" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + DateTime.Now.AddDays(30).ToString("yyyy-MM-dd") + "','" + SafeSql(ff_ID) + ">ĴȰ廤竚棯咳\uF81E菦嫚濹客朳ഫว༭泲濗舝擣ᐢᔨᘳᜮᠦ" + GalnoRa.UserInfo.CompanyId + "','" + SafeSql(GalnoRa.UserInfo.UserName.TrimEnd()) + "','" + SafeSql(url) + "')");
                    }
                    continue;
                }

                // For an existing row, a reminder is added only when fangxiang is non-empty and
                // ff_ID exists. The row is then updated in TWO_JINDU by its Id.
                if (txt_quanze != "")
                {
                    if (ff_ID != null)
                    {
                        sqlArr.Add("insert TWO_TIXING(ksrq,jsrq,xmid,neirong,objectiveID,zhi,biao) values('" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + DateTime.Now.AddDays(30).ToString("yyyy-MM-dd") + "','" + SafeSql(ff_ID) + ";ķȽ賂媾温寤秚眠瞠\uF51E胦忚棹巟航ါᄧር濲櫗蔝懣ᜢᠨᤳᨮᬦ" + GalnoRa.UserInfo.CompanyId + "','" + SafeSql(GalnoRa.UserInfo.UserName.TrimEnd()) + "','" + SafeSql(url) + "')");
                    }
                }
                sqlArr.Add("update TWO_JINDU set fxxz='" + SafeSql(txt_fangxiang) + "',zhi='" + SafeSql(txt_zhi) + "',DPR='" + SafeSql(txt_DPR) + "',objectiveID='" + SafeSql(txt_objectiveID) + "',purpose='" + SafeSql(txt_purpose) + "',guanxi='" + SafeSql(txt_guanxi) + "',fangxiang='" + SafeSql(txt_quanze) + "'" + " where Id='" + SafeSql(txt_ID) + "'");

            }
            if (sqlArr.Count > 0)
            {
                // When ExecuteSqlTran returns zero or less, the form stays open with the grid
                // unchanged, so the user can try again.
                if (GalnoRa.smDb.ExecuteSqlTran(sqlArr) > 0)
                {
                   DevComponents.DotNetBar.MessageBoxEx.Show("俙婛怒冞");
                    this.Close();
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("俙婛嬳踤");
                }
            }

        }
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        /// <summary>
        /// The table name is used in the SELECT and DELETE, passed to jdkshouk, and stored in the
        /// biao column.
        /// </summary>
        public string url;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private DataTable dt;

        /// <summary>
        /// This does no work, so the worker only serves to defer db to its completion event.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            db();
        }
        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Asks Yes/No and then deletes the row at iRows by its Id, passed as a parameter. On
        /// success the grid is reloaded through the worker. Any exception, such as iRows being -1,
        /// is swallowed and no message is shown.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show("硥媐倩镬迢諝墣氺莢嬐帖", "硬媛", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (GalnoRa.smDb.ExecuteSql("delete from " + url + " where Id=@p0", dataGridViewX1.Rows[iRows].Cells["Id"].Value) > 0)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("判靧怒冞");
                        backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("判靧嬳踤");
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens jdkshouk with only the table name, and reloads the grid after the modal dialog
        /// closes.
        /// </summary>
        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            jdkshouk c = new jdkshouk(url);
            c.ShowDialog();
            db();
        }

        /// <summary>
        /// Needs a clicked row first. It passes that row's Id with false and reloads after the
        /// dialog closes.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows < 0)
                return;

            jdkshouk c = new jdkshouk(url, dataGridViewX1.Rows[iRows].Cells["Id"].Value.ToString(), false);
            c.ShowDialog();
            db();
        }

        /// <summary>
        /// Any mouse button sets iRows, so a right-click chooses the row the menu acts on. A header
        /// click sets it to -1.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
        /// <summary>
        /// -1 means that no data row has been clicked yet.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Opens the double-clicked row with true and does not reload the grid afterwards.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            jdkshouk c = new jdkshouk(url, dataGridViewX1.Rows[e.RowIndex].Cells["Id"].Value.ToString(), true);
            c.ShowDialog();
        }

             
    }
}
