namespace dranoVia
{
    partial class xiaoguo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xiaoguo));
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
            this.smWeb1.Size = new System.Drawing.Size(308, 275);
            this.smWeb1.TabIndex = 0;
            this.smWeb1.BeforeNewWindow += new System.EventHandler(this.smWeb1_BeforeNewWindow);
            this.smWeb1.BeforeNavigate += new System.EventHandler(this.smWeb1_BeforeNavigate);
            // 
            // xiaoguo
            // 
            this.ClientSize = new System.Drawing.Size(308, 275);
            this.Controls.Add(this.smWeb1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "xiaoguo";
            this.Text = "xiaoguo";
            this.Load += new System.EventHandler(this.xiaoguo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xiaoguo_FormClosing);
            this.ResumeLayout(false);
        }

        private GalnoRa.smWeb smWeb1;
    }
}
