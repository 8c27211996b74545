/*
 * Drives the main window as a user would. Each test logs in as the seeded admin, builds a
 * MainForm, shows it and waits for its smDeskTop before reading anything. Open finds a menu item
 * by the visible texts of the top menu and the item, clicks it, and takes the newest MDI child as
 * the screen that click opened, then waits on that screen in turn. Rows a test needs are inserted
 * with smDb.ExecuteSql before the window is built, because the desk and the query screens read the
 * database while they load.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>The main window: it fills the screen, opens its menu's screens maximised, and enables what the user's rights allow.</summary>
    public class MainWindowTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the login runs again before every test;
        /// Login.Check returns null on success and a message otherwise.
        /// </summary>
        public MainWindowTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        /// <summary>The main window, shown, once its desk has loaded.</summary>
        static MainForm Main()
        {
            MainForm main = new MainForm();
            main.Show();
            // Single throws unless exactly one smDeskTop sits among the main window's direct
            // controls.
            Wait(main.Controls.OfType<smDeskTop>().Single());
            return main;
        }

        /// <summary>Clicks menu top → item; returns the screen it opened, once its worker is done.</summary>
        static Form Open(MainForm main, string top, string item)
        {
            // Both lookups use Single, so a text that matches no item, or several, fails the test
            // here; texts such as "cailzs" are matched exactly as written.
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(t => t.Text == top)
                .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
            // Relies on the click having added its screen as the last MDI child.
            Form f = main.MdiChildren.Last();
            Wait(f);
            return f;
        }

        [Fact]
        public void MainWindowFillsTheScreenAndOpensEachScreenMaximised()
        {
            using (MainForm main = Main())
            {
                // The primary screen's working area leaves out the taskbar, so the window fills
                // what is left of the screen, not the whole display.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea, main.Bounds);
                Form f = Open(main, "仓库采购", "工程材料配送中心");
                Assert.IsType<ShowCail>(f);
                Assert.Equal(FormWindowState.Maximized, f.WindowState);
                // A maximised child takes the width of the main window's client area, so this only
                // holds on a display wide enough to give it more than 1540 pixels.
                Assert.True(f.Width > 1540);
            }
        }

        [Fact]
        public void DeskListsTheUsersMessages()
        {
            // Inserted before Main() so that the desk's first load already finds both messages;
            // the expected list keeps the order they were inserted in.
            smDb.ExecuteSql("insert into testuser(userid,username,text) values(1,'admin','周一例会')");
            smDb.ExecuteSql("insert into testuser(userid,username,text) values(1,'admin','材料到货')");
            using (MainForm main = Main())
            {
                DataGridView list = Get<DataGridView>(main.Controls.OfType<smDeskTop>().Single(), "dataGridViewX1");
                Assert.Equal(new[] { "周一例会", "材料到货" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["text"].Value));
            }
        }

        [Fact]
        public void IssueQueryListsTheIssuesOfThePeriod()
        {
            // Dated one day, two days and two months back: only CK000 falls outside the screen's
            // default period, so it must be missing from the list.
            smDb.ExecuteSql("insert into kucun(companyid,ngenjin,danhao) values('10000',@p0,'CK001')", DateTime.Now.AddDays(-1));
            smDb.ExecuteSql("insert into kucun(companyid,ngenjin,danhao) values('10000',@p0,'CK002')", DateTime.Now.AddDays(-2));
            smDb.ExecuteSql("insert into kucun(companyid,ngenjin,danhao) values('10000',@p0,'CK000')", DateTime.Now.AddMonths(-2));
            using (MainForm main = Main())
            {
                DataGridView list = Get<DataGridView>(Open(main, "仓库采购", "出库查询"), "dataGridViewX1");
                Assert.Equal(new[] { "CK001", "CK002" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["danhao"].Value));
            }
        }

        [Fact]
        public void AttendanceListsTheNotesEnteredThroughItsDialog()
        {
            using (MainForm main = Main())
            {
                // The cast throws if this menu item opens any other type of screen.
                kqwou f = (kqwou)Open(main, "人事", "考勤管理");
                Assert.Equal("admin", Get<ComboBoxEx>(f, "comboBoxEx1").Text);
                // Moved five days back so that notes dated one and two days back fall inside the
                // listed range.
                Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "starttime").Value = DateTime.Today.AddDays(-5);
                foreach (string note in new[] { "外出办事", "补卡" })
                {
                    // The lambda fills the dialog that the handler opens and confirms it with
                    // buttonX1_Click, which saves the note.
                    ClickAnswered(f, "添加ToolStripMenuItem_Click", d =>
                    {
                        Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(d, "riqi").Value = DateTime.Today.AddDays(note == "补卡" ? -2 : -1);
                        Get<Control>(d, "shuoming").Text = note;
                        Click(d, "buttonX1_Click");
                    });
                    // The screen reloads after each note, so the test waits for that reload before
                    // it adds the next note.
                    Wait(f);
                }
                DataGridView list = Get<DataGridView>(f, "dataGridViewX1");
                Assert.Equal(new[] { "外出办事", "补卡" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["备注"].Value));
            }
        }

        [Fact]
        public void CustomerListOpensFromTheMenuAndItsFollowUpButtonOpensTheFollowUps()
        {
            using (MainForm main = Main())
            {
                // the first commit shows 客户跟进 only to a level that holds 客户过滤, as the seeded user's does
                string level = UserInfo.Level;
                // The swapped level is read when the screen opens, so only a screen opened while
                // the level is swapped shows the effect.
                UserInfo.Level = "超级管理员";
                Assert.False(Get<Control>(Open(main, "客户", "客户管理"), "buttonX10").Visible);
                // Closed so that the next Open builds a new screen, and that screen reads the
                // restored level.
                main.MdiChildren.Last().Close();
                UserInfo.Level = level;
                Form f = Open(main, "客户", "客户管理");
                Assert.IsType<ShowBooking>(f);
                Assert.True(Get<Control>(f, "buttonX10").Visible);
                Form opened = null;
                // The dialog is captured and closed at once, so ClickAnswered can return.
                ClickAnswered(f, "buttonX10_Click", d => { opened = d; d.Close(); });
                Assert.IsType<Showkhgj>(opened);
            }
        }

        [Fact]
        public void WarehouseMenuOpensTheStockAndTheCatalogue()
        {
            // the new 出库单's lines, empty as at the program's start (another test's 出库单 may have left its own)
            GalnoRa.selreRen.CacheList.CacheChuku = new System.Data.DataTable();
            using (MainForm main = Main())
            {
                Assert.IsType<showKuCZ>(Open(main, "仓库采购", "库存余存"));
                Assert.IsType<cailzs>(Open(main, "仓库采购", "cailzs"));
                main.MdiChildren.OfType<showKuCZ>().Single().Close();
                // Closing the stock screen removes its name from UserInfo.tab.
                Assert.DoesNotContain("库存余存", UserInfo.tab);
            }
        }

        [Fact]
        public void UserWhoseRightsWithholdNothingHasEveryMenuItemEnabled()
        {
            // The seeded user's notr holds one empty string, meaning nothing is withheld.
            Assert.Equal(new[] { "" }, UserInfo.notr);
            using (MainForm main = Main())
            {
                // Checks every item under every top menu; the message names the first disabled
                // item by its text.
                Assert.All(main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(t => t.DropDownItems.Cast<ToolStripItem>()), i => Assert.True(i.Enabled, i.Text));
                Assert.IsType<Showyxtg>(Open(main, "客户", "Showyxtg"));
            }
        }
    }
}
