/*
 * Shows a web page in a browser control that fills the form, loading the URL given to the
 * constructor when the form loads. New-window requests for absolute http or https links are opened
 * externally with Process.Start and cancelled in the control. Closing the form removes a fixed
 * entry from GalnoRa.UserInfo.tab.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using GalnoRa;

namespace dranoVia
{
	/// <summary>
	/// tuijian 的摘要说明。
	/// </summary>
	public class tuijian:DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private GalnoRa.smWeb smWeb1;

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

         /// <summary>
         /// Stays empty unless the one-argument constructor sets it; it is read only when the form
         /// loads.
         /// </summary>
         public string  url ="";
	
		public tuijian()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}

        public tuijian(string url2)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			this.url = url2;
			InitializeComponent();
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tuijian));
			this.smWeb1 = new GalnoRa.smWeb(this.components);
			this.SuspendLayout();
			// 
			// smWeb1
			// 
			this.smWeb1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.smWeb1.IsWebBrowserContextMenuEnabled = false;
			this.smWeb1.Location = new System.Drawing.Point(0, 0);
			this.smWeb1.MinimumSize = new System.Drawing.Size(20, 20);
			this.smWeb1.Name = "smWeb1";
			this.smWeb1.ScriptErrorsSuppressed = true;
			this.smWeb1.Size = new System.Drawing.Size(296, 275);
			this.smWeb1.TabIndex = 0;
			this.smWeb1.BeforeNewWindow += new System.EventHandler(this.smWeb1_BeforeNewWindow);
			// 
			// tuksan
			// 
			this.ClientSize = new System.Drawing.Size(296, 275);
			this.Controls.Add(this.smWeb1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "tuksan";
			this.Text = "";
			this.Load += new System.EventHandler(this.tuku_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tuku_FormClosing);
			this.ResumeLayout(false);
		}
		#endregion

		private void tuku_Load(object sender, System.EventArgs e)
		{
         smWeb1.Navigate(url);
		}
        private void tuku_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		   GalnoRa.UserInfo.tab.Remove("百度热搜");
		}
		private  void  smWeb1_BeforeNewWindow(object sender, EventArgs e)
		{
	     GalnoRa.WebBrowserExtendedNavigatingEventArgs a=e as GalnoRa.WebBrowserExtendedNavigatingEventArgs;
		 Uri target;
		 // Relative URLs and non-http(s) schemes fail this test, so the control handles those
		 // itself.
		 if (Uri.TryCreate(a.Url, UriKind.Absolute, out target)
			 && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
		 {
			 System.Diagnostics.Process.Start(target.AbsoluteUri);
			 // Cancelling keeps the control from opening its own window for a link the external
			 // process already opened.
			 a.Cancel = true;
		 }

		}
    }
}
