namespace dranoVia
{
    public partial class GaiSuanDe2
    {
        /// <summary>
        /// 概算书窗口的布局：superTabControl1（预算清单 dgvyusuan、分核表 fbgrid），下方当前行信息；
        /// 清单的操作在 dgvyusuan 的右键菜单 contextMenuStrip1 里。上方一排是有事可做的按钮（保存、刷新、审核说明、存为模板、打印）；
        /// 其余按钮只有代码里的启用/禁用，没有可做的事，不上窗口。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加母区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加子区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加定额ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.从概算书添加模块ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从报价书添加项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移动子区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移动母区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示基价详细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.到处定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX16 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX17 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX15 = new DevComponents.DotNetBar.ButtonX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.dgvyusuan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.fbgrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dExplain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTotalMarket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yigong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jixie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rengong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jijia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djiagongPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dStructExplain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hs3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX80 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX9 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX94 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX14 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker5 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1.SuspendLayout();
            this.superTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvyusuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加母区域ToolStripMenuItem,
            this.添加子区域ToolStripMenuItem,
            this.添加项目ToolStripMenuItem,
            this.添加定额ToolStripMenuItem1,
            this.从概算书添加模块ToolStripMenuItem,
            this.从报价书添加项目ToolStripMenuItem,
            this.移动子区域ToolStripMenuItem,
            this.移动母区域ToolStripMenuItem,
            this.剪切ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.显示基价详细ToolStripMenuItem,
            this.到处定额ToolStripMenuItem,
            this.导出ExcelToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 添加母区域ToolStripMenuItem
            // 
            this.添加母区域ToolStripMenuItem.Name = "添加母区域ToolStripMenuItem";
            this.添加母区域ToolStripMenuItem.Text = "添加母区域";
            this.添加母区域ToolStripMenuItem.Click += new System.EventHandler(this.添加母区域ToolStripMenuItem_Click);
            // 
            // 添加子区域ToolStripMenuItem
            // 
            this.添加子区域ToolStripMenuItem.Name = "添加子区域ToolStripMenuItem";
            this.添加子区域ToolStripMenuItem.Text = "添加子区域";
            this.添加子区域ToolStripMenuItem.Click += new System.EventHandler(this.添加子区域ToolStripMenuItem_Click);
            // 
            // 添加项目ToolStripMenuItem
            // 
            this.添加项目ToolStripMenuItem.Name = "添加项目ToolStripMenuItem";
            this.添加项目ToolStripMenuItem.Text = "添加项目";
            this.添加项目ToolStripMenuItem.Click += new System.EventHandler(this.添加项目ToolStripMenuItem_Click);
            // 
            // 添加定额ToolStripMenuItem1
            // 
            this.添加定额ToolStripMenuItem1.Name = "添加定额ToolStripMenuItem1";
            this.添加定额ToolStripMenuItem1.Text = "添加定额";
            this.添加定额ToolStripMenuItem1.Click += new System.EventHandler(this.添加定额ToolStripMenuItem_Click);
            // 
            // 从概算书添加模块ToolStripMenuItem
            // 
            this.从概算书添加模块ToolStripMenuItem.Name = "从概算书添加模块ToolStripMenuItem";
            this.从概算书添加模块ToolStripMenuItem.Text = "从概算书添加模块";
            this.从概算书添加模块ToolStripMenuItem.Click += new System.EventHandler(this.从概算书添加模块ToolStripMenuItem_Click);
            // 
            // 从报价书添加项目ToolStripMenuItem
            // 
            this.从报价书添加项目ToolStripMenuItem.Name = "从报价书添加项目ToolStripMenuItem";
            this.从报价书添加项目ToolStripMenuItem.Text = "从报价书添加项目";
            this.从报价书添加项目ToolStripMenuItem.Click += new System.EventHandler(this.从报价书添加项目ToolStripMenuItem_Click);
            // 
            // 移动子区域ToolStripMenuItem
            // 
            this.移动子区域ToolStripMenuItem.Name = "移动子区域ToolStripMenuItem";
            this.移动子区域ToolStripMenuItem.Text = "复制";
            this.移动子区域ToolStripMenuItem.Click += new System.EventHandler(this.移动子区域ToolStripMenuItem_Click);
            // 
            // 移动母区域ToolStripMenuItem
            // 
            this.移动母区域ToolStripMenuItem.Name = "移动母区域ToolStripMenuItem";
            this.移动母区域ToolStripMenuItem.Text = "粘贴";
            this.移动母区域ToolStripMenuItem.Click += new System.EventHandler(this.移动母区域ToolStripMenuItem_Click);
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.Text = "剪切";
            this.剪切ToolStripMenuItem.Click += new System.EventHandler(this.剪切ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 显示基价详细ToolStripMenuItem
            // 
            this.显示基价详细ToolStripMenuItem.Name = "显示基价详细ToolStripMenuItem";
            this.显示基价详细ToolStripMenuItem.Text = "隐藏基价详细";
            this.显示基价详细ToolStripMenuItem.Click += new System.EventHandler(this.显示基价详细ToolStripMenuItem_Click);
            // 
            // 到处定额ToolStripMenuItem
            // 
            this.到处定额ToolStripMenuItem.Name = "到处定额ToolStripMenuItem";
            this.到处定额ToolStripMenuItem.Text = "导出定额";
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(4, 4);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 25);
            this.buttonX4.TabIndex = 1;
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(90, 4);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(80, 25);
            this.buttonX7.TabIndex = 2;
            // 
            // buttonX8
            // 
            this.buttonX8.Location = new System.Drawing.Point(176, 4);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(80, 25);
            this.buttonX8.TabIndex = 3;
            // 
            // buttonX9
            // 
            this.buttonX9.Location = new System.Drawing.Point(262, 4);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(80, 25);
            this.buttonX9.TabIndex = 4;
            // 
            // buttonX10
            // 
            this.buttonX10.Location = new System.Drawing.Point(348, 4);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(80, 25);
            this.buttonX10.TabIndex = 5;
            this.buttonX10.Text = "保存";
            this.buttonX10.Click += new System.EventHandler(this.buttonX10_Click);
            // 
            // buttonX16
            // 
            this.buttonX16.Location = new System.Drawing.Point(434, 4);
            this.buttonX16.Name = "buttonX16";
            this.buttonX16.Size = new System.Drawing.Size(80, 25);
            this.buttonX16.TabIndex = 6;
            this.buttonX16.Click += new System.EventHandler(this.buttonX16_Click);
            // 
            // buttonX17
            // 
            this.buttonX17.Location = new System.Drawing.Point(520, 4);
            this.buttonX17.Name = "buttonX17";
            this.buttonX17.Size = new System.Drawing.Size(80, 25);
            this.buttonX17.TabIndex = 7;
            this.buttonX17.Click += new System.EventHandler(this.buttonX17_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(606, 4);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 25);
            this.buttonX3.TabIndex = 8;
            this.buttonX3.Text = "刷新";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX13
            // 
            this.buttonX13.Location = new System.Drawing.Point(692, 4);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(80, 25);
            this.buttonX13.TabIndex = 9;
            this.buttonX13.Text = "审核说明";
            this.buttonX13.Click += new System.EventHandler(this.buttonX13_Click);
            // 
            // buttonX14
            // 
            this.buttonX14.Location = new System.Drawing.Point(778, 4);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(80, 25);
            this.buttonX14.TabIndex = 10;
            this.buttonX14.Text = "存为模板";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // buttonX15
            // 
            this.buttonX15.Location = new System.Drawing.Point(864, 4);
            this.buttonX15.Name = "buttonX15";
            this.buttonX15.Size = new System.Drawing.Size(80, 25);
            this.buttonX15.TabIndex = 11;
            this.buttonX15.Text = "打印";
            this.buttonX15.Click += new System.EventHandler(this.buttonX15_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(600, 540);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(25, 25);
            this.pictureBox3.Visible = false;
            // 
            // superTabControl1
            // 
            this.superTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Location = new System.Drawing.Point(0, 33);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.Size = new System.Drawing.Size(1086, 501);
            this.superTabControl1.TabIndex = 10;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem4,
            this.superTabItem3});
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dgvyusuan);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "预算清单";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.fbgrid);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "分核表";
            this.superTabItem3.Click += new System.EventHandler(this.superTabItem3_Click);
            // 
            // dgvyusuan
            // 
            this.dgvyusuan.AllowUserToAddRows = false;
            this.dgvyusuan.AllowUserToResizeRows = false;
            this.dgvyusuan.BackgroundColor = System.Drawing.Color.White;
            this.dgvyusuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvyusuan.Name = "dgvyusuan";
            this.dgvyusuan.RowHeadersVisible = false;
            this.dgvyusuan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // fbgrid
            // 
            this.fbgrid.AllowUserToAddRows = false;
            this.fbgrid.AllowUserToResizeRows = false;
            this.fbgrid.BackgroundColor = System.Drawing.Color.White;
            this.fbgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fbgrid.Name = "fbgrid";
            this.fbgrid.RowHeadersVisible = false;
            this.fbgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvyusuan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.pid,
            this.xuhao,
            this.SortName,
            this.dName,
            this.dExplain,
            this.dTotalMarket,
            this.yigong,
            this.jixie,
            this.rengong,
            this.sun,
            this.jijia,
            this.oNum,
            this.dUnit,
            this.bPrice,
            this.djiagongPrice,
            this.dStructExplain,
            this.beizhu,
            this.ord,
            this.gs,
            this.sm,
            this.hs3,
            this.q1,
            this.q2,
            this.q3,
            this.q4,
            this.q5,
            this.q6,
            this.q7,
            this.q8,
            this.q9,
            this.q10,
            this.q11,
            this.q12,
            this.q13,
            this.q14,
            this.q15});
            this.dgvyusuan.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvyusuan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvyusuan_CellClick);
            this.dgvyusuan.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvyusuan_CellMouseDown);
            this.dgvyusuan.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvyusuan_CellMouseEnter);
            this.dgvyusuan.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvyusuan_CellMouseUp);
            this.dgvyusuan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvyusuan_CellValueChanged);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // pid
            // 
            this.pid.HeaderText = "pid";
            this.pid.Name = "pid";
            this.pid.Visible = false;
            // 
            // xuhao
            // 
            this.xuhao.HeaderText = "序号";
            this.xuhao.Name = "xuhao";
            this.xuhao.Width = 50;
            // 
            // SortName
            // 
            this.SortName.HeaderText = "编号";
            this.SortName.Name = "SortName";
            this.SortName.Width = 55;
            // 
            // dName
            // 
            this.dName.HeaderText = "单位分部";
            this.dName.Name = "dName";
            this.dName.Width = 120;
            // 
            // dExplain
            // 
            this.dExplain.HeaderText = "单位说明";
            this.dExplain.Name = "dExplain";
            this.dExplain.Width = 100;
            // 
            // dTotalMarket
            // 
            this.dTotalMarket.HeaderText = "合价";
            this.dTotalMarket.Name = "dTotalMarket";
            this.dTotalMarket.Width = 60;
            // 
            // yigong
            // 
            this.yigong.HeaderText = "综合合价";
            this.yigong.Name = "yigong";
            this.yigong.Width = 75;
            // 
            // jixie
            // 
            this.jixie.HeaderText = "机械";
            this.jixie.Name = "jixie";
            this.jixie.Width = 65;
            // 
            // rengong
            // 
            this.rengong.HeaderText = "人工";
            this.rengong.Name = "rengong";
            this.rengong.Width = 70;
            // 
            // sun
            // 
            this.sun.HeaderText = "损耗";
            this.sun.Name = "sun";
            this.sun.Width = 65;
            // 
            // jijia
            // 
            this.jijia.HeaderText = "基价";
            this.jijia.Name = "jijia";
            this.jijia.Width = 60;
            // 
            // oNum
            // 
            this.oNum.HeaderText = "数量";
            this.oNum.Name = "oNum";
            this.oNum.Width = 60;
            // 
            // dUnit
            // 
            this.dUnit.HeaderText = "单位";
            this.dUnit.Name = "dUnit";
            this.dUnit.Width = 60;
            // 
            // bPrice
            // 
            this.bPrice.HeaderText = "除税单价";
            this.bPrice.Name = "bPrice";
            this.bPrice.Width = 85;
            // 
            // djiagongPrice
            // 
            this.djiagongPrice.HeaderText = "含税不含管理费";
            this.djiagongPrice.Name = "djiagongPrice";
            this.djiagongPrice.Width = 80;
            // 
            // dStructExplain
            // 
            this.dStructExplain.HeaderText = "方案说明";
            this.dStructExplain.Name = "dStructExplain";
            this.dStructExplain.Width = 320;
            // 
            // beizhu
            // 
            this.beizhu.HeaderText = "备注";
            this.beizhu.Name = "beizhu";
            this.beizhu.Width = 120;
            // 
            // ord
            // 
            this.ord.HeaderText = "";
            this.ord.Name = "ord";
            this.ord.Visible = false;
            // 
            // gs
            // 
            this.gs.HeaderText = "公式";
            this.gs.Name = "gs";
            this.gs.Visible = false;
            // 
            // sm
            // 
            this.sm.HeaderText = "说明";
            this.sm.Name = "sm";
            this.sm.Visible = false;
            // 
            // hs3
            // 
            this.hs3.HeaderText = "含税3";
            this.hs3.Name = "hs3";
            this.hs3.Visible = false;
            // 
            // q1
            // 
            this.q1.HeaderText = "金额";
            this.q1.Name = "q1";
            this.q1.Visible = false;
            // 
            // q2
            // 
            this.q2.HeaderText = "工程量";
            this.q2.Name = "q2";
            this.q2.Visible = false;
            // 
            // q3
            // 
            this.q3.HeaderText = "单价";
            this.q3.Name = "q3";
            this.q3.Visible = false;
            // 
            // q4
            // 
            this.q4.HeaderText = "合价";
            this.q4.Name = "q4";
            this.q4.Visible = false;
            // 
            // q5
            // 
            this.q5.HeaderText = "综合合价";
            this.q5.Name = "q5";
            this.q5.Visible = false;
            // 
            // q6
            // 
            this.q6.HeaderText = "机械";
            this.q6.Name = "q6";
            this.q6.Visible = false;
            // 
            // q7
            // 
            this.q7.HeaderText = "人工";
            this.q7.Name = "q7";
            this.q7.Visible = false;
            // 
            // q8
            // 
            this.q8.HeaderText = "损耗";
            this.q8.Name = "q8";
            this.q8.Visible = false;
            // 
            // q9
            // 
            this.q9.HeaderText = "基价";
            this.q9.Name = "q9";
            this.q9.Visible = false;
            // 
            // q10
            // 
            this.q10.HeaderText = "金额";
            this.q10.Name = "q10";
            this.q10.Visible = false;
            // 
            // q11
            // 
            this.q11.HeaderText = "金额0";
            this.q11.Name = "q11";
            this.q11.Visible = false;
            // 
            // q12
            // 
            this.q12.HeaderText = "金额3";
            this.q12.Name = "q12";
            this.q12.Visible = false;
            // 
            // q13
            // 
            this.q13.HeaderText = "金额2";
            this.q13.Name = "q13";
            this.q13.Visible = false;
            // 
            // q14
            // 
            this.q14.HeaderText = "金额5";
            this.q14.Name = "q14";
            this.q14.Visible = false;
            // 
            // q15
            // 
            this.q15.HeaderText = "金额4";
            this.q15.Name = "q15";
            this.q15.Visible = false;
            // 
            // labelX80
            // 
            this.labelX80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX80.BackColor = System.Drawing.Color.Transparent;
            this.labelX80.Location = new System.Drawing.Point(4, 543);
            this.labelX80.Name = "labelX80";
            this.labelX80.Size = new System.Drawing.Size(40, 17);
            this.labelX80.Text = "名称：";
            // 
            // textBoxX9
            // 
            this.textBoxX9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxX9.Location = new System.Drawing.Point(48, 540);
            this.textBoxX9.Name = "textBoxX9";
            this.textBoxX9.ReadOnly = true;
            this.textBoxX9.Size = new System.Drawing.Size(240, 21);
            // 
            // labelX94
            // 
            this.labelX94.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX94.BackColor = System.Drawing.Color.Transparent;
            this.labelX94.Location = new System.Drawing.Point(300, 543);
            this.labelX94.Name = "labelX94";
            this.labelX94.Size = new System.Drawing.Size(40, 17);
            this.labelX94.Text = "说明：";
            // 
            // textBoxX14
            // 
            this.textBoxX14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxX14.Location = new System.Drawing.Point(344, 540);
            this.textBoxX14.Name = "textBoxX14";
            this.textBoxX14.ReadOnly = true;
            this.textBoxX14.Size = new System.Drawing.Size(240, 21);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker4
            // 
            this.backgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker4_DoWork);
            this.backgroundWorker4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker4_RunWorkerCompleted);
            // 
            // backgroundWorker5
            // 
            this.backgroundWorker5.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker5_RunWorkerCompleted);
            // 
            // GaiSuanDe2
            // 
            this.ClientSize = new System.Drawing.Size(1086, 566);
            this.Controls.Add(this.buttonX10);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX13);
            this.Controls.Add(this.buttonX14);
            this.Controls.Add(this.buttonX15);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.labelX80);
            this.Controls.Add(this.textBoxX9);
            this.Controls.Add(this.labelX94);
            this.Controls.Add(this.textBoxX14);
            this.Name = "GaiSuanDe2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "概算书";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GaiSuan_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GaiSuan_FormClosed);
            this.contextMenuStrip1.ResumeLayout(false);
            this.superTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvyusuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX15;
    }
}
