namespace dranoVia
{
    partial class ShowYin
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowYin));
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.支付余款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看详细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看出库单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看供应商信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送彩信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.chengben2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chengben2)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.支付余款ToolStripMenuItem,
            this.查看详细ToolStripMenuItem,
            this.查看出库单ToolStripMenuItem,
            this.查看供应商信息ToolStripMenuItem,
            this.发送信息ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(161, 114);
            // 
            // 支付余款ToolStripMenuItem
            // 
            this.支付余款ToolStripMenuItem.Name = "支付余款ToolStripMenuItem";
            this.支付余款ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.支付余款ToolStripMenuItem.Text = "支付余款";
            this.支付余款ToolStripMenuItem.Click += new System.EventHandler(this.支付余款ToolStripMenuItem_Click);
            // 
            // 查看详细ToolStripMenuItem
            // 
            this.查看详细ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看详细ToolStripMenuItem.Name = "查看详细ToolStripMenuItem";
            this.查看详细ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.查看详细ToolStripMenuItem.Text = "查看详细";
            this.查看详细ToolStripMenuItem.Click += new System.EventHandler(this.查看详细ToolStripMenuItem_Click);
            // 
            // 查看出库单ToolStripMenuItem
            // 
            this.查看出库单ToolStripMenuItem.Name = "查看出库单ToolStripMenuItem";
            this.查看出库单ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.查看出库单ToolStripMenuItem.Text = "查看出库单";
            this.查看出库单ToolStripMenuItem.Click += new System.EventHandler(this.查看出库单ToolStripMenuItem_Click);
            // 
            // 查看供应商信息ToolStripMenuItem
            // 
            this.查看供应商信息ToolStripMenuItem.Name = "查看供应商信息ToolStripMenuItem";
            this.查看供应商信息ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.查看供应商信息ToolStripMenuItem.Text = "查看供应商信息";
            this.查看供应商信息ToolStripMenuItem.Click += new System.EventHandler(this.查看供应商信息ToolStripMenuItem_Click);
            // 
            // 发送信息ToolStripMenuItem
            // 
            this.发送信息ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.发送短信ToolStripMenuItem,
            this.发送彩信ToolStripMenuItem});
            this.发送信息ToolStripMenuItem.Name = "发送信息ToolStripMenuItem";
            this.发送信息ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.发送信息ToolStripMenuItem.Text = "发送信息";
            this.发送信息ToolStripMenuItem.Click += new System.EventHandler(this.发送信息ToolStripMenuItem_Click);
            // 
            // 发送短信ToolStripMenuItem
            // 
            this.发送短信ToolStripMenuItem.Name = "发送短信ToolStripMenuItem";
            this.发送短信ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.发送短信ToolStripMenuItem.Text = "发送短信";
            this.发送短信ToolStripMenuItem.Click += new System.EventHandler(this.发送短信ToolStripMenuItem_Click_1);
            // 
            // 发送彩信ToolStripMenuItem
            // 
            this.发送彩信ToolStripMenuItem.Name = "发送彩信ToolStripMenuItem";
            this.发送彩信ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.发送彩信ToolStripMenuItem.Text = "彩信";
            this.发送彩信ToolStripMenuItem.Click += new System.EventHandler(this.发送彩信ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // chengben2
            // 
            this.chengben2.AllowUserToAddRows = false;
            this.chengben2.AllowUserToDeleteRows = false;
            this.chengben2.AllowUserToOrderColumns = true;
            this.chengben2.AllowUserToResizeRows = false;
            this.chengben2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chengben2.BackgroundColor = System.Drawing.Color.White;
            this.chengben2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.chengben2.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.chengben2.DefaultCellStyle = dataGridViewCellStyle1;
            this.chengben2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.chengben2.Location = new System.Drawing.Point(0, 31);
            this.chengben2.Name = "chengben2";
            this.chengben2.ReadOnly = true;
            this.chengben2.RowHeadersVisible = false;
            this.chengben2.RowTemplate.Height = 23;
            this.chengben2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.chengben2.Size = new System.Drawing.Size(630, 261);
            this.chengben2.TabIndex = 0;
            this.chengben2.UseCustomBackgroundColor = true;
            this.chengben2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.chengben2_CellMouseDown);
            this.chengben2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.chengben2_CellMouseDoubleClick);
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(150, 1);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(100, 21);
            this.textBoxX2.TabIndex = 1;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Location = new System.Drawing.Point(60, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(83, 16);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.Text = "供应商名称";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(263, 1);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 21);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 4;
            this.buttonX4.Text = "查询";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.BackColor = System.Drawing.Color.Transparent;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(4, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(47, 16);
            this.radioButton5.TabIndex = 5;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "全部";
            this.radioButton5.UseVisualStyleBackColor = false;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(356, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 12);
            this.label3.TabIndex = 38;
            this.label3.Text = "此查询条件下，供应商共0家。";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panel2);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.chengben2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(630, 292);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.radioButton5);
            this.panel2.Controls.Add(this.textBoxX2);
            this.panel2.Controls.Add(this.radioButton4);
            this.panel2.Controls.Add(this.buttonX4);
            this.panel2.Location = new System.Drawing.Point(6, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(345, 23);
            this.panel2.TabIndex = 42;
            // 
            // ShowYin
            // 
            this.ClientSize = new System.Drawing.Size(630, 292);
            this.Controls.Add(this.tabControlPanel2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShowYin";
            this.Text = "供应商信息";
            this.Load += new System.EventHandler(this.ShowYin_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowYin_FormClosing);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chengben2)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 支付余款ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看详细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看出库单ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX chengben2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private System.Windows.Forms.RadioButton radioButton4;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.ToolStripMenuItem 查看供应商信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 发送信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 发送短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 发送彩信ToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
    }
}
