/*
 * Builds the picker dialog entirely in code. On Load the grid gets one row per bid in hszd with
 * its row count. The caller reads n after the dialog closes: confirming or double-clicking stores
 * the selected bid, and cancelling clears it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dranoVia
{
    /// <summary>
    /// 选择称呼组：列出 hszd 中已有的各组（bid）和每组条数，选中一组按确定（或双击）后 n 为该组的 bid，
    /// showhs3 把这一组的称呼复制到当前组。取消时 n 为空。
    /// </summary>
    public class showhs3s : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Holds the chosen bid without trailing spaces. It is null until a row is confirmed, and
        /// cancel sets it back to null.
        /// </summary>
        public string n;

        public showhs3s()
        {
            InitializeComponent();
        }

        private void showhs3s_Load(object sender, EventArgs e)
        {
            dataGridViewX1.DataSource = GalnoRa.smDb.Query("select bid, count(*) as 条数 from hszd group by bid order by bid").Tables[0];
            dataGridViewX1.Columns["bid"].HeaderText = "组";
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // With no current row, for example when hszd is empty, the click does nothing and the
            // dialog stays open.
            if (dataGridViewX1.CurrentRow == null)
            {
                return;
            }
            // TrimEnd drops trailing padding, so "A1  " becomes "A1".
            n = dataGridViewX1.CurrentRow.Cells["bid"].Value.ToString().TrimEnd();
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            n = null;
            this.Close();
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                buttonX1_Click(sender, e);
            }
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
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewX1.MultiSelect = false;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(300, 220);
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(156, 242);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(237, 242);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // showhs3s
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(324, 278);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "showhs3s";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择称呼组";
            this.Load += new System.EventHandler(this.showhs3s_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
