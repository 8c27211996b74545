/*
 * Dialog that adds or edits one record made of the daima text and the doubleInput1 value. Without
 * an id, the accept button takes the smDb.GetSingle result plus one as the new id and runs a
 * command that also carries UserInfo.CompanyId. With an id, the Load handler prefills both inputs
 * and the accept button writes them back for that id. A successful command closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using GalnoRa;

namespace dranoVia
{
	public class JianduDAdd : GalnoRa.WinForm
	{
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.Editors.DoubleInput doubleInput1;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.Controls.TextBoxX daima;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.LabelX labelX1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Null selects add mode; any other value, even an empty string, selects edit mode and is
		/// concatenated into the query and command strings.
		/// </summary>
		private string id;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JianduDAdd));
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.doubleInput1 = new DevComponents.Editors.DoubleInput();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.daima = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
			this.SuspendLayout();
			// 
			// labelX3
			// 
			this.labelX3.BackColor = System.Drawing.Color.Transparent;
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new Point(137, 49);
			this.labelX3.Name = ba.mn("");
			this.labelX3.Size = new Size(20, 16);
			this.labelX3.TabIndex = 20;
			this.labelX3.Text = ba.mn("切");
			// 
			// doubleInput1
			// 
			this.doubleInput1.BackgroundStyle.Class = ba.mn("");
			this.doubleInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.doubleInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.doubleInput1.Increment = 1;
			this.doubleInput1.Location = new Point(53, 45);
			this.doubleInput1.Name = ba.mn("");
			this.doubleInput1.ShowUpDown = true;
			this.doubleInput1.Size = new Size(80, 21);
			this.doubleInput1.TabIndex = 2;
			// 
			// buttonX2
			// 
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX2.Location = new Point(111, 78);
			this.buttonX2.Name = ba.mn("");
			this.buttonX2.Size = new Size(80, 28);
			this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX2.TabIndex = 4;
			this.buttonX2.Text = ba.mn("叔沉");
			this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
			// 
			// buttonX1
			// 
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.Location = new Point(13, 78);
			this.buttonX1.Name = ba.mn("");
			this.buttonX1.Size = new Size(80, 28);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX1.TabIndex = 3;
			this.buttonX1.Text = ba.mn("硬媛");
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			// 
			// daima
			// 
			this.daima.Border.Class = ba.mn("");
			this.daima.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.daima.Location = new Point(53, 12);
			this.daima.Name = ba.mn("aťɪͯѠ");
			this.daima.Size = new Size(129, 21);
			this.daima.TabIndex = 1;
			// 
			// labelX2
			// 
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new Point(13, 48);
			this.labelX2.Name = ba.mn("");
			this.labelX2.Size = new Size(35, 16);
			this.labelX2.TabIndex = 15;
			this.labelX2.Text = ba.mn("刄儽");
			this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// labelX1
			// 
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new Point(12, 15);
			this.labelX1.Name = ba.mn("");
			this.labelX1.Size = new Size(35, 16);
			this.labelX1.TabIndex = 14;
			this.labelX1.Text = ba.mn("吏磱");
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// JianduDAdd
			// 
			this.AcceptButton = this.buttonX1;
			this.CancelButton = this.buttonX2;
			this.ClientSize = new Size(202, 115);
			this.Controls.Add(this.labelX3);
			this.Controls.Add(this.doubleInput1);
			this.Controls.Add(this.buttonX2);
			this.Controls.Add(this.buttonX1);
			this.Controls.Add(this.daima);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.labelX1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
			this.MaximizeBox = false;
			this.Name = ba.mn("");
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = ba.mn("诀媙祋綦");
			this.Load += new System.EventHandler(this.YansDAdd_Load);
			((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public JianduDAdd()
		{
			InitializeComponent();
		}

		public JianduDAdd(string id)
		{
			InitializeComponent();
			this.id = id;
		}

		private void buttonX1_Click(object sender, System.EventArgs e)
		{
			if (id == null)
			{
				int iID = 0;
				try
				{
				
					// If this call or the conversion throws, iID stays 0 and becomes 1 on the next
					// line; a result of 7 gives a new id of 8.
					iID = Convert.ToInt32(smDb.GetSingle(ba.mn("`")+UserInfo.CompanyId+ba.mn("&")));
				}
				catch{}
				iID++;
				// Single quotes in the entered text are doubled before concatenation, and the
				// double value is formatted with the current culture.
				string strSql = ba.mn("@")+iID.ToString()+ba.mn("$ĮȦ")+daima.Text.Replace("'", "''")+ba.mn("$ĮȦ")+doubleInput1.Value+ba.mn("$ĮȦ")+UserInfo.CompanyId+ba.mn("%Ĩ");
				int iint = smDb.ExecuteSql(strSql);			
				// A count of 0 or less keeps the dialog open and shows the message, so the user
				// can retry.
				if (iint > 0)
				{
					Close();
				}
				else
				{
					MessageBox.Show(ba.mn("淿厣嬳踤"));
				}
		
			}
			else
			{
				string strSql = ba.mn("Waţ֡ōʱY͊")+daima.Text.Replace("'", "''")+ba.mn("\"Ĩɥ̿Ц")+doubleInput1.Value+ba.mn("ød")+id+ba.mn("&");
				int iint = smDb.ExecuteSql(strSql);
				
				if (iint > 0)
				{
					Close();
				}
				else
				{
					MessageBox.Show(ba.mn("曰携嬳踤"));
				}
			}
		}

		private void YansDAdd_Load(object sender, System.EventArgs e)
		{
			if (id != null)
			{
				DataTable dt = smDb.Query(ba.mn("PΕōʱY͊`ΕtLIʱ`̿ΕɕضɠʱYĨΙ`ͱʱـ᝶БߚcTIתʱ")+id+ba.mn("&")).Tables[0];
				if (dt.Rows.Count > 0)
				{
					// Each column is read in its own try, so a failure leaves only that input
					// unchanged; an empty result skips both and keeps the button text.
					try
					{		
						daima.Text = dt.Rows[0][ba.mn("o")].ToString().TrimEnd();
					}
					catch{}
					try
					{		
						doubleInput1.Value = Convert.ToDouble(dt.Rows[0][ba.mn("g")]);
					}
					catch{}
					buttonX1.Text = ba.mn("俬搸");
				}
				
			}
		}

		private void buttonX2_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
