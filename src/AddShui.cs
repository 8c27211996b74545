/*
 * Dialog for one memo in smoa_bwl keyed by msgrid, with title, content and reminder date. The
 * constructor loads the row at once. If no row is found, xin stays true and saving inserts;
 * otherwise saving updates that row. When bianji is false, zhidu locks the inputs and hides save,
 * so the dialog only displays. Save trims the text, writes the date as yyyy-MM-dd with the current
 * user name and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 备忘录：一条备忘（标题、内容、提醒日期），按 msgrid 存于 smoa_bwl；没有该条时保存即新建；
    /// bianji 为 false 时只能查看
    /// </summary>
    public class AddShui : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string msgrid;
        /// <summary>
        /// Cleared only when load finds an existing row; decides insert versus update on save.
        /// </summary>
        private bool xin = true;

        public AddShui(string msgrid, bool bianji)
        {
            InitializeComponent();
            this.msgrid = msgrid;
            load();
            if (!bianji)
            {
                zhidu();
            }
        }

        private void load()
        {
            // Only the first matching row is shown and later updated.
            DataTable dt = smDb.Query("select * from smoa_bwl where msgrid=@p0", msgrid).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            xin = false;
            DataRow row = dt.Rows[0];
            textBoxX1.Text = row["biaoti"].ToString();
            textBoxX2.Text = row["neirong"].ToString();
            DateTime tixingd;
            // A null or unparsable reminder leaves the date control at its own initial value
            // instead of throwing.
            if (DateTime.TryParse(row["tixing"].ToString(), out tixingd))
            {
                dateTimeInput1.Value = tixingd;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (xin)
            {
                smDb.ExecuteSql("insert into smoa_bwl(msgrid,biaoti,neirong,tixing,username) values(@p0,@p1,@p2,@p3,@p4)",
                    msgrid, textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), dateTimeInput1.Value.ToString("yyyy-MM-dd"), UserInfo.UserName);
            }
            else
            {
                // username is overwritten with whoever saves, not kept from the creator.
                smDb.ExecuteSql("update smoa_bwl set biaoti=@p0,neirong=@p1,tixing=@p2,username=@p3 where msgrid=@p4",
                    textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), dateTimeInput1.Value.ToString("yyyy-MM-dd"), UserInfo.UserName, msgrid);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a modal caller sees Cancel.
            Close();
        }

        /// <summary>
        /// Text boxes become read-only and the date control is disabled; hiding save leaves no path
        /// that writes the row.
        /// </summary>
        private void zhidu()
        {
            textBoxX1.ReadOnly = true;
            textBoxX2.ReadOnly = true;
            dateTimeInput1.Enabled = false;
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
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 21);
            this.labelX1.Text = "标题";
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
            this.labelX2.Text = "内容";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(96, 41);
            this.textBoxX2.Multiline = true;
            this.textBoxX2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(260, 60);
            this.textBoxX2.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 109);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 21);
            this.labelX3.Text = "提醒日期";
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.Location = new System.Drawing.Point(96, 109);
            this.dateTimeInput1.CustomFormat = "yyyy-MM-dd";
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(260, 21);
            this.dateTimeInput1.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(96, 144);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(200, 144);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddShui
            // 
            this.ClientSize = new System.Drawing.Size(372, 184);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.dateTimeInput1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddShui";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "备忘录";
            this.ResumeLayout(false);
        }
    }
}
