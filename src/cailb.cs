/*
 * Shows a read-only grid of one project's material records from table zcai, titled with the
 * category passed to the constructor. The constructor stores the project id, and cailb_Load later
 * uses it to query the rows and bind them to the grid with five hand-built columns. Because
 * automatic column generation is off, only those columns appear, each filled from the query column
 * named by its DataPropertyName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 用材明细：一个项目的材料记录（zcai），窗口标题为材料类别
    /// </summary>
    public class cailb : WinForm
    {
        private string projid = "";

        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

        public cailb(string projid, bool cha, string leibie)
        {
            InitializeComponent();
            this.projid = projid;
            // Set after InitializeComponent, which assigns the default title; in the other order
            // the category would be overwritten.
            this.Text = leibie;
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
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.TabIndex = 0;
            // 
            // cailb
            // 
            this.ClientSize = new System.Drawing.Size(620, 380);
            this.Controls.Add(this.dataGridViewX1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "cailb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用材明细";
            this.Load += new System.EventHandler(this.cailb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        private void cailb_Load(object sender, EventArgs e)
        {
            DataGridViewTextBoxColumn xuhao = new DataGridViewTextBoxColumn();
            xuhao.Name = "xuhao";
            xuhao.DataPropertyName = "xuhao";
            xuhao.HeaderText = "序号";
            xuhao.Width = 50;
            DataGridViewTextBoxColumn neirong = new DataGridViewTextBoxColumn();
            neirong.Name = "neirong";
            neirong.DataPropertyName = "neirong";
            neirong.HeaderText = "材料";
            neirong.Width = 250;
            DataGridViewTextBoxColumn jine = new DataGridViewTextBoxColumn();
            jine.Name = "jine";
            jine.DataPropertyName = "jine";
            jine.HeaderText = "金额";
            jine.Width = 90;
            jine.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn datetime = new DataGridViewTextBoxColumn();
            datetime.Name = "datetime";
            datetime.DataPropertyName = "datetime";
            datetime.HeaderText = "日期";
            datetime.Width = 90;
            DataGridViewTextBoxColumn userName = new DataGridViewTextBoxColumn();
            userName.Name = "userName";
            userName.DataPropertyName = "userName";
            userName.HeaderText = "经手人";
            userName.Width = 80;
            // Style 120 renders the date as yyyy-mm-dd hh:mi:ss, and varchar(10) keeps only the
            // date part; rows come in xuhao order.
            dataGridViewX1.DataSource = smDb.Query("select xuhao, neirong, jine, convert(varchar(10),datetime,120) as datetime, userName from zcai where projid=@p0 order by xuhao", projid).Tables[0];
            dataGridViewX1.Columns.Clear();
            // Column order here is display order, and each query alias must match the
            // DataPropertyName of its column.
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { xuhao, neirong, jine, datetime, userName });
        }
    }
}
