namespace dranoVia
{
    partial class cailzcg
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
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Location = new System.Drawing.Point(12, 14);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "采购标题";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Location = new System.Drawing.Point(88, 14);
            this.textBoxX3.Size = new System.Drawing.Size(220, 21);
            this.textBoxX3.TabIndex = 0;
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Location = new System.Drawing.Point(12, 44);
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.Text = "订单号";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Location = new System.Drawing.Point(88, 44);
            this.textBoxX4.Size = new System.Drawing.Size(220, 21);
            this.textBoxX4.TabIndex = 1;
            // 
            // labelX5
            // 
            this.labelX5.Name = "labelX5";
            this.labelX5.Location = new System.Drawing.Point(12, 74);
            this.labelX5.Size = new System.Drawing.Size(70, 21);
            this.labelX5.Text = "收货地址";
            // 
            // textBoxX5
            // 
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Location = new System.Drawing.Point(88, 74);
            this.textBoxX5.Size = new System.Drawing.Size(220, 21);
            this.textBoxX5.TabIndex = 2;
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Location = new System.Drawing.Point(12, 104);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "联系人";
            // 
            // textBoxX6
            // 
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Location = new System.Drawing.Point(88, 104);
            this.textBoxX6.Size = new System.Drawing.Size(220, 21);
            this.textBoxX6.TabIndex = 3;
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Location = new System.Drawing.Point(12, 134);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "到货日期";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Location = new System.Drawing.Point(88, 134);
            this.dateTimePicker1.Size = new System.Drawing.Size(220, 21);
            this.dateTimePicker1.TabIndex = 4;
            // 
            // buttonX1
            // 
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Location = new System.Drawing.Point(132, 172);
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Text = "提交";
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Click += this.buttonX1_Click;
            // 
            // buttonX2
            // 
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Location = new System.Drawing.Point(228, 172);
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Text = "取消";
            this.buttonX2.TabIndex = 6;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.textBoxX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.textBoxX6);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            // 
            // form
            // 
            this.ClientSize = new System.Drawing.Size(324,214);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提交采购单";
            this.Name = "cailzcg";
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.LabelX labelX1;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
