namespace dranoVia.Dll
{
    partial class gridshou2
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
            this.xiangmu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.fangshi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.piaohao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.mingxi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lururen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "项目";
            // 
            // xiangmu
            // 
            this.xiangmu.Location = new System.Drawing.Point(88, 12);
            this.xiangmu.ReadOnly = true;
            this.xiangmu.Size = new System.Drawing.Size(394, 21);
            this.xiangmu.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 42);
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.Text = "日期";
            // 
            // riqi
            // 
            this.riqi.Location = new System.Drawing.Point(88, 42);
            this.riqi.Size = new System.Drawing.Size(150, 21);
            this.riqi.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(256, 42);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "金额";
            // 
            // jine
            // 
            this.jine.Location = new System.Drawing.Point(332, 42);
            this.jine.Size = new System.Drawing.Size(150, 21);
            this.jine.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 72);
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.Text = "方式";
            // 
            // fangshi
            // 
            this.fangshi.Items.AddRange(new object[] { "现金", "银行", "其他" });
            this.fangshi.Location = new System.Drawing.Point(88, 72);
            this.fangshi.Size = new System.Drawing.Size(150, 21);
            this.fangshi.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(256, 72);
            this.labelX5.Size = new System.Drawing.Size(70, 21);
            this.labelX5.Text = "票号";
            // 
            // piaohao
            // 
            this.piaohao.Location = new System.Drawing.Point(332, 72);
            this.piaohao.Size = new System.Drawing.Size(150, 21);
            this.piaohao.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 102);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "明细";
            // 
            // mingxi
            // 
            this.mingxi.Location = new System.Drawing.Point(88, 102);
            this.mingxi.Size = new System.Drawing.Size(394, 21);
            this.mingxi.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 132);
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.Text = "录入人";
            // 
            // lururen
            // 
            this.lururen.Location = new System.Drawing.Point(88, 132);
            this.lururen.Size = new System.Drawing.Size(150, 21);
            this.lururen.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(256, 132);
            this.labelX8.Size = new System.Drawing.Size(70, 21);
            this.labelX8.Text = "审核人";
            // 
            // shenheren
            // 
            this.shenheren.Location = new System.Drawing.Point(332, 132);
            this.shenheren.Size = new System.Drawing.Size(150, 21);
            this.shenheren.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(12, 162);
            this.labelX9.Size = new System.Drawing.Size(70, 21);
            this.labelX9.Text = "备注";
            // 
            // beizhu
            // 
            this.beizhu.Location = new System.Drawing.Point(88, 162);
            this.beizhu.Size = new System.Drawing.Size(394, 21);
            this.beizhu.TabIndex = 8;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(310, 196);
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(400, 196);
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // gridshou2
            // 
            this.Load += new System.EventHandler(this.gridshou2_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gridshou2_FormClosing);
            this.ClientSize = new System.Drawing.Size(500, 236);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.xiangmu);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.fangshi);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.piaohao);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.mingxi);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.lururen);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "gridshou2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收支条目";
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX xiangmu;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
        private DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.Editors.DoubleInput jine;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.ComboBoxEx fangshi;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX piaohao;
        private DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX mingxi;
        private DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.Controls.TextBoxX lururen;
        private DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        private DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX beizhu;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
