/*
 * Shows and saves a single note for the record whose id is msgrid. The constructor calls load,
 * which fills the title and content from the first matching row and clears xin. The save handler
 * then updates that row, or inserts one when none was found, stamping the current time and user
 * name. When editing is off, zhidu locks both boxes and hides save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 笔记：记在一条记录上的笔记（标题、内容），以该记录的编号为 msgrid 存于 smoa_bjbiao；
    /// 没有笔记时保存即新建；bianji 为 false 时只能查看
    /// </summary>
    public class AddBiji : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Lookup key for both the read and the write; it is stored exactly as given, without
        /// trimming.
        /// </summary>
        private string msgrid;
        /// <summary>
        /// Stays true when no note exists, so the first save inserts a row.
        /// </summary>
        private bool xin = true;

        public AddBiji(string msgrid, bool bianji)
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
            // If several rows share this msgrid, only the first one is shown.
            DataTable dt = smDb.Query("select * from smoa_bjbiao where msgrid=@p0", msgrid).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            xin = false;
            DataRow row = dt.Rows[0];
            textBoxX1.Text = row["biaoti"].ToString();
            textBoxX2.Text = row["neirong"].ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Both branches trim the title and content and overwrite shijian with local time as
            // yyyy-MM-dd HH:mm:ss, so the stamp records the last save, not the creation.
            if (xin)
            {
                smDb.ExecuteSql("insert into smoa_bjbiao(msgrid,biaoti,neirong,shijian,username) values(@p0,@p1,@p2,@p3,@p4)",
                    msgrid, textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), UserInfo.UserName);
            }
            else
            {
                // The update rewrites every row that has this msgrid.
                smDb.ExecuteSql("update smoa_bjbiao set biaoti=@p0,neirong=@p1,shijian=@p2,username=@p3 where msgrid=@p4",
                    textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), UserInfo.UserName, msgrid);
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
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(96, 115);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(200, 115);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddBiji
            // 
            this.ClientSize = new System.Drawing.Size(372, 155);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddBiji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "笔记";
            this.ResumeLayout(false);
        }
    }
}
