/*
 * Loads one employee's piece-work records, ordered by addtime, into a read-only grid; SQL computes
 * each row's 提成 as num*djh. The load handler then sums that column into the bottom label, and the
 * query binds the trimmed id as @p0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 提成明细：一个员工（yUserInfo.Id）的计件记录（selviTia_gzlxba），每条的提成 = 数量 × 单价，下方合计
    /// </summary>
    public class showticheng : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private LabelX labelX1;
        private string uid;

        public showticheng(string uid2)
        {
            InitializeComponent();
            // A null id becomes "", so the query then matches only rows whose uid is empty.
            uid = (uid2 ?? "").Trim();
        }

        private void showticheng_Load(object sender, EventArgs e)
        {
            DataTable t = smDb.Query("select addtime 日期,xm 员工,ctm 产品编号,ctmmo 产品名称,cpmc 工序名称,num 数量,djh 单价,num*djh 提成 from selviTia_gzlxba where uid=@p0 order by addtime",
                uid).Tables[0];
            dataGridViewX1.DataSource = t;
            double he = 0;
            foreach (DataRow r in t.Rows)
            {
                // A 提成 that won't convert, such as DBNull when num or djh is null, is skipped: it
                // counts as a row but adds nothing.
                try
                {
                    he += Convert.ToDouble(r["提成"]);
                }
                catch { }
            }
            // Sums like 3.456 + 1.2 = 4.656 show as 4.66.
            labelX1.Text = "共 " + t.Rows.Count + " 条，提成合计 " + Math.Round(he, 2);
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(720, 24);
            // 
            // showticheng
            // 
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.labelX1);
            this.Name = "showticheng";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提成明细";
            this.Load += new System.EventHandler(this.showticheng_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
