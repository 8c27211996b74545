/*
 * Shows the vouchers linked to one document number and returns the one the user picks. The
 * constructor stores dh, and ins may preset pz before the form is shown. The load handler queries
 * smpz joined to smpdwd on dh, binds the result, and highlights the row whose number equals pz.
 * Mouse-down and double-click record the row index, and confirm copies that row's number into pz
 * and closes with OK. Cancel leaves pz as it was preset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 凭证：列出单据号为 dh 的账套凭证（smpz、smpdwd）；选定的凭证号由 pz 交回
    /// </summary>
    public class Pinzheng : WinForm
    {
        public string pz = "";
        private string dh = "";
        /// <summary>
        /// Holds the row last pressed, with -1 meaning none yet. A press on the column header also
        /// reports -1, which the confirm handler rejects.
        /// </summary>
        private int iRows = -1;

        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;

        public Pinzheng(string dh)
        {
            InitializeComponent();
            this.dh = dh;
        }

        /// <summary>
        /// 已选的凭证号：未另选时原样交回
        /// </summary>
        public void ins(string id)
        {
            pz = id;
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
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(560, 260);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // buttonX2
            // 
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(396, 268);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "确定";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX3.Location = new System.Drawing.Point(478, 268);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(75, 25);
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Text = "取消";
            // 
            // Pinzheng
            // 
            this.CancelButton = this.buttonX3;
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX3);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Pinzheng";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "凭证";
            this.Load += new System.EventHandler(this.Pinzheng_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        private void Pinzheng_Load(object sender, EventArgs e)
        {
            datab();
        }

        private void datab()
        {
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.Name = "凭证号";
            c1.DataPropertyName = "凭证号";
            c1.HeaderText = "凭证号";
            c1.Width = 130;
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.Name = "业务类型";
            c2.DataPropertyName = "业务类型";
            c2.HeaderText = "凭证性质";
            c2.Width = 60;
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            c3.Name = "凭证日期";
            c3.DataPropertyName = "凭证日期";
            c3.HeaderText = "凭证日期";
            c3.Width = 80;
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            c4.Name = "摘要";
            c4.DataPropertyName = "摘要";
            c4.HeaderText = "摘要";
            c4.Width = 200;
            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
            c5.Name = "过账标志";
            c5.DataPropertyName = "过账标志";
            c5.HeaderText = "审核状态";
            c5.Width = 70;
            dataGridViewX1.DataSource = smDb.Query("select sm.id 凭证号,sm.zy 业务类型,sm.pzrq 凭证日期,sm.bz 摘要,(case sm.gzbz when 0 then '未过帐' else '已过帐' end) 过账标志 from smpz sm inner join smpdwd p on sm.id=p.id where p.dh=@p0 order by sm.pzrq", dh).Tables[0];
            // The columns are replaced after binding. Because AutoGenerateColumns is off, each
            // column's DataPropertyName ties it to a query alias, and its Name is what the loop
            // below and the confirm handler read cells by.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { c1, c2, c3, c4, c5 });
            // Rows whose trimmed voucher number equals pz get a highlight color. This only marks a
            // row when ins ran before loading, since pz starts empty.
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                if (dataGridViewX1.Rows[i].Cells["凭证号"].Value.ToString().Trim() == pz)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
            // A double-click takes the same confirm path. A double-click on the header therefore
            // brings up the please-select message instead of closing.
            buttonX2_Click(sender, e);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count)
            {
                MessageBoxEx.Show("请选择一张凭证");
                return;
            }
            pz = dataGridViewX1.Rows[iRows].Cells["凭证号"].Value.ToString().Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
