/*
 * Holds one grid that fills the client area, without row headers or a new-row line, and exposes it
 * publicly as dgvyusuan so a caller can fill its columns and rows.
 */
using System;
using System.Windows.Forms;

namespace dranoVia
{
    /// <summary>
    /// 预算书打印底稿：GaiSuanDe2 把要打印的列和行（含分部合计行）复制进 dgvyusuan，再交给 PrintDGVnew 打印。
    /// </summary>
    public class printysh : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvyusuan;

        public printysh()
        {
            InitializeComponent();
        }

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
            this.dgvyusuan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvyusuan)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvyusuan
            // 
            this.dgvyusuan.AllowUserToAddRows = false;
            this.dgvyusuan.BackgroundColor = System.Drawing.Color.White;
            this.dgvyusuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvyusuan.Name = "dgvyusuan";
            this.dgvyusuan.RowHeadersVisible = false;
            // 
            // printysh
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvyusuan);
            this.Name = "printysh";
            this.Text = "预算书打印";
            ((System.ComponentModel.ISupportInitialize)(this.dgvyusuan)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
