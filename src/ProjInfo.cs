/*
 * Shows a project page in an embedded browser, using a URL built from GalnoRa.smDb.projm, the
 * project name and an id. Each ins or ins2 overload stores that URL in url and navigates to it.
 * The button reloads the stored URL with flag b set. The DocumentCompleted handler then opens the
 * print preview once and clears the flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace dranoVia
{
	public class ProjInfo : GalnoRa.WinForm
	{
		string projname, pid, oid, t, url;
		bool b;
		private System.ComponentModel.IContainer components;
		private GalnoRa.smWeb smWeb1;
		private DevComponents.DotNetBar.ButtonX buttonX1;

		public ProjInfo()
		{
			InitializeComponent();
		}

		public void ins(string projname2, string pid2)
		{
			this.projname = projname2;
			this.pid = pid2;
			// For example, projname "abc" and pid "7" give projm + "abcx?7".
			url = GalnoRa.smDb.projm + projname + "x?" + pid;
			smWeb1.Navigate(GalnoRa.smDb.projm + projname + "x?" + pid);
		}

		public void ins(string projname2, string pid2, string oid2)
		{
			this.projname = projname2;
			this.pid = pid2;
			this.oid = oid2;
			// The "#sub" + oid fragment follows the query string.
			string s = GalnoRa.smDb.projm + projname + "x?" + pid + "#sub" + oid;
			url = s;
			smWeb1.Navigate(s.Replace("x?", "x?"));
		}

		public void ins2(string projname2, string pid2, string t2)
		{
			this.projname = projname2;
			this.pid = pid2;
			this.t = t2;
			// Only this overload trims trailing whitespace from pid, and t is passed as the col
			// parameter.
			string s = GalnoRa.smDb.projm + projname + "x?" + pid.TrimEnd() + "&col=" + t;
			url = s;
			smWeb1.Navigate(s.Replace("x?", "x?"));
		}

		private void ProjInfo_Load(object sender, System.EventArgs e)
		{

		}

		private void buttonX1_Click(object sender, System.EventArgs e)
		{
			// b is set before Navigate so that the completion handler sees it.
			b = true;
			smWeb1.Navigate(url);
		}

		private void buttonX2_Click(object sender, System.EventArgs e)
		{
			smWeb1.Document.InvokeScript("printPreview");
		}

		private void smWeb1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			// Loads started by ins or ins2 leave b false, so they never open a preview.
			if (b == true)
			{
				smWeb1.ShowPrintPreviewDialog();
				b = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjInfo));
			this.smWeb1 = new GalnoRa.smWeb(this.components);
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.SuspendLayout();
			// 
			// smWeb1
			// 
			this.smWeb1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.smWeb1.Location = new System.Drawing.Point(2, 26);
			this.smWeb1.MinimumSize = new System.Drawing.Size(20, 20);
			this.smWeb1.Name = "smWeb1";
			this.smWeb1.Size = new System.Drawing.Size(790, 546);
			this.smWeb1.TabIndex = 0;
			this.smWeb1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.smWeb1_DocumentCompleted);
			// 
			// buttonX1
			// 
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.Location = new System.Drawing.Point(12, 1);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new System.Drawing.Size(80, 22);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX1.TabIndex = 1;
			this.buttonX1.Text = "外部打开";
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			// 
			// ProjInfo
			// 
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Controls.Add(this.buttonX1);
			this.Controls.Add(this.smWeb1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(400, 207);
			this.Name = "ProjInfo";
			this.Text = "项目评估";
			this.Load += new System.EventHandler(this.ProjInfo_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
