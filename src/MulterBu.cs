/*
 * Lists the current company's departments from dali in a grid with a check column. On confirm, it
 * joins the checked rows' names and ids into comma-separated strings in setUser and setUserid. The
 * load handler fills the grid, and the confirm handler reads it back through the column names sel,
 * did and dname, which must match the designer's columns.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 选部门（可多选）：列出本公司的部门（dali），确定后 setUser 为所选部门名、setUserid 为其编号（逗号分隔）；
    /// 取消时 setUser 为 null
    /// </summary>
    public class MulterBu : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DataGridViewCheckBoxColumn sel;
        private DataGridViewTextBoxColumn did;
        private DataGridViewTextBoxColumn dname;
        private Panel panel1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;

        public string setUser;
        public string setUserid;

        public MulterBu()
        {
            InitializeComponent();
        }

        private void MulterBu_Load(object sender, EventArgs e)
        {
            dataGridViewX1.DataSource = smDb.Query("select did,dname from dali where ddali=@p0 order by did", Convert.ToString(UserInfo.CompanyId)).Tables[0];
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            string names = null;
            string ids = null;
            foreach (DataGridViewRow r in dataGridViewX1.Rows)
            {
                if (Convert.ToBoolean(r.Cells["sel"].Value))
                {
                    // The first checked row turns null into an empty string, and each later row
                    // adds a comma first, so checking rows with did 3 and 7 gives "3,7". With
                    // nothing checked, both fields stay null, yet the dialog still returns OK.
                    names = names == null ? "" : names + ",";
                    ids = ids == null ? "" : ids + ",";
                    names += Convert.ToString(r.Cells["dname"].Value).Trim();
                    ids += Convert.ToString(r.Cells["did"].Value).Trim();
                }
            }
            setUser = names;
            setUserid = ids;
            DialogResult = DialogResult.OK;
            Close();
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
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.did = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.sel, this.did, this.dname });
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.TabIndex = 0;
            // 
            // sel
            // 
            this.sel.HeaderText = "选择";
            this.sel.Name = "sel";
            this.sel.Width = 50;
            // 
            // did
            // 
            this.did.DataPropertyName = "did";
            this.did.HeaderText = "编号";
            this.did.Name = "did";
            this.did.ReadOnly = true;
            this.did.Width = 60;
            // 
            // dname
            // 
            this.dname.DataPropertyName = "dname";
            this.dname.HeaderText = "部门";
            this.dname.Name = "dname";
            this.dname.ReadOnly = true;
            this.dname.Width = 160;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 40);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(60, 7);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(160, 7);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // MulterBu
            // 
            this.ClientSize = new System.Drawing.Size(300, 360);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.panel1);
            this.Name = "MulterBu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择部门";
            this.Load += new System.EventHandler(this.MulterBu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
