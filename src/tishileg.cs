/*
 * Shows a small confirm dialog with a message label and two buttons, and reports the choice
 * through the public field b. The confirm button sets b to true, the cancel button sets it false,
 * and both close the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
	public class tishileg : GalnoRa.WinForm
	{
		/// <summary>
		/// Starts false, and only the confirm handlers set it to true.
		/// </summary>
		public bool b;
		IContainer components;
		ButtonX buttonX1;
		ButtonX buttonX2;
		LabelX labelX1;

		public tishileg()
		{
			InitializeComponent();
		}

        #region Windows Form Designer generated code

        private void 确定_Click(object sender, EventArgs e)
		{
			this.b = true;
			this.Close();
		}


		private void 取消_Click(object sender, EventArgs e)
		{
			this.b = false;
		}


		private void frmDialog_Load(object sender, EventArgs e)
		{
		}

		void ButtonX2Click(object sender, EventArgs e)
		{
			this.b = false;
			this.Close();
		}
		void LabelX1Click(object sender, EventArgs e)
		{

		}
		void ButtonX1Click(object sender, EventArgs e)
		{
			this.b = true;
			this.Close();
		}
		/// <summary>
		/// Escape on buttonX1 closes the form without touching b, so b keeps whatever value it
		/// already held.
		/// </summary>
		void ButtonX1KeyDown(object sender, KeyEventArgs e)
		{
			Keys i = e.KeyCode;
			if (i == Keys.Escape)
			{
				this.Close();
			}
		}
		void ButtonX2Click1(object sender, EventArgs e)
		{
			this.b = false;
			this.Close();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tishileg));
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.SuspendLayout();
			// buttonX1
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX1.Font = new System.Drawing.Font("宋体", 9f);
			this.buttonX1.Location = new System.Drawing.Point(26, 55);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new System.Drawing.Size(80, 28);
			this.buttonX1.TabIndex = 0;
			this.buttonX1.Text = "确定(enter)";
			this.buttonX1.Click += new System.EventHandler(this.ButtonX1Click);
			this.buttonX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ButtonX1KeyDown);
			// buttonX2
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX2.Font = new System.Drawing.Font("宋体", 9f);
			this.buttonX2.Location = new System.Drawing.Point(170, 55);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new System.Drawing.Size(80, 28);
			this.buttonX2.TabIndex = 3;
			this.buttonX2.Text = "取消(Esc)";
			this.buttonX2.Click += new System.EventHandler(this.ButtonX2Click1);
			// labelX1
			this.labelX1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Font = new System.Drawing.Font("宋体", 10f);
			this.labelX1.ForeColor = System.Drawing.Color.DarkRed;
			this.labelX1.Location = new System.Drawing.Point(4, 12);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(263, 31);
			this.labelX1.TabIndex = 5;
			this.labelX1.Text = "";
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
			// tishileg
			this.AcceptButton = this.buttonX1;
			this.ClientSize = new System.Drawing.Size(274, 92);
			this.Controls.Add(this.labelX1);
			this.Controls.Add(this.buttonX2);
			this.Controls.Add(this.buttonX1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)(resources.GetObject(""));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(327, 145);
			this.Name = "tishileg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "标准桥普遍问题整理v1.0";
			this.Load += new System.EventHandler(this.frmDialog_Load);
			this.ResumeLayout(false);
		}
        #endregion
    }
}
