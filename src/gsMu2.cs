/*
 * A small fixed-size dialog with two text boxes, a confirm button and a cancel button. Cancel sets
 * iscanel and closes. Confirm closes only when the text in n is 30 characters or fewer; otherwise
 * it shows a message and stays open. The text boxes are public, so the caller can read them after
 * the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GalnoRa;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
/// <summary>
/// 子账号登录界面
/// </summary>
 
namespace dranoVia
{
	public class gsMu2 : GalnoRa.WinForm 
	{
		private DevComponents.DotNetBar.ButtonX buttonX18;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX n;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX t;
        
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only the cancel handler sets this to true. Escape reaches that handler too, because
        /// buttonX1 is the form's CancelButton.
        /// </summary>
        public bool iscanel=false;
		public gsMu2()
		{
			InitializeComponent();
			
		}

        public gsMu2(string t2, string n2)
        {
            InitializeComponent();
            // The second constructor pre-fills n with the value passed in.
            n.Text = n2;
        }
	 
         
		
		private void buttonX1_Click(object sender, System.EventArgs e)
		{
           iscanel = true;
           this.Close();
		}

 

		/// <summary>
		/// Enter also lands here, because buttonX18 is the form's AcceptButton.
		/// </summary>
		private void buttonX18_Click(object sender, System.EventArgs e)
		{
            int a = this.n.Text.Length;
            int b =30;
            // The limit is inclusive: 30 characters closes the dialog, while 31 shows the message
            // and keeps it open.
            if (a>b)                   //验证子账户名长度是否大于30位
            {
                 MessageBox.Show(" 子账户名只能小于30位数字母组合！ "); 
            }
             
            else
            {
                this.Close();
            }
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gsMu2));
            this.buttonX18 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.n = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.t = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // buttonX18
            // 
            this.buttonX18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX18.Location = new System.Drawing.Point(15, 72);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(80, 28);
            this.buttonX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX18.TabIndex = 3;
            this.buttonX18.Text = "确定";
            this.buttonX18.Click += new System.EventHandler(this.buttonX18_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(122, 72);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "取消";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(57, 16);
            this.labelX1.TabIndex = 200;
            this.labelX1.Text = "子账户名";
            // 
            // n
            // 
            this.n.Border.Class = "TextBoxBorder";
            this.n.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.n.Cursor = System.Windows.Forms.Cursors.Default;
            this.n.Location = new System.Drawing.Point(75, 10);
            this.n.Name = "n";
            this.n.Size = new System.Drawing.Size(134, 21);
            this.n.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(15, 42);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(57, 16);
            this.labelX2.Text = "编号";
            // 
            // t
            // 
            this.t.Border.Class = "TextBoxBorder";
            this.t.Location = new System.Drawing.Point(75, 40);
            this.t.Name = "t";
            this.t.Size = new System.Drawing.Size(134, 21);
            this.t.TabIndex = 2;
            // 
            // gsMu2
            // 
            this.AcceptButton = this.buttonX18;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(221, 110);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.n);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.t);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX18);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "gsMu2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "颍囚绳歌";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
