/*
 * Creates or edits one communication record in smoa_txbiao, keyed by msgrid. The parameterless
 * constructor generates a new key and leaves xin true. The other constructor runs load, and load
 * switches to update mode only if a row with the given key exists. Save then runs either an insert
 * or an update with the same key and the current user name, and always closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 通讯：一条通讯记录（类型、联系对象、内容、时间），按 msgrid 存于 smoa_txbiao；
    /// 无参数时新建，否则载入该条（leixing 为其类型）
    /// </summary>
    public class AddTs : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Record key, either supplied by the caller or generated at construction. The same key is
        /// used for both the insert and the update.
        /// </summary>
        private string msgrid;
        /// <summary>
        /// Stays true until load finds a row; on save it decides between insert and update.
        /// </summary>
        private bool xin = true;

        public AddTs()
        {
            InitializeComponent();
            // The new key is the current time as a Windows file time (100-nanosecond intervals
            // since 1601, UTC), written as decimal digits.
            this.msgrid = DateTime.Now.ToFileTimeUtc().ToString();
        }

        public AddTs(string leixing, string msgrid)
        {
            InitializeComponent();
            this.msgrid = msgrid;
            // Set before load so the given type stays visible when no row exists; a found row
            // overwrites it.
            textBoxX1.Text = leixing;
            load();
        }

        private void load()
        {
            DataTable dt = smDb.Query("select * from smoa_txbiao where msgrid=@p0", msgrid).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            // Only a found row switches to update mode. With an unknown msgrid, the form later
            // inserts a new row under that same key.
            xin = false;
            DataRow row = dt.Rows[0];
            textBoxX1.Text = row["leixing"].ToString();
            textBoxX2.Text = row["duixiang"].ToString();
            textBoxX3.Text = row["neirong"].ToString();
            DateTime shijiand;
            // shijian is saved as yyyy-MM-dd text. If the stored text does not parse, the picker
            // keeps its initial value.
            if (DateTime.TryParse(row["shijian"].ToString(), out shijiand))
            {
                dateTimeInput1.Value = shijiand;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (xin)
            {
                // No field is validated and the row count is not checked, so the dialog returns OK
                // whatever happened. Only the date part of the picker is stored.
                smDb.ExecuteSql("insert into smoa_txbiao(msgrid,leixing,duixiang,neirong,shijian,username) values(@p0,@p1,@p2,@p3,@p4,@p5)",
                    msgrid, textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), textBoxX3.Text.Trim(), dateTimeInput1.Value.ToString("yyyy-MM-dd"), UserInfo.UserName);
            }
            else
            {
                smDb.ExecuteSql("update smoa_txbiao set leixing=@p0,duixiang=@p1,neirong=@p2,shijian=@p3,username=@p4 where msgrid=@p5",
                    textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), textBoxX3.Text.Trim(), dateTimeInput1.Value.ToString("yyyy-MM-dd"), UserInfo.UserName, msgrid);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Switches the form to view-only by locking every input and hiding the save button.
        /// </summary>
        private void zhidu()
        {
            textBoxX1.ReadOnly = true;
            textBoxX2.ReadOnly = true;
            textBoxX3.ReadOnly = true;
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
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            this.labelX1.Text = "类型";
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
            this.labelX2.Text = "联系对象";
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
            this.labelX3.Text = "内容";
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
            this.labelX4.Text = "时间";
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
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(96, 173);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(200, 173);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddTs
            // 
            this.ClientSize = new System.Drawing.Size(372, 213);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.dateTimeInput1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通讯记录";
            this.ResumeLayout(false);
        }
    }
}
