/*
 * Shows a web page in a browser that fills the whole form; when the form loads, it opens the
 * address in smDb.appm with the cid given to the constructor added as a query parameter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// APP 施工监控：在监控服务器（smDb.appm）的页面上查看工程 cid
    /// </summary>
    public class apptz : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowser1;
        private string cid;

        public apptz(string cid)
        {
            InitializeComponent();
            this.cid = cid;
        }

        private void apptz_Load(object sender, EventArgs e)
        {
            // Joins with '&' when the address already holds a '?', else with '?'; cid "A B"
            // becomes "cid=A%20B", and a null cid is sent as an empty value.
            webBrowser1.Navigate(smDb.appm + (smDb.appm.IndexOf('?') == -1 ? "?" : "&") + "cid=" + Uri.EscapeDataString(cid ?? ""));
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
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.webBrowser1);
            this.Name = "apptz";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "APP施工监控";
            this.Load += new EventHandler(this.apptz_Load);
            this.ResumeLayout(false);
        }
    }
}
