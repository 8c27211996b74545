/*
 * Lists employee rows from yUserInfo for the current GalnoRa.UserInfo.CompanyId, capped at 200
 * rows per query, and lets the user filter them, open per-row dialogs and import rows from an
 * Excel sheet. Loading flows into two shared tables: table holds the last database result and dt2
 * holds the copy that datab binds to the grid and that install then colours and counts. The
 * background worker and the radio buttons fetch from the database, while the search box and the
 * department combo only re-filter the rows already in table, so they need a finished load first.
 * Row actions read the Id or ms cell of the row in iRows, which the last mouse-down in the grid
 * sets, and several of them reload the list after their dialog closes. The import path writes each
 * sheet row to smDb and, when smDbLT has a connection string, copies it there with the same Id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;
namespace dranoVia
{
    public class ShowUserT : WinForm
    {
        /// <summary>
        /// Owns the components the designer registers (the context menu here), so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 详细信息ToolStripMenuItem;
        private RadioButton radioButton1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Label label3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private Label label1;
        private RadioButton radioButton2;
        private Label label2;
        private RadioButton radioButton4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx leibie;
        /// <summary>
        /// Grid row index of the last cell mouse-down; -1 means no row, and a click on a column
        /// header also sets it back to -1 because the header's RowIndex is -1.
        /// </summary>
        public int iRows = -1;
        private System.Windows.Forms.RadioButton 已解租员工;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripMenuItem 发放ToolStripMenuItem;
        /// <summary>
        /// Last result fetched from yUserInfo; every in-memory filter starts from this table, so it
        /// must be loaded before a search or department pick can find anything.
        /// </summary>
        System.Data.DataTable table;
        /// <summary>
        /// The table datab binds to the grid; filters replace it with a filtered clone of table
        /// before calling datab.
        /// </summary>
        public System.Data.DataTable dt2;

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the component container; a finalizer call (disposing
            // false) skips it.
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring; radioButton2 is set Checked before its CheckedChanged
        /// handler is attached, so no query runs while the form is being built.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowUserT));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.leibie = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.已解租员工 = new System.Windows.Forms.RadioButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridViewX1 ) ).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = (( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right );
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 208 ) ) ) ), ( (int)( ( (byte)( 215 ) ) ) ), ( (int)( ( (byte)( 229 ) ) ) ));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 33);
            this.dataGridViewX1.Name = "";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1080, 412);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseLeave);
            this.dataGridViewX1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_RowEnter);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseMove);
            this.dataGridViewX1.MouseHover += new System.EventHandler(this.dataGridViewX1_MouseHover);
            this.dataGridViewX1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseEnter);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridViewX1_DragEnter);
            this.dataGridViewX1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
            this.dataGridViewX1.SelectionChanged += new System.EventHandler(this.dataGridViewX1_SelectionChanged);
            this.dataGridViewX1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridViewX1_DragDrop);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.详细信息ToolStripMenuItem,
            this.发放ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // 详细信息ToolStripMenuItem
            // 
            this.详细信息ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.详细信息ToolStripMenuItem.Name = "详细信息ToolStripMenuItem";
            this.详细信息ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.详细信息ToolStripMenuItem.Text = "详情";
            this.详细信息ToolStripMenuItem.Click += new System.EventHandler(this.详细信息ToolStripMenuItem_Click);
            // 
            // 发放ToolStripMenuItem
            // 
            this.发放ToolStripMenuItem.Name = "发放ToolStripMenuItem";
            this.发放ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.发放ToolStripMenuItem.Text = "发放";
            this.发放ToolStripMenuItem.Click += new System.EventHandler(this.发放ToolStripMenuItem_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Location = new System.Drawing.Point(10, 9);
            this.radioButton1.Name = "";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "在岗";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(453, 6);
            this.textBoxX1.Name = "";
            this.textBoxX1.Size = new System.Drawing.Size(73, 21);
            this.textBoxX1.TabIndex = 0;
            this.textBoxX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX1_KeyPress);
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged_1);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(406, 11);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "搜索：";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(534, 5);
            this.buttonX2.Name = "";
            this.buttonX2.Size = new System.Drawing.Size(60, 22);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 140;
            this.buttonX2.Text = "搜索";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(607, 10);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "当前统计部门共计：";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(63, 9);
            this.radioButton2.Name = "";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "全部";
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(234, 11);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "检索：";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Location = new System.Drawing.Point(116, 9);
            this.radioButton4.Name = "";
            this.radioButton4.Size = new System.Drawing.Size(59, 16);
            this.radioButton4.TabIndex = 5;
            this.radioButton4.Text = "试用期";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // leibie
            // 
            this.leibie.DisplayMember = "Text";
            this.leibie.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.leibie.FormattingEnabled = true;
            this.leibie.ItemHeight = 15;
            this.leibie.Location = new System.Drawing.Point(281, 6);
            this.leibie.Name = "";
            this.leibie.Size = new System.Drawing.Size(119, 21);
            this.leibie.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leibie.TabIndex = 17;
            this.leibie.SelectedValueChanged += new System.EventHandler(this.leibie_SelectedValueChanged);
            // 
            // 已解租员工
            // 
            this.已解租员工.AutoSize = true;
            this.已解租员工.BackColor = System.Drawing.Color.Transparent;
            this.已解租员工.Location = new System.Drawing.Point(181, 9);
            this.已解租员工.Name = "已解租员工";
            this.已解租员工.Size = new System.Drawing.Size(47, 16);
            this.已解租员工.TabIndex = 1;
            this.已解租员工.Text = "离职";
            this.已解租员工.UseVisualStyleBackColor = false;
            this.已解租员工.CheckedChanged += new System.EventHandler(this.已解租员工_CheckedChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = (( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right )
                        | System.Windows.Forms.AnchorStyles.None );
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(976, 5);
            this.buttonX1.Name = "";
            this.buttonX1.Size = new System.Drawing.Size(92, 22);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 141;
            this.buttonX1.Text = "薪资调整统计";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_2);
            // 
            // ShowUserT
            // 
            this.ClientSize = new System.Drawing.Size(1080, 445);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.leibie);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.已解租员工);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject("$this.Icon") ) );
            this.Name = "";
            this.Text = "员工总表";
            this.Load += new System.EventHandler(this.dinge_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowUser_FormClosing);
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridViewX1 ) ).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ShowUserT()
        {
            InitializeComponent();
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void 增加定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowUserInfo s = new ShowUserInfo();
            s.ShowDialog();
            // RunWorkerAsync throws while a run is still in progress, so the reload is only
            // started when the worker is idle.
            if (backgroundWorker1.IsBusy == false)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void dinge_Load(object sender, EventArgs e)
        {
          // Without a "#" anywhere in the user's Level string, the detail menu item is hidden,
          // though double-clicking a row still opens the same detail dialog.
          int mnf=   GalnoRa.UserInfo.Level.IndexOf("#");
          if (mnf == -1)
          {
              详细信息ToolStripMenuItem.Visible = false;
          }

            // Fills the department combo with each distinct Part once, sorted, and clears its text
            // so no department filter looks selected at start.
            leibie.DataSource = GalnoRa.smDb.Query("select distinct Part from yUserInfo Order by Part").Tables[0];
            leibie.DisplayMember = "Part";
            leibie.ValueMember = "Part";
            leibie.Text = null;
            // The first list load runs off the UI thread; table stays null until DoWork finishes.
            backgroundWorker1.RunWorkerAsync("");

        }

     
       /// <summary>
       /// 显示数据
       /// </summary>
        public void datab()
        {
            // Builds a fresh set of twelve columns on every call, so each refresh rebinds and
            // redraws the whole grid.
            DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn();
            id.DataPropertyName = "Id";
            id.HeaderText = "工号";
            id.Name = "Id";

            DataGridViewTextBoxColumn Part = new DataGridViewTextBoxColumn();
            Part.DataPropertyName = "Part";
            Part.HeaderText = "班组";
            Part.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Part.Name = "Part";
            
            DataGridViewTextBoxColumn name = new DataGridViewTextBoxColumn();
            name.DataPropertyName = "Name";
            name.HeaderText = "名称";
            name.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            name.Name = "Name";

            DataGridViewTextBoxColumn phone = new DataGridViewTextBoxColumn();
            phone.Name = "Phone";
            phone.DataPropertyName = "Phone";
            phone.HeaderText  = "手机";
            phone.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn idcard = new DataGridViewTextBoxColumn();
            idcard.Name = "Idcard";
            idcard.DataPropertyName = "Idcard";
            idcard.HeaderText = "身份证";
            idcard.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn birthday = new DataGridViewTextBoxColumn();
            birthday.Name = "birthday";
            birthday.DataPropertyName = "birthday";
            birthday.HeaderText  = "生日";
            birthday.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn gw = new DataGridViewTextBoxColumn();
            gw.Name = "Stations";
            gw.DataPropertyName = "Stations";
            gw.HeaderText = "岗位";
            gw.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn rzsj = new DataGridViewTextBoxColumn();
            rzsj.Name = "rzsj";
            rzsj.DataPropertyName = "rzsj";
            rzsj.HeaderText = "入职时间";
            rzsj.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn gs = new DataGridViewTextBoxColumn();
            // The column for Company carries the header 工时 and is placed second in the grid.
            gs.DataPropertyName = "Company";
            gs.HeaderText = "工时";
            gs.Name = "Company";

            DataGridViewTextBoxColumn zaizhi = new DataGridViewTextBoxColumn();
            zaizhi.DataPropertyName = "zaizhi";
            zaizhi.Name = "zaizhi";
            zaizhi.HeaderText = "在职";

            // fs and ms are bound but hidden; install reads ms to colour rows and 发送通知 reads it as
            // well, so the ms column must keep the Name "ms".
            DataGridViewTextBoxColumn fs = new DataGridViewTextBoxColumn();
            fs.DataPropertyName = "fs";
            fs.Name = "fs";
            fs.Visible = false;

            DataGridViewTextBoxColumn ms = new DataGridViewTextBoxColumn();
            ms.DataPropertyName = "ms";
            ms.Name = "ms";
            ms.Visible = false;
            id.Width = 80;
            gs.Width = 70;
            zaizhi.Width = 90;
           
      
                // Binding first lets the grid create its own columns, which the Clear below drops;
                // the explicit columns then pick their data by DataPropertyName, and other
                // handlers find cells by the Name values "Id", "Phone" and "ms".
                dataGridViewX1.DataSource = dt2;

                dataGridViewX1.Columns.Clear();
                dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { id, gs, zaizhi, phone, name, rzsj, idcard, birthday, gw, Part, fs, ms });

            // Colouring and counting need the rows the binding has just created, so install must
            // run after the columns are in place.
            install();
        }

        /// <summary>
        /// Colours each grid row and writes a head count into label1. Row 0 is always yellow and
        /// never counted; a row whose ms cell reads "1" is sky blue and not counted; the rest
        /// alternate light blue on even and white on odd indexes. Example with five rows where row
        /// 2 has ms "1": row 0 yellow, row 1 counted and white, row 2 sky blue, row 3 counted and
        /// white, row 4 counted and light blue, giving "3人".
        /// </summary>
        public void install()
        {
            int i = 0;
            for (int k = 0; k < dataGridViewX1.Rows.Count; k++)
            {
                string zts = "";
                try
                {
                    // A null ms cell throws here; the empty catch leaves zts empty so the row is
                    // treated as an ordinary row.
                    zts = dataGridViewX1.Rows[k].Cells["ms"].Value.ToString();
                }
                catch
                {

                }
                if (k == 0)
                {
                    dataGridViewX1.Rows[k].DefaultCellStyle.BackColor = Color.Yellow;
                    continue;
                }
                if (zts == "1")
                {
                    dataGridViewX1.Rows[k].DefaultCellStyle.BackColor = Color.SkyBlue;
                    continue;
                }
                i++;
                if (k % 2 == 0)
                {
                    dataGridViewX1.Rows[k].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    continue;
                }
                dataGridViewX1.Rows[k].DefaultCellStyle.BackColor = Color.White;
            }
            label1.Text = "当前统计部门共计：" + i + "人";


        }

        private void dataGridViewX1_MouseHover(object sender, EventArgs e)
        {

        }

        private void dataGridViewX1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void dataGridViewX1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void groupPanel3_Click(object sender, EventArgs e)
        {

        }

        private void dataGridViewX1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {


        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a mouse-down updates the chosen row; moving the selection with the keyboard
            // leaves iRows unchanged.
            iRows = Convert.ToInt16(e.RowIndex);

        }

        private void dataGridViewX1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewX1_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void dataGridViewX1_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dataGridViewX1_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        private void 加入工程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }


        private void 上移一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 下移一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 上移区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 下移动区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guards against no chosen row; a header click leaves iRows at -1 and lands here too.
            if(iRows==-1)
            {
          MessageBoxEx.Show("未选中要操作的行！");
                return;
            }
            int id = 0;

            try
            {
                // A DBNull or non-numeric Id throws and is reported as having no details instead
                // of opening the dialog.
                id = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["Id"].Value);
            }
            catch
            {
                MessageBoxEx.Show("此数据不包含详细信息！");
                return;
            }
            Showtcff s = new Showtcff(id.ToString());
            s.ShowDialog();
        }

        private void ShowUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the entry keyed by this form's title text 员工总表 from GalnoRa.UserInfo.tab
            // when the window closes.
            GalnoRa.UserInfo.tab.Remove("员工总表");
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
         // Runs on the worker thread, so it only fills the tables and leaves all grid work to
         // RunWorkerCompleted.
         table = GalnoRa.smDb.Query("Select top 200  * From yUserInfo where CompanyId='" + SqlLiteral(GalnoRa.UserInfo.CompanyId) + "'").Tables[0];
         dt2 = table.Clone();
         dt2.Merge(table);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs back on the UI thread, where binding the grid is allowed; afterwards dt2 is set
            // to a fresh copy of table, separate from the one the grid was just bound to.
            datab();
        dt2 = table.Clone();   
           dt2.Merge(table);
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
 if(iRows==-1)
            {
          MessageBoxEx.Show("未选中要操作的行！");
                return;
            }
            int id = 0;

            try
            {
                id = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["Id"].Value);
            }
            catch
            {
                MessageBoxEx.Show("此数据不包含详细信息！");
                return;
            }
            // Opens addUser with the row's numeric Id and false, then reloads the list once the
            // dialog closes.
            addUser s = new addUser(id,false);
            s.ShowDialog();
            // Unlike the handler above, this starts the worker without checking IsBusy.
            backgroundWorker1.RunWorkerAsync();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 权限分配ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    
 
        /// <summary>
        /// Has no Checked test, so it runs both when 全部 becomes checked and when it is unchecked by
        /// picking another button, and in the second case this full query runs just before the
        /// other button's filtered one.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

            // These radio queries run on the UI thread, unlike the background load, and each
            // replaces table, so later searches only see the chosen group.
            table = GalnoRa.smDb.Query("Select top 200   * From yUserInfo where CompanyId='" + SqlLiteral(GalnoRa.UserInfo.CompanyId) + "'").Tables[0];
            dt2 = table.Clone();
            dt2.Merge(table);
         datab();

        }



        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                // Same query as 全部 with rzzt = 1 added; each radio handler acts only when its
                // button becomes checked.
                table = GalnoRa.smDb.Query("Select top 200   * From yUserInfo where CompanyId='" + SqlLiteral(GalnoRa.UserInfo.CompanyId) + "' and rzzt =1").Tables[0];
                dt2 = table.Clone();
                dt2.Merge(table);
                 datab();

            }
           
          
        }

        private void 已解租员工_CheckedChanged(object sender, EventArgs e)
        {
            if (已解租员工.Checked)
            {
                table = GalnoRa.smDb.Query("Select top 200  * From yUserInfo where CompanyId='" + SqlLiteral(GalnoRa.UserInfo.CompanyId) + "' and rzzt =2").Tables[0];
                dt2 = table.Clone();
                dt2.Merge(table);
                 datab();

            }
          
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                table = GalnoRa.smDb.Query("Select top 200   * From yUserInfo where CompanyId='" + SqlLiteral(GalnoRa.UserInfo.CompanyId) + "' and rzzt =3").Tables[0];
                dt2 = table.Clone();
                dt2.Merge(table);
                 datab();

            }
          
        }

        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Enter)
            {

                buttonX1_Click(sender, e);
            }

        }

        /// <summary>
        /// Filters table by name into a new dt2 and redraws. Words split on single spaces must all
        /// appear in Name: "ab cd" gives the filter " Name Like '%ab%' and Name Like '%cd%'" after
        /// the trailing " and" is cut. One word gives "Name Like '%ab%'", and empty text gives
        /// '%%', which matches every row with a non-null Name.
        /// </summary>
        private void textBoxX1_TextChanged_1(object sender, EventArgs e)
        {

            try
            {
                dt2 = table.Clone();
                string[] ms = textBoxX1.Text.Split(' ');

                string jz = "Name Like '%" + textBoxX1.Text + "%'";
                if (ms.Length >= 2)
                {
                    jz = null;

                    for (int t = 0; t < ms.Length; t++)
                    {
                        jz = jz + " Name Like '%" + ms[t] + "%' and";
                    }
                    // Cuts the last four characters, the " and" left after the final term.
                    jz = jz.Remove(jz.Length - 4);

                }

                DataRow[] temparr = table.Select(jz, "");
                int i;

                for (i = 0; i <= temparr.Length - 1; i++)
                {
                    // Copies values rather than rows, because a DataRow can belong to only one
                    // DataTable.
                    dt2.Rows.Add(temparr[i].ItemArray);
                }

            }
            catch
            {

            }


            datab();

        
            
        }

        /// <summary>
        /// Same Id lookup and detail dialog as the 详情 menu item, but without the Level check that
        /// hides that item.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (iRows == -1)
            {
                MessageBoxEx.Show("未选中要操作的行！");
                return;
            }
            int id = 0;

            try
            {
                id = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["Id"].Value);
            }
            catch
            {
                MessageBoxEx.Show("此数据不包含详细信息！");
                return;
            }
            Showtcff s = new Showtcff(id.ToString());
            s.ShowDialog();


        }

        private void 文字短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            try
            {
                string ssll = null;
           // Joins the phone of each selected row with a trailing "-": phones "111" and "222" give
           // "111-222-"; a row with a null phone throws in the inner try and is skipped.
           for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
           {

               try
               {
                   ssll = ssll + dataGridViewX1.SelectedRows[i].Cells["Phone"].Value.ToString().TrimEnd() + "-";   //将需要发送短信的号码组成一串

               }
               catch
               {

               }
                }

               // ssll stays null when nothing was selected or every phone failed, and then no
               // dialog opens.
               if (ssll != null)
               {
                   SendSms f = new SendSms(ssll);
                   f.ShowDialog();
               }
               }
               catch
               {

               }
        }

        private void 彩信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string ssll = null;
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {

                    try
                    {
                        // Builds the same "-"-terminated phone string as the text message handler
                        // above, but hands it to SendCai.
                        ssll = ssll + dataGridViewX1.SelectedRows[i].Cells["Phone"].Value.ToString().TrimEnd() + "-";   //将需要发送短信的号码组成一串

                    }
                    catch
                    {

                    }
                }


                if (ssll != null)
                {
                    SendCai f = new SendCai(ssll);
                    f.ShowDialog();
                }
            }
            catch
            {

            }
        }

        private void 发送通知ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the hidden ms cell of the chosen row and strips every "-" before passing it to
            // liaotianw.
            string qd = dataGridViewX1.Rows[iRows].Cells["ms"].Value.ToString();

            GalnoRa.liaotianw l = new GalnoRa.liaotianw(qd.Replace("-",""));
            l.Show();
        }

        /// <summary>
        /// Shows only the rows of table whose Part equals the combo text exactly; this starts from
        /// the full table, so any name search already applied is dropped.
        /// </summary>
        private void leibie_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string jz = "Part='" + leibie.Text + "'";


                // table is null until the first background load finishes; the catch then swallows
                // the failure and the grid is left unchanged.
                DataRow[] temparr = table.Select(jz, "");
                // Clears the rows of the table dt2 refers to before dt2 is pointed at a new empty
                // clone.
                dt2.Clear();
                dt2 = table.Clone();

                int i;

                for (i = 0; i <= temparr.Length - 1; i++)
                {
                    dt2.Rows.Add(temparr[i].ItemArray);
                }
                datab();
            }
            catch
            {

            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // A non-empty search text takes priority; the department filter runs only when the
            // text box is empty and a department is shown.
            if(textBoxX1.Text.Length>0)
            textBoxX1_TextChanged_1(sender,e);
        
        else if (leibie.Text.Length > 0)
            leibie_SelectedValueChanged(sender,e);

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void 发送短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        //Excel到数据表
        public System.Data.DataSet ExcelToDataSet(string filename)
        {
            // The Jet 4.0 OLE DB provider reads the workbook at filename; only the sheet named
            // Sheet1 is queried.
            String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + filename;
            System.Data.OleDb.OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(strCon);

            String strCom = " SELECT * FROM [Sheet1$]";
            // The connection is opened explicitly here, so Fill leaves it open and the Close below
            // is what releases the file.
            myConn.Open();
            System.Data.OleDb.OleDbDataAdapter myCommand = new System.Data.OleDb.OleDbDataAdapter(strCom, myConn);
            System.Data.DataSet myDataSet = new System.Data.DataSet();

            myCommand.Fill(myDataSet);

            myConn.Close();

            return myDataSet;
        }
        /// <summary>
        /// Asks for a save path and downloads the import template there with WebClient; a cancelled
        /// dialog leaves FileName empty, and any download error is swallowed.
        /// </summary>
        private void 导入模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Net.WebClient Client = new System.Net.WebClient();//建立实例

                SaveFileDialog op = new SaveFileDialog();
                op.Filter = "Excel2003模板|*.xls|Excel2007及兼容模板|*.xlsx";//保存类型
                op.ShowDialog();
                if (!string.IsNullOrEmpty(op.FileName))
                {
                    string str = op.FileName;
                    Client.DownloadFile("http://downloads.example/Download/resume.xls", str);

                }
            }
            catch
            { }
        }

        private void 导入员工ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
           
          
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Excel|*.xls";
            op.ShowDialog();

            // Cancelling the open dialog leaves FileName empty and ends the import.
            if (string.IsNullOrEmpty(op.FileName)) return;
            DataTable dt = null;
            try
            {
                // Any read failure is reported as the workbook being open in Excel, whatever the
                // actual cause.
                dt = this.ExcelToDataSet(op.FileName).Tables[0];
            }
            catch
            {
                MessageBoxEx.Show("请关闭打开的Excel!");
                return;
            }

            if (dt.Rows.Count > 0)
            {
                    int sucess1 = 0;
                    // Starts at index 1, so the first row of dt is never imported; a table with
                    // one row imports nothing.
                    for (int i = 1; i <= dt.Rows.Count - 1; i++)
                    {
                        string sql = "";
                        string str = "";
                        string str1 = "";
                        string str2 = "";
                        string str3 = "";
                        string str4 = "";
                                
                        try
                        {
                            str = dt.Rows[i][0].ToString().TrimEnd().Replace("'", "''");     //姓名
                        }
                        catch
                        { }


                        try
                        {
                            str1 = dt.Rows[i][1].ToString().TrimEnd().Replace("'", "''");        //手机号码
                        }
                        catch
                        { }

                        
                        try
                        {
                            str2 = dt.Rows[i][2].ToString().TrimEnd().Replace("'", "''");         //身份证
                        }
                        catch
                        { }


                        try
                        {
                           
                            // Dates are normalised to yyyy-MM-dd; a cell that does not parse as a
                            // date leaves the field as an empty string.
                            str3= Convert.ToDateTime(dt.Rows[i][3].ToString().TrimEnd()).ToString("yyyy-MM-dd");         //入职时间
                        }
                        catch
                        { }

                        try
                        {
                            str4 = Convert.ToDateTime(dt.Rows[i][4].ToString().TrimEnd()).ToString("yyyy-MM-dd");        //生日
                        }
                        catch
                        { }

                        
                        // Station, company and department are inserted empty and CompanyId as -1,
                        // so the rows do not match the CompanyId filter the list queries use.
                        sql = sql + "INSERT INTO yUserInfo(Name,Phone,Idcard,rzsj,birthday,Stations,Company,Part,CompanyId,Password)Values ('" + str + "','" + str1 + "'," +
                            "'" + str2 + "','" + str3 + "','" + str4 + "','','','',-1,'" + GalnoRa.smMd5.EnText("<DEFAULT_PASSWORD>", "<ENCRYPTION_KEY>") + "')";
                        // Rows with an empty name are neither inserted nor counted.
                        if (!string.IsNullOrEmpty(str))
                        {
                            GalnoRa.smDb.ExecuteSql(sql);
                            if (!string.IsNullOrEmpty(GalnoRa.smDbLT.connectionString))
                            {


                                // Looks up the new Id by name alone, so with duplicate names the
                                // Id comes from whichever row the query returns.
                                object newId = GalnoRa.smDb.GetSingle("Select Id from yUserInfo where Name='" + str + "'") ;
                                if (newId != null)
                                {
                                    // SQL Server rejects explicit values for an identity column
                                    // unless IDENTITY_INSERT is on, and the setting only lasts for
                                    // this connection, so it is sent in the same batch as the
                                    // insert that copies the row with the same Id.
                                    string sqn = "SET IDENTITY_INSERT yUserInfo ON ";

                                    sqn = sqn + "INSERT INTO yUserInfo(Name,Phone,Idcard,rzsj,birthday,cName,Id,Password)Values ('" + str + "','" + str1 + "'," +
                            "'" + str2 + "','" + str3 + "','" + str4 + "','" + SqlLiteral(GalnoRa.UserInfo.cName) + "','" + SqlLiteral(newId) + "','" + GalnoRa.smMd5.EnText("<DEFAULT_PASSWORD>", "<ENCRYPTION_KEY>") + "')";
                                   
                                    GalnoRa.smDbLT.ExecuteSql(sqn);
                                }

                            }

                           // Counts rows sent to smDb, whether or not the copy to smDbLT happened.
                           sucess1++;
                        }
                        

                        


                    }



                    MessageBox.Show("共成功式样：" + sucess1.ToString() + "条");
                // Reloads the list after the import; this call does not check IsBusy.
                backgroundWorker1.RunWorkerAsync();

            }
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {

          
               // Opens Showygzxlx modally; no reload follows.
               Showygzxlx s = new Showygzxlx();

               s.ShowDialog();

        }

        private void buttonX1_Click_2(object sender, EventArgs e)
        {
            // Opens Showtcjf modally; the button's text is 薪资调整统计.
            Showtcjf s = new Showtcjf();

            s.ShowDialog();
        }

        private void 发放ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the Id of the chosen row without the -1 check the other row handlers use; any
            // failure to read a number is reported as no details.
            int id = 0;

            try
            {
                id = Convert.ToInt32(dataGridViewX1.Rows[iRows].Cells["Id"].Value);
            }
            catch
            {
                MessageBoxEx.Show("此数据不包含详细信息！");
                return;
            }
            showticheng s = new showticheng(id.ToString());
            s.ShowDialog();
            // Reloads the list after showticheng closes so any change shows.
            backgroundWorker1.RunWorkerAsync();
        }
    }
}
