/*
 * Edits one dispatch row in smoa_paig, keyed by msgrid. The constructor builds the controls and
 * then runs load, which fills them and clears xin when a row exists. Save inserts or updates
 * depending on xin. When bianji is false, zhidu locks the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 项目派工：一张派工单（项目、施工人员、派工内容、开始与完成日期），按 msgrid 存于 smoa_paig；
    /// 没有该单时保存即新建；bianji 为 false 时只能查看
    /// </summary>
    public class addPaiG : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput2;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string msgrid;
        /// <summary>
        /// Stays true unless load finds a row, and it picks between insert and update on save.
        /// </summary>
        private bool xin = true;

        public addPaiG(string msgrid, bool bianji)
        {
            InitializeComponent();
            this.msgrid = msgrid;
            // This must follow InitializeComponent, because load writes into the controls created
            // there.
            load();
            if (!bianji)
            {
                zhidu();
            }
        }

        private void load()
        {
            DataTable dt = smDb.Query("select * from smoa_paig where msgrid=@p0", msgrid).Tables[0];
            if (dt.Rows.Count == 0)
            {
                // With no row, the fields keep their designer defaults and save inserts a new row
                // under this msgrid.
                return;
            }
            xin = false;
            DataRow row = dt.Rows[0];
            textBoxX1.Text = row["projid"].ToString();
            textBoxX2.Text = row["gongren"].ToString();
            textBoxX3.Text = row["neirong"].ToString();
            DateTime kaishid;
            // An empty or unparsable value, including DBNull, whose ToString is "", leaves the
            // picker unchanged.
            if (DateTime.TryParse(row["kaishi"].ToString(), out kaishid))
            {
                dateTimeInput1.Value = kaishid;
            }
            DateTime jieshud;
            if (DateTime.TryParse(row["jieshu"].ToString(), out jieshud))
            {
                dateTimeInput2.Value = jieshud;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (xin)
            {
                // Both dates drop their time part, and all text is trimmed before it is stored.
                smDb.ExecuteSql("insert into smoa_paig(msgrid,projid,gongren,neirong,kaishi,jieshu,username) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                    msgrid, textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), textBoxX3.Text.Trim(), dateTimeInput1.Value.ToString("yyyy-MM-dd"), dateTimeInput2.Value.ToString("yyyy-MM-dd"), UserInfo.UserName);
            }
            else
            {
                // username is rewritten with whoever saves last.
                smDb.ExecuteSql("update smoa_paig set projid=@p0,gongren=@p1,neirong=@p2,kaishi=@p3,jieshu=@p4,username=@p5 where msgrid=@p6",
                    textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), textBoxX3.Text.Trim(), dateTimeInput1.Value.ToString("yyyy-MM-dd"), dateTimeInput2.Value.ToString("yyyy-MM-dd"), UserInfo.UserName, msgrid);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void zhidu()
        {
            textBoxX1.ReadOnly = true;
            textBoxX2.ReadOnly = true;
            textBoxX3.ReadOnly = true;
            // The date pickers are disabled because they have no ReadOnly switch like the text
            // boxes; hiding save leaves only cancel.
            dateTimeInput1.Enabled = false;
            dateTimeInput2.Enabled = false;
            buttonX1.Visible = false;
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
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTimeInput2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 21);
            this.labelX1.Text = "项目编号";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(96, 12);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(260, 21);
            this.textBoxX1.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 21);
            this.labelX2.Text = "施工人员";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(96, 41);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(260, 21);
            this.textBoxX2.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 21);
            this.labelX3.Text = "派工内容";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Location = new System.Drawing.Point(96, 70);
            this.textBoxX3.Multiline = true;
            this.textBoxX3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(260, 60);
            this.textBoxX3.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 138);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 21);
            this.labelX4.Text = "开始日期";
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.Location = new System.Drawing.Point(96, 138);
            this.dateTimeInput1.CustomFormat = "yyyy-MM-dd";
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(260, 21);
            this.dateTimeInput1.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 167);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 21);
            this.labelX5.Text = "完成日期";
            // 
            // dateTimeInput2
            // 
            this.dateTimeInput2.Location = new System.Drawing.Point(96, 167);
            this.dateTimeInput2.CustomFormat = "yyyy-MM-dd";
            this.dateTimeInput2.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput2.Name = "dateTimeInput2";
            this.dateTimeInput2.Size = new System.Drawing.Size(260, 21);
            this.dateTimeInput2.TabIndex = 4;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(96, 202);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(200, 202);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // addPaiG
            // 
            this.ClientSize = new System.Drawing.Size(372, 242);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.dateTimeInput1);
            this.Controls.Add(this.dateTimeInput2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addPaiG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目派工";
            this.ResumeLayout(false);
        }
    }
}
