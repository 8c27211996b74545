/*
 * Shows a browser control that loads a page when the form opens and turns new-window requests into
 * an image dialog. On load it stores a count read from a web endpoint. On closing it reads a count
 * again and runs a delete query for the company only if the new value is larger, then removes an
 * entry from a shared tab collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;
using System.Net;

namespace dranoVia
{
    public partial class xiaoguo :Office2007Form
    {
        /// <summary>
        /// Count read at load and compared during closing.
        /// </summary>
        int num;
        public xiaoguo()
        {
            InitializeComponent();

        }

        private void xiaoguo_Load(object sender, EventArgs e)
        {
            WebClient wc = new WebClient();
            // The response must parse as an integer, or Convert.ToInt32 throws and the page never
            // loads.
            num = Convert.ToInt32(wc.DownloadString(smDb.intxiaoguo + ":取xiaoguo名称:" + UserInfo.CompanyId));
            smWeb1.Navigate(GalnoRa.smDb.Docxiaoguo);
        }

        private void xiaoguo_FormClosing(object sender, FormClosingEventArgs e)
        {
            WebClient wc = new WebClient();
            int num2 = Convert.ToInt32(wc.DownloadString(smDb.intTuku + ":取xiaoguo名称:" + UserInfo.CompanyId));
            // For example, 5 at load and 7 now runs the query, while 7 or less skips it.
            if (num2 > num)
            {
                DataSet ds = smDb.Query("SoftMa_DelFile '" + GalnoRa.UserInfo.CompanyId + "','');");
                DataTable table = ds.Tables[0];
            }
            // Runs whether or not the query ran.
            GalnoRa.UserInfo.tab.Remove("效果图打开");
        }

        private void smWeb1_BeforeNavigate(object sender, EventArgs e)
        {
            
        }

        private void smWeb1_BeforeNewWindow(object sender, EventArgs e)
        {
            WebBrowserExtendedNavigatingEventArgs z = e as WebBrowserExtendedNavigatingEventArgs;
            // Strips the company-specific prefix to get the path for the dialog, and leaves the
            // URL unchanged if that prefix is absent.
            string path = z.Url.Replace(smDb2.dizhi + "ltuku/" + UserInfo.CompanyId.ToString().TrimEnd() + ".", "");
            imgBrowser frm = new imgBrowser(z.Url, path, "list");
            frm.ShowDialog();
            // Set after the modal dialog closes, so the browser never opens its own window.
            z.Cancel = true;
        }
    }
}
