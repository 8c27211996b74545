/*
 * Shows a document in a browser control that fills the form. Each constructor builds a view URL
 * from a base address on smDb, the company id from UserInfo and the given cid, then navigates to
 * it and attaches the progress handler. A hidden picture box becomes visible while the page loads
 * and is hidden again once loading is complete. Requests to open a new window are always
 * cancelled: image links go to an imgBrowser dialog, and http or https links open in the default
 * handler after the user confirms.
 */
namespace dranoVia
{
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class FileDoc : WinForm
    {
        private IContainer components;
        private smWeb smWeb1;
        private PictureBox pictureBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FileDoc_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FileDoc));
            this.smWeb1 = new smWeb(this.components);
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.smWeb1.Dock = DockStyle.Fill;
            this.smWeb1.Location = new Point(0, 0);
            this.smWeb1.MinimumSize = new Size(20, 20);
            this.smWeb1.Name = "smWeb1";
            this.smWeb1.ScriptErrorsSuppressed = true;
            this.smWeb1.Size = new Size(0x32f, 450);
            this.smWeb1.TabIndex = 1;
            this.smWeb1.BeforeNewWindow += new EventHandler(this.smWeb1_BeforeNewWindow);
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.ImageLocation = "";
            this.pictureBox1.Location = new Point(0x130, 0xb9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x42, 0x41);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            base.ClientSize = new Size(0x32f, 450);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.smWeb1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "FileDoc";
            this.Text = "π§Π¹";
            base.Load += new EventHandler(this.FileDoc_Load);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        public FileDoc(string cid)
        {
            this.InitializeComponent();
            this.smWeb1.Navigate(GalnoRa.smDb.Docproj + "?q=pt_cafa_view&cid=" + UserInfo.CompanyId + "&idd=" + cid);
            // The progress handler is attached right after Navigate, once per constructor that
            // navigates.
            this.smWeb1.ProgressChanged += new WebBrowserProgressChangedEventHandler(this.smWeb1_ProgressChanged);
        }

        public FileDoc(string cid, string style)
        {
            this.InitializeComponent();
            this.smWeb1.Navigate(GalnoRa.smDb.Docproj + "?q=pt_cafa_view&cid=" + UserInfo.CompanyId + "&XT=" + style + "&idd=" + cid);
            this.smWeb1.ProgressChanged += new WebBrowserProgressChangedEventHandler(this.smWeb1_ProgressChanged);
        }

        public FileDoc(string cid, string style, string type)
        {
            this.InitializeComponent();
            // The type picks the base address; with any other type nothing is navigated and no
            // progress handler is attached, so the form stays blank.
            if (type == "CŻπ9")
            {
                this.smWeb1.Navigate(GalnoRa.smDb.gzDoc + "?q=pt_cafa_view&cid=" + UserInfo.CompanyId + "&XT=" + style + "&idd=" + cid);
                this.smWeb1.ProgressChanged += new WebBrowserProgressChangedEventHandler(this.smWeb1_ProgressChanged);
            }
            else if (type == "bŻΠ9")
            {
                this.smWeb1.Navigate(GalnoRa.smDb.gzDoc2 + "?q=pt_cafa_view&cid=" + UserInfo.CompanyId + "&XT=" + style + "&idd=" + cid);
                this.smWeb1.ProgressChanged += new WebBrowserProgressChangedEventHandler(this.smWeb1_ProgressChanged);
            }
            else if (type == "bŻ«8")
            {
                this.smWeb1.Navigate(GalnoRa.smDb.gdDoc + "?q=pt_cafa_view&cid=" + UserInfo.CompanyId + "&XT=" + style + "&idd=" + cid);
                this.smWeb1.ProgressChanged += new WebBrowserProgressChangedEventHandler(this.smWeb1_ProgressChanged);
            }
        }

        private void smWeb1_BeforeNewWindow(object sender, EventArgs e)
        {
            WebBrowserExtendedNavigatingEventArgs args = e as WebBrowserExtendedNavigatingEventArgs;
            // Cancelling first means the browser control never opens its own window, whichever
            // branch below runs or if neither does.
            args.Cancel = true;
            if ((((args.Url.ToUpper().LastIndexOf("JPG") > 0) || (args.Url.ToUpper().LastIndexOf("GIF") > 0)) || ((args.Url.ToUpper().LastIndexOf("IMGFILES") > 0) || (args.Url.ToUpper().LastIndexOf("BMP") > 0))) || (args.Url.ToUpper().LastIndexOf("PNG") > 0))
            {
                imgBrowser browser = new imgBrowser(args.Url, null, null);
                browser.ShowDialog();
            }
            else if (IsWebUrl(args.Url) && (DevComponents.DotNetBar.MessageBoxEx.Show("σκΤ¨Γ»Π­§§¦¦ΐ΅ΟΜ κ« Ε’§ΫΞ·¦ΘΈ«¦ΤTServer ¦§¦£§’§Ϋ§ίσ¬Ε¬¦£¦­§Ο§ί?É¡§³§Τ§ΐΤΓΛΩ μ«¦·¦Φ¦Χ¦Ω¦κΊ~XωΫ Θ£ σ¹ζ Θ­¦·?", "±έγβ", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                // Hands the URL to the shell, which opens it in the default handler.
                Process.Start(args.Url);
            }
        }

        private static bool IsWebUrl(string url)
        {
            Uri uri;
            // Only absolute URIs with an http or https scheme pass, so links such as file URLs are
            // dropped, since the request was already cancelled.
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && ((uri.Scheme == Uri.UriSchemeHttp) || (uri.Scheme == Uri.UriSchemeHttps));
        }

        private void smWeb1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            this.pictureBox1.Visible = true;
            // Zero or less on either counter marks the end of a load; the picture is hidden only
            // if the browser also reports Complete, otherwise it stays visible.
            if ((e.CurrentProgress <= 0L) || (e.MaximumProgress <= 0L))
            {
                if (this.smWeb1.ReadyState == WebBrowserReadyState.Complete)
                {
                    this.pictureBox1.Visible = false;
                }
            }
        }
    }
}
