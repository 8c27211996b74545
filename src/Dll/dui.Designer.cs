namespace dranoVia.Dll
{
    partial class dui
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.leixing = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chengbaofangshi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.hetonggongqi = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.yusuanfabaojia = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.zjfabaojia = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.chengbaoren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.shijifabaojia = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.zjshijifabao = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.yingfukuan = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.jingli = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput2 = new DevComponents.Editors.DoubleInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.baocun = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pass = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印付款凭证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.hetonggongqi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yusuanfabaojia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjfabaojia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shijifabaojia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjshijifabao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yingfukuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.leixing);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.chengbaofangshi);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.hetonggongqi);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.yusuanfabaojia);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.zjfabaojia);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.chengbaoren);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.shijifabaojia);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.zjshijifabao);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.yingfukuan);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.jingli);
            this.groupPanel1.Controls.Add(this.labelX29);
            this.groupPanel1.Controls.Add(this.doubleInput1);
            this.groupPanel1.Controls.Add(this.labelX30);
            this.groupPanel1.Controls.Add(this.labelX31);
            this.groupPanel1.Controls.Add(this.doubleInput2);
            this.groupPanel1.Controls.Add(this.labelX32);
            this.groupPanel1.Controls.Add(this.baocun);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.buttonX13);
            this.groupPanel1.Controls.Add(this.buttonX12);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.Controls.Add(this.tabControl1);
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Size = new System.Drawing.Size(660, 522);
            this.groupPanel1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(8, 8);
            this.labelX1.Size = new System.Drawing.Size(80, 21);
            this.labelX1.Text = "劳务内容";
            // 
            // leixing
            // 
            this.leixing.Location = new System.Drawing.Point(92, 8);
            this.leixing.Size = new System.Drawing.Size(120, 21);
            this.leixing.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(218, 8);
            this.labelX2.Size = new System.Drawing.Size(80, 21);
            this.labelX2.Text = "承包方式";
            // 
            // chengbaofangshi
            // 
            this.chengbaofangshi.Location = new System.Drawing.Point(302, 8);
            this.chengbaofangshi.Size = new System.Drawing.Size(120, 21);
            this.chengbaofangshi.Items.AddRange(new object[] { "包工包料", "包工部分工种包料", "包清工" });
            this.chengbaofangshi.TabIndex = 2;
            this.chengbaofangshi.TextChanged += new System.EventHandler(this.chengbaofangshi_TextChanged);
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(428, 8);
            this.labelX3.Size = new System.Drawing.Size(80, 21);
            this.labelX3.Text = "合同工期";
            // 
            // hetonggongqi
            // 
            this.hetonggongqi.Location = new System.Drawing.Point(512, 8);
            this.hetonggongqi.Size = new System.Drawing.Size(120, 21);
            this.hetonggongqi.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(8, 37);
            this.labelX4.Size = new System.Drawing.Size(80, 21);
            this.labelX4.Text = "预算发包价";
            // 
            // yusuanfabaojia
            // 
            this.yusuanfabaojia.Location = new System.Drawing.Point(92, 37);
            this.yusuanfabaojia.Size = new System.Drawing.Size(120, 21);
            this.yusuanfabaojia.IsInputReadOnly = true;
            this.yusuanfabaojia.TabIndex = 4;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(218, 37);
            this.labelX5.Size = new System.Drawing.Size(80, 21);
            this.labelX5.Text = "增减发包价";
            // 
            // zjfabaojia
            // 
            this.zjfabaojia.Location = new System.Drawing.Point(302, 37);
            this.zjfabaojia.Size = new System.Drawing.Size(120, 21);
            this.zjfabaojia.IsInputReadOnly = true;
            this.zjfabaojia.TabIndex = 5;
            this.zjfabaojia.Click += new System.EventHandler(this.zjfabaojia_Click);
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(428, 37);
            this.labelX6.Size = new System.Drawing.Size(80, 21);
            this.labelX6.Text = "承包人";
            // 
            // chengbaoren
            // 
            this.chengbaoren.Location = new System.Drawing.Point(512, 37);
            this.chengbaoren.Size = new System.Drawing.Size(120, 21);
            this.chengbaoren.ReadOnly = true;
            this.chengbaoren.TabIndex = 6;
            this.chengbaoren.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chengbaoren_MouseClick);
            this.chengbaoren.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chengbaoren_MouseDown);
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(8, 66);
            this.labelX7.Size = new System.Drawing.Size(80, 21);
            this.labelX7.Text = "实际发包价";
            // 
            // shijifabaojia
            // 
            this.shijifabaojia.Location = new System.Drawing.Point(92, 66);
            this.shijifabaojia.Size = new System.Drawing.Size(120, 21);
            this.shijifabaojia.TabIndex = 7;
            this.shijifabaojia.ValueChanged += new System.EventHandler(this.shijifabaojia_ValueChanged);
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(218, 66);
            this.labelX8.Size = new System.Drawing.Size(80, 21);
            this.labelX8.Text = "增减实际发包";
            // 
            // zjshijifabao
            // 
            this.zjshijifabao.Location = new System.Drawing.Point(302, 66);
            this.zjshijifabao.Size = new System.Drawing.Size(120, 21);
            this.zjshijifabao.TabIndex = 8;
            this.zjshijifabao.ValueChanged += new System.EventHandler(this.shijifabaojia_ValueChanged);
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(428, 66);
            this.labelX9.Size = new System.Drawing.Size(80, 21);
            this.labelX9.Text = "应付款";
            // 
            // yingfukuan
            // 
            this.yingfukuan.Location = new System.Drawing.Point(512, 66);
            this.yingfukuan.Size = new System.Drawing.Size(120, 21);
            this.yingfukuan.IsInputReadOnly = true;
            this.yingfukuan.TabIndex = 9;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(8, 95);
            this.labelX10.Size = new System.Drawing.Size(80, 21);
            this.labelX10.Text = "经理签字";
            // 
            // jingli
            // 
            this.jingli.Location = new System.Drawing.Point(92, 95);
            this.jingli.Size = new System.Drawing.Size(120, 21);
            this.jingli.ReadOnly = true;
            this.jingli.TabIndex = 10;
            this.jingli.MouseEnter += new System.EventHandler(this.textBoxX7_MouseEnter);
            this.jingli.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxX7_MouseClick);
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(8, 124);
            this.labelX29.Size = new System.Drawing.Size(80, 21);
            this.labelX29.Visible = false;
            this.labelX29.Text = "结余";
            // 
            // doubleInput1
            // 
            this.doubleInput1.Location = new System.Drawing.Point(92, 124);
            this.doubleInput1.Size = new System.Drawing.Size(120, 21);
            this.doubleInput1.Visible = false;
            this.doubleInput1.IsInputReadOnly = true;
            this.doubleInput1.TabIndex = 11;
            // 
            // labelX30
            // 
            this.labelX30.Location = new System.Drawing.Point(214, 124);
            this.labelX30.Size = new System.Drawing.Size(20, 21);
            this.labelX30.Visible = false;
            this.labelX30.Text = "元";
            // 
            // labelX31
            // 
            this.labelX31.Location = new System.Drawing.Point(248, 124);
            this.labelX31.Size = new System.Drawing.Size(80, 21);
            this.labelX31.Visible = false;
            this.labelX31.Text = "包料扣款";
            // 
            // doubleInput2
            // 
            this.doubleInput2.Location = new System.Drawing.Point(332, 124);
            this.doubleInput2.Size = new System.Drawing.Size(120, 21);
            this.doubleInput2.Visible = false;
            this.doubleInput2.TabIndex = 12;
            this.doubleInput2.ValueChanged += new System.EventHandler(this.doubleInput2_ValueChanged);
            // 
            // labelX32
            // 
            this.labelX32.Location = new System.Drawing.Point(454, 124);
            this.labelX32.Size = new System.Drawing.Size(20, 21);
            this.labelX32.Visible = false;
            this.labelX32.Text = "元";
            // 
            // baocun
            // 
            this.baocun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.baocun.Location = new System.Drawing.Point(8, 153);
            this.baocun.Size = new System.Drawing.Size(90, 25);
            this.baocun.TabIndex = 13;
            this.baocun.Text = "保存";
            this.baocun.Click += new System.EventHandler(this.baocun_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(106, 153);
            this.buttonX1.Size = new System.Drawing.Size(90, 25);
            this.buttonX1.TabIndex = 14;
            this.buttonX1.Text = "项目信息";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(204, 153);
            this.buttonX2.Size = new System.Drawing.Size(90, 25);
            this.buttonX2.TabIndex = 15;
            this.buttonX2.Text = "项目文档";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX13
            // 
            this.buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX13.Location = new System.Drawing.Point(302, 153);
            this.buttonX13.Size = new System.Drawing.Size(90, 25);
            this.buttonX13.TabIndex = 16;
            this.buttonX13.Text = "凭证";
            this.buttonX13.Click += new System.EventHandler(this.buttonX13_Click);
            // 
            // buttonX12
            // 
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX12.Location = new System.Drawing.Point(400, 153);
            this.buttonX12.Size = new System.Drawing.Size(90, 25);
            this.buttonX12.TabIndex = 17;
            this.buttonX12.Text = "已付款";
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.pass);
            this.groupPanel3.Controls.Add(this.buttonX6);
            this.groupPanel3.Controls.Add(this.buttonX7);
            this.groupPanel3.Location = new System.Drawing.Point(8, 186);
            this.groupPanel3.Size = new System.Drawing.Size(300, 60);
            this.groupPanel3.Visible = false;
            this.groupPanel3.TabIndex = 18;
            this.groupPanel3.Text = "请输入密码";
            // 
            // pass
            // 
            this.pass.Location = new System.Drawing.Point(8, 8);
            this.pass.Size = new System.Drawing.Size(120, 21);
            this.pass.PasswordChar = '*';
            this.pass.TabIndex = 19;
            // 
            // buttonX6
            // 
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(136, 6);
            this.buttonX6.Size = new System.Drawing.Size(70, 25);
            this.buttonX6.TabIndex = 20;
            this.buttonX6.Text = "确定";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Location = new System.Drawing.Point(212, 6);
            this.buttonX7.Size = new System.Drawing.Size(70, 25);
            this.buttonX7.TabIndex = 21;
            this.buttonX7.Text = "取消";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Location = new System.Drawing.Point(8, 254);
            this.tabControl1.Size = new System.Drawing.Size(640, 230);
            this.tabControl1.TabIndex = 22;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dataGridViewX1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.TabIndex = 23;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Text = "付款记录";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dataGridViewX2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // dataGridViewX2
            // 
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX2.ReadOnly = true;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip2;
            this.dataGridViewX2.TabIndex = 24;
            this.dataGridViewX2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Visible = false;
            this.tabItem2.Text = "包料收支";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.添加ToolStripMenuItem, this.审核ToolStripMenuItem, this.查看ToolStripMenuItem, this.删除ToolStripMenuItem, this.打印付款凭证ToolStripMenuItem });
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Text = "审核";
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 打印付款凭证ToolStripMenuItem
            // 
            this.打印付款凭证ToolStripMenuItem.Text = "打印付款凭证";
            this.打印付款凭证ToolStripMenuItem.Click += new System.EventHandler(this.打印付款凭证ToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem3, this.toolStripMenuItem5 });
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Text = "添加";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Text = "查看";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Text = "打印";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // dui
            // 
            this.Controls.Add(this.groupPanel1);
            this.Name = "dui";
            this.Size = new System.Drawing.Size(660, 522);
            ((System.ComponentModel.ISupportInitialize)(this.hetonggongqi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yusuanfabaojia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjfabaojia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shijifabaojia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zjshijifabao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yingfukuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
