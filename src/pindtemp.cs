/*
 * Edits one evaluation-template header row in dranoVia_Pind together with its child standard rows
 * in dranoVia_PindBiaoZ, whose fatherid is the header key. The constructor picks add or edit mode
 * and the key. Load fills the work-type list and, in edit mode, the header fields, then starts the
 * background worker. The worker queries child rows into the shared dt, and its completion handler
 * rebuilds the grid on the UI thread. Context-menu actions add, change or delete child rows and
 * restart the worker to refresh, while the confirm button inserts or updates the header and closes
 * the form on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace dranoVia
{
    public class pindtemp : Office2007Form
    {
        string jid, pid, oid;
        bool cha;
        /// <summary>
        /// Grid row index from the last mouse-down; -1 until a cell is pressed, and again after a
        /// press on the column header.
        /// </summary>
        int iRows = -1;
        /// <summary>
        /// Written by DoWork on the worker thread and read by datab on the UI thread after
        /// completion, so a new query replaces it only once the previous run has finished.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// True only from the parameterless constructor; selects insert or update in saves and the
        /// branch taken in Load.
        /// </summary>
        bool add;
        /// <summary>
        /// Header key: becomes kID on insert, and is passed to AddPing as the parent of new child
        /// rows.
        /// </summary>
        string bid;
        /// <summary>
        /// Add mode: the key is ten timestamp digits plus a random number in 1000..9998, fourteen
        /// characters in all. pid takes the same value so the child query uses it before the header
        /// exists.
        /// </summary>
        public pindtemp()
        {
            InitializeComponent();
            Random r = new Random();
            bid = DateTime.Now.ToString("yyMMddHHmm");
            bid += r.Next(1000, 9999).ToString();
            add = true;
            pid = bid;
        }
        public pindtemp(string pid)
        {
            InitializeComponent();
            this.pid = pid;
            cha = false;
            add = false;
            bid = pid;

        }
        /// <summary>
        /// add keeps its default false, so this overload opens in edit mode like the
        /// single-argument one.
        /// </summary>
        public pindtemp(string jid, string pid, string oid)
        {
            InitializeComponent();
            this.jid = jid;
            this.pid = pid;
            this.oid = oid;
            bid = pid;
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals, e.g. O'Neil becomes O''Neil; null becomes
        /// an empty string.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            dt = GalnoRa.smDb.Query("SELECT kID,Name,BianH,BiaoZ FROM dranoVia_PindBiaoZ where fatherid='" + Esc(pid) + "'").Tables[0];

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab();
        }

        void datab()
        {
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            c1.Name = ("kID");
            c1.DataPropertyName = ("kID");
            c1.Visible = false;

            c2.Name = ("BianH");
            c2.DataPropertyName = ("BianH");
            c2.HeaderText = ("编号");
            c3.Name = ("Name");
            c3.DataPropertyName = ("Name");
            c3.HeaderText = ("评定项目");
            c3.SortMode = DataGridViewColumnSortMode.NotSortable;
            c3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            c4.Name = ("BiaoZ");
            c4.DataPropertyName = ("BiaoZ");
            c4.HeaderText = ("评定标准");
            c4.SortMode = DataGridViewColumnSortMode.NotSortable;
            c4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            c2.Width = 69;
            c3.Width = 300;
            c4.Width = 225;

            // Binding first lets the grid auto-generate columns; Clear drops them and the four
            // hand-built columns bind by DataPropertyName. kID stays hidden but is read by name
            // for delete and modify.
            dataGridViewX1.DataSource = dt;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { c1, c2, c3, c4 });
            ins();
        }
        /// <summary>
        /// Colours each row: an empty code gives yellow, otherwise even indexes get light blue and
        /// odd ones white. Example: codes "A", "", "B" at rows 0–2 give light blue, yellow, light
        /// blue.
        /// </summary>
        void ins()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                string code = "";
                try
                {
                    // A DBNull value gives an empty string, and a null Value throws here and is
                    // caught, so both count as empty.
                    code = dataGridViewX1.Rows[i].Cells["BianH"].Value.ToString();
                }
                catch { }
                if (code == "")
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else if (i % 2 == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);

                }

                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;

                }
            }


        }
        private void buttonX1_Click(object sender, EventArgs e)
        {



        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // On success the form closes; on failure this message appears, after the duplicate
            // message when saves rejected a duplicate.
            bool r = saves();
            if (r)
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败");
            }
        }
        /// <summary>
        /// Returns true only when the database reports at least one affected row.
        /// </summary>
        bool saves()
        {
            if (add)
            {

                // A header with the same work type and item name blocks the insert.
                string sql1 = "select * from dranoVia_Pind where Nori='" + Esc(gongz.Text) + "' and Name ='" + Esc(leib.Text) + "'";
                object o = GalnoRa.smDb.GetSingle(sql1);
                if (o != null)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("项目评定模板已存在");
                    return false;
                }
                // Inserting with kID = bid attaches any child rows already added under bid while
                // the header was unsaved.
                string sql = "insert into dranoVia_Pind(BianH,Nori,Name,BeiZ,GenDate,InputTj,kID,CompanyId,UserName) values('" + Esc(xuh.Text) + "','" + Esc(gongz.Text) + "','" + Esc(leib.Text)  + "','" + Esc(beiz.Text) + "','" + DateTime.Now.ToString() + "','" + "评定标准" + "','" + Esc(bid) + "','"+GalnoRa.UserInfo.CompanyId+"','"+Esc(GalnoRa.UserInfo.UserName.TrimEnd())+"')";
                int r = GalnoRa.smDb.ExecuteSql(sql);
                if (r > 0) { return true; }
                else { return false; }
            }
            else
            {


                // Only the number, name and remark columns change; the work type stays as stored.
                string sql1 = "update dranoVia_Pind set BianH='" + Esc(xuh.Text) + "',name='" + Esc(leib.Text) +  "',beiz='" + Esc(beiz.Text) + "' where kID='" + Esc(pid) + "'";
                int r = GalnoRa.smDb.ExecuteSql(sql1);
                if (r > 0) { return true; }
                else { return false; }

            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {

            YansDAdd r = new YansDAdd();
            r.ShowDialog();
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            YansPAdd r = new YansPAdd();
            r.ShowDialog();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {

        }

        private void gyans_Load(object sender, EventArgs e)
        {
            // Both display and value come from the Name column of the company's work types,
            // ordered by cid.
            gongz.DataSource = GalnoRa.smDb.Query("Select Name,name from GalnoRa_NortadorGongZ WHERE CompanyId='"+GalnoRa.UserInfo.CompanyId+"' ORDER BY  cid").Tables[0];
            gongz.DisplayMember = "Name";
            gongz.ValueMember = "name";
            if (add)
            {
                Random r = new Random();
                string bid = System.Convert.ToDateTime(DateTime.Now).ToString("yyMMddHHmm");
                bid = bid + "," + r.Next(101, 999).ToString();
            }
            else
            {
                buttonX3.Text = "保存";
                bid = pid;
                // Each field sits in its own try, so a missing row leaves the controls empty and a
                // missing column skips only that field.
                DataTable dt = GalnoRa.smDb.Query("SELECT * from dranoVia_pind where KID='" + Esc(bid) + "'").Tables[0];
                try
                {
                    beiz.Text = dt.Rows[0]["BeiZ"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    leib.Text = dt.Rows[0]["Name"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    gongz.Text = dt.Rows[0]["Nori"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    xuh.Text = dt.Rows[0]["BianH"].ToString().TrimEnd();
                }
                catch { }
            }
            // Starts the first child-row load; the grid fills when the worker completes.
            backgroundWorker1.RunWorkerAsync();
        }

        private void leib_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guards against the header row (-1) and a stale index after a refresh shrank the
            // grid.
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count) { return; }
            DialogResult r = DevComponents.DotNetBar.MessageBoxEx.Show("确定删除选定的记录", "提示", MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                string sql = "delete dranoVia_Pindbiaoz where kID='" + Esc(dataGridViewX1.Rows[iRows].Cells["kID"].Value.ToString()) + "'";
                int i = GalnoRa.smDb.ExecuteSql(sql);
                if (i > 0)
                {

                    // RunWorkerAsync throws if the worker is still busy; that is swallowed and the
                    // grid keeps its old rows.
                    try { backgroundWorker1.RunWorkerAsync(); }
                    catch { }
                }
                else
                {
                    MessageBox.Show("失败");
                }
            }

        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void 添加评定项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddPing pd = new AddPing(bid, false, null);
            // AddPing changing its label text is the signal to reload the child rows.
            pd.label1.TextChanged += label1_TextChanged;
            pd.ShowDialog();
        }
        void label1_TextChanged(object sender, EventArgs e)
        {

            // Skips the reload if a load is already running, since a second RunWorkerAsync would
            // throw.
            if (backgroundWorker1.IsBusy) { return; }
            else
            {
                backgroundWorker1.RunWorkerAsync();
            }

        }

        private void labelX2_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void 修改评定项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With iRows at -1 or out of range the lookup throws, the catch swallows it and no
                // dialog opens.
                AddPing pd = new AddPing(bid, true, dataGridViewX1.Rows[iRows].Cells["kID"].Value.ToString());
                pd.ShowDialog();
                // Reloads after the modal dialog closes, whether or not anything changed.
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with full-row selection and rows sized to all cells, so wrapped
        /// item and standard text grows row height; the context menu hangs on the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pindtemp));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加评定项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改评定项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.工种 = new DevComponents.DotNetBar.LabelX();
            this.gongz = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.beiz = new System.Windows.Forms.RichTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.xuh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.leib = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 29);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(637, 476);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加评定项目ToolStripMenuItem,
            this.修改评定项目ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 70);
            // 
            // 添加评定项目ToolStripMenuItem
            // 
            this.添加评定项目ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.添加评定项目ToolStripMenuItem.Name = "添加评定项目ToolStripMenuItem";
            this.添加评定项目ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加评定项目ToolStripMenuItem.Text = "添加评定项目";
            this.添加评定项目ToolStripMenuItem.Click += new System.EventHandler(this.添加评定项目ToolStripMenuItem_Click);
            // 
            // 修改评定项目ToolStripMenuItem
            // 
            this.修改评定项目ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.修改评定项目ToolStripMenuItem.Name = "修改评定项目ToolStripMenuItem";
            this.修改评定项目ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改评定项目ToolStripMenuItem.Text = "修改评定项目";
            this.修改评定项目ToolStripMenuItem.Click += new System.EventHandler(this.修改评定项目ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除ToolStripMenuItem.Text = "删除评定项目";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // 工种
            // 
            this.工种.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.工种.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.工种.Location = new System.Drawing.Point(96, 8);
            this.工种.Name = "工种";
            this.工种.Size = new System.Drawing.Size(29, 15);
            this.工种.TabIndex = 1;
            this.工种.Text = "工种";
            // 
            // gongz
            // 
            this.gongz.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gongz.DisplayMember = "Text";
            this.gongz.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gongz.FormattingEnabled = true;
            this.gongz.ItemHeight = 15;
            this.gongz.Location = new System.Drawing.Point(131, 4);
            this.gongz.Name = "gongz";
            this.gongz.Size = new System.Drawing.Size(86, 21);
            this.gongz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gongz.TabIndex = 2;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(226, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(29, 17);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "项目";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(260, 560);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 12;
            this.buttonX3.Text = "确定";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // labelX6
            // 
            this.labelX6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(4, 516);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(29, 14);
            this.labelX6.TabIndex = 16;
            this.labelX6.Text = "备注";
            // 
            // beiz
            // 
            this.beiz.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.beiz.Location = new System.Drawing.Point(35, 511);
            this.beiz.Name = "beiz";
            this.beiz.Size = new System.Drawing.Size(602, 41);
            this.beiz.TabIndex = 17;
            this.beiz.Text = "";
            // 
            // labelX2
            // 
            this.labelX2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(8, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(29, 16);
            this.labelX2.TabIndex = 18;
            this.labelX2.Text = "编号";
            this.labelX2.Click += new System.EventHandler(this.labelX2_Click);
            // 
            // xuh
            // 
            this.xuh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xuh.Border.Class = "TextBoxBorder";
            this.xuh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xuh.Location = new System.Drawing.Point(42, 4);
            this.xuh.Name = "xuh";
            this.xuh.Size = new System.Drawing.Size(44, 21);
            this.xuh.TabIndex = 20;
            // 
            // leib
            // 
            this.leib.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.leib.Border.Class = "TextBoxBorder";
            this.leib.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.leib.Location = new System.Drawing.Point(261, 4);
            this.leib.Name = "leib";
            this.leib.Size = new System.Drawing.Size(348, 21);
            this.leib.TabIndex = 21;
            // 
            // pindtemp
            // 
            this.AcceptButton = this.buttonX3;
            this.ClientSize = new System.Drawing.Size(637, 594);
            this.Controls.Add(this.leib);
            this.Controls.Add(this.xuh);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.beiz);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.gongz);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.工种);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(645, 428);
            this.Name = "pindtemp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "评定模板";
            this.Load += new System.EventHandler(this.gyans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.LabelX 工种;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Work type, stored in the header's Nori column.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx gongz;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX6;
        /// <summary>
        /// Remark, stored in BeiZ.
        /// </summary>
        private System.Windows.Forms.RichTextBox beiz;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加评定项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改评定项目ToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Number, stored in BianH.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX xuh;
        /// <summary>
        /// Item name, stored in the header's Name column.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX leib;
    }
}
