namespace dranoVia
{
    public partial class AddDe
    {
        /// <summary>
        /// 定额明细窗口的布局：上方定额基本信息（groupPanel1），中间人工/主材/辅材/机械等分页（t），
        /// 下方单价与成本（groupPanel2），其右侧是保存、取消按钮。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.dNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dRegion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dBigSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dSmallSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dExplain = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.dName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dUnit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除人工ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.主辅材转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除材料ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除机械ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.t = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.ta = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel10 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ManPower = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.MainMater = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.SubMater = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.mach = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dStructExplain = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dBudgetExplain = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.webBrowser2 = new GalnoRa.smWeb(this.components);
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.dManpowerMarket = new DevComponents.Editors.DoubleInput();
            this.dMainMarket = new DevComponents.Editors.DoubleInput();
            this.dSubMarket = new DevComponents.Editors.DoubleInput();
            this.machMarket = new DevComponents.Editors.DoubleInput();
            this.fuzhugdj = new DevComponents.Editors.DoubleInput();
            this.dTotalMarket = new DevComponents.Editors.DoubleInput();
            this.dManpowerCost = new DevComponents.Editors.DoubleInput();
            this.dMainCost = new DevComponents.Editors.DoubleInput();
            this.dSubCost = new DevComponents.Editors.DoubleInput();
            this.machCost = new DevComponents.Editors.DoubleInput();
            this.fuzhugcb = new DevComponents.Editors.DoubleInput();
            this.dTotalCost = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.dProfit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.up = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(760, 100);
            this.groupPanel1.Text = "定额";
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.Location = new System.Drawing.Point(4, 7);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(44, 17);
            this.labelX47.Text = "定额库";
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.Location = new System.Drawing.Point(50, 4);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Size = new System.Drawing.Size(130, 21);
            this.comboBoxEx3.TabIndex = 1;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.Location = new System.Drawing.Point(190, 7);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(44, 17);
            this.labelX48.Text = "编号";
            // 
            // dNum
            // 
            this.dNum.Location = new System.Drawing.Point(236, 4);
            this.dNum.Name = "dNum";
            this.dNum.Size = new System.Drawing.Size(130, 21);
            this.dNum.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(376, 7);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(44, 17);
            this.labelX3.Text = "区域";
            // 
            // dRegion
            // 
            this.dRegion.Location = new System.Drawing.Point(422, 4);
            this.dRegion.Name = "dRegion";
            this.dRegion.Size = new System.Drawing.Size(130, 21);
            this.dRegion.TabIndex = 3;
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.Location = new System.Drawing.Point(562, 7);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(44, 17);
            this.labelX30.Text = "分类";
            // 
            // comboBoxEx4
            // 
            this.comboBoxEx4.Location = new System.Drawing.Point(608, 4);
            this.comboBoxEx4.Name = "comboBoxEx4";
            this.comboBoxEx4.Size = new System.Drawing.Size(130, 21);
            this.comboBoxEx4.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(4, 33);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 17);
            this.labelX1.Text = "大类";
            // 
            // dBigSort
            // 
            this.dBigSort.Location = new System.Drawing.Point(50, 30);
            this.dBigSort.Name = "dBigSort";
            this.dBigSort.Size = new System.Drawing.Size(130, 21);
            this.dBigSort.TabIndex = 5;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(190, 33);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 17);
            this.labelX2.Text = "小类";
            // 
            // dSmallSort
            // 
            this.dSmallSort.Location = new System.Drawing.Point(236, 30);
            this.dSmallSort.Name = "dSmallSort";
            this.dSmallSort.Size = new System.Drawing.Size(130, 21);
            this.dSmallSort.TabIndex = 6;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(376, 33);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(44, 17);
            this.labelX4.Text = "说明";
            // 
            // dExplain
            // 
            this.dExplain.Location = new System.Drawing.Point(422, 30);
            this.dExplain.Name = "dExplain";
            this.dExplain.Size = new System.Drawing.Size(130, 21);
            this.dExplain.TabIndex = 7;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.Location = new System.Drawing.Point(4, 59);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(44, 17);
            this.labelX21.Text = "名称";
            // 
            // dName
            // 
            this.dName.Location = new System.Drawing.Point(50, 56);
            this.dName.Name = "dName";
            this.dName.Size = new System.Drawing.Size(130, 21);
            this.dName.TabIndex = 8;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(190, 59);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(44, 17);
            this.labelX5.Text = "单位";
            // 
            // dUnit
            // 
            this.dUnit.Location = new System.Drawing.Point(236, 56);
            this.dUnit.Name = "dUnit";
            this.dUnit.Size = new System.Drawing.Size(130, 21);
            this.dUnit.TabIndex = 9;
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.Location = new System.Drawing.Point(376, 56);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(56, 21);
            this.checkBoxX1.Text = "主材";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX2.Location = new System.Drawing.Point(436, 56);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(56, 21);
            this.checkBoxX2.Text = "辅材";
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX3.Location = new System.Drawing.Point(496, 56);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(56, 21);
            this.checkBoxX3.Text = "机械";
            this.checkBoxX3.CheckedChanged += new System.EventHandler(this.checkBoxX3_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加材料ToolStripMenuItem,
            this.删除材料ToolStripMenuItem,
            this.删除人工ToolStripMenuItem,
            this.查看材料ToolStripMenuItem,
            this.主辅材转换ToolStripMenuItem,
            this.删除材料ToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 添加材料ToolStripMenuItem
            // 
            this.添加材料ToolStripMenuItem.Name = "添加材料ToolStripMenuItem";
            this.添加材料ToolStripMenuItem.Text = "添加材料";
            this.添加材料ToolStripMenuItem.Click += new System.EventHandler(this.添加材料ToolStripMenuItem_Click);
            // 
            // 删除材料ToolStripMenuItem
            // 
            this.删除材料ToolStripMenuItem.Name = "删除材料ToolStripMenuItem";
            this.删除材料ToolStripMenuItem.Text = "删除材料";
            this.删除材料ToolStripMenuItem.Click += new System.EventHandler(this.删除材料ToolStripMenuItem_Click);
            // 
            // 删除人工ToolStripMenuItem
            // 
            this.删除人工ToolStripMenuItem.Name = "删除人工ToolStripMenuItem";
            this.删除人工ToolStripMenuItem.Text = "删除人工";
            this.删除人工ToolStripMenuItem.Click += new System.EventHandler(this.删除人工ToolStripMenuItem_Click);
            // 
            // 查看材料ToolStripMenuItem
            // 
            this.查看材料ToolStripMenuItem.Name = "查看材料ToolStripMenuItem";
            this.查看材料ToolStripMenuItem.Text = "查看材料";
            this.查看材料ToolStripMenuItem.Click += new System.EventHandler(this.查看材料ToolStripMenuItem_Click);
            // 
            // 主辅材转换ToolStripMenuItem
            // 
            this.主辅材转换ToolStripMenuItem.Name = "主辅材转换ToolStripMenuItem";
            this.主辅材转换ToolStripMenuItem.Text = "主辅材转换";
            this.主辅材转换ToolStripMenuItem.Click += new System.EventHandler(this.主辅材转换ToolStripMenuItem_Click);
            // 
            // 删除材料ToolStripMenuItem1
            // 
            this.删除材料ToolStripMenuItem1.Name = "删除材料ToolStripMenuItem1";
            this.删除材料ToolStripMenuItem1.Text = "删除材料（替换）";
            this.删除材料ToolStripMenuItem1.Click += new System.EventHandler(this.删除材料ToolStripMenuItem1_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.删除机械ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Text = "添加机械";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 删除机械ToolStripMenuItem
            // 
            this.删除机械ToolStripMenuItem.Name = "删除机械ToolStripMenuItem";
            this.删除机械ToolStripMenuItem.Text = "删除机械";
            this.删除机械ToolStripMenuItem.Click += new System.EventHandler(this.删除机械ToolStripMenuItem_Click);
            // 
            // t
            // 
            this.t.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t.Name = "t";
            this.t.TabIndex = 20;
            this.t.Tabs.Add(this.ta);
            this.t.Tabs.Add(this.tab1);
            this.t.Tabs.Add(this.tab2);
            this.t.Tabs.Add(this.tab5);
            this.t.Tabs.Add(this.tabItem1);
            this.t.Tabs.Add(this.tabItem2);
            this.t.Tabs.Add(this.tabItem3);
            this.t.Tabs.Add(this.tabItem5);
            this.t.Click += new System.EventHandler(this.t_Click);
            this.t.TabIndexChanged += new System.EventHandler(this.t_TabIndexChanged);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.ta;
            // 
            // ta
            // 
            this.ta.AttachedControl = this.tabControlPanel3;
            this.ta.Name = "ta";
            this.ta.Text = "人工";
            this.ta.Click += new System.EventHandler(this.ta_Click);
            // 
            // ManPower
            // 
            this.ManPower.AllowUserToAddRows = false;
            this.ManPower.BackgroundColor = System.Drawing.Color.White;
            this.ManPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManPower.Name = "ManPower";
            this.ManPower.ContextMenuStrip = this.contextMenuStrip1;
            this.ManPower.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX3_CellValueChanged);
            this.ManPower.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ManPower_CellMouseClick);
            this.ManPower.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewX3_EditingControlShowing);
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.TabItem = this.tab1;
            // 
            // tab1
            // 
            this.tab1.AttachedControl = this.tabControlPanel7;
            this.tab1.Name = "tab1";
            this.tab1.Text = "主材";
            this.tab1.Click += new System.EventHandler(this.tab1_Click);
            // 
            // MainMater
            // 
            this.MainMater.AllowUserToAddRows = false;
            this.MainMater.BackgroundColor = System.Drawing.Color.White;
            this.MainMater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainMater.Name = "MainMater";
            this.MainMater.ContextMenuStrip = this.contextMenuStrip1;
            this.MainMater.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX2_CellEndEdit);
            this.MainMater.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX2_CellValueChanged);
            this.MainMater.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.zhudata_CellMouseDown);
            this.MainMater.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainMater_CellMouseClick);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab2;
            // 
            // tab2
            // 
            this.tab2.AttachedControl = this.tabControlPanel2;
            this.tab2.Name = "tab2";
            this.tab2.Text = "辅材";
            this.tab2.Click += new System.EventHandler(this.tab2_Click);
            // 
            // SubMater
            // 
            this.SubMater.AllowUserToAddRows = false;
            this.SubMater.BackgroundColor = System.Drawing.Color.White;
            this.SubMater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubMater.Name = "SubMater";
            this.SubMater.ContextMenuStrip = this.contextMenuStrip1;
            this.SubMater.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewX1_CellValidating);
            this.SubMater.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellValueChanged);
            this.SubMater.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.fucaidata_CellMouseDown);
            this.SubMater.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SubMater_CellMouseClick);
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.TabItem = this.tab5;
            // 
            // tab5
            // 
            this.tab5.AttachedControl = this.tabControlPanel8;
            this.tab5.Name = "tab5";
            this.tab5.Text = "机械";
            this.tab5.Click += new System.EventHandler(this.tab5_Click);
            // 
            // mach
            // 
            this.mach.AllowUserToAddRows = false;
            this.mach.BackgroundColor = System.Drawing.Color.White;
            this.mach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mach.Name = "mach";
            this.mach.ContextMenuStrip = this.contextMenuStrip2;
            this.mach.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.mach_CellEndEdit);
            this.mach.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.mach_CellMouseClick);
            this.mach.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.mach_CellValueChanged);
            this.mach.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.mach_DataBindingComplete);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel4;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "施工工艺";
            this.tabItem1.Click += new System.EventHandler(this.tabItem1_Click);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.TabItem = this.tabItem2;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel5;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "预算说明";
            this.tabItem2.Click += new System.EventHandler(this.tabItem2_Click);
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.TabItem = this.tabItem3;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel6;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "图片";
            this.tabItem3.Click += new System.EventHandler(this.tabItem3_Click);
            // 
            // tabControlPanel10
            // 
            this.tabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel10.Name = "tabControlPanel10";
            this.tabControlPanel10.TabItem = this.tabItem5;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel10;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "其他";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(4, 7);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(40, 17);
            this.labelX19.Text = "工艺";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.Location = new System.Drawing.Point(48, 4);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(300, 21);
            this.comboBoxEx1.TabIndex = 1;
            // 
            // dStructExplain
            // 
            this.dStructExplain.Location = new System.Drawing.Point(48, 32);
            this.dStructExplain.Name = "dStructExplain";
            this.dStructExplain.Size = new System.Drawing.Size(600, 21);
            this.dStructExplain.TabIndex = 2;
            this.dStructExplain.Multiline = true;
            this.dStructExplain.Size = new System.Drawing.Size(600, 120);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.Location = new System.Drawing.Point(4, 7);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(40, 17);
            this.labelX22.Text = "说明";
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.Location = new System.Drawing.Point(48, 4);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(300, 21);
            this.comboBoxEx2.TabIndex = 1;
            // 
            // dBudgetExplain
            // 
            this.dBudgetExplain.Location = new System.Drawing.Point(48, 32);
            this.dBudgetExplain.Name = "dBudgetExplain";
            this.dBudgetExplain.Size = new System.Drawing.Size(600, 21);
            this.dBudgetExplain.TabIndex = 2;
            this.dBudgetExplain.Multiline = true;
            this.dBudgetExplain.Size = new System.Drawing.Size(600, 120);
            this.comboBoxEx1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEx1_SelectionChangeCommitted);
            this.comboBoxEx2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEx2_SelectionChangeCommitted);
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.BeforeNewWindow += new System.EventHandler(this.webBrowser2_BeforeNewWindow);
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.Location = new System.Drawing.Point(4, 7);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(40, 17);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(48, 4);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(120, 21);
            this.textBoxX1.TabIndex = 1;
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            this.labelX50.Location = new System.Drawing.Point(172, 7);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(40, 17);
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            this.labelX51.Location = new System.Drawing.Point(4, 33);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(40, 17);
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(48, 30);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(120, 21);
            this.textBoxX2.TabIndex = 2;
            // 
            // labelX52
            // 
            this.labelX52.BackColor = System.Drawing.Color.Transparent;
            this.labelX52.Location = new System.Drawing.Point(172, 33);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(40, 17);
            // 
            // labelX54
            // 
            this.labelX54.BackColor = System.Drawing.Color.Transparent;
            this.labelX54.Location = new System.Drawing.Point(4, 59);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(40, 17);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Location = new System.Drawing.Point(48, 56);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(120, 21);
            this.textBoxX3.TabIndex = 3;
            // 
            // labelX53
            // 
            this.labelX53.BackColor = System.Drawing.Color.Transparent;
            this.labelX53.Location = new System.Drawing.Point(172, 59);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(40, 17);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(760, 124);
            this.groupPanel2.Text = "价格";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(50, 3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(90, 17);
            this.labelX6.Text = "人工";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(146, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(90, 17);
            this.labelX7.Text = "主材";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(242, 3);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(90, 17);
            this.labelX10.Text = "辅材";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Location = new System.Drawing.Point(338, 3);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(90, 17);
            this.labelX14.Text = "机械";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(434, 3);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(90, 17);
            this.labelX18.Text = "辅助工";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.Location = new System.Drawing.Point(530, 3);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(90, 17);
            this.labelX24.Text = "合计";
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.Location = new System.Drawing.Point(4, 25);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(44, 17);
            this.labelX25.Text = "单价";
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.Location = new System.Drawing.Point(4, 51);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(44, 17);
            this.labelX26.Text = "成本";
            // 
            // dManpowerMarket
            // 
            this.dManpowerMarket.Location = new System.Drawing.Point(50, 22);
            this.dManpowerMarket.Name = "dManpowerMarket";
            this.dManpowerMarket.Size = new System.Drawing.Size(90, 21);
            this.dManpowerMarket.TabIndex = 30;
            // 
            // dMainMarket
            // 
            this.dMainMarket.Location = new System.Drawing.Point(146, 22);
            this.dMainMarket.Name = "dMainMarket";
            this.dMainMarket.Size = new System.Drawing.Size(90, 21);
            this.dMainMarket.TabIndex = 31;
            // 
            // dSubMarket
            // 
            this.dSubMarket.Location = new System.Drawing.Point(242, 22);
            this.dSubMarket.Name = "dSubMarket";
            this.dSubMarket.Size = new System.Drawing.Size(90, 21);
            this.dSubMarket.TabIndex = 32;
            // 
            // machMarket
            // 
            this.machMarket.Location = new System.Drawing.Point(338, 22);
            this.machMarket.Name = "machMarket";
            this.machMarket.Size = new System.Drawing.Size(90, 21);
            this.machMarket.TabIndex = 33;
            // 
            // fuzhugdj
            // 
            this.fuzhugdj.Location = new System.Drawing.Point(434, 22);
            this.fuzhugdj.Name = "fuzhugdj";
            this.fuzhugdj.Size = new System.Drawing.Size(90, 21);
            this.fuzhugdj.TabIndex = 34;
            // 
            // dTotalMarket
            // 
            this.dTotalMarket.Location = new System.Drawing.Point(530, 22);
            this.dTotalMarket.Name = "dTotalMarket";
            this.dTotalMarket.Size = new System.Drawing.Size(90, 21);
            this.dTotalMarket.TabIndex = 35;
            // 
            // dManpowerCost
            // 
            this.dManpowerCost.Location = new System.Drawing.Point(50, 48);
            this.dManpowerCost.Name = "dManpowerCost";
            this.dManpowerCost.Size = new System.Drawing.Size(90, 21);
            this.dManpowerCost.TabIndex = 40;
            // 
            // dMainCost
            // 
            this.dMainCost.Location = new System.Drawing.Point(146, 48);
            this.dMainCost.Name = "dMainCost";
            this.dMainCost.Size = new System.Drawing.Size(90, 21);
            this.dMainCost.TabIndex = 41;
            // 
            // dSubCost
            // 
            this.dSubCost.Location = new System.Drawing.Point(242, 48);
            this.dSubCost.Name = "dSubCost";
            this.dSubCost.Size = new System.Drawing.Size(90, 21);
            this.dSubCost.TabIndex = 42;
            // 
            // machCost
            // 
            this.machCost.Location = new System.Drawing.Point(338, 48);
            this.machCost.Name = "machCost";
            this.machCost.Size = new System.Drawing.Size(90, 21);
            this.machCost.TabIndex = 43;
            // 
            // fuzhugcb
            // 
            this.fuzhugcb.Location = new System.Drawing.Point(434, 48);
            this.fuzhugcb.Name = "fuzhugcb";
            this.fuzhugcb.Size = new System.Drawing.Size(90, 21);
            this.fuzhugcb.TabIndex = 44;
            // 
            // dTotalCost
            // 
            this.dTotalCost.Location = new System.Drawing.Point(530, 48);
            this.dTotalCost.Name = "dTotalCost";
            this.dTotalCost.Size = new System.Drawing.Size(90, 21);
            this.dTotalCost.TabIndex = 45;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(50, 77);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(44, 17);
            this.labelX8.Text = "利润率";
            // 
            // dProfit
            // 
            this.dProfit.Location = new System.Drawing.Point(96, 74);
            this.dProfit.Name = "dProfit";
            this.dProfit.Size = new System.Drawing.Size(90, 21);
            this.dProfit.TabIndex = 50;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(190, 77);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(20, 17);
            this.labelX9.Text = "%";
            this.dTotalMarket.ValueChanged += new System.EventHandler(this.zdanjia_ValueChanged);
            this.dTotalCost.ValueChanged += new System.EventHandler(this.zdanjia_ValueChanged);
            this.dMainMarket.ValueChanged += new System.EventHandler(this.zhudanjia_ValueChanged);
            this.dSubMarket.ValueChanged += new System.EventHandler(this.fudanjia_ValueChanged);
            this.dManpowerMarket.ValueChanged += new System.EventHandler(this.rdanjia_ValueChanged);
            this.fuzhugdj.ValueChanged += new System.EventHandler(this.fuzhugdj_ValueChanged);
            this.machMarket.ValueChanged += new System.EventHandler(this.machMarket_ValueChanged);
            this.fuzhugcb.ValueChanged += new System.EventHandler(this.fuzhugcb_ValueChanged);
            this.machCost.ValueChanged += new System.EventHandler(this.machCost_ValueChanged);
            this.dMainCost.ValueChanged += new System.EventHandler(this.doubleInput1_ValueChanged);
            this.dSubCost.ValueChanged += new System.EventHandler(this.doubleInput1_ValueChanged);
            this.dManpowerCost.ValueChanged += new System.EventHandler(this.doubleInput1_ValueChanged);
            this.dBigSort.SelectedValueChanged += new System.EventHandler(this.dedalei_SelectedValueChanged);
            this.dBigSort.Click += new System.EventHandler(this.dBigSort_Click);
            this.dRegion.TextChanged += new System.EventHandler(this.dRegion_TextChanged);
            this.dBigSort.SelectionChangeCommitted += new System.EventHandler(this.dBigSort_SelectionChangeCommitted);
            this.dSmallSort.TextChanged += new System.EventHandler(this.dSmallSort_TextChanged);
            this.dUnit.SelectionChangeCommitted += new System.EventHandler(this.dUnit_SelectionChangeCommitted);
            this.dUnit.TextChanged += new System.EventHandler(this.dUnit_TextChanged);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(660, 18);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 25);
            this.buttonX3.Text = "保存";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click_1);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(660, 18);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 25);
            this.buttonX1.Text = "保存";
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(660, 52);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 25);
            this.buttonX2.Text = "取消";
            this.buttonX1.Visible = false;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // up
            // 
            this.up.Name = "up";
            this.up.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.groupPanel1.Controls.Add(this.labelX47);
            this.groupPanel1.Controls.Add(this.comboBoxEx3);
            this.groupPanel1.Controls.Add(this.labelX48);
            this.groupPanel1.Controls.Add(this.dNum);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.dRegion);
            this.groupPanel1.Controls.Add(this.labelX30);
            this.groupPanel1.Controls.Add(this.comboBoxEx4);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.dBigSort);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.dSmallSort);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.dExplain);
            this.groupPanel1.Controls.Add(this.labelX21);
            this.groupPanel1.Controls.Add(this.dName);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.dUnit);
            this.groupPanel1.Controls.Add(this.checkBoxX1);
            this.groupPanel1.Controls.Add(this.checkBoxX2);
            this.groupPanel1.Controls.Add(this.checkBoxX3);
            this.t.Controls.Add(this.tabControlPanel3);
            this.t.Controls.Add(this.tabControlPanel7);
            this.t.Controls.Add(this.tabControlPanel2);
            this.t.Controls.Add(this.tabControlPanel8);
            this.t.Controls.Add(this.tabControlPanel4);
            this.t.Controls.Add(this.tabControlPanel5);
            this.t.Controls.Add(this.tabControlPanel6);
            this.t.Controls.Add(this.tabControlPanel10);
            this.tabControlPanel3.Controls.Add(this.ManPower);
            this.tabControlPanel7.Controls.Add(this.MainMater);
            this.tabControlPanel2.Controls.Add(this.SubMater);
            this.tabControlPanel8.Controls.Add(this.mach);
            this.tabControlPanel4.Controls.Add(this.labelX19);
            this.tabControlPanel4.Controls.Add(this.comboBoxEx1);
            this.tabControlPanel4.Controls.Add(this.dStructExplain);
            this.tabControlPanel5.Controls.Add(this.labelX22);
            this.tabControlPanel5.Controls.Add(this.comboBoxEx2);
            this.tabControlPanel5.Controls.Add(this.dBudgetExplain);
            this.tabControlPanel6.Controls.Add(this.webBrowser2);
            this.tabControlPanel10.Controls.Add(this.labelX49);
            this.tabControlPanel10.Controls.Add(this.textBoxX1);
            this.tabControlPanel10.Controls.Add(this.labelX50);
            this.tabControlPanel10.Controls.Add(this.labelX51);
            this.tabControlPanel10.Controls.Add(this.textBoxX2);
            this.tabControlPanel10.Controls.Add(this.labelX52);
            this.tabControlPanel10.Controls.Add(this.labelX54);
            this.tabControlPanel10.Controls.Add(this.textBoxX3);
            this.tabControlPanel10.Controls.Add(this.labelX53);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.labelX18);
            this.groupPanel2.Controls.Add(this.labelX24);
            this.groupPanel2.Controls.Add(this.labelX25);
            this.groupPanel2.Controls.Add(this.labelX26);
            this.groupPanel2.Controls.Add(this.dManpowerMarket);
            this.groupPanel2.Controls.Add(this.dMainMarket);
            this.groupPanel2.Controls.Add(this.dSubMarket);
            this.groupPanel2.Controls.Add(this.machMarket);
            this.groupPanel2.Controls.Add(this.fuzhugdj);
            this.groupPanel2.Controls.Add(this.dTotalMarket);
            this.groupPanel2.Controls.Add(this.dManpowerCost);
            this.groupPanel2.Controls.Add(this.dMainCost);
            this.groupPanel2.Controls.Add(this.dSubCost);
            this.groupPanel2.Controls.Add(this.machCost);
            this.groupPanel2.Controls.Add(this.fuzhugcb);
            this.groupPanel2.Controls.Add(this.dTotalCost);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.dProfit);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.buttonX3);
            this.groupPanel2.Controls.Add(this.buttonX1);
            this.groupPanel2.Controls.Add(this.buttonX2);
            this.groupPanel2.Controls.Add(this.up);
            // 
            // AddDe
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.t);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Name = "AddDe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "定额明细";
            this.Load += new System.EventHandler(this.mingxi_Load);
            this.ResumeLayout(false);
        }
    }
}
