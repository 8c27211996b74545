/*
 * Shows a two-button confirm dialog whose button texts, message and optional title come from the
 * caller; after it closes the caller reads b.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
    /// <summary>
    /// 确认对话框：第一个参数是确认按钮的文字，第二个是取消按钮的文字，第三个是提示内容，第四个是窗口标题。
    /// 按确认后 b 为 true。
    /// </summary>
    public class frmDialog : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Stays false when the window is closed by Cancel, Esc or the title bar.
        /// </summary>
        public bool b = false;

        public frmDialog(string ok, string cancel, string message)
        {
            InitializeComponent();
            buttonX1.Text = ok;
            buttonX2.Text = cancel;
            labelX1.Text = message;
        }

        /// <summary>
        /// Chains to the three-argument constructor first, so the controls exist before the title
        /// is set.
        /// </summary>
        public frmDialog(string ok, string cancel, string message, string title)
            : this(ok, cancel, message)
        {
            this.Text = title;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            b = true;
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            b = false;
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

        /// <summary>
        /// AcceptButton and CancelButton let Enter run the confirm handler and Esc run the cancel
        /// one.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(300, 60);
            this.labelX1.WordWrap = true;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(72, 84);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(90, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(172, 84);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(90, 25);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // frmDialog
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(324, 120);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
