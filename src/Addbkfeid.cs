/*
 * Collects a required free-text note for the caller. The caller reads isqd and msg after the
 * dialog closes, and only the confirm path sets them, so cancel leaves msg empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 改变客户级别时填写的说明：确定时 isqd 为 true，msg 为说明
    /// </summary>
    public class Addbkfeid : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TextBoxX neirong;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// 是否确定
        /// </summary>
        public bool isqd = false;
        /// <summary>
        /// 填写的说明
        /// </summary>
        public string msg = "";

        public Addbkfeid()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (neirong.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请填写说明");
                return;
            }
            // The text is stored untrimmed; only the emptiness check trims, so surrounding spaces
            // are kept.
            msg = neirong.Text;
            isqd = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here. Closing a modal form this way yields Cancel, so callers
            // can check either isqd or the result.
            isqd = false;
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
            this.neirong = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(70, 21);
            this.labelX1.Text = "变更说明";
            this.neirong.Location = new Point(86, 12);
            this.neirong.Multiline = true;
            this.neirong.Name = "neirong";
            this.neirong.Size = new Size(320, 100);
            this.neirong.TabIndex = 0;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(238, 125);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(326, 125);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(420, 163);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.neirong);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Addbkfeid";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "级别变更说明";
            this.ResumeLayout(false);
        }
    }
}
