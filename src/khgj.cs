/*
 * A dialog for adding, editing or viewing one follow-up record in 售后跟进纪录. Both constructors fill
 * the customer list from 售后客户 first, so the edit constructor can then select the stored customer
 * id by value. The edit constructor then loads the remaining fields. Saving inserts a record when
 * id is empty and updates it otherwise, then closes the dialog with OK.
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
    /// 客户跟进：一条跟进记录（售后跟进纪录）的新增、编辑与查看；客户档案（Addgzhuang）列出客户的跟进记录
    /// </summary>
    public class khgj : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private ComboBoxEx kehuid;
        private LabelX labelX2;
        private DateTimeInput riqi;
        private LabelX labelX3;
        private ComboBoxEx fangshi;
        private LabelX labelX4;
        private ComboBoxEx yixiang;
        private LabelX labelX5;
        private TextBoxX neirong;
        private LabelX labelX6;
        private TextBoxX jieguo;
        private LabelX labelX7;
        private DateTimeInput xiafang;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Empty means a new record. The first save fills it in, so a later save on the same
        /// instance would update rather than insert again.
        /// </summary>
        private string id = "";

        public khgj()
        {
            InitializeComponent();
            kehu();
            riqi.Value = DateTime.Now;
        }

        /// <summary>
        /// id：要编辑的跟进记录；cha 为 true 时只查看
        /// </summary>
        public khgj(string id, bool cha)
        {
            InitializeComponent();
            kehu();
            this.id = id;
            // Only the first row is read. Dates that are null or cannot be parsed are skipped and
            // keep the control's current value.
            DataTable dt = smDb.Query("select * from 售后跟进纪录 where id=@p0", id).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Selecting by value only works because kehu() has already set DataSource,
                // DisplayMember and ValueMember.
                kehuid.SelectedValue = dt.Rows[0]["客户档案id"].ToString().TrimEnd();
                try
                {
                    riqi.Value = Convert.ToDateTime(dt.Rows[0]["日期"]);
                }
                catch
                {
                }
                fangshi.Text = dt.Rows[0]["跟进方式"].ToString().TrimEnd();
                yixiang.Text = dt.Rows[0]["跟踪意向"].ToString().TrimEnd();
                neirong.Text = dt.Rows[0]["内容"].ToString().TrimEnd();
                jieguo.Text = dt.Rows[0]["跟进结果"].ToString().TrimEnd();
                try
                {
                    xiafang.Value = Convert.ToDateTime(dt.Rows[0]["下访时间"]);
                }
                catch
                {
                }
            }
            // View mode hides only the save button. The fields stay editable, but nothing can be
            // written.
            if (cha)
            {
                buttonX1.Visible = false;
            }
        }

        private void kehu()
        {
            kehuid.DataSource = smDb.Query("select id,客户名称 from 售后客户 order by 客户名称").Tables[0];
            kehuid.DisplayMember = "客户名称";
            kehuid.ValueMember = "id";
            // Index -1 clears the selection that binding would otherwise place on the first
            // customer, so the save check makes the user pick one.
            kehuid.SelectedIndex = -1;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (kehuid.SelectedValue == null)
            {
                MessageBoxEx.Show("请选择客户");
                return;
            }
            if (neirong.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入跟进内容");
                return;
            }
            // Both checks above must pass before anything is written.
            if (id.Length == 0)
            {
                // The new key is the local time as 17 digits, from year down to milliseconds.
                id = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                // Both dates are stored as yyyy-MM-dd text, so the time of day is dropped.
                smDb.ExecuteSql("insert into 售后跟进纪录(id,客户档案id,日期,跟进方式,跟踪意向,内容,跟进结果,下访时间) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)", id, kehuid.SelectedValue.ToString(), riqi.Value.ToString("yyyy-MM-dd"), fangshi.Text, yixiang.Text, neirong.Text, jieguo.Text, xiafang.Value.ToString("yyyy-MM-dd"));
            }
            else
            {
                // The update keys on the same id that was loaded or generated, and it rewrites
                // every field including the customer.
                smDb.ExecuteSql("update 售后跟进纪录 set 客户档案id=@p0,日期=@p1,跟进方式=@p2,跟踪意向=@p3,内容=@p4,跟进结果=@p5,下访时间=@p6 where id=@p7", kehuid.SelectedValue.ToString(), riqi.Value.ToString("yyyy-MM-dd"), fangshi.Text, yixiang.Text, neirong.Text, jieguo.Text, xiafang.Value.ToString("yyyy-MM-dd"), id);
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
            this.kehuid = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.riqi = new DateTimeInput();
            this.labelX3 = new LabelX();
            this.fangshi = new ComboBoxEx();
            this.labelX4 = new LabelX();
            this.yixiang = new ComboBoxEx();
            this.labelX5 = new LabelX();
            this.neirong = new TextBoxX();
            this.labelX6 = new LabelX();
            this.jieguo = new TextBoxX();
            this.labelX7 = new LabelX();
            this.xiafang = new DateTimeInput();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(70, 21);
            this.labelX1.Text = "客户";
            this.kehuid.Location = new Point(86, 12);
            this.kehuid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.kehuid.Name = "kehuid";
            this.kehuid.Size = new Size(320, 21);
            this.kehuid.TabIndex = 0;
            this.labelX2.Location = new Point(12, 42);
            this.labelX2.Size = new Size(70, 21);
            this.labelX2.Text = "跟进日期";
            this.riqi.Location = new Point(86, 42);
            this.riqi.Name = "riqi";
            this.riqi.Size = new Size(320, 21);
            this.riqi.TabIndex = 1;
            this.labelX3.Location = new Point(12, 72);
            this.labelX3.Size = new Size(70, 21);
            this.labelX3.Text = "跟进方式";
            this.fangshi.Items.AddRange(new object[] { "电话", "上门", "短信", "其他" });
            this.fangshi.Location = new Point(86, 72);
            this.fangshi.Name = "fangshi";
            this.fangshi.Size = new Size(320, 21);
            this.fangshi.TabIndex = 2;
            this.labelX4.Location = new Point(12, 102);
            this.labelX4.Size = new Size(70, 21);
            this.labelX4.Text = "跟踪意向";
            this.yixiang.Items.AddRange(new object[] { "强", "一般", "弱" });
            this.yixiang.Location = new Point(86, 102);
            this.yixiang.Name = "yixiang";
            this.yixiang.Size = new Size(320, 21);
            this.yixiang.TabIndex = 3;
            this.labelX5.Location = new Point(12, 132);
            this.labelX5.Size = new Size(70, 21);
            this.labelX5.Text = "跟进内容";
            this.neirong.Location = new Point(86, 132);
            this.neirong.Multiline = true;
            this.neirong.Name = "neirong";
            this.neirong.Size = new Size(320, 90);
            this.neirong.TabIndex = 4;
            this.labelX6.Location = new Point(12, 231);
            this.labelX6.Size = new Size(70, 21);
            this.labelX6.Text = "跟进结果";
            this.jieguo.Location = new Point(86, 231);
            this.jieguo.Name = "jieguo";
            this.jieguo.Size = new Size(320, 21);
            this.jieguo.TabIndex = 5;
            this.labelX7.Location = new Point(12, 261);
            this.labelX7.Size = new Size(70, 21);
            this.labelX7.Text = "下次访问";
            this.xiafang.Location = new Point(86, 261);
            this.xiafang.Name = "xiafang";
            this.xiafang.Size = new Size(320, 21);
            this.xiafang.TabIndex = 6;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(238, 295);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(326, 295);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(420, 333);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.kehuid);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.fangshi);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.yixiang);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.neirong);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.jieguo);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.xiafang);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "khgj";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "客户跟进";
            this.ResumeLayout(false);
        }
    }
}
