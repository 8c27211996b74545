/*
 * Shows a web page in a form whose web control fills the whole client area. On load it navigates
 * to the URL given at construction. Pop-up requests for absolute http or https URLs go to
 * Process.Start instead. Closing the form removes its "tongji1" entry from UserInfo.tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Media;
using GalnoRa;
using Microsoft.Office.Interop.Excel;
using System.Web;
using DevComponents.DotNetBar;
using System.Data.OleDb;

namespace dranoVia
{
    public class tongji1 : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components = null;
        private GalnoRa.smWeb smWeb1;

        public string url = "";
        public tongji1()
        {
            InitializeComponent();
        }
        public tongji1(string url2)
        {
            url = url2;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tongji1));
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
            // tongji1
            // 
            this.ClientSize = new System.Drawing.Size(296, 275);
            this.Controls.Add(this.smWeb1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "tongji1";
            this.Text = "tongji1";
            this.Load += new System.EventHandler(this.tuku_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tuku_FormClosing);
            this.ResumeLayout(false);
        }

        private void tuku_Load(object sender, EventArgs e)
        {
            smWeb1.Navigate(url);
        }

        private void tuku_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close reason, since FormClosingEventArgs is not checked.
            UserInfo.tab.Remove("tongji1");
        }

        private void smWeb1_BeforeNewWindow(object sender, EventArgs e)
        {
            WebBrowserExtendedNavigatingEventArgs e2 = e as WebBrowserExtendedNavigatingEventArgs;
            Uri target;
            // Only absolute http or https targets are redirected. A relative or javascript: URL
            // fails this test, Cancel stays unset, and the new window opens as usual.
            if (Uri.TryCreate(e2.Url, UriKind.Absolute, out target)
                && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(target.AbsoluteUri);
                // Cancelling stops the embedded control from also opening its own window for the
                // same URL.
                e2.Cancel = true;
            }
        }
    }
}
