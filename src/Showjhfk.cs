/*
 * Shows, read-only, one company's sm_account rows whose field column equals a chosen value. The
 * caller sets that value through ins and then shows the form. The Load handler runs a single query
 * with that value and the current UserInfo.CompanyId, and binds the result to a grid whose columns
 * it builds itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 账页明细：本公司某一类型（ins 指定）的账页记录（sm_account）
    /// </summary>
    public class Showjhfk : WinForm
    {
        /// <summary>
        /// Filter value for sm_account.field, read only once, in Showjhfk_Load.
        /// </summary>
        private string field = "";

        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

        public Showjhfk()
        {
            InitializeComponent();
        }

        public Showjhfk(string title)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the caller's title replaces the default 账页明细.
            this.Text = title;
        }

        /// <summary>
        /// 要列出的类型
        /// </summary>
        public void ins(string field)
        {
            // Has effect only if called before the form loads, since the query is not run again
            // afterwards.
            this.field = field;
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
            // Showjhfk
            // 
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dataGridViewX1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Showjhfk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "账页明细";
            this.Load += new System.EventHandler(this.Showjhfk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        private void Showjhfk_Load(object sender, EventArgs e)
        {
            DataGridViewTextBoxColumn numbertime = new DataGridViewTextBoxColumn();
            numbertime.Name = "numbertime";
            numbertime.DataPropertyName = "numbertime";
            numbertime.HeaderText = "时间";
            numbertime.Width = 90;
            DataGridViewTextBoxColumn comname = new DataGridViewTextBoxColumn();
            comname.Name = "comname";
            comname.DataPropertyName = "comname";
            comname.HeaderText = "客户公司";
            comname.Width = 200;
            DataGridViewTextBoxColumn jinge = new DataGridViewTextBoxColumn();
            jinge.Name = "jinge";
            jinge.DataPropertyName = "jinge";
            jinge.HeaderText = "进价";
            jinge.Width = 80;
            DataGridViewTextBoxColumn shouci = new DataGridViewTextBoxColumn();
            shouci.Name = "shouci";
            shouci.DataPropertyName = "shouci";
            shouci.HeaderText = "首次货款";
            shouci.Width = 80;
            DataGridViewTextBoxColumn per = new DataGridViewTextBoxColumn();
            per.Name = "per";
            per.DataPropertyName = "per";
            per.HeaderText = "首次返利";
            per.Width = 80;
            DataGridViewTextBoxColumn ws = new DataGridViewTextBoxColumn();
            ws.Name = "ws";
            ws.DataPropertyName = "ws";
            ws.HeaderText = "小节奖";
            ws.Width = 80;
            // Both filters are passed as parameters @p0 and @p1. Convert style 120 cut to 10
            // characters keeps only the yyyy-mm-dd part of numbertime, and rows come newest first.
            dataGridViewX1.DataSource = smDb.Query("select convert(varchar(10),numbertime,120) as numbertime,comname,jinge,shouci,per,ws from sm_account where field=@p0 and comid=@p1 order by numbertime desc", field, UserInfo.CompanyId).Tables[0];
            dataGridViewX1.Columns.Clear();
            // AutoGenerateColumns is false, so only these six columns show, each matched to a
            // query column by DataPropertyName.
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { numbertime, comname, jinge, shouci, per, ws });
        }
    }
}
