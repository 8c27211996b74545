namespace dranoVia
{
    partial class ProjInfo2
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjInfo2));
            this.smWeb1 = new GalnoRa.smWeb(this.components);
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // smWeb1
            // 
            this.smWeb1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.smWeb1.Location = new System.Drawing.Point(2, 26);
            this.smWeb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.smWeb1.Name = "smWeb1";
            this.smWeb1.Size = new System.Drawing.Size(690, 546);
            this.smWeb1.TabIndex = 0;
            this.smWeb1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.smWeb1_DocumentCompleted);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(12, 1);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 22);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "打印";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // ProjInfo2
            // 
            this.ClientSize = new System.Drawing.Size(692, 573);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.smWeb1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 307);
            this.Name = "ProjInfo2";
            this.Text = "项目信息";
            this.Load += new System.EventHandler(this.ProjInfo_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private GalnoRa.smWeb smWeb1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
