namespace dranoVia
{
    partial class addpiao2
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
            this.lixing = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.danhao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.danwei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lururen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "票据类型";
            // 
            // lixing
            // 
            this.lixing.Items.AddRange(new object[] { "普通发票", "增值税专用发票", "收据" });
            this.lixing.Location = new System.Drawing.Point(88, 12);
            this.lixing.Size = new System.Drawing.Size(150, 21);
            this.lixing.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(256, 12);
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.Text = "票号";
            // 
            // danhao
            // 
            this.danhao.Location = new System.Drawing.Point(332, 12);
            this.danhao.Size = new System.Drawing.Size(150, 21);
            this.danhao.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 42);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "金额";
            // 
            // jine
            // 
            this.jine.Location = new System.Drawing.Point(88, 42);
            this.jine.Size = new System.Drawing.Size(150, 21);
            this.jine.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(256, 42);
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.Text = "日期";
            // 
            // riqi
            // 
            this.riqi.Location = new System.Drawing.Point(332, 42);
            this.riqi.Size = new System.Drawing.Size(150, 21);
            this.riqi.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 72);
            this.labelX5.Size = new System.Drawing.Size(70, 21);
            this.labelX5.Text = "单位";
            // 
            // danwei
            // 
            this.danwei.Location = new System.Drawing.Point(88, 72);
            this.danwei.Size = new System.Drawing.Size(394, 21);
            this.danwei.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 102);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "录入人";
            // 
            // lururen
            // 
            this.lururen.Location = new System.Drawing.Point(88, 102);
            this.lururen.ReadOnly = true;
            this.lururen.Size = new System.Drawing.Size(150, 21);
            this.lururen.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 132);
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.Text = "备注";
            // 
            // beizhu
            // 
            this.beizhu.Location = new System.Drawing.Point(88, 132);
            this.beizhu.Size = new System.Drawing.Size(394, 21);
            this.beizhu.TabIndex = 6;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(310, 166);
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(400, 166);
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // addpiao2
            // 
            this.ClientSize = new System.Drawing.Size(500, 206);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.lixing);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.danhao);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.danwei);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.lururen);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "addpiao2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "票据";
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx lixing;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX danhao;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput jine;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX danwei;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX lururen;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX beizhu;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
