using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GalnoRa;

namespace dranoVia
{
    public class Cal : GalnoRa.WinForm
    {

        private string fileName;
        private IContainer components = null;
        private GalnoRa.smWeb smWeb1;
        System.Net.WebClient wc = new System.Net.WebClient();
        public Cal(string s)
        {
            fileName = s;
            InitializeComponent();
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
            wc.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
        }

        private void DocM_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void DocM_SizeChanged(object sender, EventArgs e)
        {

        }

        private void DocM_Load(object sender, EventArgs e)
        {
            smWeb1.Navigate("file:///" + fileName);
            if (fileName == "Cal.htm")
            {
                this.Width = 360;
                this.Height = 420;
                this.Text = "计算器";
            }
            if (fileName == "Contact.htm")
            {
                this.Width = 360;
                this.Height = 490;
                this.Text = "通讯录";
            }
            if (fileName == "Notepad.htm")
            {
                this.Width = 360;
                this.Height = 477;
                this.Text = "记事本";

            }
            if (fileName == "C.htm")
            {
                this.Width = 360;
                this.Height = 715;
                this.Text = "温度转换";
            }
            if (fileName == "carculator.htm")
            {
                this.Width = 360;
                this.Height = 682;
                this.Text = "除数计算";
            }
            if (fileName == "cicon.htm")
            {
                this.Width = 360;
                this.Height = 480;
                this.Text = "汉诺塔";
            }


            smWeb1.ProgressChanged += new WebBrowserProgressChangedEventHandler(smWeb1_ProgressChanged);

        }

        void smWeb1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {

        }

        void smWeb1_BeforeNewWindow(object sender, EventArgs e)
        {

        }

        public string getExName(string path)
        {
            int start = path.LastIndexOf("/");
            return path.Substring(start + 1);//取path中最后一个/之后的字符串
        }


        void wc_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
          

        }

        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
          
        }

        private void smWeb1_FileDownload(object sender, EventArgs e)
        {

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cal));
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
            this.smWeb1.Size = new System.Drawing.Size(426, 523);
            this.smWeb1.TabIndex = 1;
            this.smWeb1.Url = new Uri("about:blank", UriKind.Absolute);
            this.smWeb1.BeforeNewWindow += new EventHandler(smWeb1_BeforeNewWindow);
            this.smWeb1.FileDownload += new System.EventHandler(this.smWeb1_FileDownload);

            //
            // Cal
            //
            this.ClientSize = new System.Drawing.Size(426, 523);
            this.Controls.Add(this.smWeb1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Cal";
            this.Text = "桌面Wiki";
            this.Load += new System.EventHandler(this.DocM_Load);
            this.SizeChanged += new System.EventHandler(this.DocM_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocM_FormClosing);
            this.ResumeLayout(false);

        }
    }
}
