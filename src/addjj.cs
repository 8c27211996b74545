/*
 * Adds or edits one row of mCompanyRq: a unit's name, responsible person, phone and status. When
 * given a RecordId, the constructor loads that row. Saving inserts when RecordId is empty and
 * updates otherwise, then closes with DialogResult OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 单位信息（mCompanyRq）的新增、编辑与查看；ShowYxJj 列出
    /// </summary>
    public class addjj : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TextBoxX CompanyRqName;
        private LabelX labelX2;
        private TextBoxX CompanyFzrName;
        private LabelX labelX3;
        private TextBoxX CompanyTel;
        private LabelX labelX4;
        private ComboBoxEx Status;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// An empty string marks a new record; buttonX1_Click tests its Length.
        /// </summary>
        private string RecordId = "";

        public addjj()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RecordId：要编辑的单位；cha 为 true 时只查看
        /// </summary>
        public addjj(string RecordId, bool cha)
        {
            InitializeComponent();
            this.RecordId = RecordId;
            DataTable dt = smDb.Query("select * from mCompanyRq where RecordId=@p0", RecordId).Tables[0];
            if (dt.Rows.Count > 0)
            {
                CompanyRqName.Text = dt.Rows[0]["CompanyRqName"].ToString().TrimEnd();
                CompanyFzrName.Text = dt.Rows[0]["CompanyFzrName"].ToString().TrimEnd();
                CompanyTel.Text = dt.Rows[0]["CompanyTel"].ToString().TrimEnd();
                // Status offers 有效 and 无效, but setting Text shows the stored value even when it
                // matches neither item.
                Status.Text = dt.Rows[0]["Status"].ToString().TrimEnd();
            }
            if (cha)
            {
                // View mode hides saving; only the cancel button remains.
                buttonX1.Visible = false;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (CompanyRqName.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入单位名称");
                return;
            }
            // The same text timestamp is written to CompanyUpdate on both insert and update.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (RecordId.Length == 0)
            {
                // The new key is the clock down to milliseconds, 17 digits in all: 4+2+2+2+2+2+3.
                RecordId = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                // CompanyId and Creator come from UserInfo and are written only on insert; the
                // update leaves them as they are.
                smDb.ExecuteSql("insert into mCompanyRq(RecordId,CompanyId,CompanyRqName,CompanyFzrName,CompanyTel,Status,CompanyUpdate,Creator) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)", RecordId, UserInfo.CompanyId.ToString(), CompanyRqName.Text, CompanyFzrName.Text, CompanyTel.Text, Status.Text, now, UserInfo.UserName);
            }
            else
            {
                smDb.ExecuteSql("update mCompanyRq set CompanyRqName=@p0,CompanyFzrName=@p1,CompanyTel=@p2,Status=@p3,CompanyUpdate=@p4 where RecordId=@p5", CompanyRqName.Text, CompanyFzrName.Text, CompanyTel.Text, Status.Text, now, RecordId);
            }
            // Closes with OK after either branch; the row count from ExecuteSql is not read.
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
            this.CompanyRqName = new TextBoxX();
            this.labelX2 = new LabelX();
            this.CompanyFzrName = new TextBoxX();
            this.labelX3 = new LabelX();
            this.CompanyTel = new TextBoxX();
            this.labelX4 = new LabelX();
            this.Status = new ComboBoxEx();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(60, 21);
            this.labelX1.Text = "单位名称";
            this.CompanyRqName.Location = new Point(78, 12);
            this.CompanyRqName.Name = "CompanyRqName";
            this.CompanyRqName.Size = new Size(240, 21);
            this.CompanyRqName.TabIndex = 0;
            this.labelX2.Location = new Point(12, 42);
            this.labelX2.Size = new Size(60, 21);
            this.labelX2.Text = "负责人";
            this.CompanyFzrName.Location = new Point(78, 42);
            this.CompanyFzrName.Name = "CompanyFzrName";
            this.CompanyFzrName.Size = new Size(240, 21);
            this.CompanyFzrName.TabIndex = 1;
            this.labelX3.Location = new Point(12, 72);
            this.labelX3.Size = new Size(60, 21);
            this.labelX3.Text = "电话";
            this.CompanyTel.Location = new Point(78, 72);
            this.CompanyTel.Name = "CompanyTel";
            this.CompanyTel.Size = new Size(240, 21);
            this.CompanyTel.TabIndex = 2;
            this.labelX4.Location = new Point(12, 102);
            this.labelX4.Size = new Size(60, 21);
            this.labelX4.Text = "状态";
            this.Status.Items.AddRange(new object[] { "有效", "无效" });
            this.Status.Location = new Point(78, 102);
            this.Status.Name = "Status";
            this.Status.Size = new Size(240, 21);
            this.Status.TabIndex = 3;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(150, 138);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(238, 138);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(332, 176);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.CompanyRqName);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.CompanyFzrName);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.CompanyTel);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "addjj";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "单位信息";
            this.ResumeLayout(false);
        }
    }
}
