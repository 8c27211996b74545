namespace dranoVia.Dll
{
    partial class Shou
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX2 = new System.Windows.Forms.RichTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.hetongkuan = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.zongkuan = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.zengjiankuan = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.jia1 = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.jia2 = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.jia3 = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.yishou = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.huaizhang = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.qianzi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput2 = new DevComponents.Editors.DoubleInput();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput3 = new DevComponents.Editors.DoubleInput();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.xe = new DevComponents.Editors.DoubleInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInput2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.yjjssj = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.zsjz = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.zk1 = new DevComponents.Editors.DoubleInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.zk2 = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.zk3 = new DevComponents.Editors.DoubleInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput4 = new DevComponents.Editors.DoubleInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput5 = new DevComponents.Editors.DoubleInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.yuanyin = new System.Windows.Forms.RichTextBox();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pass = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.zengjianjine = new DevComponents.Editors.DoubleInput();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打印收款凭证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.hetongkuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zongkuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zengjiankuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yishou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.huaizhang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yjjssj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zsjz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zk1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zk2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zk3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zengjianjine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.textBoxX2);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.hetongkuan);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.zongkuan);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.zengjiankuan);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.jia1);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.jia2);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.jia3);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.yishou);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.huaizhang);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.doubleInput1);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.qianzi);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.comboBoxEx1);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.comboBoxEx2);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.doubleInput2);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.doubleInput3);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.xe);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.riqi);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Controls.Add(this.dateTimeInput2);
            this.groupPanel1.Controls.Add(this.labelX19);
            this.groupPanel1.Controls.Add(this.yjjssj);
            this.groupPanel1.Controls.Add(this.labelX20);
            this.groupPanel1.Controls.Add(this.zsjz);
            this.groupPanel1.Controls.Add(this.labelX21);
            this.groupPanel1.Controls.Add(this.zk1);
            this.groupPanel1.Controls.Add(this.labelX22);
            this.groupPanel1.Controls.Add(this.zk2);
            this.groupPanel1.Controls.Add(this.labelX23);
            this.groupPanel1.Controls.Add(this.zk3);
            this.groupPanel1.Controls.Add(this.labelX24);
            this.groupPanel1.Controls.Add(this.doubleInput4);
            this.groupPanel1.Controls.Add(this.labelX25);
            this.groupPanel1.Controls.Add(this.doubleInput5);
            this.groupPanel1.Controls.Add(this.labelX26);
            this.groupPanel1.Controls.Add(this.yuanyin);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.buttonX11);
            this.groupPanel1.Controls.Add(this.buttonX12);
            this.groupPanel1.Controls.Add(this.buttonX14);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.Controls.Add(this.groupPanel4);
            this.groupPanel1.Controls.Add(this.dataGridViewX1);
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Size = new System.Drawing.Size(660, 696);
            this.groupPanel1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(8, 8);
            this.labelX1.Size = new System.Drawing.Size(80, 21);
            this.labelX1.Text = "合同名称";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(92, 8);
            this.textBoxX2.Size = new System.Drawing.Size(540, 21);
            this.textBoxX2.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(8, 37);
            this.labelX2.Size = new System.Drawing.Size(80, 21);
            this.labelX2.Text = "合同款";
            // 
            // hetongkuan
            // 
            this.hetongkuan.Location = new System.Drawing.Point(92, 37);
            this.hetongkuan.Size = new System.Drawing.Size(120, 21);
            this.hetongkuan.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(218, 37);
            this.labelX3.Size = new System.Drawing.Size(80, 21);
            this.labelX3.Text = "总款";
            // 
            // zongkuan
            // 
            this.zongkuan.Location = new System.Drawing.Point(302, 37);
            this.zongkuan.Size = new System.Drawing.Size(120, 21);
            this.zongkuan.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(428, 37);
            this.labelX5.Size = new System.Drawing.Size(80, 21);
            this.labelX5.Text = "追加款（0次）";
            this.labelX5.Click += new System.EventHandler(this.labelX5_Click);
            // 
            // zengjiankuan
            // 
            this.zengjiankuan.Location = new System.Drawing.Point(512, 37);
            this.zengjiankuan.Size = new System.Drawing.Size(120, 21);
            this.zengjiankuan.TabIndex = 4;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(8, 66);
            this.labelX4.Size = new System.Drawing.Size(80, 21);
            this.labelX4.Text = "追加款一";
            // 
            // jia1
            // 
            this.jia1.Location = new System.Drawing.Point(92, 66);
            this.jia1.Size = new System.Drawing.Size(120, 21);
            this.jia1.TabIndex = 5;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(218, 66);
            this.labelX6.Size = new System.Drawing.Size(80, 21);
            this.labelX6.Text = "追加款二";
            // 
            // jia2
            // 
            this.jia2.Location = new System.Drawing.Point(302, 66);
            this.jia2.Size = new System.Drawing.Size(120, 21);
            this.jia2.TabIndex = 6;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(428, 66);
            this.labelX7.Size = new System.Drawing.Size(80, 21);
            this.labelX7.Text = "追加款三";
            // 
            // jia3
            // 
            this.jia3.Location = new System.Drawing.Point(512, 66);
            this.jia3.Size = new System.Drawing.Size(120, 21);
            this.jia3.TabIndex = 7;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(8, 95);
            this.labelX8.Size = new System.Drawing.Size(80, 21);
            this.labelX8.Text = "已收";
            // 
            // yishou
            // 
            this.yishou.Location = new System.Drawing.Point(92, 95);
            this.yishou.Size = new System.Drawing.Size(120, 21);
            this.yishou.TabIndex = 8;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(218, 95);
            this.labelX9.Size = new System.Drawing.Size(80, 21);
            this.labelX9.Text = "坏账";
            // 
            // huaizhang
            // 
            this.huaizhang.Location = new System.Drawing.Point(302, 95);
            this.huaizhang.Size = new System.Drawing.Size(120, 21);
            this.huaizhang.TabIndex = 9;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(428, 95);
            this.labelX10.Size = new System.Drawing.Size(80, 21);
            this.labelX10.Text = "未收";
            // 
            // doubleInput1
            // 
            this.doubleInput1.Location = new System.Drawing.Point(512, 95);
            this.doubleInput1.Size = new System.Drawing.Size(120, 21);
            this.doubleInput1.TabIndex = 10;
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(8, 124);
            this.labelX11.Size = new System.Drawing.Size(80, 21);
            this.labelX11.Text = "坏账签字";
            // 
            // qianzi
            // 
            this.qianzi.Location = new System.Drawing.Point(92, 124);
            this.qianzi.Size = new System.Drawing.Size(120, 21);
            this.qianzi.ReadOnly = true;
            this.qianzi.TabIndex = 11;
            this.qianzi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qianzi_MouseClick);
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(218, 124);
            this.labelX12.Size = new System.Drawing.Size(80, 21);
            this.labelX12.Text = "comboBoxEx1";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.Location = new System.Drawing.Point(302, 124);
            this.comboBoxEx1.Size = new System.Drawing.Size(120, 21);
            this.comboBoxEx1.TabIndex = 12;
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(428, 124);
            this.labelX13.Size = new System.Drawing.Size(80, 21);
            this.labelX13.Text = "财务人员";
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.Location = new System.Drawing.Point(512, 124);
            this.comboBoxEx2.Size = new System.Drawing.Size(120, 21);
            this.comboBoxEx2.TabIndex = 13;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(8, 153);
            this.labelX14.Size = new System.Drawing.Size(80, 21);
            this.labelX14.Text = "doubleInput2";
            // 
            // doubleInput2
            // 
            this.doubleInput2.Location = new System.Drawing.Point(92, 153);
            this.doubleInput2.Size = new System.Drawing.Size(120, 21);
            this.doubleInput2.TabIndex = 14;
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(218, 153);
            this.labelX15.Size = new System.Drawing.Size(80, 21);
            this.labelX15.Text = "doubleInput3";
            // 
            // doubleInput3
            // 
            this.doubleInput3.Location = new System.Drawing.Point(302, 153);
            this.doubleInput3.Size = new System.Drawing.Size(120, 21);
            this.doubleInput3.TabIndex = 15;
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(428, 153);
            this.labelX16.Size = new System.Drawing.Size(80, 21);
            this.labelX16.Text = "限额";
            // 
            // xe
            // 
            this.xe.Location = new System.Drawing.Point(512, 153);
            this.xe.Size = new System.Drawing.Size(120, 21);
            this.xe.TabIndex = 16;
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(8, 182);
            this.labelX17.Size = new System.Drawing.Size(80, 21);
            this.labelX17.Text = "日期";
            // 
            // riqi
            // 
            this.riqi.Location = new System.Drawing.Point(92, 182);
            this.riqi.Size = new System.Drawing.Size(120, 21);
            this.riqi.TabIndex = 17;
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(218, 182);
            this.labelX18.Size = new System.Drawing.Size(80, 21);
            this.labelX18.Text = "dateTimeInput2";
            // 
            // dateTimeInput2
            // 
            this.dateTimeInput2.Location = new System.Drawing.Point(302, 182);
            this.dateTimeInput2.Size = new System.Drawing.Size(120, 21);
            this.dateTimeInput2.TabIndex = 18;
            // 
            // labelX19
            // 
            this.labelX19.Location = new System.Drawing.Point(428, 182);
            this.labelX19.Size = new System.Drawing.Size(80, 21);
            this.labelX19.Text = "预计结算时间";
            // 
            // yjjssj
            // 
            this.yjjssj.Location = new System.Drawing.Point(512, 182);
            this.yjjssj.Size = new System.Drawing.Size(120, 21);
            this.yjjssj.TabIndex = 19;
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(8, 211);
            this.labelX20.Size = new System.Drawing.Size(80, 21);
            this.labelX20.Text = "zsjz";
            // 
            // zsjz
            // 
            this.zsjz.Location = new System.Drawing.Point(92, 211);
            this.zsjz.Size = new System.Drawing.Size(120, 21);
            this.zsjz.TabIndex = 20;
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(218, 211);
            this.labelX21.Size = new System.Drawing.Size(80, 21);
            this.labelX21.Text = "zk1";
            // 
            // zk1
            // 
            this.zk1.Location = new System.Drawing.Point(302, 211);
            this.zk1.Size = new System.Drawing.Size(120, 21);
            this.zk1.TabIndex = 21;
            // 
            // labelX22
            // 
            this.labelX22.Location = new System.Drawing.Point(428, 211);
            this.labelX22.Size = new System.Drawing.Size(80, 21);
            this.labelX22.Text = "zk2";
            // 
            // zk2
            // 
            this.zk2.Location = new System.Drawing.Point(512, 211);
            this.zk2.Size = new System.Drawing.Size(120, 21);
            this.zk2.TabIndex = 22;
            // 
            // labelX23
            // 
            this.labelX23.Location = new System.Drawing.Point(8, 240);
            this.labelX23.Size = new System.Drawing.Size(80, 21);
            this.labelX23.Text = "zk3";
            // 
            // zk3
            // 
            this.zk3.Location = new System.Drawing.Point(92, 240);
            this.zk3.Size = new System.Drawing.Size(120, 21);
            this.zk3.TabIndex = 23;
            // 
            // labelX24
            // 
            this.labelX24.Location = new System.Drawing.Point(218, 240);
            this.labelX24.Size = new System.Drawing.Size(80, 21);
            this.labelX24.Text = "doubleInput4";
            // 
            // doubleInput4
            // 
            this.doubleInput4.Location = new System.Drawing.Point(302, 240);
            this.doubleInput4.Size = new System.Drawing.Size(120, 21);
            this.doubleInput4.TabIndex = 24;
            // 
            // labelX25
            // 
            this.labelX25.Location = new System.Drawing.Point(428, 240);
            this.labelX25.Size = new System.Drawing.Size(80, 21);
            this.labelX25.Text = "doubleInput5";
            // 
            // doubleInput5
            // 
            this.doubleInput5.Location = new System.Drawing.Point(512, 240);
            this.doubleInput5.Size = new System.Drawing.Size(120, 21);
            this.doubleInput5.TabIndex = 25;
            // 
            // labelX26
            // 
            this.labelX26.Location = new System.Drawing.Point(8, 269);
            this.labelX26.Size = new System.Drawing.Size(80, 21);
            this.labelX26.Text = "坏账原因";
            // 
            // yuanyin
            // 
            this.yuanyin.Location = new System.Drawing.Point(92, 269);
            this.yuanyin.Size = new System.Drawing.Size(540, 40);
            this.yuanyin.TabIndex = 26;
            // 
            // buttonX4
            // 
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(8, 317);
            this.buttonX4.Size = new System.Drawing.Size(100, 25);
            this.buttonX4.TabIndex = 27;
            this.buttonX4.Text = "汇总收款金额";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(116, 317);
            this.buttonX3.Size = new System.Drawing.Size(100, 25);
            this.buttonX3.TabIndex = 28;
            this.buttonX3.Text = "buttonX3";
            // 
            // buttonX11
            // 
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX11.Location = new System.Drawing.Point(224, 317);
            this.buttonX11.Size = new System.Drawing.Size(100, 25);
            this.buttonX11.TabIndex = 29;
            this.buttonX11.Text = "buttonX11";
            // 
            // buttonX12
            // 
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX12.Location = new System.Drawing.Point(332, 317);
            this.buttonX12.Size = new System.Drawing.Size(100, 25);
            this.buttonX12.TabIndex = 30;
            this.buttonX12.Text = "buttonX12";
            // 
            // buttonX14
            // 
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX14.Location = new System.Drawing.Point(440, 317);
            this.buttonX14.Size = new System.Drawing.Size(100, 25);
            this.buttonX14.TabIndex = 31;
            this.buttonX14.Text = "buttonX14";
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.pass);
            this.groupPanel3.Controls.Add(this.buttonX6);
            this.groupPanel3.Controls.Add(this.buttonX5);
            this.groupPanel3.Location = new System.Drawing.Point(8, 350);
            this.groupPanel3.Size = new System.Drawing.Size(300, 70);
            this.groupPanel3.Visible = false;
            this.groupPanel3.TabIndex = 32;
            this.groupPanel3.Text = "请输入密码";
            // 
            // pass
            // 
            this.pass.Location = new System.Drawing.Point(8, 8);
            this.pass.Size = new System.Drawing.Size(120, 21);
            this.pass.PasswordChar = '*';
            this.pass.TabIndex = 33;
            // 
            // buttonX6
            // 
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(136, 6);
            this.buttonX6.Size = new System.Drawing.Size(70, 25);
            this.buttonX6.TabIndex = 34;
            this.buttonX6.Text = "确定";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(212, 6);
            this.buttonX5.Size = new System.Drawing.Size(70, 25);
            this.buttonX5.TabIndex = 35;
            this.buttonX5.Text = "取消";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // groupPanel4
            // 
            this.groupPanel4.Controls.Add(this.labelX27);
            this.groupPanel4.Controls.Add(this.dateTimeInput1);
            this.groupPanel4.Controls.Add(this.labelX28);
            this.groupPanel4.Controls.Add(this.zengjianjine);
            this.groupPanel4.Controls.Add(this.buttonX7);
            this.groupPanel4.Controls.Add(this.labelX29);
            this.groupPanel4.Controls.Add(this.textBoxX1);
            this.groupPanel4.Location = new System.Drawing.Point(316, 350);
            this.groupPanel4.Size = new System.Drawing.Size(310, 100);
            this.groupPanel4.Visible = false;
            this.groupPanel4.TabIndex = 36;
            this.groupPanel4.Text = "追加款";
            // 
            // labelX27
            // 
            this.labelX27.Location = new System.Drawing.Point(8, 8);
            this.labelX27.Size = new System.Drawing.Size(80, 21);
            this.labelX27.Text = "日期";
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.Location = new System.Drawing.Point(92, 8);
            this.dateTimeInput1.Size = new System.Drawing.Size(120, 21);
            this.dateTimeInput1.TabIndex = 37;
            // 
            // labelX28
            // 
            this.labelX28.Location = new System.Drawing.Point(8, 34);
            this.labelX28.Size = new System.Drawing.Size(80, 21);
            this.labelX28.Text = "金额";
            // 
            // zengjianjine
            // 
            this.zengjianjine.Location = new System.Drawing.Point(92, 34);
            this.zengjianjine.Size = new System.Drawing.Size(120, 21);
            this.zengjianjine.TabIndex = 38;
            // 
            // buttonX7
            // 
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Location = new System.Drawing.Point(220, 32);
            this.buttonX7.Size = new System.Drawing.Size(70, 25);
            this.buttonX7.TabIndex = 39;
            this.buttonX7.Text = "提交";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(8, 60);
            this.labelX29.Size = new System.Drawing.Size(80, 21);
            this.labelX29.Text = "内容";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(92, 60);
            this.textBoxX1.Size = new System.Drawing.Size(198, 21);
            this.textBoxX1.TabIndex = 40;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 458);
            this.dataGridViewX1.Size = new System.Drawing.Size(640, 200);
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.TabIndex = 41;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.打印收款凭证ToolStripMenuItem });
            // 
            // 打印收款凭证ToolStripMenuItem
            // 
            this.打印收款凭证ToolStripMenuItem.Text = "打印收款凭证";
            // 
            // Shou
            // 
            this.Controls.Add(this.groupPanel1);
            this.Name = "Shou";
            this.Size = new System.Drawing.Size(660, 696);
            ((System.ComponentModel.ISupportInitialize)(this.hetongkuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zongkuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zengjiankuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yishou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.huaizhang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yjjssj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zsjz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zk1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zk2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zk3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zengjianjine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
