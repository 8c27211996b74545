/*
 * A read-only grid of one employee number's vkq rows for a single calendar month, with a footer
 * giving the row count and the summed hours. The constructor fixes the employee and the month. The
 * rows are loaded only when the Load event fires.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 考勤表：一个工号在某月（日期所在的月）每天的打卡、工时、说明和状态（vkq），下方合计工时
    /// </summary>
    public class kqbiao : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private LabelX labelX1;
        private string gh;
        private DateTime yue;

        public kqbiao(string gh2, string rq)
        {
            InitializeComponent();
            gh = (gh2 ?? "").Trim();
            DateTime d;
            // A date string that cannot be parsed falls back to the current month.
            if (!DateTime.TryParse(rq, out d))
            {
                d = DateTime.Now;
            }
            // Set to the 1st so the query covers the whole month: any day in March gives March 1
            // up to, but not including, April 1.
            yue = new DateTime(d.Year, d.Month, 1);
            Text = "考勤表 " + gh + " " + yue.ToString("yyyy年MM月");
        }

        private void kqbiao_Load(object sender, EventArgs e)
        {
            DataTable t = smDb.Query("select 日期,姓名,进,出,工时,备注,状态 from vkq where 工号=@p0 and 日期>=@p1 and 日期<@p2 order by 日期",
                gh, yue, yue.AddMonths(1)).Tables[0];
            dataGridViewX1.DataSource = t;
            double gs = 0;
            foreach (DataRow r in t.Rows)
            {
                try
                {
                    // Null or non-numeric hours add nothing, but that row still counts as a day in
                    // the footer.
                    gs += Convert.ToDouble(r["工时"]);
                }
                catch { }
            }
            labelX1.Text = "出勤 " + t.Rows.Count + " 天，合计工时 " + gs;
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
            this.labelX1.Size = new System.Drawing.Size(640, 24);
            // 
            // kqbiao
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.labelX1);
            this.Name = "kqbiao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "考勤表";
            this.Load += new System.EventHandler(this.kqbiao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
