/*
 * Lists each customer information source with its customer count, most customers first, in a
 * read-only grid filled by one query when the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia.baobiao.yingxiao
{
    /// <summary>
    /// 按信息来源统计客户数（售后客户.信息来源）
    /// </summary>
    public class anlaiyuan : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX dataGridViewX1;

        public anlaiyuan()
        {
            InitializeComponent();
        }

        private void anlaiyuan_Load(object sender, EventArgs e)
        {
            // Using isnull in both the select and the group by merges null and empty sources into
            // one blank row, so two null and three empty customers show as a single row of 5.
            dataGridViewX1.DataSource = smDb.Query("select isnull(信息来源,'') as 信息来源,count(*) as 客户数 from 售后客户 group by isnull(信息来源,'') order by count(*) desc").Tables[0];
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
            this.Name = "anlaiyuan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "按来源统计客户";
            this.Load += new EventHandler(this.anlaiyuan_Load);
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
