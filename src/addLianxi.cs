/*
 * Shows one contact record from table lianxi, creates it or edits it, and saves it. Every public
 * constructor chains into the protected four-argument one, which fills the controls and fixes lei
 * for new rows. A non-empty id loads that row over the defaults. Save then either inserts with
 * lei, company and current user, or updates the row matching id. Setting cha to true only hides
 * the save button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 联系单：客户（projid）的一次联系记录，存于 lianxi（lei=1）
    /// </summary>
    public class addLianxi : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TextBoxX projid;
        private LabelX labelX2;
        private DateTimeInput riqi;
        private LabelX labelX3;
        private ComboBoxEx fangshi;
        private LabelX labelX4;
        private TextBoxX ren;
        private LabelX labelX5;
        private TextBoxX neirong;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Empty means a new record; the constructor and Save both branch on its length.
        /// </summary>
        private string id = "";
        private int lei = 1;

        public addLianxi()
            : this("", false, "", 1)
        {
        }

        public addLianxi(string projid)
            : this("", false, projid, 1)
        {
        }

        /// <summary>
        /// id：联系记录；cha 为 true 时只查看
        /// </summary>
        public addLianxi(string id, bool cha, string projid)
            : this(id, cha, projid, 1)
        {
        }

        protected addLianxi(string id, bool cha, string projid, int lei)
        {
            InitializeComponent();
            // Null becomes "", so the id.Length checks here and in Save cannot throw.
            this.id = id ?? "";
            this.lei = lei;
            this.projid.Text = projid;
            // The box locks only when the caller supplied a customer; text loaded from the row
            // later does not change this.
            this.projid.ReadOnly = !string.IsNullOrEmpty(projid);
            this.riqi.Value = DateTime.Now;
            this.ren.Text = UserInfo.UserName;
            if (this.id.Length > 0)
            {
                DataTable dt = smDb.Query("select * from lianxi where id=@p0", this.id).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.projid.Text = dt.Rows[0]["projid"].ToString().TrimEnd();
                    // If riqi cannot be converted, for example a DBNull value, the exception is
                    // swallowed and the picker keeps the current time set above.
                    try
                    {
                        this.riqi.Value = Convert.ToDateTime(dt.Rows[0]["riqi"]);
                    }
                    catch
                    {
                    }
                    this.fangshi.Text = dt.Rows[0]["fangshi"].ToString().TrimEnd();
                    this.ren.Text = dt.Rows[0]["ren"].ToString().TrimEnd();
                    this.neirong.Text = dt.Rows[0]["neirong"].ToString().TrimEnd();
                }
            }
            if (cha)
            {
                buttonX1.Visible = false;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (neirong.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入联系内容");
                return;
            }
            if (id.Length == 0)
            {
                // The date is sent as 24-hour text, so 2:05:09 PM becomes "14:05:09".
                smDb.ExecuteSql("insert into lianxi(CompanyId,projid,lei,riqi,fangshi,ren,neirong,luru) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)", UserInfo.CompanyId, projid.Text, lei, riqi.Value.ToString("yyyy-MM-dd HH:mm:ss"), fangshi.Text, ren.Text, neirong.Text, UserInfo.UserName);
            }
            else
            {
                // The update leaves lei, CompanyId and luru untouched, so they keep the values
                // from the insert.
                smDb.ExecuteSql("update lianxi set projid=@p0,riqi=@p1,fangshi=@p2,ren=@p3,neirong=@p4 where id=@p5", projid.Text, riqi.Value.ToString("yyyy-MM-dd HH:mm:ss"), fangshi.Text, ren.Text, neirong.Text, id);
            }
            // Cancel closes without setting this, so only a successful save reports OK to a caller
            // using ShowDialog.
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
            this.projid = new TextBoxX();
            this.labelX2 = new LabelX();
            this.riqi = new DateTimeInput();
            this.labelX3 = new LabelX();
            this.fangshi = new ComboBoxEx();
            this.labelX4 = new LabelX();
            this.ren = new TextBoxX();
            this.labelX5 = new LabelX();
            this.neirong = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(60, 21);
            this.labelX1.Text = "客户编号";
            this.projid.Location = new Point(78, 12);
            this.projid.Name = "projid";
            this.projid.Size = new Size(140, 21);
            this.projid.TabIndex = 0;
            this.labelX2.Location = new Point(230, 12);
            this.labelX2.Size = new Size(60, 21);
            this.labelX2.Text = "联系日期";
            this.riqi.Location = new Point(296, 12);
            this.riqi.Name = "riqi";
            this.riqi.Size = new Size(130, 21);
            this.riqi.TabIndex = 1;
            this.labelX3.Location = new Point(12, 42);
            this.labelX3.Size = new Size(60, 21);
            this.labelX3.Text = "联系方式";
            this.fangshi.Items.AddRange(new object[] { "电话", "上门", "短信", "其他" });
            this.fangshi.Location = new Point(78, 42);
            this.fangshi.Name = "fangshi";
            this.fangshi.Size = new Size(140, 21);
            this.fangshi.TabIndex = 2;
            this.labelX4.Location = new Point(230, 42);
            this.labelX4.Size = new Size(60, 21);
            this.labelX4.Text = "联系人";
            this.ren.Location = new Point(296, 42);
            this.ren.Name = "ren";
            this.ren.Size = new Size(130, 21);
            this.ren.TabIndex = 3;
            this.labelX5.Location = new Point(12, 72);
            this.labelX5.Size = new Size(60, 21);
            this.labelX5.Text = "联系内容";
            this.neirong.Location = new Point(78, 72);
            this.neirong.Multiline = true;
            this.neirong.Name = "neirong";
            this.neirong.Size = new Size(348, 110);
            this.neirong.TabIndex = 4;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(258, 194);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(346, 194);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(440, 232);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.projid);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.fangshi);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.ren);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.neirong);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "addLianxi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "联系单";
            this.ResumeLayout(false);
        }
    }
}
