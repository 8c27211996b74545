namespace dranoVia
{
    partial class a_wq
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a_wq));
            this.smWeb1 = new GalnoRa.smWeb(this.components);
            this.SuspendLayout();
            // 
            // smWeb1
            // 
            this.smWeb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smWeb1.IsWebBrowserContextMenuEnabled = false;
            this.smWeb1.Location = new System.Drawing.Point(0, 0);
            this.smWeb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.smWeb1.Name = "";
            this.smWeb1.ScriptErrorsSuppressed = true;
            this.smWeb1.Size = new System.Drawing.Size(296, 275);
            this.smWeb1.TabIndex = 0;
            this.smWeb1.BeforeNewWindow += new System.EventHandler(this.smWeb1_BeforeNewWindow);
            // 
            // tuku
            // 
            this.ClientSize = new System.Drawing.Size(296, 275);
            this.Controls.Add(this.smWeb1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.Name = ba.mn("eŜɵͰ");
            this.Text = ba.mn("HŘɗ娐囡繺吳貲坔");
            this.Load += new System.EventHandler(this.tuku_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tuku_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private GalnoRa.smWeb smWeb1;
    }
}
