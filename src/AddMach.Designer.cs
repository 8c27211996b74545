namespace dranoVia
{
    partial class AddMach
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMach));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.mName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.mUnit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.mPrice = new DevComponents.Editors.DoubleInput();
            this.mProfit = new DevComponents.Editors.DoubleInput();
            this.mDePrice = new DevComponents.Editors.DoubleInput();
            this.mRemPrice = new DevComponents.Editors.DoubleInput();
            this.mSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.mReMark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRemPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(2, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 16);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(2, 36);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 16);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(2, 67);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 16);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(2, 94);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 16);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(176, 67);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(50, 16);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(176, 94);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(50, 16);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(2, 122);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 16);
            this.labelX7.TabIndex = 6;
            this.labelX7.Text = "";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX7.Click += new System.EventHandler(this.labelX7_Click);
            // 
            // mName
            // 
            this.mName.Border.Class = "";
            this.mName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mName.Location = new System.Drawing.Point(74, 7);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(252, 21);
            this.mName.TabIndex = 1;
            // 
            // mUnit
            // 
            this.mUnit.Border.Class = "";
            this.mUnit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mUnit.Location = new System.Drawing.Point(74, 35);
            this.mUnit.Name = "mUnit";
            this.mUnit.Size = new System.Drawing.Size(114, 21);
            this.mUnit.TabIndex = 2;
            // 
            // mPrice
            // 
            this.mPrice.BackgroundStyle.Class = "";
            this.mPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mPrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mPrice.Increment = 1D;
            this.mPrice.Location = new System.Drawing.Point(74, 63);
            this.mPrice.Name = "mPrice";
            this.mPrice.ShowUpDown = true;
            this.mPrice.Size = new System.Drawing.Size(74, 21);
            this.mPrice.TabIndex = 3;
            this.mPrice.ValueChanged += new System.EventHandler(this.mPrice_ValueChanged);
            // 
            // mProfit
            // 
            this.mProfit.BackgroundStyle.Class = "";
            this.mProfit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mProfit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mProfit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mProfit.Increment = 1D;
            this.mProfit.Location = new System.Drawing.Point(74, 91);
            this.mProfit.Name = "mProfit";
            this.mProfit.ShowUpDown = true;
            this.mProfit.Size = new System.Drawing.Size(74, 21);
            this.mProfit.TabIndex = 5;
            this.mProfit.ValueChanged += new System.EventHandler(this.mProfit_ValueChanged);
            // 
            // mDePrice
            // 
            this.mDePrice.BackgroundStyle.Class = "";
            this.mDePrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mDePrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mDePrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mDePrice.Increment = 1D;
            this.mDePrice.Location = new System.Drawing.Point(229, 63);
            this.mDePrice.Name = "mDePrice";
            this.mDePrice.ShowUpDown = true;
            this.mDePrice.Size = new System.Drawing.Size(74, 21);
            this.mDePrice.TabIndex = 4;
            this.mDePrice.ValueChanged += new System.EventHandler(this.mDePrice_ValueChanged);
            // 
            // mRemPrice
            // 
            this.mRemPrice.BackgroundStyle.Class = "";
            this.mRemPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mRemPrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mRemPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mRemPrice.Increment = 1D;
            this.mRemPrice.Location = new System.Drawing.Point(229, 91);
            this.mRemPrice.Name = "mRemPrice";
            this.mRemPrice.ShowUpDown = true;
            this.mRemPrice.Size = new System.Drawing.Size(74, 21);
            this.mRemPrice.TabIndex = 6;
            // 
            // mSupplier
            // 
            this.mSupplier.DisplayMember = "";
            this.mSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSupplier.FormattingEnabled = true;
            this.mSupplier.ItemHeight = 15;
            this.mSupplier.Location = new System.Drawing.Point(74, 119);
            this.mSupplier.Name = "mSupplier";
            this.mSupplier.Size = new System.Drawing.Size(222, 21);
            this.mSupplier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mSupplier.TabIndex = 7;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(64, 206);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(209, 206);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = "";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(153, 95);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(17, 17);
            this.labelX8.TabIndex = 16;
            this.labelX8.Text = "";
            // 
            // mReMark
            // 
            this.mReMark.Border.Class = "";
            this.mReMark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mReMark.Location = new System.Drawing.Point(74, 147);
            this.mReMark.Multiline = true;
            this.mReMark.Name = "mReMark";
            this.mReMark.Size = new System.Drawing.Size(252, 50);
            this.mReMark.TabIndex = 8;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(46, 157);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(22, 36);
            this.labelX9.TabIndex = 18;
            this.labelX9.Text = "";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(152, 68);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(19, 17);
            this.labelX10.TabIndex = 19;
            this.labelX10.Text = "";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(307, 67);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(19, 17);
            this.labelX11.TabIndex = 20;
            this.labelX11.Text = "";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(307, 95);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(19, 17);
            this.labelX12.TabIndex = 21;
            this.labelX12.Text = "";
            // 
            // AddMach
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(338, 242);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.mReMark);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.mSupplier);
            this.Controls.Add(this.mRemPrice);
            this.Controls.Add(this.mDePrice);
            this.Controls.Add(this.mProfit);
            this.Controls.Add(this.mPrice);
            this.Controls.Add(this.mUnit);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AddMach";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.AddMach_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRemPrice)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX mName;
        private DevComponents.DotNetBar.Controls.TextBoxX mUnit;
        private DevComponents.Editors.DoubleInput mPrice;
        private DevComponents.Editors.DoubleInput mProfit;
        private DevComponents.Editors.DoubleInput mDePrice;
        private DevComponents.Editors.DoubleInput mRemPrice;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSupplier;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX mReMark;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
    }
}
