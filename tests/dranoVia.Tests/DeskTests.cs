/*
 * Desk dialogs are built (mostly without being shown), filled through their private fields and
 * saved by running their handlers with Click. The tests then check the rows with smDb queries or
 * open another screen on the same record to read them back. Several tests also check a screen's
 * mode: view-only against edit, or a reply to an existing record. All tests share the class's
 * FreshDatabase and log in as admin first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>The desk's dialogs save what the desk's lists and the calendar read back.</summary>
    public class DeskTests : IClassFixture<FreshDatabase>
    {
        public DeskTests()
        {
            // Each test starts logged in as admin; dialogs that record who did something store
            // this name.
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void ReminderAddedOnADayIsShownOnTheUsersAlertCalendarOnly()
        {
            // The reminder is for 20 October 2020; another person's reminder for the 21st is
            // inserted directly at the next step.
            SendMessage s = new SendMessage(new DateTime(2020, 10, 20));
            Get<TextBoxX>(s, "textBoxX1").Text = "交底会";
            Click(s, "buttonX1_Click");
            smDb.ExecuteSql("insert into guestclient(DATE,COMMENT,YN,PERSONID) values('2020-10-21','别人的提醒',1,'张三')");

            ShowAlert alert = new ShowAlert();
            Call(alert, "datab");
            Pabo.Calendar.MonthCalendar cal = Get<Pabo.Calendar.MonthCalendar>(alert, "monthCalendar1");
            // Only the admin's day is bolded; the other person's reminder is left out.
            Assert.Equal(new[] { new DateTime(2020, 10, 20) }, cal.BoldedDates);
        }

        [Fact]
        public void VoucherGoesToTheTableOfItsKindWithItsLocalAmountAndIsEditedInPlace()
        {
            Add22 a = new Add22();
            Get<TextBoxX>(a, "textBoxX1").Text = "FK-1";
            // The two inputs multiply into the local amount: 6.5 × 100 = 650.
            Get<DoubleInput>(a, "doubleInput1").Value = 6.5;
            Get<DoubleInput>(a, "doubleInput2").Value = 100;
            Click(a, "buttonX1_Click");
            Add22 b = new Add22();
            // Kind index 1 saves to [10000#sjs] and the default kind to [10000#nortador]; 10000 is
            // the CompanyId the schema seeds.
            Get<ComboBoxEx>(b, "comboBoxEx1").SelectedIndex = 1;
            Get<TextBoxX>(b, "textBoxX1").Text = "ZZ-1";
            Click(b, "buttonX1_Click");

            DataRow fk = smDb.Query("select * from [10000#nortador]").Tables[0].Rows[0];
            Assert.Equal("FK-1", fk["djno"]);
            Assert.Equal(650.0, Convert.ToDouble(fk["bbje"]));
            DataTable zz = smDb.Query("select * from [10000#sjs]").Tables[0];
            Assert.Equal("ZZ-1", zz.Rows[0]["djno"]);

            // Opening with the row's kh and false loads that voucher for editing, with its kind
            // and number filled in.
            Add22 edit = new Add22(zz.Rows[0]["kh"].ToString(), false);
            Assert.Equal(1, Get<ComboBoxEx>(edit, "comboBoxEx1").SelectedIndex);
            Assert.Equal("ZZ-1", Get<TextBoxX>(edit, "textBoxX1").Text);
            Get<TextBoxX>(edit, "textBoxX1").Text = "ZZ-2";
            Click(edit, "buttonX1_Click");
            zz = smDb.Query("select * from [10000#sjs]").Tables[0];
            // After the edit there is still one row, holding the new number.
            Assert.Equal(1, zz.Rows.Count);
            Assert.Equal("ZZ-2", zz.Rows[0]["djno"]);
        }

        [Fact]
        public void ChangedPasswordIsTheOneTheLoginAccepts()
        {
            ModiPass p = new ModiPass();
            // Old password, then the new one twice.
            Get<TextBoxX>(p, "textBoxX1").Text = "admin";
            Get<TextBoxX>(p, "textBoxX2").Text = "n1";
            Get<TextBoxX>(p, "textBoxX3").Text = "n1";
            Click(p, "buttonX1_Click");
            try
            {
                Assert.Equal("用户名或密码错误", Login.Check("admin", "admin"));
                Assert.Null(Login.Check("admin", "n1"));
            }
            finally
            {
                // Restores the admin password as the smMd5 hash, since every test in the class
                // logs in with admin/admin.
                smDb.ExecuteSql("update users set password=@p0 where username='admin'", smMd5.EnText("admin", "jolon.ldm"));
            }
        }

        [Fact]
        public void AnnouncementReplyIsListedInItsHistory()
        {
            addnewgg a = new addnewgg();
            Get<TextBoxX>(a, "textBoxX1").Text = "放假通知";
            Get<TextBoxX>(a, "textBoxX2").Text = "元旦放假三天";
            Click(a, "buttonX1_Click");
            string id = smDb.GetSingle("select id from smnewgg where biaoti='放假通知'").ToString();

            // Called with the id, 3 and 1, the dialog shows the announcement's content and takes a
            // reply in textBoxX3.
            addnewgg reply = new addnewgg(id, 3, 1);
            Assert.Equal("元旦放假三天", Get<TextBoxX>(reply, "textBoxX2").Text);
            Get<TextBoxX>(reply, "textBoxX3").Text = "收到";
            Click(reply, "buttonX1_Click");

            gglisthistory h = new gglisthistory(id);
            // The form is never shown, so its Load handler is called directly to fill the history
            // grid.
            Call(h, "gglisthistory_Load", null, EventArgs.Empty);
            DataGridViewX grid = Get<DataGridViewX>(h, "dataGridViewX1");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("收到", grid.Rows[0].Cells["neirong"].Value);
            Assert.Equal("admin", grid.Rows[0].Cells["huifuren"].Value);
        }

        [Fact]
        public void WorkOrderIsProcessedOnlyWhenOpenedForProcessing()
        {
            smDb.ExecuteSql("insert into smoa_sh(msgrid,kehu,neirong) values('SH-1','李四','漏水')");
            // With only the id, the screen opens for viewing, and its save button is hidden.
            Addsh view = new Addsh("SH-1");
            view.Show();
            Assert.False(Get<ButtonX>(view, "buttonX1").Visible);
            view.Close();

            // The second argument "n" opens the order for processing; leixing2 is set before
            // saving.
            Addsh s = new Addsh("SH-1", "n");
            s.leixing2 = "维修";
            Assert.Equal("漏水", Get<TextBoxX>(s, "textBoxX3").Text);
            Get<TextBoxX>(s, "textBoxX4").Text = "已换管";
            Click(s, "buttonX1_Click");
            DataRow r = smDb.Query("select * from smoa_sh where msgrid='SH-1'").Tables[0].Rows[0];
            Assert.Equal("已换管", r["chuli"]);
            Assert.Equal("已处理", r["zhuangtai"]);
            // chuliren records the logged-in user.
            Assert.Equal("admin", r["chuliren"]);
        }

        [Fact]
        public void NoteOfARecordIsSavedOnceEditedInPlaceAndOnlyReadWhenViewed()
        {
            // true opens the note for editing; a second instance with the same record id loads the
            // saved text.
            AddBiji a = new AddBiji("CL-7", true);
            Get<TextBoxX>(a, "textBoxX2").Text = "第一版";
            Click(a, "buttonX1_Click");
            AddBiji b = new AddBiji("CL-7", true);
            Assert.Equal("第一版", Get<TextBoxX>(b, "textBoxX2").Text);
            Get<TextBoxX>(b, "textBoxX2").Text = "第二版";
            Click(b, "buttonX1_Click");

            DataTable dt = smDb.Query("select * from smoa_bjbiao where msgrid='CL-7'").Tables[0];
            // Two saves leave one row: the second updates the first.
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("第二版", dt.Rows[0]["neirong"]);
            // false opens the note read-only.
            Assert.True(Get<TextBoxX>(new AddBiji("CL-7", false), "textBoxX2").ReadOnly);
        }

        [Fact]
        public void ProgressStepEditedOnTheDeskIsWhatTheProgressListReads()
        {
            smDb.ExecuteSql("insert into jinDu(url,pcode,num,item,manager) values('P-9','水电','01','开槽','王五')");
            string id = smDb.GetSingle("select id from jinDu where url='P-9'").ToString();
            // AddJinDu(id, true) loads the step for editing.
            AddJinDu a = new AddJinDu(id, true);
            Assert.Equal("开槽", Get<TextBoxX>(a, "textBoxX3").Text);
            Get<TextBoxX>(a, "textBoxX5").Text = "赵六";
            Click(a, "buttonX1_Click");

            // Reads the step back with the columns listed here.
            DataRow r = smDb.Query("select id,pcode,num,pro,item,manager,time,isStart from jinDu where url='P-9'").Tables[0].Rows[0];
            Assert.Equal("赵六", r["manager"]);
            Assert.Equal("开槽", r["item"]);
        }
    }
}
