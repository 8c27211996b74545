/*
 * A window that lists the rows of smoa_ywjh in a read-only grid. The constructor builds the grid
 * and hooks the Load event. On Load, the query result is stored in dt, and datab then binds it,
 * replaces the grid's columns with five fixed ones and stripes the rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 业务机会：列出 smoa_ywjh 中的业务机会（客户、机会内容、预计金额、日期、登记人），新的在前
    /// </summary>
    public class ShowCompanySun : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DataTable dt;

        public ShowCompanySun()
        {
            InitializeComponent();
        }

        private void ShowCompanySun_Load(object sender, EventArgs e)
        {
            // The first table of the returned DataSet is kept in the field dt because datab binds
            // that field, so dt must be set before datab runs.
            dt = smDb.Query("select kehu,neirong,jine,riqi,username from smoa_ywjh order by riqi desc").Tables[0];
            datab();
        }

        private void datab()
        {
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.Name = "kehu";
            column1.DataPropertyName = "kehu";
            column1.HeaderText = "客户";
            column1.Width = 120;
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.Name = "neirong";
            column2.DataPropertyName = "neirong";
            column2.HeaderText = "机会内容";
            // The other four columns are fixed at 120+80+90+80 = 370 px, so at the 640 px client
            // width this column gets about the remaining 270 px.
            column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.Name = "jine";
            column3.DataPropertyName = "jine";
            column3.HeaderText = "预计金额";
            column3.Width = 80;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.Name = "riqi";
            column4.DataPropertyName = "riqi";
            column4.HeaderText = "日期";
            column4.Width = 90;
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            column5.Name = "username";
            column5.DataPropertyName = "username";
            column5.HeaderText = "登记人";
            column5.Width = 80;
            // Binding first lets the grid auto-generate columns; clearing them afterwards leaves
            // only the five columns below, which find their data through DataPropertyName.
            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column1, column2, column3, column4, column5 });
            // Even row indexes (0, 2, …) get light blue and odd ones get white.
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                if (i % 2 == 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This also hooks the Load handler, so the query only runs after the constructor has
        /// called this method.
        /// </summary>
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
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            // 
            // ShowCompanySun
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.dataGridViewX1);
            this.Name = "ShowCompanySun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "业务机会";
            this.Load += new System.EventHandler(this.ShowCompanySun_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
