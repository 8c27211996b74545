/*
 * A dialog for writing a note on one person's attendance day in vkq. Names come from ryb1, and the
 * defaults are the current user and today. Load shows any existing note for that name and day.
 * Saving updates the note, or, if no row exists for that day, inserts one holding only the date,
 * name and note.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 考勤说明：给某人某天的考勤写说明（vkq.备注）；那天还没有考勤记录时记下这一天和说明
    /// </summary>
    public class kqshuo : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx xingming;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
        private DevComponents.DotNetBar.Controls.TextBoxX shuoming;
        private ButtonX buttonX1;
        private ButtonX buttonX2;

        public kqshuo()
            : this(DateTime.Now, UserInfo.UserName)
        {
        }

        public kqshuo(DateTime rq, string xm)
        {
            InitializeComponent();
            // The name list only offers choices. The text set below does not need to be one of
            // them.
            foreach (System.Data.DataRow r in smDb.Query("select name from ryb1 order by name").Tables[0].Rows)
            {
                xingming.Items.Add(r[0].ToString().TrimEnd());
            }
            xingming.Text = (xm ?? "").Trim();
            // Only the date part is kept, so the time of day is dropped.
            riqi.Value = rq.Date;
        }

        private void kqshuo_Load(object sender, EventArgs e)
        {
            // Midnight up to the next midnight matches rows whatever time of day they carry. Load
            // uses the name and date set in the constructor, not later edits, and fills the note
            // only when the result is not null.
            object o = smDb.GetSingle("select 备注 from vkq where 姓名=@p0 and 日期>=@p1 and 日期<@p2",
                xingming.Text.Trim(), riqi.Value.Date, riqi.Value.Date.AddDays(1));
            if (o != null)
            {
                shuoming.Text = o.ToString().TrimEnd();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (xingming.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请选择姓名");
                return;
            }
            DateTime day = riqi.Value.Date;
            // The update runs first. A count of zero means no row exists for that day, so the
            // insert runs instead.
            int i = smDb.ExecuteSql("update vkq set 备注=@p0 where 姓名=@p1 and 日期>=@p2 and 日期<@p3",
                shuoming.Text.Trim(), xingming.Text.Trim(), day, day.AddDays(1));
            if (i == 0)
            {
                i = smDb.ExecuteSql("insert into vkq(日期,姓名,备注) values(@p0,@p1,@p2)", day, xingming.Text.Trim(), shuoming.Text.Trim());
            }
            // A positive count from either step closes the dialog with OK. Otherwise it stays open
            // with an error message.
            if (i > 0)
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
            this.xingming = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.shuoming = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(50, 23);
            this.labelX1.Text = "姓名";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(50, 23);
            this.labelX2.Text = "日期";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(50, 23);
            this.labelX3.Text = "说明";
            // 
            // xingming
            // 
            this.xingming.Location = new System.Drawing.Point(68, 14);
            this.xingming.Name = "xingming";
            this.xingming.Size = new System.Drawing.Size(200, 21);
            this.xingming.TabIndex = 0;
            // 
            // riqi
            // 
            this.riqi.Location = new System.Drawing.Point(68, 46);
            this.riqi.Name = "riqi";
            this.riqi.Size = new System.Drawing.Size(200, 21);
            this.riqi.TabIndex = 1;
            // 
            // shuoming
            // 
            this.shuoming.Location = new System.Drawing.Point(68, 78);
            this.shuoming.Multiline = true;
            this.shuoming.Name = "shuoming";
            this.shuoming.Size = new System.Drawing.Size(200, 80);
            this.shuoming.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(68, 172);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(160, 172);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // kqshuo
            // 
            this.ClientSize = new System.Drawing.Size(290, 212);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.xingming);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.shuoming);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kqshuo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "考勤说明";
            this.Load += new System.EventHandler(this.kqshuo_Load);
            this.ResumeLayout(false);
        }
    }
}
