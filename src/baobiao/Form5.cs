/*
 * Shows a read-only grid of contract totals from receiptview, one row per year of 签订时间 across all
 * rows, each summing 金额 plus 税款.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia.baobiao
{
    /// <summary>
    /// 各年合同金额（receiptview：金额+税款，按签订时间的年份）
    /// </summary>
    public class Form5 : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX dataGridViewX1;

        public Form5()
        {
            InitializeComponent();
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            // isnull makes a missing 税款 count as 0 rather than making the sum null; years run in
            // ascending order, and a year with no rows gets no row at all.
            dataGridViewX1.DataSource = smDb.Query("select year(签订时间) as 年份,sum(金额+isnull(税款,0)) as 合计 from receiptview group by year(签订时间) order by year(签订时间)").Tables[0];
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
            this.dataGridViewX1 = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).BeginInit();
            this.SuspendLayout();
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.ClientSize = new Size(420, 360);
            this.Controls.Add(this.dataGridViewX1);
            this.Name = "Form5";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "各年合同金额";
            this.Load += new EventHandler(this.Form5_Load);
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
