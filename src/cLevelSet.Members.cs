/*
 * Builds the position-permission form: a position combo box, a save button, module ticks and one
 * scrolling tab page per module holding grouped permission checkboxes. Group adds a panel to a
 * module panel. Box appends a checkbox placed by the group's current control count. Arrange, run
 * once a module's groups are filled, stacks the groups into three columns.
 */
namespace dranoVia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using TabControl = DevComponents.DotNetBar.TabControl;

    public partial class cLevelSet : GalnoRa.WinForm
    {
        /// <summary>
        /// 一个权限分组：放在模块面板 parent 里的 GroupPanel，其中的勾选项由 Box 逐个放入
        /// </summary>
        private GroupPanel Group(GroupPanel parent, string name)
        {
            GroupPanel g = new GroupPanel();
            g.Name = name;
            g.BackColor = Color.Transparent;
            g.Style.BorderColor = SystemColors.ControlDark;
            parent.Controls.Add(g);
            return g;
        }

        /// <summary>
        /// 一个权限勾选项，按分组里已有的个数排成两列
        /// </summary>
        private CheckBoxX Box(GroupPanel g, string name, string text, EventHandler changed)
        {
            CheckBoxX c = new CheckBoxX();
            int i = g.Controls.Count;
            c.Name = name;
            c.Text = text;
            c.BackColor = Color.Transparent;
            // Two columns by index: the fourth box (i = 3) lands at column 1, row 1, so x = 136
            // and y = 24.
            c.Location = new Point(4 + (i % 2) * 132, 3 + (i / 2) * 21);
            c.Size = new Size(130, 20);
            if (changed != null)
            {
                c.CheckedChanged += changed;
            }
            g.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// 模块面板里的各分组按高度排成三列，面板随之变高（所在的页可以滚动）
        /// </summary>
        private void Arrange(GroupPanel module)
        {
            int[] top = new int[3];
            foreach (GroupPanel g in module.Controls)
            {
                // Rounds up: five boxes give three rows, so the group is 10 + 3 * 21 = 73 high.
                int rows = (g.Controls.Count + 1) / 2;
                int col = 0;
                for (int k = 1; k < 3; k++)
                {
                    // Strict less-than keeps ties in the leftmost column.
                    if (top[k] < top[col])
                    {
                        col = k;
                    }
                }
                g.Location = new Point(4 + col * 276, 4 + top[col]);
                g.Size = new Size(270, 10 + rows * 21);
                top[col] += g.Height + 6;
            }
            module.Size = new Size(840, Math.Max(top[0], Math.Max(top[1], top[2])) + 12);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.groupPanel1 = new GroupPanel();
            this.labelX1 = new LabelX();
            this.comboBoxEx1 = new ComboBoxEx();
            this.buttonX1 = new ButtonX();
            this.tabControl2 = new TabControl();
            this.groupPanel3 = new GroupPanel();
            this.SuspendLayout();
            // 
            // panel1: the whole window, scrolls; groupPanel1 stays in the middle (cLevelSet_SizeChanged)
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.groupPanel1);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Size = new Size(880, 640);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.comboBoxEx1);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.Controls.Add(this.tabControl2);
            this.labelX1.Location = new Point(8, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(40, 21);
            this.labelX1.Text = "岗位";
            this.comboBoxEx1.Location = new Point(50, 8);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(200, 21);
            this.comboBoxEx1.TabIndex = 0;
            this.comboBoxEx1.TextChanged += new EventHandler(this.comboBoxEx1_TextChanged);
            this.buttonX1.Location = new Point(770, 6);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(90, 26);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // groupPanel3: the modules; ticking one shows its page and ticks all in it
            // 
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.BackColor = Color.Transparent;
            this.groupPanel3.Location = new Point(8, 36);
            this.groupPanel3.Size = new Size(860, 50);
            this.tabControl2.Location = new Point(8, 92);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new Size(860, 540);
            this.tabControl2.Click += new EventHandler(this.tabControl2_Click);
            // module ticks
            this.checkBoxX1 = this.Box(this.groupPanel3, "checkBoxX1", "工程管理", this.checkBoxX1_CheckedChanged);
            this.checkBoxX2 = this.Box(this.groupPanel3, "checkBoxX2", "营销管理", this.checkBoxX2_CheckedChanged);
            this.checkBoxX3 = this.Box(this.groupPanel3, "checkBoxX3", "库存管理", this.checkBoxX3_CheckedChanged);
            this.checkBoxX4 = this.Box(this.groupPanel3, "checkBoxX4", "财务管理", this.checkBoxX4_CheckedChanged);
            this.checkBoxX5 = this.Box(this.groupPanel3, "checkBoxX5", "公司管理", this.checkBoxX5_CheckedChanged);
            this.checkBoxX6 = this.Box(this.groupPanel3, "checkBoxX6", "系统设置", this.checkBoxX6_CheckedChanged);
            this.checkBoxX7 = this.Box(this.groupPanel3, "checkBoxX7", "统计分析", this.checkBoxX7_CheckedChanged_1);
            this.checkBoxX8 = this.Box(this.groupPanel3, "checkBoxX8", "我的工作", this.checkBoxX8_CheckedChanged);
            this.checkBoxX9 = this.Box(this.groupPanel3, "checkBoxX9", "收工管理", this.checkBoxX9_CheckedChanged);
            for (int i = 0; i < this.groupPanel3.Controls.Count; i++)
            {
                this.groupPanel3.Controls[i].Location = new Point(4 + i * 94, 4);
                this.groupPanel3.Controls[i].Width = 92;
            }
            // 
            // 工程管理: page tabControlPanel4, module panel gc_p
            // 
            this.tabControlPanel4 = new TabControlPanel();
            this.工程管理 = new TabItem(this.components);
            this.gc_p = new GroupPanel();
            this.tabControlPanel4.AutoScroll = true;
            this.tabControlPanel4.Dock = DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.工程管理;
            this.tabControlPanel4.Controls.Add(this.gc_p);
            this.工程管理.AttachedControl = this.tabControlPanel4;
            this.工程管理.Name = "工程管理";
            this.工程管理.Text = "工程管理";
            this.gc_p.Name = "gc_p";
            this.gc_p.BackColor = Color.Transparent;
            this.gc_p.Location = new Point(0, 0);
            this.tabControl2.Controls.Add(this.tabControlPanel4);
            this.tabControl2.Tabs.Add(this.工程管理);
            this.gc_ys_p = this.Group(this.gc_p, "gc_ys_p");
            this.gc_ys = this.Box(this.gc_ys_p, "gc_ys", "工程预算", this.gc_ys_CheckedChanged);
            this.gc_ys_yusuanshezhi = this.Box(this.gc_ys_p, "gc_ys_yusuanshezhi", "预算设置", null);
            this.gc_ys_cailiaocaigoubiao = this.Box(this.gc_ys_p, "gc_ys_cailiaocaigoubiao", "材料采购表", null);
            this.gc_ys_lirunfenxi = this.Box(this.gc_ys_p, "gc_ys_lirunfenxi", "利润分析", null);
            this.gc_ys_rengongbiao = this.Box(this.gc_ys_p, "gc_ys_rengongbiao", "人工表", null);
            this.gc_ys_jixiebiao = this.Box(this.gc_ys_p, "gc_ys_jixiebiao", "机械表", null);
            this.gc_ys_cailiaobiao = this.Box(this.gc_ys_p, "gc_ys_cailiaobiao", "材料表", null);
            this.gc_ys_zongbiao = this.Box(this.gc_ys_p, "gc_ys_zongbiao", "总表", null);
            this.gc_ys_mobanxiugai = this.Box(this.gc_ys_p, "gc_ys_mobanxiugai", "模板修改", null);
            this.gc_ys_mobanshanchu = this.Box(this.gc_ys_p, "gc_ys_mobanshanchu", "模板删除", null);
            this.gc_ys_mobanbianji = this.Box(this.gc_ys_p, "gc_ys_mobanbianji", "模板编辑", null);
            this.gc_ys_mobantianjia = this.Box(this.gc_ys_p, "gc_ys_mobantianjia", "模板添加", null);
            this.gc_ys_mbbc = this.Box(this.gc_ys_p, "gc_ys_mbbc", "模板保存", null);
            this.gc_ys_yusuanneikong = this.Box(this.gc_ys_p, "gc_ys_yusuanneikong", "预算内控", null);
            this.gc_ys_bjde = this.Box(this.gc_ys_p, "gc_ys_bjde", "编辑定额", null);
            this.gc_ys_ysbianji = this.Box(this.gc_ys_p, "gc_ys_ysbianji", "预算编辑", null);
            this.gc_ys_msdy = this.Box(this.gc_ys_p, "gc_ys_msdy", "明细打印", null);
            this.gc_jx_p = this.Group(this.gc_p, "gc_jx_p");
            this.gc_jx = this.Box(this.gc_jx_p, "gc_jx", "工程决算", this.gc_jx_CheckedChanged);
            this.gc_jx_shanchu = this.Box(this.gc_jx_p, "gc_jx_shanchu", "删除", null);
            this.gc_jx_xiugai = this.Box(this.gc_jx_p, "gc_jx_xiugai", "修改", null);
            this.gc_jx_add = this.Box(this.gc_jx_p, "gc_jx_add", "添加", null);
            this.gc_jx_lirun = this.Box(this.gc_jx_p, "gc_jx_lirun", "利润", null);
            this.gc_jx_jiage = this.Box(this.gc_jx_p, "gc_jx_jiage", "价格", null);
            this.gc_jx_sc = this.Box(this.gc_jx_p, "gc_jx_sc", "删除", null);
            this.gc_jx_de = this.Box(this.gc_jx_p, "gc_jx_de", "定额", null);
            this.gc_zp_p = this.Group(this.gc_p, "gc_zp_p");
            this.gc_zp = this.Box(this.gc_zp_p, "gc_zp", "施工准备", this.gc_zp_CheckedChanged);
            this.gc_zp_shanchu = this.Box(this.gc_zp_p, "gc_zp_shanchu", "删除", this.gc_zp_shanchu_CheckedChanged);
            this.gc_zp_xiugai = this.Box(this.gc_zp_p, "gc_zp_xiugai", "修改", null);
            this.gc_zp_add = this.Box(this.gc_zp_p, "gc_zp_add", "添加", null);
            this.gc_zp_chengben = this.Box(this.gc_zp_p, "gc_zp_chengben", "成本", null);
            this.gc_zp_sc = this.Box(this.gc_zp_p, "gc_zp_sc", "删除", null);
            this.gc_de_p = this.Group(this.gc_p, "gc_de_p");
            this.gc_de = this.Box(this.gc_de_p, "gc_de", "施工进度定额", this.gc_de_CheckedChanged);
            this.gc_de_shanchutupian = this.Box(this.gc_de_p, "gc_de_shanchutupian", "删除图片", null);
            this.gc_de_shangchuantupian = this.Box(this.gc_de_p, "gc_de_shangchuantupian", "上传图片", null);
            this.gc_de_rengonglirun = this.Box(this.gc_de_p, "gc_de_rengonglirun", "人工利润", null);
            this.gc_de_wugongbili = this.Box(this.gc_de_p, "gc_de_wugongbili", "误工比例", null);
            this.gc_de_rengongchengben = this.Box(this.gc_de_p, "gc_de_rengongchengben", "人工成本", null);
            this.gc_de_gongridanjia = this.Box(this.gc_de_p, "gc_de_gongridanjia", "工日单价", null);
            this.gc_de_lirunlan = this.Box(this.gc_de_p, "gc_de_lirunlan", "利润栏", null);
            this.gc_de_chengbenlan = this.Box(this.gc_de_p, "gc_de_chengbenlan", "成本栏", null);
            this.gc_de_shanchude = this.Box(this.gc_de_p, "gc_de_shanchude", "删除定额", null);
            this.gc_de_yidong = this.Box(this.gc_de_p, "gc_de_yidong", "移动", null);
            this.gc_de_add = this.Box(this.gc_de_p, "gc_de_add", "添加", null);
            this.gc_de_adLeishi = this.Box(this.gc_de_p, "gc_de_adLeishi", "添加类似", null);
            this.gc_de_cha = this.Box(this.gc_de_p, "gc_de_cha", "查询", null);
            this.gc_de_xiugai = this.Box(this.gc_de_p, "gc_de_xiugai", "修改", null);
            this.gc_de_shanchuKu = this.Box(this.gc_de_p, "gc_de_shanchuKu", "删除库", null);
            this.gc_de_tiaozheng = this.Box(this.gc_de_p, "gc_de_tiaozheng", "调整", null);
            this.gc_sh_p = this.Group(this.gc_p, "gc_sh_p");
            this.gc_kjsz_p = this.Group(this.gc_p, "gc_kjsz_p");
            this.gc_kjsz = this.Box(this.gc_kjsz_p, "gc_kjsz", "存货科目设置", this.gc_kjsz_CheckedChanged);
            this.Arrange(this.gc_p);
            // 
            // 营销管理: page tabControlPanel3, module panel yx_p
            // 
            this.tabControlPanel3 = new TabControlPanel();
            this.营销管理 = new TabItem(this.components);
            this.yx_p = new GroupPanel();
            this.tabControlPanel3.AutoScroll = true;
            this.tabControlPanel3.Dock = DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.营销管理;
            this.tabControlPanel3.Controls.Add(this.yx_p);
            this.营销管理.AttachedControl = this.tabControlPanel3;
            this.营销管理.Name = "营销管理";
            this.营销管理.Text = "营销管理";
            this.yx_p.Name = "yx_p";
            this.yx_p.BackColor = Color.Transparent;
            this.yx_p.Location = new Point(0, 0);
            this.tabControl2.Controls.Add(this.tabControlPanel3);
            this.tabControl2.Tabs.Add(this.营销管理);
            this.yx_jj_p = this.Group(this.yx_p, "yx_jj_p");
            this.yx_jj = this.Box(this.yx_jj_p, "yx_jj", "佣金", this.yx_jj_CheckedChanged);
            this.yx_jj_shanchu = this.Box(this.yx_jj_p, "yx_jj_shanchu", "删除", null);
            this.yy_jj_add = this.Box(this.yx_jj_p, "yy_jj_add", "添加", null);
            this.yx_jj_xiugai = this.Box(this.yx_jj_p, "yx_jj_xiugai", "修改", null);
            this.yx_jj_chakan = this.Box(this.yx_jj_p, "yx_jj_chakan", "查看", null);
            this.yx_da_p = this.Group(this.yx_p, "yx_da_p");
            this.yx_da = this.Box(this.yx_da_p, "yx_da", "订单", this.yx_da_CheckedChanged);
            this.yx_da_shanchu = this.Box(this.yx_da_p, "yx_da_shanchu", "删除", null);
            this.yx_jh_p = this.Group(this.yx_p, "yx_jh_p");
            this.yx_jh = this.Box(this.yx_jh_p, "yx_jh", "进货", this.yx_jh_CheckedChanged);
            this.yx_jh_add = this.Box(this.yx_jh_p, "yx_jh_add", "添加", null);
            this.yx_jh_xiugai = this.Box(this.yx_jh_p, "yx_jh_xiugai", "修改", null);
            this.yx_jh_chakan = this.Box(this.yx_jh_p, "yx_jh_chakan", "查看", null);
            this.yx_lp_p = this.Group(this.yx_p, "yx_lp_p");
            this.yx_lp = this.Box(this.yx_lp_p, "yx_lp", "楼盘", this.yx_lp_CheckedChanged);
            this.yx_lp_shanchu = this.Box(this.yx_lp_p, "yx_lp_shanchu", "删除", null);
            this.yx_lp_add = this.Box(this.yx_lp_p, "yx_lp_add", "添加", null);
            this.yx_lp_xiugai = this.Box(this.yx_lp_p, "yx_lp_xiugai", "修改", null);
            this.yx_lp_chakan = this.Box(this.yx_lp_p, "yx_lp_chakan", "查看", null);
            this.yx_kh_p = this.Group(this.yx_p, "yx_kh_p");
            this.yx_kh = this.Box(this.yx_kh_p, "yx_kh", "客户", this.yx_kh_CheckedChanged);
            this.yx_kh_chaxun = this.Box(this.yx_kh_p, "yx_kh_chaxun", "查询", null);
            this.yx_kh_chakan = this.Box(this.yx_kh_p, "yx_kh_chakan", "查看", null);
            this.yx_kh_genjin = this.Box(this.yx_kh_p, "yx_kh_genjin", "跟进", null);
            this.yx_kh_shanchu = this.Box(this.yx_kh_p, "yx_kh_shanchu", "删除", null);
            this.yx_kh_xiugai = this.Box(this.yx_kh_p, "yx_kh_xiugai", "修改", null);
            this.yx_kh_qita = this.Box(this.yx_kh_p, "yx_kh_qita", "其他", null);
            this.yx_kh_zhongduan = this.Box(this.yx_kh_p, "yx_kh_zhongduan", "中断", null);
            this.yx_kh_jungong = this.Box(this.yx_kh_p, "yx_kh_jungong", "竣工", null);
            this.yx_kh_qiatan = this.Box(this.yx_kh_p, "yx_kh_qiatan", "洽谈", null);
            this.yx_kh_zanting = this.Box(this.yx_kh_p, "yx_kh_zanting", "暂停", null);
            this.yx_kh_shigong = this.Box(this.yx_kh_p, "yx_kh_shigong", "施工", null);
            this.yx_kh_shuju = this.Box(this.yx_kh_p, "yx_kh_shuju", "数据", null);
            this.yx_kh_daochu = this.Box(this.yx_kh_p, "yx_kh_daochu", "导出", null);
            this.chakansuoyoukehu = this.Box(this.yx_kh_p, "chakansuoyoukehu", "查看所有客户", null);
            this.yx_kh_fenpeirenwu = this.Box(this.yx_kh_p, "yx_kh_fenpeirenwu", "分配任务", null);
            this.yx_kh_pinglun = this.Box(this.yx_kh_p, "yx_kh_pinglun", "评论", null);
            this.yx_kh_gongzhuang = this.Box(this.yx_kh_p, "yx_kh_gongzhuang", "工装", null);
            this.yx_kh_zhongdian = this.Box(this.yx_kh_p, "yx_kh_zhongdian", "重点", null);
            this.yx_kh_chunsheji = this.Box(this.yx_kh_p, "yx_kh_chunsheji", "纯设计", null);
            this.yx_kh_ycj = this.Box(this.yx_kh_p, "yx_kh_ycj", "已成交", null);
            this.yx_kh_dingdan = this.Box(this.yx_kh_p, "yx_kh_dingdan", "订单", null);
            this.yx_kh_daoru = this.Box(this.yx_kh_p, "yx_kh_daoru", "导入", null);
            this.wychakan1suoyouke2hub = this.Box(this.yx_kh_p, "wychakan1suoyouke2hub", "查看所有客户2", null);
            this.yx_kh_shouk = this.Box(this.yx_kh_p, "yx_kh_shouk", "收款", null);
            this.yx_kh_xianshi = this.Box(this.yx_kh_p, "yx_kh_xianshi", "显示", null);
            this.yx_kh_grhz = this.Box(this.yx_kh_p, "yx_kh_grhz", "个人汇总", null);
            this.yx_kh_yuyue = this.Box(this.yx_kh_p, "yx_kh_yuyue", "预约", null);
            this.yx_kh_xiaoguo = this.Box(this.yx_kh_p, "yx_kh_xiaoguo", "效果图", null);
            this.yx_kh_zhuanjs = this.Box(this.yx_kh_p, "yx_kh_zhuanjs", "转介绍", null);
            this.yx_tx_p = this.Group(this.yx_p, "yx_tx_p");
            this.yx_tx = this.Box(this.yx_tx_p, "yx_tx", "推荐", this.yx_tx_CheckedChanged);
            this.yx_tx_dk = this.Box(this.yx_tx_p, "yx_tx_dk", "打卡", null);
            this.yx_tx_df = this.Box(this.yx_tx_p, "yx_tx_df", "兑付", null);
            this.yx_khs_p = this.Group(this.yx_p, "yx_khs_p");
            this.yx_khs_set = this.Box(this.yx_khs_p, "yx_khs_set", "客户设置", this.yx_khs_set_CheckedChanged);
            this.yx_wltg_p = this.Group(this.yx_p, "yx_wltg_p");
            this.yx_wltg = this.Box(this.yx_wltg_p, "yx_wltg", "外联团购", this.yx_wltg_CheckedChanged);
            this.yx_wltg_shuoyou = this.Box(this.yx_wltg_p, "yx_wltg_shuoyou", "所有", null);
            this.yx_wltg_chakan = this.Box(this.yx_wltg_p, "yx_wltg_chakan", "查看", null);
            this.yx_wltg_sanchu = this.Box(this.yx_wltg_p, "yx_wltg_sanchu", "删除", null);
            this.yx_wltg_add = this.Box(this.yx_wltg_p, "yx_wltg_add", "添加", null);
            this.yx_wltg_xiugai = this.Box(this.yx_wltg_p, "yx_wltg_xiugai", "修改", null);
            this.yx_hs_p = this.Group(this.yx_p, "yx_hs_p");
            this.yx_hs = this.Box(this.yx_hs_p, "yx_hs", "合同", this.yx_hs_CheckedChanged);
            this.yx_hs_lx = this.Box(this.yx_hs_p, "yx_hs_lx", "lx", null);
            this.yx_hs_ck = this.Box(this.yx_hs_p, "yx_hs_ck", "查看", null);
            this.yx_hs_del = this.Box(this.yx_hs_p, "yx_hs_del", "删除", null);
            this.yx_hs_add = this.Box(this.yx_hs_p, "yx_hs_add", "添加", null);
            this.yx_hs_modi = this.Box(this.yx_hs_p, "yx_hs_modi", "修改", null);
            this.Arrange(this.yx_p);
            // 
            // 库存管理: page kc_pp, module panel kc_p
            // 
            this.kc_pp = new TabControlPanel();
            this.库存管理 = new TabItem(this.components);
            this.kc_p = new GroupPanel();
            this.kc_pp.AutoScroll = true;
            this.kc_pp.Dock = DockStyle.Fill;
            this.kc_pp.Name = "kc_pp";
            this.kc_pp.TabItem = this.库存管理;
            this.kc_pp.Controls.Add(this.kc_p);
            this.库存管理.AttachedControl = this.kc_pp;
            this.库存管理.Name = "库存管理";
            this.库存管理.Text = "库存管理";
            this.kc_p.Name = "kc_p";
            this.kc_p.BackColor = Color.Transparent;
            this.kc_p.Location = new Point(0, 0);
            this.tabControl2.Controls.Add(this.kc_pp);
            this.tabControl2.Tabs.Add(this.库存管理);
            this.kc_mx_p = this.Group(this.kc_p, "kc_mx_p");
            this.kc_mx = this.Box(this.kc_mx_p, "kc_mx", "明细", this.kc_mx_CheckedChanged);
            this.kc_fz_p = this.Group(this.kc_p, "kc_fz_p");
            this.kc_fz = this.Box(this.kc_fz_p, "kc_fz", "返算", null);
            this.kc_ck_p = this.Group(this.kc_p, "kc_ck_p");
            this.kc_ck = this.Box(this.kc_ck_p, "kc_ck", "出库", null);
            this.kc_rk_p = this.Group(this.kc_p, "kc_rk_p");
            this.kc_rk = this.Box(this.kc_rk_p, "kc_rk", "入库", this.kc_rk_CheckedChanged);
            this.kc_kf_p = this.Group(this.kc_p, "kc_kf_p");
            this.kc_kf = this.Box(this.kc_kf_p, "kc_kf", "库房", this.kc_kf_CheckedChanged);
            this.kc_kf_modi = this.Box(this.kc_kf_p, "kc_kf_modi", "修改", null);
            this.kc_kf_del = this.Box(this.kc_kf_p, "kc_kf_del", "删除", null);
            this.kc_kf_add = this.Box(this.kc_kf_p, "kc_kf_add", "添加", null);
            this.kc_yj_p = this.Group(this.kc_p, "kc_yj_p");
            this.kc_yj = this.Box(this.kc_yj_p, "kc_yj", "余交", this.kc_yj_CheckedChanged);
            this.kc_sg_p = this.Group(this.kc_p, "kc_sg_p");
            this.kc_sg = this.Box(this.kc_sg_p, "kc_sg", "商购", this.kc_sg_CheckedChanged);
            this.kc_sg_xg = this.Box(this.kc_sg_p, "kc_sg_xg", "修改", null);
            this.kc_sg_sc = this.Box(this.kc_sg_p, "kc_sg_sc", "删除", null);
            this.kc_sg_add = this.Box(this.kc_sg_p, "kc_sg_add", "添加", null);
            this.kc_sg_sh = this.Box(this.kc_sg_p, "kc_sg_sh", "审核", null);
            this.kc_sgb = this.Box(this.kc_sg_p, "kc_sgb", "商购表", null);
            this.kc_chakan = this.Box(this.kc_sg_p, "kc_chakan", "查看", null);
            this.kc_cl_p = this.Group(this.kc_p, "kc_cl_p");
            this.kc_cl = this.Box(this.kc_cl_p, "kc_cl", "材料管理", this.kc_cl_CheckedChanged);
            this.kc_cl_cgj = this.Box(this.kc_cl_p, "kc_cl_cgj", "采购价", null);
            this.kc_cl_chakanlirun = this.Box(this.kc_cl_p, "kc_cl_chakanlirun", "查看利润", null);
            this.kc_cl_tiaozhengjiaoge = this.Box(this.kc_cl_p, "kc_cl_tiaozhengjiaoge", "调整价格", null);
            this.kc_cl_yidong = this.Box(this.kc_cl_p, "kc_cl_yidong", "移动", null);
            this.kc_cl_shichang = this.Box(this.kc_cl_p, "kc_cl_shichang", "市场价", null);
            this.kc_cl_xiangxi = this.Box(this.kc_cl_p, "kc_cl_xiangxi", "详细", null);
            this.kc_cl_paixu = this.Box(this.kc_cl_p, "kc_cl_paixu", "排序", null);
            this.kc_cl_addlipin = this.Box(this.kc_cl_p, "kc_cl_addlipin", "添加礼品", null);
            this.kc_cl_huodong = this.Box(this.kc_cl_p, "kc_cl_huodong", "活动", null);
            this.kc_cl_shanchu = this.Box(this.kc_cl_p, "kc_cl_shanchu", "删除", null);
            this.kc_cl_lirun = this.Box(this.kc_cl_p, "kc_cl_lirun", "利润", null);
            this.kc_cl_xiugai = this.Box(this.kc_cl_p, "kc_cl_xiugai", "修改", this.kc_cl_xiugai_CheckedChanged);
            this.kc_cl_add = this.Box(this.kc_cl_p, "kc_cl_add", "添加", null);
            this.kc_cl_chengben = this.Box(this.kc_cl_p, "kc_cl_chengben", "成本", null);
            this.kc_cl_shzx = this.Box(this.kc_cl_p, "kc_cl_shzx", "审核执行", null);
            this.kc_cl_zsdej = this.Box(this.kc_cl_p, "kc_cl_zsdej", "折算定额价", null);
            this.kc_tjkf_p = this.Group(this.kc_p, "kc_tjkf_p");
            this.kc_tjkf = this.Box(this.kc_tjkf_p, "kc_tjkf", "添加库房", this.kc_tjkf_CheckedChanged);
            this.kc_tjcl_p = this.Group(this.kc_p, "kc_tjcl_p");
            this.kc_tjcl = this.Box(this.kc_tjcl_p, "kc_tjcl", "添加材料", this.kc_tjcl_CheckedChanged);
            this.kc_cgzx_p = this.Group(this.kc_p, "kc_cgzx_p");
            this.kc_cgzx = this.Box(this.kc_cgzx_p, "kc_cgzx", "采购咨询", this.kc_cgzx_CheckedChanged);
            this.Arrange(this.kc_p);
            // 
            // 财务管理: page cw_pp, module panel cw_p
            // 
            this.cw_pp = new TabControlPanel();
            this.财务管理 = new TabItem(this.components);
            this.cw_p = new GroupPanel();
            this.cw_pp.AutoScroll = true;
            this.cw_pp.Dock = DockStyle.Fill;
            this.cw_pp.Name = "cw_pp";
            this.cw_pp.TabItem = this.财务管理;
            this.cw_pp.Controls.Add(this.cw_p);
            this.财务管理.AttachedControl = this.cw_pp;
            this.财务管理.Name = "财务管理";
            this.财务管理.Text = "财务管理";
            this.cw_p.Name = "cw_p";
            this.cw_p.BackColor = Color.Transparent;
            this.cw_p.Location = new Point(0, 0);
            this.tabControl2.Controls.Add(this.cw_pp);
            this.tabControl2.Tabs.Add(this.财务管理);
            this.cw_gz_p = this.Group(this.cw_p, "cw_gz_p");
            this.cw_gz = this.Box(this.cw_gz_p, "cw_gz", "工资", this.cw_gz_CheckedChanged);
            this.cw_gz_zhizuo = this.Box(this.cw_gz_p, "cw_gz_zhizuo", "制作", null);
            this.cw_fx = this.Box(this.cw_gz_p, "cw_fx", "分析", null);
            this.cw_sj = this.Box(this.cw_gz_p, "cw_sj", "税金", null);
            this.cw_wl = this.Box(this.cw_gz_p, "cw_wl", "往来", null);
            this.cw_dq = this.Box(this.cw_gz_p, "cw_dq", "到期", null);
            this.cw_qc_p = this.Group(this.cw_p, "cw_qc_p");
            this.cw_qc = this.Box(this.cw_qc_p, "cw_qc", "期初", null);
            this.cw_guding = this.Box(this.cw_qc_p, "cw_guding", "固定资产", null);
            this.cw_yingyechengben = this.Box(this.cw_qc_p, "cw_yingyechengben", "营业成本", null);
            this.cw_guangli = this.Box(this.cw_qc_p, "cw_guangli", "管理费用", null);
            this.cw_xian2yin = this.Box(this.cw_qc_p, "cw_xian2yin", "现金银行", null);
            this.cw_sy = this.Box(this.cw_qc_p, "cw_sy", "损益", null);
            this.cw_ysfk = this.Box(this.cw_qc_p, "cw_ysfk", "应收应付", null);
            this.cw_zaijian = this.Box(this.cw_qc_p, "cw_zaijian", "在建工程", null);
            this.cw_kehuwanglai = this.Box(this.cw_qc_p, "cw_kehuwanglai", "客户往来", null);
            this.cw_baozhengjin = this.Box(this.cw_qc_p, "cw_baozhengjin", "保证金", null);
            this.cw_zihibao = this.Box(this.cw_qc_p, "cw_zihibao", "资金周报", null);
            this.cw_zuigao = this.Box(this.cw_qc_p, "cw_zuigao", "最高", null);
            this.cw_yyw = this.Box(this.cw_qc_p, "cw_yyw", "营业外", null);
            this.cw_pj_p = this.Group(this.cw_p, "cw_pj_p");
            this.cw_pj = this.Box(this.cw_pj_p, "cw_pj", "票据", this.cw_pj_CheckedChanged);
            this.cw_pj_add = this.Box(this.cw_pj_p, "cw_pj_add", "添加", null);
            this.cw_pj_zf = this.Box(this.cw_pj_p, "cw_pj_zf", "作废", null);
            this.cw_pj_wsy = this.Box(this.cw_pj_p, "cw_pj_wsy", "未使用", null);
            this.cw_pj_sc = this.Box(this.cw_pj_p, "cw_pj_sc", "删除", null);
            this.cw_pj_modi = this.Box(this.cw_pj_p, "cw_pj_modi", "修改", null);
            this.cw_tchz = this.Box(this.cw_pj_p, "cw_tchz", "提成汇总", null);
            this.cw_zh_p = this.Group(this.cw_p, "cw_zh_p");
            this.cw_zh = this.Box(this.cw_zh_p, "cw_zh", "转换", this.cw_zh_CheckedChanged);
            this.cw_zh_huz = this.Box(this.cw_zh_p, "cw_zh_huz", "汇总", null);
            this.cw_zh_cha = this.Box(this.cw_zh_p, "cw_zh_cha", "查询", null);
            this.cw_zh_sc = this.Box(this.cw_zh_p, "cw_zh_sc", "删除", null);
            this.cw_zh_modi = this.Box(this.cw_zh_p, "cw_zh_modi", "修改", null);
            this.cw_zh_add = this.Box(this.cw_zh_p, "cw_zh_add", "添加", null);
            this.cw_rjz = this.Box(this.cw_zh_p, "cw_rjz", "日记账", null);
            this.cw_zh_ghzhglr = this.Box(this.cw_zh_p, "cw_zh_ghzhglr", "ghzhglr", null);
            this.cw_jzpz_p = this.Group(this.cw_p, "cw_jzpz_p");
            this.cw_jzpz = this.Box(this.cw_jzpz_p, "cw_jzpz", "记账凭证", this.cw_jzpz_CheckedChanged);
            this.cw_jzpz_del = this.Box(this.cw_jzpz_p, "cw_jzpz_del", "删除", null);
            this.cw_jzpz_modi = this.Box(this.cw_jzpz_p, "cw_jzpz_modi", "修改", null);
            this.cw_jzpz_add = this.Box(this.cw_jzpz_p, "cw_jzpz_add", "添加", null);
            this.cw_jzpz_print = this.Box(this.cw_jzpz_p, "cw_jzpz_print", "打印", null);
            this.cw_print_p = this.Group(this.cw_p, "cw_print_p");
            this.cw_print = this.Box(this.cw_print_p, "cw_print", "报表", this.cw_print_CheckedChanged);
            this.cw_print_zz = this.Box(this.cw_print_p, "cw_print_zz", "zz", null);
            this.cw_print_fk = this.Box(this.cw_print_p, "cw_print_fk", "fk", null);
            this.cw_print_sk = this.Box(this.cw_print_p, "cw_print_sk", "sk", null);
            this.cw_dtfy = this.Box(this.cw_print_p, "cw_dtfy", "待摊费用", null);
            this.cw_zcfzb = this.Box(this.cw_print_p, "cw_zcfzb", "资产负债表", null);
            this.cw_lrb = this.Box(this.cw_print_p, "cw_lrb", "利润表", null);
            this.Arrange(this.cw_p);
            // 
            // 公司管理: page gs_pp, module panel gs_p
            // 
            this.gs_pp = new TabControlPanel();
            this.公司管理 = new TabItem(this.components);
            this.gs_p = new GroupPanel();
            this.gs_pp.AutoScroll = true;
            this.gs_pp.Dock = DockStyle.Fill;
            this.gs_pp.Name = "gs_pp";
            this.gs_pp.TabItem = this.公司管理;
            this.gs_pp.Controls.Add(this.gs_p);
            this.公司管理.AttachedControl = this.gs_pp;
            this.公司管理.Name = "公司管理";
            this.公司管理.Text = "公司管理";
            this.gs_p.Name = "gs_p";
            this.gs_p.BackColor = Color.Transparent;
            this.gs_p.Location = new Point(0, 0);
            this.tabControl2.Controls.Add(this.gs_pp);
            this.tabControl2.Tabs.Add(this.公司管理);
            this.gs_wd_p = this.Group(this.gs_p, "gs_wd_p");
            this.gs_wd = this.Box(this.gs_wd_p, "gs_wd", "文档", null);
            this.gs_wzd = this.Box(this.gs_wd_p, "gs_wzd", "全部文档", this.gs_wzd_CheckedChanged);
            this.gs_3wd = this.Box(this.gs_wd_p, "gs_3wd", "三级文档", null);
            this.gs_2wd = this.Box(this.gs_wd_p, "gs_2wd", "二级文档", null);
            this.gs_bm_p = this.Group(this.gs_p, "gs_bm_p");
            this.gs_bm = this.Box(this.gs_bm_p, "gs_bm", "部门", this.gs_bm_CheckedChanged);
            this.gs_bm_ck = this.Box(this.gs_bm_p, "gs_bm_ck", "查看", null);
            this.gs_bm_sc = this.Box(this.gs_bm_p, "gs_bm_sc", "删除", null);
            this.gs_bm_tj = this.Box(this.gs_bm_p, "gs_bm_tj", "添加", null);
            this.gs_bm_xg = this.Box(this.gs_bm_p, "gs_bm_xg", "修改", null);
            this.gs_fgs_p = this.Group(this.gs_p, "gs_fgs_p");
            this.gs_fgs = this.Box(this.gs_fgs_p, "gs_fgs", "分公司", this.gs_fgs_CheckedChanged);
            this.gs_fgs_ck = this.Box(this.gs_fgs_p, "gs_fgs_ck", "查看", null);
            this.gs_fgs_qh = this.Box(this.gs_fgs_p, "gs_fgs_qh", "切换", this.gs_fgs_qh_CheckedChanged);
            this.gs_gys_p = this.Group(this.gs_p, "gs_gys_p");
            this.gs_gys = this.Box(this.gs_gys_p, "gs_gys", "供应商", this.gs_gys_CheckedChanged);
            this.gs_gys_ck = this.Box(this.gs_gys_p, "gs_gys_ck", "查看", null);
            this.gs_gys_sc = this.Box(this.gs_gys_p, "gs_gys_sc", "删除", null);
            this.gs_gys_tj = this.Box(this.gs_gys_p, "gs_gys_tj", "添加", null);
            this.gs_gys_xg = this.Box(this.gs_gys_p, "gs_gys_xg", "修改", null);
            this.gs_gys_dr = this.Box(this.gs_gys_p, "gs_gys_dr", "导入", null);
            this.gs_gb_p = this.Group(this.gs_p, "gs_gb_p");
            this.gs_gb = this.Box(this.gs_gb_p, "gs_gb", "工薪", this.gs_gb_CheckedChanged);
            this.gs_gb_sc = this.Box(this.gs_gb_p, "gs_gb_sc", "删除", null);
            this.gs_gb_tj = this.Box(this.gs_gb_p, "gs_gb_tj", "添加", null);
            this.gs_gb_xg = this.Box(this.gs_gb_p, "gs_gb_xg", "修改", null);
            this.gs_gb_dr = this.Box(this.gs_gb_p, "gs_gb_dr", "导入", null);
            this.gs_py_p = this.Group(this.gs_p, "gs_py_p");
            this.gs_py = this.Box(this.gs_py_p, "gs_py", "品牌", this.gs_py_CheckedChanged);
            this.gs_py_ck = this.Box(this.gs_py_p, "gs_py_ck", "查看", null);
            this.gs_py_sc = this.Box(this.gs_py_p, "gs_py_sc", "删除", null);
            this.gs_py_tj = this.Box(this.gs_py_p, "gs_py_tj", "添加", null);
            this.gs_py_xg = this.Box(this.gs_py_p, "gs_py_xg", "修改", null);
            this.gs_yg_p = this.Group(this.gs_p, "gs_yg_p");
            this.gs_yg = this.Box(this.gs_yg_p, "gs_yg", "员工", this.gs_yg_CheckedChanged);
            this.gs_yg_ck = this.Box(this.gs_yg_p, "gs_yg_ck", "查看", null);
            this.gs_yg_sc = this.Box(this.gs_yg_p, "gs_yg_sc", "删除", null);
            this.gs_yg_xg = this.Box(this.gs_yg_p, "gs_yg_xg", "修改", null);
            this.gs_yg_qx = this.Box(this.gs_yg_p, "gs_yg_qx", "权限", null);
            this.gs_yg_czmm = this.Box(this.gs_yg_p, "gs_yg_czmm", "重置密码", null);
            this.gs_yg_dr = this.Box(this.gs_yg_p, "gs_yg_dr", "导入", null);
            this.gs_yg_gzlx = this.Box(this.gs_yg_p, "gs_yg_gzlx", "工资类型", null);
            this.gs_yg_gzhs = this.Box(this.gs_yg_p, "gs_yg_gzhs", "工资核算", null);
            this.gs_gg_p = this.Group(this.gs_p, "gs_gg_p");
            this.gs_gg = this.Box(this.gs_gg_p, "gs_gg", "通知公告", this.gs_gg_CheckedChanged);
            this.gs_gg_tj = this.Box(this.gs_gg_p, "gs_gg_tj", "添加", null);
            this.gs_gg_jt = this.Box(this.gs_gg_p, "gs_gg_jt", "jt", null);
            this.gs_gg_sc = this.Box(this.gs_gg_p, "gs_gg_sc", "删除", null);
            this.gs_kq_p = this.Group(this.gs_p, "gs_kq_p");
            this.gs_kq = this.Box(this.gs_kq_p, "gs_kq", "考勤", this.gs_kq_CheckedChanged);
            this.gs_jl_p = this.Group(this.gs_p, "gs_jl_p");
            this.gs_jl = this.Box(this.gs_jl_p, "gs_jl", "奖励", this.gs_jl_CheckedChanged);
            this.gs_lc_p = this.Group(this.gs_p, "gs_lc_p");
            this.gs_lc = this.Box(this.gs_lc_p, "gs_lc", "里程", this.xt_lc_CheckedChanged);
            this.gs_lc_del = this.Box(this.gs_lc_p, "gs_lc_del", "删除", null);
            this.gs_lc_modi = this.Box(this.gs_lc_p, "gs_lc_modi", "修改", null);
            this.gs_lc_add = this.Box(this.gs_lc_p, "gs_lc_add", "添加", null);
            this.gs_lc_all = this.Box(this.gs_lc_p, "gs_lc_all", "全部", null);
            this.gs_xm_p = this.Group(this.gs_p, "gs_xm_p");
            this.gs_xm = this.Box(this.gs_xm_p, "gs_xm", "人员岗位", this.gs_xm_CheckedChanged);
            this.gs_xm_dr = this.Box(this.gs_xm_p, "gs_xm_dr", "导入", null);
            this.gs_xm_sc = this.Box(this.gs_xm_p, "gs_xm_sc", "删除", null);
            this.gs_xm_add = this.Box(this.gs_xm_p, "gs_xm_add", "添加", null);
            this.gs_xm_modi = this.Box(this.gs_xm_p, "gs_xm_modi", "修改", null);
            this.gs_het_p = this.Group(this.gs_p, "gs_het_p");
            this.gs_het = this.Box(this.gs_het_p, "gs_het", "合同", this.gs_het_CheckedChanged_1);
            this.gs_het_zuofei = this.Box(this.gs_het_p, "gs_het_zuofei", "作废", null);
            this.gs_het_gengai = this.Box(this.gs_het_p, "gs_het_gengai", "更改", null);
            this.gs_het_sanchu = this.Box(this.gs_het_p, "gs_het_sanchu", "删除", null);
            this.gs_het_xiugai = this.Box(this.gs_het_p, "gs_het_xiugai", "修改", null);
            this.gs_het_tianjia = this.Box(this.gs_het_p, "gs_het_tianjia", "添加", null);
            this.gs_het_ckyhs = this.Box(this.gs_het_p, "gs_het_ckyhs", "ckyhs", null);
            this.gs_zhaopwz_p = this.Group(this.gs_p, "gs_zhaopwz_p");
            this.gs_zhaopwz = this.Box(this.gs_zhaopwz_p, "gs_zhaopwz", "押金项目", this.gs_zhaopwz_CheckedChanged);
            this.gs_zhaopwz_cksy = this.Box(this.gs_zhaopwz_p, "gs_zhaopwz_cksy", "查看所有", null);
            this.gs_zhaopwz_dl = this.Box(this.gs_zhaopwz_p, "gs_zhaopwz_dl", "登录", null);
            this.gs_zhaopwz_sc = this.Box(this.gs_zhaopwz_p, "gs_zhaopwz_sc", "删除", null);
            this.gs_zhaopwz_add = this.Box(this.gs_zhaopwz_p, "gs_zhaopwz_add", "添加", null);
            this.gs_zhaopwz_xg = this.Box(this.gs_zhaopwz_p, "gs_zhaopwz_xg", "修改", null);
            this.gs_chucyc_p = this.Group(this.gs_p, "gs_chucyc_p");
            this.gs_chucyc = this.Box(this.gs_chucyc_p, "gs_chucyc", "出差用车", this.gs_chucyc_CheckedChanged);
            this.Arrange(this.gs_p);
            // 
            // 系统设置: page xt_pp, module panel xt_p
            // 
            this.xt_pp = new TabControlPanel();
            this.系统设置 = new TabItem(this.components);
            this.xt_p = new GroupPanel();
            this.xt_pp.AutoScroll = true;
            this.xt_pp.Dock = DockStyle.Fill;
            this.xt_pp.Name = "xt_pp";
            this.xt_pp.TabItem = this.系统设置;
            this.xt_pp.Controls.Add(this.xt_p);
            this.系统设置.AttachedControl = this.xt_pp;
            this.系统设置.Name = "系统设置";
            this.系统设置.Text = "系统设置";
            this.xt_p.Name = "xt_p";
            this.xt_p.BackColor = Color.Transparent;
            this.xt_p.Location = new Point(0, 0);
            this.tabControl2.Controls.Add(this.xt_pp);
            this.tabControl2.Tabs.Add(this.系统设置);
            this.xt_rz_p = this.Group(this.xt_p, "xt_rz_p");
            this.xt_rz = this.Box(this.xt_rz_p, "xt_rz", "日志", null);
            this.xt_qx_p = this.Group(this.xt_p, "xt_qx_p");
            this.xt_qx = this.Box(this.xt_qx_p, "xt_qx", "权限", null);
            this.xt_jb_p = this.Group(this.xt_p, "xt_jb_p");
            this.xt_jb = this.Box(this.xt_jb_p, "xt_jb", "交班", this.xt_jb_CheckedChanged);
            this.xt_jb_bc = this.Box(this.xt_jb_p, "xt_jb_bc", "保存", null);
            this.xt_jb_logo = this.Box(this.xt_jb_p, "xt_jb_logo", "标志", null);
            this.xt_zh_p = this.Group(this.xt_p, "xt_zh_p");
            this.xt_zh = this.Box(this.xt_zh_p, "xt_zh", "卡账户", this.xt_zh_CheckedChanged);
            this.xt_zh_tj = this.Box(this.xt_zh_p, "xt_zh_tj", "添加", null);
            this.xt_zh_liuceng = this.Box(this.xt_zh_p, "xt_zh_liuceng", "liuceng", null);
            this.xt_zh_xg = this.Box(this.xt_zh_p, "xt_zh_xg", "修改", null);
            this.xt_zh_set = this.Box(this.xt_zh_p, "xt_zh_set", "设置", null);
            this.xt_zh_sc = this.Box(this.xt_zh_p, "xt_zh_sc", "删除", null);
            this.xt_zh_print = this.Box(this.xt_zh_p, "xt_zh_print", "打印", null);
            this.xt_zh_xls = this.Box(this.xt_zh_p, "xt_zh_xls", "导出表格", null);
            this.xt_zh_huanyuan = this.Box(this.xt_zh_p, "xt_zh_huanyuan", "还原", null);
            this.xt_zh_beifeng = this.Box(this.xt_zh_p, "xt_zh_beifeng", "备份", null);
            this.xt_zh_zhekou = this.Box(this.xt_zh_p, "xt_zh_zhekou", "折扣", null);
            this.xt_dx_p = this.Group(this.xt_p, "xt_dx_p");
            this.xt_dx = this.Box(this.xt_dx_p, "xt_dx", "短信", null);
            this.xt_rg_p = this.Group(this.xt_p, "xt_rg_p");
            this.xt_rg = this.Box(this.xt_rg_p, "xt_rg", "人工", this.xt_rg_CheckedChanged);
            this.xt_rg_xg = this.Box(this.xt_rg_p, "xt_rg_xg", "修改", null);
            this.xt_ys_p = this.Group(this.xt_p, "xt_ys_p");
            this.xt_ys = this.Box(this.xt_ys_p, "xt_ys", "预算设置", this.xt_ys_CheckedChanged);
            this.xt_ys_set = this.Box(this.xt_ys_p, "xt_ys_set", "设置", null);
            this.xt_ys_sc = this.Box(this.xt_ys_p, "xt_ys_sc", "删除", null);
            this.xt_ys_xg = this.Box(this.xt_ys_p, "xt_ys_xg", "修改", null);
            this.xt_ys_tj = this.Box(this.xt_ys_p, "xt_ys_tj", "添加", null);
            this.xt_tx_p = this.Group(this.xt_p, "xt_tx_p");
            this.xt_tx = this.Box(this.xt_tx_p, "xt_tx", "提醒", this.xt_tx_CheckedChanged_1);
            this.xt_tx_sc = this.Box(this.xt_tx_p, "xt_tx_sc", "删除", null);
            this.xt_tx_xg = this.Box(this.xt_tx_p, "xt_tx_xg", "修改", null);
            this.xt_tx_tj = this.Box(this.xt_tx_p, "xt_tx_tj", "添加", null);
            this.xt_hb_p = this.Group(this.xt_p, "xt_hb_p");
            this.xt_hb = this.Box(this.xt_hb_p, "xt_hb", "会计科目", this.xt_hb_CheckedChanged);
            this.xt_hb_ben = this.Box(this.xt_hb_p, "xt_hb_ben", "本公司", null);
            this.xt_hb_qgs = this.Box(this.xt_hb_p, "xt_hb_qgs", "全公司", null);
            this.xt_kq_p = this.Group(this.xt_p, "xt_kq_p");
            this.xt_kq = this.Box(this.xt_kq_p, "xt_kq", "考勤设置", this.xt_kq_CheckedChanged);
            this.xt_cl_p = this.Group(this.xt_p, "xt_cl_p");
            this.xt_cl_lb = this.Box(this.xt_cl_p, "xt_cl_lb", "类别", null);
            this.xt_jf_p = this.Group(this.xt_p, "xt_jf_p");
            this.xt_jf = this.Box(this.xt_jf_p, "xt_jf", "积分", this.xt_jf_CheckedChanged);
            this.xt_jf_sc = this.Box(this.xt_jf_p, "xt_jf_sc", "删除", null);
            this.xt_jf_modi = this.Box(this.xt_jf_p, "xt_jf_modi", "修改", null);
            this.xt_jf_add = this.Box(this.xt_jf_p, "xt_jf_add", "添加", null);
            this.xt_z2h_p = this.Group(this.xt_p, "xt_z2h_p");
            this.xt_z2h = this.Box(this.xt_z2h_p, "xt_z2h", "账户间转账", this.xt_z2h_CheckedChanged);
            this.xt_z2h_set = this.Box(this.xt_z2h_p, "xt_z2h_set", "设置", null);
            this.xt_z2h_sc = this.Box(this.xt_z2h_p, "xt_z2h_sc", "删除", null);
            this.xt_z2h_xg = this.Box(this.xt_z2h_p, "xt_z2h_xg", "修改", null);
            this.xt_z2h_tj = this.Box(this.xt_z2h_p, "xt_z2h_tj", "添加", null);
            this.Arrange(this.xt_p);
            // 
            // 统计分析: page tabControlPanel5, module panel tj_p
            // 
            this.tabControlPanel5 = new TabControlPanel();
            this.tabItem2 = new TabItem(this.components);
            this.tj_p = new GroupPanel();
            this.tabControlPanel5.AutoScroll = true;
            this.tabControlPanel5.Dock = DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.TabItem = this.tabItem2;
            this.tabControlPanel5.Controls.Add(this.tj_p);
            this.tabItem2.AttachedControl = this.tabControlPanel5;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "统计分析";
            this.tj_p.Name = "tj_p";
            this.tj_p.BackColor = Color.Transparent;
            this.tj_p.Location = new Point(0, 0);
            this.tabControl2.Controls.Add(this.tabControlPanel5);
            this.tabControl2.Tabs.Add(this.tabItem2);
            this.tj_ke_p = this.Group(this.tj_p, "tj_ke_p");
            this.tj_kh = this.Box(this.tj_ke_p, "tj_kh", "客户统计", this.tj_kh_CheckedChanged);
            this.tj_keanyuangong = this.Box(this.tj_ke_p, "tj_keanyuangong", "按员工", null);
            this.tj_keanbumen = this.Box(this.tj_ke_p, "tj_keanbumen", "按部门", null);
            this.tj_keanlaiyuan = this.Box(this.tj_ke_p, "tj_keanlaiyuan", "按来源", null);
            this.tj_kh_lyzh = this.Box(this.tj_ke_p, "tj_kh_lyzh", "来源转化", null);
            this.tj_kh_lpjx = this.Box(this.tj_ke_p, "tj_kh_lpjx", "楼盘绩效", null);
            this.tj_cai_p = this.Group(this.tj_p, "tj_cai_p");
            this.tj_cai = this.Box(this.tj_cai_p, "tj_cai", "财务统计", this.tj_cai_CheckedChanged);
            this.tj_caianbumen = this.Box(this.tj_cai_p, "tj_caianbumen", "按部门", null);
            this.tj_caiangongsi = this.Box(this.tj_cai_p, "tj_caiangongsi", "按公司", null);
            this.tj_caianyuangong = this.Box(this.tj_cai_p, "tj_caianyuangong", "按员工", null);
            this.tj_cai_yyfy = this.Box(this.tj_cai_p, "tj_cai_yyfy", "营业费用", null);
            this.tj_cai_cwufy = this.Box(this.tj_cai_p, "tj_cai_cwufy", "财务费用", null);
            this.tj_cai_shouzzs = this.Box(this.tj_cai_p, "tj_cai_shouzzs", "收支走势", null);
            this.tj_cai_htlx = this.Box(this.tj_cai_p, "tj_cai_htlx", "htlx", null);
            this.tj_tou_p = this.Group(this.tj_p, "tj_tou_p");
            this.tj_tou = this.Box(this.tj_tou_p, "tj_tou", "投放统计", this.tj_tou_CheckedChanged);
            this.tj_tou_y = this.Box(this.tj_tou_p, "tj_tou_y", "按月", null);
            this.tj_tou_b = this.Box(this.tj_tou_p, "tj_tou_b", "按部门", null);
            this.tj_tou_sjs = this.Box(this.tj_tou_p, "tj_tou_sjs", "设计师", null);
            this.tj_xitong_p = this.Group(this.tj_p, "tj_xitong_p");
            this.tj_xitong = this.Box(this.tj_xitong_p, "tj_xitong", "系统启动", this.tj_xitong_CheckedChanged);
            this.tj_xitong_dl = this.Box(this.tj_xitong_p, "tj_xitong_dl", "登录", null);
            this.tj_kdjj_p = this.Group(this.tj_p, "tj_kdjj_p");
            this.tj_kdjj = this.Box(this.tj_kdjj_p, "tj_kdjj", "快递", this.tj_kdjj_CheckedChanged);
            this.tj_kdjj_mlzs = this.Box(this.tj_kdjj_p, "tj_kdjj_mlzs", "毛利走势", null);
            this.tj_kdjj_3kdjj = this.Box(this.tj_kdjj_p, "tj_kdjj_3kdjj", "3kdjj", null);
            this.tj_kdjj_10nkedzs = this.Box(this.tj_kdjj_p, "tj_kdjj_10nkedzs", "10nkedzs", null);
            this.Arrange(this.tj_p);
            // 
            // 我的工作: page wo_px, module panel wo_p
            // 
            this.wo_px = new TabControlPanel();
            this.tabItem3 = new TabItem(this.components);
            this.wo_p = new GroupPanel();
            this.wo_px.AutoScroll = true;
            this.wo_px.Dock = DockStyle.Fill;
            this.wo_px.Name = "wo_px";
            this.wo_px.TabItem = this.tabItem3;
            this.wo_px.Controls.Add(this.wo_p);
            this.tabItem3.AttachedControl = this.wo_px;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "我的工作";
            this.wo_p.Name = "wo_p";
            this.wo_p.BackColor = Color.Transparent;
            this.wo_p.Location = new Point(0, 0);
            this.tabControl2.Controls.Add(this.wo_px);
            this.tabControl2.Tabs.Add(this.tabItem3);
            this.wo_kj_p = this.Group(this.wo_p, "wo_kj_p");
            this.wo_kj = this.Box(this.wo_kj_p, "wo_kj", "快捷", this.wo_kj_CheckedChanged);
            this.wo_kj_tz = this.Box(this.wo_kj_p, "wo_kj_tz", "通知", null);
            this.wo_kj_mms = this.Box(this.wo_kj_p, "wo_kj_mms", "mms", null);
            this.wo_kj_jsb = this.Box(this.wo_kj_p, "wo_kj_jsb", "jsb", null);
            this.wo_kj_txl = this.Box(this.wo_kj_p, "wo_kj_txl", "通讯录", null);
            this.wo_kj_lxr = this.Box(this.wo_kj_p, "wo_kj_lxr", "联系人", null);
            this.wo_kj_wx = this.Box(this.wo_kj_p, "wo_kj_wx", "微信", null);
            this.wo_kj_grxx = this.Box(this.wo_kj_p, "wo_kj_grxx", "个人信息", null);
            this.wo_kj_grgzxx = this.Box(this.wo_kj_p, "wo_kj_grgzxx", "个人工作信息", null);
            this.wo_gz_p = this.Group(this.wo_p, "wo_gz_p");
            this.wo_gz = this.Box(this.wo_gz_p, "wo_gz", "工作", this.wo_gz_CheckedChanged);
            this.wo_gz_rw = this.Box(this.wo_gz_p, "wo_gz_rw", "任务", null);
            this.wo_gz_bj = this.Box(this.wo_gz_p, "wo_gz_bj", "笔记", null);
            this.wo_gz_cksy = this.Box(this.wo_gz_p, "wo_gz_cksy", "查看所有", null);
            this.wo_zm_p = this.Group(this.wo_p, "wo_zm_p");
            this.wo_zm = this.Box(this.wo_zm_p, "wo_zm", "任务", this.xt_hb2_CheckedChanged);
            this.quanx3 = this.Box(this.wo_zm_p, "quanx3", "权限3", null);
            this.quanx2 = this.Box(this.wo_zm_p, "quanx2", "权限2", null);
            this.quanx1 = this.Box(this.wo_zm_p, "quanx1", "权限1", null);
            this.quanx0 = this.Box(this.wo_zm_p, "quanx0", "权限0", null);
            this.Arrange(this.wo_p);
            // 
            // 收工管理: page tabControlPanel6, module panel shou_p
            // 
            this.tabControlPanel6 = new TabControlPanel();
            this.tabItem4 = new TabItem(this.components);
            this.shou_p = new GroupPanel();
            this.tabControlPanel6.AutoScroll = true;
            this.tabControlPanel6.Dock = DockStyle.Fill;
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.TabItem = this.tabItem4;
            this.tabControlPanel6.Controls.Add(this.shou_p);
            this.tabItem4.AttachedControl = this.tabControlPanel6;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "收工管理";
            this.shou_p.Name = "shou_p";
            this.shou_p.BackColor = Color.Transparent;
            this.shou_p.Location = new Point(0, 0);
            this.tabControl2.Controls.Add(this.tabControlPanel6);
            this.tabControl2.Tabs.Add(this.tabItem4);
            this.shou_t_p = this.Group(this.shou_p, "shou_t_p");
            this.shou_t = this.Box(this.shou_t_p, "shou_t", "练习题", this.shou_f_CheckedChanged);
            this.shou_t_sh = this.Box(this.shou_t_p, "shou_t_sh", "审核", null);
            this.shou_t_xg = this.Box(this.shou_t_p, "shou_t_xg", "修改", null);
            this.shou_t_sc = this.Box(this.shou_t_p, "shou_t_sc", "删除", null);
            this.shou_t_tj = this.Box(this.shou_t_p, "shou_t_tj", "添加", null);
            this.shou_f_p = this.Group(this.shou_p, "shou_f_p");
            this.shou_f = this.Box(this.shou_f_p, "shou_f", "复制", this.shou_f_CheckedChanged_1);
            this.shou_f_xg = this.Box(this.shou_f_p, "shou_f_xg", "修改", null);
            this.shou_f_sc = this.Box(this.shou_f_p, "shou_f_sc", "删除", null);
            this.shou_f_tj = this.Box(this.shou_f_p, "shou_f_tj", "添加", null);
            this.shou_j_p = this.Group(this.shou_p, "shou_j_p");
            this.shou_j = this.Box(this.shou_j_p, "shou_j", "快捷添加", this.shou_j_CheckedChanged);
            this.shou_j_xg = this.Box(this.shou_j_p, "shou_j_xg", "修改", null);
            this.shou_j_ck = this.Box(this.shou_j_p, "shou_j_ck", "查看", null);
            this.shou_pg_p = this.Group(this.shou_p, "shou_pg_p");
            this.shou_pg = this.Box(this.shou_pg_p, "shou_pg", "泡柜项目", this.shou_pg_CheckedChanged);
            this.shou_pg_tj = this.Box(this.shou_pg_p, "shou_pg_tj", "添加", null);
            this.shou_pg_sc = this.Box(this.shou_pg_p, "shou_pg_sc", "删除", null);
            this.shou_pg_xg = this.Box(this.shou_pg_p, "shou_pg_xg", "修改", null);
            this.shou_z_p = this.Group(this.shou_p, "shou_z_p");
            this.shou_z = this.Box(this.shou_z_p, "shou_z", "租区", this.shou_z_CheckedChanged);
            this.shou_z_zlkz = this.Box(this.shou_z_p, "shou_z_zlkz", "质量控制", null);
            this.shou_z_jd = this.Box(this.shou_z_p, "shou_z_jd", "进度", null);
            this.shou_z_sgsc = this.Box(this.shou_z_p, "shou_z_sgsc", "施工上传", null);
            this.shou_z_kffw = this.Box(this.shou_z_p, "shou_z_kffw", "客服服务", null);
            this.shou_z_gbdzd = this.Box(this.shou_z_p, "shou_z_gbdzd", "gbdzd", null);
            this.shou_lx_p = this.Group(this.shou_p, "shou_lx_p");
            this.shou_lx = this.Box(this.shou_lx_p, "shou_lx", "拉线", this.shou_lx_CheckedChanged);
            this.shou_lx_sc = this.Box(this.shou_lx_p, "shou_lx_sc", "删除", null);
            this.shou_lx_xg = this.Box(this.shou_lx_p, "shou_lx_xg", "修改", null);
            this.shou_lx_tj = this.Box(this.shou_lx_p, "shou_lx_tj", "添加", null);
            this.shou_y_p = this.Group(this.shou_p, "shou_y_p");
            this.shou_y = this.Box(this.shou_y_p, "shou_y", "月合同", this.shou_y_CheckedChanged);
            this.shou_y_tj = this.Box(this.shou_y_p, "shou_y_tj", "添加", null);
            this.shou_sg_p = this.Group(this.shou_p, "shou_sg_p");
            this.shou_sg = this.Box(this.shou_sg_p, "shou_sg", "收款收工", this.shou_sg_CheckedChanged);
            this.shou_sg_modi = this.Box(this.shou_sg_p, "shou_sg_modi", "修改", null);
            this.shou_sg_del = this.Box(this.shou_sg_p, "shou_sg_del", "删除", null);
            this.shou_sg_add = this.Box(this.shou_sg_p, "shou_sg_add", "添加", null);
            this.shou_sg_dj = this.Box(this.shou_sg_p, "shou_sg_dj", "登记", null);
            this.shou_gqmb_p = this.Group(this.shou_p, "shou_gqmb_p");
            this.shou_gqmb = this.Box(this.shou_gqmb_p, "shou_gqmb", "施工期模板", this.shou_gqmb_CheckedChanged);
            this.shou_gqmb_xg = this.Box(this.shou_gqmb_p, "shou_gqmb_xg", "修改", null);
            this.shou_gqmb_del = this.Box(this.shou_gqmb_p, "shou_gqmb_del", "删除", null);
            this.shou_gqmb_add = this.Box(this.shou_gqmb_p, "shou_gqmb_add", "添加", null);
            this.shou_jdjd_p = this.Group(this.shou_p, "shou_jdjd_p");
            this.shou_jdjd = this.Box(this.shou_jdjd_p, "shou_jdjd", "接单交单", this.shou_jdjd_CheckedChanged_1);
            this.shou_jdsg_p = this.Group(this.shou_p, "shou_jdsg_p");
            this.shou_jdsg = this.Box(this.shou_jdsg_p, "shou_jdsg", "接单收工", this.shou_jdsg_CheckedChanged);
            this.Arrange(this.shou_p);
            // 
            // cLevelSet
            // 
            this.ClientSize = new Size(900, 660);
            this.Controls.Add(this.panel1);
            this.Name = "cLevelSet";
            this.Text = "公司岗位设置";
            this.Load += new EventHandler(this.cLevelSet_Load);
            this.SizeChanged += new EventHandler(this.cLevelSet_SizeChanged);
            this.FormClosing += new FormClosingEventHandler(this.cLevelSet_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
