namespace dranoVia
{
    partial class showCailpass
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
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Location = new System.Drawing.Point(12, 16);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "登录密码";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Location = new System.Drawing.Point(88, 16);
            this.textBoxX1.Size = new System.Drawing.Size(170, 21);
            this.textBoxX1.PasswordChar = '*';
            this.textBoxX1.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Location = new System.Drawing.Point(88, 52);
            this.buttonX1.Size = new System.Drawing.Size(80, 26);
            this.buttonX1.Text = "确定";
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Click += this.buttonX1_Click;
            // 
            // buttonX2
            // 
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Location = new System.Drawing.Point(178, 52);
            this.buttonX2.Size = new System.Drawing.Size(80, 26);
            this.buttonX2.Text = "取消";
            this.buttonX2.TabIndex = 2;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            // 
            // form
            // 
            this.ClientSize = new System.Drawing.Size(276,92);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "确认密码";
            this.Name = "showCailpass";
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
