/*
 * Shows a small fixed-border dialog whose two buttons each close it and record in the public cha
 * field which one was pressed, for the caller to read after the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
#pragma warning disable 1591

namespace dranoVia {
    /// <summary>
    /// 查看预算单
    /// </summary>
    public class chakanyusuan : GalnoRa.WinForm {
        /// <summary>
        /// Set to true by buttonX3 and false by buttonX4; closing the form any other way keeps its
        /// previous value, false by default.
        /// </summary>
        public bool cha=false;  //true为查看，false反之

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.Label label1;

        public chakanyusuan() {         
            InitializeComponent();
        }               

        private void buttonX3_Click(object sender, EventArgs e) {
            this.cha = true;
            this.Close();
        }

        private void buttonX4_Click(object sender, EventArgs e) {
            this.cha = false;
            this.Close();
        }

        /// <summary>
        /// Disposes the designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out buttonX3 on the left, buttonX4 on the right and an empty label above them.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chakanyusuan));
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(185, 58);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 28);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 10;
            this.buttonX4.Text = "玴嘫旧琊";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(40, 58);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 9;
            this.buttonX3.Text = "巶翌旧琊";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 36);
            this.label1.TabIndex = 11;
            this.label1.Text = "";
            // 
            // chakanyusuan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 93);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "chakanyusuan";
            this.Text = "丈鐩恕偵徦朴麆粖";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
