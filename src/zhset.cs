/*
 * Edits one row of F_F100 in a modal dialog. The field f100 picks the mode, zhset_Load fills the
 * text boxes from the stored row, and buttonX1_Click checks the input and a duplicate code for the
 * current company, then inserts or updates. On success it closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 单位级别：本公司的一个级别（F_F100 中 f104 为公司、f102 为 0 的一行：f100 级别编码，f101 级别名称，f103 说明）。
    /// 新增；给出编码时修改，cha 为 true 时只看
    /// </summary>
    public class zhset : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX bianma;
        private DevComponents.DotNetBar.Controls.TextBoxX mingcheng;
        private DevComponents.DotNetBar.Controls.TextBoxX shuoming;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Original level code. Null means insert mode; any other value, even empty, means update
        /// of that row.
        /// </summary>
        private string f100;

        public zhset()
        {
            InitializeComponent();
        }

        public zhset(string f100a, bool cha)
        {
            InitializeComponent();
            // Null becomes an empty string, so this constructor always selects update mode.
            f100 = (f100a ?? "").Trim();
            Text = cha ? "查看单位级别" : "修改单位级别";
            // View mode hides only the save button; the text boxes stay editable.
            if (cha)
            {
                buttonX1.Visible = false;
            }
        }

        private void zhset_Load(object sender, EventArgs e)
        {
            // Insert mode has no stored row to load.
            if (f100 == null)
            {
                return;
            }
            // If no row matches, the boxes stay empty.
            DataTable t = smDb.Query("select f100,f101,f103 from F_F100 where f100=@p0 and f104=@p1", f100, UserInfo.CompanyId).Tables[0];
            if (t.Rows.Count > 0)
            {
                bianma.Text = t.Rows[0]["f100"].ToString().Trim();
                mingcheng.Text = t.Rows[0]["f101"].ToString().Trim();
                shuoming.Text = t.Rows[0]["f103"].ToString().Trim();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            string bm = bianma.Text.Trim();
            if (bm.Length == 0 || mingcheng.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入级别编码和级别名称");
                return;
            }
            // The lookup is skipped when an edit keeps the same code. In insert mode f100 is null,
            // so bm never equals it and the lookup always runs.
            if (bm != f100 && smDb.GetSingle("select f100 from F_F100 where f100=@p0 and f104=@p1", bm, UserInfo.CompanyId) != null)
            {
                MessageBoxEx.Show("该级别编码已经存在");
                return;
            }
            int i;
            if (f100 == null)
            {
                i = smDb.ExecuteSql("insert into F_F100(f100,f101,f103,f104,f102) values(@p0,@p1,@p2,@p3,0)",
                    bm, mingcheng.Text.Trim(), shuoming.Text.Trim(), UserInfo.CompanyId);
            }
            else
            {
                // The row is found by its old code f100, so a changed code is written in the same
                // statement.
                i = smDb.ExecuteSql("update F_F100 set f100=@p0,f101=@p1,f103=@p2 where f100=@p3 and f104=@p4",
                    bm, mingcheng.Text.Trim(), shuoming.Text.Trim(), f100, UserInfo.CompanyId);
            }
            // Zero affected rows, for example when the old code no longer exists, keeps the dialog
            // open.
            if (i > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBoxEx.Show("保存失败");
            }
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
            this.bianma = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.mingcheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.shuoming = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.Text = "级别编码";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.Text = "级别名称";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.labelX3.Text = "说明";
            // 
            // bianma
            // 
            this.bianma.Location = new System.Drawing.Point(78, 14);
            this.bianma.Name = "bianma";
            this.bianma.Size = new System.Drawing.Size(190, 21);
            this.bianma.TabIndex = 0;
            // 
            // mingcheng
            // 
            this.mingcheng.Location = new System.Drawing.Point(78, 46);
            this.mingcheng.Name = "mingcheng";
            this.mingcheng.Size = new System.Drawing.Size(190, 21);
            this.mingcheng.TabIndex = 1;
            // 
            // shuoming
            // 
            this.shuoming.Location = new System.Drawing.Point(78, 78);
            this.shuoming.Multiline = true;
            this.shuoming.Name = "shuoming";
            this.shuoming.Size = new System.Drawing.Size(190, 60);
            this.shuoming.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(60, 152);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(155, 152);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // zhset
            // 
            this.ClientSize = new System.Drawing.Size(290, 192);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.bianma);
            this.Controls.Add(this.mingcheng);
            this.Controls.Add(this.shuoming);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "zhset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增单位级别";
            this.Load += new System.EventHandler(this.zhset_Load);
            this.ResumeLayout(false);
        }
    }
}
