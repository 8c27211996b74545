/*
 * A modal choice dialog. The public field k tells the caller which button closed it: 0 for done, 2
 * for after-sales, 1 for cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 工程处理方式的选择：k=0 处理完毕，k=2 转售后，关闭或取消时 k=1
    /// </summary>
    public class jMessage : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        /// <summary>
        /// Starts at 1, so closing the window by its frame without pressing a button reads the same
        /// as cancel.
        /// </summary>
        public int k = 1;

        public jMessage()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            k = 0;
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            k = 2;
            this.Close();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            k = 1;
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
            this.labelX1 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(270, 24);
            this.labelX1.Text = "请选择该工程的处理方式";
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(12, 48);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(84, 26);
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "处理完毕";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(105, 48);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(84, 26);
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "转售后";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new Point(198, 48);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(84, 26);
            this.buttonX3.TabIndex = 2;
            this.buttonX3.Text = "取消";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.ClientSize = new Size(294, 86);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX3);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "jMessage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "工程处理";
            this.ResumeLayout(false);
        }
    }
}
