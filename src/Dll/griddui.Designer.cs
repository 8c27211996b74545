namespace dranoVia.Dll
{
    partial class griddui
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
            this.leixingText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.jiekuanrenText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.shijian = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.fangshi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.pinzhen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.qianzi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.qianming = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.zhaiyao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.shijian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "劳务类型";
            // 
            // leixingText
            // 
            this.leixingText.Location = new System.Drawing.Point(88, 12);
            this.leixingText.ReadOnly = true;
            this.leixingText.Size = new System.Drawing.Size(150, 21);
            this.leixingText.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(256, 12);
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.Text = "施工队";
            // 
            // jiekuanrenText
            // 
            this.jiekuanrenText.Location = new System.Drawing.Point(332, 12);
            this.jiekuanrenText.ReadOnly = true;
            this.jiekuanrenText.Size = new System.Drawing.Size(150, 21);
            this.jiekuanrenText.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 42);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "日期";
            // 
            // shijian
            // 
            this.shijian.Location = new System.Drawing.Point(88, 42);
            this.shijian.Size = new System.Drawing.Size(150, 21);
            this.shijian.TabIndex = 2;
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
            this.labelX5.Text = "付款方式";
            // 
            // fangshi
            // 
            this.fangshi.Items.AddRange(new object[] { "现金", "银行", "其他" });
            this.fangshi.Location = new System.Drawing.Point(88, 72);
            this.fangshi.Size = new System.Drawing.Size(150, 21);
            this.fangshi.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(256, 72);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "凭证";
            // 
            // pinzhen
            // 
            this.pinzhen.Location = new System.Drawing.Point(332, 72);
            this.pinzhen.Size = new System.Drawing.Size(150, 21);
            this.pinzhen.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 102);
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.Text = "签字";
            // 
            // qianzi
            // 
            this.qianzi.Location = new System.Drawing.Point(88, 102);
            this.qianzi.Size = new System.Drawing.Size(150, 21);
            this.qianzi.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(256, 102);
            this.labelX8.Size = new System.Drawing.Size(70, 21);
            this.labelX8.Text = "签名";
            // 
            // qianming
            // 
            this.qianming.Location = new System.Drawing.Point(332, 102);
            this.qianming.Size = new System.Drawing.Size(150, 21);
            this.qianming.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(12, 132);
            this.labelX9.Size = new System.Drawing.Size(70, 21);
            this.labelX9.Text = "摘要";
            // 
            // zhaiyao
            // 
            this.zhaiyao.Location = new System.Drawing.Point(88, 132);
            this.zhaiyao.Size = new System.Drawing.Size(394, 21);
            this.zhaiyao.TabIndex = 8;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(12, 162);
            this.labelX10.Size = new System.Drawing.Size(70, 21);
            this.labelX10.Text = "审核人";
            // 
            // shenheren
            // 
            this.shenheren.Location = new System.Drawing.Point(88, 162);
            this.shenheren.Size = new System.Drawing.Size(150, 21);
            this.shenheren.TabIndex = 9;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(310, 196);
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(400, 196);
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 11;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // griddui
            // 
            this.Load += new System.EventHandler(this.griddui_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.griddui_FormClosing);
            this.ClientSize = new System.Drawing.Size(500, 236);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.leixingText);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.jiekuanrenText);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.shijian);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.fangshi);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.pinzhen);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.qianzi);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.qianming);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.zhaiyao);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "griddui";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "付款条目";
            ((System.ComponentModel.ISupportInitialize)(this.shijian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX leixingText;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX jiekuanrenText;
        private DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput shijian;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.Editors.DoubleInput jine;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.ComboBoxEx fangshi;
        private DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX pinzhen;
        private DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.Controls.TextBoxX qianzi;
        private DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX qianming;
        private DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX zhaiyao;
        private DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        public DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
