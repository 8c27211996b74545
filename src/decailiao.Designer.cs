namespace dranoVia
{
    partial class decailiao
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
            this.materialName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.pinpai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.danwei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.unit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.spec = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.price = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.price2 = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.expirydate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.materialType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirydate)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.Text = "材料名称";
            // 
            // materialName
            // 
            this.materialName.Name = "materialName";
            this.materialName.Location = new System.Drawing.Point(88, 14);
            this.materialName.Size = new System.Drawing.Size(300, 21);
            this.materialName.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Location = new System.Drawing.Point(12, 44);
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.Text = "品牌";
            // 
            // pinpai
            // 
            this.pinpai.Name = "pinpai";
            this.pinpai.Location = new System.Drawing.Point(88, 44);
            this.pinpai.Size = new System.Drawing.Size(110, 21);
            this.pinpai.TabIndex = 1;
            // 
            // labelX5
            // 
            this.labelX5.Name = "labelX5";
            this.labelX5.Location = new System.Drawing.Point(204, 44);
            this.labelX5.Size = new System.Drawing.Size(70, 21);
            this.labelX5.Text = "标准单位";
            // 
            // danwei
            // 
            this.danwei.Name = "danwei";
            this.danwei.Location = new System.Drawing.Point(278, 44);
            this.danwei.Size = new System.Drawing.Size(110, 21);
            this.danwei.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Location = new System.Drawing.Point(12, 74);
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.Text = "规格型号";
            // 
            // unit
            // 
            this.unit.Name = "unit";
            this.unit.Location = new System.Drawing.Point(88, 74);
            this.unit.Size = new System.Drawing.Size(300, 21);
            this.unit.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Location = new System.Drawing.Point(12, 104);
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.Text = "规格参数";
            // 
            // spec
            // 
            this.spec.Name = "spec";
            this.spec.Location = new System.Drawing.Point(88, 104);
            this.spec.Size = new System.Drawing.Size(300, 21);
            this.spec.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Location = new System.Drawing.Point(12, 134);
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.Text = "零售价";
            // 
            // price
            // 
            this.price.Name = "price";
            this.price.Location = new System.Drawing.Point(88, 134);
            this.price.Size = new System.Drawing.Size(110, 21);
            this.price.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Name = "labelX7";
            this.labelX7.Location = new System.Drawing.Point(204, 134);
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.Text = "批发价";
            // 
            // price2
            // 
            this.price2.Name = "price2";
            this.price2.Location = new System.Drawing.Point(278, 134);
            this.price2.Size = new System.Drawing.Size(110, 21);
            this.price2.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Name = "labelX8";
            this.labelX8.Location = new System.Drawing.Point(12, 164);
            this.labelX8.Size = new System.Drawing.Size(70, 21);
            this.labelX8.Text = "有效期至";
            // 
            // expirydate
            // 
            this.expirydate.Name = "expirydate";
            this.expirydate.Location = new System.Drawing.Point(88, 164);
            this.expirydate.Size = new System.Drawing.Size(110, 21);
            this.expirydate.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.Name = "labelX9";
            this.labelX9.Location = new System.Drawing.Point(204, 164);
            this.labelX9.Size = new System.Drawing.Size(70, 21);
            this.labelX9.Text = "类别";
            // 
            // materialType
            // 
            this.materialType.Name = "materialType";
            this.materialType.Location = new System.Drawing.Point(278, 164);
            this.materialType.Size = new System.Drawing.Size(110, 21);
            this.materialType.TabIndex = 8;
            // 
            // buttonX1
            // 
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Location = new System.Drawing.Point(212, 200);
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Text = "保存";
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Click += this.buttonX1_Click;
            // 
            // buttonX2
            // 
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Location = new System.Drawing.Point(308, 200);
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Text = "取消";
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Click += this.buttonX2_Click;
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.materialName);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.pinpai);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.danwei);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.unit);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.spec);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.price);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.price2);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.expirydate);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.materialType);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            // 
            // form
            // 
            this.ClientSize = new System.Drawing.Size(404,242);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "材料";
            this.Name = "decailiao";
            ((System.ComponentModel.ISupportInitialize)(this.price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirydate)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX materialName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX pinpai;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX danwei;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX unit;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX spec;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput price;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput price2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput expirydate;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX materialType;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
