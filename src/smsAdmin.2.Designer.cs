namespace dranoVia
{
    partial class smsAdmin
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(smsAdmin));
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
            // smsAdmin
            // 
            this.ClientSize = new System.Drawing.Size(829, 525);
            this.Controls.Add(this.smWeb1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "smsAdmin";
            this.Text = "管理后台";
            this.Load += new System.EventHandler(this.DocM_Load);
            this.SizeChanged += new System.EventHandler(this.DocM_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocM_FormClosing);
            this.ResumeLayout(false);

        }

        private GalnoRa.smWeb smWeb1;
    }
}
