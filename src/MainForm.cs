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
            new Screen("工程", "计划任务列表", "计划任务列表", () => new WoaddJ()),
            new Screen("工程", "流程调试默认值", "流程调试默认值", () => new LiuCM()),
            new Screen("工程", "物料平衡", "物料平衡", () => new weixin()),
            new Screen("报表", "部门设计师成交情况统计表", "成交量/额统计kf", () => new baobiao.yingxiao.anbumenkf()),
            new Screen("报表", "anbumenyx", "萯鐉鋠愗䪢铊ث龞盝芠", () => new baobiao.yingxiao.anbumenyx()),
            new Screen("报表", "tongji1", "tongji1", () => new tongji1()),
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
        };

        private readonly Dictionary<Screen, Form> open = new Dictionary<Screen, Form>();

        public MainForm()
        {
            IsMdiContainer = true;
            Text = "dranoVia - " + UserInfo.CompanyName + " - " + UserInfo.UserName;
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
                item.Enabled = UserInfo.notr == null || !UserInfo.notr.Contains(s.Tab);
                top.DropDownItems.Add(item);
            }
            ToolStripMenuItem window = new ToolStripMenuItem("窗口");
            menu.Items.Add(window);
            menu.MdiWindowListItem = window;
            MainMenuStrip = menu;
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
            open[s] = f;
            UserInfo.tab.Add(s.Tab);
            f.Show();
        }
    }
}
