/*
 * A window that fills with a smWeb browser and navigates it to a fixed page once the form loads.
 * Every new-window request is cancelled and handled here. Matching image addresses open in an
 * imgBrowser dialog. Other addresses are downloaded into the Temp4 folder under the startup path
 * and opened, but only if they are absolute http or https addresses and the user answers Yes. When
 * the form closes, it removes its entry from GalnoRa.UserInfo.tab.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GalnoRa;

using System.Data.SqlClient;
using System.Web;
using System.Security;
using System.Security.Cryptography;

using System.Xml.XPath;
using System.Net;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace dranoVia
{
	public class smsAdmin2 : GalnoRa.WinForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private GalnoRa.smWeb smWeb1;
        private string fileName;
        /// <summary>
        /// The constructor subscribes this client's asynchronous completion and progress events.
        /// </summary>
        private System.Net.WebClient wc = new System.Net.WebClient();
		public smsAdmin2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.wc_DownloadFileCompleted);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
		}
		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(smsAdmin2));
            this.smWeb1 = new GalnoRa.smWeb(this.components);
            this.SuspendLayout();
            // 
            // smWeb1
            // 
            this.smWeb1.AllowWebBrowserDrop = false;
            this.smWeb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smWeb1.IsWebBrowserContextMenuEnabled = false;
            this.smWeb1.Location = new System.Drawing.Point(0, 0);
            this.smWeb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.smWeb1.Name = "smWeb1";
            this.smWeb1.ScriptErrorsSuppressed = true;
            this.smWeb1.Size = new System.Drawing.Size(829, 525);
            this.smWeb1.TabIndex = 1;
            this.smWeb1.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.smWeb1.BeforeNewWindow += new System.EventHandler(this.smWeb1_BeforeNewWindow);
            this.smWeb1.FileDownload += new System.EventHandler(this.smWeb1_FileDownload);
            // 
            // smsAdmin2
            // 
            this.ClientSize = new System.Drawing.Size(829, 525);
            this.Controls.Add(this.smWeb1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "smsAdmin2";
            this.Text = "矩仢蘧阁";
            this.Load += new System.EventHandler(this.DocM_Load);
            this.SizeChanged += new System.EventHandler(this.DocM_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocM_FormClosing);
            this.ResumeLayout(false);

		}
		#endregion
      
        void DocM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The key removed here matches the form's Text as set in InitializeComponent.
            GalnoRa.UserInfo.tab.Remove("矩仢蘧阁");
        }

        void DocM_SizeChanged(object sender, EventArgs e)
        {
        }

        


        void DocM_Load(object sender, EventArgs e)
        {
            // Loading replaces the about:blank address set in InitializeComponent.
            this.smWeb1.Navigate("http://mobile.example/mobile?sid=3569");
           
            this.smWeb1.ProgressChanged += new WebBrowserProgressChangedEventHandler(smWeb1_ProgressChanged);
        }

        void smWeb1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
        }

        private void smWeb1_BeforeNewWindow(object sender, EventArgs e)
        {
            WebBrowserExtendedNavigatingEventArgs a = e as WebBrowserExtendedNavigatingEventArgs;
            // Cancelling stops the browser from opening its own window, so every new-window link
            // ends up in the branches below.
            a.Cancel = true;


            int vvv = a.Url.ToUpper().LastIndexOf(".JPG|.PNG|.GIF");
            if (vvv>0)
            {
                imgBrowser fmb = new imgBrowser(a.Url,null,null);
                fmb.ShowDialog();
                return;
            }
            Uri u;
            // The conditions short-circuit. The Yes/No prompt appears only for well-formed
            // absolute http or https addresses. Anything else returns without a message.
            if (!Uri.TryCreate(a.Url, UriKind.Absolute, out u) || (u.Scheme != Uri.UriSchemeHttp && u.Scheme != Uri.UriSchemeHttps)
                || MessageBoxEx.Show("是否下载并打开此文件？\n" + a.Url, "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            string s = a.Url;
            
            // This local client hides the field wc, so the field's progress and completion
            // handlers are not raised for this download.
            WebClient wc = new WebClient();
            // DownloadFile is synchronous, so the form waits until the whole file is written.
            wc.DownloadFile(a.Url, Application.StartupPath+"\\Temp4\\" + getExName(a.Url));
            // Starting a file path through the shell opens it with the application associated with
            // its extension.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Temp4\\" + getExName(a.Url)); 
        }

        /// <summary>
        /// Only the path part of the address is used. For example, an AbsolutePath of
        /// "/files/report.pdf" gives "report.pdf", and any query string is ignored.
        /// </summary>
        public string getExName(string path)
        {
            return System.IO.Path.GetFileName(new Uri(path).AbsolutePath);
        }

        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
        }

        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        private void smWeb1_FileDownload(object sender, EventArgs e)
        {
        }

      
	}
}
