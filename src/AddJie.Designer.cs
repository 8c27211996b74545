namespace dranoVia
{
    partial class AddJie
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
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.shoufu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.zhuanhao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.pingzheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.zhaiyao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.shouru = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.zhichu = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.zhanghu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lururen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shouru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhichu)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "日期";
            // 
            // riqi
            // 
            this.riqi.Location = new System.Drawing.Point(88, 12);
            this.riqi.Size = new System.Drawing.Size(150, 21);
            this.riqi.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(250, 12);
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.Text = "结算方式";
            // 
            // shoufu
            // 
            this.shoufu.Items.AddRange(new object[] { "现金", "银行", "其他" });
            this.shoufu.Location = new System.Drawing.Point(326, 12);
            this.shoufu.Size = new System.Drawing.Size(150, 21);
            this.shoufu.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 42);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "票号";
            // 
            // zhuanhao
            // 
            this.zhuanhao.Location = new System.Drawing.Point(88, 42);
            this.zhuanhao.Size = new System.Drawing.Size(150, 21);
            this.zhuanhao.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(250, 42);
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.Text = "凭证字号";
            // 
            // pingzheng
            // 
            this.pingzheng.Location = new System.Drawing.Point(326, 42);
            this.pingzheng.Size = new System.Drawing.Size(150, 21);
            this.pingzheng.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 72);
            this.labelX5.Size = new System.Drawing.Size(70, 21);
            this.labelX5.Text = "摘要";
            // 
            // zhaiyao
            // 
            this.zhaiyao.Location = new System.Drawing.Point(88, 72);
            this.zhaiyao.Size = new System.Drawing.Size(388, 21);
            this.zhaiyao.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 102);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "收入金额";
            // 
            // shouru
            // 
            this.shouru.Location = new System.Drawing.Point(88, 102);
            this.shouru.Size = new System.Drawing.Size(150, 21);
            this.shouru.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(250, 102);
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.Text = "支出金额";
            // 
            // zhichu
            // 
            this.zhichu.Location = new System.Drawing.Point(326, 102);
            this.zhichu.Size = new System.Drawing.Size(150, 21);
            this.zhichu.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(12, 132);
            this.labelX8.Size = new System.Drawing.Size(70, 21);
            this.labelX8.Text = "结算账户";
            // 
            // zhanghu
            // 
            this.zhanghu.Location = new System.Drawing.Point(88, 132);
            this.zhanghu.Size = new System.Drawing.Size(150, 21);
            this.zhanghu.TabIndex = 7;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(250, 132);
            this.labelX10.Size = new System.Drawing.Size(70, 21);
            this.labelX10.Text = "制单人";
            // 
            // lururen
            // 
            this.lururen.Location = new System.Drawing.Point(326, 132);
            this.lururen.ReadOnly = true;
            this.lururen.Size = new System.Drawing.Size(150, 21);
            this.lururen.TabIndex = 8;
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
            this.beizhu.Multiline = true;
            this.beizhu.Size = new System.Drawing.Size(388, 50);
            this.beizhu.TabIndex = 9;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(306, 226);
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(396, 226);
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 11;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddJie
            // 
            this.ClientSize = new System.Drawing.Size(490, 266);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.shoufu);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.zhuanhao);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.pingzheng);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.zhaiyao);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.shouru);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.zhichu);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.zhanghu);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.lururen);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddJie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "现金收支";
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shouru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhichu)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx shoufu;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX zhuanhao;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX pingzheng;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX zhaiyao;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput shouru;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput zhichu;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx zhanghu;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX beizhu;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX lururen;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
