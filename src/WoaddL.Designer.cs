namespace dranoVia
{
    partial class WoaddL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WoaddL));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.uName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.danwei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.zhiwu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.bumen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dianhua1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.chuanzhen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.dianhua2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.shouji1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.shouji2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.dalei = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.大类 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.xiaolei = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.mail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.qq = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(33, 21);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "姓名";
            // 
            // uName
            // 
            this.uName.Border.Class = "TextBoxBorder";
            this.uName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uName.Location = new System.Drawing.Point(43, 9);
            this.uName.Name = "uName";
            this.uName.Size = new System.Drawing.Size(57, 21);
            this.uName.TabIndex = 1;
            // 
            // danwei
            // 
            this.danwei.Border.Class = "TextBoxBorder";
            this.danwei.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.danwei.Location = new System.Drawing.Point(166, 9);
            this.danwei.Name = "danwei";
            this.danwei.Size = new System.Drawing.Size(230, 21);
            this.danwei.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(108, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(54, 18);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "单位名称";
            // 
            // zhiwu
            // 
            this.zhiwu.Border.Class = "TextBoxBorder";
            this.zhiwu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zhiwu.Location = new System.Drawing.Point(166, 39);
            this.zhiwu.Name = "zhiwu";
            this.zhiwu.Size = new System.Drawing.Size(121, 21);
            this.zhiwu.TabIndex = 4;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(133, 44);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(30, 16);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "职务";
            // 
            // bumen
            // 
            this.bumen.Border.Class = "TextBoxBorder";
            this.bumen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bumen.Location = new System.Drawing.Point(43, 39);
            this.bumen.Name = "bumen";
            this.bumen.Size = new System.Drawing.Size(80, 21);
            this.bumen.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(11, 43);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(33, 17);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "部门";
            // 
            // dianhua1
            // 
            this.dianhua1.Border.Class = "TextBoxBorder";
            this.dianhua1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dianhua1.Location = new System.Drawing.Point(43, 69);
            this.dianhua1.Name = "dianhua1";
            this.dianhua1.Size = new System.Drawing.Size(80, 21);
            this.dianhua1.TabIndex = 5;
            this.dianhua1.TextChanged += new System.EventHandler(this.textBoxX5_TextChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(9, 73);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(29, 19);
            this.labelX5.TabIndex = 10;
            this.labelX5.Text = "电话";
            // 
            // chuanzhen
            // 
            this.chuanzhen.Border.Class = "TextBoxBorder";
            this.chuanzhen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chuanzhen.Location = new System.Drawing.Point(166, 69);
            this.chuanzhen.Name = "chuanzhen";
            this.chuanzhen.Size = new System.Drawing.Size(82, 21);
            this.chuanzhen.TabIndex = 6;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(131, 71);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(30, 19);
            this.labelX6.TabIndex = 8;
            this.labelX6.Text = "传真";
            // 
            // dianhua2
            // 
            this.dianhua2.Border.Class = "TextBoxBorder";
            this.dianhua2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dianhua2.Location = new System.Drawing.Point(319, 69);
            this.dianhua2.Name = "dianhua2";
            this.dianhua2.Size = new System.Drawing.Size(77, 21);
            this.dianhua2.TabIndex = 7;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(259, 71);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(54, 18);
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = "电话2";
            // 
            // shouji1
            // 
            this.shouji1.Border.Class = "TextBoxBorder";
            this.shouji1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shouji1.Location = new System.Drawing.Point(77, 99);
            this.shouji1.Name = "shouji1";
            this.shouji1.Size = new System.Drawing.Size(100, 21);
            this.shouji1.TabIndex = 8;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(10, 103);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(60, 17);
            this.labelX8.TabIndex = 12;
            this.labelX8.Text = "手机1";
            // 
            // shouji2
            // 
            this.shouji2.Border.Class = "TextBoxBorder";
            this.shouji2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shouji2.Location = new System.Drawing.Point(296, 99);
            this.shouji2.Name = "shouji2";
            this.shouji2.Size = new System.Drawing.Size(100, 21);
            this.shouji2.TabIndex = 9;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(227, 102);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(60, 17);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "手机2";
            // 
            // beizhu
            // 
            this.beizhu.Border.Class = "TextBoxBorder";
            this.beizhu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.beizhu.Location = new System.Drawing.Point(43, 159);
            this.beizhu.Multiline = true;
            this.beizhu.Name = "beizhu";
            this.beizhu.Size = new System.Drawing.Size(353, 38);
            this.beizhu.TabIndex = 12;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(10, 161);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(29, 21);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "备注";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(316, 38);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 22);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 20;
            this.buttonX1.Text = "图片";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // dalei
            // 
            this.dalei.DisplayMember = "Text";
            this.dalei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dalei.FormattingEnabled = true;
            this.dalei.ItemHeight = 15;
            this.dalei.Location = new System.Drawing.Point(97, 206);
            this.dalei.Name = "dalei";
            this.dalei.Size = new System.Drawing.Size(95, 21);
            this.dalei.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dalei.TabIndex = 13;
            this.dalei.TextChanged += new System.EventHandler(this.dalei_TextChanged);
            // 
            // 大类
            // 
            this.大类.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.大类.Location = new System.Drawing.Point(64, 211);
            this.大类.Name = "大类";
            this.大类.Size = new System.Drawing.Size(29, 16);
            this.大类.TabIndex = 22;
            this.大类.Text = "大类";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(226, 208);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(29, 18);
            this.labelX11.TabIndex = 24;
            this.labelX11.Text = "小类";
            // 
            // xiaolei
            // 
            this.xiaolei.DisplayMember = "Text";
            this.xiaolei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.xiaolei.FormattingEnabled = true;
            this.xiaolei.ItemHeight = 15;
            this.xiaolei.Location = new System.Drawing.Point(261, 206);
            this.xiaolei.Name = "xiaolei";
            this.xiaolei.Size = new System.Drawing.Size(92, 21);
            this.xiaolei.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.xiaolei.TabIndex = 14;
            this.xiaolei.TextChanged += new System.EventHandler(this.xiaolei_TextChanged);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(257, 237);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 16;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(85, 237);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 15;
            this.buttonX3.Text = "添加";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // mail
            // 
            this.mail.Border.Class = "TextBoxBorder";
            this.mail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mail.Location = new System.Drawing.Point(223, 129);
            this.mail.Name = "mail";
            this.mail.Size = new System.Drawing.Size(173, 21);
            this.mail.TabIndex = 11;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(174, 132);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(43, 17);
            this.labelX13.TabIndex = 31;
            this.labelX13.Text = "邮箱";
            // 
            // qq
            // 
            this.qq.Border.Class = "TextBoxBorder";
            this.qq.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qq.Location = new System.Drawing.Point(43, 129);
            this.qq.Name = "qq";
            this.qq.Size = new System.Drawing.Size(100, 21);
            this.qq.TabIndex = 10;
            this.qq.TextChanged += new System.EventHandler(this.textBoxX12_TextChanged);
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(16, 131);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(19, 17);
            this.labelX14.TabIndex = 29;
            this.labelX14.Text = "QQ";
            // 
            // WoaddL
            // 
            this.AcceptButton = this.buttonX3;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(407, 271);
            this.Controls.Add(this.mail);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.qq);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.xiaolei);
            this.Controls.Add(this.大类);
            this.Controls.Add(this.dalei);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.shouji2);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.dianhua2);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.shouji1);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.dianhua1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.chuanzhen);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.bumen);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.zhiwu);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.danwei);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.uName);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "WoaddL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加客户信息";
            this.Load += new System.EventHandler(this.WoaddL_Load);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX uName;
        private DevComponents.DotNetBar.Controls.TextBoxX danwei;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX zhiwu;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX bumen;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX dianhua1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX chuanzhen;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX dianhua2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX shouji1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX shouji2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX beizhu;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dalei;
        private DevComponents.DotNetBar.LabelX 大类;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx xiaolei;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.TextBoxX mail;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX qq;
        private DevComponents.DotNetBar.LabelX labelX14;
    }
}
