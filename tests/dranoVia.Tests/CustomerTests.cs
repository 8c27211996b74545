/*
 * Checks the customer and marketing dialogs: each test saves through a dialog, then reads the rows
 * back with smDb queries or with the list screens' own loading handlers. Each test logs in as
 * admin first, so rows carry admin as sender or creator, along with the login's company. One
 * FreshDatabase serves the whole class, so tables such as 售后客户 gather rows from several tests.
 * Checks either filter on the test's own keys or allow for extra rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Customers and marketing: the dialogs save rows that the list screens' own queries find.</summary>
    public class CustomerTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// The test goes on only when Login.Check answers null for admin/admin.
        /// </summary>
        public CustomerTests(FreshDatabase db)
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        /// <summary>
        /// Returns the first column of the first row as text, or null when the query finds nothing,
        /// so counts and dates are compared as strings, such as "1" for count(*).
        /// </summary>
        static string Single(string sql, params object[] values)
        {
            object o = smDb.GetSingle(sql, values);
            return o == null ? null : o.ToString();
        }

        [Fact]
        public void SmsDialogQueuesOneMessagePerNumberOfTheListsSelection()
        {
            // A name found in yUserInfo gives its phone and an unknown name adds nothing, so
            // "张工-无此人-" yields just 13900000001.
            smDb.ExecuteSql("insert into yUserInfo(CompanyId,Name,Phone) values(@p0,'张工','13900000001')", UserInfo.CompanyId.ToString());
            Assert.Equal("13900000001", SendSms.mobile("张工-无此人-"));

            // ShowBooking hands the selected phones over as &number% pieces.
            SendSms f = new SendSms("&13800000001%&13800000002%&13800000001%");
            Get<TextBox>(f, "neirong").Text = "周六上门量房";
            Click(f, "buttonX1_Click");

            // 13800000001 appears twice among the pieces, yet only two rows are queued, one per
            // distinct number, in order of first appearance.
            DataTable dt = smDb.Query("select mobile,neirong,fasongren from smsout order by id").Tables[0];
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("13800000001", dt.Rows[0]["mobile"]);
            Assert.Equal("13800000002", dt.Rows[1]["mobile"]);
            Assert.Equal("周六上门量房", dt.Rows[1]["neirong"]);
            Assert.Equal("admin", dt.Rows[0]["fasongren"]);
        }

        [Fact]
        public void ContactSheetsAreSavedPerCustomerAndKind()
        {
            // the list, ShowLianxiz, rests on hidden queries (NearNamesTests); the rows are read back here
            addLianxi add = new addLianxi("K-1");
            Get<TextBox>(add, "neirong").Text = "电话回访";
            Click(add, "buttonX1_Click");
            addLianxi2 add2 = new addLianxi2("K-1");
            Get<TextBox>(add2, "neirong").Text = "第二类";
            Click(add2, "buttonX1_Click");

            // lei tells the two kinds apart: addLianxi saves lei 1 and addLianxi2 saves lei 2.
            string id = Single("select id from lianxi where projid='K-1' and lei=1 and neirong='电话回访'");

            // Built with an id and false, the dialog edits that row; built with true, as below, it
            // hides its save button.
            addLianxi edit = new addLianxi(id, false, "K-1");
            Assert.Equal("电话回访", Get<TextBox>(edit, "neirong").Text);
            Get<TextBox>(edit, "neirong").Text = "上门回访";
            Click(edit, "buttonX1_Click");
            Assert.Equal("上门回访", Single("select neirong from lianxi where id=@p0", id));
            Assert.False(Get<Control>(new addLianxi(id, true, "K-1"), "buttonX1").Visible);
            Assert.Equal("第二类", Single("select neirong from lianxi where projid='K-1' and lei=2"));
        }

        [Fact]
        public void CompanyOfAddjjIsSavedAndEdited()
        {
            // ShowYxJj's list query ends in a hidden string, so the row is read back here.
            addjj add = new addjj();
            Get<TextBox>(add, "CompanyRqName").Text = "华美装饰";
            Get<TextBox>(add, "CompanyTel").Text = "0571-1234";
            Click(add, "buttonX1_Click");
            // Filtering on name, company and creator finds the row just saved.
            string id = Single("select RecordId from mCompanyRq where CompanyRqName='华美装饰' and CompanyId=@p0 and Creator='admin'", UserInfo.CompanyId.ToString());

            addjj edit = new addjj(id, false);
            Assert.Equal("0571-1234", Get<TextBox>(edit, "CompanyTel").Text);
            Get<TextBox>(edit, "CompanyTel").Text = "0571-5678";
            Click(edit, "buttonX1_Click");
            Assert.Equal("0571-5678", Single("select CompanyTel from mCompanyRq where RecordId=@p0", id));
            // A count of 1 shows that the edit updated the row instead of adding a second one.
            Assert.Equal("1", Single("select count(*) from mCompanyRq"));
        }

        [Fact]
        public void FollowUpSavedByKhgjIsListedInTheCustomersRecord()
        {
            // The customer row comes first, since the follow-up is saved for the customer picked
            // in kehuid.
            smDb.ExecuteSql("insert into 售后客户(id,客户名称,信息来源) values('C-7','王先生','网络')");
            khgj add = new khgj();
            Get<ComboBox>(add, "kehuid").SelectedValue = "C-7";
            Get<TextBox>(add, "neirong").Text = "客户想改厨房";
            Get<ComboBox>(add, "fangshi").Text = "电话";
            Click(add, "buttonX1_Click");

            // The record screen for C-7 fills bookDt through databd, where the one follow-up must
            // show with its content and contact method.
            Addgzhuang record = new Addgzhuang(false, 0, "C-7", "整理档案");
            Call(record, "databd");
            DataTable dt = Get<DataTable>(record, "bookDt");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("客户想改厨房", dt.Rows[0]["内容"]);
            Assert.Equal("电话", dt.Rows[0]["跟进方式"]);
        }

        [Fact]
        public void AfterSalesAndDayNotesEditTheirExistingRow()
        {
            addshouhou add = new addshouhou("P-9", "");
            Get<TextBox>(add, "neirong").Text = "卫生间渗水";
            Click(add, "buttonX1_Click");
            string id = Single("select id from Clt_Maintenance_Execute where projid='P-9'");
            // With cha2 true the row is read-only. The form is shown before Visible is read,
            // because a control on a form that was never shown reports Visible false in any case.
            addshouhou view = new addshouhou("P-9", id) { cha2 = true };
            Assert.Equal("卫生间渗水", Get<TextBox>(view, "neirong").Text);
            view.Show();
            Assert.False(Get<Control>(view, "buttonX1").Visible);
            view.Close();

            // One note per project and day: the second save of the day edits it.
            string day = new DateTime(2026, 3, 5).ToString();
            // The date goes in as DateTime.ToString() in the current culture and is found stored
            // as 2026-03-05. The second dialog, with J-1, loads that day's note, and saving it
            // edits the note, leaving one gcm row for P-9.
            AddGcM first = new AddGcM(day, "P-9");
            Get<TextBox>(first, "neirong").Text = "水电开槽";
            Click(first, "buttonX1_Click");
            AddGcM again = new AddGcM(day, "P-9", "J-1");
            Assert.Equal("水电开槽", Get<TextBox>(again, "neirong").Text);
            Get<TextBox>(again, "neirong").Text = "水电验收";
            Click(again, "buttonX1_Click");
            Assert.Equal("1", Single("select count(*) from gcm where projid='P-9'"));
            Assert.Equal("水电验收", Single("select neirong from gcm where riqi='2026-03-05'"));
        }

        [Fact]
        public void ProjectDatesAreWrittenOnlyWhenTicked()
        {
            // The row starts with frq 2026-01-01 and wjr 2026-02-02. After frq is set to
            // 2026-04-01 and wjr is unticked, frq reads 2026-04-01 and wjr reads null instead of
            // its old date.
            smDb.ExecuteSql("insert into SH_102(cid,frq,wjr) values('G-2','2026-01-01','2026-02-02')");
            AddFx f = new AddFx("G-2");
            DateTimePicker frq = Get<DateTimePicker>(f, "frq");
            Assert.Equal(new DateTime(2026, 1, 1), frq.Value.Date);
            Get<DateTimePicker>(f, "wjr").Checked = false;
            frq.Value = new DateTime(2026, 4, 1);
            Click(f, "buttonX1_Click");
            Assert.Equal("2026-04-01", Single("select frq from SH_102 where cid='G-2'"));
            Assert.Null(Single("select wjr from SH_102 where cid='G-2'"));
        }

        [Fact]
        public void PromotionIsFoundByTheListAndSourcesAreCounted()
        {
            Addyxtg add = new Addyxtg();
            Get<TextBox>(add, "biaoti").Text = "五一优惠";
            Click(add, "buttonX1_Click");
            Showyxtg list = new Showyxtg();
            // DoWork is run straight on this thread and fills the list's dt, where the new
            // promotion must appear.
            Click(list, "backgroundWorker1_DoWork");
            Assert.Contains(Get<DataTable>(list, "dt").Rows.Cast<DataRow>(), r => r["biaoti"].ToString() == "五一优惠");

            // 网络 gets S1 and S2 here, plus C-7 when the follow-up test ran first, hence at least 2
            // rather than exactly 2.
            smDb.ExecuteSql("insert into 售后客户(id,信息来源) values('S1','网络'),('S2','网络'),('S3','朋友介绍')");
            var report = new dranoVia.baobiao.yingxiao.anlaiyuan();
            Click(report, "anlaiyuan_Load");
            DataTable counts = (DataTable)Get<DataGridView>(report, "dataGridViewX1").DataSource;
            Assert.Contains(counts.Rows.Cast<DataRow>(), r => r["信息来源"].ToString() == "网络" && Convert.ToInt32(r["客户数"]) >= 2);
        }

        [Fact]
        public void AssigningASiteManagerRecordsTheTask()
        {
            smDb.ExecuteSql("insert into SEC_GREENWAY(L_LIB,V_LIB) values(10,'1')");
            ShowBooking f = new ShowBooking();
            // after the task is recorded the handler fails: no project picked leaves the notice text null, and the notice's insert rests on hidden text
            Record.Exception(() => ClickAnswered(f, "分配施工管理员ToolStripMenuItem_Click", m =>
            {
                // The callback sees each form opened during the click and acts only where
                // dataGridViewX1 has rows: it gives the first row user admin, ticks sending and
                // confirms.
                DataGridView g = Get<DataGridView>(m, "dataGridViewX1");
                if (g.Rows.Count == 0) return;
                g.Rows[0].Cells["V_USER"].Value = "admin";
                g.Rows[0].Cells["V_CHK_SEND"].Value = true;
                Click(m, "buttonX1_Click");
            }));
            // The user name is stored with a trailing '-', so the one manager reads admin-.
            Assert.Equal("admin-", Single("select uid from AppTask"));
        }

        [Fact]
        public void PromotionListKeepsItsColumnsWhenNarrowed()
        {
            Showyxtg list = new Showyxtg();
            list.Show();
            try
            {
                // The list is shown and waited on before being narrowed to 700 pixels, after which
                // its grid must still have columns.
                Wait(list);
                list.Width = 700;
                Assert.NotEmpty(Get<DataGridView>(list, "dataGridViewX1").Columns);
            }
            finally
            {
                list.Close();
            }
        }
    }
}
