namespace dranoVia
{
    partial class lcleixinTJ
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lcleixinTJ));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.leixing = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.xu = new DevComponents.Editors.IntegerInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.s1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.s2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.s3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.s4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.s5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.s6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.s7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.s8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.s9 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.duanxin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.xu)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(95, 12);
            this.labelX1.Name = GalnoRa.Jm.DE1("");
            this.labelX1.Size = new System.Drawing.Size(65, 14);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = GalnoRa.Jm.DE1("浅笈繹咊");
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // leixing
            // 
            this.leixing.Border.Class = GalnoRa.Jm.DE1("");
            this.leixing.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.leixing.Location = new System.Drawing.Point(165, 7);
            this.leixing.Name = GalnoRa.Jm.DE1("");
            this.leixing.Size = new System.Drawing.Size(158, 21);
            this.leixing.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(97, 122);
            this.buttonX1.Name = GalnoRa.Jm.DE1("");
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = GalnoRa.Jm.DE1("硬媛");
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(276, 122);
            this.buttonX2.Name = GalnoRa.Jm.DE1("");
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = GalnoRa.Jm.DE1("叔沉");
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // xu
            // 
            this.xu.BackgroundStyle.Class = GalnoRa.Jm.DE1("");
            this.xu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xu.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.xu.Location = new System.Drawing.Point(50, 8);
            this.xu.Name = GalnoRa.Jm.DE1("zŴ");
            this.xu.ShowUpDown = true;
            this.xu.Size = new System.Drawing.Size(44, 21);
            this.xu.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(6, 12);
            this.labelX3.Name = GalnoRa.Jm.DE1("");
            this.labelX3.Size = new System.Drawing.Size(39, 16);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = GalnoRa.Jm.DE1("庍勶");
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s1
            // 
            this.s1.Border.Class = GalnoRa.Jm.DE1("");
            this.s1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s1.Location = new System.Drawing.Point(84, 37);
            this.s1.Name = GalnoRa.Jm.DE1("qİ");
            this.s1.Size = new System.Drawing.Size(56, 21);
            this.s1.TabIndex = 218;
            this.s1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s1_MouseDown);
            this.s1.TextChanged += new System.EventHandler(this.s1_TextChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(6, 42);
            this.labelX4.Name = GalnoRa.Jm.DE1("");
            this.labelX4.Size = new System.Drawing.Size(75, 14);
            this.labelX4.TabIndex = 219;
            this.labelX4.Text = GalnoRa.Jm.DE1("笩伄妢欺䪻");
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(163, 42);
            this.labelX5.Name = GalnoRa.Jm.DE1("");
            this.labelX5.Size = new System.Drawing.Size(75, 14);
            this.labelX5.TabIndex = 221;
            this.labelX5.Text = GalnoRa.Jm.DE1("笩侈妢欺䪻");
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s2
            // 
            this.s2.Border.Class = GalnoRa.Jm.DE1("");
            this.s2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s2.Location = new System.Drawing.Point(241, 37);
            this.s2.Name = GalnoRa.Jm.DE1("qĳ");
            this.s2.Size = new System.Drawing.Size(56, 21);
            this.s2.TabIndex = 220;
            this.s2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s2_MouseDown);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(317, 42);
            this.labelX6.Name = GalnoRa.Jm.DE1("");
            this.labelX6.Size = new System.Drawing.Size(75, 14);
            this.labelX6.TabIndex = 223;
            this.labelX6.Text = GalnoRa.Jm.DE1("笩伍妢欺䪻");
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s3
            // 
            this.s3.Border.Class = GalnoRa.Jm.DE1("");
            this.s3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s3.Location = new System.Drawing.Point(395, 37);
            this.s3.Name = GalnoRa.Jm.DE1("qĲ");
            this.s3.Size = new System.Drawing.Size(56, 21);
            this.s3.TabIndex = 222;
            this.s3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s3_MouseDown);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(6, 68);
            this.labelX7.Name = GalnoRa.Jm.DE1("");
            this.labelX7.Size = new System.Drawing.Size(75, 14);
            this.labelX7.TabIndex = 225;
            this.labelX7.Text = GalnoRa.Jm.DE1("笩域妢欺䪻");
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s4
            // 
            this.s4.Border.Class = GalnoRa.Jm.DE1("");
            this.s4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s4.Location = new System.Drawing.Point(84, 64);
            this.s4.Name = GalnoRa.Jm.DE1("qĵ");
            this.s4.Size = new System.Drawing.Size(56, 21);
            this.s4.TabIndex = 224;
            this.s4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s4_MouseDown);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(163, 69);
            this.labelX8.Name = GalnoRa.Jm.DE1("");
            this.labelX8.Size = new System.Drawing.Size(75, 14);
            this.labelX8.TabIndex = 227;
            this.labelX8.Text = GalnoRa.Jm.DE1("笩侐妢欺䪻");
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s5
            // 
            this.s5.Border.Class = GalnoRa.Jm.DE1("");
            this.s5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s5.Location = new System.Drawing.Point(241, 64);
            this.s5.Name = GalnoRa.Jm.DE1("qĴ");
            this.s5.Size = new System.Drawing.Size(56, 21);
            this.s5.TabIndex = 226;
            this.s5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s5_MouseDown);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(317, 70);
            this.labelX9.Name = GalnoRa.Jm.DE1("");
            this.labelX9.Size = new System.Drawing.Size(75, 14);
            this.labelX9.TabIndex = 229;
            this.labelX9.Text = GalnoRa.Jm.DE1("笩偩妢欺䪻");
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s6
            // 
            this.s6.Border.Class = GalnoRa.Jm.DE1("");
            this.s6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s6.Location = new System.Drawing.Point(395, 64);
            this.s6.Name = GalnoRa.Jm.DE1("qķ");
            this.s6.Size = new System.Drawing.Size(56, 21);
            this.s6.TabIndex = 228;
            this.s6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s6_MouseDown);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(6, 98);
            this.labelX2.Name = GalnoRa.Jm.DE1("");
            this.labelX2.Size = new System.Drawing.Size(75, 14);
            this.labelX2.TabIndex = 231;
            this.labelX2.Text = GalnoRa.Jm.DE1("笩伇妢欺䪻");
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s7
            // 
            this.s7.Border.Class = GalnoRa.Jm.DE1("");
            this.s7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s7.Location = new System.Drawing.Point(84, 93);
            this.s7.Name = GalnoRa.Jm.DE1("qĶ");
            this.s7.Size = new System.Drawing.Size(56, 21);
            this.s7.TabIndex = 230;
            this.s7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s7_MouseDown);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(163, 98);
            this.labelX10.Name = GalnoRa.Jm.DE1("");
            this.labelX10.Size = new System.Drawing.Size(75, 14);
            this.labelX10.TabIndex = 233;
            this.labelX10.Text = GalnoRa.Jm.DE1("笩偯妢欺䪻");
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s8
            // 
            this.s8.Border.Class = GalnoRa.Jm.DE1("");
            this.s8.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s8.Location = new System.Drawing.Point(241, 93);
            this.s8.Name = GalnoRa.Jm.DE1("qĹ");
            this.s8.Size = new System.Drawing.Size(56, 21);
            this.s8.TabIndex = 232;
            this.s8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s8_MouseDown);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(317, 98);
            this.labelX11.Name = GalnoRa.Jm.DE1("");
            this.labelX11.Size = new System.Drawing.Size(75, 14);
            this.labelX11.TabIndex = 235;
            this.labelX11.Text = GalnoRa.Jm.DE1("笩余妢欺䪻");
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s9
            // 
            this.s9.Border.Class = GalnoRa.Jm.DE1("");
            this.s9.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s9.Location = new System.Drawing.Point(395, 93);
            this.s9.Name = GalnoRa.Jm.DE1("qĸ");
            this.s9.Size = new System.Drawing.Size(56, 21);
            this.s9.TabIndex = 234;
            this.s9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s9_MouseDown);
            // 
            // duanxin
            // 
            this.duanxin.BackColor = System.Drawing.Color.Transparent;
            this.duanxin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.duanxin.Checked = true;
            this.duanxin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.duanxin.CheckValue = GalnoRa.Jm.DE1("X");
            this.duanxin.Location = new System.Drawing.Point(191, 128);
            this.duanxin.Name = GalnoRa.Jm.DE1("");
            this.duanxin.Size = new System.Drawing.Size(80, 16);
            this.duanxin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.duanxin.TabIndex = 837;
            this.duanxin.Text = GalnoRa.Jm.DE1("矩仢懒稻");
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Location = new System.Drawing.Point(330, 10);
            this.checkBoxX1.Name = GalnoRa.Jm.DE1("");
            this.checkBoxX1.Size = new System.Drawing.Size(124, 16);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 838;
            this.checkBoxX1.Text = GalnoRa.Jm.DE1("郠铯糉眃鶒庢嗓詶");
            // 
            // lcleixinTJ
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(465, 157);
            this.Controls.Add(this.xu);
            this.Controls.Add(this.checkBoxX1);
            this.Controls.Add(this.duanxin);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.s9);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.s8);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.s7);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.s6);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.s5);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.s4);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.s3);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.s2);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.s1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.leixing);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(GalnoRa.Jm.DE1("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(GalnoRa.Jm.DE1(""))));
            this.MaximizeBox = false;
            this.Name = GalnoRa.Jm.DE1("");
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = GalnoRa.Jm.DE1("浅笈倄罺");
            this.Load += new System.EventHandler(this.AddBu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xu)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX leixing;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.Editors.IntegerInput xu;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX s1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX s2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX s3;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX s4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX s5;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX s6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX s7;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX s8;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX s9;
        private DevComponents.DotNetBar.Controls.CheckBoxX duanxin;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
    }
}
