using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 新建/修改一个定额库（kqdw 表：treeid 编号、name 库名称、xuhao 序号；dingegxz 按库名称列出库中定额）。
    /// ModeKu(编号, 名称, 序号, 类型) 修改，ModeKu() 新建。
    /// </summary>
    public class ModeKu : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX name;
        private DevComponents.Editors.IntegerInput xuhao;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private string treeid;

        public ModeKu()
        {
            InitializeComponent();
            this.Text = "添加定额库";
        }

        public ModeKu(string treeid2, string name2, string xuhao2, string type)
        {
            InitializeComponent();
            treeid = treeid2;
            name.Text = name2;
            try
            {
                xuhao.Value = Convert.ToInt32(xuhao2);
            }
            catch { }
            labelX3.Text = "类型：" + type;
            this.Text = "修改定额库";
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (name.Text.Trim() == "")
            {
                MessageBoxEx.Show("请输入库名称");
                return;
            }
            int i;
            if (treeid == null)
            {
                object max = smDb.GetSingle("select max(cast(treeid as integer)) from kqdw");
                string id = (max == null ? 1 : Convert.ToInt32(max) + 1).ToString();
                i = smDb.ExecuteSql("insert into kqdw(treeid,name,xuhao) values(@p0,@p1,@p2)", id, name.Text, xuhao.Value);
            }
            else
            {
                i = smDb.ExecuteSql("update kqdw set name=@p0,xuhao=@p1 where treeid=@p2", name.Text, xuhao.Value, treeid);
            }
            if (i > 0)
            {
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

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xuhao = new DevComponents.Editors.IntegerInput();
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
            this.labelX1.Text = "库名称：";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(78, 10);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(220, 21);
            this.name.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(9, 42);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(66, 17);
            this.labelX2.Text = "序号：";
            // 
            // xuhao
            // 
            this.xuhao.Location = new System.Drawing.Point(78, 39);
            this.xuhao.Name = "xuhao";
            this.xuhao.Size = new System.Drawing.Size(100, 21);
            this.xuhao.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(188, 42);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(110, 17);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(138, 72);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(223, 72);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // ModeKu
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(312, 108);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.name);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.xuhao);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModeKu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
