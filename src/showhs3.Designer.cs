namespace dranoVia {
    public partial class showhs3 :GalnoRa.WinForm{
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showhs3));
            this.data1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.gs1 = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.gs2 = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.gs3 = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.gs22 = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.gs20 = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.gs6 = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.gs5 = new DevComponents.Editors.DoubleInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.gs4 = new DevComponents.Editors.DoubleInput();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.gs9 = new DevComponents.Editors.DoubleInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.gs8 = new DevComponents.Editors.DoubleInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.gs7 = new DevComponents.Editors.DoubleInput();
            this.gs16 = new DevComponents.Editors.DoubleInput();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.gs17 = new DevComponents.Editors.DoubleInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.gs18 = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.gs21 = new DevComponents.Editors.DoubleInput();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.gs15 = new DevComponents.Editors.DoubleInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.gs14 = new DevComponents.Editors.DoubleInput();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.gs13 = new DevComponents.Editors.DoubleInput();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.gs24 = new DevComponents.Editors.DoubleInput();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.gs23 = new DevComponents.Editors.DoubleInput();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.gs12 = new DevComponents.Editors.DoubleInput();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.gs11 = new DevComponents.Editors.DoubleInput();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.gs10 = new DevComponents.Editors.DoubleInput();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.gs19 = new DevComponents.Editors.DoubleInput();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.gs25 = new DevComponents.Editors.DoubleInput();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.gs26 = new DevComponents.Editors.DoubleInput();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.gs27 = new DevComponents.Editors.DoubleInput();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.gs28 = new DevComponents.Editors.DoubleInput();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.gs29 = new DevComponents.Editors.DoubleInput();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.gs30 = new DevComponents.Editors.DoubleInput();
            this.panel15 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.data1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs30)).BeginInit();
            this.SuspendLayout();
            // 
            // data1
            // 
            this.data1.AllowUserToAddRows = false;
            this.data1.AllowUserToDeleteRows = false;
            this.data1.AllowUserToOrderColumns = true;
            this.data1.AllowUserToResizeRows = false;
            this.data1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.data1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.data1.BackgroundColor = System.Drawing.Color.White;
            this.data1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.data1.DefaultCellStyle = dataGridViewCellStyle1;
            this.data1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.data1.Location = new System.Drawing.Point(362, 5);
            this.data1.Name = ba.mn("aťɷͣа");
            this.data1.ReadOnly = true;
            this.data1.RowHeadersVisible = false;
            this.data1.RowTemplate.Height = 23;
            this.data1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data1.Size = new System.Drawing.Size(340, 375);
            this.data1.TabIndex = 5;
            this.data1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.data1_CellMouseDown);
            this.data1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.data1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = ba.mn("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 70);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = ba.mn("");
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.添加ToolStripMenuItem.Text = ba.mn("淹厡");
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = ba.mn("");
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.修改ToolStripMenuItem.Text = ba.mn("俬搸");
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = ba.mn("");
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = ba.mn("刢靥");
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // tabItem5
            // 
            this.tabItem5.Name = ba.mn("");
            this.tabItem5.Text = ba.mn("颀窔懒銓");
            // 
            // tabItem2
            // 
            this.tabItem2.Name = ba.mn("");
            this.tabItem2.Text = ba.mn("颀窔粥優");
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(7, 6);
            this.buttonX1.Name = ba.mn("");
            this.buttonX1.Size = new System.Drawing.Size(75, 22);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = ba.mn("寸偦硸雵");
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(278, 5);
            this.buttonX2.Name = ba.mn("");
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = ba.mn("俙婛硸雵");
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX35.Location = new System.Drawing.Point(122, 39);
            this.labelX35.Name = ba.mn("");
            this.labelX35.Size = new System.Drawing.Size(11, 18);
            this.labelX35.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX35.TabIndex = 212;
            this.labelX35.Text = ba.mn("l");
            // 
            // gs1
            // 
            this.gs1.BackgroundStyle.Class = ba.mn("");
            this.gs1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs1.Increment = 1D;
            this.gs1.Location = new System.Drawing.Point(55, 36);
            this.gs1.Name = ba.mn("dűȰ");
            this.gs1.ShowUpDown = true;
            this.gs1.Size = new System.Drawing.Size(65, 21);
            this.gs1.TabIndex = 211;
            this.gs1.ValueObjectChanged += new System.EventHandler(this.gs1_ValueObjectChanged);
            this.gs1.ValueChanged += new System.EventHandler(this.gs1_ValueChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(32, 40);
            this.labelX1.Name = ba.mn("");
            this.labelX1.Size = new System.Drawing.Size(20, 16);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX1.TabIndex = 213;
            this.labelX1.Text = ba.mn("镾");
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(143, 40);
            this.labelX2.Name = ba.mn("");
            this.labelX2.Size = new System.Drawing.Size(20, 16);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX2.TabIndex = 216;
            this.labelX2.Text = ba.mn("宼");
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(233, 39);
            this.labelX3.Name = ba.mn("");
            this.labelX3.Size = new System.Drawing.Size(11, 18);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX3.TabIndex = 215;
            this.labelX3.Text = ba.mn("l");
            // 
            // gs2
            // 
            this.gs2.BackgroundStyle.Class = ba.mn("");
            this.gs2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs2.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs2.Increment = 1D;
            this.gs2.Location = new System.Drawing.Point(166, 36);
            this.gs2.Name = ba.mn("dűȳ");
            this.gs2.ShowUpDown = true;
            this.gs2.Size = new System.Drawing.Size(65, 21);
            this.gs2.TabIndex = 214;
            this.gs2.ValueChanged += new System.EventHandler(this.gs2_ValueChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(250, 40);
            this.labelX4.Name = ba.mn("");
            this.labelX4.Size = new System.Drawing.Size(20, 16);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX4.TabIndex = 219;
            this.labelX4.Text = ba.mn("髙");
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(340, 39);
            this.labelX5.Name = ba.mn("");
            this.labelX5.Size = new System.Drawing.Size(11, 18);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX5.TabIndex = 218;
            this.labelX5.Text = ba.mn("l");
            // 
            // gs3
            // 
            this.gs3.BackgroundStyle.Class = ba.mn("");
            this.gs3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs3.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs3.Increment = 1D;
            this.gs3.Location = new System.Drawing.Point(273, 36);
            this.gs3.Name = ba.mn("dűȲ");
            this.gs3.ShowUpDown = true;
            this.gs3.Size = new System.Drawing.Size(65, 21);
            this.gs3.TabIndex = 217;
            this.gs3.ValueChanged += new System.EventHandler(this.gs3_ValueChanged);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(200, 243);
            this.labelX6.Name = ba.mn("");
            this.labelX6.Size = new System.Drawing.Size(59, 16);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX6.TabIndex = 222;
            this.labelX6.Text = ba.mn("萹嘳镠竮");
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(339, 243);
            this.labelX7.Name = ba.mn("");
            this.labelX7.Size = new System.Drawing.Size(20, 18);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX7.TabIndex = 221;
            this.labelX7.Text = ba.mn("㎠");
            // 
            // gs22
            // 
            this.gs22.BackgroundStyle.Class = ba.mn("");
            this.gs22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs22.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs22.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs22.Increment = 1D;
            this.gs22.Location = new System.Drawing.Point(267, 239);
            this.gs22.Name = ba.mn("cŰȰ̳");
            this.gs22.ShowUpDown = true;
            this.gs22.Size = new System.Drawing.Size(70, 21);
            this.gs22.TabIndex = 220;
            this.gs22.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs22_MouseDoubleClick);
            this.gs22.ValueChanged += new System.EventHandler(this.gs22_ValueChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(128, 215);
            this.labelX8.Name = ba.mn("");
            this.labelX8.Size = new System.Drawing.Size(55, 16);
            this.labelX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX8.TabIndex = 225;
            this.labelX8.Text = ba.mn("踡耘精");
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(259, 214);
            this.labelX9.Name = ba.mn("");
            this.labelX9.Size = new System.Drawing.Size(17, 18);
            this.labelX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX9.TabIndex = 224;
            this.labelX9.Text = ba.mn("l");
            // 
            // gs20
            // 
            this.gs20.AllowDrop = true;
            this.gs20.BackgroundStyle.Class = ba.mn("");
            this.gs20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs20.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs20.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs20.Increment = 1D;
            this.gs20.Location = new System.Drawing.Point(187, 211);
            this.gs20.Name = ba.mn("cŰȰ̱");
            this.gs20.ShowUpDown = true;
            this.gs20.Size = new System.Drawing.Size(70, 21);
            this.gs20.TabIndex = 223;
            this.gs20.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs20_MouseDoubleClick);
            this.gs20.ValueChanged += new System.EventHandler(this.gs20_ValueChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(250, 67);
            this.labelX10.Name = ba.mn("");
            this.labelX10.Size = new System.Drawing.Size(20, 16);
            this.labelX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX10.TabIndex = 234;
            this.labelX10.Text = ba.mn("髙");
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(340, 66);
            this.labelX11.Name = ba.mn("");
            this.labelX11.Size = new System.Drawing.Size(11, 18);
            this.labelX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX11.TabIndex = 233;
            this.labelX11.Text = ba.mn("l");
            // 
            // gs6
            // 
            this.gs6.BackgroundStyle.Class = ba.mn("");
            this.gs6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs6.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs6.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs6.Increment = 1D;
            this.gs6.Location = new System.Drawing.Point(273, 63);
            this.gs6.Name = ba.mn("dűȷ");
            this.gs6.ShowUpDown = true;
            this.gs6.Size = new System.Drawing.Size(65, 21);
            this.gs6.TabIndex = 232;
            this.gs6.ValueChanged += new System.EventHandler(this.gs6_ValueChanged);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(143, 67);
            this.labelX12.Name = ba.mn("");
            this.labelX12.Size = new System.Drawing.Size(20, 16);
            this.labelX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX12.TabIndex = 231;
            this.labelX12.Text = ba.mn("宼");
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(233, 66);
            this.labelX13.Name = ba.mn("");
            this.labelX13.Size = new System.Drawing.Size(11, 18);
            this.labelX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX13.TabIndex = 230;
            this.labelX13.Text = ba.mn("l");
            // 
            // gs5
            // 
            this.gs5.BackgroundStyle.Class = ba.mn("");
            this.gs5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs5.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs5.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs5.Increment = 1D;
            this.gs5.Location = new System.Drawing.Point(166, 63);
            this.gs5.Name = ba.mn("dűȴ");
            this.gs5.ShowUpDown = true;
            this.gs5.Size = new System.Drawing.Size(65, 21);
            this.gs5.TabIndex = 229;
            this.gs5.ValueChanged += new System.EventHandler(this.gs5_ValueChanged);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(32, 67);
            this.labelX14.Name = ba.mn("");
            this.labelX14.Size = new System.Drawing.Size(20, 16);
            this.labelX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX14.TabIndex = 228;
            this.labelX14.Text = ba.mn("窖");
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.Location = new System.Drawing.Point(122, 67);
            this.labelX15.Name = ba.mn("");
            this.labelX15.Size = new System.Drawing.Size(16, 16);
            this.labelX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX15.TabIndex = 227;
            this.labelX15.Text = ba.mn("丫");
            // 
            // gs4
            // 
            this.gs4.BackgroundStyle.Class = ba.mn("");
            this.gs4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs4.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs4.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs4.Increment = 1D;
            this.gs4.Location = new System.Drawing.Point(55, 63);
            this.gs4.Name = ba.mn("dűȵ");
            this.gs4.ShowUpDown = true;
            this.gs4.Size = new System.Drawing.Size(65, 21);
            this.gs4.TabIndex = 226;
            this.gs4.ValueChanged += new System.EventHandler(this.gs4_ValueChanged);
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(250, 94);
            this.labelX16.Name = ba.mn("");
            this.labelX16.Size = new System.Drawing.Size(20, 16);
            this.labelX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX16.TabIndex = 243;
            this.labelX16.Text = ba.mn("髙");
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.Location = new System.Drawing.Point(340, 93);
            this.labelX17.Name = ba.mn("");
            this.labelX17.Size = new System.Drawing.Size(11, 18);
            this.labelX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX17.TabIndex = 242;
            this.labelX17.Text = ba.mn("l");
            // 
            // gs9
            // 
            this.gs9.BackgroundStyle.Class = ba.mn("");
            this.gs9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs9.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs9.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs9.Increment = 1D;
            this.gs9.Location = new System.Drawing.Point(273, 90);
            this.gs9.Name = ba.mn("dűȸ");
            this.gs9.ShowUpDown = true;
            this.gs9.Size = new System.Drawing.Size(65, 21);
            this.gs9.TabIndex = 241;
            this.gs9.ValueChanged += new System.EventHandler(this.gs9_ValueChanged);
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(143, 94);
            this.labelX18.Name = ba.mn("");
            this.labelX18.Size = new System.Drawing.Size(20, 16);
            this.labelX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX18.TabIndex = 240;
            this.labelX18.Text = ba.mn("宼");
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.Location = new System.Drawing.Point(233, 93);
            this.labelX19.Name = ba.mn("");
            this.labelX19.Size = new System.Drawing.Size(11, 18);
            this.labelX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX19.TabIndex = 239;
            this.labelX19.Text = ba.mn("l");
            // 
            // gs8
            // 
            this.gs8.BackgroundStyle.Class = ba.mn("");
            this.gs8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs8.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs8.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs8.Increment = 1D;
            this.gs8.Location = new System.Drawing.Point(166, 90);
            this.gs8.Name = ba.mn("dűȹ");
            this.gs8.ShowUpDown = true;
            this.gs8.Size = new System.Drawing.Size(65, 21);
            this.gs8.TabIndex = 238;
            this.gs8.ValueChanged += new System.EventHandler(this.gs8_ValueChanged);
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(20, 94);
            this.labelX20.Name = ba.mn("");
            this.labelX20.Size = new System.Drawing.Size(30, 16);
            this.labelX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX20.TabIndex = 237;
            this.labelX20.Text = ba.mn("闩");
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.Location = new System.Drawing.Point(122, 94);
            this.labelX21.Name = ba.mn("");
            this.labelX21.Size = new System.Drawing.Size(16, 16);
            this.labelX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX21.TabIndex = 236;
            this.labelX21.Text = ba.mn("丫");
            // 
            // gs7
            // 
            this.gs7.BackgroundStyle.Class = ba.mn("");
            this.gs7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs7.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs7.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs7.Increment = 1D;
            this.gs7.Location = new System.Drawing.Point(55, 90);
            this.gs7.Name = ba.mn("dűȶ");
            this.gs7.ShowUpDown = true;
            this.gs7.Size = new System.Drawing.Size(65, 21);
            this.gs7.TabIndex = 235;
            this.gs7.ValueChanged += new System.EventHandler(this.gs7_ValueChanged);
            // 
            // gs16
            // 
            this.gs16.BackgroundStyle.Class = ba.mn("");
            this.gs16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs16.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs16.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs16.Increment = 1D;
            this.gs16.Location = new System.Drawing.Point(67, 171);
            this.gs16.Name = ba.mn("cŰȳ̷");
            this.gs16.ShowUpDown = true;
            this.gs16.Size = new System.Drawing.Size(53, 21);
            this.gs16.TabIndex = 244;
            this.gs16.ValueChanged += new System.EventHandler(this.gs16_ValueChanged);
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX27.Location = new System.Drawing.Point(122, 175);
            this.labelX27.Name = ba.mn("");
            this.labelX27.Size = new System.Drawing.Size(16, 16);
            this.labelX27.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX27.TabIndex = 245;
            this.labelX27.Text = ba.mn("丫");
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(1, 174);
            this.labelX26.Name = ba.mn("");
            this.labelX26.Size = new System.Drawing.Size(62, 16);
            this.labelX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX26.TabIndex = 246;
            this.labelX26.Text = ba.mn("");
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gs17
            // 
            this.gs17.BackgroundStyle.Class = ba.mn("");
            this.gs17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs17.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs17.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs17.Increment = 1D;
            this.gs17.Location = new System.Drawing.Point(166, 171);
            this.gs17.Name = ba.mn("cŰȳ̶");
            this.gs17.ShowUpDown = true;
            this.gs17.Size = new System.Drawing.Size(65, 21);
            this.gs17.TabIndex = 247;
            this.gs17.ValueChanged += new System.EventHandler(this.gs17_ValueChanged);
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX25.Location = new System.Drawing.Point(233, 174);
            this.labelX25.Name = ba.mn("");
            this.labelX25.Size = new System.Drawing.Size(11, 18);
            this.labelX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX25.TabIndex = 248;
            this.labelX25.Text = ba.mn("l");
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(143, 175);
            this.labelX24.Name = ba.mn("");
            this.labelX24.Size = new System.Drawing.Size(20, 16);
            this.labelX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX24.TabIndex = 249;
            this.labelX24.Text = ba.mn("宼");
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gs18
            // 
            this.gs18.BackgroundStyle.Class = ba.mn("");
            this.gs18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs18.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs18.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs18.Increment = 1D;
            this.gs18.Location = new System.Drawing.Point(273, 171);
            this.gs18.Name = ba.mn("cŰȳ̹");
            this.gs18.ShowUpDown = true;
            this.gs18.Size = new System.Drawing.Size(65, 21);
            this.gs18.TabIndex = 250;
            this.gs18.ValueChanged += new System.EventHandler(this.gs18_ValueChanged);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.Location = new System.Drawing.Point(340, 174);
            this.labelX23.Name = ba.mn("");
            this.labelX23.Size = new System.Drawing.Size(11, 18);
            this.labelX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX23.TabIndex = 251;
            this.labelX23.Text = ba.mn("l");
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(250, 175);
            this.labelX22.Name = ba.mn("");
            this.labelX22.Size = new System.Drawing.Size(20, 16);
            this.labelX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX22.TabIndex = 252;
            this.labelX22.Text = ba.mn("髙");
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(5, 243);
            this.labelX28.Name = ba.mn("");
            this.labelX28.Size = new System.Drawing.Size(95, 16);
            this.labelX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX28.TabIndex = 255;
            this.labelX28.Text = ba.mn("逧嚍Ȫ菈扬鉠翮");
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX29.Location = new System.Drawing.Point(175, 242);
            this.labelX29.Name = ba.mn("");
            this.labelX29.Size = new System.Drawing.Size(20, 18);
            this.labelX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX29.TabIndex = 254;
            this.labelX29.Text = ba.mn("㎠");
            // 
            // gs21
            // 
            this.gs21.BackgroundStyle.Class = ba.mn("");
            this.gs21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs21.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs21.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs21.Increment = 1D;
            this.gs21.Location = new System.Drawing.Point(103, 239);
            this.gs21.Name = ba.mn("cŰȰ̰");
            this.gs21.ShowUpDown = true;
            this.gs21.Size = new System.Drawing.Size(70, 21);
            this.gs21.TabIndex = 253;
            this.gs21.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs21_MouseDoubleClick);
            this.gs21.ValueChanged += new System.EventHandler(this.gs21_ValueChanged);
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(250, 148);
            this.labelX30.Name = ba.mn("");
            this.labelX30.Size = new System.Drawing.Size(20, 16);
            this.labelX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX30.TabIndex = 264;
            this.labelX30.Text = ba.mn("髙");
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX31.Location = new System.Drawing.Point(340, 147);
            this.labelX31.Name = ba.mn("");
            this.labelX31.Size = new System.Drawing.Size(11, 18);
            this.labelX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX31.TabIndex = 263;
            this.labelX31.Text = ba.mn("l");
            // 
            // gs15
            // 
            this.gs15.BackgroundStyle.Class = ba.mn("");
            this.gs15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs15.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs15.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs15.Increment = 1D;
            this.gs15.Location = new System.Drawing.Point(273, 144);
            this.gs15.Name = ba.mn("cŰȳ̴");
            this.gs15.ShowUpDown = true;
            this.gs15.Size = new System.Drawing.Size(65, 21);
            this.gs15.TabIndex = 262;
            this.gs15.ValueChanged += new System.EventHandler(this.gs15_ValueChanged);
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(143, 148);
            this.labelX32.Name = ba.mn("");
            this.labelX32.Size = new System.Drawing.Size(20, 16);
            this.labelX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX32.TabIndex = 261;
            this.labelX32.Text = ba.mn("宼");
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX33.Location = new System.Drawing.Point(233, 147);
            this.labelX33.Name = ba.mn("");
            this.labelX33.Size = new System.Drawing.Size(11, 18);
            this.labelX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX33.TabIndex = 260;
            this.labelX33.Text = ba.mn("l");
            // 
            // gs14
            // 
            this.gs14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gs14.BackgroundStyle.Class = ba.mn("");
            this.gs14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs14.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs14.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs14.Increment = 1D;
            this.gs14.Location = new System.Drawing.Point(166, 144);
            this.gs14.Name = ba.mn("cŰȳ̵");
            this.gs14.ShowUpDown = true;
            this.gs14.Size = new System.Drawing.Size(65, 21);
            this.gs14.TabIndex = 259;
            this.gs14.ValueChanged += new System.EventHandler(this.gs14_ValueChanged);
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(1, 148);
            this.labelX34.Name = ba.mn("");
            this.labelX34.Size = new System.Drawing.Size(63, 16);
            this.labelX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX34.TabIndex = 258;
            this.labelX34.Text = ba.mn("逥嚏Ȭ菎扮");
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX36.Location = new System.Drawing.Point(122, 148);
            this.labelX36.Name = ba.mn("");
            this.labelX36.Size = new System.Drawing.Size(16, 16);
            this.labelX36.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX36.TabIndex = 257;
            this.labelX36.Text = ba.mn("丫");
            // 
            // gs13
            // 
            this.gs13.BackgroundStyle.Class = ba.mn("");
            this.gs13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs13.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs13.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs13.Increment = 1D;
            this.gs13.Location = new System.Drawing.Point(67, 144);
            this.gs13.Name = ba.mn("cŰȳ̲");
            this.gs13.ShowUpDown = true;
            this.gs13.Size = new System.Drawing.Size(53, 21);
            this.gs13.TabIndex = 256;
            this.gs13.ValueChanged += new System.EventHandler(this.gs13_ValueChanged);
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(201, 271);
            this.labelX37.Name = ba.mn("");
            this.labelX37.Size = new System.Drawing.Size(59, 16);
            this.labelX37.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX37.TabIndex = 267;
            this.labelX37.Text = ba.mn("霶妚镠竮");
            this.labelX37.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX38.Location = new System.Drawing.Point(339, 271);
            this.labelX38.Name = ba.mn("");
            this.labelX38.Size = new System.Drawing.Size(20, 18);
            this.labelX38.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX38.TabIndex = 266;
            this.labelX38.Text = ba.mn("㎠");
            // 
            // gs24
            // 
            this.gs24.BackgroundStyle.Class = ba.mn("");
            this.gs24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs24.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs24.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs24.Increment = 1D;
            this.gs24.Location = new System.Drawing.Point(267, 267);
            this.gs24.Name = ba.mn("cŰȰ̵");
            this.gs24.ShowUpDown = true;
            this.gs24.Size = new System.Drawing.Size(70, 21);
            this.gs24.TabIndex = 265;
            this.gs24.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs24_MouseDoubleClick);
            this.gs24.ValueChanged += new System.EventHandler(this.gs24_ValueChanged);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(278, 209);
            this.buttonX3.Name = ba.mn("");
            this.buttonX3.Size = new System.Drawing.Size(75, 23);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX3.TabIndex = 268;
            this.buttonX3.Text = ba.mn("整扭䷟塙");
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = ba.mn("");
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(114, 6);
            this.textBoxX3.Name = ba.mn("");
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.Size = new System.Drawing.Size(141, 21);
            this.textBoxX3.TabIndex = 269;
            this.textBoxX3.Text = ba.mn("穾铷嘏竱");
            this.textBoxX3.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(41, 271);
            this.labelX39.Name = ba.mn("");
            this.labelX39.Size = new System.Drawing.Size(59, 16);
            this.labelX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX39.TabIndex = 272;
            this.labelX39.Text = ba.mn("墝櫘镠竮");
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX40.Location = new System.Drawing.Point(175, 270);
            this.labelX40.Name = ba.mn("");
            this.labelX40.Size = new System.Drawing.Size(20, 18);
            this.labelX40.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX40.TabIndex = 271;
            this.labelX40.Text = ba.mn("㎠");
            // 
            // gs23
            // 
            this.gs23.BackgroundStyle.Class = ba.mn("");
            this.gs23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs23.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs23.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs23.Increment = 1D;
            this.gs23.Location = new System.Drawing.Point(103, 267);
            this.gs23.Name = ba.mn("cŰȰ̲");
            this.gs23.ShowUpDown = true;
            this.gs23.Size = new System.Drawing.Size(70, 21);
            this.gs23.TabIndex = 270;
            this.gs23.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs23_MouseDoubleClick);
            this.gs23.ValueChanged += new System.EventHandler(this.gs23_ValueChanged);
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(250, 121);
            this.labelX41.Name = ba.mn("");
            this.labelX41.Size = new System.Drawing.Size(20, 16);
            this.labelX41.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX41.TabIndex = 281;
            this.labelX41.Text = ba.mn("髙");
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX42.Location = new System.Drawing.Point(340, 120);
            this.labelX42.Name = ba.mn("");
            this.labelX42.Size = new System.Drawing.Size(11, 18);
            this.labelX42.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX42.TabIndex = 280;
            this.labelX42.Text = ba.mn("l");
            // 
            // gs12
            // 
            this.gs12.BackgroundStyle.Class = ba.mn("");
            this.gs12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs12.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs12.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs12.Increment = 1D;
            this.gs12.Location = new System.Drawing.Point(273, 117);
            this.gs12.Name = ba.mn("cŰȳ̳");
            this.gs12.ShowUpDown = true;
            this.gs12.Size = new System.Drawing.Size(65, 21);
            this.gs12.TabIndex = 279;
            this.gs12.ValueChanged += new System.EventHandler(this.gs12_ValueChanged);
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(143, 121);
            this.labelX43.Name = ba.mn("");
            this.labelX43.Size = new System.Drawing.Size(20, 16);
            this.labelX43.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX43.TabIndex = 278;
            this.labelX43.Text = ba.mn("宼");
            this.labelX43.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX44.Location = new System.Drawing.Point(233, 120);
            this.labelX44.Name = ba.mn("");
            this.labelX44.Size = new System.Drawing.Size(11, 18);
            this.labelX44.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX44.TabIndex = 277;
            this.labelX44.Text = ba.mn("l");
            // 
            // gs11
            // 
            this.gs11.BackgroundStyle.Class = ba.mn("");
            this.gs11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs11.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs11.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs11.Increment = 1D;
            this.gs11.Location = new System.Drawing.Point(166, 117);
            this.gs11.Name = ba.mn("cŰȳ̰");
            this.gs11.ShowUpDown = true;
            this.gs11.Size = new System.Drawing.Size(65, 21);
            this.gs11.TabIndex = 276;
            this.gs11.ValueChanged += new System.EventHandler(this.gs11_ValueChanged);
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(2, 121);
            this.labelX45.Name = ba.mn("");
            this.labelX45.Size = new System.Drawing.Size(49, 16);
            this.labelX45.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX45.TabIndex = 275;
            this.labelX45.Text = ba.mn("闪氟");
            this.labelX45.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX46.Location = new System.Drawing.Point(122, 121);
            this.labelX46.Name = ba.mn("");
            this.labelX46.Size = new System.Drawing.Size(16, 16);
            this.labelX46.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX46.TabIndex = 274;
            this.labelX46.Text = ba.mn("丫");
            // 
            // gs10
            // 
            this.gs10.BackgroundStyle.Class = ba.mn("");
            this.gs10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs10.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs10.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs10.Increment = 1D;
            this.gs10.Location = new System.Drawing.Point(55, 117);
            this.gs10.Name = ba.mn("cŰȳ̱");
            this.gs10.ShowUpDown = true;
            this.gs10.Size = new System.Drawing.Size(65, 21);
            this.gs10.TabIndex = 273;
            this.gs10.ValueChanged += new System.EventHandler(this.gs10_ValueChanged);
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new System.Drawing.Point(2, 214);
            this.labelX47.Name = ba.mn("");
            this.labelX47.Size = new System.Drawing.Size(50, 16);
            this.labelX47.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX47.TabIndex = 284;
            this.labelX47.Text = ba.mn("页啪靾");
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX48.Location = new System.Drawing.Point(125, 213);
            this.labelX48.Name = ba.mn("");
            this.labelX48.Size = new System.Drawing.Size(15, 15);
            this.labelX48.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX48.TabIndex = 283;
            this.labelX48.Text = ba.mn("l");
            // 
            // gs19
            // 
            this.gs19.BackgroundStyle.Class = ba.mn("");
            this.gs19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs19.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs19.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs19.Increment = 1D;
            this.gs19.Location = new System.Drawing.Point(52, 211);
            this.gs19.Name = ba.mn("cŰȳ̸");
            this.gs19.ShowUpDown = true;
            this.gs19.Size = new System.Drawing.Size(70, 21);
            this.gs19.TabIndex = 282;
            this.gs19.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs19_MouseDoubleClick);
            this.gs19.ValueChanged += new System.EventHandler(this.gs19_ValueChanged);
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Location = new System.Drawing.Point(31, 300);
            this.labelX49.Name = ba.mn("");
            this.labelX49.Size = new System.Drawing.Size(69, 16);
            this.labelX49.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX49.TabIndex = 290;
            this.labelX49.Text = ba.mn("后饵镠竮");
            this.labelX49.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX50.Location = new System.Drawing.Point(175, 299);
            this.labelX50.Name = ba.mn("");
            this.labelX50.Size = new System.Drawing.Size(20, 18);
            this.labelX50.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX50.TabIndex = 289;
            this.labelX50.Text = ba.mn("㎠");
            // 
            // gs25
            // 
            this.gs25.BackgroundStyle.Class = ba.mn("");
            this.gs25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs25.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs25.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs25.Increment = 1D;
            this.gs25.Location = new System.Drawing.Point(103, 296);
            this.gs25.Name = ba.mn("cŰȰ̴");
            this.gs25.ShowUpDown = true;
            this.gs25.Size = new System.Drawing.Size(70, 21);
            this.gs25.TabIndex = 288;
            this.gs25.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs25_MouseDoubleClick);
            this.gs25.ValueChanged += new System.EventHandler(this.gs25_ValueChanged);
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(201, 300);
            this.labelX51.Name = ba.mn("");
            this.labelX51.Size = new System.Drawing.Size(59, 16);
            this.labelX51.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX51.TabIndex = 287;
            this.labelX51.Text = ba.mn("柘陡镠竮");
            this.labelX51.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX52
            // 
            this.labelX52.BackColor = System.Drawing.Color.Transparent;
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX52.Location = new System.Drawing.Point(339, 300);
            this.labelX52.Name = ba.mn("");
            this.labelX52.Size = new System.Drawing.Size(20, 18);
            this.labelX52.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX52.TabIndex = 286;
            this.labelX52.Text = ba.mn("㎠");
            // 
            // gs26
            // 
            this.gs26.BackgroundStyle.Class = ba.mn("");
            this.gs26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs26.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs26.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs26.Increment = 1D;
            this.gs26.Location = new System.Drawing.Point(267, 296);
            this.gs26.Name = ba.mn("cŰȰ̷");
            this.gs26.ShowUpDown = true;
            this.gs26.Size = new System.Drawing.Size(70, 21);
            this.gs26.TabIndex = 285;
            this.gs26.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs26_MouseDoubleClick);
            this.gs26.ValueChanged += new System.EventHandler(this.gs26_ValueChanged);
            // 
            // labelX53
            // 
            this.labelX53.BackColor = System.Drawing.Color.Transparent;
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX53.Location = new System.Drawing.Point(41, 328);
            this.labelX53.Name = ba.mn("");
            this.labelX53.Size = new System.Drawing.Size(59, 16);
            this.labelX53.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX53.TabIndex = 296;
            this.labelX53.Text = ba.mn("火棾靽嶧");
            this.labelX53.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX54
            // 
            this.labelX54.BackColor = System.Drawing.Color.Transparent;
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Font = new System.Drawing.Font(ba.mn("安乒"), 10.5F);
            this.labelX54.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX54.Location = new System.Drawing.Point(175, 328);
            this.labelX54.Name = ba.mn("");
            this.labelX54.Size = new System.Drawing.Size(20, 18);
            this.labelX54.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX54.TabIndex = 295;
            this.labelX54.Text = ba.mn("l");
            // 
            // gs27
            // 
            this.gs27.BackgroundStyle.Class = ba.mn("");
            this.gs27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs27.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs27.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs27.Increment = 1D;
            this.gs27.Location = new System.Drawing.Point(103, 325);
            this.gs27.Name = ba.mn("cŰȰ̶");
            this.gs27.ShowUpDown = true;
            this.gs27.Size = new System.Drawing.Size(70, 21);
            this.gs27.TabIndex = 294;
            this.gs27.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs27_MouseDoubleClick);
            this.gs27.ValueChanged += new System.EventHandler(this.gs27_ValueChanged);
            // 
            // labelX55
            // 
            this.labelX55.BackColor = System.Drawing.Color.Transparent;
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX55.Location = new System.Drawing.Point(201, 329);
            this.labelX55.Name = ba.mn("");
            this.labelX55.Size = new System.Drawing.Size(59, 16);
            this.labelX55.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX55.TabIndex = 293;
            this.labelX55.Text = ba.mn("兲俕镠竮");
            this.labelX55.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX56
            // 
            this.labelX56.BackColor = System.Drawing.Color.Transparent;
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX56.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX56.Location = new System.Drawing.Point(339, 329);
            this.labelX56.Name = ba.mn("");
            this.labelX56.Size = new System.Drawing.Size(20, 18);
            this.labelX56.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX56.TabIndex = 292;
            this.labelX56.Text = ba.mn("㎠");
            // 
            // gs28
            // 
            this.gs28.BackgroundStyle.Class = ba.mn("");
            this.gs28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs28.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs28.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs28.Increment = 1D;
            this.gs28.Location = new System.Drawing.Point(267, 325);
            this.gs28.Name = ba.mn("cŰȰ̹");
            this.gs28.ShowUpDown = true;
            this.gs28.Size = new System.Drawing.Size(70, 21);
            this.gs28.TabIndex = 291;
            this.gs28.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs28_MouseDoubleClick);
            this.gs28.ValueChanged += new System.EventHandler(this.gs28_ValueChanged);
            // 
            // labelX57
            // 
            this.labelX57.BackColor = System.Drawing.Color.Transparent;
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX57.Location = new System.Drawing.Point(41, 357);
            this.labelX57.Name = ba.mn("");
            this.labelX57.Size = new System.Drawing.Size(59, 16);
            this.labelX57.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX57.TabIndex = 302;
            this.labelX57.Text = ba.mn("兵俔䰁");
            this.labelX57.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gs29
            // 
            this.gs29.BackgroundStyle.Class = ba.mn("");
            this.gs29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs29.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs29.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs29.Increment = 1D;
            this.gs29.Location = new System.Drawing.Point(103, 354);
            this.gs29.Name = ba.mn("cŰȰ̸");
            this.gs29.ShowUpDown = true;
            this.gs29.Size = new System.Drawing.Size(70, 21);
            this.gs29.TabIndex = 300;
            this.gs29.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs29_MouseDoubleClick);
            this.gs29.ValueChanged += new System.EventHandler(this.gs29_ValueChanged);
            // 
            // labelX59
            // 
            this.labelX59.BackColor = System.Drawing.Color.Transparent;
            this.labelX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX59.Location = new System.Drawing.Point(201, 358);
            this.labelX59.Name = ba.mn("");
            this.labelX59.Size = new System.Drawing.Size(59, 16);
            this.labelX59.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX59.TabIndex = 299;
            this.labelX59.Text = ba.mn("兵俔䲍");
            this.labelX59.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gs30
            // 
            this.gs30.BackgroundStyle.Class = ba.mn("");
            this.gs30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs30.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs30.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs30.Increment = 1D;
            this.gs30.Location = new System.Drawing.Point(267, 354);
            this.gs30.Name = ba.mn("cŰȱ̱");
            this.gs30.ShowUpDown = true;
            this.gs30.Size = new System.Drawing.Size(70, 21);
            this.gs30.TabIndex = 297;
            this.gs30.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gs30_MouseDoubleClick);
            this.gs30.ValueChanged += new System.EventHandler(this.gs30_ValueChanged);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.DarkRed;
            this.panel15.Location = new System.Drawing.Point(3, 201);
            this.panel15.Name = ba.mn("");
            this.panel15.Size = new System.Drawing.Size(355, 2);
            this.panel15.TabIndex = 312;
            // 
            // showhs3
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(702, 385);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.labelX57);
            this.Controls.Add(this.gs29);
            this.Controls.Add(this.labelX59);
            this.Controls.Add(this.gs30);
            this.Controls.Add(this.labelX53);
            this.Controls.Add(this.labelX54);
            this.Controls.Add(this.gs27);
            this.Controls.Add(this.labelX55);
            this.Controls.Add(this.labelX56);
            this.Controls.Add(this.gs28);
            this.Controls.Add(this.labelX49);
            this.Controls.Add(this.labelX50);
            this.Controls.Add(this.gs25);
            this.Controls.Add(this.labelX51);
            this.Controls.Add(this.labelX52);
            this.Controls.Add(this.gs26);
            this.Controls.Add(this.labelX48);
            this.Controls.Add(this.labelX47);
            this.Controls.Add(this.labelX41);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.gs19);
            this.Controls.Add(this.labelX42);
            this.Controls.Add(this.gs12);
            this.Controls.Add(this.labelX43);
            this.Controls.Add(this.labelX44);
            this.Controls.Add(this.gs11);
            this.Controls.Add(this.labelX45);
            this.Controls.Add(this.labelX46);
            this.Controls.Add(this.gs10);
            this.Controls.Add(this.labelX39);
            this.Controls.Add(this.labelX40);
            this.Controls.Add(this.gs23);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.labelX37);
            this.Controls.Add(this.labelX38);
            this.Controls.Add(this.gs24);
            this.Controls.Add(this.labelX30);
            this.Controls.Add(this.labelX31);
            this.Controls.Add(this.gs15);
            this.Controls.Add(this.labelX32);
            this.Controls.Add(this.labelX33);
            this.Controls.Add(this.gs14);
            this.Controls.Add(this.labelX34);
            this.Controls.Add(this.labelX36);
            this.Controls.Add(this.gs13);
            this.Controls.Add(this.labelX28);
            this.Controls.Add(this.labelX29);
            this.Controls.Add(this.gs21);
            this.Controls.Add(this.labelX22);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.gs18);
            this.Controls.Add(this.labelX24);
            this.Controls.Add(this.labelX25);
            this.Controls.Add(this.gs17);
            this.Controls.Add(this.labelX26);
            this.Controls.Add(this.labelX27);
            this.Controls.Add(this.gs16);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.gs9);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.gs8);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.labelX21);
            this.Controls.Add(this.gs7);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.gs6);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.gs5);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.gs4);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.gs20);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.gs22);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.gs3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.gs2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX35);
            this.Controls.Add(this.gs1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.data1);
            this.Controls.Add(this.buttonX2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
            this.MaximumSize = new System.Drawing.Size(718, 900);
            this.MinimumSize = new System.Drawing.Size(718, 421);
            this.Name = ba.mn("穾铷封彁");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ba.mn("穾铷封彁");
            this.Load += new System.EventHandler(this.showhs3_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tuku_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.data1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs30)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
