/*
 * Maintains the list of employee wage item types, stored as PublicFldlb rows whose bigName is
 * 员工工资项类型: it lists them, adds a new name unless that name already exists, and deletes the
 * selected one. datab has an event handler signature because it is wired to form Load, and the add
 * and delete handlers call it directly with null arguments to reload the grid.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 员工工资项类型设置（PublicFldlb 中 bigName='员工工资项类型' 的各行）：添加、删除
    /// </summary>
    public class Showygzxlx : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX mingcheng;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        /// <summary>
        /// Index of the grid row last pressed. -1 means none, and datab resets it after each
        /// reload.
        /// </summary>
        private int iRows = -1;

        public Showygzxlx()
        {
            InitializeComponent();
        }

        private void datab(object sender, EventArgs e)
        {
            // The grid generates its own column from the query, so its only column has the alias
            // 类型 as its header and sits at index 0.
            dataGridViewX1.DataSource = smDb.Query("select PublicName 类型 from PublicFldlb where bigName='员工工资项类型'").Tables[0];
            iRows = -1;
        }

        //添加
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string s = mingcheng.Text.Trim();
            if (s.Length == 0)
            {
                MessageBoxEx.Show("请输入类型名称！");
                return;
            }
            // A non-null result means this type name already exists, so the insert is skipped.
            if (smDb.GetSingle("select PublicName from PublicFldlb where bigName='员工工资项类型' and PublicName=@p0", s) != null)
            {
                MessageBoxEx.Show("该类型已经存在！");
                return;
            }
            smDb.ExecuteSql("insert into PublicFldlb(bigName,PublicName) values('员工工资项类型',@p0)", s);
            mingcheng.Text = "";
            datab(null, null);
        }

        //删除
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // A header press leaves iRows at -1, and a reload resets it, so Delete needs a fresh
            // row press each time.
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count)
            {
                MessageBoxEx.Show("请先选定行！");
                return;
            }
            // Index 0 is the single column the query returns, the type name.
            string s = dataGridViewX1.Rows[iRows].Cells[0].Value.ToString();
            if (MessageBoxEx.Show("确认删除该类型？", "信息窗口", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Rows are deleted by name, so every row of this group with that name goes.
                smDb.ExecuteSql("delete from PublicFldlb where bigName='员工工资项类型' and PublicName=@p0", s);
                datab(null, null);
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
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
            this.mingcheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(40, 21);
            this.labelX1.Text = "名称";
            // 
            // mingcheng
            // 
            this.mingcheng.Location = new System.Drawing.Point(56, 12);
            this.mingcheng.Size = new System.Drawing.Size(120, 21);
            this.mingcheng.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(184, 10);
            this.buttonX1.Size = new System.Drawing.Size(60, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "添加";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(250, 10);
            this.buttonX2.Size = new System.Drawing.Size(60, 25);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "删除";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Location = new System.Drawing.Point(12, 44);
            this.dataGridViewX1.Size = new System.Drawing.Size(298, 300);
            this.dataGridViewX1.TabIndex = 3;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            // 
            // Showygzxlx
            // 
            this.ClientSize = new System.Drawing.Size(322, 356);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.mingcheng);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.dataGridViewX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Showygzxlx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工工资项类型";
            this.Load += new System.EventHandler(this.datab);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
