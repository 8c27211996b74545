namespace dranoVia
{
    partial class gysdui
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
            this.mingcheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.danhao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.yuefen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.zongjine = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.yifu = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.yukuan = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.zhifu = new DevComponents.Editors.DoubleInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.zongjine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yifu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yukuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhifu)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "厂家名称";
            // 
            // mingcheng
            // 
            this.mingcheng.Location = new System.Drawing.Point(88, 12);
            this.mingcheng.ReadOnly = true;
            this.mingcheng.Size = new System.Drawing.Size(394, 21);
            this.mingcheng.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 42);
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.Text = "单号";
            // 
            // danhao
            // 
            this.danhao.Location = new System.Drawing.Point(88, 42);
            this.danhao.ReadOnly = true;
            this.danhao.Size = new System.Drawing.Size(150, 21);
            this.danhao.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(256, 42);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "月份";
            // 
            // yuefen
            // 
            this.yuefen.Location = new System.Drawing.Point(332, 42);
            this.yuefen.ReadOnly = true;
            this.yuefen.Size = new System.Drawing.Size(150, 21);
            this.yuefen.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 72);
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.Text = "总金额";
            // 
            // zongjine
            // 
            this.zongjine.Location = new System.Drawing.Point(88, 72);
            this.zongjine.IsInputReadOnly = true;
            this.zongjine.Size = new System.Drawing.Size(150, 21);
            this.zongjine.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(256, 72);
            this.labelX5.Size = new System.Drawing.Size(70, 21);
            this.labelX5.Text = "已付";
            // 
            // yifu
            // 
            this.yifu.Location = new System.Drawing.Point(332, 72);
            this.yifu.IsInputReadOnly = true;
            this.yifu.Size = new System.Drawing.Size(150, 21);
            this.yifu.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 102);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "余款";
            // 
            // yukuan
            // 
            this.yukuan.Location = new System.Drawing.Point(88, 102);
            this.yukuan.IsInputReadOnly = true;
            this.yukuan.Size = new System.Drawing.Size(150, 21);
            this.yukuan.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(256, 102);
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.Text = "本次支付";
            // 
            // zhifu
            // 
            this.zhifu.Location = new System.Drawing.Point(332, 102);
            this.zhifu.Size = new System.Drawing.Size(150, 21);
            this.zhifu.TabIndex = 6;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(310, 136);
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "支付";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(400, 136);
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // gysdui
            // 
            this.ClientSize = new System.Drawing.Size(500, 176);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.mingcheng);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.danhao);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.yuefen);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.zongjine);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.yifu);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.yukuan);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.zhifu);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "gysdui";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "供应商对账";
            ((System.ComponentModel.ISupportInitialize)(this.zongjine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yifu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yukuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhifu)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX mingcheng;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX danhao;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX yuefen;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput zongjine;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput yifu;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput yukuan;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput zhifu;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
