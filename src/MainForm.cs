using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 主窗口：MDI 容器，菜单打开各功能窗口（子窗口），打开时把窗口名记入 UserInfo.tab，窗口关闭时自行移除
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// 菜单项：所属菜单、显示文字、窗口关闭时从 UserInfo.tab 移除的名称、创建窗口
        /// </summary>
        private class Screen
        {
            public string Menu, Text, Tab;
            public Func<Form> Create;
            public Screen(string menu, string text, string tab, Func<Form> create)
            {
                Menu = menu; Text = text; Tab = tab; Create = create;
            }
        }

        private static readonly Screen[] screens =
        {
            new Screen("桌面", "发送通告信息", "发送通知", () => new Showgqmb()),
            new Screen("桌面", "ShowAlert", "Μγ±ίΝЁ»", () => new ShowAlert()),
            new Screen("桌面", "showTs", "抑諊䰯峂", () => new showTs()),
            new Screen("桌面", "shownewgg", "全勻卮坋", () => new shownewgg()),
            new Screen("客户", "showLx", "巠笏艗翹坔", () => new showLx()),
            new Screen("客户", "shownfw", "oťɤͶ", () => new shownfw()),
            new Screen("客户", "ShowYxJj", "萡鐃初酵", () => new ShowYxJj()),
            new Screen("客户", "Showyxtg", "", () => new Showyxtg()),
            new Screen("客户", "客户管理", "客户管理", () => new ShowBooking()),
            new Screen("客户", "售后统计情况", "售后统计情况", () => new shouhou()),
            new Screen("客户", "客户列表", "客户列表", () => new WoListL()),
            new Screen("定额预算", "定额管理", "定额管理", () => new dinge()),
            new Screen("定额预算", "定额设置", "定额设置", () => new dingegxz()),
            new Screen("定额预算", "定额库", "定额库", () => new ShowDeingeKu()),
            new Screen("定额预算", "dinge2", "宜馘嬀眅䨯嫂", () => new dinge2()),
            new Screen("定额预算", "dingex", "#默认预股股股#", () => new dingex()),
            new Screen("工程", "计划任务列表", "计划任务列表", () => new WoaddJ()),
            new Screen("工程", "流程调试默认值", "流程调试默认值", () => new LiuCM()),
            new Screen("工程", "物料平衡", "物料平衡", () => new weixin()),
            new Screen("工程", "设备中心", "设备中心", () => new machCenter()),
            new Screen("工程", "效果图打开", "效果图打开", () => new xiaoguo()),
            new Screen("工程", "frmProject", "巧笊", () => new frmProject()),
            new Screen("工程", "showngczl", "巡笈輪鋎", () => new showngczl()),
            new Screen("仓库采购", "营销信息维护", "营销信息维护", () => new cail()),
            new Screen("仓库采购", "出库查询", "出库查询", () => new ShowChuku()),
            new Screen("仓库采购", "ShowRukuTJ", "店挼糝袠", () => new ShowRukuTJ()),
            new Screen("仓库采购", "用料清表", "合同用料", () => new ShowQingb()),
            new Screen("仓库采购", "工程材料配送中心", "材料订购表22", () => new ShowCail()),
            new Screen("仓库采购", "出入库统计", "出入库统计", () => new showKuC2()),
            new Screen("仓库采购", "showKuC3", "底挺糛袢аԲ", () => new showKuC3()),
            new Screen("仓库采购", "查找礼品", "查找礼品", () => new Showgift()),
            new Screen("仓库采购", "供应商信息", "供应商信息", () => new ShowYin()),
            new Screen("仓库采购", "库存余存", "库存余存", () => new showKuCZ("库存余存")),
            // 材料库与一张采购单（cgid）；从菜单打开时还没有采购单，0 不对应任何一张
            new Screen("仓库采购", "cailzs", "杖撜覦踮豪Գ", () => new cailzs("0", false)),
            new Screen("财务", "现金收支", "现金收支", () => new ShowJie()),
            new Screen("财务", "原始资料", "原始资料", () => new ShowWlYG()),
            new Screen("财务", "系统短信", "同唏禣眇", () => new syspiao2()),
            new Screen("财务", "往来单位", "往来单位", () => new ShowWlKH()),
            new Screen("财务", "ShowWl", "径晦輤栿", () => new ShowWl()),
            new Screen("财务", "付款与收款", "付款与收款", () => new Showx2y()),
            new Screen("财务", "账套凭证", "账套凭证", () => new ShowPz()),
            new Screen("财务", "折旧方式", "折旧方式", () => new ShowGuZJ()),
            new Screen("财务", "showqichu", "望匞糑塙", () => new showqichu()),
            new Screen("财务", "期初账页管理", "期初账页管理", () => new shownzhangye()),
            new Screen("财务", "zhangye", "টൗṕᇣ⼭", () => new zhangye()),
            new Screen("人事", "公司岗位设置", "公司岗位设置", () => new cLevelSet()),
            new Screen("人事", "员工总表", "员工总表", () => new ShowUserT()),
            new Screen("人事", "合作商通讯录", "通讯录", () => new ShoWT()),
            new Screen("人事", "考勤管理", "考勤查看", () => new kqwou()),
            new Screen("人事", "目标测试点", "目标压力", () => new mbshow()),
            new Screen("人事", "级别设置", "级别设置", () => new shownzhfysetting1()),
            new Screen("人事", "shownzhfysetting", "103D5F15740C90F854BF", () => new shownzhfysetting()),
            new Screen("人事", "zhfysetting", "绺唍輽瘫込穯", () => new zhfysetting()),
            new Screen("人事", "kqwo", "戔瞀舀処豩", () => new kqwo()),
            new Screen("人事", "mbtongjishow", "盪椄糝袠", () => new mbtongjishow()),
            new Screen("报表", "部门设计师成交情况统计表", "成交量/额统计kf", () => new baobiao.yingxiao.anbumenkf()),
            new Screen("报表", "anbumenyx", "萯鐉鋠愗䪢铊ث龞盝芠", () => new baobiao.yingxiao.anbumenyx()),
            new Screen("报表", "tongji1", "tongji1", () => new tongji1()),
            new Screen("报表", "季度经营报告", "管理支出比111", () => new baobiao.caiwu.Form111()),
            new Screen("APP", "APP工班列表", "a_grlist", () => new a_grlist()),
            new Screen("APP", "APP工作日报", "a_pyq", () => new a_pyq()),
            new Screen("APP", "APP请假记录", "a_sp", () => new a_sp()),
            new Screen("APP", "APP团建期刊", "a_tj", () => new a_tj()),
            new Screen("APP", "a_wq", "eŜɵͰ", () => new a_wq()),
            new Screen("APP", "APP竣工工程", "proj_jungong", () => new proj_jungong()),
            new Screen("APP", "APP准备施工", "proj_zbnew", () => new proj_zbnew()),
            new Screen("APP", "APP正在施工", "proj_zhenzai", () => new proj_zhenzai()),
            new Screen("APP", "APP外勤签到记录", "a_wq", () => new yaf_projzhunbei()),
            new Screen("APP", "APP员工管理", "yaf_user", () => new yaf_user()),
            new Screen("APP", "专题医院屏幕", "医院屏幕", () => new topicyy()),
            new Screen("APP", "百度热搜", "百度热搜", () => new tuijian()),
            new Screen("系统", "smsAdmin", "SM-Admin_Web_Default", () => new smsAdmin()),
            new Screen("系统", "smsAdmin2", "矩仢蘧阁", () => new smsAdmin2()),
            new Screen("系统", "个人设置", "个人设置", () => new pbsetngr()),
        };

        private readonly Dictionary<Screen, Form> open = new Dictionary<Screen, Form>();
        private readonly smDeskTop desk;

        public MainForm()
        {
            IsMdiContainer = true;
            Text = "dranoVia - " + UserInfo.CompanyName + " - " + UserInfo.UserName;
            // 铺满屏幕：没有窗口管理器（如 Xvfb）时最大化不起作用
            StartPosition = FormStartPosition.Manual;
            Bounds = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip();
            foreach (Screen s in screens)
            {
                ToolStripMenuItem top = null;
                foreach (ToolStripMenuItem m in menu.Items)
                {
                    if (m.Text == s.Menu)
                    {
                        top = m;
                    }
                }
                if (top == null)
                {
                    top = new ToolStripMenuItem(s.Menu);
                    menu.Items.Add(top);
                }
                Screen screen = s;
                ToolStripMenuItem item = new ToolStripMenuItem(s.Text, null, (sender, e) => Open(screen));
                // 不可读菜单为空时 notr 只有一个空串，不禁用任何菜单
                item.Enabled = UserInfo.notr == null || s.Tab.Length == 0 || !UserInfo.notr.Contains(s.Tab);
                top.DropDownItems.Add(item);
            }
            ToolStripMenuItem window = new ToolStripMenuItem("窗口");
            menu.Items.Add(window);
            menu.MdiWindowListItem = window;
            MainMenuStrip = menu;
            desk = new smDeskTop();
            desk.Dock = DockStyle.Fill;
            Controls.Add(desk);
            Controls.Add(menu);
        }

        /// <summary>
        /// 打开功能窗口；已打开时激活它
        /// </summary>
        private void Open(Screen s)
        {
            Form f;
            if (open.TryGetValue(s, out f) && !f.IsDisposed)
            {
                f.Activate();
                return;
            }
            f = s.Create();
            f.MdiParent = this;
            // 桌面铺满主窗口，有功能窗口打开时让出位置，最后一个关闭后再显示
            desk.Visible = false;
            f.FormClosed += (sender, e) => desk.Visible = Array.TrueForAll(MdiChildren, c => c == sender || c.IsDisposed);
            open[s] = f;
            UserInfo.tab.Add(s.Tab);
            f.WindowState = FormWindowState.Maximized;
            f.Show();
        }
    }
}
