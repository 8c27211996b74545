/*
 * A dialog that queues an MMS. The recipient box is filled and checked through SendSms.haomas. The
 * image button stores the chosen file path read-only and previews it. Send writes one smsout row
 * per distinct number, with the text, sender, a shared timestamp and the path in pic.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 发送彩信：号码、内容与图片记入待发短信表 smsout（每个号码一行，pic 为图片文件），由短信网关发出
    /// </summary>
    public class SendCai : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TextBoxX haoma;
        private LabelX labelX2;
        private TextBoxX neirong;
        private LabelX labelX3;
        private TextBoxX tupian;
        private ButtonX buttonX3;
        private PictureBox pictureBox1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;

        /// <summary>
        /// hm：要发送的号码，串法同 SendSms
        /// </summary>
        public SendCai(string hm)
        {
            InitializeComponent();
            // Normalises the incoming string. Example: "&111%,222@#" becomes "111,222".
            haoma.Text = string.Join(",", SendSms.haomas(hm).ToArray());
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "图片|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                tupian.Text = dialog.FileName;
                try
                {
                    // A preview that fails to load is ignored. The path stays in tupian and is
                    // still what gets stored.
                    pictureBox1.Image = Image.FromFile(dialog.FileName);
                }
                catch
                {
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (SendSms.haomas(haoma.Text).Count == 0)
            {
                MessageBoxEx.Show("请输入接收号码");
                return;
            }
            // An image is required, but the text may be empty.
            if (tupian.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请选择图片");
                return;
            }
            // Taken once, so every row of the batch carries the same time.
            string shijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            foreach (string m in SendSms.haomas(haoma.Text))
            {
                // pic receives the file path string, not the image data.
                smDb.ExecuteSql("insert into smsout(CompanyId,mobile,neirong,shijian,fasongren,pic) values(@p0,@p1,@p2,@p3,@p4,@p5)", UserInfo.CompanyId, m, neirong.Text, shijian, UserInfo.UserName, tupian.Text);
            }
            // OK tells the caller the rows were written.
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
            this.labelX3 = new LabelX();
            this.tupian = new TextBoxX();
            this.buttonX3 = new ButtonX();
            this.pictureBox1 = new PictureBox();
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
            this.labelX2.Text = "彩信内容";
            this.neirong.Location = new Point(78, 42);
            this.neirong.Multiline = true;
            this.neirong.Name = "neirong";
            this.neirong.Size = new Size(330, 60);
            this.neirong.TabIndex = 1;
            this.labelX3.Location = new Point(12, 112);
            this.labelX3.Size = new Size(60, 21);
            this.labelX3.Text = "图片";
            this.tupian.Location = new Point(78, 112);
            this.tupian.Name = "tupian";
            this.tupian.ReadOnly = true;
            this.tupian.Size = new Size(250, 21);
            this.tupian.TabIndex = 2;
            this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new Point(336, 110);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(72, 24);
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Text = "选择图片";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.pictureBox1.Location = new Point(78, 142);
            this.pictureBox1.Size = new Size(160, 120);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(240, 274);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "发送";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(328, 274);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(422, 312);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.haoma);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.neirong);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.tupian);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SendCai";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "发送彩信";
            this.ResumeLayout(false);
        }
    }
}
