/*
 * Tests that pair a list or setup screen with the dialog that writes to it. Each test fills the
 * dialog's private fields through FormDriver and runs its save handler, answering any modal window
 * that comes up. It then reloads the list and compares a grid column or the bound table with what
 * was entered. Setup screens are checked by saving on one instance and reading the values back on
 * a new one. All tests in the class share one FreshDatabase, so rows saved by one test remain in
 * the same file for the others.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using GalnoRa;
using Pabo.Calendar;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Lists that show what their editors write, and the set-up rows that screens update.</summary>
    public class DataMeetTests : IClassFixture<FreshDatabase>
    {
        public DataMeetTests()
        {
            // xUnit builds a new instance for each test, so every test first logs in as admin;
            // Check returns null when the login is accepted and an error text otherwise (see
            // DeskTests).
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void MachineCentreListsTheMachinesAddMachSavedUnderTheirSupplier()
        {
            // Two machines are saved under the same supplier; the grid's row order is not pinned,
            // so the names are sorted before they are compared.
            foreach (string name in new[] { "PE-400 颚式破碎机", "HP300 圆锥机" })
            {
                AddMach add = new AddMach();
                add.Show();
                Get<Control>(add, "mName").Text = name;
                Get<Control>(add, "mSupplier").Text = "华东机械";
                // ClickAnswered runs the save handler and presses OK on the modal message it
                // opens; a plain Click would block on that window.
                ClickAnswered(add, "buttonX1_Click");
            }
            machCenter list = new machCenter();
            list.Show();
            Assert.Equal(new[] { "HP300 圆锥机", "PE-400 颚式破碎机" }, Column(list, "dataGridViewX1", "MachName").OrderBy(n => n));
            // Both rows carry the same supplier, so this comparison holds in any row order.
            Assert.Equal(new[] { "华东机械", "华东机械" }, Column(list, "dataGridViewX1", "Supply"));
            list.Close();
        }

        [Fact]
        public void EvaluationTemplateListsTheItemsAddPingSaved()
        {
            pindtemp list = new pindtemp();
            list.Show();
            foreach (string item in new[] { "墙面平整度", "阴阳角方正" })
            {
                // The dialog gets the list's bid field, so the items are saved under the template
                // the open list shows.
                AddPing add = new AddPing(Get<string>(list, "bid"), false, null);
                add.Show();
                Get<Control>(add, "xiangm").Text = item;
                ClickAnswered(add, "buttonX1_Click");
            }
            // Reload runs the worker's DoWork and RunWorkerCompleted handlers on the test thread,
            // so the grid is filled without waiting for a background thread.
            Reload(list);
            Assert.Equal(new[] { "墙面平整度", "阴阳角方正" }, Column(list, "dataGridViewX1", "Name"));
            list.Close();
        }

        [Fact]
        public void EmployeesEntriesListShowsWhatAddyggqSaved()
        {
            Showyggq list = new Showyggq("1");
            list.Show();
            foreach (string note in new[] { "三月", "四月" })
            {
                Addyggq add = new Addyggq("1");
                add.Show();
                Get<Control>(add, "beizhu").Text = note;
                // A plain Click is used, so this save must not show a modal window or the test
                // would hang; the dialog is then closed by hand.
                Click(add, "buttonX1_Click");
                add.Close();
            }
            Reload(list);
            Assert.Equal(2, Get<DataGridView>(list, "dataGridViewX1").Rows.Count);
            // Reads the DataTable behind the grid (field dt) rather than the cells, and checks the
            // notes in saved order.
            Assert.Equal(new[] { "三月", "四月" }, Get<DataTable>(list, "dt").Rows.Cast<DataRow>().Select(r => r["beizhu"]));
            list.Close();
        }

        [Fact]
        public void PlanCalendarMarksTheDaysWolistJSaved()
        {
            WoaddJ calendar = new WoaddJ();
            calendar.Show();
            foreach (int day in new[] { 1, 2 })
            {
                WolistJ plan = new WolistJ();
                plan.Show();
                // ri takes the short date text of 1 or 2 March 2026, and kid gets a distinct value
                // (plan1, plan2) for each save.
                plan.ri = new DateTime(2026, 3, day).ToShortDateString();
                Set(plan, "kid", "plan" + day);
                Get<Control>(plan, "titel").Text = "量房" + day;
                ClickAnswered(plan, "buttonX2_Click");
            }
            // datab is called directly to rebuild the calendar's marked dates from the database.
            Call(calendar, "datab");
            List<DateItem> marked = Get<List<DateItem>>(Get<Pabo.Calendar.MonthCalendar>(calendar, "monthCalendar1").Dates, "Items");
            // Each mark is formatted as date and text; for day 1 this gives "2026-03-01 量房1".
            Assert.Equal(new[] { "2026-03-01 量房1", "2026-03-02 量房2" }, marked.Select(d => d.Date.ToString("yyyy-MM-dd") + " " + d.Text));
            calendar.Close();
        }

        [Fact]
        public void StaffListShowsTheSeededUserAndTheStaffShowUserInfoAdded()
        {
            ShowUserT list = new ShowUserT();
            list.Show();
            foreach (string name in new[] { "王小明", "李小红" })
            {
                ShowUserInfo add = new ShowUserInfo();
                add.Show();
                Get<Control>(add, "uName").Text = name;
                Get<Control>(add, "uDepart").Text = "设计部";
                Get<DateTimeInput>(add, "uyingpinTime").Value = DateTime.Today;
                ClickAnswered(add, "buttonX2_Click");
            }
            Reload(list);
            // The first row is the user the schema seeds (管理员), followed by the two staff saved
            // above, in that order.
            Assert.Equal(new[] { "管理员", "王小明", "李小红" }, Column(list, "dataGridViewX1", "Name"));
            list.Close();
        }

        [Fact]
        public void StaffDetailsOpenShowtcffWithTheSeededUsersName()
        {
            ShowUserT list = new ShowUserT();
            list.Show();
            Reload(list);
            // iRows selects the first grid row, the seeded user, for the details handler.
            Set(list, "iRows", 0);
            string shown = null;
            // The answer callback records uname from the Showtcff window and closes every modal
            // window it meets, whatever its type.
            ClickAnswered(list, "详细信息ToolStripMenuItem_Click", f => { if (f is Showtcff) shown = Get<string>(f, "uname"); f.Close(); });
            Assert.Equal("管理员", shown);
            list.Close();
        }

        [Fact]
        public void PostRightsOfTheCompanysPostAreSavedAndShownAgain()
        {
            cLevelSet f = new cLevelSet();
            f.Show();
            // A fresh cLevelSet opens with 超级管理员 selected.
            Assert.Equal("超级管理员", Get<ComboBoxEx>(f, "comboBoxEx1").Text);
            Get<CheckBoxX>(f, "kc_rk").Checked = true;
            ClickAnswered(f, "buttonX1_Click");
            f.Close();

            // A new instance reads the rights from the database, so the ticked box proves the
            // first one saved them.
            cLevelSet again = new cLevelSet();
            again.Show();
            Assert.True(Get<CheckBoxX>(again, "kc_rk").Checked);
            again.Close();
        }

        [Fact]
        public void FlowDefaultsAreSavedAndShownAgain()
        {
            LiuCM f = new LiuCM();
            f.Show();
            Get<Control>(f, "f").Text = "设计师甲";
            Get<Control>(f, "j").Text = "设计主管丙";
            ClickAnswered(f, "buttonX1_Click");

            LiuCM again = new LiuCM();
            again.Show();
            Assert.Equal("设计师甲", Get<Control>(again, "f").Text);
            Assert.Equal("设计主管丙", Get<Control>(again, "j").Text);
            again.Close();
        }

        [Fact]
        public void SiteLogLineIsSavedAndListed()
        {
            // The form is opened with the current time text, "1001" and null; the second instance
            // uses the same "1001" to list that log.
            rizhisg f = new rizhisg(DateTime.Now.ToString(), "1001", null);
            f.Show();
            Get<RichTextBox>(f, "content").Text = "水电开槽完成";
            ClickAnswered(f, "buttonX2_Click");
            // A successful save disposes the form.
            Assert.True(f.IsDisposed);

            rizhisg again = new rizhisg(DateTime.Now.ToString(), "1001", null);
            again.Show();
            Assert.Equal(new[] { "水电开槽完成" }, Column(again, "dataGridViewX1", "str"));
            again.Close();
        }
    }
}
