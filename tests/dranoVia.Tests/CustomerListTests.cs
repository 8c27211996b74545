/*
 * Drives the customer list and its add dialog against one database shared by the class, then
 * checks the grid and the CusIsMobile and smsout tables for what each action left. Each test adds
 * contacts through Add and opens the list through Loaded, which waits for the list's background
 * load before any grid is read. The row to act on is chosen through the list's iRows field or by
 * selecting grid rows. Handlers that open a dialog are clicked through ClickAnswered, with a
 * callback that fills and confirms that dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>客户列表 (WoListL) lists, edits, filters, deletes and texts the contacts that its dialog WoaddL adds.</summary>
    public class CustomerListTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// Login.Check must give null for admin before any form opens. The table is emptied here
        /// because xUnit shares one fixture across the class's tests, so each test starts with no
        /// contacts.
        /// </summary>
        public CustomerListTests(FreshDatabase db)
        {
            Assert.Null(Login.Check("admin", "admin"));
            smDb.ExecuteSql("delete from CusIsMobile");
        }

        /// <summary>
        /// Every contact gets the same phone and fax, so the edit test can assert them without
        /// passing them. cls goes into dalei, which the class filter later matches.
        /// </summary>
        static void Add(string name, string mobile, string cls)
        {
            WoaddL add = new WoaddL();
            add.Show();
            Get<Control>(add, "uName").Text = name;
            Get<Control>(add, "shouji1").Text = mobile;
            Get<Control>(add, "dianhua2").Text = "021-2222";
            Get<Control>(add, "chuanzhen").Text = "021-9999";
            Get<Control>(add, "dalei").Text = cls;
            Click(add, "buttonX3_Click");
        }

        /// <summary>
        /// Passing an existing list waits again after an action that reloads it. The pumped
        /// messages let the worker's completion, posted to this thread, run and clear IsBusy.
        /// </summary>
        static WoListL Loaded(WoListL list = null)
        {
            if (list == null) { list = new WoListL(); list.Show(); }
            while (Get<BackgroundWorker>(list, "backgroundWorker1").IsBusy) Application.DoEvents();
            return list;
        }

        [Fact]
        public void ListShowsTheContactsWoaddLAdded()
        {
            Add("张三", "13800000001", "家装");
            Add("李四", "13900000002", "家装");
            WoListL list = Loaded();
            // The expected array also checks the order: the grid lists contacts in the order they
            // were added.
            Assert.Equal(new[] { "张三", "李四" }, Column(list, "dataGridViewX1", "name"));
            list.Close();
        }

        [Fact]
        public void EditOpensTheListedContactFilledAndTheListShowsTheChange()
        {
            Add("张三", "13800000001", "家装");
            WoListL list = Loaded();
            // Row 0 is the one contact added, which the edit handler then opens.
            Set(list, "iRows", 0);
            string opened = null;
            ClickAnswered(list, "修改ToolStripMenuItem_Click", f =>
            {
                opened = string.Join("|", new[] { "shouji1", "dianhua2", "chuanzhen" }.Select(n => Get<Control>(f, n).Text));
                Get<Control>(f, "shouji1").Text = "13700000009";
                Click(f, "buttonX3_Click");
            });
            // These are the stored values, read before the mobile was changed.
            Assert.Equal("13800000001|021-2222|021-9999", opened);
            Loaded(list);
            Assert.Equal(new[] { "13700000009" }, Column(list, "dataGridViewX1", "MobilePhone"));
            // Only the mobile was edited, so the fixed phone in the table must be unchanged.
            Assert.Equal("021-2222", smDb.GetSingle("select FixPhone from CusIsMobile"));
            list.Close();
        }

        [Fact]
        public void ClassFilterShowsTheContactsOfThatClass()
        {
            Add("张三", "13800000001", "家装");
            Add("李四", "13900000002", "工装");
            WoListL list = Loaded();
            // Switching from one class to the other shows that the list refilters on each choice
            // and does not only narrow.
            Get<ComboBox>(list, "comboBoxEx1").SelectedValue = "工装";
            Assert.Equal(new[] { "李四" }, Column(list, "dataGridViewX1", "name"));
            Get<ComboBox>(list, "comboBoxEx1").SelectedValue = "家装";
            Assert.Equal(new[] { "张三" }, Column(list, "dataGridViewX1", "name"));
            list.Close();
        }

        [Fact]
        public void DeleteRemovesTheContact()
        {
            Add("张三", "13800000001", "家装");
            Add("李四", "13900000002", "家装");
            WoListL list = Loaded();
            // Row 1 is 李四, the second contact added.
            Set(list, "iRows", 1);
            ClickAnswered(list, "删除ToolStripMenuItem_Click");
            Loaded(list);
            Assert.Equal(new[] { "张三" }, Column(list, "dataGridViewX1", "name"));
            // The count shows that the row left the table and was not only hidden from the grid.
            Assert.Equal("1", smDb.GetSingle("select count(*) from CusIsMobile").ToString());
            list.Close();
        }

        [Fact]
        public void SmsGoesToTheSelectedContactsMobiles()
        {
            Add("张三", "13800000001", "家装");
            Add("李四", "13900000002", "家装");
            WoListL list = Loaded();
            // With all rows selected, the message must reach both mobiles.
            Get<DataGridView>(list, "dataGridViewX1").SelectAll();
            ClickAnswered(list, "发送短信ToolStripMenuItem_Click", f =>
            {
                Get<Control>(f, "neirong").Text = "周六上门量房";
                Click(f, "buttonX1_Click");
            });
            // Ordering by mobile keeps the comparison independent of insert order.
            DataTable dt = smDb.Query("select mobile from smsout where neirong='周六上门量房' order by mobile").Tables[0];
            Assert.Equal(new object[] { "13800000001", "13900000002" }, dt.Rows.Cast<DataRow>().Select(r => r[0]));
            list.Close();
        }
    }
}
