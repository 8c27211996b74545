/*
 * Window whose whole client area is one smWeb control docked to fill it, 376 by 248 pixels.
 * AddBu_Load is attached to its Load event, and buttonX2_Click closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using GalnoRa;

namespace dranoVia
{
	public class upFangan : DevComponents.DotNetBar.Office2007Form
	{
		private string kid;
		private GalnoRa.smWeb smWeb1;
		private string add =ba.mn("");
		private System.ComponentModel.IContainer components;
		public upFangan()
		{
			InitializeComponent();
		}
		public upFangan(string kid,bool cha)
		{
			InitializeComponent();
		}
		private void datab()
		{
		}
		private void buttonX2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void buttonX1_Click(object sender, System.EventArgs e)
		{

		}

		private void AddBu_Load(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// components is created in InitializeComponent here, so when disposing it is released
		/// before the base form's own cleanup.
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(upFangan));
			this.smWeb1 = new GalnoRa.smWeb(this.components);
			this.SuspendLayout();
			// 
			// smWeb1
			// 
			this.smWeb1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.smWeb1.Location = new System.Drawing.Point(0, 0);
			this.smWeb1.MinimumSize = new System.Drawing.Size(20, 20);
			this.smWeb1.Name = ba.mn("");
			this.smWeb1.Size = new System.Drawing.Size(376, 248);
			this.smWeb1.TabIndex = 0;
			// 
			// upFangan
			// 
			this.ClientSize = new System.Drawing.Size(376, 248);
			this.Controls.Add(this.smWeb1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject(ba.mn(""))));
			this.Name = ba.mn("");
			this.Text = ba.mn("於楌哽䴈䬡");
			this.Load += new System.EventHandler(this.AddBu_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
