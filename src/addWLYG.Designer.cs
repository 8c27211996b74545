namespace dranoVia
{
    partial class addWLYG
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
            this.wuliao = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.hesuan = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.kehu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.daoqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.memo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.chuangjian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.shenhe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hesuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daoqi)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "业务日期";
            // 
            // riqi
            // 
            this.riqi.Location = new System.Drawing.Point(88, 12);
            this.riqi.Size = new System.Drawing.Size(150, 21);
            this.riqi.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(256, 12);
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.Text = "物料";
            // 
            // wuliao
            // 
            this.wuliao.Location = new System.Drawing.Point(332, 12);
            this.wuliao.Size = new System.Drawing.Size(150, 21);
            this.wuliao.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 42);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "核算数";
            // 
            // hesuan
            // 
            this.hesuan.Location = new System.Drawing.Point(88, 42);
            this.hesuan.Size = new System.Drawing.Size(150, 21);
            this.hesuan.TabIndex = 2;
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
            this.labelX5.Text = "往来";
            // 
            // kehu
            // 
            this.kehu.Location = new System.Drawing.Point(88, 72);
            this.kehu.Size = new System.Drawing.Size(150, 21);
            this.kehu.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(256, 72);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "到期日期";
            // 
            // daoqi
            // 
            this.daoqi.Location = new System.Drawing.Point(332, 72);
            this.daoqi.Size = new System.Drawing.Size(150, 21);
            this.daoqi.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 102);
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.Text = "去向";
            // 
            // memo
            // 
            this.memo.Location = new System.Drawing.Point(88, 102);
            this.memo.Size = new System.Drawing.Size(394, 21);
            this.memo.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(12, 132);
            this.labelX8.Size = new System.Drawing.Size(70, 21);
            this.labelX8.Text = "制单人";
            // 
            // chuangjian
            // 
            this.chuangjian.Location = new System.Drawing.Point(88, 132);
            this.chuangjian.ReadOnly = true;
            this.chuangjian.Size = new System.Drawing.Size(150, 21);
            this.chuangjian.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(256, 132);
            this.labelX9.Size = new System.Drawing.Size(70, 21);
            this.labelX9.Text = "审阅信息";
            // 
            // shenhe
            // 
            this.shenhe.Location = new System.Drawing.Point(332, 132);
            this.shenhe.Size = new System.Drawing.Size(150, 21);
            this.shenhe.TabIndex = 8;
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
            // addWLYG
            // 
            this.ClientSize = new System.Drawing.Size(500, 206);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.wuliao);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.hesuan);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.kehu);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.daoqi);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.chuangjian);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.shenhe);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "addWLYG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "原始资料";
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hesuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daoqi)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx wuliao;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput hesuan;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput jine;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX kehu;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput daoqi;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX memo;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX chuangjian;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX shenhe;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
