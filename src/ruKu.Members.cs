/*
 * Builds and lays out the ruKu controls, and colors grid rows whose cell value appears in
 * dingecai.
 */
namespace dranoVia
{
    partial class ruKu
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.pass2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.mcost = new DevComponents.Editors.DoubleInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.jiage = new DevComponents.Editors.DoubleInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.jiage2 = new DevComponents.Editors.DoubleInput();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.buttonX15 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX16 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX17 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.ktime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.danhao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.yuanshidanhao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.pingzhenghao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.leijimianzhi = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.shijimianzhi = new DevComponents.Editors.DoubleInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput2 = new DevComponents.Editors.DoubleInput();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput3 = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.jingbanren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.zhibiaoren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.mcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jiage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jiage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ktime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leijimianzhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shijimianzhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel4
            // 
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Location = new System.Drawing.Point(300, 200);
            this.groupPanel4.Size = new System.Drawing.Size(260, 96);
            this.groupPanel4.Visible = false;
            this.groupPanel4.Text = "审核";
            // 
            // labelX23
            // 
            this.labelX23.Name = "labelX23";
            this.labelX23.Location = new System.Drawing.Point(8, 10);
            this.labelX23.Size = new System.Drawing.Size(60, 21);
            this.labelX23.Text = "密码";
            // 
            // pass2
            // 
            this.pass2.Name = "pass2";
            this.pass2.Location = new System.Drawing.Point(70, 10);
            this.pass2.Size = new System.Drawing.Size(170, 21);
            this.pass2.PasswordChar = '*';
            // 
            // buttonX14
            // 
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Location = new System.Drawing.Point(70, 42);
            this.buttonX14.Size = new System.Drawing.Size(80, 24);
            this.buttonX14.Text = "确定";
            // 
            // buttonX13
            // 
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Location = new System.Drawing.Point(160, 42);
            this.buttonX13.Size = new System.Drawing.Size(80, 24);
            this.buttonX13.Text = "取消";
            // 
            // groupPanel5
            // 
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Location = new System.Drawing.Point(560, 280);
            this.groupPanel5.Size = new System.Drawing.Size(330, 151);
            this.groupPanel5.Visible = false;
            this.groupPanel5.Text = "价格";
            // 
            // labelX20
            // 
            this.labelX20.Name = "labelX20";
            this.labelX20.Location = new System.Drawing.Point(8, 8);
            this.labelX20.Size = new System.Drawing.Size(70, 21);
            this.labelX20.Text = "成本";
            // 
            // mcost
            // 
            this.mcost.Name = "mcost";
            this.mcost.Location = new System.Drawing.Point(80, 8);
            this.mcost.Size = new System.Drawing.Size(100, 21);
            // 
            // labelX24
            // 
            this.labelX24.Name = "labelX24";
            this.labelX24.Location = new System.Drawing.Point(8, 36);
            this.labelX24.Size = new System.Drawing.Size(70, 21);
            this.labelX24.Text = "价格";
            // 
            // jiage
            // 
            this.jiage.Name = "jiage";
            this.jiage.Location = new System.Drawing.Point(80, 36);
            this.jiage.Size = new System.Drawing.Size(100, 21);
            // 
            // labelX25
            // 
            this.labelX25.Name = "labelX25";
            this.labelX25.Location = new System.Drawing.Point(184, 36);
            this.labelX25.Size = new System.Drawing.Size(40, 21);
            // 
            // labelX26
            // 
            this.labelX26.Name = "labelX26";
            this.labelX26.Location = new System.Drawing.Point(8, 64);
            this.labelX26.Size = new System.Drawing.Size(70, 21);
            this.labelX26.Text = "价格2";
            // 
            // jiage2
            // 
            this.jiage2.Name = "jiage2";
            this.jiage2.Location = new System.Drawing.Point(80, 64);
            this.jiage2.Size = new System.Drawing.Size(100, 21);
            // 
            // labelX27
            // 
            this.labelX27.Name = "labelX27";
            this.labelX27.Location = new System.Drawing.Point(184, 64);
            this.labelX27.Size = new System.Drawing.Size(40, 21);
            // 
            // labelX28
            // 
            this.labelX28.Name = "labelX28";
            this.labelX28.Location = new System.Drawing.Point(8, 92);
            this.labelX28.Size = new System.Drawing.Size(70, 21);
            // 
            // labelX29
            // 
            this.labelX29.Name = "labelX29";
            this.labelX29.Location = new System.Drawing.Point(184, 8);
            this.labelX29.Size = new System.Drawing.Size(40, 21);
            // 
            // labelX30
            // 
            this.labelX30.Name = "labelX30";
            this.labelX30.Location = new System.Drawing.Point(228, 8);
            this.labelX30.Size = new System.Drawing.Size(40, 21);
            // 
            // buttonX15
            // 
            this.buttonX15.Name = "buttonX15";
            this.buttonX15.Location = new System.Drawing.Point(80, 96);
            this.buttonX15.Size = new System.Drawing.Size(70, 24);
            this.buttonX15.Text = "确定";
            // 
            // buttonX16
            // 
            this.buttonX16.Name = "buttonX16";
            this.buttonX16.Location = new System.Drawing.Point(156, 96);
            this.buttonX16.Size = new System.Drawing.Size(70, 24);
            this.buttonX16.Text = "修改";
            // 
            // buttonX17
            // 
            this.buttonX17.Name = "buttonX17";
            this.buttonX17.Location = new System.Drawing.Point(232, 96);
            this.buttonX17.Size = new System.Drawing.Size(70, 24);
            this.buttonX17.Text = "关闭";
            // 
            // contextMenuStrip1
            // 
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Text = "添加";
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Text = "查看";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // balloonTip1
            // 
            // 
            // groupPanel1
            // 
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Size = new System.Drawing.Size(900, 104);
            this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Location = new System.Drawing.Point(6, 6);
            this.labelX1.Size = new System.Drawing.Size(60, 21);
            this.labelX1.Text = "单位";
            this.labelX1.Click += this.labelX1_Click;
            // 
            // gname
            // 
            this.gname.Name = "gname";
            this.gname.Location = new System.Drawing.Point(68, 6);
            this.gname.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX31
            // 
            this.labelX31.Name = "labelX31";
            this.labelX31.Location = new System.Drawing.Point(276, 6);
            this.labelX31.Size = new System.Drawing.Size(60, 21);
            this.labelX31.Text = "编号";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Location = new System.Drawing.Point(338, 6);
            this.textBoxX1.Size = new System.Drawing.Size(110, 21);
            // 
            // buttonX4
            // 
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Location = new System.Drawing.Point(452, 6);
            this.buttonX4.Size = new System.Drawing.Size(30, 21);
            this.buttonX4.Text = "…";
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Location = new System.Drawing.Point(490, 6);
            this.labelX2.Size = new System.Drawing.Size(60, 21);
            this.labelX2.Text = "日期";
            // 
            // ktime
            // 
            this.ktime.Name = "ktime";
            this.ktime.Location = new System.Drawing.Point(552, 6);
            this.ktime.Size = new System.Drawing.Size(130, 21);
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Location = new System.Drawing.Point(690, 6);
            this.comboBoxEx1.Size = new System.Drawing.Size(100, 21);
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "入库";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "退货";
            // 
            // buttonX9
            // 
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Location = new System.Drawing.Point(798, 6);
            this.buttonX9.Size = new System.Drawing.Size(80, 21);
            this.buttonX9.Text = "选择";
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Location = new System.Drawing.Point(6, 34);
            this.labelX3.Size = new System.Drawing.Size(60, 21);
            this.labelX3.Text = "单号";
            // 
            // danhao
            // 
            this.danhao.Name = "danhao";
            this.danhao.Location = new System.Drawing.Point(68, 34);
            this.danhao.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Location = new System.Drawing.Point(276, 34);
            this.labelX4.Size = new System.Drawing.Size(60, 21);
            this.labelX4.Text = "原始单号";
            // 
            // yuanshidanhao
            // 
            this.yuanshidanhao.Name = "yuanshidanhao";
            this.yuanshidanhao.Location = new System.Drawing.Point(338, 34);
            this.yuanshidanhao.Size = new System.Drawing.Size(144, 21);
            // 
            // labelX5
            // 
            this.labelX5.Name = "labelX5";
            this.labelX5.Location = new System.Drawing.Point(490, 34);
            this.labelX5.Size = new System.Drawing.Size(60, 21);
            this.labelX5.Text = "凭证号";
            // 
            // pingzhenghao
            // 
            this.pingzhenghao.Name = "pingzhenghao";
            this.pingzhenghao.Location = new System.Drawing.Point(552, 34);
            this.pingzhenghao.Size = new System.Drawing.Size(130, 21);
            // 
            // labelX13
            // 
            this.labelX13.Name = "labelX13";
            this.labelX13.Location = new System.Drawing.Point(6, 62);
            this.labelX13.Size = new System.Drawing.Size(60, 21);
            this.labelX13.Text = "仓库";
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Location = new System.Drawing.Point(68, 62);
            this.comboBoxEx2.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX17
            // 
            this.labelX17.Name = "labelX17";
            this.labelX17.Location = new System.Drawing.Point(276, 62);
            this.labelX17.Size = new System.Drawing.Size(60, 21);
            this.labelX17.Text = "价格";
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Location = new System.Drawing.Point(338, 62);
            this.comboBoxEx3.Size = new System.Drawing.Size(110, 21);
            // 
            // comboItem1
            // 
            // 
            // comboItem2
            // 
            // 
            // comboItem3
            // 
            // 
            // comboItem4
            // 
            // 
            // buttonX1
            // 
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Location = new System.Drawing.Point(490, 62);
            this.buttonX1.Size = new System.Drawing.Size(60, 21);
            this.buttonX1.Text = "添加";
            // 
            // buttonX2
            // 
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Location = new System.Drawing.Point(554, 62);
            this.buttonX2.Size = new System.Drawing.Size(60, 21);
            this.buttonX2.Text = "查看";
            // 
            // buttonX3
            // 
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Location = new System.Drawing.Point(618, 62);
            this.buttonX3.Size = new System.Drawing.Size(60, 21);
            this.buttonX3.Text = "删除";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 106);
            this.dataGridViewX1.Size = new System.Drawing.Size(900, 330);
            this.dataGridViewX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.AllowUserToAddRows = false;
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Location = new System.Drawing.Point(6, 444);
            this.labelX6.Size = new System.Drawing.Size(60, 21);
            this.labelX6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX6.Text = "累计面值";
            // 
            // leijimianzhi
            // 
            this.leijimianzhi.Name = "leijimianzhi";
            this.leijimianzhi.Location = new System.Drawing.Point(68, 444);
            this.leijimianzhi.Size = new System.Drawing.Size(100, 21);
            this.leijimianzhi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX7
            // 
            this.labelX7.Name = "labelX7";
            this.labelX7.Location = new System.Drawing.Point(176, 444);
            this.labelX7.Size = new System.Drawing.Size(60, 21);
            this.labelX7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX7.Text = "实际面值";
            // 
            // shijimianzhi
            // 
            this.shijimianzhi.Name = "shijimianzhi";
            this.shijimianzhi.Location = new System.Drawing.Point(238, 444);
            this.shijimianzhi.Size = new System.Drawing.Size(100, 21);
            this.shijimianzhi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX14
            // 
            this.labelX14.Name = "labelX14";
            this.labelX14.Location = new System.Drawing.Point(346, 444);
            this.labelX14.Size = new System.Drawing.Size(40, 21);
            this.labelX14.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX15
            // 
            this.labelX15.Name = "labelX15";
            this.labelX15.Location = new System.Drawing.Point(388, 444);
            this.labelX15.Size = new System.Drawing.Size(40, 21);
            this.labelX15.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // doubleInput1
            // 
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.Location = new System.Drawing.Point(430, 444);
            this.doubleInput1.Size = new System.Drawing.Size(80, 21);
            this.doubleInput1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX16
            // 
            this.labelX16.Name = "labelX16";
            this.labelX16.Location = new System.Drawing.Point(514, 444);
            this.labelX16.Size = new System.Drawing.Size(40, 21);
            this.labelX16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX18
            // 
            this.labelX18.Name = "labelX18";
            this.labelX18.Location = new System.Drawing.Point(556, 444);
            this.labelX18.Size = new System.Drawing.Size(40, 21);
            this.labelX18.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // doubleInput2
            // 
            this.doubleInput2.Name = "doubleInput2";
            this.doubleInput2.Location = new System.Drawing.Point(598, 444);
            this.doubleInput2.Size = new System.Drawing.Size(80, 21);
            this.doubleInput2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX19
            // 
            this.labelX19.Name = "labelX19";
            this.labelX19.Location = new System.Drawing.Point(682, 444);
            this.labelX19.Size = new System.Drawing.Size(40, 21);
            this.labelX19.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // doubleInput3
            // 
            this.doubleInput3.Name = "doubleInput3";
            this.doubleInput3.Location = new System.Drawing.Point(724, 444);
            this.doubleInput3.Size = new System.Drawing.Size(80, 21);
            this.doubleInput3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX8
            // 
            this.labelX8.Name = "labelX8";
            this.labelX8.Location = new System.Drawing.Point(6, 474);
            this.labelX8.Size = new System.Drawing.Size(60, 21);
            this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX8.Text = "经办人";
            // 
            // jingbanren
            // 
            this.jingbanren.Name = "jingbanren";
            this.jingbanren.Location = new System.Drawing.Point(68, 474);
            this.jingbanren.Size = new System.Drawing.Size(100, 21);
            this.jingbanren.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX9
            // 
            this.labelX9.Name = "labelX9";
            this.labelX9.Location = new System.Drawing.Point(176, 474);
            this.labelX9.Size = new System.Drawing.Size(60, 21);
            this.labelX9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX9.Text = "制表人";
            // 
            // zhibiaoren
            // 
            this.zhibiaoren.Name = "zhibiaoren";
            this.zhibiaoren.Location = new System.Drawing.Point(238, 474);
            this.zhibiaoren.Size = new System.Drawing.Size(100, 21);
            this.zhibiaoren.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX10
            // 
            this.labelX10.Name = "labelX10";
            this.labelX10.Location = new System.Drawing.Point(346, 474);
            this.labelX10.Size = new System.Drawing.Size(60, 21);
            this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX10.Text = "审核人";
            // 
            // shenheren
            // 
            this.shenheren.Name = "shenheren";
            this.shenheren.Location = new System.Drawing.Point(408, 474);
            this.shenheren.Size = new System.Drawing.Size(100, 21);
            this.shenheren.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX11
            // 
            this.labelX11.Name = "labelX11";
            this.labelX11.Location = new System.Drawing.Point(516, 474);
            this.labelX11.Size = new System.Drawing.Size(40, 21);
            this.labelX11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX12
            // 
            this.labelX12.Name = "labelX12";
            this.labelX12.Location = new System.Drawing.Point(560, 474);
            this.labelX12.Size = new System.Drawing.Size(40, 21);
            this.labelX12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // checkBox1
            // 
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Location = new System.Drawing.Point(6, 504);
            this.checkBox1.Size = new System.Drawing.Size(60, 20);
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox1.Text = "1";
            // 
            // checkBox2
            // 
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Location = new System.Drawing.Point(66, 504);
            this.checkBox2.Size = new System.Drawing.Size(60, 20);
            this.checkBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox2.Text = "2";
            // 
            // checkBox3
            // 
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Location = new System.Drawing.Point(126, 504);
            this.checkBox3.Size = new System.Drawing.Size(60, 20);
            this.checkBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox3.Text = "3";
            // 
            // checkBox4
            // 
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Location = new System.Drawing.Point(186, 504);
            this.checkBox4.Size = new System.Drawing.Size(60, 20);
            this.checkBox4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox4.Text = "4";
            // 
            // checkBox5
            // 
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Location = new System.Drawing.Point(246, 504);
            this.checkBox5.Size = new System.Drawing.Size(60, 20);
            this.checkBox5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox5.Text = "5";
            // 
            // checkBox6
            // 
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Location = new System.Drawing.Point(306, 504);
            this.checkBox6.Size = new System.Drawing.Size(60, 20);
            this.checkBox6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox6.Text = "6";
            // 
            // checkBox7
            // 
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Location = new System.Drawing.Point(366, 504);
            this.checkBox7.Size = new System.Drawing.Size(60, 20);
            this.checkBox7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox7.Text = "7";
            // 
            // checkBox8
            // 
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Location = new System.Drawing.Point(426, 504);
            this.checkBox8.Size = new System.Drawing.Size(60, 20);
            this.checkBox8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox8.Text = "8";
            // 
            // checkBox9
            // 
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Location = new System.Drawing.Point(486, 504);
            this.checkBox9.Size = new System.Drawing.Size(60, 20);
            this.checkBox9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox9.Text = "9";
            // 
            // checkBox10
            // 
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Location = new System.Drawing.Point(546, 504);
            this.checkBox10.Size = new System.Drawing.Size(60, 20);
            this.checkBox10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox10.Text = "10";
            // 
            // checkBox11
            // 
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Location = new System.Drawing.Point(606, 504);
            this.checkBox11.Size = new System.Drawing.Size(60, 20);
            this.checkBox11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox11.Text = "11";
            // 
            // checkBox12
            // 
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Location = new System.Drawing.Point(666, 504);
            this.checkBox12.Size = new System.Drawing.Size(60, 20);
            this.checkBox12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox12.Text = "12";
            // 
            // buttonX10
            // 
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Location = new System.Drawing.Point(736, 502);
            this.buttonX10.Size = new System.Drawing.Size(70, 24);
            this.buttonX10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonX10.Text = "打印";
            // 
            // buttonX5
            // 
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Location = new System.Drawing.Point(510, 536);
            this.buttonX5.Size = new System.Drawing.Size(70, 28);
            this.buttonX5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonX5.Text = "保存";
            // 
            // buttonX6
            // 
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Location = new System.Drawing.Point(586, 536);
            this.buttonX6.Size = new System.Drawing.Size(70, 28);
            this.buttonX6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonX6.Text = "审核";
            // 
            // buttonX8
            // 
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Location = new System.Drawing.Point(662, 536);
            this.buttonX8.Size = new System.Drawing.Size(70, 28);
            this.buttonX8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonX8.Text = "查看凭证";
            this.buttonX8.Click += this.buttonX8_Click;
            // 
            // buttonX7
            // 
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Location = new System.Drawing.Point(738, 536);
            this.buttonX7.Size = new System.Drawing.Size(70, 28);
            this.buttonX7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonX7.Text = "关闭";
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.groupPanel5);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.leijimianzhi);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.shijimianzhi);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.doubleInput1);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.doubleInput2);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.doubleInput3);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.jingbanren);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.zhibiaoren);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.buttonX10);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.buttonX8);
            this.Controls.Add(this.buttonX7);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Controls.Add(this.pass2);
            this.groupPanel4.Controls.Add(this.buttonX14);
            this.groupPanel4.Controls.Add(this.buttonX13);
            this.groupPanel5.Controls.Add(this.labelX20);
            this.groupPanel5.Controls.Add(this.mcost);
            this.groupPanel5.Controls.Add(this.labelX24);
            this.groupPanel5.Controls.Add(this.jiage);
            this.groupPanel5.Controls.Add(this.labelX25);
            this.groupPanel5.Controls.Add(this.labelX26);
            this.groupPanel5.Controls.Add(this.jiage2);
            this.groupPanel5.Controls.Add(this.labelX27);
            this.groupPanel5.Controls.Add(this.labelX28);
            this.groupPanel5.Controls.Add(this.labelX29);
            this.groupPanel5.Controls.Add(this.labelX30);
            this.groupPanel5.Controls.Add(this.buttonX15);
            this.groupPanel5.Controls.Add(this.buttonX16);
            this.groupPanel5.Controls.Add(this.buttonX17);
            this.contextMenuStrip1.Items.Add(this.添加ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.查看ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.删除ToolStripMenuItem);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.gname);
            this.groupPanel1.Controls.Add(this.labelX31);
            this.groupPanel1.Controls.Add(this.textBoxX1);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.ktime);
            this.groupPanel1.Controls.Add(this.comboBoxEx1);
            this.groupPanel1.Controls.Add(this.buttonX9);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.danhao);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.yuanshidanhao);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.pingzhenghao);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.comboBoxEx2);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.comboBoxEx3);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.comboBoxEx1.Items.Add(this.comboItem6);
            this.comboBoxEx1.Items.Add(this.comboItem7);
            this.comboBoxEx3.Items.Add(this.comboItem1);
            this.comboBoxEx3.Items.Add(this.comboItem2);
            this.comboBoxEx3.Items.Add(this.comboItem3);
            this.comboBoxEx3.Items.Add(this.comboItem4);
            // 
            // form
            // 
            this.ClientSize = new System.Drawing.Size(900,570);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "入库单";
            this.Name = "ruKu";
            this.Load += this.ruKu_Load;
            ((System.ComponentModel.ISupportInitialize)(this.mcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jiage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jiage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ktime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leijimianzhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shijimianzhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput3)).EndInit();
            this.ResumeLayout(false);
        }

        //定额材料的行标红
        private void install()
        {
            for (int I = 0; I <= dataGridViewX1.Rows.Count - 1; I++)
            {
                try
                {
                    // A null cell makes ToString throw; the empty catch skips that row and the
                    // loop goes on with the next one.
                    if (dingecai.IndexOf(this.dataGridViewX1.Rows[I].Cells[ba.mn("nūɥ")].Value.ToString().TrimEnd()) != -1)
                    {
                        this.dataGridViewX1.Rows[I].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(200, 0, 0);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
