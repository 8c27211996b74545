/*
 * Edits one piece-work record in selviTia_gzlxba: employee, product, process, quantity and unit
 * price. Load fills the employee list from yUserInfo for the user's company and, when an id was
 * given, loads that row. buttonX1 then updates that row, or inserts a new row when id is empty.
 * The amount shown is worked out on screen from quantity and unit price and is not written to the
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 计件记录：某员工做某产品某工序的数量和单价（selviTia_gzlxba），金额 = 数量 × 单价。新增；
    /// 给出 id 时载入那一条修改，cha 为 true 时只看
    /// </summary>
    public class Addgzlxlx : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx yuangong;
        private DevComponents.DotNetBar.Controls.TextBoxX ctm;
        private DevComponents.DotNetBar.Controls.TextBoxX ctmmo;
        private DevComponents.DotNetBar.Controls.TextBoxX cpmc;
        private DevComponents.Editors.DoubleInput num;
        private DevComponents.Editors.DoubleInput djh;
        private DevComponents.Editors.DoubleInput jine;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Null or empty means a new record; otherwise it is the key of the row being edited.
        /// </summary>
        private string id;

        public Addgzlxlx()
            : this(null, false)
        {
        }

        /// <summary>
        /// When cha is true the save button is hidden, leaving the form view-only.
        /// </summary>
        protected Addgzlxlx(string id2, bool cha)
        {
            InitializeComponent();
            id = id2;
            if (cha)
            {
                buttonX1.Visible = false;
            }
        }

        private void Addgzlxlx_Load(object sender, EventArgs e)
        {
            yuangong.DataSource = smDb.Query("select Id,Name from yUserInfo where CompanyId=@p0 order by Name", Convert.ToString(UserInfo.CompanyId)).Tables[0];
            yuangong.DisplayMember = "Name";
            yuangong.ValueMember = "Id";
            // Starts with no employee chosen, so a new record must pick one before saving.
            yuangong.SelectedIndex = -1;
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            Text = "修改计件记录";
            DataTable t = smDb.Query("select uid,xm,ctm,ctmmo,cpmc,num,djh from selviTia_gzlxba where id=@p0", id).Tables[0];
            if (t.Rows.Count == 0)
            {
                return;
            }
            DataRow r = t.Rows[0];
            yuangong.SelectedValue = r["uid"].ToString().Trim();
            // The stored uid may not be in this company's list; then the stored name xm is used to
            // match an item.
            if (yuangong.SelectedIndex < 0)
            {
                yuangong.Text = r["xm"].ToString().Trim();
            }
            ctm.Text = r["ctm"].ToString().Trim();
            ctmmo.Text = r["ctmmo"].ToString().Trim();
            cpmc.Text = r["cpmc"].ToString().Trim();
            try
            {
                num.Value = Convert.ToDouble(r["num"]);
            }
            catch { }
            try
            {
                djh.Value = Convert.ToDouble(r["djh"]);
            }
            catch { }
        }

        private void num_ValueChanged(object sender, EventArgs e)
        {
            // Handles changes to both num and djh. Example: 7 × 1.234 = 8.638, which rounds to two
            // places as 8.64.
            jine.Value = Math.Round(num.Value * djh.Value, 2);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (yuangong.SelectedIndex < 0)
            {
                MessageBoxEx.Show("请选择员工");
                return;
            }
            // SelectedValue is the Id column because ValueMember is Id.
            string uid = yuangong.SelectedValue.ToString();
            int i;
            if (string.IsNullOrEmpty(id))
            {
                // New rows take their key from smDb.GetMaxID and stamp addtime; the update below
                // leaves addtime unchanged.
                i = smDb.ExecuteSql("insert into selviTia_gzlxba(id,uid,xm,ctm,ctmmo,cpmc,num,djh,addtime) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                    smDb.GetMaxID("selviTia_gzlxba", "id"), uid, yuangong.Text.Trim(), ctm.Text.Trim(), ctmmo.Text.Trim(), cpmc.Text.Trim(), num.Value, djh.Value, DateTime.Now);
            }
            else
            {
                i = smDb.ExecuteSql("update selviTia_gzlxba set uid=@p0,xm=@p1,ctm=@p2,ctmmo=@p3,cpmc=@p4,num=@p5,djh=@p6 where id=@p7",
                    uid, yuangong.Text.Trim(), ctm.Text.Trim(), ctmmo.Text.Trim(), cpmc.Text.Trim(), num.Value, djh.Value, id);
            }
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
            // Closes without setting DialogResult to OK, so the caller sees nothing saved.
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

        /// <summary>
        /// num and djh share the num_ValueChanged handler, and jine is input read-only and out of
        /// the tab order, so it only shows their product.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.yuangong = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ctm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ctmmo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cpmc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.num = new DevComponents.Editors.DoubleInput();
            this.djh = new DevComponents.Editors.DoubleInput();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.Text = "员工姓名";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.Text = "产品编号";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.Text = "产品名称";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 110);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 23);
            this.labelX4.Text = "工序名称";
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 142);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 23);
            this.labelX5.Text = "数量";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 174);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(70, 23);
            this.labelX6.Text = "单价";
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 206);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 23);
            this.labelX7.Text = "提成金额";
            // 
            // yuangong
            // 
            this.yuangong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yuangong.Location = new System.Drawing.Point(88, 14);
            this.yuangong.Name = "yuangong";
            this.yuangong.Size = new System.Drawing.Size(180, 21);
            this.yuangong.TabIndex = 0;
            // 
            // ctm
            // 
            this.ctm.Location = new System.Drawing.Point(88, 46);
            this.ctm.Name = "ctm";
            this.ctm.Size = new System.Drawing.Size(180, 21);
            this.ctm.TabIndex = 1;
            // 
            // ctmmo
            // 
            this.ctmmo.Location = new System.Drawing.Point(88, 78);
            this.ctmmo.Name = "ctmmo";
            this.ctmmo.Size = new System.Drawing.Size(180, 21);
            this.ctmmo.TabIndex = 2;
            // 
            // cpmc
            // 
            this.cpmc.Location = new System.Drawing.Point(88, 110);
            this.cpmc.Name = "cpmc";
            this.cpmc.Size = new System.Drawing.Size(180, 21);
            this.cpmc.TabIndex = 3;
            // 
            // num
            // 
            this.num.Location = new System.Drawing.Point(88, 142);
            this.num.Name = "num";
            this.num.Size = new System.Drawing.Size(180, 21);
            this.num.TabIndex = 4;
            this.num.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // djh
            // 
            this.djh.Location = new System.Drawing.Point(88, 174);
            this.djh.Name = "djh";
            this.djh.Size = new System.Drawing.Size(180, 21);
            this.djh.TabIndex = 5;
            this.djh.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // jine
            // 
            this.jine.IsInputReadOnly = true;
            this.jine.Location = new System.Drawing.Point(88, 206);
            this.jine.Name = "jine";
            this.jine.Size = new System.Drawing.Size(180, 21);
            this.jine.TabStop = false;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(60, 244);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 6;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(155, 244);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // Addgzlxlx
            // 
            this.ClientSize = new System.Drawing.Size(290, 284);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.yuangong);
            this.Controls.Add(this.ctm);
            this.Controls.Add(this.ctmmo);
            this.Controls.Add(this.cpmc);
            this.Controls.Add(this.num);
            this.Controls.Add(this.djh);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Addgzlxlx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增计件记录";
            this.Load += new System.EventHandler(this.Addgzlxlx_Load);
            this.ResumeLayout(false);
        }
    }
}
