namespace dranoVia
{
    partial class frmProject
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ItemPanel chartTypes;
        private DevComponents.DotNetBar.ButtonItem bt2;
        private DevComponents.DotNetBar.ButtonItem bt15;
        private DevComponents.DotNetBar.ButtonItem bt14;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        public DevComponents.DotNetBar.Command OpenCad;
        private DevComponents.DotNetBar.ButtonItem bt1;
        private DevComponents.DotNetBar.ButtonItem bt3;
        private DevComponents.DotNetBar.ButtonItem bt4;
        private DevComponents.DotNetBar.ButtonItem bt7;
        private DevComponents.DotNetBar.ButtonItem bt8;
        private DevComponents.DotNetBar.ButtonItem bt9;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem bt6;
        private dranoVia.Dll.ProjEdit projEdit1;
        private System.Windows.Forms.Panel bt;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private System.Windows.Forms.Panel paneltx;
        private System.Windows.Forms.Label label4tx;
        private System.Windows.Forms.Label label3tx;
        private System.Windows.Forms.Label label2tx;
        private System.Windows.Forms.Label label1tx;
        private DevComponents.DotNetBar.LabelX labelX80tx;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProject));
            this.chartTypes = new DevComponents.DotNetBar.ItemPanel();
            this.paneltx = new System.Windows.Forms.Panel();
            this.label4tx = new System.Windows.Forms.Label();
            this.label3tx = new System.Windows.Forms.Label();
            this.label2tx = new System.Windows.Forms.Label();
            this.label1tx = new System.Windows.Forms.Label();
            this.labelX80tx = new DevComponents.DotNetBar.LabelX();
            this.bt1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.bt2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.bt3 = new DevComponents.DotNetBar.ButtonItem();
            this.bt4 = new DevComponents.DotNetBar.ButtonItem();
            this.bt14 = new DevComponents.DotNetBar.ButtonItem();
            this.bt6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.bt7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.bt9 = new DevComponents.DotNetBar.ButtonItem();
            this.bt8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.bt15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.projEdit1 = new dranoVia.Dll.ProjEdit();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.OpenCad = new DevComponents.DotNetBar.Command(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.bt = new System.Windows.Forms.Panel();
            this.chartTypes.SuspendLayout();
            this.paneltx.SuspendLayout();
            this.bt.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartTypes
            // 
            this.chartTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.chartTypes.AutoScroll = true;
            this.chartTypes.BackColor = System.Drawing.Color.Transparent;
            this.chartTypes.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.chartTypes.BackgroundStyle.BackColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(52));
            this.chartTypes.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.chartTypes.BackgroundStyle.BorderBottomWidth = 1;
            this.chartTypes.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.chartTypes.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.chartTypes.BackgroundStyle.BorderLeftWidth = 1;
            this.chartTypes.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.chartTypes.BackgroundStyle.BorderRightWidth = 1;
            this.chartTypes.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.chartTypes.BackgroundStyle.BorderTopWidth = 1;
            this.chartTypes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chartTypes.BackgroundStyle.PaddingBottom = 1;
            this.chartTypes.BackgroundStyle.PaddingLeft = 1;
            this.chartTypes.BackgroundStyle.PaddingRight = 1;
            this.chartTypes.BackgroundStyle.PaddingTop = 1;
            this.chartTypes.ContainerControlProcessDialogKey = true;
            this.chartTypes.Controls.Add(this.paneltx);
            this.chartTypes.Font = new System.Drawing.Font(ba.mn(""), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartTypes.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bt1,
            this.buttonItem16,
            this.bt2,
            this.buttonItem17,
            this.bt3,
            this.bt4,
            this.bt14,
            this.bt6,
            this.buttonItem13,
            this.bt7,
            this.buttonItem14,
            this.bt9,
            this.bt8,
            this.buttonItem2,
            this.bt15,
            this.buttonItem1,
            this.buttonItem3});
            this.chartTypes.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.chartTypes.Location = new System.Drawing.Point(0, 1);
            this.chartTypes.Name = ba.mn("");
            this.chartTypes.Size = new System.Drawing.Size(115, 690);
            this.chartTypes.TabIndex = 5;
            this.chartTypes.Text = ba.mn("");
            this.chartTypes.ItemClick += new System.EventHandler(this.chartTypes_ItemClick);
            // 
            // paneltx
            // 
            this.paneltx.BackColor = System.Drawing.Color.Transparent;
            this.paneltx.Controls.Add(this.label4tx);
            this.paneltx.Controls.Add(this.label3tx);
            this.paneltx.Controls.Add(this.label2tx);
            this.paneltx.Controls.Add(this.label1tx);
            this.paneltx.Controls.Add(this.labelX80tx);
            this.paneltx.Location = new System.Drawing.Point(3, 511);
            this.paneltx.Name = ba.mn("");
            this.paneltx.Size = new System.Drawing.Size(109, 190);
            this.paneltx.TabIndex = 103;
            this.paneltx.Visible = false;
            // 
            // label4tx
            // 
            this.label4tx.Font = new System.Drawing.Font(ba.mn(""), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4tx.ForeColor = System.Drawing.Color.DarkRed;
            this.label4tx.Location = new System.Drawing.Point(3, 169);
            this.label4tx.Name = ba.mn("");
            this.label4tx.Size = new System.Drawing.Size(102, 18);
            this.label4tx.TabIndex = 121;
            this.label4tx.Text = ba.mn("");
            this.label4tx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3tx
            // 
            this.label3tx.Font = new System.Drawing.Font(ba.mn(""), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3tx.ForeColor = System.Drawing.Color.DarkRed;
            this.label3tx.Location = new System.Drawing.Point(3, 129);
            this.label3tx.Name = ba.mn("");
            this.label3tx.Size = new System.Drawing.Size(102, 18);
            this.label3tx.TabIndex = 120;
            this.label3tx.Text = ba.mn("");
            this.label3tx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2tx
            // 
            this.label2tx.Font = new System.Drawing.Font(ba.mn(""), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2tx.ForeColor = System.Drawing.Color.DarkRed;
            this.label2tx.Location = new System.Drawing.Point(3, 88);
            this.label2tx.Name = ba.mn("");
            this.label2tx.Size = new System.Drawing.Size(102, 18);
            this.label2tx.TabIndex = 119;
            this.label2tx.Text = ba.mn("");
            this.label2tx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1tx
            // 
            this.label1tx.Font = new System.Drawing.Font(ba.mn(""), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1tx.ForeColor = System.Drawing.Color.DarkRed;
            this.label1tx.Location = new System.Drawing.Point(3, 48);
            this.label1tx.Name = ba.mn("");
            this.label1tx.Size = new System.Drawing.Size(102, 18);
            this.label1tx.TabIndex = 118;
            this.label1tx.Text = ba.mn("4ĭȲ̱");
            this.label1tx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelX80tx
            // 
            this.labelX80tx.BackColor = System.Drawing.Color.Transparent;
            this.labelX80tx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX80tx.Location = new System.Drawing.Point(10, 3);
            this.labelX80tx.Name = ba.mn("");
            this.labelX80tx.Size = new System.Drawing.Size(93, 166);
            this.labelX80tx.TabIndex = 117;
            this.labelX80tx.Text = ba.mn("");
            // 
            // bt1
            // 
            this.bt1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt1.FixedSize = new System.Drawing.Size(110, 29);
            this.bt1.HoverImage = dranoVia.Properties.Resources.khxx;
            this.bt1.Image = dranoVia.Properties.Resources.khxx;
            this.bt1.Name = ba.mn("aŶȰ");
            this.bt1.OptionGroup = ba.mn("");
            this.bt1.PressedImage = dranoVia.Properties.Resources.khxx1;
            this.bt1.Click += new System.EventHandler(this.buttonItem19_Click);
            // 
            // buttonItem16
            // 
            this.buttonItem16.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem16.FixedSize = new System.Drawing.Size(110, 29);
            this.buttonItem16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonItem16.HoverImage = dranoVia.Properties.Resources.ysfm1;
            this.buttonItem16.Image = dranoVia.Properties.Resources.ysfm;
            this.buttonItem16.Name = ba.mn("");
            this.buttonItem16.OptionGroup = ba.mn("");
            this.buttonItem16.PopupWidth = 100;
            this.buttonItem16.PressedImage = dranoVia.Properties.Resources.ysfm1;
            this.buttonItem16.Click += new System.EventHandler(this.buttonItem16_Click_1);
            // 
            // bt2
            // 
            this.bt2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt2.FixedSize = new System.Drawing.Size(110, 29);
            this.bt2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bt2.HoverImage = dranoVia.Properties.Resources.gcgk;
            this.bt2.Image = dranoVia.Properties.Resources.gcgk11;
            this.bt2.Name = ba.mn("aŶȳ");
            this.bt2.OptionGroup = ba.mn("");
            this.bt2.PressedImage = dranoVia.Properties.Resources.gcgk;
            this.bt2.Click += new System.EventHandler(this.buttonItem13_Click);
            // 
            // buttonItem17
            // 
            this.buttonItem17.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem17.FixedSize = new System.Drawing.Size(110, 29);
            this.buttonItem17.HoverImage = dranoVia.Properties.Resources._2_sjfsz1;
            this.buttonItem17.Image = dranoVia.Properties.Resources._2_sjfsz;
            this.buttonItem17.Name = ba.mn("");
            this.buttonItem17.OptionGroup = ba.mn("");
            this.buttonItem17.PopupWidth = 108;
            this.buttonItem17.PressedImage = dranoVia.Properties.Resources._2_sjfsz1;
            this.buttonItem17.Click += new System.EventHandler(this.buttonItem17_Click_1);
            // 
            // bt3
            // 
            this.bt3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt3.FixedSize = new System.Drawing.Size(110, 29);
            this.bt3.HoverImage = dranoVia.Properties.Resources.yss1;
            this.bt3.Image = dranoVia.Properties.Resources.yss;
            this.bt3.Name = ba.mn("aŶȲ");
            this.bt3.OptionGroup = ba.mn("");
            this.bt3.PressedImage = dranoVia.Properties.Resources.yss1;
            this.bt3.Click += new System.EventHandler(this.buttonItem26_Click);
            // 
            // bt4
            // 
            this.bt4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt4.FixedSize = new System.Drawing.Size(110, 29);
            this.bt4.HoverImage = dranoVia.Properties.Resources._1_yszb1;
            this.bt4.Image = dranoVia.Properties.Resources._1_yszb;
            this.bt4.Name = ba.mn("aŶȵ");
            this.bt4.OptionGroup = ba.mn("");
            this.bt4.PressedImage = dranoVia.Properties.Resources._1_yszb1;
            this.bt4.Click += new System.EventHandler(this.buttonItem27_Click);
            // 
            // bt14
            // 
            this.bt14.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt14.FixedSize = new System.Drawing.Size(110, 29);
            this.bt14.HoverImage = dranoVia.Properties.Resources._5_gcrz1;
            this.bt14.Image = dranoVia.Properties.Resources._5_gcrz;
            this.bt14.Name = ba.mn("fŷȳ̵");
            this.bt14.OptionGroup = ba.mn("");
            this.bt14.PopupWidth = 100;
            this.bt14.PressedImage = dranoVia.Properties.Resources._5_gcrz1;
            this.bt14.Click += new System.EventHandler(this.buttonItem18_Click);
            // 
            // bt6
            // 
            this.bt6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt6.FixedSize = new System.Drawing.Size(110, 29);
            this.bt6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bt6.HoverImage = dranoVia.Properties.Resources._3_clb1;
            this.bt6.Image = dranoVia.Properties.Resources._3_clb;
            this.bt6.Name = ba.mn("aŶȷ");
            this.bt6.OptionGroup = ba.mn("");
            this.bt6.PopupWidth = 100;
            this.bt6.PressedImage = dranoVia.Properties.Resources._3_clb1;
            this.bt6.Click += new System.EventHandler(this.buttonItem29_Click);
            // 
            // buttonItem13
            // 
            this.buttonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem13.FixedSize = new System.Drawing.Size(110, 29);
            this.buttonItem13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonItem13.HoverImage = dranoVia.Properties.Resources._3_jxb;
            this.buttonItem13.Image = dranoVia.Properties.Resources._3_jxb1;
            this.buttonItem13.Name = ba.mn("");
            this.buttonItem13.OptionGroup = ba.mn("");
            this.buttonItem13.PopupWidth = 100;
            this.buttonItem13.PressedImage = dranoVia.Properties.Resources._3_jxb;
            this.buttonItem13.Click += new System.EventHandler(this.buttonItem13_Click_1);
            // 
            // bt7
            // 
            this.bt7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt7.FixedSize = new System.Drawing.Size(110, 29);
            this.bt7.HoverImage = dranoVia.Properties.Resources._3_rgb1;
            this.bt7.Image = dranoVia.Properties.Resources._3_rgb;
            this.bt7.Name = ba.mn("aŶȶ");
            this.bt7.OptionGroup = ba.mn("");
            this.bt7.PressedImage = dranoVia.Properties.Resources._3_rgb1;
            this.bt7.Click += new System.EventHandler(this.buttonItem30_Click);
            // 
            // buttonItem14
            // 
            this.buttonItem14.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem14.FixedSize = new System.Drawing.Size(110, 29);
            this.buttonItem14.HoverImage = dranoVia.Properties.Resources._4_clfhb1;
            this.buttonItem14.Image = dranoVia.Properties.Resources._4_clfhb;
            this.buttonItem14.Name = ba.mn("");
            this.buttonItem14.OptionGroup = ba.mn("");
            this.buttonItem14.PressedImage = dranoVia.Properties.Resources._4_clfhb1;
            this.buttonItem14.Click += new System.EventHandler(this.buttonItem14_Click_1);
            // 
            // bt9
            // 
            this.bt9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt9.FixedSize = new System.Drawing.Size(110, 29);
            this.bt9.HoverImage = dranoVia.Properties.Resources.clfx1;
            this.bt9.Image = dranoVia.Properties.Resources.clfx;
            this.bt9.Name = ba.mn("aŶȸ");
            this.bt9.OptionGroup = ba.mn("");
            this.bt9.PressedImage = dranoVia.Properties.Resources.clfx1;
            this.bt9.Click += new System.EventHandler(this.buttonItem32_Click);
            // 
            // bt8
            // 
            this.bt8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt8.FixedSize = new System.Drawing.Size(110, 29);
            this.bt8.HoverImage = dranoVia.Properties.Resources._1_lrfx1;
            this.bt8.Image = dranoVia.Properties.Resources._1_lrfx;
            this.bt8.Name = ba.mn("aŶȹ");
            this.bt8.OptionGroup = ba.mn("");
            this.bt8.PressedImage = dranoVia.Properties.Resources._1_lrfx1;
            this.bt8.Click += new System.EventHandler(this.buttonItem31_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.FixedSize = new System.Drawing.Size(110, 29);
            this.buttonItem2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonItem2.HoverImage = dranoVia.Properties.Resources._4_zjclb1;
            this.buttonItem2.Image = dranoVia.Properties.Resources._4_zjclb;
            this.buttonItem2.Name = ba.mn("");
            this.buttonItem2.OptionGroup = ba.mn("");
            this.buttonItem2.PopupWidth = 100;
            this.buttonItem2.PressedImage = dranoVia.Properties.Resources._4_zjclb1;
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click_1);
            // 
            // bt15
            // 
            this.bt15.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bt15.FixedSize = new System.Drawing.Size(110, 29);
            this.bt15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bt15.HoverImage = dranoVia.Properties.Resources._1_yssz1;
            this.bt15.Image = dranoVia.Properties.Resources._1_yssz;
            this.bt15.Name = ba.mn("fŷȳ̴");
            this.bt15.OptionGroup = ba.mn("");
            this.bt15.PopupWidth = 100;
            this.bt15.PressedImage = dranoVia.Properties.Resources._1_yssz1;
            this.bt15.Click += new System.EventHandler(this.buttonItem14_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = dranoVia.Properties.Resources.审核;
            this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem1.Name = ba.mn("");
            this.buttonItem1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.buttonItem1.Text = ba.mn("男諴妣欹");
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click_1);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.FixedSize = new System.Drawing.Size(110, 29);
            this.buttonItem3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonItem3.HoverImage = dranoVia.Properties.Resources.dydqx1;
            this.buttonItem3.Image = dranoVia.Properties.Resources.dydqx2;
            this.buttonItem3.Name = ba.mn("");
            this.buttonItem3.OptionGroup = ba.mn("");
            this.buttonItem3.PopupWidth = 100;
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click_1);
            // 
            // projEdit1
            // 
            this.projEdit1.AllowDrop = true;
            this.projEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.projEdit1.AutoScroll = true;
            this.projEdit1.AutoSize = true;
            this.projEdit1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.projEdit1.BackColor = System.Drawing.Color.Transparent;
            this.projEdit1.Location = new System.Drawing.Point(1, -1);
            this.projEdit1.Name = ba.mn("");
            this.projEdit1.Size = new System.Drawing.Size(775, 660);
            this.projEdit1.TabIndex = 2;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = ba.mn("");
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // OpenCad
            // 
            this.OpenCad.Name = ba.mn("");
            this.OpenCad.Executed += new System.EventHandler(this.OpenCad_Executed);
            // 
            // bt
            // 
            this.bt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.bt.BackColor = System.Drawing.Color.Transparent;
            this.bt.Controls.Add(this.projEdit1);
            this.bt.Location = new System.Drawing.Point(114, 1);
            this.bt.Name = ba.mn("`ŵ");
            this.bt.Size = new System.Drawing.Size(777, 690);
            this.bt.TabIndex = 6;
            this.bt.SizeChanged += new System.EventHandler(this.bt_SizeChanged);
            // 
            // frmProject
            // 
            this.ClientSize = new System.Drawing.Size(890, 691);
            this.Controls.Add(this.bt);
            this.Controls.Add(this.chartTypes);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
            this.Name = ba.mn("");
            this.Load += new System.EventHandler(this.frmProject_Load);
            this.SizeChanged += new System.EventHandler(this.frmProject_SizeChanged);
            this.Activated += new System.EventHandler(this.frmProject_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProject_FormClosing);
            this.chartTypes.ResumeLayout(false);
            this.paneltx.ResumeLayout(false);
            this.bt.ResumeLayout(false);
            this.bt.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
