using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia
{
    public partial class ShowBooking : WinForm
    {
        /// <summary>
        /// 当前页签的客户类别（页签的标题）
        /// </summary>
        private string getkehu()
        {
            if (tabControl1.SelectedTab == null)
            {
                return "";
            }
            return tabControl1.SelectedTab.Text;
        }

        /// <summary>
        /// 当前页签列表中所选行（iRows）的客户编号（id 列），未选时为空
        /// </summary>
        private string getCId()
        {
            DataGridView grid = dataGridViewX1;
            if (tabControl1.SelectedTab == tabItem8)
            {
                grid = dataGridViewX2;
            }
            else if (tabControl1.SelectedTab == 工装其他)
            {
                grid = dataGridViewX3;
            }
            if (iRows < 0 || iRows >= grid.Rows.Count || !grid.Columns.Contains("id"))
            {
                return "";
            }
            return Convert.ToString(grid.Rows[iRows].Cells["id"].Value).TrimEnd();
        }

        /// <summary>
        /// 按当前的客户类别与查询条件重新列出
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            select(string.IsNullOrEmpty(st2) ? getkehu() : st2);
        }

        /// <summary>
        /// 列表隔行着色
        /// </summary>
        private void install()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }
        }

        /// <summary>
        /// 派工后派工人员的部门归属：其语句只在隐藏的文字里，这里无事可做
        /// </summary>
        private void setbu(string userId, string conIds)
        {
        }

        /// <summary>
        /// Excel 文件第一张表（Sheet1）的数据
        /// </summary>
        public DataSet ExcelToDataSet(string filename)
        {
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=Excel 8.0;Data Source=" + filename;
            OleDbConnection myConn = new OleDbConnection(strCon);
            myConn.Open();
            OleDbDataAdapter myCommand = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", myConn);
            DataSet myDataSet = new DataSet();
            myCommand.Fill(myDataSet);
            myConn.Close();
            return myDataSet;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            gzhuangdt = smDb.Query(getgzhuang).Tables[0];
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dataGridViewX2.DataSource = gzhuangdt;
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            qita = smDb.Query(getqita).Tables[0];
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dataGridViewX3.DataSource = qita;
        }

        private void dataGridViewX_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.增加定额ToolStripMenuItem = new ToolStripMenuItem();
            this.详细信息ToolStripMenuItem1 = new ToolStripMenuItem();
            this.添加跟进信息ToolStripMenuItem = new ToolStripMenuItem();
            this.修改客户信息ToolStripMenuItem = new ToolStripMenuItem();
            this.删除客户ToolStripMenuItem = new ToolStripMenuItem();
            this.标记客户ToolStripMenuItem = new ToolStripMenuItem();
            this.隐藏ToolStripMenuItem = new ToolStripMenuItem();
            this.设定营销员ToolStripMenuItem = new ToolStripMenuItem();
            this.分配营销员ToolStripMenuItem = new ToolStripMenuItem();
            this.分配施工管理员ToolStripMenuItem = new ToolStripMenuItem();
            this.分配材料员ToolStripMenuItem = new ToolStripMenuItem();
            this.分配工程监理ToolStripMenuItem = new ToolStripMenuItem();
            this.发送短信ToolStripMenuItem = new ToolStripMenuItem();
            this.文字短信ToolStripMenuItem = new ToolStripMenuItem();
            this.彩信ToolStripMenuItem = new ToolStripMenuItem();
            this.导入客户ToolStripMenuItem = new ToolStripMenuItem();
            this.预算造价ToolStripMenuItem = new ToolStripMenuItem();
            this.收款ToolStripMenuItem = new ToolStripMenuItem();
            this.groupPanel3 = new GroupPanel();
            this.comboBox1 = new ComboBox();
            this.textBoxX2 = new TextBoxX();
            this.comboBox3 = new ComboBox();
            this.panel3 = new Panel();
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
            this.buttonX7 = new ButtonX();
            this.comboBoxEx2 = new ComboBoxEx();
            this.comboBoxEx3 = new ComboBoxEx();
            this.buttonX10 = new ButtonX();
            this.buttonX11 = new ButtonX();
            this.buttonX12 = new ButtonX();
            this.buttonX13 = new ButtonX();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.mj1 = new DevComponents.Editors.DoubleInput();
            this.label8 = new Label();
            this.mj2 = new DevComponents.Editors.DoubleInput();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.洽谈客户 = new TabControlPanel();
            this.tabItem1 = new TabItem(this.components);
            this.施工客户 = new TabControlPanel();
            this.tabItem2 = new TabItem(this.components);
            this.数据客户 = new TabControlPanel();
            this.tabItem3 = new TabItem(this.components);
            this.dataGridViewX1 = new DataGridViewX();
            this.暂停客户 = new TabControlPanel();
            this.tabItem4 = new TabItem(this.components);
            this.竣工客户 = new TabControlPanel();
            this.tabItem5 = new TabItem(this.components);
            this.中断客户 = new TabControlPanel();
            this.tabItem6 = new TabItem(this.components);
            this.重点客户 = new TabControlPanel();
            this.tabItem7 = new TabItem(this.components);
            this.tabControlPanel1 = new TabControlPanel();
            this.tabItem8 = new TabItem(this.components);
            this.dataGridViewX2 = new DataGridViewX();
            this.tabControlPanel2 = new TabControlPanel();
            this.工装其他 = new TabItem(this.components);
            this.dataGridViewX3 = new DataGridViewX();
            this.纯设计 = new TabControlPanel();
            this.tabItem9 = new TabItem(this.components);
            this.tabControlPanel3 = new TabControlPanel();
            this.tabItem10 = new TabItem(this.components);
            this.shouzhi2 = new DataGridViewX();
            this.tabControlPanel4 = new TabControlPanel();
            this.tabItem11 = new TabItem(this.components);
            this.dataGridViewX4 = new DataGridViewX();
            this.backgroundWorker1 = new BackgroundWorker();
            this.backgroundWorker2 = new BackgroundWorker();
            this.backgroundWorker3 = new BackgroundWorker();
            this.backgroundWorker4 = new BackgroundWorker();
            ((ISupportInitialize)this.tabControl1).BeginInit();
            this.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.增加定额ToolStripMenuItem, this.详细信息ToolStripMenuItem1, this.添加跟进信息ToolStripMenuItem, this.修改客户信息ToolStripMenuItem, this.删除客户ToolStripMenuItem, this.标记客户ToolStripMenuItem, this.隐藏ToolStripMenuItem, this.设定营销员ToolStripMenuItem, this.发送短信ToolStripMenuItem, this.导入客户ToolStripMenuItem, this.预算造价ToolStripMenuItem, this.收款ToolStripMenuItem });
            this.设定营销员ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.分配营销员ToolStripMenuItem, this.分配施工管理员ToolStripMenuItem, this.分配材料员ToolStripMenuItem, this.分配工程监理ToolStripMenuItem });
            this.发送短信ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.文字短信ToolStripMenuItem, this.彩信ToolStripMenuItem });
            this.增加定额ToolStripMenuItem.Text = "增加";
            this.增加定额ToolStripMenuItem.Click += new EventHandler(this.增加定额ToolStripMenuItem_Click);
            this.详细信息ToolStripMenuItem1.Text = "详细信息";
            this.添加跟进信息ToolStripMenuItem.Text = "添加跟进信息";
            this.修改客户信息ToolStripMenuItem.Text = "修改客户信息";
            this.删除客户ToolStripMenuItem.Text = "删除客户";
            this.标记客户ToolStripMenuItem.Text = "标记客户";
            this.隐藏ToolStripMenuItem.Text = "隐藏";
            this.设定营销员ToolStripMenuItem.Text = "设定营销员";
            this.分配营销员ToolStripMenuItem.Text = "分配营销员";
            this.分配营销员ToolStripMenuItem.Click += new EventHandler(this.分配营销员ToolStripMenuItem_Click);
            this.分配施工管理员ToolStripMenuItem.Text = "分配施工管理员";
            this.分配施工管理员ToolStripMenuItem.Click += new EventHandler(this.分配施工管理员ToolStripMenuItem_Click);
            this.分配材料员ToolStripMenuItem.Text = "分配材料员";
            this.分配材料员ToolStripMenuItem.Click += new EventHandler(this.分配材料员ToolStripMenuItem_Click);
            this.分配工程监理ToolStripMenuItem.Text = "分配工程监理";
            this.分配工程监理ToolStripMenuItem.Click += new EventHandler(this.分配工程监理ToolStripMenuItem_Click);
            this.发送短信ToolStripMenuItem.Text = "发送短信";
            this.发送短信ToolStripMenuItem.Click += new EventHandler(this.发送短信ToolStripMenuItem_Click);
            this.文字短信ToolStripMenuItem.Text = "文字短信";
            this.文字短信ToolStripMenuItem.Click += new EventHandler(this.文字短信ToolStripMenuItem_Click);
            this.彩信ToolStripMenuItem.Text = "彩信";
            this.彩信ToolStripMenuItem.Click += new EventHandler(this.彩信ToolStripMenuItem_Click);
            this.导入客户ToolStripMenuItem.Text = "导入客户";
            this.导入客户ToolStripMenuItem.Click += new EventHandler(this.导入客户ToolStripMenuItem_Click);
            this.预算造价ToolStripMenuItem.Text = "预算造价";
            this.收款ToolStripMenuItem.Text = "收款";
            this.收款ToolStripMenuItem.Click += new EventHandler(this.收款ToolStripMenuItem_Click);
            this.comboBox1.Location = new Point(6, 8);
            this.comboBox1.Size = new Size(100, 20);
            this.comboBox1.Name = "comboBox1";
            this.groupPanel3.Controls.Add(this.comboBox1);
            this.textBoxX2.Location = new Point(112, 8);
            this.textBoxX2.Size = new Size(140, 21);
            this.textBoxX2.Name = "textBoxX2";
            this.groupPanel3.Controls.Add(this.textBoxX2);
            this.comboBox3.Location = new Point(112, 8);
            this.comboBox3.Size = new Size(140, 20);
            this.comboBox3.Name = "comboBox3";
            this.groupPanel3.Controls.Add(this.comboBox3);
            this.panel3.Location = new Point(112, 6);
            this.panel3.Size = new Size(180, 24);
            this.panel3.Name = "panel3";
            this.groupPanel3.Controls.Add(this.panel3);
            this.checkBox1.Location = new Point(300, 8);
            this.checkBox1.Size = new Size(52, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "时间";
            this.groupPanel3.Controls.Add(this.checkBox1);
            this.s1.Location = new Point(354, 8);
            this.s1.Size = new Size(58, 20);
            this.s1.Name = "s1";
            this.groupPanel3.Controls.Add(this.s1);
            this.label2.Location = new Point(414, 11);
            this.label2.Size = new Size(16, 16);
            this.label2.Name = "label2";
            this.label2.Text = "年";
            this.groupPanel3.Controls.Add(this.label2);
            this.s2.Location = new Point(432, 8);
            this.s2.Size = new Size(42, 20);
            this.s2.Name = "s2";
            this.groupPanel3.Controls.Add(this.s2);
            this.label3.Location = new Point(476, 11);
            this.label3.Size = new Size(30, 16);
            this.label3.Name = "label3";
            this.label3.Text = "月至";
            this.groupPanel3.Controls.Add(this.label3);
            this.e1.Location = new Point(508, 8);
            this.e1.Size = new Size(58, 20);
            this.e1.Name = "e1";
            this.groupPanel3.Controls.Add(this.e1);
            this.label4.Location = new Point(568, 11);
            this.label4.Size = new Size(16, 16);
            this.label4.Name = "label4";
            this.label4.Text = "年";
            this.groupPanel3.Controls.Add(this.label4);
            this.e2.Location = new Point(586, 8);
            this.e2.Size = new Size(42, 20);
            this.e2.Name = "e2";
            this.groupPanel3.Controls.Add(this.e2);
            this.label5.Location = new Point(630, 11);
            this.label5.Size = new Size(16, 16);
            this.label5.Name = "label5";
            this.label5.Text = "月";
            this.groupPanel3.Controls.Add(this.label5);
            this.radioButton2.Location = new Point(650, 8);
            this.radioButton2.Size = new Size(66, 20);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "按时间";
            this.groupPanel3.Controls.Add(this.radioButton2);
            this.buttonX7.Location = new Point(720, 6);
            this.buttonX7.Size = new Size(64, 24);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Text = "查询";
            this.groupPanel3.Controls.Add(this.buttonX7);
            this.comboBoxEx2.Location = new Point(6, 36);
            this.comboBoxEx2.Size = new Size(140, 21);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.groupPanel3.Controls.Add(this.comboBoxEx2);
            this.comboBoxEx3.Location = new Point(152, 36);
            this.comboBoxEx3.Size = new Size(180, 21);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.groupPanel3.Controls.Add(this.comboBoxEx3);
            this.buttonX10.Location = new Point(340, 34);
            this.buttonX10.Size = new Size(72, 24);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Text = "客户跟进";
            this.groupPanel3.Controls.Add(this.buttonX10);
            this.buttonX11.Location = new Point(418, 34);
            this.buttonX11.Size = new Size(72, 24);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Text = "按来源";
            this.groupPanel3.Controls.Add(this.buttonX11);
            this.buttonX12.Location = new Point(496, 34);
            this.buttonX12.Size = new Size(72, 24);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Text = "各月合同";
            this.groupPanel3.Controls.Add(this.buttonX12);
            this.buttonX13.Location = new Point(574, 34);
            this.buttonX13.Size = new Size(72, 24);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Text = "各年合同";
            this.groupPanel3.Controls.Add(this.buttonX13);
            this.label1.Location = new Point(654, 39);
            this.label1.Size = new Size(200, 16);
            this.label1.Name = "label1";
            this.label1.Text = "";
            this.groupPanel3.Controls.Add(this.label1);
            this.pictureBox1.Location = new Point(790, 8);
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.groupPanel3.Controls.Add(this.pictureBox1);
            this.pictureBox2.Location = new Point(808, 8);
            this.pictureBox2.Size = new Size(16, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.groupPanel3.Controls.Add(this.pictureBox2);
            this.pictureBox5.Location = new Point(826, 8);
            this.pictureBox5.Size = new Size(16, 16);
            this.pictureBox5.Name = "pictureBox5";
            this.groupPanel3.Controls.Add(this.pictureBox5);
            this.pictureBox1.Visible = false;
            this.pictureBox2.Visible = false;
            this.pictureBox5.Visible = false;
            this.textBoxX2.TextChanged += new EventHandler(this.textBoxX2_TextChanged);
            this.comboBox1.Items.AddRange(new object[] { "工商户名", "法人", "余额", "寻找人", "营销员", "服务员", "公司编号", "区域", "预约时长" });
            this.comboBox1.TextChanged += new EventHandler(this.comboBox1_TextChanged);
            this.comboBox3.Visible = false;
            this.panel3.Visible = false;
            this.s1.SelectedIndexChanged += new EventHandler(this.s1_SelectedIndexChanged);
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged_1);
            this.buttonX7.Click += new EventHandler(this.buttonX72_Click);
            this.buttonX10.Click += new EventHandler(this.buttonX10_Click);
            this.buttonX11.Click += new EventHandler(this.buttonX11_Click);
            this.buttonX12.Click += new EventHandler(this.buttonX12_Click);
            this.buttonX13.Click += new EventHandler(this.buttonX13_Click);
            this.mj1.Location = new Point(0, 2);
            this.mj1.Size = new Size(76, 21);
            this.label8.Location = new Point(78, 5);
            this.label8.Size = new Size(20, 16);
            this.label8.Text = "至";
            this.mj2.Location = new Point(100, 2);
            this.mj2.Size = new Size(76, 21);
            this.panel3.Controls.Add(this.mj1);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.mj2);
            this.groupPanel3.Dock = DockStyle.Top;
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(1000, 66);
            this.groupPanel3.Click += new EventHandler(this.groupPanel2_Click);
            this.洽谈客户.Dock = DockStyle.Fill;
            this.洽谈客户.Name = "洽谈客户";
            this.洽谈客户.TabItem = this.tabItem1;
            this.tabItem1.AttachedControl = this.洽谈客户;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "意向客户";
            this.tabControl1.Controls.Add(this.洽谈客户);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.施工客户.Dock = DockStyle.Fill;
            this.施工客户.Name = "施工客户";
            this.施工客户.TabItem = this.tabItem2;
            this.tabItem2.AttachedControl = this.施工客户;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "施工客户";
            this.tabControl1.Controls.Add(this.施工客户);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.数据客户.Dock = DockStyle.Fill;
            this.数据客户.Name = "数据客户";
            this.数据客户.TabItem = this.tabItem3;
            this.tabItem3.AttachedControl = this.数据客户;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "洽谈客户";
            this.tabControl1.Controls.Add(this.数据客户);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX_CellMouseDown);
            this.数据客户.Controls.Add(this.dataGridViewX1);
            this.暂停客户.Dock = DockStyle.Fill;
            this.暂停客户.Name = "暂停客户";
            this.暂停客户.TabItem = this.tabItem4;
            this.tabItem4.AttachedControl = this.暂停客户;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "暂停客户";
            this.tabControl1.Controls.Add(this.暂停客户);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.竣工客户.Dock = DockStyle.Fill;
            this.竣工客户.Name = "竣工客户";
            this.竣工客户.TabItem = this.tabItem5;
            this.tabItem5.AttachedControl = this.竣工客户;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "竣工客户";
            this.tabControl1.Controls.Add(this.竣工客户);
            this.tabControl1.Tabs.Add(this.tabItem5);
            this.中断客户.Dock = DockStyle.Fill;
            this.中断客户.Name = "中断客户";
            this.中断客户.TabItem = this.tabItem6;
            this.tabItem6.AttachedControl = this.中断客户;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "中断客户";
            this.tabControl1.Controls.Add(this.中断客户);
            this.tabControl1.Tabs.Add(this.tabItem6);
            this.重点客户.Dock = DockStyle.Fill;
            this.重点客户.Name = "重点客户";
            this.重点客户.TabItem = this.tabItem7;
            this.tabItem7.AttachedControl = this.重点客户;
            this.tabItem7.Name = "tabItem7";
            this.tabItem7.Text = "重点客户";
            this.tabControl1.Controls.Add(this.重点客户);
            this.tabControl1.Tabs.Add(this.tabItem7);
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem8;
            this.tabItem8.AttachedControl = this.tabControlPanel1;
            this.tabItem8.Name = "tabItem8";
            this.tabItem8.Text = "客户管理";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Tabs.Add(this.tabItem8);
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.BackgroundColor = Color.White;
            this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX2.Dock = DockStyle.Fill;
            this.dataGridViewX2.Name = "dataGridViewX2";
            this.dataGridViewX2.ReadOnly = true;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX_CellMouseDown);
            this.tabControlPanel1.Controls.Add(this.dataGridViewX2);
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.工装其他;
            this.工装其他.AttachedControl = this.tabControlPanel2;
            this.工装其他.Name = "工装其他";
            this.工装其他.Text = "工装其他";
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.工装其他);
            this.dataGridViewX3.AllowUserToAddRows = false;
            this.dataGridViewX3.AllowUserToDeleteRows = false;
            this.dataGridViewX3.BackgroundColor = Color.White;
            this.dataGridViewX3.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX3.Dock = DockStyle.Fill;
            this.dataGridViewX3.Name = "dataGridViewX3";
            this.dataGridViewX3.ReadOnly = true;
            this.dataGridViewX3.RowHeadersVisible = false;
            this.dataGridViewX3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX3.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX_CellMouseDown);
            this.tabControlPanel2.Controls.Add(this.dataGridViewX3);
            this.纯设计.Dock = DockStyle.Fill;
            this.纯设计.Name = "纯设计";
            this.纯设计.TabItem = this.tabItem9;
            this.tabItem9.AttachedControl = this.纯设计;
            this.tabItem9.Name = "tabItem9";
            this.tabItem9.Text = "纯设计";
            this.tabControl1.Controls.Add(this.纯设计);
            this.tabControl1.Tabs.Add(this.tabItem9);
            this.tabControlPanel3.Dock = DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem10;
            this.tabItem10.AttachedControl = this.tabControlPanel3;
            this.tabItem10.Name = "tabItem10";
            this.tabItem10.Text = "财务管理";
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem10);
            this.shouzhi2.AllowUserToAddRows = false;
            this.shouzhi2.AllowUserToDeleteRows = false;
            this.shouzhi2.BackgroundColor = Color.White;
            this.shouzhi2.ContextMenuStrip = this.contextMenuStrip1;
            this.shouzhi2.Dock = DockStyle.Fill;
            this.shouzhi2.Name = "shouzhi2";
            this.shouzhi2.ReadOnly = true;
            this.shouzhi2.RowHeadersVisible = false;
            this.shouzhi2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tabControlPanel3.Controls.Add(this.shouzhi2);
            this.tabControlPanel4.Dock = DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem11;
            this.tabItem11.AttachedControl = this.tabControlPanel4;
            this.tabItem11.Name = "tabItem11";
            this.tabItem11.Text = "工装报价";
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Tabs.Add(this.tabItem11);
            this.dataGridViewX4.AllowUserToAddRows = false;
            this.dataGridViewX4.AllowUserToDeleteRows = false;
            this.dataGridViewX4.BackgroundColor = Color.White;
            this.dataGridViewX4.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX4.Dock = DockStyle.Fill;
            this.dataGridViewX4.Name = "dataGridViewX4";
            this.dataGridViewX4.ReadOnly = true;
            this.dataGridViewX4.RowHeadersVisible = false;
            this.dataGridViewX4.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tabControlPanel4.Controls.Add(this.dataGridViewX4);
            this.dataGridViewX1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick_1);
            this.dataGridViewX3.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewX3_CellContentClick);
            this.dataGridViewX3.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX3_CellMouseDoubleClick);
            this.tabItem1.Click += new EventHandler(this.tabItem1_Click);
            this.tabItem2.Click += new EventHandler(this.tabItem2_Click);
            this.tabItem3.Click += new EventHandler(this.tabItem3_Click);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabChanged += new EventHandler<TabStripTabChangedEventArgs>(this.tabControl1_SelectedTabChanged);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker2.DoWork += new DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            this.backgroundWorker3.DoWork += new DoWorkEventHandler(this.backgroundWorker3_DoWork);
            this.backgroundWorker3.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker3_RunWorkerCompleted);
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupPanel3);
            this.Name = "ShowBooking";
            this.Text = "客户管理";
            this.Load += new EventHandler(this.dinge_Load);
            ((ISupportInitialize)this.tabControl1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
