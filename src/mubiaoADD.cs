/*
 * Adds or edits one tskf row that is keyed by a storeroom number, a name and an attribute id. The
 * constructor chosen sets the mode: the parameterless one leaves oldkfh null for adding, and the
 * three-argument one stores the old key for editing. Load fills the three combos from the database
 * and, when editing, preselects the old values. The save click checks the input and then inserts
 * or updates the row. A positive row count closes the form with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 目标测试点：库房号、名称下某属性（tsAttribute）的测试点（tskf 一行）。新增；给出库房号、名称、属性时修改那一行
    /// </summary>
    public class mubiaoADD : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx kfh;
        private DevComponents.DotNetBar.Controls.ComboBoxEx kfmc;
        private DevComponents.DotNetBar.Controls.ComboBoxEx shuxing;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Null only when the parameterless constructor ran. That null is what both Load and the
        /// save click test to choose add mode; any other value, even an empty string, means edit
        /// mode.
        /// </summary>
        private string oldkfh;
        private string oldkfmc;
        private string oldsx;

        public mubiaoADD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null arguments become empty strings, so this constructor always gives edit mode, and an
        /// empty old key is matched as an empty string.
        /// </summary>
        public mubiaoADD(string kfh2, string kfmc2, string sx2)
        {
            InitializeComponent();
            oldkfh = (kfh2 ?? "").Trim();
            oldkfmc = (kfmc2 ?? "").Trim();
            oldsx = (sx2 ?? "").Trim();
        }

        private void mubiaoADD_Load(object sender, EventArgs e)
        {
            // These two combos take free text and only offer distinct CWkData values; TrimEnd
            // strips padding so the items match trimmed input.
            foreach (DataRow r in smDb.Query("select distinct kfh from CWkData order by kfh").Tables[0].Rows)
            {
                kfh.Items.Add(r[0].ToString().TrimEnd());
            }
            foreach (DataRow r in smDb.Query("select distinct KFMC from CWkData order by KFMC").Tables[0].Rows)
            {
                kfmc.Items.Add(r[0].ToString().TrimEnd());
            }
            DataTable sx = smDb.Query("select id,sxmc from tsAttribute order by id").Tables[0];
            shuxing.DataSource = sx;
            shuxing.DisplayMember = "sxmc";
            shuxing.ValueMember = "id";
            // Binding a DataSource selects the first row by itself; resetting the index to -1
            // leaves no attribute chosen, so the save check makes the user pick one.
            shuxing.SelectedIndex = -1;
            if (oldkfh == null)
            {
                return;
            }
            Text = "修改目标测试点";
            kfh.Text = oldkfh;
            kfmc.Text = oldkfmc;
            // 属性可按名称或编号给出
            foreach (DataRow r in sx.Rows)
            {
                // The old attribute may be given by name or by id. For example, "3" or the sxmc of
                // the row whose id is 3 both select that row. oldsx is then rewritten to the id,
                // because the sx column stores ids. With no match the combo stays empty, and
                // saving is refused until an attribute is picked.
                if (r["sxmc"].ToString().Trim() == oldsx || r["id"].ToString().Trim() == oldsx)
                {
                    shuxing.SelectedValue = r["id"];
                    oldsx = r["id"].ToString().Trim();
                    break;
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // shuxing is a DropDownList, so SelectedIndex < 0 means no item has been chosen.
            if (kfh.Text.Trim().Length == 0 || kfmc.Text.Trim().Length == 0 || shuxing.SelectedIndex < 0)
            {
                MessageBoxEx.Show("请填写库房号、名称和属性");
                return;
            }
            string sx = shuxing.SelectedValue.ToString().Trim();
            int i;
            if (oldkfh == null)
            {
                // Add mode refuses a triple that already exists.
                if (smDb.GetSingle("select kfh from tskf where kfh=@p0 and kfmc=@p1 and sx=@p2", kfh.Text.Trim(), kfmc.Text.Trim(), sx) != null)
                {
                    MessageBoxEx.Show("该测试点已经存在");
                    return;
                }
                i = smDb.ExecuteSql("insert into tskf(kfh,kfmc,sx,fs) values(@p0,@p1,@p2,0)", kfh.Text.Trim(), kfmc.Text.Trim(), sx);
            }
            else
            {
                // The update is keyed by the old triple, so every row holding it gets the new
                // values.
                i = smDb.ExecuteSql("update tskf set kfh=@p0,kfmc=@p1,sx=@p2 where kfh=@p3 and kfmc=@p4 and sx=@p5",
                    kfh.Text.Trim(), kfmc.Text.Trim(), sx, oldkfh, oldkfmc, oldsx);
                // If no row had the old triple, the entered point is inserted instead, so saving
                // in edit mode still produces a row.
                if (i == 0)
                {
                    i = smDb.ExecuteSql("insert into tskf(kfh,kfmc,sx,fs) values(@p0,@p1,@p2,0)", kfh.Text.Trim(), kfmc.Text.Trim(), sx);
                }
            }
            // i is the number of affected rows; any other result keeps the form open with its
            // input intact.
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
            this.kfh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.kfmc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.shuxing = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.Text = "库房号";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.Text = "名称";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.labelX3.Text = "属性";
            // 
            // kfh
            // 
            this.kfh.Location = new System.Drawing.Point(78, 14);
            this.kfh.Name = "kfh";
            this.kfh.Size = new System.Drawing.Size(180, 21);
            this.kfh.TabIndex = 0;
            // 
            // kfmc
            // 
            this.kfmc.Location = new System.Drawing.Point(78, 46);
            this.kfmc.Name = "kfmc";
            this.kfmc.Size = new System.Drawing.Size(180, 21);
            this.kfmc.TabIndex = 1;
            // 
            // shuxing
            // 
            this.shuxing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shuxing.Location = new System.Drawing.Point(78, 78);
            this.shuxing.Name = "shuxing";
            this.shuxing.Size = new System.Drawing.Size(180, 21);
            this.shuxing.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(60, 116);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(150, 116);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // mubiaoADD
            // 
            this.ClientSize = new System.Drawing.Size(280, 156);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.kfh);
            this.Controls.Add(this.kfmc);
            this.Controls.Add(this.shuxing);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mubiaoADD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加目标测试点";
            this.Load += new System.EventHandler(this.mubiaoADD_Load);
            this.ResumeLayout(false);
        }
    }
}
