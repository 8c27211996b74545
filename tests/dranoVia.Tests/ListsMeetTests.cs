/*
 * Checks that list screens show what the matching editor screens write, against a fresh database
 * and after a login in each test. Editors are filled through their private fields and saved by
 * calling their handlers by name. Lists are shown first, then either Reload runs their worker's
 * DoWork and RunWorkerCompleted in place, or Wait pumps messages until the worker is idle; Column
 * then reads one grid column top to bottom. Modal windows opened by a save or a menu command are
 * answered through ClickAnswered, and some results are read straight from the database with
 * smDb.GetSingle.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Lists that show what their editors write: gifts, deliveries, material classes, staff and stores.</summary>
    public class ListsMeetTests : IClassFixture<FreshDatabase>
    {
        public ListsMeetTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        /// <summary>
        /// Adds one staff member with the first department and today's hire date; ClickAnswered
        /// answers the modal window the save opens, pressing OK on a frmDialog.
        /// </summary>
        static void AddStaff(string name)
        {
            ShowUserInfo add = new ShowUserInfo();
            // The form is shown first so its Load runs before the fields are set.
            add.Show();
            Get<ComboBoxEx>(add, "uDepart").SelectedIndex = 0;
            Get<Control>(add, "uName").Text = name;
            Get<DateTimeInput>(add, "uyingpinTime").Value = DateTime.Today;
            ClickAnswered(add, "buttonX2_Click");
        }

        [Fact]
        public void GiftsAddedWithAddGiftAreListedByShowgift()
        {
            foreach (string name in new[] { "红酒", "茶具" })
            {
                addGift add = new addGift();
                Get<Control>(add, "mName").Text = name;
                Get<Control>(add, "mUnitsS").Text = "件";
                Click(add, "buttonX1_Click_1");
            }
            Showgift list = new Showgift();
            list.Show();
            Reload(list);
            // The two gifts are listed in the order they were added.
            Assert.Equal(new[] { "红酒", "茶具" }, Column(list, "dataGridViewX1", "material_name"));
            list.Close();
        }

        [Fact]
        public void DeliveriesAreListedAndMarkedOrdered()
        {
            ShowCail list = new ShowCail { Width = 1600 };   // as wide as in the main window, where it opens maximised
            list.Show();
            Reload(list);
            Assert.Equal(new[] { "水泥", "瓷砖" }, Column(list, "dataGridViewX1", "name"));
            Get<DataGridView>(list, "dataGridViewX1").SelectAll();
            // With every row selected, the command opens a window asking for the orderer; entering
            // admin and confirming must mark both listed deliveries, so the count of rows with
            // xdren admin and xdtime2 set is 2.
            ClickAnswered(list, "添加笔记ToolStripMenuItem_Click", f => { Get<Control>(f, "textBoxX1").Text = "admin"; Click(f, "buttonX1_Click"); });
            // count(*) comes back as a long, hence 2L.
            Assert.Equal(2L, smDb.GetSingle("select count(*) from a_a_cl where xdren='admin' and xdtime2 is not null"));
            list.Close();
        }

        [Fact]
        public void KeywordSearchHidesTheStageConfirmation()
        {
            ShowCail list = new ShowCail { Width = 1600 };
            list.Show();
            // Wait lets the worker started by Show finish, then the one started by the search,
            // before Available is read.
            Wait(list);
            Get<Control>(list, "textBoxX2").Text = "水泥";
            Click(list, "buttonX1_Click_1");
            Wait(list);
            Assert.False(Get<ToolStripMenuItem>(list, "添加笔记ToolStripMenuItem").Available);
            list.Close();
        }

        [Fact]
        public void CatalogueOffersTheClassesOfItsMaterials()
        {
            foreach (string[] m in new[] { new[] { "水泥", "辅材" }, new[] { "瓷砖", "主材" } })
            {
                decailiao add = new decailiao();
                Get<Control>(add, "materialName").Text = m[0];
                Get<Control>(add, "materialType").Text = m[1];
                Click(add, "buttonX1_Click");
            }
            cailzs list = new cailzs("0", false) { Width = 1600 };
            // A fresh BackgroundWorker with no handlers replaces the form's own, so the list is
            // filled only by the Reload call; reading Handle creates the window without showing
            // it.
            Set(list, "backgroundWorker1", new BackgroundWorker());
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            Click(list, "cail_Load");
            Reload(list);
            Assert.Equal(new object[] { "辅材", "主材" }, Get<ComboBoxEx>(list, "mClassfy").Items.Cast<object>());
        }

        [Fact]
        public void StaffIsSavedWithTheSeededStore()
        {
            AddStaff("张三丰");
            // The staff member is saved without a store being chosen, so the store stored is 总店,
            // the one the fresh database holds.
            Assert.Equal("总店", smDb.GetSingle("select 所属门店 from 员工档案 where 姓名='张三丰'"));
        }

        [Fact]
        public void StaffDetailsOpenShowtcffForStaffJustAdded()
        {
            AddStaff("王小明");
            ShowUserT list = new ShowUserT();
            list.Show();
            Reload(list);
            // iRows is set to the new staff member's row before the details command runs.
            Set(list, "iRows", Array.IndexOf(Column(list, "dataGridViewX1", "Name"), "王小明"));
            string shown = null;
            // Only a Showtcff window records the name it was opened for; every modal window is
            // closed so that the command returns.
            ClickAnswered(list, "详细信息ToolStripMenuItem_Click", f => { if (f is Showtcff) shown = Get<string>(f, "uname"); f.Close(); });
            Assert.Equal("王小明", shown);
            list.Close();
        }

        [Fact]
        public void GiftListIsBuiltInANarrowWindow()
        {
            // At 400 pixels wide, the grid must still list every row of the table, in the table's
            // order.
            Showgift list = new Showgift { Width = 400 };
            list.Show();
            Reload(list);
            System.Data.DataTable table = Get<System.Data.DataTable>(list, "table");
            Assert.Equal(table.Rows.Cast<System.Data.DataRow>().Select(r => r["material_name"].ToString()), Column(list, "dataGridViewX1", "material_name"));
            list.Close();
        }
    }
}
