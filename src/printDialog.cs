/*
 * Shows a fixed dialog whose public FlowLayoutPanel p the caller fills with controls. The panel
 * scrolls once they overflow it. The single button, which is also the form's AcceptButton for
 * Enter, only closes the window.
 */
using System;
using System.Windows.Forms;

namespace dranoVia
{
    /// <summary>
    /// 打印列设置：调用方把每个可打印列做成复选框放进 p，勾选变化由调用方记下；确定关闭窗口。
    /// </summary>
    public class printDialog : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public so the caller can add and read controls before and after the dialog is shown.
        /// </summary>
        public System.Windows.Forms.FlowLayoutPanel p;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        public printDialog()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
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
            this.p = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // p
            // 
            this.p.AutoScroll = true;
            this.p.Location = new System.Drawing.Point(12, 12);
            this.p.Name = "p";
            this.p.Size = new System.Drawing.Size(400, 200);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(337, 222);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // printDialog
            // 
            this.AcceptButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(424, 258);
            this.Controls.Add(this.p);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "printDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印列设置";
            this.ResumeLayout(false);
        }
    }
}
