/*
 * Hosts a browser control that opens the url field when the form loads; absolute http or https
 * links that would open a new window go to the system's default handler instead. On closing, the
 * entry keyed by the same value as the form's Name is removed from the shared tab collection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dranoVia
{
    public partial class a_wq : DevComponents.DotNetBar.Office2007Form
    {
        public string url = ba.mn("");

        public a_wq()
        {
            InitializeComponent();
        }

        public a_wq(string url)
        {
            this.url = url;
            InitializeComponent();
        }

        private void tuku_Load(object sender, EventArgs e)
        {
            smWeb1.Navigate(url);
        }
        private void tuku_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove(ba.mn("eŜɵͰ"));
        }

        private void smWeb1_BeforeNewWindow(object sender, EventArgs e)
        {
            var ceShiA = e as GalnoRa.WebBrowserExtendedNavigatingEventArgs;
            Uri target;
            // Relative URLs and other schemes are not cancelled, so the control handles them
            // itself.
            if (Uri.TryCreate(ceShiA.Url, UriKind.Absolute, out target)
                && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(target.AbsoluteUri);
                ceShiA.Cancel = true;
            }
        }
    }
}
