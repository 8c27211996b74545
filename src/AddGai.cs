/*
 * Dialog that adds or edits one 整改建议 row. Built with only pid it adds a row for that enterprise;
 * built with an id it edits that row. Load fills the three fields and relabels the button only in
 * edit mode. Save inserts or updates, closes with OK when a row was affected and otherwise shows a
 * failure message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
    /// <summary>
    /// 添加/修改一条企业整改意见（整改建议表），ZhengGai 列出。
    /// </summary>
    public class AddGai : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX didian;
        private System.Windows.Forms.RichTextBox wenti;
        private System.Windows.Forms.RichTextBox jianyi;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Public and hidden; a successful save writes the current time into it just before
        /// closing.
        /// </summary>
        public System.Windows.Forms.Label label1;
        /// <summary>
        /// Written to 被检企业编号 only on insert; an update leaves that column unchanged.
        /// </summary>
        string pid;
        string id; //要修改记录的id

        public AddGai(string pid2)
        {
            InitializeComponent();
            pid = pid2;
        }

        public AddGai(string pid2, string id2)
        {
            InitializeComponent();
            pid = pid2;
            id = id2;
        }

        private void AddGai_Load(object sender, EventArgs e)
        {
            if (id == null)
            {
                return;
            }
            buttonX1.Text = "修改";
            DataTable dt = GalnoRa.smDb.Query("select * from 整改建议 where id=@p0", id).Tables[0];
            // An unknown id leaves the fields empty; saving then updates no row and shows the
            // failure message.
            if (dt.Rows.Count > 0)
            {
                didian.Text = dt.Rows[0]["检查地点"].ToString().TrimEnd();
                wenti.Text = dt.Rows[0]["问题描述"].ToString().TrimEnd();
                jianyi.Text = dt.Rows[0]["整改建议"].ToString().TrimEnd();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            int i;
            if (id == null)
            {
                // No field is checked, so blank text is saved as is.
                i = GalnoRa.smDb.ExecuteSql("insert into 整改建议(被检企业编号,检查地点,问题描述,整改建议) values(@p0,@p1,@p2,@p3)", pid, didian.Text, wenti.Text, jianyi.Text);
            }
            else
            {
                i = GalnoRa.smDb.ExecuteSql("update 整改建议 set 检查地点=@p0,问题描述=@p1,整改建议=@p2 where id=@p3", didian.Text, wenti.Text, jianyi.Text, id);
            }
            // i is the affected row count from the insert or update.
            if (i > 0)
            {
                label1.Text = DateTime.Now.ToString();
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
        /// AcceptButton and CancelButton tie the form's default keys to buttonX1 and buttonX2, and
        /// buttonX2 also closes with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.didian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wenti = new System.Windows.Forms.RichTextBox();
            this.jianyi = new System.Windows.Forms.RichTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(9, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(66, 17);
            this.labelX1.Text = "检查地点：";
            // 
            // didian
            // 
            this.didian.Location = new System.Drawing.Point(78, 10);
            this.didian.Name = "didian";
            this.didian.Size = new System.Drawing.Size(300, 21);
            this.didian.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(9, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(66, 17);
            this.labelX2.Text = "问题描述：";
            // 
            // wenti
            // 
            this.wenti.Location = new System.Drawing.Point(78, 41);
            this.wenti.Name = "wenti";
            this.wenti.Size = new System.Drawing.Size(300, 80);
            this.wenti.TabIndex = 2;
            this.wenti.Text = "";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(9, 134);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(66, 17);
            this.labelX3.Text = "整改建议：";
            // 
            // jianyi
            // 
            this.jianyi.Location = new System.Drawing.Point(78, 131);
            this.jianyi.Name = "jianyi";
            this.jianyi.Size = new System.Drawing.Size(300, 80);
            this.jianyi.TabIndex = 3;
            this.jianyi.Text = "";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(110, 222);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(240, 222);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 230);
            this.label1.Name = "label1";
            this.label1.Visible = false;
            // 
            // AddGai
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(390, 262);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.didian);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.wenti);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.jianyi);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddGai";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "整改意见";
            this.Load += new System.EventHandler(this.AddGai_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
