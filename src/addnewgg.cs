/*
 * Edits a notice in table smnewgg, or records a reply to one in smnewgg_hf. The parameterless
 * constructor opens an empty form for a new notice, and id stays -1. The other constructor loads
 * an existing row and uses fangshi to pick editable, view-only or reply mode. Query and ExecuteSql
 * choose the database from ku. buttonX1_Click uses id and fangshi to choose between insert, update
 * and reply insert, then closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 公告：新建（无参数），或按 id 修改（fangshi 0）、查看（1）、回复（3）smnewgg 中的一条公告；回复记入 smnewgg_hf。
    /// ku 为 1 时公告在主库 smDb，否则在聊天库 smDbLT（未配置时即主库）
    /// </summary>
    public class addnewgg : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// -1 marks a new notice; while it holds this value, buttonX1_Click inserts instead of
        /// updating.
        /// </summary>
        private long id = -1;
        private int fangshi = 0;
        /// <summary>
        /// 1 selects the main database; any other value goes through smDbLT when it has a
        /// connection string.
        /// </summary>
        private int ku = 1;

        public addnewgg()
        {
            InitializeComponent();
            // The reply controls are used only in mode 3, so a new notice hides them.
            labelX3.Visible = false;
            textBoxX3.Visible = false;
        }

        public addnewgg(string id, int fangshi, int ku)
        {
            InitializeComponent();
            // long.Parse throws a FormatException if the trimmed id is not a whole number.
            this.id = long.Parse(id.Trim());
            this.fangshi = fangshi;
            // ku is set before the Query call below because Query reads it to choose the database.
            this.ku = ku;
            DataTable dt = Query("select * from smnewgg where id=@p0", this.id).Tables[0];
            if (dt.Rows.Count > 0)
            {
                textBoxX1.Text = dt.Rows[0]["biaoti"].ToString();
                textBoxX2.Text = dt.Rows[0]["neirong"].ToString();
            }
            // Every mode except 0 locks the title and body. Mode 1 also hides the save button, and
            // mode 3 relabels it and shows the reply box. Any other value, such as 2, leaves a
            // locked form whose save writes the loaded text back.
            if (fangshi != 0)
            {
                textBoxX1.ReadOnly = true;
                textBoxX2.ReadOnly = true;
            }
            if (fangshi == 1)
            {
                buttonX1.Visible = false;
            }
            if (fangshi == 3)
            {
                buttonX1.Text = "回复";
            }
            else
            {
                labelX3.Visible = false;
                textBoxX3.Visible = false;
            }
        }

        private DataSet Query(string sql, params object[] values)
        {
            // Falls back to smDb when ku is 1 or the chat connection string is empty, so with no
            // smDbLT configured every ku reads the main database.
            if (ku == 1 || smDbLT.connectionString.Length == 0)
            {
                return smDb.Query(sql, values);
            }
            return DbHelperSQL.Query(DbHelperSQL.ProviderName("smDbLT"), smDbLT.connectionString, sql, values);
        }

        private int ExecuteSql(string sql, params object[] values)
        {
            if (ku == 1 || smDbLT.connectionString.Length == 0)
            {
                return smDb.ExecuteSql(sql, values);
            }
            return DbHelperSQL.ExecuteSql(DbHelperSQL.ProviderName("smDbLT"), smDbLT.connectionString, sql, values);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Mode 3 saves only the reply text; the title and body are not written back.
            if (fangshi == 3)
            {
                if (textBoxX3.Text.Trim().Length == 0)
                {
                    MessageBoxEx.Show("请填写回复内容");
                    return;
                }
                // The time is stored as a 19-character yyyy-MM-dd HH:mm:ss string, not a DateTime
                // value.
                smDb.ExecuteSql("insert into smnewgg_hf(ggid,neirong,huifuren,huifusj) values(@p0,@p1,@p2,@p3)",
                    id, textBoxX3.Text.Trim(), UserInfo.UserName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                if (textBoxX1.Text.Trim().Length == 0)
                {
                    MessageBoxEx.Show("请填写标题");
                    return;
                }
                if (id == -1)
                {
                    ExecuteSql("insert into smnewgg(biaoti,neirong,fabuer,fabusj) values(@p0,@p1,@p2,@p3)",
                        textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), UserInfo.UserName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                {
                    ExecuteSql("update smnewgg set biaoti=@p0,neirong=@p1 where id=@p2", textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), id);
                }
            }
            // Reached only after a write; buttonX2 closes without setting OK.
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
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 21);
            this.labelX1.Text = "标题";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(76, 12);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(380, 21);
            this.textBoxX1.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 21);
            this.labelX2.Text = "内容";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(76, 41);
            this.textBoxX2.Multiline = true;
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX2.Size = new System.Drawing.Size(380, 150);
            this.textBoxX2.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 199);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 21);
            this.labelX3.Text = "回复";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Location = new System.Drawing.Point(76, 199);
            this.textBoxX3.Multiline = true;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX3.Size = new System.Drawing.Size(380, 60);
            this.textBoxX3.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(150, 272);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(254, 272);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // addnewgg
            // 
            this.ClientSize = new System.Drawing.Size(472, 312);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addnewgg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "公告";
            this.ResumeLayout(false);
        }
    }
}
