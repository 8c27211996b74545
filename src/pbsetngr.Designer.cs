namespace dranoVia
{
    partial class pbsetngr
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX uName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.GroupPanel dingeGroup;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx nian;
        private DevComponents.DotNetBar.Controls.ComboBoxEx yue;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ri;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX12;

        /// <summary>生日按公历（true）还是农历记</summary>
        private bool gla = true;
        /// <summary>生日</summary>
        private System.DateTime sr = new System.DateTime();
        private string txtnian = "";
        private string txtyue = "";
        private string txtri = "";

        /// <summary>
        /// 个人设置：当前用户的姓名、生日（公历或农历选择），以及查看本人工资、考勤、部门资料和员工基本表
        /// </summary>
        public pbsetngr()
        {
            InitializeComponent();
            uName.Text = GalnoRa.UserInfo.UserName;
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.uName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dingeGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.nian = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.yue = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ri = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.dingeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SizeChanged += new System.EventHandler(this.tabControl1_SizeChanged);
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "个人设置";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dingeGroup);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.uName);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.textBoxX3);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Controls.Add(this.buttonX7);
            this.panel1.Controls.Add(this.buttonX13);
            this.panel1.Controls.Add(this.buttonX12);
            this.panel1.Location = new System.Drawing.Point(100, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 260);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(20, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(50, 23);
            this.labelX1.Text = "姓名";
            // 
            // uName
            // 
            this.uName.Location = new System.Drawing.Point(76, 20);
            this.uName.Name = "uName";
            this.uName.ReadOnly = true;
            this.uName.Size = new System.Drawing.Size(200, 21);
            this.uName.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(20, 54);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(50, 23);
            this.labelX2.Text = "生日";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Location = new System.Drawing.Point(76, 54);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.Size = new System.Drawing.Size(200, 21);
            this.textBoxX3.TabIndex = 1;
            this.textBoxX3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxX3_MouseDown);
            // 
            // dingeGroup
            // 
            this.dingeGroup.Controls.Add(this.radioButton7);
            this.dingeGroup.Controls.Add(this.radioButton8);
            this.dingeGroup.Controls.Add(this.nian);
            this.dingeGroup.Controls.Add(this.yue);
            this.dingeGroup.Controls.Add(this.ri);
            this.dingeGroup.Controls.Add(this.buttonX11);
            this.dingeGroup.Controls.Add(this.buttonX14);
            this.dingeGroup.Location = new System.Drawing.Point(76, 78);
            this.dingeGroup.Name = "dingeGroup";
            this.dingeGroup.Size = new System.Drawing.Size(266, 90);
            this.dingeGroup.TabIndex = 2;
            this.dingeGroup.Visible = false;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Location = new System.Drawing.Point(10, 6);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "公历";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(80, 6);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Text = "农历";
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // nian
            // 
            this.nian.Location = new System.Drawing.Point(4, 32);
            this.nian.Name = "nian";
            this.nian.Size = new System.Drawing.Size(110, 21);
            this.nian.TabIndex = 7;
            this.nian.TextChanged += new System.EventHandler(this.nian_TextChanged);
            // 
            // yue
            // 
            this.yue.Location = new System.Drawing.Point(119, 32);
            this.yue.Name = "yue";
            this.yue.Size = new System.Drawing.Size(66, 21);
            this.yue.TabIndex = 8;
            this.yue.TextChanged += new System.EventHandler(this.yue_TextChanged);
            // 
            // ri
            // 
            this.ri.Location = new System.Drawing.Point(191, 32);
            this.ri.Name = "ri";
            this.ri.Size = new System.Drawing.Size(66, 21);
            this.ri.TabIndex = 9;
            // 
            // buttonX11
            // 
            this.buttonX11.Location = new System.Drawing.Point(50, 58);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(60, 22);
            this.buttonX11.TabIndex = 10;
            this.buttonX11.Text = "确定";
            this.buttonX11.Click += new System.EventHandler(this.buttonX11_Click);
            // 
            // buttonX14
            // 
            this.buttonX14.Location = new System.Drawing.Point(149, 58);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(60, 22);
            this.buttonX14.TabIndex = 11;
            this.buttonX14.Text = "取消";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(20, 190);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "我的工资";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(110, 190);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(80, 28);
            this.buttonX7.TabIndex = 4;
            this.buttonX7.Text = "我的考勤";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // buttonX13
            // 
            this.buttonX13.Location = new System.Drawing.Point(200, 190);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(80, 28);
            this.buttonX13.TabIndex = 5;
            this.buttonX13.Text = "部门资料";
            this.buttonX13.Click += new System.EventHandler(this.buttonX13_Click);
            // 
            // buttonX12
            // 
            this.buttonX12.Location = new System.Drawing.Point(290, 190);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new System.Drawing.Size(80, 28);
            this.buttonX12.TabIndex = 6;
            this.buttonX12.Text = "员工基本表";
            this.buttonX12.Click += new System.EventHandler(this.buttonX12_Click);
            // 
            // pbsetngr
            // 
            this.ClientSize = new System.Drawing.Size(600, 340);
            this.Controls.Add(this.tabControl1);
            this.Name = "pbsetngr";
            this.Text = "个人设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pbsetngr_FormClosing);
            this.SizeChanged += new System.EventHandler(this.pbsetngr_SizeChanged);
            this.dingeGroup.ResumeLayout(false);
            this.dingeGroup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
