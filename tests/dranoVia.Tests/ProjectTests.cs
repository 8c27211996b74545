/*
 * Exercises the project and site dialogs against the shared test database. Each test fills a
 * dialog's named controls, runs its save or load handler, then checks the rows written with smDb
 * or the list the matching screen builds. Several tests make a round trip: add, reopen the dialog
 * on the id read back, change, and check that one row holds the result. Some tests set static
 * UserInfo values (projid, Level) or log in themselves. Rows are inserted under keys of their own
 * because all tests of the class share one fixture.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Projects and sites: the dialogs of the change advice, schedule, daily quantity, review signers and flow types.</summary>
    public class ProjectTests : IClassFixture<FreshDatabase>
    {
        [Fact]
        public void ChangeAdviceIsAddedAndEditedAndZhengGaiListsIt()
        {
            AddGai add = new AddGai("E-1");
            bool refreshed = false;
            // A change in label1's text is what the test takes as the signal that the caller was
            // told to refresh, so the save must change it.
            add.label1.TextChanged += (s, e) => refreshed = true;
            Get<Control>(add, "didian").Text = "二楼卫生间";
            Get<Control>(add, "wenti").Text = "防水层破损";
            Get<Control>(add, "jianyi").Text = "重做防水";
            Click(add, "buttonX1_Click");
            Assert.True(refreshed);

            ZhengGai list = new ZhengGai("E-1");
            // DoWork is called directly so that dt fills on this thread. Its columns come back
            // under the display names 问题描述 and 整改建议.
            Click(list, "backgroundWorker1_DoWork");
            DataTable dt = Get<DataTable>(list, "dt");
            Assert.Single(dt.Rows);
            Assert.Equal("防水层破损", dt.Rows[0]["问题描述"]);

            // The two-argument constructor opens an existing advice by id. Its Load handler has to
            // run before the fields hold the stored values.
            AddGai edit = new AddGai("E-1", dt.Rows[0]["id"].ToString());
            Click(edit, "AddGai_Load");
            Assert.Equal("二楼卫生间", Get<Control>(edit, "didian").Text);
            Get<Control>(edit, "jianyi").Text = "整体重做防水并闭水试验";
            Click(edit, "buttonX1_Click");

            Click(list, "backgroundWorker1_DoWork");
            dt = Get<DataTable>(list, "dt");
            Assert.Single(dt.Rows);
            Assert.Equal("整体重做防水并闭水试验", dt.Rows[0]["整改建议"]);
        }

        [Fact]
        public void ScheduleItemIsSavedForTheGanttChartAndItsColourChanged()
        {
            // The one-argument form adds an item under zfid 77. The two-argument form used below
            // opens an existing item by its id.
            AddJinDu2 add = new AddJinDu2("77");
            Click(add, "AddJinDu2_Load");
            Get<Control>(add, "mingcheng").Text = "水电改造";
            Get<DateTimePicker>(add, "kaishi").Value = new DateTime(2026, 3, 2);
            Get<DateTimePicker>(add, "jieshu").Value = new DateTime(2026, 3, 9);
            Get<Control>(add, "yanse").BackColor = Color.Red;
            Click(add, "buttonX1_Click");

            // what mZongJ draws: the items of the schedule with their dates and colour
            DataTable dt = smDb.Query("select * from z_p_gt where zfid=77").Tables[0];
            Assert.Single(dt.Rows);
            Assert.Equal(new DateTime(2026, 3, 9), Convert.ToDateTime(dt.Rows[0]["g_end"]));
            // gcolor holds the colour as its ARGB integer, so it is compared with
            // Color.Red.ToArgb().
            Assert.Equal(Color.Red.ToArgb(), Convert.ToInt32(dt.Rows[0]["gcolor"]));

            AddJinDu2 edit = new AddJinDu2(dt.Rows[0]["id"].ToString(), "77");
            Click(edit, "AddJinDu2_Load");
            Assert.Equal("水电改造", Get<Control>(edit, "mingcheng").Text);
            // .Date drops any time part the picker carries.
            Assert.Equal(new DateTime(2026, 3, 2), Get<DateTimePicker>(edit, "kaishi").Value.Date);
            Get<Control>(edit, "yanse").BackColor = Color.Blue;
            Click(edit, "buttonX1_Click");
            Assert.Equal(Color.Blue.ToArgb(), Convert.ToInt32(smDb.GetSingle("select gcolor from z_p_gt where zfid=77")));
        }

        [Fact]
        public void ScheduleItemEndingBeforeItStartsIsRefused()
        {
            AddJinDu2 add = new AddJinDu2("78");
            Get<Control>(add, "mingcheng").Text = "吊顶";
            Get<DateTimePicker>(add, "kaishi").Value = new DateTime(2026, 3, 9);
            Get<DateTimePicker>(add, "jieshu").Value = new DateTime(2026, 3, 2);
            ClickAnswered(add, "buttonX1_Click");
            // HAVING count(*)>0 turns a count of zero into no row at all, so GetSingle gives null
            // when nothing was saved.
            Assert.Null(smDb.GetSingle("select count(*) from z_p_gt where zfid=78 having count(*)>0"));
        }

        [Fact]
        public void GanttPageKeepsTaskTextWithQuotesMarkupAndLineBreaksAsTyped()
        {
            AddJinDu2 add = new AddJinDu2("79");
            // The name and the notes contain quotes, tags and a line break, and the page mZongJ
            // writes must keep them exactly as typed.
            Get<Control>(add, "mingcheng").Text = "安装\"断桥\"<b>铝窗</b>";
            Get<Control>(add, "shuoming").Text = "先做闭水试验\n再贴砖";
            Get<Control>(add, "leixing").Text = "门窗";
            Click(add, "buttonX1_Click");
            Click(new mZongJ("79", true), "AddBu_Load");

            // gt.html is written next to the test binaries in gb2312. The script block's first
            // character is dropped and the rest is wrapped in braces so the serializer can read it
            // as a dictionary.
            string page = System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "gt.html", System.Text.Encoding.GetEncoding("gb2312"));
            string data = page.Split(new[] { "<script type=\"text/javascript\">", "</script>" }, StringSplitOptions.None)[1].Trim();
            var item = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<System.Collections.Generic.Dictionary<string, string>>("{" + data.Substring(1) + "}");
            Assert.StartsWith("安装\"断桥\"<b>铝窗</b>（）", item["Desc"]);
            Assert.Equal("先做闭水试验\n再贴砖", item["script"]);
            // The data div must hold no raw '<'. The name's markup is therefore encoded there, and
            // decoding the div must give it back after the #cd# marker.
            string div = page.Split(new[] { "<div id=\"data\">", "</div>" }, StringSplitOptions.None)[1];
            Assert.DoesNotContain("<", div);
            Assert.Contains("#cd#安装\"断桥\"<b>铝窗</b>（）", System.Net.WebUtility.HtmlDecode(div));
        }

        [Fact]
        public void DailyQuantityOfTheSameDayIsEditedNotAddedTwice()
        {
            // The two times fall on the same day. The second dialog must load the first one's
            // neirong and save over it, leaving one row for P-sg.
            Jiandu2 first = new Jiandu2(new DateTime(2026, 4, 1, 9, 0, 0).ToString(), "P-sg");
            Click(first, "Jiandu2_Load");
            Get<Control>(first, "neirong").Text = "砌墙";
            Click(first, "buttonX1_Click");

            Jiandu2 again = new Jiandu2(new DateTime(2026, 4, 1, 17, 30, 0).ToString(), "P-sg");
            Click(again, "Jiandu2_Load");
            Assert.Equal("砌墙", Get<Control>(again, "neirong").Text);
            Get<Control>(again, "neirong").Text = "砌墙、抹灰";
            Click(again, "buttonX1_Click");

            DataTable dt = smDb.Query("select neirong from shigongliang where pid='P-sg'").Tables[0];
            Assert.Single(dt.Rows);
            Assert.Equal("砌墙、抹灰", dt.Rows[0][0]);
        }

        [Fact]
        public void ReviewSignersAreSetForTheProjectOnce()
        {
            // UserInfo.projid is static, so it stays P-hs after this test. set.sure is expected to
            // be true once the save succeeds.
            UserInfo.projid = "P-hs";
            SetYshShi set = new SetYshShi();
            Get<Control>(set, "yusuanyuan").Text = "张三";
            Get<Control>(set, "xmjinli").Text = "李四";
            Click(set, "buttonX1_Click");
            Assert.True(set.sure);

            SetYshShi again = new SetYshShi();
            Click(again, "SetYshShi_Load");
            Assert.Equal("李四", Get<Control>(again, "xmjinli").Text);
            Get<Control>(again, "shenheren").Text = "王五";
            Click(again, "buttonX1_Click");

            // One row must carry the first save's yusuanyuan and the second save's shenheren.
            DataTable dt = smDb.Query("select yusuanyuan,shenheren from 工程基础 where ProjectId='P-hs'").Tables[0];
            Assert.Single(dt.Rows);
            Assert.Equal("张三", dt.Rows[0]["yusuanyuan"]);
            Assert.Equal("王五", dt.Rows[0]["shenheren"]);
        }

        [Fact]
        public void EquipmentCentreShowsWhatTheUsersRightsAllow()
        {
            // Level is static and changes what machCenter's load shows, so the finally block
            // restores it for later tests. Available is checked because Visible reads false on a
            // form that is not shown.
            string saved = UserInfo.Level;
            try
            {
                UserInfo.Level = "超级管理员";
                machCenter m = new machCenter();
                Click(m, "machCenter_Load");
                Assert.True(Get<ToolStripItem>(m, "删除设备ToolStripMenuItem").Available);
                Assert.False(Get<ToolStripItem>(m, "添加新设备ToolStripMenuItem").Available);
                Assert.False(Get<ToolStripItem>(m, "修改设备ToolStripMenuItem").Available);

                UserInfo.Level = "采购员";
                m = new machCenter();
                Click(m, "machCenter_Load");
                Assert.True(Get<ToolStripItem>(m, "添加新设备ToolStripMenuItem").Available);
                Assert.False(Get<ToolStripItem>(m, "删除设备ToolStripMenuItem").Available);
            }
            finally
            {
                UserInfo.Level = saved;
            }
        }

        [Fact]
        public void MaterialPlanIsSignedSubmittedAndAssigned()
        {
            smDb.ExecuteSql("insert into dinggou(id, userid) values(5001, '1')");
            // The password is stored through smMd5.EnText with an empty second argument. The
            // dialog must refuse 0000, leaving CaiLiaoYuan empty, and sign the plan with 材料员甲 for
            // 8866.
            smDb.ExecuteSql("insert into 员工档案(姓名, 密码) values('材料员甲', @p0)", smMd5.EnText("8866", ""));
            addSG plan = new addSG("1", "5001");
            BackgroundWorker worker = Get<BackgroundWorker>(plan, "backgroundWorker1");

            Get<Control>(plan, "pass2").Text = "0000";
            ClickAnswered(plan, "buttonX14_Click");
            Assert.Equal("", plan.CaiLiaoYuan.Text);
            Get<Control>(plan, "pass2").Text = "8866";
            Click(plan, "buttonX14_Click");
            Assert.Equal("材料员甲", smDb.GetSingle("select name from dinggou where id=5001"));

            // 提交, then 分派 and 拿取 move the plan on one state each, no further than 已拿取 (3)
            Click(plan, "审核ToolStripMenuItem_Click");
            // userWZ must be 1 after 提交. It comes back as a long here.
            Assert.Equal(1L, smDb.GetSingle("select userWZ from dinggou where id=5001"));
            for (int i = 0; i < 3; i++)
            {
                while (worker.IsBusy) Application.DoEvents();
                Click(plan, "buttonX10_Click");
            }
            Assert.Equal(3L, smDb.GetSingle("select userWZ from dinggou where id=5001"));
        }

        [Fact]
        public void FlowTypeIsAddedOnceAndListed()
        {
            Showliuclx s = new Showliuclx();
            Click(s, "Showliuclx_Load");
            Get<Control>(s, "mingcheng").Text = "报销";
            Click(s, "buttonX1_Click");
            Get<Control>(s, "mingcheng").Text = "报销";
            // The second save of the same name is answered through ClickAnswered and must add
            // nothing, so the grid lists 报销 once.
            ClickAnswered(s, "buttonX1_Click");

            DataTable dt = (DataTable)Get<DataGridView>(s, "dataGridViewX1").DataSource;
            Assert.Single(dt.Rows);
            Assert.Equal("报销", dt.Rows[0]["PublicName"]);
        }

        [Fact]
        public void ProjectHeadcountCountsTheNamesPickedForEachDepartment()
        {
            // MulterUser hands the picked names back as "name-name-"
            addYx f = new addYx();
            // Two names, then one, each ended by '-', must count 3 people in yrenshu. The count
            // comes from setting Text alone, with no save run.
            Get<Control>(f, "yshejibu").Text = "张三-李四-";
            Get<Control>(f, "ygongchengbu").Text = "王五-";
            Assert.Equal(3, Get<DevComponents.Editors.IntegerInput>(f, "yrenshu").Value);
        }

        [Fact]
        public void TeamStatementOfATeamWithoutItsRowSaysSoAndCloses()
        {
            Assert.Null(Login.Check("admin", "admin"));
            // Team 999 has no row. The load shows a message, which is closed, and the form must
            // close itself, so dui1 ends up disposed.
            ShowDui f = new ShowDui("1", "999");
            Answered(() => Click(f, "ShowDui_Load"), m => m.Close());
            Assert.True(Get<Control>(f, "dui1").IsDisposed);
        }

        [Fact]
        public void TickClickedOnAGroupRowOfTheUserPickerIsKeptAndTicksTheGroup()
        {
            // All three rows share L_LIB 10. The click lands on row 0, the group row, and all
            // three ticks are expected to be set.
            foreach (string lib in new[] { "0", "11", "12" })
                smDb.ExecuteSql("insert into SEC_GREENWAY(V_LIB,L_LIB) values(@p0,10)", lib);
            MulterUser pick = new MulterUser();
            pick.Show();
            Wait(pick);
            DataGridView grid = Get<DataGridView>(pick, "dataGridViewX1");
            // The click point is the centre of row 0's V_CHK_SEND cell. The down, click and up
            // steps are called on the grid in the order a real click runs them.
            Rectangle box = grid.GetCellDisplayRectangle(grid.Columns["V_CHK_SEND"].Index, 0, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0);
            foreach (string step in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                Call(grid, step, click);
            Assert.Equal(new[] { "True", "True", "True" }, Column(pick, "dataGridViewX1", "V_CHK_SEND"));
            pick.Close();
        }

        [Fact]
        public void DelayListShowsTheFunctionPointsOfItsProject()
        {
            // Only P5 belongs to Kid 5, so of the two func rows the list for "5" must hold 延期一
            // alone.
            smDb.ExecuteSql("insert into projInfo(Kid,pid) values(5,'P5'),(6,'P6')");
            smDb.ExecuteSql("insert into func(Id,pid,memo) values(1,'P5','延期一'),(2,'P6','别的项目')");
            YanqiList f = new YanqiList("5");
            Reload(f);
            DataTable dt = Get<DataTable>(f, "dt");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("延期一", dt.Rows[0]["memo"]);
            f.Dispose();
        }

        [Fact]
        public void PlanCalendarOpensOnTheCurrentMonth()
        {
            Assert.Null(Login.Check("admin", "admin"));
            WoaddJ f = new WoaddJ();
            f.Show();
            // Only the year and month are compared, so the check holds on any day of the month.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM"), Get<Pabo.Calendar.MonthCalendar>(f, "monthCalendar1").SelectionStart.ToString("yyyy-MM"));
            f.Close();
        }

        [Fact]
        public void SpecAddedAfterADeletedOneGetsAnIdOfItsOwn()
        {
            Assert.Null(Login.Check("admin", "admin"));
            foreach (string spec in new[] { "600x600", "800x800", "300x600" })
            {
                // Before the third add, the first spec is deleted. The new spec must get a g_id
                // that no remaining spec holds, so exactly one row carries its id.
                if (spec == "300x600") smDb.ExecuteSql("delete from smgg where g_gg=@p0", "600x600");
                YansPAdd add = new YansPAdd();
                add.Show();
                Get<Control>(add, "daima").Text = spec;
                Click(add, "buttonX1_Click");
            }
            Assert.Equal("1", smDb.GetSingle("select count(*) from smgg where g_id=(select g_id from smgg where g_gg=@p0)", "300x600").ToString());
        }

        [Fact]
        public void SpecEditedIsTheCompanysOwnAndAnotherCompanysSpecOfTheSameIdStays()
        {
            Assert.Null(Login.Check("admin", "admin"));
            YansPAdd add = new YansPAdd();
            add.Show();
            Get<Control>(add, "daima").Text = "甲公司规格";
            Click(add, "buttonX1_Click");
            string id = smDb.GetSingle("select g_id from smgg where g_gg=@p0", "甲公司规格").ToString();
            // This second row has the same g_id but belongs to sm_id 10001. Editing the own spec
            // must leave that row's g_gg as it is.
            smDb.ExecuteSql("insert into smgg(g_id,g_gg,g_jg,sm_id) values(@p0,'乙公司规格',99,'10001')", id);
            YansPAdd edit = new YansPAdd(id);
            edit.Show();
            Assert.Equal("甲公司规格", Get<Control>(edit, "daima").Text);
            Get<Control>(edit, "daima").Text = "甲公司规格B";
            Click(edit, "buttonX1_Click");
            Assert.Equal("乙公司规格", smDb.GetSingle("select g_gg from smgg where sm_id='10001'"));
        }

        [Fact]
        public void MaterialPlanOpensWithItsMakerAndSigner()
        {
            // This plan is already signed and at userWZ 1. Loading it must show sender in
            // ZhiBiaoRen and name in CaiLiaoYuan.
            smDb.ExecuteSql("insert into dinggou(id, userid, sender, name, y1t, userWZ) values(5002, '1', '制表甲', '材料员乙', '2026-03-02 10:00:00', 1)");
            addSG plan = new addSG("1", "5002");
            Click(plan, "showKuC_Load");
            Wait(plan);
            Assert.Equal("制表甲", Get<Control>(plan, "ZhiBiaoRen").Text);
            Assert.Equal("材料员乙", plan.CaiLiaoYuan.Text);
        }
    }
}
