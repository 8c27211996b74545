/*
 * Lets the signed-in user change their password. The save handler first checks that the new entry
 * is non-empty and matches its confirmation. It then counts users rows that match
 * UserInfo.UserName and the transformed old entry. Only when that count is nonzero does it write
 * the transformed new entry back, update UserInfo.Pass, and close with OK.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 修改密码：核对原密码后把新密码（与登录同样加密）写入 users
    /// </summary>
    public class ModiPass : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private ButtonX buttonX1;
        private ButtonX buttonX2;

        public ModiPass()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (textBoxX2.Text.Length == 0)
            {
                MessageBoxEx.Show("请输入新密码");
                return;
            }
            if (textBoxX2.Text != textBoxX3.Text)
            {
                MessageBoxEx.Show("两次输入的新密码不一致");
                return;
            }
            // The check and the update both pass the text through smMd5.EnText with the same
            // second argument, so the old entry matches only when it yields the stored value. A
            // null or zero count stops the handler before any write.
            object o = smDb.GetSingle("select count(*) from users where username=@p0 and password=@p1",
                UserInfo.UserName, smMd5.EnText(textBoxX1.Text, "jolon.ldm"));
            if (o == null || Convert.ToInt32(o) == 0)
            {
                MessageBoxEx.Show("原密码错误");
                return;
            }
            smDb.ExecuteSql("update users set password=@p0 where username=@p1",
                smMd5.EnText(textBoxX2.Text, "jolon.ldm"), UserInfo.UserName);
            UserInfo.Pass = textBoxX2.Text;
            DialogResult = DialogResult.OK;
            Close();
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
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 23);
            this.labelX1.Text = "原密码";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.Text = "新密码";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 23);
            this.labelX3.Text = "确认新密码";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(96, 14);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PasswordChar = '*';
            this.textBoxX1.Size = new System.Drawing.Size(160, 21);
            this.textBoxX1.TabIndex = 0;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(96, 46);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.PasswordChar = '*';
            this.textBoxX2.Size = new System.Drawing.Size(160, 21);
            this.textBoxX2.TabIndex = 1;
            // 
            // textBoxX3
            // 
            this.textBoxX3.Location = new System.Drawing.Point(96, 78);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.PasswordChar = '*';
            this.textBoxX3.Size = new System.Drawing.Size(160, 21);
            this.textBoxX3.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(60, 116);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(150, 116);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // ModiPass
            // 
            this.AcceptButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(274, 156);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModiPass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }
    }
}
