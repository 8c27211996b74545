/*
 * Dialog for one construction note and a day count, both held in public controls the caller reads
 * after the dialog closes. The title shows add or modify depending on the flag. Load snapshots the
 * note text so that cancel, by button or by Esc through CancelButton, puts it back. OK just
 * closes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
    /// <summary>
    /// 施工说明：编辑一段施工说明文字（textBoxX1）和工期天数（integerInput1）。取消时文字恢复为打开时的内容。
    /// </summary>
    public class AddShiGong : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        public DevComponents.Editors.IntegerInput integerInput1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Taken on Load rather than in the constructor, so it captures any text the caller set
        /// before showing the form.
        /// </summary>
        private string oldText;

        public AddShiGong(bool modi)
        {
            InitializeComponent();
            this.Text = modi ? "修改施工说明" : "添加施工说明";
        }

        private void AddShiGong_Load(object sender, EventArgs e)
        {
            oldText = textBoxX1.Text;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Only the text is reverted; integerInput1 keeps whatever was entered.
            textBoxX1.Text = oldText;
            this.Close();
        }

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
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.integerInput1 = new DevComponents.Editors.IntegerInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(9, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(66, 17);
            this.labelX1.Text = "施工说明：";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(78, 10);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(300, 80);
            this.textBoxX1.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(9, 101);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(66, 17);
            this.labelX2.Text = "工期(天)：";
            // 
            // integerInput1
            // 
            this.integerInput1.Location = new System.Drawing.Point(78, 98);
            this.integerInput1.MinValue = 0;
            this.integerInput1.Name = "integerInput1";
            this.integerInput1.Size = new System.Drawing.Size(100, 21);
            this.integerInput1.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(218, 130);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(303, 130);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddShiGong
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(392, 166);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.integerInput1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddShiGong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.AddShiGong_Load);
            this.ResumeLayout(false);
        }
    }
}
