using System;
using System.Windows.Forms;

namespace dranoVia
{
    partial class topicyy : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(topicyy));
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
            // topicyy
            // 
            this.ClientSize = new System.Drawing.Size(296, 275);
            this.Controls.Add(this.smWeb1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "topicyy";
            this.Text = "专题医院屏幕";
            this.Load += new System.EventHandler(this.tuku_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tuku_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private GalnoRa.smWeb smWeb1;

        public topicyy()
        {
            InitializeComponent();
        }
        public string url = "";
        public topicyy(string url2)
        {
            url = url2;
            InitializeComponent();
        }

        private void tuku_Load(object sender, EventArgs e)
        {
            smWeb1.Navigate(url);
        }

        private void tuku_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove("医院屏幕");
        }

        private void smWeb1_BeforeNewWindow(object sender, EventArgs e)
        {
            GalnoRa.WebBrowserExtendedNavigatingEventArgs ed = e as GalnoRa.WebBrowserExtendedNavigatingEventArgs;
            Uri target;
            if (Uri.TryCreate(ed.Url, UriKind.Absolute, out target)
                && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(ed.Url); 
                ed.Cancel = true;
            }
        }

    }
}
