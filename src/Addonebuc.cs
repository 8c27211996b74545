/*
 * Shows the staff who hold one position in one department, as a read-only list. The constructor
 * keeps the two ids. On Load the form turns them into a department name and a position name, shows
 * both in the header, and fills the grid with the matching admin_yg rows, which are matched on
 * those names and not on the ids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 部门岗位员工表：一个部门（dali.did）中一个职位（s6_depart.uID）上的员工（admin_yg 的部门、职位即这两个名称）
    /// </summary>
    public class Addonebuc : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private string did;
        private string zhiwei;

        public Addonebuc(string did2, string zhiwei2)
        {
            InitializeComponent();
            // A null argument becomes an empty string, so the lookups in Load never receive null.
            did = (did2 ?? "").Trim();
            zhiwei = (zhiwei2 ?? "").Trim();
        }

        private void Addonebuc_Load(object sender, EventArgs e)
        {
            // When no row is found, GetSingle's result becomes an empty string, and the staff
            // query then filters on that empty name.
            string bm = Convert.ToString(smDb.GetSingle("select dname from dali where did=@p0", did)).Trim();
            string zw = Convert.ToString(smDb.GetSingle("select uName from s6_depart where uID=@p0", zhiwei)).Trim();
            labelX1.Text = "部门：" + bm + "    职位：" + zw;
            // The column aliases become the grid headers, since the grid binds to the result's
            // first table.
            dataGridViewX1.DataSource = smDb.Query("select NAME 姓名,xb 性别,HandSet 手机,Phone 电话,HireDay 入职日期 from admin_yg where DepartID=@p0 and Headship=@p1 order by NAME",
                bm, zw).Tables[0];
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
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(560, 28);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.TabIndex = 0;
            // 
            // Addonebuc
            // 
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.labelX1);
            this.Name = "Addonebuc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工基本表";
            this.Load += new System.EventHandler(this.Addonebuc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
