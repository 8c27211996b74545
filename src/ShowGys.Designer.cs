namespace dranoVia
{
    partial class ShowGys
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Location = new System.Drawing.Point(8, 10);
            this.labelX1.Size = new System.Drawing.Size(50, 21);
            this.labelX1.Text = "查找";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Location = new System.Drawing.Point(60, 10);
            this.textBoxX1.Size = new System.Drawing.Size(200, 21);
            this.textBoxX1.TextChanged += this.textBoxX1_TextChanged;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 40);
            this.dataGridViewX1.Size = new System.Drawing.Size(520, 300);
            this.dataGridViewX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.MultiSelect = false;
            this.dataGridViewX1.CellDoubleClick += this.dataGridViewX1_CellDoubleClick;
            // 
            // buttonX1
            // 
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Location = new System.Drawing.Point(320, 350);
            this.buttonX1.Size = new System.Drawing.Size(90, 28);
            this.buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += this.buttonX1_Click;
            // 
            // buttonX2
            // 
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Location = new System.Drawing.Point(420, 350);
            this.buttonX2.Size = new System.Drawing.Size(90, 28);
            this.buttonX2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonX2.Text = "取消";
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            // 
            // form
            // 
            this.ClientSize = new System.Drawing.Size(520,390);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择供应商";
            this.Name = "ShowGys";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
