/*
 * A dialog that saves a reminder for the current user on a given date. The constructor keeps the
 * date and shows it in the label. Save inserts a guestclient row and closes with OK.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 添加提醒：给本人在所选日期记一条提醒（guestclient：DATE、COMMENT，YN=1 表示有效，PERSONID 为用户名），
    /// 提醒日历 ShowAlert 即在该日显示
    /// </summary>
    public class SendMessage : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private DateTime riqi;

        public SendMessage(DateTime riqi)
        {
            InitializeComponent();
            this.riqi = riqi;
            labelX1.Text = riqi.ToString("yyyy年MM月dd日") + " 提醒事项";
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is rejected, and the saved text is trimmed.
            if (textBoxX1.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请填写提醒事项");
                return;
            }
            // Only the date part is stored, as a yyyy-MM-dd string. YN is 1 and PERSONID is the
            // user name with trailing spaces removed.
            smDb.ExecuteSql("insert into guestclient(DATE,COMMENT,YN,PERSONID) values(@p0,@p1,@p2,@p3)",
                riqi.ToString("yyyy-MM-dd"), textBoxX1.Text.Trim(), 1, UserInfo.UserName.TrimEnd());
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here, so a modal caller gets Cancel.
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
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(300, 21);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(12, 38);
            this.textBoxX1.Multiline = true;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX1.Size = new System.Drawing.Size(340, 90);
            this.textBoxX1.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(96, 140);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(200, 140);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // SendMessage
            // 
            this.ClientSize = new System.Drawing.Size(364, 178);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加提醒";
            this.ResumeLayout(false);
        }
    }
}
