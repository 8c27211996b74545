/*
 * Two-button confirmation dialog that reports the choice through the public field b rather than
 * through DialogResult, since both buttons carry DialogResult.Cancel. buttonX1, which is also the
 * AcceptButton so Enter triggers it, sets b to true. buttonX2 sets it to false. Each then closes
 * the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
	public class tishile : WinForm
	{
		/// <summary>
		/// Read by the caller after the dialog closes. It stays false, its default, when the form
		/// is closed by Escape or the title bar without a button click.
		/// </summary>
		public bool b;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX1;

		public tishile()
		{
			InitializeComponent();
		}

		private void 确定_Click(object sender, System.EventArgs e)
		{
            b = true;
            this.Close();
		}

        private void 取消_Click( object sender, System.EventArgs e)
        {
            b = false;
        }

        private void frmDialog_Load(object sender, System.EventArgs e)
        {

        }

        private void buttonX2_Click(object sender, System.EventArgs e)
        {
            b = false;
            this.Close();
        }

        private void labelX1_Click(object sender, EventArgs e)
        {

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            b = true;
            this.Close();
        }

        /// <summary>
        /// Escape while buttonX1 has focus closes the form without touching b, so the caller sees
        /// whatever b already held.
        /// </summary>
        private void buttonX1_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            b = false;
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tishile));
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F);
            this.buttonX1.Location = new System.Drawing.Point(26, 55);
            this.buttonX1.Name = ba.mn("3F5C53615267373E517D603C6252484659");
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = ba.mn("绣翮札䷙");
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonX1_KeyDown);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Font = new System.Drawing.Font(ba.mn("安乒"), 9F);
            this.buttonX2.Location = new System.Drawing.Point(170, 55);
            this.buttonX2.Name = ba.mn("3D200B2619271A262F1E060D11351F2C132C526F60646F726262636477");
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = ba.mn("攺帀札䷙");
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click_1);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font(ba.mn("安乒"), 10F);
            this.labelX1.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX1.Location = new System.Drawing.Point(4, 12);
            this.labelX1.Name = ba.mn("3B5D505A29613138522124697E71666D7143696A6369697F56");
            this.labelX1.Size = new System.Drawing.Size(263, 31);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = ba.mn("课峿燴陧挞㔆前嫱垓湷吁怮㰞儔椄䁕袖℈ሄጂ爨䄠棢槩紬埚\uE51E");
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tishile
            // 
            this.AcceptButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(274, 92);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn("4D5A6E3E6172787A7A2D"))));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(327, 145);
            this.Name = ba.mn("60741218190D1B1E1812");
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ba.mn("仝樺懓銐纖");
            this.Load += new System.EventHandler(this.frmDialog_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
