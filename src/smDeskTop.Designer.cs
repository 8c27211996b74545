namespace dranoVia
{
    partial class smDeskTop
    {
        static smDeskTop()
        {
            // Mono's System.Web sets HttpRuntime up on first use while holding its configuration lock; the desk's
            // worker (the message web service) and smDeskTop_Load (UrlEncode) would each wait on the other.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 工作台：上方气泡工具条，左侧统计/提醒选项卡，右侧磁贴（时钟、日期、考勤状态在磁贴区上方），
        /// 磁贴区上、下方两排排行榜，底部滚动消息
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bubbleBar1 = new DevComponents.DotNetBar.BubbleBar();
            this.bubbleButton8 = new DevComponents.DotNetBar.BubbleButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.m2nian2 = new DevComponents.DotNetBar.ItemPanel();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.metroTileItem34 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.metroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem2 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem3 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem4 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem5 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem6 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem7 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem8 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem9 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem10 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem11 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem12 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem13 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem14 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem15 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem16 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem17 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem18 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem19 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem20 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem21 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem22 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem23 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem24 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.webBrowser3 = new System.Windows.Forms.WebBrowser();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.mnian1 = new DevComponents.DotNetBar.LabelX();
            this.pnian1 = new System.Windows.Forms.PictureBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.mnian2 = new DevComponents.DotNetBar.LabelX();
            this.pnian2 = new System.Windows.Forms.PictureBox();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.mnian3 = new DevComponents.DotNetBar.LabelX();
            this.pnian3 = new System.Windows.Forms.PictureBox();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.myue1 = new DevComponents.DotNetBar.LabelX();
            this.pyue1 = new System.Windows.Forms.PictureBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.myue2 = new DevComponents.DotNetBar.LabelX();
            this.pyue2 = new System.Windows.Forms.PictureBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.myue3 = new DevComponents.DotNetBar.LabelX();
            this.pyue3 = new System.Windows.Forms.PictureBox();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.mzhou1 = new DevComponents.DotNetBar.LabelX();
            this.pzhou1 = new System.Windows.Forms.PictureBox();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.mzhou2 = new DevComponents.DotNetBar.LabelX();
            this.pzhou2 = new System.Windows.Forms.PictureBox();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.mzhou3 = new DevComponents.DotNetBar.LabelX();
            this.pzhou3 = new System.Windows.Forms.PictureBox();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.mri1 = new DevComponents.DotNetBar.LabelX();
            this.pri1 = new System.Windows.Forms.PictureBox();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.mri2 = new DevComponents.DotNetBar.LabelX();
            this.pri2 = new System.Windows.Forms.PictureBox();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.mri3 = new DevComponents.DotNetBar.LabelX();
            this.pri3 = new System.Windows.Forms.PictureBox();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.mmnian1 = new DevComponents.DotNetBar.LabelX();
            this.ppnian1 = new System.Windows.Forms.PictureBox();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.mmnian2 = new DevComponents.DotNetBar.LabelX();
            this.ppnian2 = new System.Windows.Forms.PictureBox();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.mmnian3 = new DevComponents.DotNetBar.LabelX();
            this.ppnian3 = new System.Windows.Forms.PictureBox();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.mmyue1 = new DevComponents.DotNetBar.LabelX();
            this.ppyue1 = new System.Windows.Forms.PictureBox();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.mmyue2 = new DevComponents.DotNetBar.LabelX();
            this.ppyue2 = new System.Windows.Forms.PictureBox();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.mmyue3 = new DevComponents.DotNetBar.LabelX();
            this.ppyue3 = new System.Windows.Forms.PictureBox();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.mmzhou1 = new DevComponents.DotNetBar.LabelX();
            this.ppzhou1 = new System.Windows.Forms.PictureBox();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.mmzhou2 = new DevComponents.DotNetBar.LabelX();
            this.ppzhou2 = new System.Windows.Forms.PictureBox();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.mmzhou3 = new DevComponents.DotNetBar.LabelX();
            this.ppzhou3 = new System.Windows.Forms.PictureBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.mmri1 = new DevComponents.DotNetBar.LabelX();
            this.ppri1 = new System.Windows.Forms.PictureBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.mmri2 = new DevComponents.DotNetBar.LabelX();
            this.ppri2 = new System.Windows.Forms.PictureBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.mmri3 = new DevComponents.DotNetBar.LabelX();
            this.ppri3 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.m2nian2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bubbleBar1
            // 
            this.bubbleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bubbleBar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bubbleBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bubbleButton8});
            this.bubbleBar1.Location = new System.Drawing.Point(0, 0);
            this.bubbleBar1.Name = "bubbleBar1";
            this.bubbleBar1.Size = new System.Drawing.Size(1200, 25);
            this.bubbleBar1.TabIndex = 0;
            // 
            // bubbleButton8
            // 
            this.bubbleButton8.Name = "bubbleButton8";
            this.bubbleButton8.Text = "修改密码";
            this.bubbleButton8.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bubbleButton8_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(50, 100);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.labelX2.ForeColor = System.Drawing.Color.White;
            this.labelX2.Location = new System.Drawing.Point(124, 135);
            this.labelX2.Name = "labelX2";
            this.labelX2.TabIndex = 2;
            // 
            // m2nian2
            // 
            this.m2nian2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m2nian2.AutoScroll = true;
            this.m2nian2.BackColor = System.Drawing.Color.Transparent;
            this.m2nian2.BackgroundStyle.PaddingTop = 24;
            this.m2nian2.BackgroundStyle.PaddingRight = 150;
            this.m2nian2.Controls.Add(this.label2);
            this.m2nian2.Controls.Add(this.label3);
            this.m2nian2.Controls.Add(this.label4);
            this.m2nian2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4,
            this.itemContainer3});
            this.m2nian2.Location = new System.Drawing.Point(520, 240);
            this.m2nian2.Name = "m2nian2";
            this.m2nian2.Size = new System.Drawing.Size(640, 300);
            this.m2nian2.TabIndex = 3;
            this.m2nian2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.itemPanel2_Scroll);
            // 
            // itemContainer4
            // 
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem34});
            // 
            // metroTileItem34
            // 
            this.metroTileItem34.Name = "metroTileItem34";
            this.metroTileItem34.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(83)))), ((int)(((byte)(117)))));
            // 
            // itemContainer3
            // 
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem1,
            this.metroTileItem2,
            this.metroTileItem3,
            this.metroTileItem4,
            this.metroTileItem5,
            this.metroTileItem6,
            this.metroTileItem7,
            this.metroTileItem8,
            this.metroTileItem9,
            this.metroTileItem10,
            this.metroTileItem11,
            this.metroTileItem12,
            this.metroTileItem13,
            this.metroTileItem14,
            this.metroTileItem15,
            this.metroTileItem16,
            this.metroTileItem17,
            this.metroTileItem18,
            this.metroTileItem19,
            this.metroTileItem20,
            this.metroTileItem21,
            this.metroTileItem22,
            this.metroTileItem23,
            this.metroTileItem24});
            // 
            // metroTileItem1
            // 
            this.metroTileItem1.Name = "metroTileItem1";
            this.metroTileItem1.Text = "业务机会";
            // 
            // metroTileItem2
            // 
            this.metroTileItem2.Name = "metroTileItem2";
            this.metroTileItem2.Text = "客户";
            // 
            // metroTileItem3
            // 
            this.metroTileItem3.Name = "metroTileItem3";
            this.metroTileItem3.Text = "供应商";
            // 
            // metroTileItem4
            // 
            this.metroTileItem4.Name = "metroTileItem4";
            this.metroTileItem4.Text = "项目派工";
            // 
            // metroTileItem5
            // 
            this.metroTileItem5.Name = "metroTileItem5";
            this.metroTileItem5.Text = "进度";
            // 
            // metroTileItem6
            // 
            this.metroTileItem6.Name = "metroTileItem6";
            this.metroTileItem6.Text = "费用";
            // 
            // metroTileItem7
            // 
            this.metroTileItem7.Name = "metroTileItem7";
            this.metroTileItem7.Text = "固定资产";
            // 
            // metroTileItem8
            // 
            this.metroTileItem8.Name = "metroTileItem8";
            this.metroTileItem8.Text = "概算";
            // 
            // metroTileItem9
            // 
            this.metroTileItem9.Name = "metroTileItem9";
            this.metroTileItem9.Text = "考勤";
            // 
            // metroTileItem10
            // 
            this.metroTileItem10.Name = "metroTileItem10";
            this.metroTileItem10.Text = "售后";
            // 
            // metroTileItem11
            // 
            this.metroTileItem11.Name = "metroTileItem11";
            this.metroTileItem11.Text = "单据";
            // 
            // metroTileItem12
            // 
            this.metroTileItem12.Name = "metroTileItem12";
            this.metroTileItem12.Text = "计划";
            // 
            // metroTileItem13
            // 
            this.metroTileItem13.Name = "metroTileItem13";
            this.metroTileItem13.Text = "购买";
            // 
            // metroTileItem14
            // 
            this.metroTileItem14.Name = "metroTileItem14";
            this.metroTileItem14.Text = "借用";
            // 
            // metroTileItem15
            // 
            this.metroTileItem15.Name = "metroTileItem15";
            this.metroTileItem15.Text = "物料";
            // 
            // metroTileItem16
            // 
            this.metroTileItem16.Name = "metroTileItem16";
            this.metroTileItem16.Text = "备忘录";
            // 
            // metroTileItem17
            // 
            this.metroTileItem17.Name = "metroTileItem17";
            this.metroTileItem17.Text = "工作日志";
            // 
            // metroTileItem18
            // 
            this.metroTileItem18.Name = "metroTileItem18";
            this.metroTileItem18.Text = "图库";
            // 
            // metroTileItem19
            // 
            this.metroTileItem19.Name = "metroTileItem19";
            this.metroTileItem19.Text = "库存管理";
            // 
            // metroTileItem20
            // 
            this.metroTileItem20.Name = "metroTileItem20";
            this.metroTileItem20.Text = "笔记";
            // 
            // metroTileItem21
            // 
            this.metroTileItem21.Name = "metroTileItem21";
            this.metroTileItem21.Text = "通讯";
            // 
            // metroTileItem22
            // 
            this.metroTileItem22.Name = "metroTileItem22";
            this.metroTileItem22.Text = "规章";
            // 
            // metroTileItem23
            // 
            this.metroTileItem23.Name = "metroTileItem23";
            this.metroTileItem23.Text = "市场分析";
            // 
            // metroTileItem24
            // 
            this.metroTileItem24.Name = "metroTileItem24";
            this.metroTileItem24.Text = "付款";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(470, 106);
            this.label2.Name = "label2";
            this.label2.Text = "00:00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(560, 117);
            this.label4.Name = "label4";
            this.label4.Text = "未  考";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(470, 134);
            this.label3.Name = "label3";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Location = new System.Drawing.Point(50, 240);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(412, 265);
            this.panel2.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackgroundImage = global::dranoVia.Properties.Resources.zuo;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(388, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 1;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(412, 265);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.webBrowser3);
            this.tabControlPanel1.Controls.Add(this.groupPanel1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // webBrowser3
            // 
            this.webBrowser3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser3.Name = "webBrowser3";
            this.webBrowser3.ScriptErrorsSuppressed = true;
            this.webBrowser3.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser3_DocumentCompleted);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.webBrowser1);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(220, 240);
            this.groupPanel1.Text = "系统日志";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "统计";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dataGridViewX1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "提醒";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.panel4);
            this.panel7.Location = new System.Drawing.Point(0, 130);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1200, 90);
            this.panel7.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.pnian1);
            this.panel4.Controls.Add(this.labelX5);
            this.panel4.Controls.Add(this.mnian1);
            this.panel4.Controls.Add(this.pnian2);
            this.panel4.Controls.Add(this.labelX6);
            this.panel4.Controls.Add(this.mnian2);
            this.panel4.Controls.Add(this.pnian3);
            this.panel4.Controls.Add(this.labelX10);
            this.panel4.Controls.Add(this.mnian3);
            this.panel4.Controls.Add(this.pyue1);
            this.panel4.Controls.Add(this.labelX8);
            this.panel4.Controls.Add(this.myue1);
            this.panel4.Controls.Add(this.pyue2);
            this.panel4.Controls.Add(this.labelX14);
            this.panel4.Controls.Add(this.myue2);
            this.panel4.Controls.Add(this.pyue3);
            this.panel4.Controls.Add(this.labelX12);
            this.panel4.Controls.Add(this.myue3);
            this.panel4.Controls.Add(this.pzhou1);
            this.panel4.Controls.Add(this.labelX20);
            this.panel4.Controls.Add(this.mzhou1);
            this.panel4.Controls.Add(this.pzhou2);
            this.panel4.Controls.Add(this.labelX18);
            this.panel4.Controls.Add(this.mzhou2);
            this.panel4.Controls.Add(this.pzhou3);
            this.panel4.Controls.Add(this.labelX16);
            this.panel4.Controls.Add(this.mzhou3);
            this.panel4.Controls.Add(this.pri1);
            this.panel4.Controls.Add(this.labelX26);
            this.panel4.Controls.Add(this.mri1);
            this.panel4.Controls.Add(this.pri2);
            this.panel4.Controls.Add(this.labelX24);
            this.panel4.Controls.Add(this.mri2);
            this.panel4.Controls.Add(this.pri3);
            this.panel4.Controls.Add(this.labelX22);
            this.panel4.Controls.Add(this.mri3);
            this.panel4.Location = new System.Drawing.Point(150, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(900, 88);
            // 
            // pnian1
            // 
            this.pnian1.Image = global::dranoVia.Properties.Resources.tx;
            this.pnian1.Location = new System.Drawing.Point(16, 2);
            this.pnian1.Name = "pnian1";
            this.pnian1.Size = new System.Drawing.Size(40, 40);
            this.pnian1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnian1.TabStop = false;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.ForeColor = System.Drawing.Color.White;
            this.labelX5.Location = new System.Drawing.Point(0, 44);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(72, 20);
            this.labelX5.Text = "本年第一";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mnian1
            // 
            this.mnian1.BackColor = System.Drawing.Color.Transparent;
            this.mnian1.ForeColor = System.Drawing.Color.White;
            this.mnian1.Location = new System.Drawing.Point(0, 64);
            this.mnian1.Name = "mnian1";
            this.mnian1.Size = new System.Drawing.Size(72, 20);
            this.mnian1.Text = "暂无";
            this.mnian1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pnian2
            // 
            this.pnian2.Image = global::dranoVia.Properties.Resources.tx;
            this.pnian2.Location = new System.Drawing.Point(91, 2);
            this.pnian2.Name = "pnian2";
            this.pnian2.Size = new System.Drawing.Size(40, 40);
            this.pnian2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnian2.TabStop = false;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.ForeColor = System.Drawing.Color.White;
            this.labelX6.Location = new System.Drawing.Point(75, 44);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(72, 20);
            this.labelX6.Text = "本年第二";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mnian2
            // 
            this.mnian2.BackColor = System.Drawing.Color.Transparent;
            this.mnian2.ForeColor = System.Drawing.Color.White;
            this.mnian2.Location = new System.Drawing.Point(75, 64);
            this.mnian2.Name = "mnian2";
            this.mnian2.Size = new System.Drawing.Size(72, 20);
            this.mnian2.Text = "暂无";
            this.mnian2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pnian3
            // 
            this.pnian3.Image = global::dranoVia.Properties.Resources.tx;
            this.pnian3.Location = new System.Drawing.Point(166, 2);
            this.pnian3.Name = "pnian3";
            this.pnian3.Size = new System.Drawing.Size(40, 40);
            this.pnian3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnian3.TabStop = false;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.ForeColor = System.Drawing.Color.White;
            this.labelX10.Location = new System.Drawing.Point(150, 44);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(72, 20);
            this.labelX10.Text = "本年第三";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mnian3
            // 
            this.mnian3.BackColor = System.Drawing.Color.Transparent;
            this.mnian3.ForeColor = System.Drawing.Color.White;
            this.mnian3.Location = new System.Drawing.Point(150, 64);
            this.mnian3.Name = "mnian3";
            this.mnian3.Size = new System.Drawing.Size(72, 20);
            this.mnian3.Text = "暂无";
            this.mnian3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pyue1
            // 
            this.pyue1.Image = global::dranoVia.Properties.Resources.tx;
            this.pyue1.Location = new System.Drawing.Point(241, 2);
            this.pyue1.Name = "pyue1";
            this.pyue1.Size = new System.Drawing.Size(40, 40);
            this.pyue1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pyue1.TabStop = false;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.Color.White;
            this.labelX8.Location = new System.Drawing.Point(225, 44);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(72, 20);
            this.labelX8.Text = "本月第一";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // myue1
            // 
            this.myue1.BackColor = System.Drawing.Color.Transparent;
            this.myue1.ForeColor = System.Drawing.Color.White;
            this.myue1.Location = new System.Drawing.Point(225, 64);
            this.myue1.Name = "myue1";
            this.myue1.Size = new System.Drawing.Size(72, 20);
            this.myue1.Text = "暂无";
            this.myue1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pyue2
            // 
            this.pyue2.Image = global::dranoVia.Properties.Resources.tx;
            this.pyue2.Location = new System.Drawing.Point(316, 2);
            this.pyue2.Name = "pyue2";
            this.pyue2.Size = new System.Drawing.Size(40, 40);
            this.pyue2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pyue2.TabStop = false;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.ForeColor = System.Drawing.Color.White;
            this.labelX14.Location = new System.Drawing.Point(300, 44);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(72, 20);
            this.labelX14.Text = "本月第二";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // myue2
            // 
            this.myue2.BackColor = System.Drawing.Color.Transparent;
            this.myue2.ForeColor = System.Drawing.Color.White;
            this.myue2.Location = new System.Drawing.Point(300, 64);
            this.myue2.Name = "myue2";
            this.myue2.Size = new System.Drawing.Size(72, 20);
            this.myue2.Text = "暂无";
            this.myue2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pyue3
            // 
            this.pyue3.Image = global::dranoVia.Properties.Resources.tx;
            this.pyue3.Location = new System.Drawing.Point(391, 2);
            this.pyue3.Name = "pyue3";
            this.pyue3.Size = new System.Drawing.Size(40, 40);
            this.pyue3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pyue3.TabStop = false;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.ForeColor = System.Drawing.Color.White;
            this.labelX12.Location = new System.Drawing.Point(375, 44);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(72, 20);
            this.labelX12.Text = "本月第三";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // myue3
            // 
            this.myue3.BackColor = System.Drawing.Color.Transparent;
            this.myue3.ForeColor = System.Drawing.Color.White;
            this.myue3.Location = new System.Drawing.Point(375, 64);
            this.myue3.Name = "myue3";
            this.myue3.Size = new System.Drawing.Size(72, 20);
            this.myue3.Text = "暂无";
            this.myue3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pzhou1
            // 
            this.pzhou1.Image = global::dranoVia.Properties.Resources.tx;
            this.pzhou1.Location = new System.Drawing.Point(466, 2);
            this.pzhou1.Name = "pzhou1";
            this.pzhou1.Size = new System.Drawing.Size(40, 40);
            this.pzhou1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pzhou1.TabStop = false;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.ForeColor = System.Drawing.Color.White;
            this.labelX20.Location = new System.Drawing.Point(450, 44);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(72, 20);
            this.labelX20.Text = "本周第一";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mzhou1
            // 
            this.mzhou1.BackColor = System.Drawing.Color.Transparent;
            this.mzhou1.ForeColor = System.Drawing.Color.White;
            this.mzhou1.Location = new System.Drawing.Point(450, 64);
            this.mzhou1.Name = "mzhou1";
            this.mzhou1.Size = new System.Drawing.Size(72, 20);
            this.mzhou1.Text = "暂无";
            this.mzhou1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pzhou2
            // 
            this.pzhou2.Image = global::dranoVia.Properties.Resources.tx;
            this.pzhou2.Location = new System.Drawing.Point(541, 2);
            this.pzhou2.Name = "pzhou2";
            this.pzhou2.Size = new System.Drawing.Size(40, 40);
            this.pzhou2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pzhou2.TabStop = false;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.ForeColor = System.Drawing.Color.White;
            this.labelX18.Location = new System.Drawing.Point(525, 44);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(72, 20);
            this.labelX18.Text = "本周第二";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mzhou2
            // 
            this.mzhou2.BackColor = System.Drawing.Color.Transparent;
            this.mzhou2.ForeColor = System.Drawing.Color.White;
            this.mzhou2.Location = new System.Drawing.Point(525, 64);
            this.mzhou2.Name = "mzhou2";
            this.mzhou2.Size = new System.Drawing.Size(72, 20);
            this.mzhou2.Text = "暂无";
            this.mzhou2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pzhou3
            // 
            this.pzhou3.Image = global::dranoVia.Properties.Resources.tx;
            this.pzhou3.Location = new System.Drawing.Point(616, 2);
            this.pzhou3.Name = "pzhou3";
            this.pzhou3.Size = new System.Drawing.Size(40, 40);
            this.pzhou3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pzhou3.TabStop = false;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.ForeColor = System.Drawing.Color.White;
            this.labelX16.Location = new System.Drawing.Point(600, 44);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(72, 20);
            this.labelX16.Text = "本周第三";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mzhou3
            // 
            this.mzhou3.BackColor = System.Drawing.Color.Transparent;
            this.mzhou3.ForeColor = System.Drawing.Color.White;
            this.mzhou3.Location = new System.Drawing.Point(600, 64);
            this.mzhou3.Name = "mzhou3";
            this.mzhou3.Size = new System.Drawing.Size(72, 20);
            this.mzhou3.Text = "暂无";
            this.mzhou3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pri1
            // 
            this.pri1.Image = global::dranoVia.Properties.Resources.tx;
            this.pri1.Location = new System.Drawing.Point(691, 2);
            this.pri1.Name = "pri1";
            this.pri1.Size = new System.Drawing.Size(40, 40);
            this.pri1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pri1.TabStop = false;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.ForeColor = System.Drawing.Color.White;
            this.labelX26.Location = new System.Drawing.Point(675, 44);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(72, 20);
            this.labelX26.Text = "今日第一";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mri1
            // 
            this.mri1.BackColor = System.Drawing.Color.Transparent;
            this.mri1.ForeColor = System.Drawing.Color.White;
            this.mri1.Location = new System.Drawing.Point(675, 64);
            this.mri1.Name = "mri1";
            this.mri1.Size = new System.Drawing.Size(72, 20);
            this.mri1.Text = "暂无";
            this.mri1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pri2
            // 
            this.pri2.Image = global::dranoVia.Properties.Resources.tx;
            this.pri2.Location = new System.Drawing.Point(766, 2);
            this.pri2.Name = "pri2";
            this.pri2.Size = new System.Drawing.Size(40, 40);
            this.pri2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pri2.TabStop = false;
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.ForeColor = System.Drawing.Color.White;
            this.labelX24.Location = new System.Drawing.Point(750, 44);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(72, 20);
            this.labelX24.Text = "今日第二";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mri2
            // 
            this.mri2.BackColor = System.Drawing.Color.Transparent;
            this.mri2.ForeColor = System.Drawing.Color.White;
            this.mri2.Location = new System.Drawing.Point(750, 64);
            this.mri2.Name = "mri2";
            this.mri2.Size = new System.Drawing.Size(72, 20);
            this.mri2.Text = "暂无";
            this.mri2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pri3
            // 
            this.pri3.Image = global::dranoVia.Properties.Resources.tx;
            this.pri3.Location = new System.Drawing.Point(841, 2);
            this.pri3.Name = "pri3";
            this.pri3.Size = new System.Drawing.Size(40, 40);
            this.pri3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pri3.TabStop = false;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.ForeColor = System.Drawing.Color.White;
            this.labelX22.Location = new System.Drawing.Point(825, 44);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(72, 20);
            this.labelX22.Text = "今日第三";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mri3
            // 
            this.mri3.BackColor = System.Drawing.Color.Transparent;
            this.mri3.ForeColor = System.Drawing.Color.White;
            this.mri3.Location = new System.Drawing.Point(825, 64);
            this.mri3.Name = "mri3";
            this.mri3.Size = new System.Drawing.Size(72, 20);
            this.mri3.Text = "暂无";
            this.mri3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.panel5);
            this.panel6.Location = new System.Drawing.Point(0, 565);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1200, 90);
            this.panel6.TabIndex = 6;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.ppnian1);
            this.panel5.Controls.Add(this.labelX38);
            this.panel5.Controls.Add(this.mmnian1);
            this.panel5.Controls.Add(this.ppnian2);
            this.panel5.Controls.Add(this.labelX36);
            this.panel5.Controls.Add(this.mmnian2);
            this.panel5.Controls.Add(this.ppnian3);
            this.panel5.Controls.Add(this.labelX34);
            this.panel5.Controls.Add(this.mmnian3);
            this.panel5.Controls.Add(this.ppyue1);
            this.panel5.Controls.Add(this.labelX32);
            this.panel5.Controls.Add(this.mmyue1);
            this.panel5.Controls.Add(this.ppyue2);
            this.panel5.Controls.Add(this.labelX30);
            this.panel5.Controls.Add(this.mmyue2);
            this.panel5.Controls.Add(this.ppyue3);
            this.panel5.Controls.Add(this.labelX28);
            this.panel5.Controls.Add(this.mmyue3);
            this.panel5.Controls.Add(this.ppzhou1);
            this.panel5.Controls.Add(this.labelX25);
            this.panel5.Controls.Add(this.mmzhou1);
            this.panel5.Controls.Add(this.ppzhou2);
            this.panel5.Controls.Add(this.labelX21);
            this.panel5.Controls.Add(this.mmzhou2);
            this.panel5.Controls.Add(this.ppzhou3);
            this.panel5.Controls.Add(this.labelX17);
            this.panel5.Controls.Add(this.mmzhou3);
            this.panel5.Controls.Add(this.ppri1);
            this.panel5.Controls.Add(this.labelX13);
            this.panel5.Controls.Add(this.mmri1);
            this.panel5.Controls.Add(this.ppri2);
            this.panel5.Controls.Add(this.labelX9);
            this.panel5.Controls.Add(this.mmri2);
            this.panel5.Controls.Add(this.ppri3);
            this.panel5.Controls.Add(this.labelX4);
            this.panel5.Controls.Add(this.mmri3);
            this.panel5.Location = new System.Drawing.Point(150, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(900, 88);
            // 
            // ppnian1
            // 
            this.ppnian1.Image = global::dranoVia.Properties.Resources.tx;
            this.ppnian1.Location = new System.Drawing.Point(16, 2);
            this.ppnian1.Name = "ppnian1";
            this.ppnian1.Size = new System.Drawing.Size(40, 40);
            this.ppnian1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppnian1.TabStop = false;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.ForeColor = System.Drawing.Color.White;
            this.labelX38.Location = new System.Drawing.Point(0, 44);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(72, 20);
            this.labelX38.Text = "本年第一";
            this.labelX38.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmnian1
            // 
            this.mmnian1.BackColor = System.Drawing.Color.Transparent;
            this.mmnian1.ForeColor = System.Drawing.Color.White;
            this.mmnian1.Location = new System.Drawing.Point(0, 64);
            this.mmnian1.Name = "mmnian1";
            this.mmnian1.Size = new System.Drawing.Size(72, 20);
            this.mmnian1.Text = "暂无";
            this.mmnian1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppnian2
            // 
            this.ppnian2.Image = global::dranoVia.Properties.Resources.tx;
            this.ppnian2.Location = new System.Drawing.Point(91, 2);
            this.ppnian2.Name = "ppnian2";
            this.ppnian2.Size = new System.Drawing.Size(40, 40);
            this.ppnian2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppnian2.TabStop = false;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.ForeColor = System.Drawing.Color.White;
            this.labelX36.Location = new System.Drawing.Point(75, 44);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(72, 20);
            this.labelX36.Text = "本年第二";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmnian2
            // 
            this.mmnian2.BackColor = System.Drawing.Color.Transparent;
            this.mmnian2.ForeColor = System.Drawing.Color.White;
            this.mmnian2.Location = new System.Drawing.Point(75, 64);
            this.mmnian2.Name = "mmnian2";
            this.mmnian2.Size = new System.Drawing.Size(72, 20);
            this.mmnian2.Text = "暂无";
            this.mmnian2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppnian3
            // 
            this.ppnian3.Image = global::dranoVia.Properties.Resources.tx;
            this.ppnian3.Location = new System.Drawing.Point(166, 2);
            this.ppnian3.Name = "ppnian3";
            this.ppnian3.Size = new System.Drawing.Size(40, 40);
            this.ppnian3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppnian3.TabStop = false;
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.ForeColor = System.Drawing.Color.White;
            this.labelX34.Location = new System.Drawing.Point(150, 44);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(72, 20);
            this.labelX34.Text = "本年第三";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmnian3
            // 
            this.mmnian3.BackColor = System.Drawing.Color.Transparent;
            this.mmnian3.ForeColor = System.Drawing.Color.White;
            this.mmnian3.Location = new System.Drawing.Point(150, 64);
            this.mmnian3.Name = "mmnian3";
            this.mmnian3.Size = new System.Drawing.Size(72, 20);
            this.mmnian3.Text = "暂无";
            this.mmnian3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppyue1
            // 
            this.ppyue1.Image = global::dranoVia.Properties.Resources.tx;
            this.ppyue1.Location = new System.Drawing.Point(241, 2);
            this.ppyue1.Name = "ppyue1";
            this.ppyue1.Size = new System.Drawing.Size(40, 40);
            this.ppyue1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppyue1.TabStop = false;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.ForeColor = System.Drawing.Color.White;
            this.labelX32.Location = new System.Drawing.Point(225, 44);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(72, 20);
            this.labelX32.Text = "本月第一";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmyue1
            // 
            this.mmyue1.BackColor = System.Drawing.Color.Transparent;
            this.mmyue1.ForeColor = System.Drawing.Color.White;
            this.mmyue1.Location = new System.Drawing.Point(225, 64);
            this.mmyue1.Name = "mmyue1";
            this.mmyue1.Size = new System.Drawing.Size(72, 20);
            this.mmyue1.Text = "暂无";
            this.mmyue1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppyue2
            // 
            this.ppyue2.Image = global::dranoVia.Properties.Resources.tx;
            this.ppyue2.Location = new System.Drawing.Point(316, 2);
            this.ppyue2.Name = "ppyue2";
            this.ppyue2.Size = new System.Drawing.Size(40, 40);
            this.ppyue2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppyue2.TabStop = false;
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.ForeColor = System.Drawing.Color.White;
            this.labelX30.Location = new System.Drawing.Point(300, 44);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(72, 20);
            this.labelX30.Text = "本月第二";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmyue2
            // 
            this.mmyue2.BackColor = System.Drawing.Color.Transparent;
            this.mmyue2.ForeColor = System.Drawing.Color.White;
            this.mmyue2.Location = new System.Drawing.Point(300, 64);
            this.mmyue2.Name = "mmyue2";
            this.mmyue2.Size = new System.Drawing.Size(72, 20);
            this.mmyue2.Text = "暂无";
            this.mmyue2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppyue3
            // 
            this.ppyue3.Image = global::dranoVia.Properties.Resources.tx;
            this.ppyue3.Location = new System.Drawing.Point(391, 2);
            this.ppyue3.Name = "ppyue3";
            this.ppyue3.Size = new System.Drawing.Size(40, 40);
            this.ppyue3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppyue3.TabStop = false;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.ForeColor = System.Drawing.Color.White;
            this.labelX28.Location = new System.Drawing.Point(375, 44);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(72, 20);
            this.labelX28.Text = "本月第三";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmyue3
            // 
            this.mmyue3.BackColor = System.Drawing.Color.Transparent;
            this.mmyue3.ForeColor = System.Drawing.Color.White;
            this.mmyue3.Location = new System.Drawing.Point(375, 64);
            this.mmyue3.Name = "mmyue3";
            this.mmyue3.Size = new System.Drawing.Size(72, 20);
            this.mmyue3.Text = "暂无";
            this.mmyue3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppzhou1
            // 
            this.ppzhou1.Image = global::dranoVia.Properties.Resources.tx;
            this.ppzhou1.Location = new System.Drawing.Point(466, 2);
            this.ppzhou1.Name = "ppzhou1";
            this.ppzhou1.Size = new System.Drawing.Size(40, 40);
            this.ppzhou1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppzhou1.TabStop = false;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.ForeColor = System.Drawing.Color.White;
            this.labelX25.Location = new System.Drawing.Point(450, 44);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(72, 20);
            this.labelX25.Text = "本周第一";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmzhou1
            // 
            this.mmzhou1.BackColor = System.Drawing.Color.Transparent;
            this.mmzhou1.ForeColor = System.Drawing.Color.White;
            this.mmzhou1.Location = new System.Drawing.Point(450, 64);
            this.mmzhou1.Name = "mmzhou1";
            this.mmzhou1.Size = new System.Drawing.Size(72, 20);
            this.mmzhou1.Text = "暂无";
            this.mmzhou1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppzhou2
            // 
            this.ppzhou2.Image = global::dranoVia.Properties.Resources.tx;
            this.ppzhou2.Location = new System.Drawing.Point(541, 2);
            this.ppzhou2.Name = "ppzhou2";
            this.ppzhou2.Size = new System.Drawing.Size(40, 40);
            this.ppzhou2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppzhou2.TabStop = false;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.ForeColor = System.Drawing.Color.White;
            this.labelX21.Location = new System.Drawing.Point(525, 44);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(72, 20);
            this.labelX21.Text = "本周第二";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmzhou2
            // 
            this.mmzhou2.BackColor = System.Drawing.Color.Transparent;
            this.mmzhou2.ForeColor = System.Drawing.Color.White;
            this.mmzhou2.Location = new System.Drawing.Point(525, 64);
            this.mmzhou2.Name = "mmzhou2";
            this.mmzhou2.Size = new System.Drawing.Size(72, 20);
            this.mmzhou2.Text = "暂无";
            this.mmzhou2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppzhou3
            // 
            this.ppzhou3.Image = global::dranoVia.Properties.Resources.tx;
            this.ppzhou3.Location = new System.Drawing.Point(616, 2);
            this.ppzhou3.Name = "ppzhou3";
            this.ppzhou3.Size = new System.Drawing.Size(40, 40);
            this.ppzhou3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppzhou3.TabStop = false;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.ForeColor = System.Drawing.Color.White;
            this.labelX17.Location = new System.Drawing.Point(600, 44);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(72, 20);
            this.labelX17.Text = "本周第三";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmzhou3
            // 
            this.mmzhou3.BackColor = System.Drawing.Color.Transparent;
            this.mmzhou3.ForeColor = System.Drawing.Color.White;
            this.mmzhou3.Location = new System.Drawing.Point(600, 64);
            this.mmzhou3.Name = "mmzhou3";
            this.mmzhou3.Size = new System.Drawing.Size(72, 20);
            this.mmzhou3.Text = "暂无";
            this.mmzhou3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppri1
            // 
            this.ppri1.Image = global::dranoVia.Properties.Resources.tx;
            this.ppri1.Location = new System.Drawing.Point(691, 2);
            this.ppri1.Name = "ppri1";
            this.ppri1.Size = new System.Drawing.Size(40, 40);
            this.ppri1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppri1.TabStop = false;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.ForeColor = System.Drawing.Color.White;
            this.labelX13.Location = new System.Drawing.Point(675, 44);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(72, 20);
            this.labelX13.Text = "今日第一";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmri1
            // 
            this.mmri1.BackColor = System.Drawing.Color.Transparent;
            this.mmri1.ForeColor = System.Drawing.Color.White;
            this.mmri1.Location = new System.Drawing.Point(675, 64);
            this.mmri1.Name = "mmri1";
            this.mmri1.Size = new System.Drawing.Size(72, 20);
            this.mmri1.Text = "暂无";
            this.mmri1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppri2
            // 
            this.ppri2.Image = global::dranoVia.Properties.Resources.tx;
            this.ppri2.Location = new System.Drawing.Point(766, 2);
            this.ppri2.Name = "ppri2";
            this.ppri2.Size = new System.Drawing.Size(40, 40);
            this.ppri2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppri2.TabStop = false;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.ForeColor = System.Drawing.Color.White;
            this.labelX9.Location = new System.Drawing.Point(750, 44);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(72, 20);
            this.labelX9.Text = "今日第二";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmri2
            // 
            this.mmri2.BackColor = System.Drawing.Color.Transparent;
            this.mmri2.ForeColor = System.Drawing.Color.White;
            this.mmri2.Location = new System.Drawing.Point(750, 64);
            this.mmri2.Name = "mmri2";
            this.mmri2.Size = new System.Drawing.Size(72, 20);
            this.mmri2.Text = "暂无";
            this.mmri2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ppri3
            // 
            this.ppri3.Image = global::dranoVia.Properties.Resources.tx;
            this.ppri3.Location = new System.Drawing.Point(841, 2);
            this.ppri3.Name = "ppri3";
            this.ppri3.Size = new System.Drawing.Size(40, 40);
            this.ppri3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppri3.TabStop = false;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.ForeColor = System.Drawing.Color.White;
            this.labelX4.Location = new System.Drawing.Point(825, 44);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(72, 20);
            this.labelX4.Text = "今日第三";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // mmri3
            // 
            this.mmri3.BackColor = System.Drawing.Color.Transparent;
            this.mmri3.ForeColor = System.Drawing.Color.White;
            this.mmri3.Location = new System.Drawing.Point(825, 64);
            this.mmri3.Name = "mmri3";
            this.mmri3.Size = new System.Drawing.Size(72, 20);
            this.mmri3.Text = "暂无";
            this.mmri3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Location = new System.Drawing.Point(0, 698);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 30);
            this.panel1.TabIndex = 7;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelX1.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX1.Location = new System.Drawing.Point(1200, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 30;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            // 
            // backgroundWorker4
            // 
            this.backgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker4_DoWork);
            // 
            // smDeskTop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(86)))), ((int)(((byte)(128)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.m2nian2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.bubbleBar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "smDeskTop";
            this.Size = new System.Drawing.Size(1200, 760);
            this.Load += new System.EventHandler(this.smDeskTop_Load);
            this.SizeChanged += new System.EventHandler(this.smDeskTop_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.m2nian2.ResumeLayout(false);
            this.m2nian2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
