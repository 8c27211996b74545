/*
 * A small dialog that collects four numbers, each limited to 0 through 1.99999999 in steps of
 * 0.01, plus two free-text fields. The second constructor prefills them from strings. On load, a
 * check of GalnoRa.UserInfo.Level may lock the inputs and the confirm button. Callers read the
 * public field y and the public controls after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.OleDb;
using System.ComponentModel;
using GalnoRa;

namespace dranoVia
{
	public class gsXMzk : GalnoRa.WinForm
	{
		private System.ComponentModel.IContainer components;
		private bool modi=false;
		private ButtonX buttonX18;private ButtonX buttonX1;private LabelX labelX5;
		private LabelX labelX9;private LabelX labelX10;private LabelX labelX11;
		private LabelX labelX12;public Label c;
		public DevComponents.Editors.DoubleInput zhucai;
		public DevComponents.Editors.DoubleInput rengong;
		public DevComponents.Editors.DoubleInput jixie;
		public DevComponents.Editors.DoubleInput fucai;
		private LabelX labelX14;
		private LabelX labelX17;
		private LabelX labelX18;
		private LabelX labelX19;
		public RichTextBox beizhu;
		private LabelX labelX7;
		public RichTextBox mingcheng;
		/// <summary>
		/// This is true only after the confirm button closes the form; cancel, Esc (CancelButton)
		/// or the window's close box leave it false.
		/// </summary>
		public bool y=false;
		public gsXMzk()
		{
			//
			// Windows 窗体设计支持所必需的
			//
			InitializeComponent();
		}
		
		//编辑
		public gsXMzk(string SortName2,string dName2,string dExplain2,string dUnit2,string dTotalJia2,string yigong2,string jixie2,string rengong2,string sun2,string dStructExplain2,string beizhu2,string oNum2)
		{
			//
			// Windows 窗体设计支持所必需的
			//
			InitializeComponent();

			try
			{
				this.zhucai.Value=Convert.ToDouble(dTotalJia2);
			}
			catch
			{

			}
			try
			{
				this.fucai.Value=Convert.ToDouble(yigong2);
			}
			catch
			{

			}
			try
			{
				this.jixie.Value=Convert.ToDouble(jixie2);
			}
			catch
			{
			}
			try
			{
				this.rengong.Value=Convert.ToDouble(rengong2);
			}
			catch
			{
			}
			this.mingcheng.Text=dStructExplain2;
			this.beizhu.Text=beizhu2;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gsXMzk));
			this.buttonX18 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.labelX10 = new DevComponents.DotNetBar.LabelX();
			this.labelX11 = new DevComponents.DotNetBar.LabelX();
			this.labelX12 = new DevComponents.DotNetBar.LabelX();
			this.c = new System.Windows.Forms.Label();
			this.zhucai = new DevComponents.Editors.DoubleInput();
			this.rengong = new DevComponents.Editors.DoubleInput();
			this.jixie = new DevComponents.Editors.DoubleInput();
			this.fucai = new DevComponents.Editors.DoubleInput();
			this.labelX14 = new DevComponents.DotNetBar.LabelX();
			this.labelX17 = new DevComponents.DotNetBar.LabelX();
			this.labelX18 = new DevComponents.DotNetBar.LabelX();
			this.labelX19 = new DevComponents.DotNetBar.LabelX();
			this.beizhu = new System.Windows.Forms.RichTextBox();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.mingcheng = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.zhucai)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rengong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jixie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fucai)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonX18
			// 
			this.buttonX18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.buttonX18.Location = new System.Drawing.Point(109, 86);
			this.buttonX18.Name = "buttonX18";
			this.buttonX18.Size = new System.Drawing.Size(80, 28);
			this.buttonX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.buttonX18.TabIndex = 15;
			this.buttonX18.Text = "确认";
			this.buttonX18.Click += new System.EventHandler(this.buttonX18_Click);
			// 
			// buttonX1
			// 
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX1.Location = new System.Drawing.Point(313, 86);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new System.Drawing.Size(80, 28);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.buttonX1.TabIndex = 17;
			this.buttonX1.Text = "取消";
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			//
			// labelX5
			// 
			this.labelX5.BackColor = System.Drawing.Color.Transparent;
			labelX5.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Location = new System.Drawing.Point(13, 12);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new System.Drawing.Size(30, 16);
			this.labelX5.TabIndex = 209;
			this.labelX5.Text="主材";
			// 
			// labelX9
			// 
			this.labelX9.BackColor = System.Drawing.Color.Transparent;
			labelX9.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Location = new System.Drawing.Point(242, 51);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new System.Drawing.Size(29, 16);
			this.labelX9.TabIndex = 215;
			this.labelX9.Text="设备费";
			// 
			// labelX10
			// 
			this.labelX10.BackColor = System.Drawing.Color.Transparent;
			labelX10.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX10.Location = new System.Drawing.Point(136, 12);
			this.labelX10.Name = "labelX10";
			this.labelX10.Size = new System.Drawing.Size(30, 16);
			this.labelX10.TabIndex = 217;
			this.labelX10.Text="人工费";
			// 
			// labelX11
			// 
			this.labelX11.BackColor = System.Drawing.Color.Transparent;
			labelX11.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX11.Location = new System.Drawing.Point(259, 14);
			this.labelX11.Name = "labelX11";
			this.labelX11.Size = new System.Drawing.Size(30, 14);
			this.labelX11.TabIndex = 219;
			this.labelX11.Text="机械费";
			// 
			// labelX12
			// 
			this.labelX12.BackColor = System.Drawing.Color.Transparent;
			labelX12.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX12.Location = new System.Drawing.Point(380, 14);
			this.labelX12.Name = "labelX12";
			this.labelX12.Size = new System.Drawing.Size(30, 13);
			this.labelX12.TabIndex = 221;
			this.labelX12.Text="辅材";
			// 
			// c
			// 
			this.c.AutoSize = true;
			this.c.Location = new System.Drawing.Point(306, 299);
			this.c.Name = "c";
			this.c.Size = new System.Drawing.Size(0, 12);
			this.c.TabIndex = 222;
			this.c.Visible = false;
			// 
			// zhucai
			// 
			this.zhucai.BackgroundStyle.Class = "DateTimeInputBackground";
			this.zhucai.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.zhucai.ButtonFreeText.Shortcut=DevComponents.DotNetBar.eShortcut.F2;
			this.zhucai.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.zhucai.Increment=0.01D;
			this.zhucai.Location = new System.Drawing.Point(46, 9);
			this.zhucai.MaxValue = 1.99999999D;
			this.zhucai.MinValue = 0D;
			this.zhucai.Name = "zhucai";
			this.zhucai.ShowUpDown=true;
			this.zhucai.Size = new System.Drawing.Size(60, 21);
			this.zhucai.TabIndex = 5;
			this.zhucai.ValueChanged += new System.EventHandler(this.dTotalJia_ValueChanged);
			// 
			// rengong
			// 
			this.rengong.BackgroundStyle.Class = "DateTimeInputBackground";
			this.rengong.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.rengong.ButtonFreeText.Shortcut=DevComponents.DotNetBar.eShortcut.F2;
			this.rengong.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.rengong.Increment=0.01D;
			this.rengong.Location = new System.Drawing.Point(413, 9);
			this.rengong.MaxValue = 1.99999999D;
			this.rengong.MinValue = 0D;
			this.rengong.Name = "rengong";
			this.rengong.ShowUpDown=true;
			this.rengong.Size = new System.Drawing.Size(60, 21);
			this.rengong.TabIndex = 8;
			this.rengong.ValueChanged += new System.EventHandler(this.rengong_ValueChanged);
			// 
			// jixie
			// 
			this.jixie.BackgroundStyle.Class = "DateTimeInputBackground";
			this.jixie.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.jixie.ButtonFreeText.Shortcut=DevComponents.DotNetBar.eShortcut.F2;
			this.jixie.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.jixie.Increment=0.01D;
			this.jixie.Location = new System.Drawing.Point(293, 9);
			this.jixie.MaxValue = 1.99999999D;
			this.jixie.MinValue = 0D;
			this.jixie.Name = "jixie";
			this.jixie.ShowUpDown=true;
			this.jixie.Size = new System.Drawing.Size(60, 21);
			this.jixie.TabIndex = 7;
			this.jixie.ValueChanged += new System.EventHandler(this.jixie_ValueChanged);
			// 
			// fucai
			// 
			this.fucai.BackgroundStyle.Class = "DateTimeInputBackground";
			this.fucai.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.fucai.ButtonFreeText.Shortcut=DevComponents.DotNetBar.eShortcut.F2;
			this.fucai.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.fucai.Increment=0.01D;
			this.fucai.Location = new System.Drawing.Point(172, 9);
			this.fucai.MaxValue = 1.99999999D;
			this.fucai.MinValue = 0D;
			this.fucai.Name = "fucai";
			this.fucai.ShowUpDown=true;
			this.fucai.Size = new System.Drawing.Size(60, 21);
			this.fucai.TabIndex = 6;
			this.fucai.ValueChanged += new System.EventHandler(this.yigong_ValueChanged);
			// 
			// labelX14
			// 
			this.labelX14.BackColor = System.Drawing.Color.Transparent;
			labelX14.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX14.Location = new System.Drawing.Point(109, 12);
			this.labelX14.Name = "labelX14";
			this.labelX14.Size = new System.Drawing.Size(13, 16);
			this.labelX14.TabIndex = 233;
			this.labelX14.Text="：";
			// 
			// labelX17
			// 
			this.labelX17.BackColor = System.Drawing.Color.Transparent;
			labelX17.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX17.Location = new System.Drawing.Point(476, 12);
			this.labelX17.Name = "labelX17";
			this.labelX17.Size = new System.Drawing.Size(13, 16);
			this.labelX17.TabIndex = 236;
			this.labelX17.Text="：";
			// 
			// labelX18
			// 
			this.labelX18.BackColor = System.Drawing.Color.Transparent;
			labelX18.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX18.Location = new System.Drawing.Point(355, 13);
			this.labelX18.Name = "labelX18";
			this.labelX18.Size = new System.Drawing.Size(13, 16);
			this.labelX18.TabIndex = 237;
			this.labelX18.Text="：";
			// 
			// labelX19
			// 
			this.labelX19.BackColor = System.Drawing.Color.Transparent;
			labelX19.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX19.Location = new System.Drawing.Point(234, 13);
			this.labelX19.Name = "labelX19";
			this.labelX19.Size = new System.Drawing.Size(13, 16);
			this.labelX19.TabIndex = 238;
			this.labelX19.Text="：";
			// 
			// beizhu
			// 
			this.beizhu.Location = new System.Drawing.Point(276, 38);
			this.beizhu.Name = "beizhu";
			this.beizhu.Size = new System.Drawing.Size(213, 41);
			this.beizhu.TabIndex = 14;
			this.beizhu.Text = "";
			// 
			// labelX7
			// 
			this.labelX7.BackColor = System.Drawing.Color.Transparent;
			labelX7.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Location = new System.Drawing.Point(3, 47);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size(54, 16);
			this.labelX7.TabIndex = 213;
			this.labelX7.Text="名称及规格";
			// 
			// mingcheng
			// 
			this.mingcheng.Location = new System.Drawing.Point(60, 38);
			this.mingcheng.Name = "mingcheng";
			this.mingcheng.Size = new System.Drawing.Size(172, 41);
			this.mingcheng.TabIndex = 13;
			this.mingcheng.Text = "";
			// 
			// gsXM
			// 
			this.AcceptButton = this.buttonX18;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonX1;
			this.ClientSize = new System.Drawing.Size(498, 119);
			this.Controls.Add(this.beizhu);
			this.Controls.Add(this.mingcheng);
			this.Controls.Add(this.labelX19);
			this.Controls.Add(this.labelX18);
			this.Controls.Add(this.labelX17);
			this.Controls.Add(this.labelX14);
			this.Controls.Add(this.fucai);
			this.Controls.Add(this.jixie);
			this.Controls.Add(this.rengong);
			this.Controls.Add(this.zhucai);
			this.Controls.Add(this.c);
			this.Controls.Add(this.labelX12);
			this.Controls.Add(this.labelX11);
			this.Controls.Add(this.labelX10);
			this.Controls.Add(this.labelX9);
			this.Controls.Add(this.labelX7);
			this.Controls.Add(this.labelX5);
			this.Controls.Add(this.buttonX1);
			this.Controls.Add(this.buttonX18);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "gsXM";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "子目选择";
			this.Load += new System.EventHandler(this.gsXM_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gsXM_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.zhucai)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rengong)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jixie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fucai)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void buttonX1_Click(object sender, System.EventArgs e)
		{
			this.Close();	
		}

		/// <summary>
		/// y is set before Close so the caller sees true once ShowDialog returns.
		/// </summary>
		private void buttonX18_Click(object sender, System.EventArgs e)
		{
			y=true;
			this.Close();
		}

		private void gsXM_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		private void gsXM_Load(object sender, System.EventArgs e)
		{
			// Both checks use the same condition, so a user who fails it gets locked inputs and a
			// disabled confirm button, leaving only cancel.
			if(GalnoRa.UserInfo.Level.IndexOf("")==-1)
			{
				this.zhucai.Enabled=false;
				this.fucai.Enabled=false;
				this.jixie.Enabled=false;
				this.rengong.Enabled=false;
			}
			if(GalnoRa.UserInfo.Level.IndexOf("")==-1)
			{
				this.buttonX18.Enabled=false;
			}
		}

		/// <summary>
		/// The handler names follow the constructor parameters: zhucai fires dTotalJia_ValueChanged
		/// and fucai fires yigong_ValueChanged.
		/// </summary>
		private void dTotalJia_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void textBoxX1_TextChanged(object sender, System.EventArgs e)
		{
			        	
		}

		private void yigong_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		private void jixie_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		private void rengong_ValueChanged(object sender, System.EventArgs e)
		{
			
		}
		private void oNum_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void sun_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		
	}
}
