/*
 * Maintains the list of 流程类型 names in PublicFldlb (UserType 1), the same way the 往来类型 form does.
 * When isk is true, the name box and both buttons are hidden at Load, leaving the grid as a
 * read-only view. Add and delete each write to the table and then call datab to query the list
 * again and reset the selected row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 流程类型设置（PublicFldlb 中 bigName='流程类型' 的各行），流程审批（lcxmSP）的类型从这里来
    /// </summary>
    public class Showliuclx : WinForm
    {
        /// <summary>
        /// Index of the last row pressed in the grid, -1 when none is selected or a header was
        /// pressed.
        /// </summary>
        int iRows = -1;
        /// <summary>
        /// true 时只查看类型，不能添加、删除
        /// </summary>
        public bool isk;

        public Showliuclx()
        {
            InitializeComponent();
        }

        private void Showliuclx_Load(object sender, EventArgs e)
        {
            // isk is read only here, so it must be set before the form is shown.
            buttonX1.Visible = !isk;
            buttonX2.Visible = !isk;
            mingcheng.Visible = !isk;
            datab();
        }

        void datab()
        {
            DataGridViewTextBoxColumn mc = new DataGridViewTextBoxColumn();
            mc.Name = "PublicName";
            mc.DataPropertyName = "PublicName";
            mc.HeaderText = "流程类型";
            mc.Width = 250;
            dataGridViewX1.DataSource = smDb.Query("select PublicName from PublicFldlb where UserType=1 and bigName='流程类型'").Tables[0];
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.Add(mc);
            // Cleared after each new query so buttonX2 cannot delete by a row index from the old
            // list.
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
            // Duplicate names under this type are refused. The name is trimmed first, so
            // surrounding spaces do not make a new entry.
            if (smDb.GetSingle("select PublicName from PublicFldlb where UserType=1 and bigName='流程类型' and PublicName=@p0", s) != null)
            {
                MessageBoxEx.Show("该类型已经存在！");
                return;
            }
            smDb.ExecuteSql("insert into PublicFldlb(UserType,bigName,PublicName) values(1,'流程类型',@p0)", s);
            mingcheng.Text = "";
            datab();
        }

        //删除
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Also catches the -1 that a header press leaves in iRows.
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count)
            {
                MessageBoxEx.Show("请先选定行！");
                return;
            }
            string s = dataGridViewX1.Rows[iRows].Cells["PublicName"].Value.ToString();
            if (MessageBoxEx.Show("确认删除该类型？", "信息窗口", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletes all rows with this name under 流程类型, then reloads the grid.
                smDb.ExecuteSql("delete from PublicFldlb where UserType=1 and bigName='流程类型' and PublicName=@p0", s);
                datab();
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private System.ComponentModel.IContainer components = null;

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
            this.mingcheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // mingcheng
            // 
            this.mingcheng.Location = new System.Drawing.Point(12, 12);
            this.mingcheng.Name = "mingcheng";
            this.mingcheng.Size = new System.Drawing.Size(164, 21);
            this.mingcheng.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(184, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(60, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "添加";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(250, 10);
            this.buttonX2.Name = "buttonX2";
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
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(298, 300);
            this.dataGridViewX1.TabIndex = 3;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            // 
            // Showliuclx
            // 
            this.ClientSize = new System.Drawing.Size(322, 356);
            this.Controls.Add(this.mingcheng);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.dataGridViewX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Showliuclx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "流程类型";
            this.Load += new System.EventHandler(this.Showliuclx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.TextBoxX mingcheng;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
    }
}
