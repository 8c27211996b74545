using System;
using System.Windows.Forms;

namespace dranoVia
{
    /// <summary>
    /// 从模板挑选行：在模板内容前加一列“选”，勾选后按“添加”，label1 的文字随之改变，
    /// 调用方（GaiSuanDe2）在 label1.TextChanged 中把 dgvyusuan 里勾选的行插入自己的清单。
    /// </summary>
    public class MoBan3 : MoBan
    {
        public System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        public MoBan3(string mid2)
            : base(mid2)
        {
            this.label1 = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label1.Name = "label1";
            this.label1.Visible = false;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.Location = new System.Drawing.Point(616, 422);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "添加";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonX1);
            this.Text = "选择模板项目";
        }

        protected override void MoBan_Load(object sender, EventArgs e)
        {
            base.MoBan_Load(sender, e);
            DataGridViewCheckBoxColumn c = new DataGridViewCheckBoxColumn();
            c.Name = "选";
            c.HeaderText = "选";
            c.Width = 30;
            dgvyusuan.Columns.Insert(0, c);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            dgvyusuan.EndEdit();
            label1.Text = DateTime.Now.Ticks.ToString();
            this.Close();
        }
    }
}
