using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
    /// <summary>
    /// 填写工程（pid）某一天（sj）的施工量（shigongliang），ShigList 的添加与修改都打开它：
    /// 当天已有记录时修改它，否则新增。
    /// </summary>
    public class Jiandu2 : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
        private System.Windows.Forms.RichTextBox neirong;
        private DevComponents.Editors.DoubleInput shuliang;
        private DevComponents.DotNetBar.Controls.TextBoxX danwei;
        private System.Windows.Forms.RichTextBox beizhu;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        string pid;
        string id; //当天已有记录的id

        public Jiandu2(string sj, string pid2)
        {
            InitializeComponent();
            pid = pid2;
            try
            {
                // An unreadable sj falls back to today. The time part is dropped so the value
                // matches the dates used in the query and on save.
                riqi.Value = Convert.ToDateTime(sj).Date;
            }
            catch
            {
                riqi.Value = DateTime.Now.Date;
            }
        }

        private void Jiandu2_Load(object sender, EventArgs e)
        {
            // The lookup is by project and day. If several rows match, only the first one is
            // loaded and edited.
            DataTable dt = GalnoRa.smDb.Query("select * from shigongliang where pid=@p0 and riqi=@p1", pid, riqi.Value.Date).Tables[0];
            if (dt.Rows.Count > 0)
            {
                id = dt.Rows[0]["id"].ToString();
                neirong.Text = dt.Rows[0]["neirong"].ToString().TrimEnd();
                try
                {
                    // A NULL or unconvertible quantity leaves the input at its default instead of
                    // aborting the load.
                    shuliang.Value = Convert.ToDouble(dt.Rows[0]["shuliang"]);
                }
                catch
                { }
                danwei.Text = dt.Rows[0]["danwei"].ToString().TrimEnd();
                beizhu.Text = dt.Rows[0]["beizhu"].ToString().TrimEnd();
                buttonX1.Text = "修改";
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            int i;
            // id is still null when Load found no row for the day, so saving inserts a new row.
            if (id == null)
            {
                i = GalnoRa.smDb.ExecuteSql("insert into shigongliang(pid,riqi,neirong,shuliang,danwei,beizhu) values(@p0,@p1,@p2,@p3,@p4,@p5)",
                    pid, riqi.Value.Date, neirong.Text, shuliang.Value, danwei.Text, beizhu.Text);
            }
            else
            {
                // The date is written too, so changing riqi while editing moves the record to the
                // new day.
                i = GalnoRa.smDb.ExecuteSql("update shigongliang set riqi=@p0,neirong=@p1,shuliang=@p2,danwei=@p3,beizhu=@p4 where id=@p5",
                    riqi.Value.Date, neirong.Text, shuliang.Value, danwei.Text, beizhu.Text, id);
            }
            // When no row is affected, for example because the record was deleted in the meantime,
            // the form stays open so the user can retry.
            if (i > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxEx.Show("保存失败");
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// All the labels share the same x position and size; only the text and the y position
        /// differ.
        /// </summary>
        private LabelX Label(string text, int y)
        {
            LabelX l = new LabelX();
            l.BackColor = Color.Transparent;
            l.Location = new Point(9, y);
            l.Size = new Size(66, 17);
            l.Text = text;
            return l;
        }

        private void InitializeComponent()
        {
            this.labelX1 = Label("日期：", 13);
            this.labelX2 = Label("施工内容：", 41);
            this.labelX3 = Label("工程量：", 119);
            this.labelX4 = Label("单位：", 147);
            this.labelX5 = Label("备注：", 175);
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.neirong = new System.Windows.Forms.RichTextBox();
            this.shuliang = new DevComponents.Editors.DoubleInput();
            this.danwei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.beizhu = new System.Windows.Forms.RichTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.shuliang)).BeginInit();
            this.SuspendLayout();
            // 
            // riqi
            // 
            this.riqi.Location = new System.Drawing.Point(78, 10);
            this.riqi.Name = "riqi";
            this.riqi.Size = new System.Drawing.Size(120, 21);
            this.riqi.TabIndex = 1;
            // 
            // neirong
            // 
            this.neirong.Location = new System.Drawing.Point(78, 38);
            this.neirong.Name = "neirong";
            this.neirong.Size = new System.Drawing.Size(280, 70);
            this.neirong.TabIndex = 2;
            this.neirong.Text = "";
            // 
            // shuliang
            // 
            this.shuliang.Location = new System.Drawing.Point(78, 116);
            this.shuliang.Name = "shuliang";
            this.shuliang.Size = new System.Drawing.Size(120, 21);
            this.shuliang.TabIndex = 3;
            // 
            // danwei
            // 
            this.danwei.Location = new System.Drawing.Point(78, 144);
            this.danwei.Name = "danwei";
            this.danwei.Size = new System.Drawing.Size(120, 21);
            this.danwei.TabIndex = 4;
            // 
            // beizhu
            // 
            this.beizhu.Location = new System.Drawing.Point(78, 172);
            this.beizhu.Name = "beizhu";
            this.beizhu.Size = new System.Drawing.Size(280, 50);
            this.beizhu.TabIndex = 5;
            this.beizhu.Text = "";
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(90, 234);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 6;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(210, 234);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // Jiandu2
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(370, 274);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelX1, this.labelX2, this.labelX3, this.labelX4, this.labelX5,
            this.riqi, this.neirong, this.shuliang, this.danwei, this.beizhu, this.buttonX1, this.buttonX2});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Jiandu2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "施工量";
            this.Load += new System.EventHandler(this.Jiandu2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.shuliang)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
