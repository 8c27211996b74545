/*
 * Edits one cost-detail subject row in f_f110, in two modes chosen by the constructor. The
 * parameterless constructor leaves f114 null, so Load does nothing and save inserts a new row. The
 * other constructor stores a key, so Load fills the name and flag from that row and save updates
 * it. The dialog closes with OK only when the database reports at least one affected row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 费用明细科目：f_f110 的一行（f114 为编号，f106 科目名称，f107 是否加入级别，f100 为公司）。新增；给出编号时修改
    /// </summary>
    public class AddTiX : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX kemu;
        private DevComponents.DotNetBar.Controls.CheckBoxX jiaru;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Row key. It is null only after the parameterless constructor, and null selects insert.
        /// Any other value, even an empty one, selects load and update.
        /// </summary>
        private string f114;

        public AddTiX()
        {
            InitializeComponent();
        }

        public AddTiX(string f114a)
        {
            InitializeComponent();
            // A null argument becomes an empty string, so this constructor always leaves f114
            // non-null and the form in edit mode.
            f114 = (f114a ?? "").Trim();
            Text = "修改费用明细科目";
        }

        private void AddTiX_Load(object sender, EventArgs e)
        {
            // New record, so there is nothing to load.
            if (f114 == null)
            {
                return;
            }
            DataTable t = smDb.Query("select f106,f107 from f_f110 where f114=@p0", f114).Tables[0];
            if (t.Rows.Count > 0)
            {
                kemu.Text = t.Rows[0]["f106"].ToString().Trim();
                try
                {
                    // Any non-zero number checks the box. A value that Convert cannot turn into an
                    // int, such as DBNull, throws; the exception is swallowed and the box stays
                    // unchecked.
                    jiaru.Checked = Convert.ToInt32(t.Rows[0]["f107"]) != 0;
                }
                catch { }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (kemu.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入科目名称");
                return;
            }
            int i;
            if (f114 == null)
            {
                // The key is a fresh GUID written as 32 hex digits without hyphens. f109 is always
                // written as 0, and f100 takes the current company.
                i = smDb.ExecuteSql("insert into f_f110(f114,f106,f107,f100,f109) values(@p0,@p1,@p2,@p3,0)",
                    Guid.NewGuid().ToString("N"), kemu.Text.Trim(), jiaru.Checked ? 1 : 0, UserInfo.CompanyId);
            }
            else
            {
                // Only the name and the flag change; f100 and f109 keep their stored values.
                i = smDb.ExecuteSql("update f_f110 set f106=@p0,f107=@p1 where f114=@p2", kemu.Text.Trim(), jiaru.Checked ? 1 : 0, f114);
            }
            // i is the affected row count. Zero, for example an update whose key matches no row,
            // keeps the dialog open with an error message.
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
            this.kemu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.jiaru = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.Text = "科目名称";
            // 
            // kemu
            // 
            this.kemu.Location = new System.Drawing.Point(78, 14);
            this.kemu.Name = "kemu";
            this.kemu.Size = new System.Drawing.Size(200, 21);
            this.kemu.TabIndex = 0;
            // 
            // jiaru
            // 
            this.jiaru.Location = new System.Drawing.Point(78, 44);
            this.jiaru.Name = "jiaru";
            this.jiaru.Size = new System.Drawing.Size(200, 21);
            this.jiaru.TabIndex = 1;
            this.jiaru.Text = "加入级别";
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(60, 80);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(155, 80);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddTiX
            // 
            this.ClientSize = new System.Drawing.Size(292, 120);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.kemu);
            this.Controls.Add(this.jiaru);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTiX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增费用明细科目";
            this.Load += new System.EventHandler(this.AddTiX_Load);
            this.ResumeLayout(false);
        }
    }
}
