namespace dranoVia
{
    partial class gridaddwlkh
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
            this.danwei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.zihao = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.pingzheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.shoukuanren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.jingshouren = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            this.labelX1.Text = "往来单位";
            // 
            // danwei
            // 
            this.danwei.Location = new System.Drawing.Point(88, 12);
            this.danwei.ReadOnly = true;
            this.danwei.Size = new System.Drawing.Size(150, 21);
            this.danwei.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(256, 12);
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.Text = "日期";
            // 
            // riqi
            // 
            this.riqi.Location = new System.Drawing.Point(332, 12);
            this.riqi.Size = new System.Drawing.Size(150, 21);
            this.riqi.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 42);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "账户";
            // 
            // zihao
            // 
            this.zihao.Location = new System.Drawing.Point(88, 42);
            this.zihao.Size = new System.Drawing.Size(150, 21);
            this.zihao.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(256, 42);
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.Text = "金额";
            // 
            // jine
            // 
            this.jine.Location = new System.Drawing.Point(332, 42);
            this.jine.Size = new System.Drawing.Size(150, 21);
            this.jine.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 72);
            this.labelX5.Size = new System.Drawing.Size(70, 21);
            this.labelX5.Text = "凭证";
            // 
            // pingzheng
            // 
            this.pingzheng.Location = new System.Drawing.Point(88, 72);
            this.pingzheng.Size = new System.Drawing.Size(150, 21);
            this.pingzheng.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(256, 72);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "收款人";
            // 
            // shoukuanren
            // 
            this.shoukuanren.Location = new System.Drawing.Point(332, 72);
            this.shoukuanren.Size = new System.Drawing.Size(150, 21);
            this.shoukuanren.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 102);
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.Text = "经手人";
            // 
            // jingshouren
            // 
            this.jingshouren.Location = new System.Drawing.Point(88, 102);
            this.jingshouren.Size = new System.Drawing.Size(150, 21);
            this.jingshouren.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(256, 102);
            this.labelX8.Size = new System.Drawing.Size(70, 21);
            this.labelX8.Text = "审核人";
            // 
            // shenheren
            // 
            this.shenheren.Location = new System.Drawing.Point(332, 102);
            this.shenheren.Size = new System.Drawing.Size(150, 21);
            this.shenheren.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(12, 132);
            this.labelX9.Size = new System.Drawing.Size(70, 21);
            this.labelX9.Text = "备注";
            // 
            // beizhu
            // 
            this.beizhu.Location = new System.Drawing.Point(88, 132);
            this.beizhu.Size = new System.Drawing.Size(394, 21);
            this.beizhu.TabIndex = 8;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(310, 166);
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(400, 166);
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // gridaddwlkh
            // 
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gridaddwlkh_FormClosing);
            this.ClientSize = new System.Drawing.Size(500, 206);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.danwei);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.zihao);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.pingzheng);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.shoukuanren);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.jingshouren);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "gridaddwlkh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "往来条目";
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX danwei;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
        private DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.ComboBoxEx zihao;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.Editors.DoubleInput jine;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX pingzheng;
        private DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX shoukuanren;
        private DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.Controls.TextBoxX jingshouren;
        private DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        private DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX beizhu;
        public DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
