namespace dranoVia
{
    partial class showKuCyj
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showKuCyj));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updinge = new System.Windows.Forms.Label();
            this.upstate = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.按名称 = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 30);
            this.dataGridViewX1.Name = ba.mn("");
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(933, 382);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick_1);
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看材料ToolStripMenuItem});
            this.contextMenuStrip1.Name = ba.mn("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
            // 
            // 查看材料ToolStripMenuItem
            // 
            this.查看材料ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看材料ToolStripMenuItem.Name = ba.mn("");
            this.查看材料ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.查看材料ToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.查看材料ToolStripMenuItem.Text = ba.mn("柡瘈敒暘");
            this.查看材料ToolStripMenuItem.Click += new System.EventHandler(this.查看材料ToolStripMenuItem_Click);
            // 
            // updinge
            // 
            this.updinge.AutoSize = true;
            this.updinge.Location = new System.Drawing.Point(876, 391);
            this.updinge.Name = ba.mn("");
            this.updinge.Size = new System.Drawing.Size(0, 12);
            this.updinge.TabIndex = 2;
            // 
            // upstate
            // 
            this.upstate.AutoSize = true;
            this.upstate.Location = new System.Drawing.Point(868, 391);
            this.upstate.Name = ba.mn("");
            this.upstate.Size = new System.Drawing.Size(41, 12);
            this.upstate.TabIndex = 3;
            this.upstate.Text = ba.mn("");
            this.upstate.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(73, 6);
            this.radioButton1.Name = ba.mn("");
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 12;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = ba.mn("挊嗃灍");
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // 按名称
            // 
            this.按名称.AutoSize = true;
            this.按名称.Location = new System.Drawing.Point(9, 6);
            this.按名称.Name = ba.mn("挊唏篱");
            this.按名称.Size = new System.Drawing.Size(59, 16);
            this.按名称.TabIndex = 11;
            this.按名称.TabStop = true;
            this.按名称.Text = ba.mn("挊唏篱");
            this.按名称.UseVisualStyleBackColor = true;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = ba.mn("");
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(139, 4);
            this.textBoxX1.Name = ba.mn("");
            this.textBoxX1.Size = new System.Drawing.Size(108, 21);
            this.textBoxX1.TabIndex = 10;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(255, 8);
            this.label1.Name = ba.mn("");
            this.label1.Size = new System.Drawing.Size(131, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = ba.mn("彘升搷稲媔幞䢢叅奲ढ珌");
            // 
            // showKuCyj
            // 
            this.ClientSize = new System.Drawing.Size(933, 412);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.按名称);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.upstate);
            this.Controls.Add(this.updinge);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
            this.Name = ba.mn("");
            this.Text = ba.mn("查看材料");
            this.Load += new System.EventHandler(this.showKuC_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.showKuC_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label updinge;
        public System.Windows.Forms.Label upstate;
        private System.Windows.Forms.ToolStripMenuItem 查看材料ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton 按名称;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.Label label1;
    }
}
