/*
 * Dialog that adds or edits one row of the smgg table for the current company, holding a name text
 * and a double value. With no id the form starts in add mode, and save inserts a row numbered one
 * past the company's highest g_id. With an id, Load first copies that row into the controls and
 * save updates it instead. Either path closes the form only when the database reports an affected
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public class YansPAdd : WinForm
    {
        /// <summary>
        /// Key of the row being edited; null selects add mode in both Load and the save handler.
        /// </summary>
        private string id;

        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.ButtonX buttonX2;

        private DevComponents.DotNetBar.ButtonX buttonX1;

        private DevComponents.DotNetBar.Controls.TextBoxX daima;

        private DevComponents.DotNetBar.LabelX labelX2;

        private DevComponents.DotNetBar.LabelX labelX1;

        private DevComponents.Editors.DoubleInput doubleInput1;
        private DevComponents.DotNetBar.LabelX labelX3;

        public YansPAdd()
        {
            this.InitializeComponent();
        }

        public YansPAdd(string id2)
        {
            this.InitializeComponent();
            this.id = id2;
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (this.id == null)
            {
                int num = 0;
                try
                {
                    // The next key is the company's highest g_id read as int plus one, e.g. max 7
                    // gives 8. If the lookup throws, such as on a DBNull result when the company
                    // has no rows yet, num stays 0 and the first key becomes 1.
                    num = Convert.ToInt32(smDb.GetSingle("SELECT MAX(CAST(g_id AS int)) FROM smgg WHERE sm_id='" + GalnoRa.UserInfo.CompanyId + "';"));
                }
                catch
                {
                }
                num++;
                // Single quotes in the name are doubled so the literal stays closed; the double is
                // written through its current-culture ToString.
                string smSql = string.Concat(new object[]
                {
                    "INSERT INTO smgg(g_id,g_gg,g_jg,sm_id) VALUES('",
                    num.ToString(),
                    "','",
                    this.daima.Text.Replace("'", "''"),
                    "','",
                    this.doubleInput1.Value,
                    "','",
                    GalnoRa.UserInfo.CompanyId,
                    "');"
                });
                // On failure the dialog stays open so the user can retry.
                if (smDb.ExecuteSql(smSql) > 0)
                {
                    base.Close();
                }
                else
                {
                    MessageBox.Show("操作失败!");
                }
                return;
            }
            string smSql2 = string.Concat(new object[]
                {
                    "UPDATE smgg SET g_gg='",
                    this.daima.Text.Replace("'", "''"),
                    "',g_jg='",
                    this.doubleInput1.Value,
                    "' WHERE g_id ='",
                    this.id.Replace("'", "''"),
                    "' AND sm_id=@p0;"
                });
            // The company id is bound as @p0, so g_id is matched only within this company's rows.
            if (smDb.ExecuteSql(smSql2, GalnoRa.UserInfo.CompanyId) > 0)
            {
                base.Close();
                return;
            }
            MessageBox.Show("修改失败!");
        }

        private void YansPAdd_Load(object sender, EventArgs e)
        {
            if (this.id == null)
            {
                return;
            }
            DataTable dataTable = smDb.Query("SELECT * FROM smgg WHERE g_id='" + this.id.Replace("'", "''") + "' AND sm_id=@p0;", GalnoRa.UserInfo.CompanyId).Tables[0];
            if (dataTable.Rows.Count <= 0)
            {
                return;
            }
            try
            {
                // TrimEnd with an empty array strips trailing whitespace, e.g. a stored "abc   "
                // shows as "abc". Each field has its own try, so one bad value leaves only that
                // control at its default.
                this.daima.Text = dataTable.Rows[0]["g_gg"].ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            try
            {
                this.doubleInput1.Value = Convert.ToDouble(dataTable.Rows[0]["g_jg"]);
            }
            catch
            {
            }
            // Relabels the save button for edit mode.
            this.buttonX1.Text = "修改";
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YansPAdd));
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.daima = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            this.SuspendLayout();
            // buttonX2
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(125, 85);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX1.Location = new System.Drawing.Point(19, 85);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "添加";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // daima
            this.daima.Border.Class = "TextBoxBorder";
            this.daima.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.daima.Location = new System.Drawing.Point(84, 13);
            this.daima.Name = "daima";
            this.daima.Size = new System.Drawing.Size(126, 21);
            this.daima.TabIndex = 1;
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(9, 52);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(97, 15);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "设计量(平方米)";
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 16);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "规格名称";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // doubleInput1
            this.doubleInput1.BackgroundStyle.Class = "TextBoxBorder";
            this.doubleInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput1.Increment = 1D;
            this.doubleInput1.Location = new System.Drawing.Point(107, 47);
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.ShowUpDown = true;
            this.doubleInput1.Size = new System.Drawing.Size(57, 21);
            this.doubleInput1.TabIndex = 2;
            // labelX3
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(170, 51);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(42, 16);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "元/方";
            // YansPAdd
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(226, 122);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.doubleInput1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.daima);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "YansPAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加修改";
            this.Load += new System.EventHandler(this.YansPAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
