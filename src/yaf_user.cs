/*
 * Hosts a docked smWeb browser that navigates on Load to the URL stored by the constructor, opens
 * new-window web links externally, and removes "yaf_user" from UserInfo.tab when closed.
 */
using DevComponents.DotNetBar;
using GalnoRa;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace dranoVia
{
	public class yaf_user : Office2007Form
	{
		private IContainer components;

		private smWeb smWeb1;

		public string url = "";

		public yaf_user()
		{
			this.InitializeComponent();
		}

		public yaf_user(string url2)
		{
			this.url = url2;
			this.InitializeComponent();
		}

		private void tuku_Load(object sender, EventArgs e)
		{
			// With the parameterless constructor this navigates to the empty string, since url
			// keeps its initial value.
			this.smWeb1.Navigate(this.url);
		}

		private void tuku_FormClosing(object sender, FormClosingEventArgs e)
		{
			UserInfo.tab.Remove("yaf_user");
		}

		private void smWeb1_BeforeNewWindow(object sender, EventArgs e)
		{
			string target = (e as WebBrowserExtendedNavigatingEventArgs).Url;
			Uri uri;
			// Only "http" and "https" schemes on an absolute URI reach Process.Start;
			// "mailto:someone" or "docs/a.htm" fail and the event proceeds uncancelled.
			if (Uri.TryCreate(target, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
			{
				Process.Start(target);
				(e as WebBrowserExtendedNavigatingEventArgs).Cancel = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(yaf_user));
			this.smWeb1 = new smWeb(this.components);
			this.SuspendLayout();
			this.smWeb1.Dock = DockStyle.Fill;
			this.smWeb1.IsWebBrowserContextMenuEnabled = false;
			this.smWeb1.Location = new Point(0, 0);
			this.smWeb1.MinimumSize = new Size(20, 20);
			this.smWeb1.Name = "smWeb1";
			this.smWeb1.ScriptErrorsSuppressed = true;
			this.smWeb1.Size = new Size(296, 275);
			this.smWeb1.TabIndex = 0;
			this.smWeb1.BeforeNewWindow += new EventHandler(this.smWeb1_BeforeNewWindow);
			base.ClientSize = new Size(296, 275);
			base.Controls.Add(this.smWeb1);
			this.DoubleBuffered = true;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "yaf_user";
			this.Text = "APP员工管理";
			base.Load += new EventHandler(this.tuku_Load);
			base.FormClosing += new FormClosingEventHandler(this.tuku_FormClosing);
			base.ResumeLayout(false);
		}
	}
}
