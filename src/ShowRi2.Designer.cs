namespace dranoVia
{
    partial class ShowRi2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.kaishi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.jieshu = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.zhangy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dataGridViewX2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewX3 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.liushui = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出当前数据到ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.pass2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1：期间、浏览方式、油卡、查找、查询
            // 
            this.panelEx1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelX2, this.kaishi, this.labelX3, this.jieshu, this.radioButton1, this.radioButton2,
            this.labelX1, this.zhangy, this.labelX5, this.textBoxX1, this.buttonX2, this.buttonX8, this.buttonX1});
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1300, 36);
            this.panelEx1.TabIndex = 0;
            this.labelX2.Location = new System.Drawing.Point(6, 9);
            this.labelX2.Size = new System.Drawing.Size(36, 18);
            this.labelX2.Text = "开始";
            this.kaishi.Location = new System.Drawing.Point(44, 7);
            this.kaishi.Name = "kaishi";
            this.kaishi.Size = new System.Drawing.Size(110, 21);
            this.labelX3.Location = new System.Drawing.Point(160, 9);
            this.labelX3.Size = new System.Drawing.Size(36, 18);
            this.labelX3.Text = "结束";
            this.jieshu.Location = new System.Drawing.Point(198, 7);
            this.jieshu.Name = "jieshu";
            this.jieshu.Size = new System.Drawing.Size(110, 21);
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(318, 8);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 20);
            this.radioButton1.Text = "标准浏览";
            this.radioButton2.Location = new System.Drawing.Point(400, 8);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(60, 20);
            this.radioButton2.Text = "日报";
            this.labelX1.Location = new System.Drawing.Point(466, 9);
            this.labelX1.Size = new System.Drawing.Size(36, 18);
            this.labelX1.Text = "油卡";
            this.zhangy.Location = new System.Drawing.Point(504, 7);
            this.zhangy.Name = "zhangy";
            this.zhangy.Size = new System.Drawing.Size(120, 21);
            this.zhangy.SelectedIndexChanged += new System.EventHandler(this.zhangy_SelectedIndexChanged);
            this.labelX5.Location = new System.Drawing.Point(632, 9);
            this.labelX5.Size = new System.Drawing.Size(36, 18);
            this.labelX5.Text = "查找";
            this.textBoxX1.Location = new System.Drawing.Point(670, 7);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(120, 21);
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(800, 6);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(70, 24);
            this.buttonX2.Text = "审核";
            this.buttonX2.Visible = false;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX2.VisibleChanged += new System.EventHandler(this.buttonX2_VisibleChanged);
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX8.Location = new System.Drawing.Point(800, 6);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(70, 24);
            this.buttonX8.Text = "提醒";
            this.buttonX8.Click += new System.EventHandler(this.buttonX8_Click);
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(876, 6);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(70, 24);
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // tabControl1：流水、日报、汇总
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControlPanel1.Controls.Add(this.dataGridViewX1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "流水";
            this.tabControlPanel2.Controls.Add(this.dataGridViewX2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "日报";
            this.tabControlPanel3.Controls.Add(this.groupPanel1);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "汇总";
            this.groupPanel1.Controls.Add(this.dataGridViewX3);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Name = "groupPanel1";
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ContextMenuStrip = this.liushui;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AutoGenerateColumns = false;
            this.dataGridViewX2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX2.Name = "dataGridViewX2";
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX3.AllowUserToAddRows = false;
            this.dataGridViewX3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX3.Name = "dataGridViewX3";
            this.dataGridViewX3.RowHeadersVisible = false;
            this.liushui.Items.Add(this.导出当前数据到ExcelToolStripMenuItem);
            this.liushui.Name = "liushui";
            this.导出当前数据到ExcelToolStripMenuItem.Name = "导出当前数据到ExcelToolStripMenuItem";
            this.导出当前数据到ExcelToolStripMenuItem.Text = "导出当前数据到Excel";
            this.导出当前数据到ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出当前数据到ExcelToolStripMenuItem_Click);
            // 
            // groupPanel4：审核密码
            // 
            this.groupPanel4.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelX23, this.pass2, this.buttonX14, this.buttonX13 });
            this.groupPanel4.Location = new System.Drawing.Point(360, 120);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(260, 110);
            this.groupPanel4.TabIndex = 3;
            this.groupPanel4.Text = "审核";
            this.groupPanel4.Visible = false;
            this.labelX23.Location = new System.Drawing.Point(10, 12);
            this.labelX23.Size = new System.Drawing.Size(60, 18);
            this.labelX23.Text = "审核密码";
            this.pass2.Location = new System.Drawing.Point(74, 10);
            this.pass2.Name = "pass2";
            this.pass2.PasswordChar = '*';
            this.pass2.Size = new System.Drawing.Size(160, 21);
            this.buttonX14.Location = new System.Drawing.Point(40, 44);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(70, 24);
            this.buttonX14.Text = "确定";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            this.buttonX13.Location = new System.Drawing.Point(140, 44);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(70, 24);
            this.buttonX13.Text = "取消";
            this.buttonX13.Click += new System.EventHandler(this.buttonX13_Click);
            // 
            // groupPanel3：提醒日期
            // 
            this.groupPanel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelX8, this.dateTimeInput1, this.buttonX7, this.buttonX6 });
            this.groupPanel3.Location = new System.Drawing.Point(360, 120);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(260, 110);
            this.groupPanel3.TabIndex = 2;
            this.groupPanel3.Text = "提醒";
            this.groupPanel3.Visible = false;
            this.groupPanel3.Click += new System.EventHandler(this.groupPanel3_Click);
            this.labelX8.Location = new System.Drawing.Point(10, 12);
            this.labelX8.Size = new System.Drawing.Size(60, 18);
            this.labelX8.Text = "日期";
            this.dateTimeInput1.Location = new System.Drawing.Point(74, 10);
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(160, 21);
            this.buttonX7.Location = new System.Drawing.Point(40, 44);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(70, 24);
            this.buttonX7.Text = "发送";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            this.buttonX6.Location = new System.Drawing.Point(140, 44);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(70, 24);
            this.buttonX6.Text = "取消";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // ShowRi2
            // 
            this.ClientSize = new System.Drawing.Size(1300, 600);   // datab gives 备注 the width less 1160
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelEx1);
            this.Name = "ShowRi2";
            this.Text = "油卡日报";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowRi_FormClosing);
            this.panelEx1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 审核：输入审核密码
        /// </summary>
        private void buttonX2_Click(object sender, System.EventArgs e)
        {
            this.dateTimeInput1.Value = this.jieshu.Value.Date;
            this.groupPanel4.Visible = true;
            this.groupPanel4.BringToFront();
            this.pass2.Focus();
        }

        /// <summary>
        /// 查询：backgroundWorker1 取期间内（所选油卡）的流水，做完后 datab 把它放进流水表
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.dt = GalnoRa.smDb.Query("select * from xxls where (@p0 = '' or yhmc = @p0) and rq >= @p1 and rq <= @p2 order by rq",
                this.yhkname, this.kaishi.Value, this.jieshu.Value).Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.datab("cé");
        }
    }
}
