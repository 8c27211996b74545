using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 客户（projid）的联系单列表（lianxi，lei=1），双击查看
    /// </summary>
    public class ShowLianxi : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX dataGridViewX1;
        protected string projid;
        private int lei;

        public ShowLianxi(string projid)
            : this(projid, 1)
        {
        }

        protected ShowLianxi(string projid, int lei)
        {
            InitializeComponent();
            this.projid = projid;
            this.lei = lei;
            datab();
        }

        private void datab()
        {
            dataGridViewX1.AutoGenerateColumns = false;
            dataGridViewX1.Columns.Clear();
            DataGridViewTextBoxColumn c_id = new DataGridViewTextBoxColumn();
            c_id.Name = "id";
            c_id.DataPropertyName = "id";
            c_id.Visible = false;
            dataGridViewX1.Columns.Add(c_id);
            DataGridViewTextBoxColumn c_riqi = new DataGridViewTextBoxColumn();
            c_riqi.Name = "riqi";
            c_riqi.DataPropertyName = "riqi";
            c_riqi.HeaderText = "联系日期";
            dataGridViewX1.Columns.Add(c_riqi);
            DataGridViewTextBoxColumn c_fangshi = new DataGridViewTextBoxColumn();
            c_fangshi.Name = "fangshi";
            c_fangshi.DataPropertyName = "fangshi";
            c_fangshi.HeaderText = "联系方式";
            dataGridViewX1.Columns.Add(c_fangshi);
            DataGridViewTextBoxColumn c_ren = new DataGridViewTextBoxColumn();
            c_ren.Name = "ren";
            c_ren.DataPropertyName = "ren";
            c_ren.HeaderText = "联系人";
            dataGridViewX1.Columns.Add(c_ren);
            DataGridViewTextBoxColumn c_neirong = new DataGridViewTextBoxColumn();
            c_neirong.Name = "neirong";
            c_neirong.DataPropertyName = "neirong";
            c_neirong.HeaderText = "联系内容";
            c_neirong.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewX1.Columns.Add(c_neirong);
            DataGridViewTextBoxColumn c_luru = new DataGridViewTextBoxColumn();
            c_luru.Name = "luru";
            c_luru.DataPropertyName = "luru";
            c_luru.HeaderText = "录入人";
            dataGridViewX1.Columns.Add(c_luru);
            dataGridViewX1.DataSource = smDb.Query("select id,riqi,fangshi,ren,neirong,luru from lianxi where projid=@p0 and lei=@p1 order by riqi desc", projid, lei).Tables[0];
        }

        protected virtual Form xiangqing(string id)
        {
            return new addLianxi(id, true, projid);
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            xiangqing(dataGridViewX1.Rows[e.RowIndex].Cells["id"].Value.ToString()).ShowDialog();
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
            this.dataGridViewX1 = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).BeginInit();
            this.SuspendLayout();
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.ClientSize = new Size(620, 320);
            this.Controls.Add(this.dataGridViewX1);
            this.Name = "ShowLianxi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "联系单";
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
