/*
 * Displays one after-sales ticket from smoa_sh, found by msgrid. Both constructors load the ticket
 * straight after InitializeComponent. The one-argument constructor then locks the handling box and
 * hides Save, so the ticket can only be viewed; the two-argument constructor leaves both usable.
 * Saving writes the handling text back, sets the status to 已处理, stamps the current user and time,
 * and closes the form with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 售后工单：显示 smoa_sh 中按 msgrid 找到的一张工单（类型、客户、问题、处理情况、状态）。
    /// 以处理方式打开（两个参数）时可填写处理情况，保存后工单记为已处理（处理人、处理时间）
    /// </summary>
    public class Addsh : WinForm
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
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string msgrid;

        /// <summary>
        /// 工单类型（打开者从消息中取得）
        /// </summary>
        public string leixing2
        {
            // Write-only. Set after construction, it overwrites the type that load() has already
            // put into the box.
            set { textBoxX1.Text = value; }
        }

        public Addsh(string msgrid)
        {
            InitializeComponent();
            this.msgrid = msgrid;
            // This must follow InitializeComponent because load() writes into the text boxes.
            load();
            textBoxX4.ReadOnly = true;
            buttonX1.Visible = false;
        }

        public Addsh(string msgrid, string chuli)
        {
            InitializeComponent();
            this.msgrid = msgrid;
            load();
        }

        private void load()
        {
            DataTable dt = smDb.Query("select * from smoa_sh where msgrid=@p0", msgrid).Tables[0];
            // With no matching ticket every box stays empty, and a save then runs an update that
            // matches no row.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            textBoxX1.Text = row["leixing"].ToString();
            textBoxX2.Text = row["kehu"].ToString();
            textBoxX3.Text = row["neirong"].ToString();
            textBoxX4.Text = row["chuli"].ToString();
            textBoxX5.Text = row["zhuangtai"].ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Text made only of whitespace counts as empty, because the check is made after
            // trimming.
            if (textBoxX4.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请填写处理情况");
                return;
            }
            // The time is stored as text in yyyy-MM-dd HH:mm:ss form, and all five values bind to
            // @p0 to @p4 in this order.
            smDb.ExecuteSql("update smoa_sh set chuli=@p0,zhuangtai=@p1,chuliren=@p2,chulisj=@p3 where msgrid=@p4",
                textBoxX4.Text.Trim(), "已处理", UserInfo.UserName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), msgrid);
            // The OK result tells the caller that the ticket was saved, so it can refresh. Closing
            // with the Close button leaves the default result.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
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
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(260, 21);
            this.textBoxX1.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 21);
            this.labelX2.Text = "客户";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(96, 41);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.ReadOnly = true;
            this.textBoxX2.Size = new System.Drawing.Size(260, 21);
            this.textBoxX2.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 21);
            this.labelX3.Text = "问题";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Location = new System.Drawing.Point(96, 70);
            this.textBoxX3.Multiline = true;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX3.Size = new System.Drawing.Size(260, 60);
            this.textBoxX3.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 138);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 21);
            this.labelX4.Text = "处理情况";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Location = new System.Drawing.Point(96, 138);
            this.textBoxX4.Multiline = true;
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX4.Size = new System.Drawing.Size(260, 60);
            this.textBoxX4.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 206);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 21);
            this.labelX5.Text = "状态";
            // 
            // textBoxX5
            // 
            this.textBoxX5.Location = new System.Drawing.Point(96, 206);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.ReadOnly = true;
            this.textBoxX5.Size = new System.Drawing.Size(260, 21);
            this.textBoxX5.TabIndex = 4;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(96, 241);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(200, 241);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // Addsh
            // 
            this.ClientSize = new System.Drawing.Size(372, 281);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.textBoxX5);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Addsh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "售后工单";
            this.ResumeLayout(false);
        }
    }
}
