/*
 * A text SMS dialog, plus static helpers that SendCai also uses. haomas turns a loosely delimited
 * string into a list of distinct numbers. sendms writes one smsout row per number from that list.
 * mobile looks up staff phone numbers by name. The dialog pre-fills its box through haomas and, on
 * Send, queues the text with the current time through sendms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 发送文字短信：号码与内容记入待发短信表 smsout（每个号码一行），由短信网关按发送时间发出
    /// </summary>
    public class SendSms : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TextBoxX haoma;
        private LabelX labelX2;
        private TextBoxX neirong;
        private ButtonX buttonX1;
        private ButtonX buttonX2;

        /// <summary>
        /// hm：要发送的号码，各列表用 &amp;号码%、号码- 或 ,号码@# 串起来
        /// </summary>
        public SendSms(string hm)
        {
            InitializeComponent();
            haoma.Text = string.Join(",", haomas(hm).ToArray());
        }

        /// <summary>
        /// 把一条短信记入待发短信表，mobile 中的每个号码一行；shijian 为发送时间
        /// </summary>
        public static void sendms(string neirong, string mobile, string shijian)
        {
            // mobile may use any format haomas accepts. If no numbers are found, no rows are
            // written. Company and sender come from UserInfo at call time.
            foreach (string m in haomas(mobile))
            {
                smDb.ExecuteSql("insert into smsout(CompanyId,mobile,neirong,shijian,fasongren) values(@p0,@p1,@p2,@p3,@p4)", UserInfo.CompanyId, m, neirong, shijian, UserInfo.UserName);
            }
        }

        /// <summary>
        /// 员工（yUserInfo）的手机号；names 中多人用 - 隔开，号码用 , 串起来
        /// </summary>
        public static string mobile(string names)
        {
            List<string> list = new List<string>();
            // Names are split on '-' and ',' with empty pieces dropped, and each name is trimmed
            // and looked up in the current company. Names with no or blank Phone are skipped.
            // Example: "A-B" where B has no phone gives only A's number, and no matches give "".
            foreach (string name in (names ?? "").Split(new char[] { '-', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                object phone = smDb.GetSingle("select Phone from yUserInfo where Name=@p0 and CompanyId=@p1", name.Trim(), UserInfo.CompanyId);
                if (phone != null && phone.ToString().Trim().Length > 0)
                {
                    list.Add(phone.ToString().Trim());
                }
            }
            return string.Join(",", list.ToArray());
        }

        internal static List<string> haomas(string s)
        {
            List<string> list = new List<string>();
            // Separators include space, semicolon and the full-width comma. A null input gives an
            // empty list.
            foreach (string m in (s ?? "").Split(new char[] { '&', '%', '-', ',', '@', '#', ';', ' ', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Duplicates are checked after trimming, and first-seen order is kept. Example:
                // "&111%&222%,111@#" gives [111, 222].
                if (!list.Contains(m.Trim()))
                {
                    list.Add(m.Trim());
                }
            }
            return list;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (haomas(haoma.Text).Count == 0)
            {
                MessageBoxEx.Show("请输入接收号码");
                return;
            }
            if (neirong.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入短信内容");
                return;
            }
            // The raw box text is passed on and re-parsed by sendms, so any accepted separator
            // typed by the user works.
            sendms(neirong.Text, haoma.Text, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            this.DialogResult = DialogResult.OK;
            this.Close();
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

        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.haoma = new TextBoxX();
            this.labelX2 = new LabelX();
            this.neirong = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(60, 21);
            this.labelX1.Text = "接收号码";
            this.haoma.Location = new Point(78, 12);
            this.haoma.Name = "haoma";
            this.haoma.Size = new Size(330, 21);
            this.haoma.TabIndex = 0;
            this.labelX2.Location = new Point(12, 42);
            this.labelX2.Size = new Size(60, 21);
            this.labelX2.Text = "短信内容";
            this.neirong.Location = new Point(78, 42);
            this.neirong.Multiline = true;
            this.neirong.Name = "neirong";
            this.neirong.Size = new Size(330, 110);
            this.neirong.TabIndex = 1;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(240, 164);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "发送";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(328, 164);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(422, 202);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.haoma);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.neirong);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SendSms";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "发送短信";
            this.ResumeLayout(false);
        }
    }
}
