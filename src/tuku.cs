/*
 * Shows the current company's gallery page in an embedded browser, and shows any link that would
 * open a new window in a modal imgBrowser dialog instead.
 */
using System;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 图库：本公司的图片库网页（smDb2.dizhi 下 ltuku/公司号），在新窗口打开的图片用 imgBrowser 查看
    /// </summary>
    public class tuku : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components = null;
        private smWeb smWeb1;

        public tuku()
        {
            InitializeComponent();
        }

        private string dizhi
        {
            // The address is rebuilt on each read, so Load and the new-window handler both use the
            // same prefix.
            get { return smDb2.dizhi + "ltuku/" + UserInfo.CompanyId.ToString().TrimEnd(); }
        }

        private void tuku_Load(object sender, EventArgs e)
        {
            smWeb1.Navigate(dizhi);
        }

        private void smWeb1_BeforeNewWindow(object sender, EventArgs e)
        {
            WebBrowserExtendedNavigatingEventArgs z = e as WebBrowserExtendedNavigatingEventArgs;
            // The second argument removes the prefix plus a dot, so prefix P with Url P.jpg gives
            // jpg.
            imgBrowser frm = new imgBrowser(z.Url, z.Url.Replace(dizhi + ".", ""), "list");
            frm.ShowDialog();
            // Cancelling after the dialog closes stops the browser from opening its own window.
            z.Cancel = true;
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
            this.smWeb1 = new GalnoRa.smWeb(this.components);
            this.SuspendLayout();
            // 
            // smWeb1
            // 
            this.smWeb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smWeb1.IsWebBrowserContextMenuEnabled = false;
            this.smWeb1.Name = "smWeb1";
            this.smWeb1.ScriptErrorsSuppressed = true;
            this.smWeb1.BeforeNewWindow += new System.EventHandler(this.smWeb1_BeforeNewWindow);
            // 
            // tuku
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.smWeb1);
            this.Name = "tuku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图库";
            this.Load += new System.EventHandler(this.tuku_Load);
            this.ResumeLayout(false);
        }
    }
}
