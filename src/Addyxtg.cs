/*
 * Creates, edits or views one gd_HYTZ promotion. The parameterless constructor starts a blank
 * record dated now. The (id, cha) constructor loads the stored fields, and cha hides Save. On
 * save, the id field decides the path: empty means insert under a new id, otherwise the row is
 * updated. The range box is read-only and gets its value only from the MulterUser dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 营销推广（gd_HYTZ）的新增、编辑与查看；Showyxtg 按发布范围 User_Fw 列出
    /// </summary>
    public class Addyxtg : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TextBoxX biaoti;
        private LabelX labelX2;
        private DateTimeInput riqi;
        private LabelX labelX3;
        private TextBoxX lianjie;
        private LabelX labelX4;
        private TextBoxX User_Fw;
        private LabelX labelX5;
        private TextBoxX neirong;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// An empty string marks a new record, and buttonX1_Click tests its length to choose insert
        /// or update.
        /// </summary>
        private string id = "";

        public Addyxtg()
        {
            InitializeComponent();
            riqi.Value = DateTime.Now;
        }

        /// <summary>
        /// id：要编辑的推广；cha 为 true 时只查看
        /// </summary>
        public Addyxtg(string id, bool cha)
        {
            InitializeComponent();
            this.id = id;
            // If no row matches, the form opens blank but keeps the id, so saving takes the update
            // path.
            DataTable dt = smDb.Query("select * from gd_HYTZ where id=@p0", id).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // TrimEnd strips trailing padding from stored values before they are shown.
                biaoti.Text = dt.Rows[0]["biaoti"].ToString().TrimEnd();
                // A null or unparseable date throws here and is swallowed, which leaves riqi at
                // the control's initial value.
                try
                {
                    riqi.Value = Convert.ToDateTime(dt.Rows[0]["riqi"]);
                }
                catch
                {
                }
                lianjie.Text = dt.Rows[0]["lianjie"].ToString().TrimEnd();
                User_Fw.Text = dt.Rows[0]["User_Fw"].ToString().TrimEnd();
                neirong.Text = dt.Rows[0]["neirong"].ToString().TrimEnd();
            }
            if (cha)
            {
                buttonX1.Visible = false;
            }
        }

        /// <summary>
        /// The user picks the range in MulterUser. If setUser stays null, the previous range is
        /// kept.
        /// </summary>
        private void User_Fw_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser user = new MulterUser();
            user.ShowDialog();
            if (user.setUser != null)
                User_Fw.Text = user.setUser;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // A title made only of spaces is rejected, but the saved title is not trimmed.
            if (biaoti.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入标题");
                return;
            }
            if (id.Length == 0)
            {
                // The new id is the current time down to milliseconds, 17 digits (4+2+2+2+2+2+3).
                // The insert also records the company and the current user as publisher. The
                // update below changes neither.
                id = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                smDb.ExecuteSql("insert into gd_HYTZ(id,CompanyId,biaoti,riqi,lianjie,User_Fw,neirong,fbr) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)", id, UserInfo.CompanyId.ToString(), biaoti.Text, riqi.Value.ToString("yyyy-MM-dd"), lianjie.Text, User_Fw.Text, neirong.Text, UserInfo.UserName);
            }
            else
            {
                // Only the date part is stored (yyyy-MM-dd), so any time of day picked in riqi is
                // dropped.
                smDb.ExecuteSql("update gd_HYTZ set biaoti=@p0,riqi=@p1,lianjie=@p2,User_Fw=@p3,neirong=@p4 where id=@p5", biaoti.Text, riqi.Value.ToString("yyyy-MM-dd"), lianjie.Text, User_Fw.Text, neirong.Text, id);
            }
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
            this.biaoti = new TextBoxX();
            this.labelX2 = new LabelX();
            this.riqi = new DateTimeInput();
            this.labelX3 = new LabelX();
            this.lianjie = new TextBoxX();
            this.labelX4 = new LabelX();
            this.User_Fw = new TextBoxX();
            this.labelX5 = new LabelX();
            this.neirong = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(70, 21);
            this.labelX1.Text = "标题";
            this.biaoti.Location = new Point(86, 12);
            this.biaoti.Name = "biaoti";
            this.biaoti.Size = new Size(320, 21);
            this.biaoti.TabIndex = 0;
            this.labelX2.Location = new Point(12, 42);
            this.labelX2.Size = new Size(70, 21);
            this.labelX2.Text = "日期";
            this.riqi.Location = new Point(86, 42);
            this.riqi.Name = "riqi";
            this.riqi.Size = new Size(320, 21);
            this.riqi.TabIndex = 1;
            this.labelX3.Location = new Point(12, 72);
            this.labelX3.Size = new Size(70, 21);
            this.labelX3.Text = "链接";
            this.lianjie.Location = new Point(86, 72);
            this.lianjie.Name = "lianjie";
            this.lianjie.Size = new Size(320, 21);
            this.lianjie.TabIndex = 2;
            this.labelX4.Location = new Point(12, 102);
            this.labelX4.Size = new Size(70, 21);
            this.labelX4.Text = "发布范围";
            this.User_Fw.Location = new Point(86, 102);
            this.User_Fw.Name = "User_Fw";
            this.User_Fw.Size = new Size(320, 21);
            this.User_Fw.ReadOnly = true;
            this.User_Fw.TabIndex = 3;
            this.User_Fw.MouseClick += new MouseEventHandler(this.User_Fw_MouseClick);
            this.labelX5.Location = new Point(12, 132);
            this.labelX5.Size = new Size(70, 21);
            this.labelX5.Text = "内容";
            this.neirong.Location = new Point(86, 132);
            this.neirong.Multiline = true;
            this.neirong.Name = "neirong";
            this.neirong.Size = new Size(320, 100);
            this.neirong.TabIndex = 4;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(238, 245);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(326, 245);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(420, 283);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.biaoti);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.lianjie);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.User_Fw);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.neirong);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Addyxtg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "营销推广";
            this.ResumeLayout(false);
        }
    }
}
