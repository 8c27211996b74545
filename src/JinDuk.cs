/*
 * Shows the jinDu process-step rows for one url value in a grid and saves the edits back in one
 * transaction. On load the form starts a background worker whose DoWork does nothing, so its
 * completion handler calls db on the UI thread. db builds the columns, fills the step lists, binds
 * the queried rows, and then calls ins to lock and stripe rows. The save button calls update,
 * which turns each editable row into an insert or an update, queues tiXing rows when a listTable
 * value is found, and sends them all to smDb.ExecuteSqlTran. The cha flag, fixed by the
 * constructor used, makes the view read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public class JinDuk : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Filters the jinDu queries and is written into every inserted jinDu and tiXing row.
        /// </summary>
        public string url;
        /// <summary>
        /// Bound to the grid by db; update reads the grid cells, not this table.
        /// </summary>
        private DataTable dt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// When true, Yulan_Load disables saving and makes the grid read-only; the one-argument
        /// constructor clears it.
        /// </summary>
        private bool cha = true;
        public JinDuk(string str)
        {
            cha = false;
            this.url = str;

            InitializeComponent();
        }

        /// <summary>
        /// cha is assigned after InitializeComponent, which is fine because it is first read in
        /// Yulan_Load.
        /// </summary>
        public JinDuk(string str, bool cha)
        {
            this.url = str;

            InitializeComponent();
            this.cha = cha;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JinDuk));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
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
            this.dataGridViewX1.Size = new System.Drawing.Size(757, 337);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX3.Location = new System.Drawing.Point(467, 342);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 2;
            this.buttonX3.Text = "闭关";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);

            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(194, 342);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 0;
            this.buttonX2.Text = "保存";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);

            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FrmCaiGou
            // 
            this.AcceptButton = this.buttonX2;
            this.CancelButton = this.buttonX3;
            this.ClientSize = new System.Drawing.Size(757, 375);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.dataGridViewX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
            this.MaximizeBox = false;
            this.Name = ba.mn("");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "进度";
            this.Load += new System.EventHandler(this.Yulan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The cha check runs right after the worker starts, before db has bound any rows; the
        /// grid's ReadOnly setting still applies to the rows added later.
        /// </summary>
        private void Yulan_Load(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
            if (cha)
            {
                this.buttonX2.Enabled = false;
                this.dataGridViewX1.ReadOnly = true;
            }

        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which concatenates as empty text.
        /// </summary>
        private static string Sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //绑定
        private void db()
        {
            // New column objects are built on every call; col4 (preceding step) and col5 (step)
            // each start with an empty choice so a cell can be cleared.
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
           DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            DataGridViewComboBoxColumn col4 = new DataGridViewComboBoxColumn();
            DataGridViewComboBoxColumn col5 = new DataGridViewComboBoxColumn();
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            CalendarColumn col7 = new CalendarColumn();
            DataGridViewComboBoxColumn col8 = new DataGridViewComboBoxColumn();

            col4.Items.Add("");
            col5.Items.Add("");
            // Each first-column value returned becomes an option in both step lists, duplicates
            // included.
            DataTable dt1 = smDb.Query("select item from jinDu where url='" + Sql(url) + ba.mn(".ĨɦͨѡԤٰܿ࠰")).Tables[0];
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                col4.Items.Add(dt1.Rows[i][0].ToString());
                col5.Items.Add(dt1.Rows[i][0].ToString());
            }
            // ins and update compare isStart against these exact texts.
            col8.Items.AddRange(new object[] {
            "",
            "未启动",
            "已启动"});
            col1.DataPropertyName = "pcode"; col1.Name = "pcode";
            col1.HeaderText = "名称";
            col2.Name = "num";
            col2.HeaderText = "编号";
            col2.DataPropertyName = "num";
            col4.DataPropertyName = "pro";
            col4.HeaderText = "前置工序";
            col4.Name = "pro";
            col5.Name = "item"; col5.DataPropertyName = "item";
            col5.HeaderText = "工序";
            col6.Name = "manager";
            col6.DataPropertyName = "manager";
            col6.HeaderText = "负责人";
            col7.DataPropertyName = "time";
            col7.Name = "time";
            col7.HeaderText = "开始日";
            col8.DataPropertyName = "isStart";
            col8.Name = "isStart";
            col8.HeaderText = "已启动";
            col1.Width = 55; col2.Width = 100; col4.Width = 150; col5.Width = 150; col6.Width = 100;
            col7.Width = 90; col8.Width = 90;
            DataGridViewTextBoxColumn idc = new DataGridViewTextBoxColumn();
            idc.Name = "id";
            idc.DataPropertyName = "id";
            idc.Visible = false;
            dt = smDb.Query("select id,pcode,num,pro,item,manager,time,isStart from jinDu where url='" + Sql(url) + "'").Tables[0];
            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            // The step column (col5) is shown before the preceding-step column (col4).
            this.dataGridViewX1.Columns.AddRange(col1, col2, col5, col4, col6, col7, col8, idc);
            // ins must run after binding because it reads the bound cell values.
            ins();
        }

        //美化
        private void ins()
        {
            // A null cell throws on ToString; the catch leaves the value as "".
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                string pri = "";
                try
                {
                    pri = dataGridViewX1.Rows[i].Cells["isStart"].Value.ToString().TrimEnd();
                }
                catch { }
                // Not-started rows are locked here, and update skips locked rows, so they are
                // never saved.
                if (pri == "未启动")
                { dataGridViewX1.Rows[i].ReadOnly = true; }
                string ck = "";
                try
                {
                    ck = dataGridViewX1.Rows[i].Cells["time"].Value.ToString().TrimEnd();
                }
                catch { }
                // A blank time is replaced with DBNull so the calendar cell holds no value instead
                // of empty text.
                if (ck == "") { dataGridViewX1.Rows[i].Cells["time"].Value = DBNull.Value; }
                // Row 0 gets light blue, row 1 white, row 2 light blue, and so on.
                if (i % 2 == 1)
                {

                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {

                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }

            }
        }
        private void buttonX2_Click(object sender, EventArgs e)//修改
        {
            update();
        }

        //保存修改
        private void update()
        {
            List<string> sqlList = new List<string>();
            string listTable = null;
            // listTable is set only when exactly two rows come back; their trimmed values are
            // joined, e.g. "AB " and "12" give "AB12". With any other count, no tiXing rows are
            // queued.
            DataTable dt1 = smDb.Query("select listTable from companyInfo where id='" + GalnoRa.UserInfo.CompanyId + "'").Tables[0];
            if (dt1.Rows.Count == 2)
            {
                listTable = dt1.Rows[0][0].ToString().TrimEnd() + dt1.Rows[1][0].ToString().TrimEnd();
            }
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                // A null or missing cell keeps its "" default, so empty text is written for that
                // field.
                string id = "", pcode = "", num = "", pro = "", item = "", manager = "", time = "", isStart = "";
                try { id = dataGridViewX1.Rows[i].Cells["id"].Value.ToString(); }
                catch { }
                try { pcode = dataGridViewX1.Rows[i].Cells["pcode"].Value.ToString().TrimEnd(); }
                catch { }
                try { num = dataGridViewX1.Rows[i].Cells["num"].Value.ToString().TrimEnd(); }
                catch { }
                try { pro = dataGridViewX1.Rows[i].Cells["pro"].Value.ToString().TrimEnd(); }
                catch { }
                try { item = dataGridViewX1.Rows[i].Cells["item"].Value.ToString().TrimEnd(); }
                catch { }
                try { manager = dataGridViewX1.Rows[i].Cells["manager"].Value.ToString().TrimEnd(); }
                catch { }
                try { time = dataGridViewX1.Rows[i].Cells["time"].Value.ToString(); }
                catch { }
                try { isStart = dataGridViewX1.Rows[i].Cells["isStart"].Value.ToString().TrimEnd() ; }
                    catch { }

                // Fields are read before this check, but read-only rows produce no statements.
                if (dataGridViewX1.Rows[i].ReadOnly) { continue; }
                // A row with no id is new: it gets a jinDu insert and, when listTable is set, a
                // tiXing row whose time is 30 days ahead with a full timestamp. The continue skips
                // the update.
                if (id == "") {
                    sqlList.Add("insert into jinDu (yong,url,pcode,num,pro,item,manager,time,isStart)values('" + Sql(GalnoRa.UserInfo.UserName.TrimEnd()) + "','" + Sql(url) + "','" + Sql(pcode) + "','" + Sql(num) + "','" + Sql(pro) + "','" + Sql(item) + "','" + Sql(manager) + "','" + Sql(time) + "','" + Sql(isStart) + "')");
                    if (listTable != null)
                        sqlList.Add("insert into tiXing(dengJiTime,time,num,companyId,yong,url)values('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + DateTime.Now.AddDays(30).ToString("yyyy-MM-dd HH:mm:ss") + "','" + Sql(listTable) + ba.mn(">ĴȰ廤竚棯咳\uF81E菦嫚濹客朳ഫว༭泲濗舝擣ᐢᔨᘳᜮᠦ") + GalnoRa.UserInfo.CompanyId + "','" + Sql(GalnoRa.UserInfo.UserName.TrimEnd()) + "','" + Sql(url) + "')");
                    continue;
                }
                else
                {
                    // An existing row gets a tiXing row only when isStart is non-empty, and here
                    // the 30-day time is formatted as a date only; the update below then runs for
                    // every existing row.
                    if (isStart != "") {
                        if (listTable != null)
                            sqlList.Add("insert into tiXing(dengJiTime,time,num,companyId,yong,url)values('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + DateTime.Now.AddDays(30).ToString("yyyy-MM-dd") + "','" + Sql(listTable) + ba.mn(";ķȽ賂媾温寤秚眠瞠\uF51E胦忚棹巟航ါᄧር濲櫗蔝懣ᜢᠨᤳᨮᬦ") + GalnoRa.UserInfo.CompanyId + "','" + Sql(GalnoRa.UserInfo.UserName.TrimEnd()) + "','" + Sql(url) + "')");
                    
                    }
                
                }
                sqlList.Add("update jinDu set pcode='" + Sql(pcode) + "',num='" + Sql(num) + "',pro='" + Sql(pro) + "',item='" + Sql(item) + "',manager='" + Sql(manager) + "',time='" + Sql(time) + "',isStart='" + Sql(isStart) + "'where id='" + Sql(id) + "'");


            }

            // When no statements were queued, nothing is sent and no message appears.
            if (sqlList.Count > 0)
            {

                // A positive result shows success and closes the form; otherwise a failure message
                // appears and the edits stay in the grid.
                int rtn = smDb.ExecuteSqlTran(sqlList);

                if (rtn > 0)
                {
                    MessageBoxEx.Show("修改成功！");
                    this.Close();

                }
                else
                {
                    MessageBoxEx.Show("修改失败！");
                }
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// db runs here on the UI thread, which it needs because it touches the grid controls.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.db();
        }

        /// <summary>
        /// buttonX3 is also the form's CancelButton, so Esc closes the form the same way.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    
        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
