namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Windows.Forms;

    public partial class AddGz : Office2007Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 保存前的检查：新做工资表时，同一公司同一年月的工资表已经有了就不再保存
        /// </summary>
        private bool addlist2()
        {
            if (this.@add && GalnoRa.smDb.GetSingle("select id from 工资 where 年份=@p0 and 月份=@p1 and 公司名=@p2",
                this.zhangy.Text.Trim(), this.zhangm.Text.Trim(), Convert.ToString(GalnoRa.UserInfo.CompanyId)) != null)
            {
                MessageBoxEx.Show(this.zhangy.Text + "年" + this.zhangm.Text + "月的工资表已经做过");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存之后：告诉打开它的列表已保存，关闭
        /// </summary>
        private void addlist()
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 复制出的两张表（打印用）的数字列靠右
        /// </summary>
        private void install3()
        {
            foreach (DataGridViewX g in new DataGridViewX[] { this.dataGridViewX2, this.dataGridViewX3 })
            {
                if (g == null)
                {
                    continue;
                }
                for (int i = 2; i < g.Columns.Count; i++)
                {
                    g.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewX1.CurrentRow != null && this.dataGridViewX1.CurrentRow.Index > 0)
            {
                this.dataGridViewX1.Rows.RemoveAt(this.dataGridViewX1.CurrentRow.Index);
                this.cal();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX7 = new LabelX();
            this.labelX8 = new LabelX();
            this.labelX9 = new LabelX();
            this.labelX23 = new LabelX();
            this.didian = new ComboBoxEx();
            this.zhangy = new TextBoxX();
            this.zhangm = new TextBoxX();
            this.fafangri = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.pingzheng = new ComboBoxEx();
            this.doubleInput3 = new DevComponents.Editors.DoubleInput();
            this.dataGridViewX1 = new RowMergeView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.zhibiaoren = new TextBoxX();
            this.shenheren = new TextBoxX();
            this.zongjinli = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.groupPanel1 = new GroupPanel();
            this.labelX51 = new LabelX();
            this.pass = new TextBoxX();
            this.buttonX6 = new ButtonX();
            this.buttonX5 = new ButtonX();
            this.groupPanel4 = new GroupPanel();
            this.labelX53 = new LabelX();
            this.pass2 = new TextBoxX();
            this.buttonX14 = new ButtonX();
            this.buttonX13 = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1（表头）
            // 
            this.labelX1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(12, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(900, 30);
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // labelX2..labelX7 and their inputs
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 42);
            this.labelX2.Size = new System.Drawing.Size(36, 21);
            this.labelX2.Text = "地点";
            this.didian.Location = new System.Drawing.Point(50, 42);
            this.didian.Name = "didian";
            this.didian.Size = new System.Drawing.Size(110, 21);
            this.didian.TabIndex = 0;
            this.labelX3.Location = new System.Drawing.Point(170, 42);
            this.labelX3.Size = new System.Drawing.Size(24, 21);
            this.labelX3.Text = "年";
            this.zhangy.Location = new System.Drawing.Point(196, 42);
            this.zhangy.Name = "zhangy";
            this.zhangy.Size = new System.Drawing.Size(50, 21);
            this.zhangy.TabIndex = 1;
            this.zhangy.TextChanged += new EventHandler(this.zhangy_TextChanged);
            this.labelX4.Location = new System.Drawing.Point(252, 42);
            this.labelX4.Size = new System.Drawing.Size(24, 21);
            this.labelX4.Text = "月";
            this.zhangm.Location = new System.Drawing.Point(278, 42);
            this.zhangm.Name = "zhangm";
            this.zhangm.Size = new System.Drawing.Size(36, 21);
            this.zhangm.TabIndex = 2;
            this.zhangm.TextChanged += new EventHandler(this.zhangm_TextChanged);
            this.labelX5.Location = new System.Drawing.Point(324, 42);
            this.labelX5.Size = new System.Drawing.Size(50, 21);
            this.labelX5.Text = "制单日期";
            this.fafangri.Location = new System.Drawing.Point(378, 42);
            this.fafangri.Name = "fafangri";
            this.fafangri.Size = new System.Drawing.Size(120, 21);
            this.fafangri.TabIndex = 3;
            this.labelX6.Location = new System.Drawing.Point(508, 42);
            this.labelX6.Size = new System.Drawing.Size(36, 21);
            this.labelX6.Text = "凭证";
            this.pingzheng.Location = new System.Drawing.Point(546, 42);
            this.pingzheng.Name = "pingzheng";
            this.pingzheng.Size = new System.Drawing.Size(110, 21);
            this.pingzheng.TabIndex = 4;
            this.labelX7.Location = new System.Drawing.Point(666, 42);
            this.labelX7.Size = new System.Drawing.Size(36, 21);
            this.labelX7.Text = "系数";
            this.doubleInput3.Location = new System.Drawing.Point(704, 42);
            this.doubleInput3.Name = "doubleInput3";
            this.doubleInput3.Size = new System.Drawing.Size(70, 21);
            this.doubleInput3.TabIndex = 5;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 70);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.Size = new System.Drawing.Size(924, 400);
            this.dataGridViewX1.TabIndex = 6;
            this.dataGridViewX1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
            this.dataGridViewX1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.删除ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // labelX8, labelX9, labelX23 and the signatures
            // 
            this.labelX8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelX8.Location = new System.Drawing.Point(12, 480);
            this.labelX8.Size = new System.Drawing.Size(50, 21);
            this.labelX8.Text = "制表人";
            this.zhibiaoren.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zhibiaoren.Location = new System.Drawing.Point(64, 480);
            this.zhibiaoren.Name = "zhibiaoren";
            this.zhibiaoren.ReadOnly = true;
            this.zhibiaoren.Size = new System.Drawing.Size(90, 21);
            this.labelX9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelX9.Location = new System.Drawing.Point(164, 480);
            this.labelX9.Size = new System.Drawing.Size(50, 21);
            this.labelX9.Text = "审核人";
            this.shenheren.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.shenheren.Location = new System.Drawing.Point(216, 480);
            this.shenheren.Name = "shenheren";
            this.shenheren.ReadOnly = true;
            this.shenheren.Size = new System.Drawing.Size(90, 21);
            this.shenheren.MouseClick += new MouseEventHandler(this.shenheren_MouseClick);
            this.labelX23.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelX23.Location = new System.Drawing.Point(316, 480);
            this.labelX23.Size = new System.Drawing.Size(50, 21);
            this.labelX23.Text = "总经理";
            this.zongjinli.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.zongjinli.Location = new System.Drawing.Point(368, 480);
            this.zongjinli.Name = "zongjinli";
            this.zongjinli.ReadOnly = true;
            this.zongjinli.Size = new System.Drawing.Size(90, 21);
            this.zongjinli.MouseClick += new MouseEventHandler(this.zongjinli_MouseClick);
            // 
            // buttonX1, buttonX2
            // 
            this.buttonX1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonX1.Location = new System.Drawing.Point(744, 478);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 26);
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonX2.Location = new System.Drawing.Point(834, 478);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 26);
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // groupPanel1：审核人密码
            // 
            this.groupPanel1.Controls.Add(this.labelX51);
            this.groupPanel1.Controls.Add(this.pass);
            this.groupPanel1.Controls.Add(this.buttonX6);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Location = new System.Drawing.Point(200, 380);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(230, 90);
            this.groupPanel1.Text = "审核";
            this.groupPanel1.Visible = false;
            this.labelX51.Location = new System.Drawing.Point(6, 6);
            this.labelX51.Size = new System.Drawing.Size(40, 21);
            this.labelX51.Text = "密码";
            this.pass.Location = new System.Drawing.Point(50, 6);
            this.pass.Name = "pass";
            this.pass.PasswordChar = '*';
            this.pass.Size = new System.Drawing.Size(160, 21);
            this.pass.KeyPress += new KeyPressEventHandler(this.pass_KeyPress);
            this.buttonX6.Location = new System.Drawing.Point(50, 34);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(70, 24);
            this.buttonX6.Text = "确定";
            this.buttonX6.Click += new EventHandler(this.buttonX6_Click);
            this.buttonX5.Location = new System.Drawing.Point(130, 34);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(70, 24);
            this.buttonX5.Text = "取消";
            this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
            // 
            // groupPanel4：总经理密码
            // 
            this.groupPanel4.Controls.Add(this.labelX53);
            this.groupPanel4.Controls.Add(this.pass2);
            this.groupPanel4.Controls.Add(this.buttonX14);
            this.groupPanel4.Controls.Add(this.buttonX13);
            this.groupPanel4.Location = new System.Drawing.Point(350, 380);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(230, 90);
            this.groupPanel4.Text = "总经理";
            this.groupPanel4.Visible = false;
            this.labelX53.Location = new System.Drawing.Point(6, 6);
            this.labelX53.Size = new System.Drawing.Size(40, 21);
            this.labelX53.Text = "密码";
            this.pass2.Location = new System.Drawing.Point(50, 6);
            this.pass2.Name = "pass2";
            this.pass2.PasswordChar = '*';
            this.pass2.Size = new System.Drawing.Size(160, 21);
            this.pass2.KeyPress += new KeyPressEventHandler(this.pass2_KeyPress);
            this.buttonX14.Location = new System.Drawing.Point(50, 34);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(70, 24);
            this.buttonX14.Text = "确定";
            this.buttonX14.Click += new EventHandler(this.buttonX14_Click);
            this.buttonX13.Location = new System.Drawing.Point(130, 34);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(70, 24);
            this.buttonX13.Text = "取消";
            this.buttonX13.Click += new EventHandler(this.buttonX13_Click);
            // 
            // AddGz
            // 
            this.ClientSize = new System.Drawing.Size(924, 512);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.didian);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.zhangy);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.zhangm);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.fafangri);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.pingzheng);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.doubleInput3);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.zhibiaoren);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.zongjinli);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Name = "AddGz";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "工资表";
            this.Load += new EventHandler(this.AddGz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
