namespace dranoVia
{
    partial class ShoWT
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShoWT));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出通讯录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文字短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.彩信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送通知ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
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
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(562, 406);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出通讯录ToolStripMenuItem,
            this.发送短信ToolStripMenuItem,
            this.发送通知ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 70);
            // 
            // 导出通讯录ToolStripMenuItem
            // 
            this.导出通讯录ToolStripMenuItem.Name = "导出通讯录ToolStripMenuItem";
            this.导出通讯录ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.导出通讯录ToolStripMenuItem.Text = "导出通讯录";
            this.导出通讯录ToolStripMenuItem.Click += new System.EventHandler(this.导出通讯录ToolStripMenuItem_Click);
            // 
            // 发送短信ToolStripMenuItem
            // 
            this.发送短信ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文字短信ToolStripMenuItem,
            this.彩信ToolStripMenuItem});
            this.发送短信ToolStripMenuItem.Name = "发送短信ToolStripMenuItem";
            this.发送短信ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.发送短信ToolStripMenuItem.Text = "发送短信";
            // 
            // 文字短信ToolStripMenuItem
            // 
            this.文字短信ToolStripMenuItem.Name = "文字短信ToolStripMenuItem";
            this.文字短信ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.文字短信ToolStripMenuItem.Text = "文字短信";
            this.文字短信ToolStripMenuItem.Click += new System.EventHandler(this.文字短信ToolStripMenuItem_Click);
            // 
            // 彩信ToolStripMenuItem
            // 
            this.彩信ToolStripMenuItem.Name = "彩信ToolStripMenuItem";
            this.彩信ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.彩信ToolStripMenuItem.Text = "彩信";
            this.彩信ToolStripMenuItem.Click += new System.EventHandler(this.彩信ToolStripMenuItem_Click);
            // 
            // 发送通知ToolStripMenuItem
            // 
            this.发送通知ToolStripMenuItem.Name = "发送通知ToolStripMenuItem";
            this.发送通知ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.发送通知ToolStripMenuItem.Text = "发送通知";
            this.发送通知ToolStripMenuItem.Visible = false;
            this.发送通知ToolStripMenuItem.Click += new System.EventHandler(this.发送通知ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ShoWT
            // 
            this.ClientSize = new System.Drawing.Size(562, 406);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShoWT";
            this.Text = "合作商通讯录";
            this.Load += new System.EventHandler(this.ShoWT_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShoWT_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 导出通讯录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 发送短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文字短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 彩信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 发送通知ToolStripMenuItem;
    }
}
