/*
 * A dialog that shows one day's punch times and note from vkq for the given name and lets the user
 * set that day's status. Load first fills the status choices with the distinct statuses already in
 * vkq, then reads the row for the name and day. If no row is found, the save button is disabled.
 * Saving writes the chosen status to every vkq row that matches the name within that day.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 考勤说明处理：看考勤管理所选那一行（部门 name、日期）的打卡和说明（vkq），定下这一天的状态
    /// </summary>
    public class kqshuochu : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX xingming;
        private DevComponents.DotNetBar.Controls.TextBoxX daka;
        private DevComponents.DotNetBar.Controls.TextBoxX shuoming;
        private DevComponents.DotNetBar.Controls.ComboBoxEx zhuangtai;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private DateTime rq;

        public kqshuochu(DateTime rq2, string xm)
        {
            InitializeComponent();
            // Stored as midnight, so rq and rq plus one day bound the whole day in both queries.
            rq = rq2.Date;
            xingming.Text = (xm ?? "").Trim();
            Text = "考勤说明处理 " + rq.ToString("yyyy-MM-dd");
        }

        private void kqshuochu_Load(object sender, EventArgs e)
        {
            // Null statuses are excluded, so the list holds only statuses already recorded.
            foreach (DataRow r in smDb.Query("select distinct 状态 from vkq where 状态 is not null").Tables[0].Rows)
            {
                zhuangtai.Items.Add(r[0].ToString().TrimEnd());
            }
            DataTable t = smDb.Query("select 进,出,备注,状态 from vkq where name=@p0 and 日期>=@p1 and 日期<@p2",
                xingming.Text, rq, rq.AddDays(1)).Tables[0];
            if (t.Rows.Count > 0)
            {
                // Only the first matching row is shown. Null punch times show as empty text, e.g.
                // " - " when neither is set.
                daka.Text = t.Rows[0]["进"].ToString().TrimEnd() + " - " + t.Rows[0]["出"].ToString().TrimEnd();
                shuoming.Text = t.Rows[0]["备注"].ToString().TrimEnd();
                zhuangtai.Text = t.Rows[0]["状态"].ToString().TrimEnd();
            }
            else
            {
                buttonX1.Enabled = false;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The name compared is the read-only box text set in the constructor. A count of zero
            // shows a failure message and keeps the dialog open.
            if (smDb.ExecuteSql("update vkq set 状态=@p0 where name=@p1 and 日期>=@p2 and 日期<@p3",
                zhuangtai.Text.Trim(), xingming.Text, rq, rq.AddDays(1)) > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBoxEx.Show("保存失败");
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.xingming = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.daka = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.shuoming = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.zhuangtai = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(50, 23);
            this.labelX1.Text = "部门";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(50, 23);
            this.labelX2.Text = "打卡";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(50, 23);
            this.labelX3.Text = "说明";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 166);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(50, 23);
            this.labelX4.Text = "状态";
            // 
            // xingming
            // 
            this.xingming.Location = new System.Drawing.Point(68, 14);
            this.xingming.Name = "xingming";
            this.xingming.ReadOnly = true;
            this.xingming.Size = new System.Drawing.Size(200, 21);
            this.xingming.TabIndex = 0;
            // 
            // daka
            // 
            this.daka.Location = new System.Drawing.Point(68, 46);
            this.daka.Name = "daka";
            this.daka.ReadOnly = true;
            this.daka.Size = new System.Drawing.Size(200, 21);
            this.daka.TabIndex = 1;
            // 
            // shuoming
            // 
            this.shuoming.Location = new System.Drawing.Point(68, 78);
            this.shuoming.Multiline = true;
            this.shuoming.Name = "shuoming";
            this.shuoming.ReadOnly = true;
            this.shuoming.Size = new System.Drawing.Size(200, 80);
            this.shuoming.TabIndex = 2;
            // 
            // zhuangtai
            // 
            this.zhuangtai.Location = new System.Drawing.Point(68, 166);
            this.zhuangtai.Name = "zhuangtai";
            this.zhuangtai.Size = new System.Drawing.Size(200, 21);
            this.zhuangtai.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(68, 204);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(160, 204);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // kqshuochu
            // 
            this.ClientSize = new System.Drawing.Size(290, 244);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.xingming);
            this.Controls.Add(this.daka);
            this.Controls.Add(this.shuoming);
            this.Controls.Add(this.zhuangtai);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kqshuochu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "考勤说明处理";
            this.Load += new System.EventHandler(this.kqshuochu_Load);
            this.ResumeLayout(false);
        }
    }
}
