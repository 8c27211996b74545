/*
 * Shows every hetong row's project number, contract name and total in a read-only grid sorted by
 * projid. InitializeComponent only sets up the grid; the Load handler supplies both the columns
 * and the data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 合同名称：各项目的合同（hetong）名称与总款
    /// </summary>
    public class Showhtmc : WinForm
    {
        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

        public Showhtmc()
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
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.TabIndex = 0;
            // 
            // Showhtmc
            // 
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.dataGridViewX1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Showhtmc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "合同名称";
            this.Load += new System.EventHandler(this.Showhtmc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        private void Showhtmc_Load(object sender, EventArgs e)
        {
            DataGridViewTextBoxColumn projid = new DataGridViewTextBoxColumn();
            projid.Name = "projid";
            projid.DataPropertyName = "projid";
            projid.HeaderText = "项目编号";
            projid.Width = 100;
            DataGridViewTextBoxColumn name = new DataGridViewTextBoxColumn();
            name.Name = "name";
            name.DataPropertyName = "name";
            name.HeaderText = "合同名称";
            name.Width = 300;
            DataGridViewTextBoxColumn jine3 = new DataGridViewTextBoxColumn();
            jine3.Name = "jine3";
            jine3.DataPropertyName = "jine3";
            jine3.HeaderText = "总款";
            jine3.Width = 100;
            // Totals are right-aligned so their digits line up.
            jine3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Binding before the columns exist adds no columns, because AutoGenerateColumns is
            // off. The three columns added next find their fields by DataPropertyName, and Clear
            // only empties the columns, not the data source.
            dataGridViewX1.DataSource = smDb.Query("select projid, name, jine3 from hetong order by projid").Tables[0];
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { projid, name, jine3 });
        }
    }
}
