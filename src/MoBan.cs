using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 查看模板内容：列出一个模板（sm_moban 的一条）在 yss_head 中的各行（projid 为模板编号，按 px 排序）。
    /// 模板编号为空时用 UserInfo.projid（AddMoban 打开预算书模板前把它设为模板编号）。列名与概算书清单（GaiSuanDe2.dgvyusuan）
    /// 的同义列一致（编号 SortName、名称 dName、规格 dExplain、公式 gs、单位 dUnit、数量 oNum），挑选的行按列名抄过去。
    /// </summary>
    public class MoBan : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvyusuan;
        protected DevComponents.DotNetBar.ButtonX buttonX2;
        protected string mid;

        public MoBan(string mid2)
        {
            InitializeComponent();
            mid = string.IsNullOrEmpty(mid2) ? UserInfo.projid : mid2;
        }

        protected virtual void MoBan_Load(object sender, EventArgs e)
        {
            object n = smDb.GetSingle("select mingcheng from sm_moban where id=@p0", mid);
            if (n != null)
            {
                this.Text = this.Text + "：" + n.ToString().TrimEnd();
            }
            dgvyusuan.DataSource = smDb.Query("select px as xuhao,fbfx,xiangmubianhao as SortName,tip,xmmc as dName,guige as dExplain,jsfs as gs,danwei as dUnit,sl as oNum,tgsl,yhqje,jxzyf,jxzyfzb from yss_head where projid=@p0 order by cast(px as integer)", mid).Tables[0];
            string[] heads = { "序号", "分部", "项目编号", "类别", "项目名称", "规格", "计算方式", "单位", "数量", "图纸数量", "优惠金额", "机械费", "机械费占比" };
            for (int i = 0; i < heads.Length; i++)
            {
                dgvyusuan.Columns[i].HeaderText = heads[i];
                dgvyusuan.Columns[i].ReadOnly = true;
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
            this.dgvyusuan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvyusuan)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvyusuan
            // 
            this.dgvyusuan.AllowUserToAddRows = false;
            this.dgvyusuan.AllowUserToDeleteRows = false;
            this.dgvyusuan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvyusuan.BackgroundColor = System.Drawing.Color.White;
            this.dgvyusuan.Location = new System.Drawing.Point(12, 12);
            this.dgvyusuan.Name = "dgvyusuan";
            this.dgvyusuan.RowHeadersVisible = false;
            this.dgvyusuan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvyusuan.Size = new System.Drawing.Size(760, 400);
            // 
            // buttonX2
            // 
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(697, 422);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // MoBan
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(784, 458);
            this.Controls.Add(this.dgvyusuan);
            this.Controls.Add(this.buttonX2);
            this.Name = "MoBan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "模板内容";
            this.Load += new System.EventHandler(this.MoBan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvyusuan)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
