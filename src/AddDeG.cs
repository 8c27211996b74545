/*
 * Dialog that adds or edits one taskCode row. The one-argument constructor takes kqdw for a new
 * row. The two-argument constructor takes an existing taskCode key; when cha is true it hides the
 * save button and disables the text and number inputs. Load fills the fields from that row. Save
 * inserts when taskcode is null and updates otherwise, closing with OK only when a row was
 * affected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 增加/修改/查看一条定额（taskCode 表，dingegxz 列出）。AddDeG(定额库) 在该库中新增；
    /// AddDeG(taskCode, 只看) 载入该条，只看为 true 时不能保存。
    /// </summary>
    public class AddDeG : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX code;
        private DevComponents.DotNetBar.Controls.TextBoxX shortname;
        private DevComponents.DotNetBar.Controls.TextBoxX TypeRule;
        private DevComponents.DotNetBar.Controls.TextBoxX updown;
        private DevComponents.Editors.DoubleInput precost;
        private DevComponents.Editors.DoubleInput price;
        private DevComponents.DotNetBar.Controls.TextBoxX facilitator;
        private DevComponents.DotNetBar.Controls.TextBoxX specification;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// For a new row this comes from the constructor; for an existing row Load overwrites it
        /// from the row, and the update never writes it.
        /// </summary>
        private string kqdw;
        /// <summary>
        /// Null means a new row; it is set to the inserted key after a successful insert.
        /// </summary>
        private string taskcode;

        public AddDeG(string kqdw2)
        {
            InitializeComponent();
            kqdw = kqdw2;
            this.Text = "增加定额";
        }

        public AddDeG(string taskcode2, bool cha)
        {
            InitializeComponent();
            taskcode = taskcode2;
            this.Text = "修改定额";
            if (cha)
            {
                buttonX1.Visible = false;
                // Only the form's direct children are checked; every input is added straight to
                // the form, so each text box and DoubleInput is disabled while labels and the
                // cancel button stay usable.
                foreach (Control c in this.Controls)
                {
                    if (c is TextBoxBase || c is DevComponents.Editors.DoubleInput)
                    {
                        c.Enabled = false;
                    }
                }
            }
        }

        private void AddDeG_Load(object sender, EventArgs e)
        {
            // No key means add mode, so the fields stay blank.
            if (taskcode == null)
            {
                return;
            }
            DataTable dt = smDb.Query("select * from taskCode where taskCode=@p0", taskcode).Tables[0];
            // An unknown key leaves the fields empty, and a later save runs an update against that
            // key.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow r = dt.Rows[0];
            // TrimEnd drops trailing spaces the stored values may carry.
            kqdw = r["kqdw"].ToString().TrimEnd();
            code.Text = r["code"].ToString().TrimEnd();
            shortname.Text = r["shortname"].ToString().TrimEnd();
            TypeRule.Text = r["TypeRule"].ToString().TrimEnd();
            updown.Text = r["updown"].ToString().TrimEnd();
            try
            {
                precost.Value = Convert.ToDouble(r["precost"]);
            }
            catch { }
            try
            {
                price.Value = Convert.ToDouble(r["price"]);
            }
            catch { }
            facilitator.Text = r["facilitator"].ToString().TrimEnd();
            specification.Text = r["specification"].ToString().TrimEnd();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // A name is required; a blank or space-only name stops the save before any database
            // call.
            if (shortname.Text.Trim() == "")
            {
                MessageBoxEx.Show("请输入定额名称");
                return;
            }
            int i;
            if (taskcode == null)
            {
                // The same id is stored as both the taskCode key and sortid.
                int id = smDb.GetMaxID("taskCode", "taskCode");
                i = smDb.ExecuteSql("insert into taskCode(taskCode,companyid,kqdw,sortid,code,shortname,TypeRule,updown,precost,price,facilitator,specification,updatetime,IsDelete) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,0)",
                    id, UserInfo.CompanyId, kqdw, id, code.Text, shortname.Text, TypeRule.Text, updown.Text, precost.Value, price.Value, facilitator.Text, specification.Text, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // taskcode is set only when the insert affected a row.
                if (i > 0)
                {
                    taskcode = id.ToString();
                }
            }
            else
            {
                i = smDb.ExecuteSql("update taskCode set code=@p0,shortname=@p1,TypeRule=@p2,updown=@p3,precost=@p4,price=@p5,facilitator=@p6,specification=@p7,updatetime=@p8 where taskCode=@p9",
                    code.Text, shortname.Text, TypeRule.Text, updown.Text, precost.Value, price.Value, facilitator.Text, specification.Text, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), taskcode);
            }
            // i is the affected row count; zero keeps the dialog open and shows the failure
            // message.
            if (i > 0)
            {
                // Lets the ShowDialog caller tell a successful save from a cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxEx.Show("保存失败");
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// buttonX2 is both the CancelButton and a Cancel-result button, so Esc or clicking it
        /// closes with DialogResult.Cancel.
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
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.code = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.shortname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TypeRule = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.updown = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.precost = new DevComponents.Editors.DoubleInput();
            this.price = new DevComponents.Editors.DoubleInput();
            this.facilitator = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.specification = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(9, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(66, 17);
            this.labelX1.Text = "编码：";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(78, 10);
            this.code.Name = "code";
            this.code.Size = new System.Drawing.Size(160, 21);
            this.code.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(248, 13);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(66, 17);
            this.labelX2.Text = "定额名称：";
            // 
            // shortname
            // 
            this.shortname.Location = new System.Drawing.Point(317, 10);
            this.shortname.Name = "shortname";
            this.shortname.Size = new System.Drawing.Size(160, 21);
            this.shortname.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(9, 42);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(66, 17);
            this.labelX3.Text = "定额类型：";
            // 
            // TypeRule
            // 
            this.TypeRule.Location = new System.Drawing.Point(78, 39);
            this.TypeRule.Name = "TypeRule";
            this.TypeRule.Size = new System.Drawing.Size(160, 21);
            this.TypeRule.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(248, 42);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(66, 17);
            this.labelX4.Text = "升降：";
            // 
            // updown
            // 
            this.updown.Location = new System.Drawing.Point(317, 39);
            this.updown.Name = "updown";
            this.updown.Size = new System.Drawing.Size(160, 21);
            this.updown.TabIndex = 4;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(9, 71);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(66, 17);
            this.labelX5.Text = "基价：";
            // 
            // precost
            // 
            this.precost.Location = new System.Drawing.Point(78, 68);
            this.precost.Name = "precost";
            this.precost.Size = new System.Drawing.Size(160, 21);
            this.precost.TabIndex = 5;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(248, 71);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(66, 17);
            this.labelX6.Text = "单价：";
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(317, 68);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(160, 21);
            this.price.TabIndex = 6;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(9, 100);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(66, 17);
            this.labelX7.Text = "厂家型号：";
            // 
            // facilitator
            // 
            this.facilitator.Location = new System.Drawing.Point(78, 97);
            this.facilitator.Name = "facilitator";
            this.facilitator.Size = new System.Drawing.Size(399, 21);
            this.facilitator.TabIndex = 7;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(9, 129);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(66, 17);
            this.labelX8.Text = "规格型号：";
            // 
            // specification
            // 
            this.specification.Location = new System.Drawing.Point(78, 126);
            this.specification.Name = "specification";
            this.specification.Size = new System.Drawing.Size(399, 21);
            this.specification.TabIndex = 8;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(317, 160);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(402, 160);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddDeG
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(490, 196);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.code);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.shortname);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.TypeRule);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.updown);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.precost);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.price);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.facilitator);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.specification);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDeG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.AddDeG_Load);
            this.ResumeLayout(false);
        }
    }
}
