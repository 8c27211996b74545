using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    partial class chuKu
    {
        List<string> delist = new List<string>();   //删去的行
        int iRows = -1;
        string dingecai = "";
        bool first;
        bool add2;
        string kid;

        /// <summary>
        /// 新出库单：列出已加入出库单的材料（CacheChuku）
        /// </summary>
        public chuKu()
        {
            InitializeComponent();
            add2 = true;
            datab();
        }

        /// <summary>
        /// 出库单 kid（kucun 的单号）；cha 为只查看
        /// </summary>
        public chuKu(string kid2, bool cha)
        {
            kid = kid2;
            InitializeComponent();
            khao.Text = kid2;
            GalnoRa.selreRen.CacheList.CacheChuku = smDb.Query("select * from kucun where danhao=@p0 order by 序号", kid2).Tables[0];
            datab();
            if (cha)
            {
                buttonX3.Visible = false;
                删除ToolStripMenuItem.Visible = false;
            }
        }

        //出库单的行
        void datab()
        {
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.Name = ba.mn("kť");
            c1.DataPropertyName = "numid";
            c1.Visible = false;
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.Name = "xuhao";
            c2.DataPropertyName = "xuhao";
            c2.HeaderText = "序号";
            c2.Width = 55;
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            c3.Name = ba.mn("nūɥ");
            c3.DataPropertyName = "wanggouyjcode";
            c3.Visible = false;
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            c4.Name = "pinming";
            c4.DataPropertyName = "pinming";
            c4.HeaderText = "品名";
            c4.Width = 160;
            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
            c5.Name = "guige";
            c5.DataPropertyName = "guige";
            c5.HeaderText = "规格";
            c5.Width = 120;
            DataGridViewTextBoxColumn c6 = new DataGridViewTextBoxColumn();
            c6.Name = "sl";
            c6.DataPropertyName = "geshu";
            c6.HeaderText = "数量";
            c6.Width = 70;
            DataGridViewTextBoxColumn c7 = new DataGridViewTextBoxColumn();
            c7.Name = "jine";
            c7.DataPropertyName = "jinke";
            c7.HeaderText = "金额";
            c7.Width = 80;
            DataGridViewTextBoxColumn c8 = new DataGridViewTextBoxColumn();
            c8.Name = "beizhu";
            c8.DataPropertyName = "beizhu";
            c8.HeaderText = "备注";
            c8.Width = 160;
            DataGridViewTextBoxColumn c9 = new DataGridViewTextBoxColumn();
            c9.Name = "th";
            c9.DataPropertyName = "stat";
            c9.Visible = false;
            this.dataGridViewX1.DataSource = GalnoRa.selreRen.CacheList.CacheChuku;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { c1, c2, c3, c4, c5, c6, c7, c8, c9 });
            install();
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
            this.components = new System.ComponentModel.Container();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.pass2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.khao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.kpingzheng = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.leijimianzhi = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.shijimianzhi = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.jingbanren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.qianshouren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leijimianzhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shijimianzhi)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel4
            // 
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Location = new System.Drawing.Point(300, 200);
            this.groupPanel4.Size = new System.Drawing.Size(260, 96);
            this.groupPanel4.Visible = false;
            this.groupPanel4.Text = "审核";
            // 
            // labelX23
            // 
            this.labelX23.Name = "labelX23";
            this.labelX23.Location = new System.Drawing.Point(8, 10);
            this.labelX23.Size = new System.Drawing.Size(60, 21);
            this.labelX23.Text = "密码";
            // 
            // pass2
            // 
            this.pass2.Name = "pass2";
            this.pass2.Location = new System.Drawing.Point(70, 10);
            this.pass2.Size = new System.Drawing.Size(170, 21);
            this.pass2.PasswordChar = '*';
            this.pass2.KeyPress += this.pass2_KeyPress;
            // 
            // buttonX14
            // 
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Location = new System.Drawing.Point(70, 42);
            this.buttonX14.Size = new System.Drawing.Size(80, 24);
            this.buttonX14.Text = "确定";
            this.buttonX14.Click += this.buttonX14_Click;
            // 
            // buttonX13
            // 
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Location = new System.Drawing.Point(160, 42);
            this.buttonX13.Size = new System.Drawing.Size(80, 24);
            this.buttonX13.Text = "取消";
            this.buttonX13.Click += this.buttonX13_Click;
            // 
            // contextMenuStrip1
            // 
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += this.查看ToolStripMenuItem_Click;
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += this.删除ToolStripMenuItem_Click;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Size = new System.Drawing.Size(900, 76);
            this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel1.Text = "出库单";
            this.groupPanel1.Click += this.groupPanel1_Click;
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Location = new System.Drawing.Point(6, 6);
            this.labelX1.Size = new System.Drawing.Size(60, 21);
            this.labelX1.Text = "单号";
            // 
            // khao
            // 
            this.khao.Name = "khao";
            this.khao.Location = new System.Drawing.Point(68, 6);
            this.khao.Size = new System.Drawing.Size(200, 21);
            this.khao.ReadOnly = true;
            // 
            // kpingzheng
            // 
            this.kpingzheng.Name = "kpingzheng";
            this.kpingzheng.Location = new System.Drawing.Point(276, 6);
            this.kpingzheng.Size = new System.Drawing.Size(70, 21);
            this.kpingzheng.Text = "凭证";
            this.kpingzheng.Click += this.kpingzheng_Click;
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Location = new System.Drawing.Point(356, 6);
            this.labelX2.Size = new System.Drawing.Size(60, 21);
            this.labelX2.Text = "价格";
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Location = new System.Drawing.Point(418, 6);
            this.comboBoxEx3.Size = new System.Drawing.Size(110, 21);
            this.comboBoxEx3.TextChanged += this.comboBoxEx3_TextChanged;
            // 
            // buttonX4
            // 
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Location = new System.Drawing.Point(532, 6);
            this.buttonX4.Size = new System.Drawing.Size(60, 21);
            this.buttonX4.Text = "计价";
            this.buttonX4.Click += this.buttonX4_Click;
            // 
            // buttonX2
            // 
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Location = new System.Drawing.Point(600, 6);
            this.buttonX2.Size = new System.Drawing.Size(60, 21);
            this.buttonX2.Text = "查看";
            this.buttonX2.Click += this.buttonX2_Click;
            // 
            // buttonX3
            // 
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Location = new System.Drawing.Point(664, 6);
            this.buttonX3.Size = new System.Drawing.Size(60, 21);
            this.buttonX3.Text = "删除";
            this.buttonX3.Click += this.buttonX3_Click;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 78);
            this.dataGridViewX1.Size = new System.Drawing.Size(900, 360);
            this.dataGridViewX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.CellMouseDown += this.dataGridViewX1_CellMouseDown;
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Location = new System.Drawing.Point(6, 446);
            this.labelX6.Size = new System.Drawing.Size(60, 21);
            this.labelX6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX6.Text = "累计面值";
            // 
            // leijimianzhi
            // 
            this.leijimianzhi.Name = "leijimianzhi";
            this.leijimianzhi.Location = new System.Drawing.Point(68, 446);
            this.leijimianzhi.Size = new System.Drawing.Size(100, 21);
            this.leijimianzhi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.leijimianzhi.ValueChanged += this.leijimianzhi_ValueChanged;
            // 
            // labelX7
            // 
            this.labelX7.Name = "labelX7";
            this.labelX7.Location = new System.Drawing.Point(176, 446);
            this.labelX7.Size = new System.Drawing.Size(60, 21);
            this.labelX7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX7.Text = "实际面值";
            // 
            // shijimianzhi
            // 
            this.shijimianzhi.Name = "shijimianzhi";
            this.shijimianzhi.Location = new System.Drawing.Point(238, 446);
            this.shijimianzhi.Size = new System.Drawing.Size(100, 21);
            this.shijimianzhi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // labelX8
            // 
            this.labelX8.Name = "labelX8";
            this.labelX8.Location = new System.Drawing.Point(6, 476);
            this.labelX8.Size = new System.Drawing.Size(60, 21);
            this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX8.Text = "经办人";
            // 
            // jingbanren
            // 
            this.jingbanren.Name = "jingbanren";
            this.jingbanren.Location = new System.Drawing.Point(68, 476);
            this.jingbanren.Size = new System.Drawing.Size(100, 21);
            this.jingbanren.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.jingbanren.MouseDown += this.jingbanren_MouseDown;
            // 
            // labelX9
            // 
            this.labelX9.Name = "labelX9";
            this.labelX9.Location = new System.Drawing.Point(176, 476);
            this.labelX9.Size = new System.Drawing.Size(60, 21);
            this.labelX9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX9.Text = "签收人";
            // 
            // qianshouren
            // 
            this.qianshouren.Name = "qianshouren";
            this.qianshouren.Location = new System.Drawing.Point(238, 476);
            this.qianshouren.Size = new System.Drawing.Size(100, 21);
            this.qianshouren.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.qianshouren.MouseDown += this.qianshouren_MouseDown;
            // 
            // labelX10
            // 
            this.labelX10.Name = "labelX10";
            this.labelX10.Location = new System.Drawing.Point(346, 476);
            this.labelX10.Size = new System.Drawing.Size(60, 21);
            this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX10.Text = "审核人";
            // 
            // shenheren
            // 
            this.shenheren.Name = "shenheren";
            this.shenheren.Location = new System.Drawing.Point(408, 476);
            this.shenheren.Size = new System.Drawing.Size(100, 21);
            this.shenheren.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.shenheren.ReadOnly = true;
            this.shenheren.MouseClick += this.shenheren_MouseClick;
            // 
            // checkBox1
            // 
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Location = new System.Drawing.Point(6, 506);
            this.checkBox1.Size = new System.Drawing.Size(60, 20);
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox1.Text = "1";
            // 
            // checkBox2
            // 
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Location = new System.Drawing.Point(66, 506);
            this.checkBox2.Size = new System.Drawing.Size(60, 20);
            this.checkBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox2.Text = "2";
            // 
            // checkBox3
            // 
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Location = new System.Drawing.Point(126, 506);
            this.checkBox3.Size = new System.Drawing.Size(60, 20);
            this.checkBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox3.Text = "3";
            // 
            // checkBox4
            // 
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Location = new System.Drawing.Point(186, 506);
            this.checkBox4.Size = new System.Drawing.Size(60, 20);
            this.checkBox4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox4.Text = "4";
            // 
            // checkBox5
            // 
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Location = new System.Drawing.Point(246, 506);
            this.checkBox5.Size = new System.Drawing.Size(60, 20);
            this.checkBox5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox5.Text = "5";
            // 
            // checkBox6
            // 
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Location = new System.Drawing.Point(306, 506);
            this.checkBox6.Size = new System.Drawing.Size(60, 20);
            this.checkBox6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox6.Text = "6";
            // 
            // checkBox7
            // 
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Location = new System.Drawing.Point(366, 506);
            this.checkBox7.Size = new System.Drawing.Size(60, 20);
            this.checkBox7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox7.Text = "7";
            // 
            // checkBox8
            // 
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Location = new System.Drawing.Point(426, 506);
            this.checkBox8.Size = new System.Drawing.Size(60, 20);
            this.checkBox8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox8.Text = "8";
            // 
            // checkBox9
            // 
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Location = new System.Drawing.Point(486, 506);
            this.checkBox9.Size = new System.Drawing.Size(60, 20);
            this.checkBox9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox9.Text = "9";
            // 
            // checkBox10
            // 
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Location = new System.Drawing.Point(546, 506);
            this.checkBox10.Size = new System.Drawing.Size(60, 20);
            this.checkBox10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox10.Text = "10";
            // 
            // checkBox11
            // 
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Location = new System.Drawing.Point(606, 506);
            this.checkBox11.Size = new System.Drawing.Size(60, 20);
            this.checkBox11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox11.Text = "11";
            // 
            // checkBox12
            // 
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Location = new System.Drawing.Point(666, 506);
            this.checkBox12.Size = new System.Drawing.Size(60, 20);
            this.checkBox12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox12.Text = "12";
            // 
            // buttonX10
            // 
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Location = new System.Drawing.Point(736, 504);
            this.buttonX10.Size = new System.Drawing.Size(70, 24);
            this.buttonX10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonX10.Text = "打印";
            this.buttonX10.Click += this.buttonX10_Click;
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.leijimianzhi);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.shijimianzhi);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.jingbanren);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.qianshouren);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.buttonX10);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Controls.Add(this.pass2);
            this.groupPanel4.Controls.Add(this.buttonX14);
            this.groupPanel4.Controls.Add(this.buttonX13);
            this.contextMenuStrip1.Items.Add(this.查看ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.删除ToolStripMenuItem);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.khao);
            this.groupPanel1.Controls.Add(this.kpingzheng);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.comboBoxEx3);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.buttonX3);
            // 
            // form
            // 
            this.ClientSize = new System.Drawing.Size(900,540);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出库单";
            this.Name = "chuKu";
            this.Paint += this.chuKu_Paint;
            this.Shown += this.chuKu_Shown;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leijimianzhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shijimianzhi)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX pass2;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX khao;
        private DevComponents.DotNetBar.ButtonX kpingzheng;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput leijimianzhi;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput shijimianzhi;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX jingbanren;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX qianshouren;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private DevComponents.DotNetBar.ButtonX buttonX10;
    }
}
