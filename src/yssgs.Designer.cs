namespace dranoVia
{
    partial class yssgs
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(yssgs));
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX0 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.gs23 = new DevComponents.Editors.DoubleInput();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.gs24 = new DevComponents.Editors.DoubleInput();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.gs15 = new DevComponents.Editors.DoubleInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.gs14 = new DevComponents.Editors.DoubleInput();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.gs13 = new DevComponents.Editors.DoubleInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.gs21 = new DevComponents.Editors.DoubleInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.gs18 = new DevComponents.Editors.DoubleInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.gs17 = new DevComponents.Editors.DoubleInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.gs16 = new DevComponents.Editors.DoubleInput();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.gs9 = new DevComponents.Editors.DoubleInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.gs8 = new DevComponents.Editors.DoubleInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.gs7 = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.gs6 = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.gs5 = new DevComponents.Editors.DoubleInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.gs4 = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.gs20 = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.gs22 = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.gs3 = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.gs2 = new DevComponents.Editors.DoubleInput();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.gs1 = new DevComponents.Editors.DoubleInput();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.gs12 = new DevComponents.Editors.DoubleInput();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.gs11 = new DevComponents.Editors.DoubleInput();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.gs10 = new DevComponents.Editors.DoubleInput();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.gs19 = new DevComponents.Editors.DoubleInput();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.gs25 = new DevComponents.Editors.DoubleInput();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.gs26 = new DevComponents.Editors.DoubleInput();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.labelX58 = new DevComponents.DotNetBar.LabelX();
            this.gs30 = new DevComponents.Editors.DoubleInput();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.gs29 = new DevComponents.Editors.DoubleInput();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.gs27 = new DevComponents.Editors.DoubleInput();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.gs28 = new DevComponents.Editors.DoubleInput();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs28)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(205, 461);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 24);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "叔沉";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(391, 461);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 24);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "硬媛";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // textBoxX7
            // 
            this.textBoxX7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX7.Border.Class = "";
            this.textBoxX7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX7.Location = new System.Drawing.Point(97, 378);
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new System.Drawing.Size(497, 21);
            this.textBoxX7.TabIndex = 11;
            this.textBoxX7.TextChanged += new System.EventHandler(this.textBoxX7_TextChanged);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(343, 5);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(338, 364);
            this.dataGridViewX1.TabIndex = 15;
            this.dataGridViewX1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellValueChanged);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            // 
            // labelX0
            // 
            this.labelX0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX0.Location = new System.Drawing.Point(337, 436);
            this.labelX0.Name = "labelX0";
            this.labelX0.Size = new System.Drawing.Size(49, 16);
            this.labelX0.TabIndex = 17;
            this.labelX0.Text = "左笉鏎";
            this.labelX0.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(449, 436);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(40, 16);
            this.labelX2.TabIndex = 18;
            this.labelX2.Text = "釓馜";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX1.Border.Class = "";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(389, 433);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(54, 21);
            this.textBoxX1.TabIndex = 19;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // textBoxX2
            // 
            this.textBoxX2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX2.Border.Class = "";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(493, 433);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.ReadOnly = true;
            this.textBoxX2.Size = new System.Drawing.Size(79, 21);
            this.textBoxX2.TabIndex = 20;
            this.textBoxX2.TextChanged += new System.EventHandler(this.textBoxX2_TextChanged);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxX3.Border.Class = "";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(343, 407);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.Size = new System.Drawing.Size(251, 21);
            this.textBoxX3.TabIndex = 21;
            this.textBoxX3.Text = "";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(600, 406);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(70, 21);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 22;
            this.buttonX3.Text = "変ģȢ儷";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(600, 433);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(70, 21);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 23;
            this.buttonX4.Text = "粜ģȢ踵";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(34, 262);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(59, 16);
            this.labelX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX39.TabIndex = 333;
            this.labelX39.Text = "墝櫘镠竮";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX40.Location = new System.Drawing.Point(161, 261);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(20, 18);
            this.labelX40.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX40.TabIndex = 332;
            this.labelX40.Text = "㎠";
            // 
            // gs23
            // 
            this.gs23.BackgroundStyle.Class = "";
            this.gs23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs23.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs23.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs23.Increment = 1D;
            this.gs23.IsInputReadOnly = true;
            this.gs23.Location = new System.Drawing.Point(97, 259);
            this.gs23.Name = "gs23";
            this.gs23.Size = new System.Drawing.Size(60, 21);
            this.gs23.TabIndex = 331;
            this.gs23.DoubleClick += new System.EventHandler(this.gs23_DoubleClick);
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(191, 263);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(59, 16);
            this.labelX37.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX37.TabIndex = 329;
            this.labelX37.Text = "霶妚镠竮";
            this.labelX37.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX38.Location = new System.Drawing.Point(317, 261);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(20, 18);
            this.labelX38.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX38.TabIndex = 328;
            this.labelX38.Text = "㎠";
            // 
            // gs24
            // 
            this.gs24.BackgroundStyle.Class = "";
            this.gs24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs24.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs24.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs24.Increment = 1D;
            this.gs24.IsInputReadOnly = true;
            this.gs24.Location = new System.Drawing.Point(256, 259);
            this.gs24.Name = "gs24";
            this.gs24.Size = new System.Drawing.Size(60, 21);
            this.gs24.TabIndex = 327;
            this.gs24.DoubleClick += new System.EventHandler(this.gs24_DoubleClick);
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(243, 117);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(20, 16);
            this.labelX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX30.TabIndex = 326;
            this.labelX30.Text = "髙";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX31.Location = new System.Drawing.Point(317, 114);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(11, 18);
            this.labelX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX31.TabIndex = 325;
            this.labelX31.Text = "l";
            // 
            // gs15
            // 
            this.gs15.BackgroundStyle.Class = "";
            this.gs15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs15.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs15.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs15.Increment = 1D;
            this.gs15.IsInputReadOnly = true;
            this.gs15.Location = new System.Drawing.Point(266, 113);
            this.gs15.Name = "gs15";
            this.gs15.Size = new System.Drawing.Size(50, 21);
            this.gs15.TabIndex = 324;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(141, 117);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(20, 16);
            this.labelX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX32.TabIndex = 323;
            this.labelX32.Text = "宼";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX33.Location = new System.Drawing.Point(215, 116);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(11, 18);
            this.labelX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX33.TabIndex = 322;
            this.labelX33.Text = "l";
            // 
            // gs14
            // 
            this.gs14.BackgroundStyle.Class = "";
            this.gs14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs14.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs14.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs14.Increment = 1D;
            this.gs14.IsInputReadOnly = true;
            this.gs14.Location = new System.Drawing.Point(163, 113);
            this.gs14.Name = "gs14";
            this.gs14.Size = new System.Drawing.Size(50, 21);
            this.gs14.TabIndex = 321;
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(5, 117);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(62, 16);
            this.labelX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX34.TabIndex = 320;
            this.labelX34.Text = "逥嚏Ȭ菎扮";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX36.Location = new System.Drawing.Point(110, 117);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(16, 16);
            this.labelX36.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX36.TabIndex = 319;
            this.labelX36.Text = "丫";
            // 
            // gs13
            // 
            this.gs13.BackgroundStyle.Class = "";
            this.gs13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs13.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs13.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs13.Increment = 1D;
            this.gs13.IsInputReadOnly = true;
            this.gs13.Location = new System.Drawing.Point(72, 113);
            this.gs13.Name = "gs13";
            this.gs13.Size = new System.Drawing.Size(35, 21);
            this.gs13.TabIndex = 318;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(1, 236);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(92, 16);
            this.labelX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX28.TabIndex = 317;
            this.labelX28.Text = "逧嚍Ȫ菈扬鉠翮";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX29.Location = new System.Drawing.Point(161, 234);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(20, 18);
            this.labelX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX29.TabIndex = 316;
            this.labelX29.Text = "㎠";
            // 
            // gs21
            // 
            this.gs21.BackgroundStyle.Class = "";
            this.gs21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs21.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs21.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs21.Increment = 1D;
            this.gs21.IsInputReadOnly = true;
            this.gs21.Location = new System.Drawing.Point(97, 232);
            this.gs21.Name = "gs21";
            this.gs21.Size = new System.Drawing.Size(60, 21);
            this.gs21.TabIndex = 315;
            this.gs21.DoubleClick += new System.EventHandler(this.gs21_DoubleClick);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(243, 144);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(20, 16);
            this.labelX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX22.TabIndex = 314;
            this.labelX22.Text = "髙";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.Location = new System.Drawing.Point(317, 141);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(11, 18);
            this.labelX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX23.TabIndex = 313;
            this.labelX23.Text = "l";
            // 
            // gs18
            // 
            this.gs18.BackgroundStyle.Class = "";
            this.gs18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs18.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs18.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs18.Increment = 1D;
            this.gs18.IsInputReadOnly = true;
            this.gs18.Location = new System.Drawing.Point(266, 140);
            this.gs18.Name = "gs18";
            this.gs18.Size = new System.Drawing.Size(50, 21);
            this.gs18.TabIndex = 312;
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(141, 144);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(20, 16);
            this.labelX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX24.TabIndex = 311;
            this.labelX24.Text = "宼";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX25.Location = new System.Drawing.Point(215, 143);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(11, 18);
            this.labelX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX25.TabIndex = 310;
            this.labelX25.Text = "l";
            // 
            // gs17
            // 
            this.gs17.BackgroundStyle.Class = "";
            this.gs17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs17.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs17.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs17.Increment = 1D;
            this.gs17.IsInputReadOnly = true;
            this.gs17.Location = new System.Drawing.Point(163, 140);
            this.gs17.Name = "gs17";
            this.gs17.Size = new System.Drawing.Size(50, 21);
            this.gs17.TabIndex = 309;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(4, 144);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(62, 16);
            this.labelX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX26.TabIndex = 308;
            this.labelX26.Text = "";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX27.Location = new System.Drawing.Point(110, 144);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(16, 16);
            this.labelX27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX27.TabIndex = 307;
            this.labelX27.Text = "丫";
            // 
            // gs16
            // 
            this.gs16.BackgroundStyle.Class = "";
            this.gs16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs16.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs16.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs16.Increment = 1D;
            this.gs16.IsInputReadOnly = true;
            this.gs16.Location = new System.Drawing.Point(72, 140);
            this.gs16.Name = "gs16";
            this.gs16.Size = new System.Drawing.Size(35, 21);
            this.gs16.TabIndex = 306;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(243, 63);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(20, 16);
            this.labelX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX16.TabIndex = 305;
            this.labelX16.Text = "髙";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.Location = new System.Drawing.Point(317, 62);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(11, 18);
            this.labelX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX17.TabIndex = 304;
            this.labelX17.Text = "l";
            // 
            // gs9
            // 
            this.gs9.BackgroundStyle.Class = "";
            this.gs9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs9.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs9.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs9.Increment = 1D;
            this.gs9.IsInputReadOnly = true;
            this.gs9.Location = new System.Drawing.Point(266, 59);
            this.gs9.Name = "gs9";
            this.gs9.Size = new System.Drawing.Size(50, 21);
            this.gs9.TabIndex = 303;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(141, 63);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(20, 16);
            this.labelX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX18.TabIndex = 302;
            this.labelX18.Text = "宼";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.Location = new System.Drawing.Point(215, 62);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(11, 18);
            this.labelX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX19.TabIndex = 301;
            this.labelX19.Text = "l";
            // 
            // gs8
            // 
            this.gs8.BackgroundStyle.Class = "";
            this.gs8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs8.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs8.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs8.Increment = 1D;
            this.gs8.IsInputReadOnly = true;
            this.gs8.Location = new System.Drawing.Point(163, 59);
            this.gs8.Name = "gs8";
            this.gs8.Size = new System.Drawing.Size(50, 21);
            this.gs8.TabIndex = 300;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(19, 63);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(32, 16);
            this.labelX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX20.TabIndex = 299;
            this.labelX20.Text = "闩";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.Location = new System.Drawing.Point(110, 63);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(16, 16);
            this.labelX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX21.TabIndex = 298;
            this.labelX21.Text = "丫";
            // 
            // gs7
            // 
            this.gs7.BackgroundStyle.Class = "";
            this.gs7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs7.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs7.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs7.Increment = 1D;
            this.gs7.IsInputReadOnly = true;
            this.gs7.Location = new System.Drawing.Point(57, 59);
            this.gs7.Name = "gs7";
            this.gs7.Size = new System.Drawing.Size(50, 21);
            this.gs7.TabIndex = 297;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(243, 36);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(20, 16);
            this.labelX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX10.TabIndex = 296;
            this.labelX10.Text = "髙";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(317, 35);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(11, 18);
            this.labelX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX11.TabIndex = 295;
            this.labelX11.Text = "l";
            // 
            // gs6
            // 
            this.gs6.BackgroundStyle.Class = "";
            this.gs6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs6.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs6.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs6.Increment = 1D;
            this.gs6.IsInputReadOnly = true;
            this.gs6.Location = new System.Drawing.Point(266, 32);
            this.gs6.Name = "gs6";
            this.gs6.Size = new System.Drawing.Size(50, 21);
            this.gs6.TabIndex = 294;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(141, 36);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(20, 16);
            this.labelX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX12.TabIndex = 293;
            this.labelX12.Text = "宼";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(215, 35);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(11, 18);
            this.labelX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX13.TabIndex = 292;
            this.labelX13.Text = "l";
            // 
            // gs5
            // 
            this.gs5.BackgroundStyle.Class = "";
            this.gs5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs5.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs5.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs5.Increment = 1D;
            this.gs5.IsInputReadOnly = true;
            this.gs5.Location = new System.Drawing.Point(163, 32);
            this.gs5.Name = "gs5";
            this.gs5.Size = new System.Drawing.Size(50, 21);
            this.gs5.TabIndex = 291;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(34, 36);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(20, 16);
            this.labelX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX14.TabIndex = 290;
            this.labelX14.Text = "窖";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.Location = new System.Drawing.Point(110, 36);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(16, 16);
            this.labelX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX15.TabIndex = 289;
            this.labelX15.Text = "丫";
            // 
            // gs4
            // 
            this.gs4.BackgroundStyle.Class = "";
            this.gs4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs4.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs4.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs4.Increment = 1D;
            this.gs4.IsInputReadOnly = true;
            this.gs4.Location = new System.Drawing.Point(57, 32);
            this.gs4.Name = "gs4";
            this.gs4.Size = new System.Drawing.Size(50, 21);
            this.gs4.TabIndex = 288;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(200, 206);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(50, 16);
            this.labelX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX8.TabIndex = 287;
            this.labelX8.Text = "踡耘精";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(317, 203);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(17, 18);
            this.labelX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX9.TabIndex = 286;
            this.labelX9.Text = "l";
            // 
            // gs20
            // 
            this.gs20.BackgroundStyle.Class = "";
            this.gs20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs20.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs20.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs20.Increment = 1D;
            this.gs20.IsInputReadOnly = true;
            this.gs20.Location = new System.Drawing.Point(256, 202);
            this.gs20.Name = "gs20";
            this.gs20.Size = new System.Drawing.Size(60, 21);
            this.gs20.TabIndex = 285;
            this.gs20.DoubleClick += new System.EventHandler(this.gs20_DoubleClick);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(191, 235);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(59, 16);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX6.TabIndex = 284;
            this.labelX6.Text = "萹嘳镠竮";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(318, 234);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(20, 18);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX7.TabIndex = 283;
            this.labelX7.Text = "㎠";
            // 
            // gs22
            // 
            this.gs22.BackgroundStyle.Class = "";
            this.gs22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs22.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs22.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs22.Increment = 1D;
            this.gs22.IsInputReadOnly = true;
            this.gs22.Location = new System.Drawing.Point(256, 231);
            this.gs22.Name = "gs22";
            this.gs22.Size = new System.Drawing.Size(60, 21);
            this.gs22.TabIndex = 282;
            this.gs22.DoubleClick += new System.EventHandler(this.gs22_DoubleClick);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(243, 9);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(20, 16);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX4.TabIndex = 281;
            this.labelX4.Text = "髙";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(317, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(11, 18);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX5.TabIndex = 280;
            this.labelX5.Text = "l";
            // 
            // gs3
            // 
            this.gs3.BackgroundStyle.Class = "";
            this.gs3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs3.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs3.Increment = 1D;
            this.gs3.IsInputReadOnly = true;
            this.gs3.Location = new System.Drawing.Point(266, 5);
            this.gs3.Name = "gs3";
            this.gs3.Size = new System.Drawing.Size(50, 21);
            this.gs3.TabIndex = 279;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(141, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(20, 16);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TabIndex = 278;
            this.labelX1.Text = "宼";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(215, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(11, 18);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX3.TabIndex = 277;
            this.labelX3.Text = "l";
            // 
            // gs2
            // 
            this.gs2.BackgroundStyle.Class = "";
            this.gs2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs2.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs2.Increment = 1D;
            this.gs2.IsInputReadOnly = true;
            this.gs2.Location = new System.Drawing.Point(163, 5);
            this.gs2.Name = "gs2";
            this.gs2.Size = new System.Drawing.Size(50, 21);
            this.gs2.TabIndex = 276;
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(34, 9);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(20, 16);
            this.labelX35.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX35.TabIndex = 275;
            this.labelX35.Text = "镾";
            this.labelX35.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX41.Location = new System.Drawing.Point(110, 8);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(11, 18);
            this.labelX41.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX41.TabIndex = 274;
            this.labelX41.Text = "l";
            // 
            // gs1
            // 
            this.gs1.BackgroundStyle.Class = "";
            this.gs1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs1.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs1.Increment = 1D;
            this.gs1.IsInputReadOnly = true;
            this.gs1.Location = new System.Drawing.Point(57, 5);
            this.gs1.Name = "gs1";
            this.gs1.Size = new System.Drawing.Size(50, 21);
            this.gs1.TabIndex = 273;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Location = new System.Drawing.Point(72, 175);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.ReadOnly = true;
            this.textBoxX4.Size = new System.Drawing.Size(244, 21);
            this.textBoxX4.TabIndex = 334;
            this.textBoxX4.Text = "穿铰攩錋徛";
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(243, 90);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(20, 16);
            this.labelX42.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX42.TabIndex = 343;
            this.labelX42.Text = "髙";
            this.labelX42.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX43.Location = new System.Drawing.Point(317, 87);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(11, 18);
            this.labelX43.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX43.TabIndex = 342;
            this.labelX43.Text = "l";
            // 
            // gs12
            // 
            this.gs12.BackgroundStyle.Class = "";
            this.gs12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs12.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs12.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs12.Increment = 1D;
            this.gs12.IsInputReadOnly = true;
            this.gs12.Location = new System.Drawing.Point(266, 86);
            this.gs12.Name = "gs12";
            this.gs12.Size = new System.Drawing.Size(50, 21);
            this.gs12.TabIndex = 341;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(141, 90);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(20, 16);
            this.labelX44.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX44.TabIndex = 340;
            this.labelX44.Text = "宼";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX45.Location = new System.Drawing.Point(215, 89);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(11, 18);
            this.labelX45.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX45.TabIndex = 339;
            this.labelX45.Text = "l";
            // 
            // gs11
            // 
            this.gs11.BackgroundStyle.Class = "";
            this.gs11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs11.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs11.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs11.Increment = 1D;
            this.gs11.IsInputReadOnly = true;
            this.gs11.Location = new System.Drawing.Point(163, 86);
            this.gs11.Name = "gs11";
            this.gs11.Size = new System.Drawing.Size(50, 21);
            this.gs11.TabIndex = 338;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(-1, 90);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(52, 16);
            this.labelX46.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX46.TabIndex = 337;
            this.labelX46.Text = "闪氟";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX47.Location = new System.Drawing.Point(110, 90);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(16, 16);
            this.labelX47.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX47.TabIndex = 336;
            this.labelX47.Text = "丫";
            // 
            // gs10
            // 
            this.gs10.BackgroundStyle.Class = "";
            this.gs10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs10.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs10.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs10.Increment = 1D;
            this.gs10.IsInputReadOnly = true;
            this.gs10.Location = new System.Drawing.Point(57, 86);
            this.gs10.Name = "gs10";
            this.gs10.Size = new System.Drawing.Size(50, 21);
            this.gs10.TabIndex = 335;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(43, 206);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(50, 16);
            this.labelX48.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX48.TabIndex = 346;
            this.labelX48.Text = "页啪靾";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Font = new System.Drawing.Font("安乒", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX49.Location = new System.Drawing.Point(162, 202);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(17, 18);
            this.labelX49.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX49.TabIndex = 345;
            this.labelX49.Text = "l";
            // 
            // gs19
            // 
            this.gs19.BackgroundStyle.Class = "";
            this.gs19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs19.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs19.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs19.Increment = 1D;
            this.gs19.IsInputReadOnly = true;
            this.gs19.Location = new System.Drawing.Point(97, 203);
            this.gs19.Name = "gs19";
            this.gs19.Size = new System.Drawing.Size(60, 21);
            this.gs19.TabIndex = 344;
            this.gs19.DoubleClick += new System.EventHandler(this.gs19_DoubleClick);
            this.gs19.ValueChanged += new System.EventHandler(this.gs19_ValueChanged);
            // 
            // labelX50
            // 
            this.labelX50.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(574, 436);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(20, 16);
            this.labelX50.TabIndex = 347;
            this.labelX50.Text = "兂";
            this.labelX50.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(26, 407);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(308, 47);
            this.richTextBox1.TabIndex = 348;
            this.richTextBox1.Text = "";
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(34, 290);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(59, 16);
            this.labelX51.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX51.TabIndex = 351;
            this.labelX51.Text = "顲陡镠竮";
            this.labelX51.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX52
            // 
            this.labelX52.BackColor = System.Drawing.Color.Transparent;
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX52.Location = new System.Drawing.Point(159, 288);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(20, 18);
            this.labelX52.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX52.TabIndex = 350;
            this.labelX52.Text = "㎠";
            // 
            // gs25
            // 
            this.gs25.BackgroundStyle.Class = "";
            this.gs25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs25.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs25.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs25.Increment = 1D;
            this.gs25.IsInputReadOnly = true;
            this.gs25.Location = new System.Drawing.Point(97, 287);
            this.gs25.Name = "gs25";
            this.gs25.Size = new System.Drawing.Size(60, 21);
            this.gs25.TabIndex = 349;
            this.gs25.DoubleClick += new System.EventHandler(this.gs25_DoubleClick);
            // 
            // labelX53
            // 
            this.labelX53.BackColor = System.Drawing.Color.Transparent;
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.Location = new System.Drawing.Point(191, 290);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(59, 16);
            this.labelX53.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX53.TabIndex = 354;
            this.labelX53.Text = "柘陡镠竮";
            this.labelX53.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX54
            // 
            this.labelX54.BackColor = System.Drawing.Color.Transparent;
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX54.Location = new System.Drawing.Point(318, 288);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(20, 18);
            this.labelX54.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX54.TabIndex = 353;
            this.labelX54.Text = "㎠";
            // 
            // gs26
            // 
            this.gs26.BackgroundStyle.Class = "";
            this.gs26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs26.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs26.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs26.Increment = 1D;
            this.gs26.IsInputReadOnly = true;
            this.gs26.Location = new System.Drawing.Point(256, 287);
            this.gs26.Name = "gs26";
            this.gs26.Size = new System.Drawing.Size(60, 21);
            this.gs26.TabIndex = 352;
            this.gs26.DoubleClick += new System.EventHandler(this.gs26_DoubleClick);
            // 
            // labelX55
            // 
            this.labelX55.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX55.BackColor = System.Drawing.Color.Transparent;
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX55.Location = new System.Drawing.Point(5, 381);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(87, 16);
            this.labelX55.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX55.TabIndex = 355;
            this.labelX55.Text = "成誤禓譫讼娎";
            this.labelX55.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX56
            // 
            this.labelX56.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX56.BackColor = System.Drawing.Color.Transparent;
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Location = new System.Drawing.Point(4, 404);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(19, 52);
            this.labelX56.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX56.TabIndex = 356;
            this.labelX56.Text = "";
            this.labelX56.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX57
            // 
            this.labelX57.BackColor = System.Drawing.Color.Transparent;
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX57.Location = new System.Drawing.Point(4, 178);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(62, 16);
            this.labelX57.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX57.TabIndex = 357;
            this.labelX57.Text = "扄鄊硸雵";
            this.labelX57.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX58
            // 
            this.labelX58.BackColor = System.Drawing.Color.Transparent;
            this.labelX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX58.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX58.Location = new System.Drawing.Point(191, 346);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(59, 16);
            this.labelX58.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX58.TabIndex = 369;
            this.labelX58.Text = "兵俔䲍";
            this.labelX58.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gs30
            // 
            this.gs30.BackgroundStyle.Class = "";
            this.gs30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs30.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs30.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs30.Increment = 1D;
            this.gs30.IsInputReadOnly = true;
            this.gs30.Location = new System.Drawing.Point(256, 343);
            this.gs30.Name = "gs30";
            this.gs30.Size = new System.Drawing.Size(60, 21);
            this.gs30.TabIndex = 367;
            this.gs30.DoubleClick += new System.EventHandler(this.gs30_DoubleClick);
            // 
            // labelX60
            // 
            this.labelX60.BackColor = System.Drawing.Color.Transparent;
            this.labelX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX60.Location = new System.Drawing.Point(34, 346);
            this.labelX60.Name = "labelX60";
            this.labelX60.Size = new System.Drawing.Size(59, 16);
            this.labelX60.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX60.TabIndex = 366;
            this.labelX60.Text = "兵俔䰁";
            this.labelX60.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gs29
            // 
            this.gs29.BackgroundStyle.Class = "";
            this.gs29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs29.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs29.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs29.Increment = 1D;
            this.gs29.IsInputReadOnly = true;
            this.gs29.Location = new System.Drawing.Point(97, 343);
            this.gs29.Name = "gs29";
            this.gs29.Size = new System.Drawing.Size(60, 21);
            this.gs29.TabIndex = 364;
            this.gs29.DoubleClick += new System.EventHandler(this.gs29_DoubleClick);
            // 
            // labelX62
            // 
            this.labelX62.BackColor = System.Drawing.Color.Transparent;
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX62.Location = new System.Drawing.Point(34, 318);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new System.Drawing.Size(59, 16);
            this.labelX62.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX62.TabIndex = 363;
            this.labelX62.Text = "火棾靽嶧";
            this.labelX62.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX63
            // 
            this.labelX63.BackColor = System.Drawing.Color.Transparent;
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Font = new System.Drawing.Font("安乒", 10.5F);
            this.labelX63.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX63.Location = new System.Drawing.Point(161, 317);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(20, 18);
            this.labelX63.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX63.TabIndex = 362;
            this.labelX63.Text = "l";
            // 
            // gs27
            // 
            this.gs27.BackgroundStyle.Class = "";
            this.gs27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs27.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs27.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs27.Increment = 1D;
            this.gs27.IsInputReadOnly = true;
            this.gs27.Location = new System.Drawing.Point(97, 315);
            this.gs27.Name = "gs27";
            this.gs27.Size = new System.Drawing.Size(60, 21);
            this.gs27.TabIndex = 361;
            this.gs27.DoubleClick += new System.EventHandler(this.gs27_DoubleClick);
            // 
            // labelX64
            // 
            this.labelX64.BackColor = System.Drawing.Color.Transparent;
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX64.Location = new System.Drawing.Point(191, 319);
            this.labelX64.Name = "labelX64";
            this.labelX64.Size = new System.Drawing.Size(59, 16);
            this.labelX64.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX64.TabIndex = 360;
            this.labelX64.Text = "兲俕镠竮";
            this.labelX64.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX65
            // 
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX65.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX65.Location = new System.Drawing.Point(317, 317);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(20, 18);
            this.labelX65.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX65.TabIndex = 359;
            this.labelX65.Text = "㎠";
            // 
            // gs28
            // 
            this.gs28.BackgroundStyle.Class = "";
            this.gs28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gs28.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gs28.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gs28.Increment = 1D;
            this.gs28.IsInputReadOnly = true;
            this.gs28.Location = new System.Drawing.Point(256, 315);
            this.gs28.Name = "gs28";
            this.gs28.Size = new System.Drawing.Size(60, 21);
            this.gs28.TabIndex = 358;
            this.gs28.DoubleClick += new System.EventHandler(this.gs28_DoubleClick);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(599, 377);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(70, 21);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 370;
            this.buttonX5.Text = "讥ģȢ碖";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.DarkRed;
            this.panel15.Location = new System.Drawing.Point(-5, 167);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(340, 2);
            this.panel15.TabIndex = 371;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkRed;
            this.panel1.Location = new System.Drawing.Point(-4, 370);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 2);
            this.panel1.TabIndex = 372;
            // 
            // yssgs
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(681, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.labelX58);
            this.Controls.Add(this.gs30);
            this.Controls.Add(this.labelX60);
            this.Controls.Add(this.gs29);
            this.Controls.Add(this.labelX62);
            this.Controls.Add(this.labelX63);
            this.Controls.Add(this.gs27);
            this.Controls.Add(this.labelX64);
            this.Controls.Add(this.labelX65);
            this.Controls.Add(this.gs28);
            this.Controls.Add(this.labelX57);
            this.Controls.Add(this.labelX56);
            this.Controls.Add(this.labelX55);
            this.Controls.Add(this.labelX53);
            this.Controls.Add(this.labelX54);
            this.Controls.Add(this.gs26);
            this.Controls.Add(this.labelX51);
            this.Controls.Add(this.labelX52);
            this.Controls.Add(this.gs25);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.labelX50);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.labelX48);
            this.Controls.Add(this.labelX49);
            this.Controls.Add(this.gs19);
            this.Controls.Add(this.labelX42);
            this.Controls.Add(this.labelX43);
            this.Controls.Add(this.gs12);
            this.Controls.Add(this.labelX44);
            this.Controls.Add(this.labelX45);
            this.Controls.Add(this.gs11);
            this.Controls.Add(this.labelX46);
            this.Controls.Add(this.labelX47);
            this.Controls.Add(this.gs10);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX39);
            this.Controls.Add(this.labelX40);
            this.Controls.Add(this.gs23);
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
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.gs22);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.gs3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.gs2);
            this.Controls.Add(this.labelX35);
            this.Controls.Add(this.labelX41);
            this.Controls.Add(this.gs1);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX0);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.textBoxX7);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(691, 900);
            this.MinimumSize = new System.Drawing.Size(691, 520);
            this.Name = "yssgs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "宜馘覥碔啮娎";
            this.Load += new System.EventHandler(this.YansPAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gs28)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.LabelX labelX0;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.Editors.DoubleInput gs23;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.Editors.DoubleInput gs24;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.Editors.DoubleInput gs15;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.Editors.DoubleInput gs14;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.Editors.DoubleInput gs13;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.Editors.DoubleInput gs21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.Editors.DoubleInput gs18;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.Editors.DoubleInput gs17;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.Editors.DoubleInput gs16;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DoubleInput gs9;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.Editors.DoubleInput gs8;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DoubleInput gs7;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DoubleInput gs6;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DoubleInput gs5;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DoubleInput gs4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput gs20;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput gs22;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput gs3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput gs2;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.Editors.DoubleInput gs1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.Editors.DoubleInput gs12;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.Editors.DoubleInput gs11;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.Editors.DoubleInput gs10;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.Editors.DoubleInput gs19;
        private DevComponents.DotNetBar.LabelX labelX50;
        public System.Windows.Forms.RichTextBox richTextBox1;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.Editors.DoubleInput gs25;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.Editors.DoubleInput gs26;
        private DevComponents.DotNetBar.LabelX labelX55;
        private DevComponents.DotNetBar.LabelX labelX56;
        private DevComponents.DotNetBar.LabelX labelX57;
        private DevComponents.DotNetBar.LabelX labelX58;
        private DevComponents.Editors.DoubleInput gs30;
        private DevComponents.DotNetBar.LabelX labelX60;
        private DevComponents.Editors.DoubleInput gs29;
        private DevComponents.DotNetBar.LabelX labelX62;
        private DevComponents.DotNetBar.LabelX labelX63;
        private DevComponents.Editors.DoubleInput gs27;
        private DevComponents.DotNetBar.LabelX labelX64;
        private DevComponents.DotNetBar.LabelX labelX65;
        private DevComponents.Editors.DoubleInput gs28;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel1;
    }
}
