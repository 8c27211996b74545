/*
 * Drives the customer summary grid. The search button starts backgroundWorker1 unless it is busy,
 * its completion binds dt to shouzhi2, and a cell press records the row that getCId reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    public partial class Showkhhz : Office2007Form
    {
        /// <summary>
        /// 所选客户的编号（列表的 id 列），未选时为空
        /// </summary>
        private string getCId()
        {
            // iRows is -1 after each reload and after a header press, so this returns an empty
            // string instead of indexing out of range.
            if (iRows < 0 || iRows >= shouzhi2.Rows.Count)
            {
                return "";
            }
            return Convert.ToString(shouzhi2.Rows[iRows].Cells["id"].Value).TrimEnd();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            shouzhi2.DataSource = dt;
            iRows = -1;
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void shouzhi2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private ButtonX buttonX2;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel3 = new GroupPanel();
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.textBoxX2 = new TextBoxX();
            this.comboBox2 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.comboBox4 = new ComboBox();
            this.panel3 = new Panel();
            this.mj1 = new DevComponents.Editors.DoubleInput();
            this.label8 = new Label();
            this.mj2 = new DevComponents.Editors.DoubleInput();
            this.checkBox1 = new CheckBox();
            this.s1 = new ComboBox();
            this.label2 = new Label();
            this.s2 = new ComboBox();
            this.label3 = new Label();
            this.e1 = new ComboBox();
            this.label4 = new Label();
            this.e2 = new ComboBox();
            this.label5 = new Label();
            this.radioButton2 = new CheckBox();
            this.buttonX5 = new ButtonX();
            this.buttonX6 = new ButtonX();
            this.buttonX7 = new ButtonX();
            this.buttonX8 = new ButtonX();
            this.buttonX11 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.colorPicker1 = new ColorPicker();
            this.labelX3 = new LabelX();
            this.labelX8 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.panel1 = new Panel();
            this.shouzhi2 = new DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.添加跟进信息ToolStripMenuItem = new ToolStripMenuItem();
            this.修改客户信息ToolStripMenuItem = new ToolStripMenuItem();
            this.详细信息ToolStripMenuItem1 = new ToolStripMenuItem();
            this.aPP施工监控ToolStripMenuItem = new ToolStripMenuItem();
            this.设定营销员ToolStripMenuItem = new ToolStripMenuItem();
            this.分配营销员ToolStripMenuItem = new ToolStripMenuItem();
            this.分配设计师ToolStripMenuItem = new ToolStripMenuItem();
            this.分配预算员ToolStripMenuItem = new ToolStripMenuItem();
            this.分配高级管理ToolStripMenuItem = new ToolStripMenuItem();
            this.分配次级管理ToolStripMenuItem = new ToolStripMenuItem();
            this.分配项目经理ToolStripMenuItem = new ToolStripMenuItem();
            this.分配施工管理员ToolStripMenuItem = new ToolStripMenuItem();
            this.分配材料员ToolStripMenuItem = new ToolStripMenuItem();
            this.分配客服售后ToolStripMenuItem = new ToolStripMenuItem();
            this.标记客户ToolStripMenuItem = new ToolStripMenuItem();
            this.删除客户ToolStripMenuItem = new ToolStripMenuItem();
            this.隐藏ToolStripMenuItem = new ToolStripMenuItem();
            this.收款ToolStripMenuItem = new ToolStripMenuItem();
            this.发送短信ToolStripMenuItem = new ToolStripMenuItem();
            this.文字短信ToolStripMenuItem = new ToolStripMenuItem();
            this.彩信ToolStripMenuItem = new ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)this.shouzhi2).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // groupPanel3: the search bar
            this.groupPanel3.Controls.AddRange(new Control[] { this.label1, this.comboBox1, this.textBoxX2, this.comboBox2, this.comboBox3, this.comboBox4, this.panel3, this.checkBox1, this.s1, this.label2, this.s2, this.label3, this.e1, this.label4, this.e2, this.label5, this.radioButton2, this.buttonX5, this.buttonX6, this.buttonX7, this.buttonX8, this.buttonX11, this.buttonX2, this.colorPicker1, this.labelX3, this.labelX8, this.textBoxX1 });
            this.groupPanel3.Dock = DockStyle.Top;
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(1000, 64);
            this.label1.Location = new Point(8, 10);
            this.label1.Size = new Size(56, 20);
            this.label1.Text = "查询条件";
            this.comboBox1.Location = new Point(66, 8);
            this.comboBox1.Size = new Size(110, 20);
            this.textBoxX2.Location = new Point(182, 8);
            this.textBoxX2.Size = new Size(140, 21);
            this.comboBox2.Location = new Point(182, 8);
            this.comboBox2.Size = new Size(140, 20);
            this.comboBox3.Location = new Point(182, 8);
            this.comboBox3.Size = new Size(140, 20);
            this.comboBox4.Location = new Point(328, 8);
            this.comboBox4.Size = new Size(110, 20);
            this.panel3.Controls.Add(this.mj1);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.mj2);
            this.panel3.Location = new Point(444, 6);
            this.panel3.Size = new Size(180, 24);
            this.mj1.Location = new Point(0, 2);
            this.mj1.Size = new Size(76, 21);
            this.label8.Location = new Point(78, 4);
            this.label8.Size = new Size(20, 20);
            this.label8.Text = "至";
            this.mj2.Location = new Point(100, 2);
            this.mj2.Size = new Size(76, 21);
            this.checkBox1.Location = new Point(8, 36);
            this.checkBox1.Size = new Size(56, 20);
            this.checkBox1.Text = "时间";
            this.s1.Location = new Point(66, 36);
            this.s1.Size = new Size(60, 20);
            this.label2.Location = new Point(128, 38);
            this.label2.Size = new Size(18, 20);
            this.label2.Text = "年";
            this.s2.Location = new Point(148, 36);
            this.s2.Size = new Size(44, 20);
            this.label3.Location = new Point(194, 38);
            this.label3.Size = new Size(30, 20);
            this.label3.Text = "月至";
            this.e1.Location = new Point(226, 36);
            this.e1.Size = new Size(60, 20);
            this.label4.Location = new Point(288, 38);
            this.label4.Size = new Size(18, 20);
            this.label4.Text = "年";
            this.e2.Location = new Point(308, 36);
            this.e2.Size = new Size(44, 20);
            this.label5.Location = new Point(354, 38);
            this.label5.Size = new Size(18, 20);
            this.label5.Text = "月";
            this.radioButton2.Location = new Point(380, 36);
            this.radioButton2.Size = new Size(70, 20);
            this.radioButton2.Text = "按时间";
            this.buttonX5.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new Point(630, 6);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new Size(70, 24);
            this.buttonX5.Text = "查询";
            this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
            this.buttonX6.Location = new Point(706, 6);
            this.buttonX6.Size = new Size(70, 24);
            this.buttonX6.Visible = false;
            this.buttonX7.Location = new Point(782, 6);
            this.buttonX7.Size = new Size(70, 24);
            this.buttonX7.Visible = false;
            this.buttonX8.Location = new Point(858, 6);
            this.buttonX8.Size = new Size(70, 24);
            this.buttonX8.Visible = false;
            this.buttonX11.Location = new Point(934, 6);
            this.buttonX11.Size = new Size(60, 24);
            this.buttonX11.Visible = false;
            this.buttonX2.Location = new Point(934, 34);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(60, 24);
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.colorPicker1.Location = new Point(460, 36);
            this.labelX3.Location = new Point(490, 36);
            this.labelX3.Size = new Size(40, 20);
            this.labelX3.Text = "标记";
            this.labelX8.Location = new Point(540, 36);
            this.labelX8.Size = new Size(40, 20);
            this.labelX8.Text = "备注";
            this.textBoxX1.Location = new Point(582, 36);
            this.textBoxX1.Size = new Size(120, 21);
            // shouzhi2: the customers
            this.shouzhi2.AllowUserToAddRows = false;
            this.shouzhi2.AllowUserToDeleteRows = false;
            this.shouzhi2.BackgroundColor = Color.White;
            this.shouzhi2.ContextMenuStrip = this.contextMenuStrip1;
            this.shouzhi2.Dock = DockStyle.Fill;
            this.shouzhi2.Name = "shouzhi2";
            this.shouzhi2.ReadOnly = true;
            this.shouzhi2.RowHeadersVisible = false;
            this.shouzhi2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.shouzhi2.CellMouseDown += new DataGridViewCellMouseEventHandler(this.shouzhi2_CellMouseDown);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.shouzhi2);
            // contextMenuStrip1
            this.设定营销员ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.分配营销员ToolStripMenuItem, this.分配设计师ToolStripMenuItem, this.分配预算员ToolStripMenuItem, this.分配高级管理ToolStripMenuItem, this.分配次级管理ToolStripMenuItem, this.分配项目经理ToolStripMenuItem, this.分配施工管理员ToolStripMenuItem, this.分配材料员ToolStripMenuItem, this.分配客服售后ToolStripMenuItem });
            this.发送短信ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.文字短信ToolStripMenuItem, this.彩信ToolStripMenuItem });
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.添加跟进信息ToolStripMenuItem, this.修改客户信息ToolStripMenuItem, this.详细信息ToolStripMenuItem1, this.aPP施工监控ToolStripMenuItem, this.设定营销员ToolStripMenuItem, this.标记客户ToolStripMenuItem, this.删除客户ToolStripMenuItem, this.隐藏ToolStripMenuItem, this.收款ToolStripMenuItem, this.发送短信ToolStripMenuItem });
            this.添加跟进信息ToolStripMenuItem.Text = "添加跟进信息";
            this.修改客户信息ToolStripMenuItem.Text = "修改客户信息";
            this.详细信息ToolStripMenuItem1.Text = "详细信息";
            this.详细信息ToolStripMenuItem1.Click += new EventHandler(this.详细信息ToolStripMenuItem_Click);
            this.aPP施工监控ToolStripMenuItem.Text = "APP施工监控";
            this.设定营销员ToolStripMenuItem.Text = "设定营销员";
            this.分配营销员ToolStripMenuItem.Text = "分配营销员";
            this.分配设计师ToolStripMenuItem.Text = "分配设计师";
            this.分配预算员ToolStripMenuItem.Text = "分配预算员";
            this.分配高级管理ToolStripMenuItem.Text = "分配高级管理";
            this.分配次级管理ToolStripMenuItem.Text = "分配次级管理";
            this.分配项目经理ToolStripMenuItem.Text = "分配项目经理";
            this.分配施工管理员ToolStripMenuItem.Text = "分配施工管理员";
            this.分配材料员ToolStripMenuItem.Text = "分配材料员";
            this.分配客服售后ToolStripMenuItem.Text = "分配客服售后";
            this.标记客户ToolStripMenuItem.Text = "标记客户";
            this.删除客户ToolStripMenuItem.Text = "删除客户";
            this.隐藏ToolStripMenuItem.Text = "隐藏";
            this.收款ToolStripMenuItem.Text = "收款";
            this.发送短信ToolStripMenuItem.Text = "发送短信";
            this.文字短信ToolStripMenuItem.Text = "文字短信";
            this.彩信ToolStripMenuItem.Text = "彩信";
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // Showkhhz
            this.ClientSize = new Size(1000, 560);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupPanel3);
            this.Name = "Showkhhz";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "客户汇总";
            this.Load += new EventHandler(this.AddBu_Load);
            ((System.ComponentModel.ISupportInitialize)this.shouzhi2).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
