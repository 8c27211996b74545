/*
 * Records one after-sales service entry for a project in Clt_Maintenance_Execute, either new or
 * loaded by id. The constructors fill the date, handler, content and result boxes. The Load
 * handler hides the save button when cha2 is set, so the constructor that takes projid and a flag
 * can set cha2 after the shared constructor has run. The handler box is filled only through the
 * MulterUser picker. buttonX1_Click inserts with a timestamp id or updates the existing row.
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
    /// 售后：工程的一次售后服务（Clt_Maintenance_Execute）的新增、编辑与查看；shouhou 列出并删除
    /// </summary>
    public class addshouhou : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private DateTimeInput riqi;
        private LabelX labelX2;
        private TextBoxX ren;
        private LabelX labelX3;
        private TextBoxX neirong;
        private LabelX labelX4;
        private TextBoxX jieguo;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string projid = "";
        /// <summary>
        /// Empty means a new record; buttonX1_Click assigns the id on the first save.
        /// </summary>
        private string id = "";
        /// <summary>
        /// 为 true 时只查看
        /// </summary>
        public bool cha2 = false;
        /// <summary>
        /// 由售后通知打开
        /// </summary>
        public bool tongzhi = false;

        /// <summary>
        /// 为工程 projid 新增一条售后；cha 为 true 时只查看
        /// </summary>
        public addshouhou(string projid, bool cha)
            : this(projid, "")
        {
            cha2 = cha;
        }

        /// <summary>
        /// 工程 projid 的售后 id（id 为空时新增）
        /// </summary>
        public addshouhou(string projid, string id)
        {
            InitializeComponent();
            this.projid = projid;
            // null is treated like "", so both open a blank form.
            this.id = id ?? "";
            riqi.Value = DateTime.Now;
            if (this.id.Length > 0)
            {
                DataTable dt = smDb.Query("select * from Clt_Maintenance_Execute where id=@p0", this.id).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // A stored projid replaces the one passed in; an empty stored value keeps the
                    // caller's.
                    if (dt.Rows[0]["projid"].ToString().Length > 0)
                        this.projid = dt.Rows[0]["projid"].ToString().TrimEnd();
                    try
                    {
                        riqi.Value = Convert.ToDateTime(dt.Rows[0]["riqi"]);
                    }
                    catch
                    {
                    }
                    ren.Text = dt.Rows[0]["ren"].ToString().TrimEnd();
                    neirong.Text = dt.Rows[0]["neirong"].ToString().TrimEnd();
                    jieguo.Text = dt.Rows[0]["jieguo"].ToString().TrimEnd();
                }
            }
            this.Load += new EventHandler(this.addshouhou_Load);
        }

        private void addshouhou_Load(object sender, EventArgs e)
        {
            // Checked at Load, so a caller may also set cha2 after construction but before showing
            // the form.
            if (cha2)
            {
                buttonX1.Visible = false;
            }
        }

        private void ren_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser user = new MulterUser();
            user.ShowDialog();
            // A null setUser leaves the current handler unchanged.
            if (user.setUser != null)
                ren.Text = user.setUser;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (neirong.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入售后内容");
                return;
            }
            if (id.Length == 0)
            {
                // The id is the current time to the millisecond, 17 digits in yyyyMMddHHmmssfff
                // form.
                id = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                // riqi is saved as a yyyy-MM-dd string, so the time part of the picker is dropped;
                // ren and jieguo may be empty.
                smDb.ExecuteSql("insert into Clt_Maintenance_Execute(id,CompanyId,projid,riqi,ren,neirong,jieguo,luru) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)", id, UserInfo.CompanyId.ToString(), projid, riqi.Value.ToString("yyyy-MM-dd"), ren.Text, neirong.Text, jieguo.Text, UserInfo.UserName);
            }
            else
            {
                // The update keeps projid, CompanyId and luru as they were first inserted.
                smDb.ExecuteSql("update Clt_Maintenance_Execute set riqi=@p0,ren=@p1,neirong=@p2,jieguo=@p3 where id=@p4", riqi.Value.ToString("yyyy-MM-dd"), ren.Text, neirong.Text, jieguo.Text, id);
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
            this.riqi = new DateTimeInput();
            this.labelX2 = new LabelX();
            this.ren = new TextBoxX();
            this.labelX3 = new LabelX();
            this.neirong = new TextBoxX();
            this.labelX4 = new LabelX();
            this.jieguo = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(70, 21);
            this.labelX1.Text = "售后日期";
            this.riqi.Location = new Point(86, 12);
            this.riqi.Name = "riqi";
            this.riqi.Size = new Size(320, 21);
            this.riqi.TabIndex = 0;
            this.labelX2.Location = new Point(12, 42);
            this.labelX2.Size = new Size(70, 21);
            this.labelX2.Text = "处理人";
            this.ren.Location = new Point(86, 42);
            this.ren.Name = "ren";
            this.ren.Size = new Size(320, 21);
            this.ren.ReadOnly = true;
            this.ren.TabIndex = 1;
            this.ren.MouseClick += new MouseEventHandler(this.ren_MouseClick);
            this.labelX3.Location = new Point(12, 72);
            this.labelX3.Size = new Size(70, 21);
            this.labelX3.Text = "售后内容";
            this.neirong.Location = new Point(86, 72);
            this.neirong.Multiline = true;
            this.neirong.Name = "neirong";
            this.neirong.Size = new Size(320, 80);
            this.neirong.TabIndex = 2;
            this.labelX4.Location = new Point(12, 161);
            this.labelX4.Size = new Size(70, 21);
            this.labelX4.Text = "处理结果";
            this.jieguo.Location = new Point(86, 161);
            this.jieguo.Multiline = true;
            this.jieguo.Name = "jieguo";
            this.jieguo.Size = new Size(320, 60);
            this.jieguo.TabIndex = 3;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(238, 234);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(326, 234);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(420, 272);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.ren);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.neirong);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.jieguo);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "addshouhou";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "售后服务";
            this.ResumeLayout(false);
        }
    }
}
