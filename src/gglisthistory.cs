/*
 * Lists the replies stored for one notice id in a read-only grid, oldest first. The constructor
 * keeps the id, and the query and grid set-up run only when the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 公告的回复记录：列出 smnewgg_hf 中公告 ggid 的各条回复（回复人、回复时间、内容），按时间先后
    /// </summary>
    public class gglisthistory : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DataTable dt;
        private string ggid;

        public gglisthistory(string ggid)
        {
            InitializeComponent();
            this.ggid = ggid;
        }

        private void gglisthistory_Load(object sender, EventArgs e)
        {
            // The id goes in as parameter @p0 and is not pasted into the SQL text.
            dt = smDb.Query("select huifuren,huifusj,neirong from smnewgg_hf where ggid=@p0 order by huifusj", ggid).Tables[0];
            datab();
        }

        /// <summary>
        /// Binds the table, then swaps the grid's columns for three fixed ones tied to the query's
        /// fields by DataPropertyName.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.Name = "huifuren";
            column1.DataPropertyName = "huifuren";
            column1.HeaderText = "回复人";
            column1.Width = 90;
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.Name = "huifusj";
            column2.DataPropertyName = "huifusj";
            column2.HeaderText = "回复时间";
            column2.Width = 140;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.Name = "neirong";
            column3.DataPropertyName = "neirong";
            column3.HeaderText = "内容";
            column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewX1.DataSource = dt;
            // Clearing after binding drops the columns the grid generated itself, so each field
            // shows once with a Chinese header.
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column1, column2, column3 });
            // Stripes the rows: indices 0, 2 and 4 get a pale blue back colour, and 1, 3 and 5 get
            // white.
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
        /// The grid fills the form and blocks adding, deleting and editing rows.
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
            // gglisthistory
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.dataGridViewX1);
            this.Name = "gglisthistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "回复记录";
            this.Load += new System.EventHandler(this.gglisthistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
