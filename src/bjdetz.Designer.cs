using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace dranoVia
{
	public class bjdetz : DevComponents.DotNetBar.Office2007Form
	{
		private DevComponents.DotNetBar.LabelX labelX4;
		public DevComponents.Editors.DoubleInput jixie;
		private DevComponents.DotNetBar.LabelX labelX5;
		public DevComponents.Editors.DoubleInput dtotaljia;
		private DevComponents.DotNetBar.LabelX labelX3;
		public DevComponents.Editors.DoubleInput rengong;
		private DevComponents.DotNetBar.LabelX labelX2;
		public DevComponents.Editors.DoubleInput yigong;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.LabelX labelX1;
		public DevComponents.Editors.DoubleInput sun;
		private DevComponents.DotNetBar.LabelX labelX8;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private bool cha=false;

	
		
		public bool c = false;
		string bid;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bjdetz));
			this.jixie = new DevComponents.Editors.DoubleInput();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.dtotaljia = new DevComponents.Editors.DoubleInput();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.rengong = new DevComponents.Editors.DoubleInput();
			this.yigong = new DevComponents.Editors.DoubleInput();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.sun = new DevComponents.Editors.DoubleInput();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			((System.ComponentModel.ISupportInitialize)(this.jixie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtotaljia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rengong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yigong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sun)).BeginInit();
			this.SuspendLayout();
			// jixie
			this.jixie.BackgroundStyle.Class = "";
			this.jixie.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.jixie.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.jixie.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.jixie.Increment = 0.01D;
			this.jixie.Location = new System.Drawing.Point(207, 32);
			this.jixie.MaxValue = 9D;
			this.jixie.MinValue = 0.01D;
			this.jixie.Name = "jixie";
			this.jixie.ShowUpDown = true;
			this.jixie.Size = new System.Drawing.Size(74, 21);
			this.jixie.TabIndex = 4;
			this.jixie.Value = 1D;
			// labelX4
			this.labelX4.BackColor = System.Drawing.Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new System.Drawing.Point(110, 14);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(80, 15);
			this.labelX4.TabIndex = 35;
			this.labelX4.Text = "设备折旧金额";
			// dtotaljia
			this.dtotaljia.BackgroundStyle.Class = "";
			this.dtotaljia.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtotaljia.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.dtotaljia.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.dtotaljia.Increment = 0.01D;
			this.dtotaljia.Location = new System.Drawing.Point(13, 32);
			this.dtotaljia.MaxValue = 9D;
			this.dtotaljia.MinValue = 0.01D;
			this.dtotaljia.Name = "dtotaljia";
			this.dtotaljia.ShowUpDown = true;
			this.dtotaljia.Size = new System.Drawing.Size(74, 21);
			this.dtotaljia.TabIndex = 2;
			this.dtotaljia.Value = 1D;
			// labelX5
			this.labelX5.BackColor = System.Drawing.Color.Transparent;
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Location = new System.Drawing.Point(13, 11);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new System.Drawing.Size(82, 18);
			this.labelX5.TabIndex = 33;
			this.labelX5.Text = "管理折旧金额";
			// rengong
			this.rengong.BackgroundStyle.Class = "";
			this.rengong.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rengong.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.rengong.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.rengong.Increment = 0.01D;
			this.rengong.Location = new System.Drawing.Point(304, 32);
			this.rengong.MaxValue = 9D;
			this.rengong.MinValue = 0.01D;
			this.rengong.Name = "rengong";
			this.rengong.ShowUpDown = true;
			this.rengong.Size = new System.Drawing.Size(74, 21);
			this.rengong.TabIndex = 5;
			this.rengong.Value = 1D;
			// yigong
			this.yigong.BackgroundStyle.Class = "";
			this.yigong.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.yigong.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.yigong.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.yigong.Increment = 0.01D;
			this.yigong.Location = new System.Drawing.Point(110, 32);
			this.yigong.MaxValue = 9D;
			this.yigong.MinValue = 0.01D;
			this.yigong.Name = "yigong";
			this.yigong.ShowUpDown = true;
			this.yigong.Size = new System.Drawing.Size(74, 21);
			this.yigong.TabIndex = 3;
			this.yigong.Value = 1D;
			// buttonX2
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
			this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX2.Location = new System.Drawing.Point(290, 101);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new System.Drawing.Size(80, 28);
			this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Catalog;
			this.buttonX2.TabIndex = 10;
			this.buttonX2.Text = "取消";
			this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
			// buttonX1
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
			this.buttonX1.Location = new System.Drawing.Point(128, 101);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new System.Drawing.Size(80, 28);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Catalog;
			this.buttonX1.TabIndex = 9;
			this.buttonX1.Text = "确定";
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			// labelX3
			this.labelX3.BackColor = System.Drawing.Color.Transparent;
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new System.Drawing.Point(304, 11);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(82, 18);
			this.labelX3.TabIndex = 24;
			this.labelX3.Text = "人工折旧金额";
			// labelX2
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(207, 12);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(83, 17);
			this.labelX2.TabIndex = 23;
			this.labelX2.Text = "器具折旧金额";
			// labelX1
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(401, 12);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(82, 17);
			this.labelX1.TabIndex = 37;
			this.labelX1.Text = "差旅费折旧金额";
			// sun
			this.sun.BackgroundStyle.Class = "";
			this.sun.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.sun.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.sun.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sun.Increment = 0.01D;
			this.sun.Location = new System.Drawing.Point(401, 32);
			this.sun.MaxValue = 9D;
			this.sun.MinValue = 0.01D;
			this.sun.Name = "sun";
			this.sun.ShowUpDown = true;
			this.sun.Size = new System.Drawing.Size(74, 21);
			this.sun.TabIndex = 6;
			this.sun.Value = 1D;
			// labelX8
			this.labelX8.BackColor = System.Drawing.Color.Transparent;
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.ForeColor = System.Drawing.Color.DarkRed;
			this.labelX8.Location = new System.Drawing.Point(24, 59);
			this.labelX8.Name = "labelX8";
			this.labelX8.SingleLineColor = System.Drawing.SystemColors.ControlText;
			this.labelX8.Size = new System.Drawing.Size(450, 34);
			this.labelX8.TabIndex = 40;
			this.labelX8.Text = "";
			// bjdetz
			this.AcceptButton = this.buttonX1;
			this.CancelButton = this.buttonX2;
			this.ClientSize = new System.Drawing.Size(489, 133);
			this.Controls.Add(this.labelX8);
			this.Controls.Add(this.sun);
			this.Controls.Add(this.labelX1);
			this.Controls.Add(this.jixie);
			this.Controls.Add(this.labelX4);
			this.Controls.Add(this.dtotaljia);
			this.Controls.Add(this.labelX5);
			this.Controls.Add(this.rengong);
			this.Controls.Add(this.yigong);
			this.Controls.Add(this.buttonX2);
			this.Controls.Add(this.buttonX1);
			this.Controls.Add(this.labelX3);
			this.Controls.Add(this.labelX2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "bjdetz";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "实际分配项目核算";
			this.Load += new System.EventHandler(this.addysjb_Load);
			((System.ComponentModel.ISupportInitialize)(this.jixie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtotaljia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rengong)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yigong)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sun)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		public bjdetz()
		{
			
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		public bjdetz(string bid,bool cha)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			this.bid=bid;
			this.cha=cha;

			
		}

		private void addysjb_Load(object sender, System.EventArgs e)
		{

		}

		private void buttonX1_Click(object sender, System.EventArgs e)
		{
			c=true;
			this.Close();
		}

		private void buttonX2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


	
		

		private void labelX8_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
