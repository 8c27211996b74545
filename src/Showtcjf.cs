/*
 * Shows, for each employee, the number of piece-work records, their total quantity and the
 * commission, which is the sum of quantity times unit price, within a chosen date range. Both form
 * Load and the query button run the same query handler, so the grid fills as soon as the form
 * opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 提成统计：按员工合计计件记录（selviTia_gzlxba）的数量和提成（数量 × 单价），可限定日期
    /// </summary>
    public class Showtcjf : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private Panel panel1;
        private LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput starttime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput endtime;
        private ButtonX buttonX1;

        public Showtcjf()
        {
            InitializeComponent();
            // The range starts on the first day of the current month and ends today, so the first
            // query covers the month to date.
            starttime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            endtime.Value = DateTime.Now.Date;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Adding one day to the end date and using < makes records from any hour of the chosen
            // end day count. Grouping by uid as well as xm keeps two employees with the same name
            // on separate rows.
            dataGridViewX1.DataSource = smDb.Query("select xm 员工,count(*) 条数,sum(num) 数量,sum(num*djh) 提成合计 from selviTia_gzlxba where addtime>=@p0 and addtime<@p1 group by uid,xm order by xm",
                starttime.Value.Date, endtime.Value.Date.AddDays(1)).Tables[0];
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.starttime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.endtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.dataGridViewX1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.starttime);
            this.panel1.Controls.Add(this.endtime);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 34);
            this.panel1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(8, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(40, 23);
            this.labelX1.Text = "日期";
            // 
            // starttime
            // 
            this.starttime.Location = new System.Drawing.Point(50, 6);
            this.starttime.Name = "starttime";
            this.starttime.Size = new System.Drawing.Size(130, 21);
            this.starttime.TabIndex = 0;
            // 
            // endtime
            // 
            this.endtime.Location = new System.Drawing.Point(190, 6);
            this.endtime.Name = "endtime";
            this.endtime.Size = new System.Drawing.Size(130, 21);
            this.endtime.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(332, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // Showtcjf
            // 
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.panel1);
            this.Name = "Showtcjf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提成统计";
            this.Load += new System.EventHandler(this.buttonX1_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
