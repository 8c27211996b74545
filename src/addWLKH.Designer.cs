namespace dranoVia
{
    partial class addWLKH
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印付款凭证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.pass2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.jingbanren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.pingzheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.zihao = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.yue = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.yishou = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.qishiriqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.xingzhi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.danwei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.lururen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yishou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qishiriqi)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dataGridViewX1);
            this.groupPanel1.Location = new System.Drawing.Point(0, 169);
            this.groupPanel1.Name = "";
            this.groupPanel1.Size = new System.Drawing.Size(722, 254);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 28;
            this.groupPanel1.Text = "攫俛拇労";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(716, 230);
            this.dataGridViewX1.TabIndex = 13;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.审核ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.打印付款凭证ToolStripMenuItem});
            this.contextMenuStrip1.Name = "";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 114);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.添加ToolStripMenuItem.Text = "淹厡";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Name = "";
            this.审核ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.审核ToolStripMenuItem.Text = "缔躐";
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Name = "";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.查看ToolStripMenuItem.Text = "柧瘊";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.删除ToolStripMenuItem.Text = "刢靥";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 打印付款凭证ToolStripMenuItem
            // 
            this.打印付款凭证ToolStripMenuItem.Name = "";
            this.打印付款凭证ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.打印付款凭证ToolStripMenuItem.Text = "払創䳜栽嗯軀";
            this.打印付款凭证ToolStripMenuItem.Click += new System.EventHandler(this.打印付款凭证ToolStripMenuItem_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.groupPanel4);
            this.groupPanel2.Controls.Add(this.buttonX5);
            this.groupPanel2.Controls.Add(this.buttonX4);
            this.groupPanel2.Controls.Add(this.buttonX3);
            this.groupPanel2.Controls.Add(this.shenheren);
            this.groupPanel2.Controls.Add(this.labelX17);
            this.groupPanel2.Controls.Add(this.beizhu);
            this.groupPanel2.Controls.Add(this.labelX16);
            this.groupPanel2.Controls.Add(this.jingbanren);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.pingzheng);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.zihao);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.yue);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.yishou);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.jine);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.qishiriqi);
            this.groupPanel2.Controls.Add(this.xingzhi);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.danwei);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "";
            this.groupPanel2.Size = new System.Drawing.Size(722, 169);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 29;
            this.groupPanel2.Text = "埾是䷣据";
            this.groupPanel2.Click += new System.EventHandler(this.groupPanel2_Click);
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.buttonX13);
            this.groupPanel4.Controls.Add(this.buttonX14);
            this.groupPanel4.Controls.Add(this.pass2);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Location = new System.Drawing.Point(484, 10);
            this.groupPanel4.Name = "";
            this.groupPanel4.Size = new System.Drawing.Size(214, 107);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 167;
            this.groupPanel4.Text = "筼唌";
            this.groupPanel4.Visible = false;
            // 
            // buttonX13
            // 
            this.buttonX13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX13.Location = new System.Drawing.Point(130, 55);
            this.buttonX13.Name = "";
            this.buttonX13.Size = new System.Drawing.Size(60, 24);
            this.buttonX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX13.TabIndex = 7;
            this.buttonX13.Text = "叔沉";
            this.buttonX13.Click += new System.EventHandler(this.buttonX13_Click);
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX14.Location = new System.Drawing.Point(24, 55);
            this.buttonX14.Name = "";
            this.buttonX14.Size = new System.Drawing.Size(60, 24);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 6;
            this.buttonX14.Text = "硬誥";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // pass2
            // 
            this.pass2.Border.Class = "";
            this.pass2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pass2.Location = new System.Drawing.Point(41, 25);
            this.pass2.Name = "";
            this.pass2.PasswordChar = '*';
            this.pass2.Size = new System.Drawing.Size(132, 21);
            this.pass2.TabIndex = 5;
            this.pass2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pass2_KeyPress);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(57, 6);
            this.labelX23.Name = "";
            this.labelX23.Size = new System.Drawing.Size(104, 14);
            this.labelX23.TabIndex = 4;
            this.labelX23.Text = "诿躔卣墤氼䮹巄缀";
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(587, 93);
            this.buttonX5.Name = "";
            this.buttonX5.Size = new System.Drawing.Size(111, 21);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 170;
            this.buttonX5.Text = "払創朲栽嗯軀";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(410, 31);
            this.buttonX4.Name = "";
            this.buttonX4.Size = new System.Drawing.Size(91, 28);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 169;
            this.buttonX4.Text = "佟馘赨廦縉渿";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(575, 61);
            this.buttonX3.Name = "";
            this.buttonX3.Size = new System.Drawing.Size(123, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 168;
            this.buttonX3.Text = "佑馚赪蜠䨞尕挴噤";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click_1);
            // 
            // shenheren
            // 
            this.shenheren.Border.Class = "";
            this.shenheren.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shenheren.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.shenheren.Location = new System.Drawing.Point(633, 118);
            this.shenheren.Name = "";
            this.shenheren.ReadOnly = true;
            this.shenheren.Size = new System.Drawing.Size(65, 21);
            this.shenheren.TabIndex = 11;
            this.shenheren.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shenheren_MouseClick);
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(587, 121);
            this.labelX17.Name = "";
            this.labelX17.Size = new System.Drawing.Size(43, 17);
            this.labelX17.TabIndex = 57;
            this.labelX17.Text = "客椺䲻";
            // 
            // beizhu
            // 
            this.beizhu.Border.Class = "";
            this.beizhu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.beizhu.Location = new System.Drawing.Point(55, 94);
            this.beizhu.Multiline = true;
            this.beizhu.Name = "";
            this.beizhu.Size = new System.Drawing.Size(505, 45);
            this.beizhu.TabIndex = 8;
            this.beizhu.TextChanged += new System.EventHandler(this.beizhu_TextChanged);
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(17, 98);
            this.labelX16.Name = "";
            this.labelX16.Size = new System.Drawing.Size(32, 18);
            this.labelX16.TabIndex = 54;
            this.labelX16.Text = "夅淩";
            // 
            // jingbanren
            // 
            this.jingbanren.Border.Class = "";
            this.jingbanren.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jingbanren.Location = new System.Drawing.Point(435, 65);
            this.jingbanren.Name = "";
            this.jingbanren.Size = new System.Drawing.Size(66, 21);
            this.jingbanren.TabIndex = 7;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(387, 68);
            this.labelX15.Name = "";
            this.labelX15.Size = new System.Drawing.Size(45, 16);
            this.labelX15.TabIndex = 52;
            this.labelX15.Text = "绌厜䲻";
            // 
            // pingzheng
            // 
            this.pingzheng.Border.Class = "";
            this.pingzheng.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pingzheng.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.pingzheng.Location = new System.Drawing.Point(256, 65);
            this.pingzheng.Name = "";
            this.pingzheng.Size = new System.Drawing.Size(102, 21);
            this.pingzheng.TabIndex = 6;
            this.pingzheng.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pingzheng_MouseDoubleClick);
            this.pingzheng.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pingzheng_MouseClick);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(223, 67);
            this.labelX14.Name = "";
            this.labelX14.Size = new System.Drawing.Size(31, 18);
            this.labelX14.TabIndex = 50;
            this.labelX14.Text = "凯諀";
            // 
            // zihao
            // 
            this.zihao.Cursor = System.Windows.Forms.Cursors.Default;
            this.zihao.DisplayMember = "PŦɺ͵";
            this.zihao.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.zihao.FormattingEnabled = true;
            this.zihao.ItemHeight = 15;
            this.zihao.Location = new System.Drawing.Point(74, 65);
            this.zihao.Name = "";
            this.zihao.Size = new System.Drawing.Size(131, 21);
            this.zihao.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.zihao.TabIndex = 5;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(16, 67);
            this.labelX13.Name = "";
            this.labelX13.Size = new System.Drawing.Size(54, 17);
            this.labelX13.TabIndex = 48;
            this.labelX13.Text = "攲俛輤愶";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(684, 37);
            this.labelX11.Name = "";
            this.labelX11.Size = new System.Drawing.Size(19, 17);
            this.labelX11.TabIndex = 47;
            this.labelX11.Text = "兂";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(539, 37);
            this.labelX12.Name = "";
            this.labelX12.Size = new System.Drawing.Size(30, 17);
            this.labelX12.TabIndex = 46;
            this.labelX12.Text = "佛馜";
            // 
            // yue
            // 
            this.yue.BackColor = System.Drawing.Color.Transparent;
            this.yue.BackgroundStyle.Class = "";
            this.yue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yue.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yue.Increment = 1D;
            this.yue.IsInputReadOnly = true;
            this.yue.Location = new System.Drawing.Point(575, 35);
            this.yue.Name = "zŷɤ";
            this.yue.Size = new System.Drawing.Size(105, 21);
            this.yue.TabIndex = 26;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(361, 38);
            this.labelX7.Name = "";
            this.labelX7.Size = new System.Drawing.Size(19, 17);
            this.labelX7.TabIndex = 41;
            this.labelX7.Text = "兂";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(206, 39);
            this.labelX8.Name = "";
            this.labelX8.Size = new System.Drawing.Size(43, 14);
            this.labelX8.TabIndex = 40;
            this.labelX8.Text = "己搭䳙";
            // 
            // yishou
            // 
            this.yishou.BackgroundStyle.Class = "";
            this.yishou.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yishou.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yishou.Increment = 1D;
            this.yishou.IsInputReadOnly = true;
            this.yishou.Location = new System.Drawing.Point(253, 35);
            this.yishou.Name = "";
            this.yishou.Size = new System.Drawing.Size(105, 21);
            this.yishou.TabIndex = 25;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(683, 8);
            this.labelX6.Name = "";
            this.labelX6.Size = new System.Drawing.Size(19, 17);
            this.labelX6.TabIndex = 38;
            this.labelX6.Text = "兂";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(516, 5);
            this.labelX5.Name = "";
            this.labelX5.Size = new System.Drawing.Size(54, 23);
            this.labelX5.TabIndex = 37;
            this.labelX5.Text = "径晦鏓鮜";
            // 
            // jine
            // 
            this.jine.BackgroundStyle.Class = "";
            this.jine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jine.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jine.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.jine.Increment = 1D;
            this.jine.Location = new System.Drawing.Point(575, 6);
            this.jine.Name = "nŪɬͤ";
            this.jine.ShowUpDown = true;
            this.jine.Size = new System.Drawing.Size(105, 21);
            this.jine.TabIndex = 3;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(37, 38);
            this.labelX3.Name = "";
            this.labelX3.Size = new System.Drawing.Size(33, 16);
            this.labelX3.TabIndex = 33;
            this.labelX3.Text = "旧昞";
            // 
            // qishiriqi
            // 
            this.qishiriqi.BackgroundStyle.Class = "";
            this.qishiriqi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qishiriqi.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.qishiriqi.ButtonDropDown.Visible = true;
            this.qishiriqi.IsPopupCalendarOpen = false;
            this.qishiriqi.Location = new System.Drawing.Point(74, 35);
            this.qishiriqi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.qishiriqi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.qishiriqi.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qishiriqi.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.qishiriqi.MonthCalendar.ClearButtonVisible = true;
            this.qishiriqi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.qishiriqi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.qishiriqi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.qishiriqi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.qishiriqi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.qishiriqi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.qishiriqi.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qishiriqi.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.qishiriqi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.qishiriqi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.qishiriqi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.qishiriqi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.qishiriqi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.qishiriqi.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qishiriqi.MonthCalendar.TodayButtonVisible = true;
            this.qishiriqi.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.qishiriqi.Name = "";
            this.qishiriqi.Size = new System.Drawing.Size(105, 21);
            this.qishiriqi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.qishiriqi.TabIndex = 4;
            // 
            // xingzhi
            // 
            this.xingzhi.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.xingzhi.DisplayMember = "PŦɺ͵";
            this.xingzhi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.xingzhi.FormattingEnabled = true;
            this.xingzhi.ItemHeight = 15;
            this.xingzhi.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6});
            this.xingzhi.Location = new System.Drawing.Point(74, 6);
            this.xingzhi.Name = "";
            this.xingzhi.Size = new System.Drawing.Size(105, 21);
            this.xingzhi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.xingzhi.TabIndex = 1;
            this.xingzhi.SelectedIndexChanged += new System.EventHandler(this.xingzhi_SelectedIndexChanged);
            this.xingzhi.TextChanged += new System.EventHandler(this.xingzhi_TextChanged);
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "倞";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "贶";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(16, 8);
            this.labelX2.Name = "";
            this.labelX2.Size = new System.Drawing.Size(54, 16);
            this.labelX2.TabIndex = 30;
            this.labelX2.Text = "径晦戥踩";
            // 
            // danwei
            // 
            this.danwei.Border.Class = "";
            this.danwei.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.danwei.Location = new System.Drawing.Point(256, 6);
            this.danwei.Name = "";
            this.danwei.Size = new System.Drawing.Size(245, 21);
            this.danwei.TabIndex = 2;
            this.danwei.MouseClick += new System.Windows.Forms.MouseEventHandler(this.danwei_MouseClick);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(195, 8);
            this.labelX1.Name = "";
            this.labelX1.Size = new System.Drawing.Size(57, 16);
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "径晦妠愶";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(192, 430);
            this.buttonX1.Name = "";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "俟婙";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "贶";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "倞";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(474, 430);
            this.buttonX2.Name = "";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = "叔沉";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // lururen
            // 
            this.lururen.Border.Class = "";
            this.lururen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lururen.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.lururen.Location = new System.Drawing.Point(604, 477);
            this.lururen.Name = "";
            this.lururen.ReadOnly = true;
            this.lururen.Size = new System.Drawing.Size(68, 21);
            this.lururen.TabIndex = 32;
            this.lururen.Visible = false;
            // 
            // addWLKH
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(722, 462);
            this.Controls.Add(this.lururen);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "宦挴嶂摤";
            this.Load += new System.EventHandler(this.addWL_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.yue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yishou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qishiriqi)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX beizhu;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX jingbanren;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX pingzheng;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx zihao;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DoubleInput yue;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DoubleInput yishou;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput jine;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput qishiriqi;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX danwei;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx xingzhi;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.Controls.TextBoxX pass2;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.TextBoxX lururen;
        private System.Windows.Forms.ToolStripMenuItem 打印付款凭证ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX5;
    }
}
