/*
 * Checks that the seeded admin's rights make screens show their menu items and buttons, and that
 * those items open their dialogs. The constructor logs in, then shows a MainForm and waits for its
 * desk; Dispose releases the window after each test. Open reaches a screen through the main menu.
 * Shown reads whether an item is available, finding it by the name pattern the item's text plus
 * "ToolStripMenuItem". Opens asserts the item is shown, fires its click handler, and returns the
 * dialog that came up. Some tests build a screen directly rather than going through the menu.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TabItem = DevComponents.DotNetBar.TabItem;
using DevComponents.Editors;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>The seeded administrator's level holds the words the screens test UserInfo.Level for: their items show and open their dialogs.</summary>
    public class RightsTests : IClassFixture<FreshDatabase>, IDisposable
    {
        /// <summary>
        /// A main window for each test, used by Open and disposed in Dispose.
        /// </summary>
        readonly MainForm main;

        public RightsTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
            main = new MainForm();
            main.Show();
            Wait(main.Controls.OfType<smDeskTop>().Single());
        }

        /// <summary>
        /// xUnit calls this after each test because the class implements IDisposable.
        /// </summary>
        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>The screen that menu top → item of the main window opens, once its worker is done.</summary>
        Form Open(string top, string item)
        {
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(t => t.Text == top)
                .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
            Form f = main.MdiChildren.Last();
            Wait(f);
            return f;
        }

        static bool Shown(Form f, string item)
        {
            // Available reports the item's own visible setting even when its drop-down is not
            // open; Visible would be false then.
            return Get<ToolStripItem>(f, item + "ToolStripMenuItem").Available;
        }

        /// <summary>The dialog that the shown item opens (closed again).</summary>
        static Form Opens(Form f, string item)
        {
            // A hidden item fails the test here, before its handler is fired.
            Assert.True(Shown(f, item));
            Form opened = null;
            // The dialog is kept for the return value and closed, so the call does not block.
            ClickAnswered(f, item + "ToolStripMenuItem_Click", d => { opened = d; d.Close(); });
            return opened;
        }

        [Fact]
        public void QuotaScreensShowTheirItemsAndQuotaSettingsOpensItsDialog()
        {
            Assert.True(Shown(Open("定额预算", "定额管理"), "增加定额"));
            Assert.IsType<AddDeG>(Opens(Open("定额预算", "定额设置"), "增加定额"));
        }

        [Fact]
        public void MachineCentreAddsAMachineWithItsPrices()
        {
            Form f = Open("工程", "设备中心");
            Assert.True(Shown(f, "添加新设备"));
            bool prices = false;
            ClickAnswered(f, "添加新设备ToolStripMenuItem_Click", d =>
            {
                // Read while the dialog is still open: all three price fields must be visible,
                // although mProfit is not filled.
                prices = new[] { "mPrice", "mProfit", "mRemPrice" }.All(n => Get<Control>(d, n).Visible);
                Get<Control>(d, "mName").Text = "搅拌机";
                Get<DoubleInput>(d, "mPrice").Value = 1000;
                Get<DoubleInput>(d, "mRemPrice").Value = 1300;
                Click(d, "buttonX1_Click");
            });
            Assert.True(prices);
            // 1300 was entered as the remaining price; the value stored in mRemPrice reads back as
            // "1300".
            Assert.Equal("1300", Convert.ToString(smDb.GetSingle("select mRemPrice from mMach where mName='搅拌机'")));
        }

        [Fact]
        public void GiftSearchShowsItsAddAndEditItems()
        {
            Form f = Open("仓库采购", "查找礼品");
            Assert.True(Shown(f, "增加") && Shown(f, "修改"));
        }

        [Fact]
        public void MyAttendanceOpensItsDialog()
        {
            // The constructor takes the user id as a string.
            Showyggq f = new Showyggq(UserInfo.UserId.ToString());   // as 个人设置's 我的考勤 (pbsetngr.buttonX7) opens it
            f.Show();
            Assert.IsType<Addyggq>(Opens(f, "添加"));
            f.Close();
        }

        [Fact]
        public void CustomerScreenShowsTheTabsThatAddgzhuangIsOpenedFrom()
        {
            Form f = Open("客户", "客户管理");
            Assert.True(Get<TabItem>(f, "tabItem8").Visible && Get<TabItem>(f, "工装其他").Visible);
        }

        [Fact]
        public void BudgetItemDialogCanBeConfirmed()
        {
            GaiSuanDe2 gs = new GaiSuanDe2();
            // The handler keeps the dialog it opens in the field g, which is read back here.
            Click(gs, "添加项目ToolStripMenuItem_Click");
            gsXM1 g = Get<gsXM1>(gs, "g");
            Assert.True(Get<Control>(g, "buttonX18").Enabled);
            g.Close();
        }

        [Fact]
        public void BudgetItemWithZeroPricesOpensForEdit()
        {
            // The price arguments are all "0"; the dialog must still open and show "0" in
            // textBoxX1.
            gsXM1 g = new gsXM1(false, "B-1", "墙面乳胶漆", "", "㎡", "0", "0", "0", "0", "0", "", "", "1", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            Assert.Equal("0", Get<Control>(g, "textBoxX1").Text);
            g.Close();
        }

        [Fact]
        public void StaffScreensShowTheirItems()
        {
            Assert.True(Shown(Open("人事", "考勤管理"), "修改"));
            Assert.True(Shown(Open("人事", "员工总表"), "详细信息"));
        }

        [Fact]
        public void TaskListShowsItsTaskItemAndRadioButtons()
        {
            Form f = Open("桌面", "shownewgg");
            // Both the radio button and the 已完成 control must be enabled, not just present.
            Assert.True(Get<Control>(f, "radioButton2").Enabled && Get<Control>(f, "已完成").Enabled);
            Assert.IsType<addnewgg>(Opens(f, "处理该任务"));
        }
    }
}
