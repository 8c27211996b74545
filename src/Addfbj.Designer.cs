namespace dranoVia
{
    partial class Addfbj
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
            this.leixing = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.faqiren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dtime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.liyou = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.shtime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.state = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "类型";
            // 
            // leixing
            // 
            this.leixing.Location = new System.Drawing.Point(88, 12);
            this.leixing.ReadOnly = true;
            this.leixing.Size = new System.Drawing.Size(150, 21);
            this.leixing.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(256, 12);
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.Text = "调整为";
            // 
            // jine
            // 
            this.jine.Location = new System.Drawing.Point(332, 12);
            this.jine.Size = new System.Drawing.Size(150, 21);
            this.jine.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 42);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "发起人";
            // 
            // faqiren
            // 
            this.faqiren.Location = new System.Drawing.Point(88, 42);
            this.faqiren.ReadOnly = true;
            this.faqiren.Size = new System.Drawing.Size(150, 21);
            this.faqiren.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(256, 42);
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.Text = "发起时间";
            // 
            // dtime
            // 
            this.dtime.Location = new System.Drawing.Point(332, 42);
            this.dtime.ReadOnly = true;
            this.dtime.Size = new System.Drawing.Size(150, 21);
            this.dtime.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 72);
            this.labelX5.Size = new System.Drawing.Size(70, 21);
            this.labelX5.Text = "调整理由";
            // 
            // liyou
            // 
            this.liyou.Location = new System.Drawing.Point(88, 72);
            this.liyou.Multiline = true;
            this.liyou.Size = new System.Drawing.Size(394, 60);
            this.liyou.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 141);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "审核人";
            // 
            // shenheren
            // 
            this.shenheren.Location = new System.Drawing.Point(88, 141);
            this.shenheren.ReadOnly = true;
            this.shenheren.Size = new System.Drawing.Size(150, 21);
            this.shenheren.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(256, 141);
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.Text = "审核时间";
            // 
            // shtime
            // 
            this.shtime.Location = new System.Drawing.Point(332, 141);
            this.shtime.ReadOnly = true;
            this.shtime.Size = new System.Drawing.Size(150, 21);
            this.shtime.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(12, 171);
            this.labelX8.Size = new System.Drawing.Size(70, 21);
            this.labelX8.Text = "是否通过";
            // 
            // state
            // 
            this.state.Location = new System.Drawing.Point(88, 171);
            this.state.ReadOnly = true;
            this.state.Size = new System.Drawing.Size(150, 21);
            this.state.TabIndex = 7;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(130, 205);
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(220, 205);
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.TabIndex = 9;
            this.buttonX3.Text = "通过";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(310, 205);
            this.buttonX4.Size = new System.Drawing.Size(80, 28);
            this.buttonX4.TabIndex = 10;
            this.buttonX4.Text = "不通过";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(400, 205);
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 11;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // Addfbj
            // 
            this.ClientSize = new System.Drawing.Size(500, 245);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.leixing);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.faqiren);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dtime);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.liyou);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.shtime);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.state);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Addfbj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发报价调整";
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX leixing;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DoubleInput jine;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX faqiren;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX dtime;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX liyou;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX shtime;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX state;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
