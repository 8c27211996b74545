/*
 * Edits one labour row of F_F110, the rows marked by f109 = -1. The parameterless constructor
 * opens an empty form. The other constructor keeps f100 for addRen_Load, which fills the fields
 * and the row key f114. buttonX1_Click then inserts while f114 is null and updates by f114
 * otherwise.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 人工：F_F110 中 f109 为 -1 的一行（f101 名称，f116 单价，f110 成本价，f111 外部价；f100 为公司，f114 为行号）。
    /// 新增；给出 f100 时修改其人工
    /// </summary>
    public class addRen : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX mingcheng;
        private DevComponents.Editors.DoubleInput danjia;
        private DevComponents.Editors.DoubleInput chengben;
        private DevComponents.Editors.DoubleInput waibu;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string f100;
        /// <summary>
        /// Row key of the loaded row; null means nothing was found, and saving then creates a row.
        /// </summary>
        private string f114;

        public addRen()
        {
            InitializeComponent();
        }

        public addRen(string f100a, bool cha)
        {
            InitializeComponent();
            // A null f100a becomes an empty string, so addRen_Load's null check does not skip the
            // query.
            f100 = (f100a ?? "").Trim();
            Text = cha ? "查看人工" : "修改人工";
            if (cha)
            {
                buttonX1.Visible = false;
            }
        }

        private void addRen_Load(object sender, EventArgs e)
        {
            // Only the parameterless constructor leaves f100 null, so the form stays empty for a
            // new entry.
            if (f100 == null)
            {
                return;
            }
            DataTable t = smDb.Query("select f114,f101,f116,f110,f111 from F_F110 where f109=-1 and f100=@p0", f100).Tables[0];
            if (t.Rows.Count == 0)
            {
                return;
            }
            DataRow r = t.Rows[0];
            f114 = r["f114"].ToString().Trim();
            mingcheng.Text = r["f101"].ToString().Trim();
            // Each price is converted on its own, so a null or non-numeric column leaves just that
            // field at its default.
            try
            {
                danjia.Value = Convert.ToDouble(r["f116"]);
            }
            catch { }
            try
            {
                chengben.Value = Convert.ToDouble(r["f110"]);
            }
            catch { }
            try
            {
                waibu.Value = Convert.ToDouble(r["f111"]);
            }
            catch { }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (mingcheng.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入人工名称");
                return;
            }
            int i;
            if (f114 == null)
            {
                // A new row gets a fresh 32-hex-digit GUID as f114, the current UserInfo.CompanyId
                // as f100 and the -1 marker, so the query above can find it.
                i = smDb.ExecuteSql("insert into F_F110(f114,f101,f116,f110,f111,f100,f109) values(@p0,@p1,@p2,@p3,@p4,@p5,-1)",
                    Guid.NewGuid().ToString("N"), mingcheng.Text.Trim(), danjia.Value, chengben.Value, waibu.Value, UserInfo.CompanyId);
            }
            else
            {
                i = smDb.ExecuteSql("update F_F110 set f101=@p0,f116=@p1,f110=@p2,f111=@p3 where f114=@p4",
                    mingcheng.Text.Trim(), danjia.Value, chengben.Value, waibu.Value, f114);
            }
            // The result is taken as the affected-row count. Zero, for example when f114 no longer
            // matches, keeps the form open with an error.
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
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.mingcheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.danjia = new DevComponents.Editors.DoubleInput();
            this.chengben = new DevComponents.Editors.DoubleInput();
            this.waibu = new DevComponents.Editors.DoubleInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.Text = "人工名称";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.Text = "单价";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.labelX3.Text = "成本价";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 110);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 23);
            this.labelX4.Text = "外部价";
            // 
            // mingcheng
            // 
            this.mingcheng.Location = new System.Drawing.Point(78, 14);
            this.mingcheng.Name = "mingcheng";
            this.mingcheng.Size = new System.Drawing.Size(190, 21);
            this.mingcheng.TabIndex = 0;
            // 
            // danjia
            // 
            this.danjia.Location = new System.Drawing.Point(78, 46);
            this.danjia.Name = "danjia";
            this.danjia.Size = new System.Drawing.Size(190, 21);
            this.danjia.TabIndex = 1;
            // 
            // chengben
            // 
            this.chengben.Location = new System.Drawing.Point(78, 78);
            this.chengben.Name = "chengben";
            this.chengben.Size = new System.Drawing.Size(190, 21);
            this.chengben.TabIndex = 2;
            // 
            // waibu
            // 
            this.waibu.Location = new System.Drawing.Point(78, 110);
            this.waibu.Name = "waibu";
            this.waibu.Size = new System.Drawing.Size(190, 21);
            this.waibu.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(60, 148);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(155, 148);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // addRen
            // 
            this.ClientSize = new System.Drawing.Size(290, 188);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.mingcheng);
            this.Controls.Add(this.danjia);
            this.Controls.Add(this.chengben);
            this.Controls.Add(this.waibu);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addRen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增人工";
            this.Load += new System.EventHandler(this.addRen_Load);
            this.ResumeLayout(false);
        }
    }
}
