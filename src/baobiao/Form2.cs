/*
 * Shows a read-only grid of this year's contract totals from receiptview, one row per month of
 * 签订时间, each row summing 金额 plus 税款.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia.baobiao
{
    /// <summary>
    /// 本年各月合同金额（receiptview：金额+税款，按签订时间的月份）
    /// </summary>
    public class Form2 : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX dataGridViewX1;

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // isnull makes a missing 税款 count as 0, so 金额 100 with no 税款 adds 100 rather than
            // null; the current year fills @p0, and months with no rows are left out rather than
            // shown as zero.
            dataGridViewX1.DataSource = smDb.Query("select month(签订时间) as 月份,sum(金额+isnull(税款,0)) as 合计 from receiptview where year(签订时间)=@p0 group by month(签订时间) order by month(签订时间)", DateTime.Now.Year).Tables[0];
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
            this.Name = "Form2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "本年各月合同金额";
            this.Load += new EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
