namespace dranoVia.Dll
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    partial class ProjEdit
    {
        private System.ComponentModel.IContainer components = null;

        public TabControl ProjEdit2;
        public TabItem gk;
        public TabItem tabItem1;
        public TabItem ProjYszb;
        public TabItem ProjRgb;
        public TabItem ProjYsh;
        public TabItem ProjZp;
        public TabItem ProjClb;
        public TabItem ProjCgb;
        public TabItem ProjZm;
        public TabItem ProjJsh;
        public TabItem ProjLrfx;
        public TabItem ProjFHB;
        public TabItem ProjZjx;
        public TabItem ProjJX;
        public TabItem ProjZjZB;
        public TabControl tabControl2;
        public TabItem fengmian;
        public TabControl tabControl3;
        private TabItem clzongbiao;
        public TabControl tabControl4;
        public TabItem lirunfenxizong;
        public TabItem 材料利润;
        public TabItem tabItem5;
        public TabControl tabControl5;
        public TabItem tabItem8;
        public TabControl tabControl8;
        public TabItem 增减预算;
        public TabItem tabItem14;
        public TabItem tabItem16;
        public TabItem tabItem17;
        public TabItem tabItem18;
        public TabItem tabItem21;
        public TabItem tabItem22;
        public DataGridViewX yszongbiao;
        public DataGridViewX dtrengong;
        public DataGridViewX dgvyusuan;
        public DataGridViewX TotalMater;
        public DataGridViewX clcgdata;
        public DataGridViewX dtjuesuanshu;
        public DataGridViewX dtlirunzong;
        public DataGridViewX dtliruncailiao;
        public DataGridViewX Profit_p;
        public DataGridViewX clfhb;
        public DataGridViewX zjData;
        public DataGridViewX jx;
        public DataGridViewX zhekou;
        public DataGridViewX zjzongbiao;
        public DataGridViewX dataGridViewX2;
        public DataGridViewX dataGridViewX5;
        public DataGridViewX dataGridViewX6;
        private DataGridViewX huishen;
        public TextBoxX gcming;
        private LabelX labelX1;
        public LabelX gkzbtitle;
        public ComboBoxEx comboBoxEx3;
        public ButtonX buttonX18;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 一页：页签与铺满它的面板
        /// </summary>
        private TabItem Page(TabControl tc, string name, string text)
        {
            TabItem item = new TabItem(this.components);
            TabControlPanel panel = new TabControlPanel();
            panel.Dock = System.Windows.Forms.DockStyle.Fill;
            panel.Name = name + "Panel";
            panel.TabItem = item;
            item.AttachedControl = panel;
            item.Name = name;
            item.Text = text;
            tc.Controls.Add(panel);
            tc.Tabs.Add(item);
            return item;
        }

        private TabControl Tabs(string name)
        {
            TabControl tc = new TabControl();
            tc.Dock = System.Windows.Forms.DockStyle.Fill;
            tc.Name = name;
            return tc;
        }

        private DataGridViewX Grid(string name)
        {
            DataGridViewX g = new DataGridViewX();
            g.AllowUserToAddRows = false;
            g.BackgroundColor = System.Drawing.Color.White;
            g.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            g.Dock = System.Windows.Forms.DockStyle.Fill;
            g.Name = name;
            g.RowHeadersVisible = false;
            return g;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ProjEdit2 = Tabs("ProjEdit2");
            this.ProjEdit2.Dock = System.Windows.Forms.DockStyle.None;
            this.ProjEdit2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ProjEdit2.Size = new System.Drawing.Size(775, 660);
            this.SuspendLayout();
            this.gk = Page(this.ProjEdit2, "gk", "工程概况");
            this.tabItem1 = Page(this.ProjEdit2, "tabItem1", "预算会审");
            this.ProjYszb = Page(this.ProjEdit2, "ProjYszb", "预算总表");
            this.ProjYsh = Page(this.ProjEdit2, "ProjYsh", "预算书");
            this.ProjZp = Page(this.ProjEdit2, "ProjZp", "主材报价");
            this.ProjRgb = Page(this.ProjEdit2, "ProjRgb", "人工表");
            this.ProjClb = Page(this.ProjEdit2, "ProjClb", "材料表");
            this.ProjCgb = Page(this.ProjEdit2, "ProjCgb", "材料分析");
            this.ProjJX = Page(this.ProjEdit2, "ProjJX", "机械表");
            this.ProjFHB = Page(this.ProjEdit2, "ProjFHB", "材料复核表");
            this.ProjZm = Page(this.ProjEdit2, "ProjZm", "折扣");
            this.ProjJsh = Page(this.ProjEdit2, "ProjJsh", "决算书");
            this.ProjLrfx = Page(this.ProjEdit2, "ProjLrfx", "利润分析");
            this.ProjZjx = Page(this.ProjEdit2, "ProjZjx", "增减项");
            this.ProjZjZB = Page(this.ProjEdit2, "ProjZjZB", "预算封面");
            // 
            // 工程概况
            // 
            this.labelX1 = new LabelX();
            this.labelX1.Location = new System.Drawing.Point(12, 15);
            this.labelX1.Size = new System.Drawing.Size(66, 17);
            this.labelX1.Text = "工程名称：";
            this.gcming = new TextBoxX();
            this.gcming.Location = new System.Drawing.Point(82, 12);
            this.gcming.Name = "gcming";
            this.gcming.ReadOnly = true;
            this.gcming.Size = new System.Drawing.Size(300, 21);
            this.buttonX18 = new ButtonX();
            this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX18.Location = new System.Drawing.Point(392, 10);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(90, 24);
            this.buttonX18.Text = "审核";
            this.buttonX18.Click += new System.EventHandler(this.buttonX18_Click);
            this.gk.AttachedControl.Controls.Add(this.labelX1);
            this.gk.AttachedControl.Controls.Add(this.gcming);
            this.gk.AttachedControl.Controls.Add(this.buttonX18);
            // 
            // 预算会审
            // 
            this.huishen = Grid("huishen");
            this.huishen.Columns.Add("zhiwu", "职务");
            this.huishen.Columns.Add("xingming", "姓名");
            this.huishen.Columns.Add("qianzi", "签字");
            this.tabItem1.AttachedControl.Controls.Add(this.huishen);
            // 
            // 预算总表
            // 
            this.yszongbiao = Grid("yszongbiao");
            this.gkzbtitle = new LabelX();
            this.gkzbtitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.gkzbtitle.Name = "gkzbtitle";
            this.gkzbtitle.Size = new System.Drawing.Size(700, 24);
            this.gkzbtitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ProjYszb.AttachedControl.Controls.Add(this.yszongbiao);
            this.ProjYszb.AttachedControl.Controls.Add(this.gkzbtitle);
            // 
            this.dgvyusuan = Grid("dgvyusuan");
            this.ProjYsh.AttachedControl.Controls.Add(this.dgvyusuan);
            this.dtrengong = Grid("dtrengong");
            this.ProjRgb.AttachedControl.Controls.Add(this.dtrengong);
            this.jx = Grid("jx");
            this.ProjJX.AttachedControl.Controls.Add(this.jx);
            this.clfhb = Grid("clfhb");
            this.ProjFHB.AttachedControl.Controls.Add(this.clfhb);
            this.zhekou = Grid("zhekou");
            this.ProjZm.AttachedControl.Controls.Add(this.zhekou);
            this.dtjuesuanshu = Grid("dtjuesuanshu");
            this.ProjJsh.AttachedControl.Controls.Add(this.dtjuesuanshu);
            // 
            // 材料表
            // 
            this.tabControl3 = Tabs("tabControl3");
            this.clzongbiao = Page(this.tabControl3, "clzongbiao", "材料总表");
            this.TotalMater = Grid("TotalMater");
            this.clzongbiao.AttachedControl.Controls.Add(this.TotalMater);
            this.ProjClb.AttachedControl.Controls.Add(this.tabControl3);
            // 
            // 材料分析
            // 
            this.tabControl5 = Tabs("tabControl5");
            this.tabItem8 = Page(this.tabControl5, "tabItem8", "材料差价表");
            this.clcgdata = Grid("clcgdata");
            this.tabItem8.AttachedControl.Controls.Add(this.clcgdata);
            this.ProjCgb.AttachedControl.Controls.Add(this.tabControl5);
            // 
            // 利润分析
            // 
            this.tabControl4 = Tabs("tabControl4");
            this.lirunfenxizong = Page(this.tabControl4, "lirunfenxizong", "利润分析总表");
            this.材料利润 = Page(this.tabControl4, "材料利润", "材料利润");
            this.tabItem5 = Page(this.tabControl4, "tabItem5", "人工利润");
            this.dtlirunzong = Grid("dtlirunzong");
            this.dtliruncailiao = Grid("dtliruncailiao");
            this.Profit_p = Grid("Profit_p");
            this.lirunfenxizong.AttachedControl.Controls.Add(this.dtlirunzong);
            this.材料利润.AttachedControl.Controls.Add(this.dtliruncailiao);
            this.tabItem5.AttachedControl.Controls.Add(this.Profit_p);
            this.ProjLrfx.AttachedControl.Controls.Add(this.tabControl4);
            // 
            // 增减项
            // 
            this.tabControl8 = Tabs("tabControl8");
            this.增减预算 = Page(this.tabControl8, "增减预算", "增减预算");
            this.tabItem14 = Page(this.tabControl8, "tabItem14", "增减人工表");
            this.tabItem16 = Page(this.tabControl8, "tabItem16", "增减材料表");
            this.tabItem17 = Page(this.tabControl8, "tabItem17", "增减机械表");
            this.tabItem18 = Page(this.tabControl8, "tabItem18", "增减利润分析");
            this.tabItem21 = Page(this.tabControl8, "tabItem21", "增减总表");
            this.tabItem22 = Page(this.tabControl8, "tabItem22", "工程造价汇总");
            this.zjData = Grid("zjData");
            this.dataGridViewX5 = Grid("dataGridViewX5");
            this.dataGridViewX6 = Grid("dataGridViewX6");
            this.dataGridViewX2 = Grid("dataGridViewX2");
            this.zjzongbiao = Grid("zjzongbiao");
            this.增减预算.AttachedControl.Controls.Add(this.zjData);
            this.tabItem14.AttachedControl.Controls.Add(this.dataGridViewX5);
            this.tabItem17.AttachedControl.Controls.Add(this.dataGridViewX6);
            this.tabItem18.AttachedControl.Controls.Add(this.dataGridViewX2);
            this.tabItem21.AttachedControl.Controls.Add(this.zjzongbiao);
            this.comboBoxEx3 = new ComboBoxEx();
            this.comboBoxEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxEx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Items.AddRange(new object[] { "增项", "减项" });
            this.comboBoxEx3.SelectedIndex = 0;
            this.ProjZjx.AttachedControl.Controls.Add(this.tabControl8);
            this.ProjZjx.AttachedControl.Controls.Add(this.comboBoxEx3);
            // 
            // 预算封面
            // 
            this.tabControl2 = Tabs("tabControl2");
            this.fengmian = Page(this.tabControl2, "fengmian", "封面");
            this.ProjZjZB.AttachedControl.Controls.Add(this.tabControl2);
            // 
            // ProjEdit2
            // 
            this.ProjEdit2.SelectedTab = this.gk;
            // 
            // ProjEdit
            // 
            this.Controls.Add(this.ProjEdit2);
            this.Name = "ProjEdit";
            this.Size = new System.Drawing.Size(775, 660);
            this.ResumeLayout(false);
        }
    }
}
