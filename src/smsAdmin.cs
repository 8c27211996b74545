/*
 * Shows the admin.aspx page in an embedded smWeb browser and takes over requests to open new
 * windows. Such a request is always cancelled. A URL containing .JPG after its first character
 * opens in an imgBrowser dialog. Any other absolute http or https URL is downloaded into the 缓存
 * folder after the user agrees, then opened with Process.Start. Closing the form removes its key
 * from UserInfo.tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms.DataVisualization.Charting;
using GalnoRa;
using System.Diagnostics;
using System.Net;

namespace dranoVia
{
    public partial class smsAdmin : GalnoRa.WinForm
    {
        private string fileName;

        WebClient wc = new WebClient();
        public smsAdmin()
        {
            InitializeComponent();
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
        }
        #region 文档整理的代码
        #region 视图代码 and 操作代码

        private void DocM_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove("SM-Admin_Web_Default");
        }
        private void DocM_SizeChanged(object sender, EventArgs e)
        {
        }

        private void DocM_Load(object sender, EventArgs e)
        {
            smWeb1.Navigate( "admin.aspx");

            smWeb1.ProgressChanged += new WebBrowserProgressChangedEventHandler(smWeb1_ProgressChanged);
        }

        private void smWeb1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
        }

        #endregion
        #endregion

        private void smWeb1_BeforeNewWindow(object sender, EventArgs e)
        {
            WebBrowserExtendedNavigatingEventArgs ex = e as WebBrowserExtendedNavigatingEventArgs;
            ex.Cancel = true;

            int bc = ex.Url.ToUpper().LastIndexOf(@".JPG");
            int sdd = 0;
            if (bc > sdd)
            {
                imgBrowser ssdd = new imgBrowser(ex.Url, null,null);
                ssdd.ShowDialog();
                return;
            }

            Uri uripic;
            // The conditions short-circuit, so the prompt appears only for a well-formed http or
            // https URL.
            if (!Uri.TryCreate(ex.Url, UriKind.Absolute, out uripic) || (uripic.Scheme != Uri.UriSchemeHttp && uripic.Scheme != Uri.UriSchemeHttps)
                || DevComponents.DotNetBar.MessageBoxEx.Show("是否下载并打开此文件？\n" + ex.Url, "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;


            WebClient wb = new WebClient();
            // The download blocks until it finishes, and the relative 缓存 path resolves against the
            // working directory.
            wb.DownloadFile(ex.Url, @"缓存/" + getExName(ex.Url));
            Process.Start(@"缓存/" + getExName(ex.Url));

         
        }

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
