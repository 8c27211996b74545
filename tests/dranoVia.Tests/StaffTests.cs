/*
 * Exercises the staff, payroll and attendance screens against the class-fixture database, with
 * each case running after an admin login check. Cases seed tables through smDb and drive forms by
 * control and handler names via FormDriver. They then read the stored rows back, often through a
 * second screen that lists or edits what the first one saved. Several cases check derived numbers,
 * such as an amount from count times unit price or a wage item from a daily rate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Staff, payroll and attendance: post rights, piecework commission, attendance notes, levels.</summary>
    public class StaffTests : IClassFixture<FreshDatabase>
    {
        public StaffTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void PostRightsLoadIntoTheTicksAndAreSavedBack()
        {
            // Post id 7 links the name row to its dranoViaGangWei row, whose gangwei value is a
            // run of tick names each ending in '-', here checkBoxX1, gc_de and gc_de_add.
            smDb.ExecuteSql("insert into dranoViaID10000(id,t) values('7','测试岗')");
            smDb.ExecuteSql("insert into dranoViaGangWei(companyid,gangwei) values('7','checkBoxX1-gc_de-gc_de_add-')");
            cLevelSet f = new cLevelSet("测试岗");
            f.Show();
            try
            {
                Assert.True(Get<CheckBoxX>(f, "checkBoxX1").Checked);
                Assert.True(Get<CheckBoxX>(f, "gc_de_add").Checked);
                // gc_de_xiugai is not in the stored string, so its tick must stay clear after
                // loading.
                Assert.False(Get<CheckBoxX>(f, "gc_de_xiugai").Checked);

                // ticking a module ticks everything on its page; ticking a group's head ticks the group
                Get<CheckBoxX>(f, "checkBoxX3").Checked = true;
                Assert.True(Get<CheckBoxX>(f, "kc_cl_add").Checked);
                Assert.True(Get<CheckBoxX>(f, "kc_rk").Checked);
                Get<CheckBoxX>(f, "gs_bm").Checked = true;
                Assert.True(Get<CheckBoxX>(f, "gs_bm_xg").Checked);
                Get<CheckBoxX>(f, "gc_de_add").Checked = false;

                ClickAnswered(f, "buttonX1_Click");
                string saved = smDb.GetSingle("select gangwei from dranoViaGangWei where companyid='7'").ToString();
                Assert.Contains("checkBoxX3-", saved);
                Assert.Contains("kc_cl_add-", saved);
                Assert.Contains("gs_bm_xg-", saved);
                // Contains("gc_de-") only matches the group's own tick, because member names go on
                // with an underscore, so clearing gc_de_add leaves the group entry saved.
                Assert.Contains("gc_de-", saved);
                Assert.DoesNotContain("gc_de_add", saved);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void PieceworkIsAddedEditedAndTotalledPerWorker()
        {
            // The worker belongs to the current company, and its generated Id is read back to pick
            // the worker in the combo by value.
            smDb.ExecuteSql("insert into yUserInfo(CompanyId,Name) values(@p0,'王工')", UserInfo.CompanyId.ToString());
            string uid = smDb.GetSingle("select Id from yUserInfo where Name='王工'").ToString();

            Addgzlxlx add = new Addgzlxlx();
            add.Show();
            Get<ComboBoxEx>(add, "yuangong").SelectedValue = Convert.ToInt64(uid);
            Get<Control>(add, "ctmmo").Text = "橱柜";
            Get<Control>(add, "cpmc").Text = "安装";
            Get<DoubleInput>(add, "num").Value = 3;
            Get<DoubleInput>(add, "djh").Value = 50;
            // jine is worked out as num times djh: 3 × 50 = 150.
            Assert.Equal(150.0, Get<DoubleInput>(add, "jine").Value);
            Click(add, "buttonX1_Click");
            Assert.Equal(DialogResult.OK, add.DialogResult);

            // Showtcff's own list query finds it with its worker
            DataRow r = smDb.Query("Select id,uid,ctm,cpmc,xm,num,djh,ctmmo,(num*djh) czr From selviTia_gzlxba").Tables[0].Rows[0];
            Assert.Equal("王工", r["xm"]);
            Assert.Equal(uid, r["uid"].ToString());

            // Addtcjf is held in an Addgzlxlx variable, so the edit screen is that add form type
            // opened on the saved id.
            Addgzlxlx edit = new Addtcjf(r["id"].ToString(), false);
            edit.Show();
            Assert.Equal("王工", Get<ComboBoxEx>(edit, "yuangong").Text);
            Assert.Equal("橱柜", Get<Control>(edit, "ctmmo").Text);
            // Raising num to 4 makes the amount 4 × 50 = 200, the figure that the worker's detail
            // and the totals both check.
            Get<DoubleInput>(edit, "num").Value = 4;
            Click(edit, "buttonX1_Click");

            showticheng detail = new showticheng(uid);
            Click(detail, "showticheng_Load");
            Assert.Equal("共 1 条，提成合计 200", Get<Control>(detail, "labelX1").Text);

            Showtcjf totals = new Showtcjf();
            Click(totals, "buttonX1_Click");
            DataTable t = (DataTable)Get<DataGridViewX>(totals, "dataGridViewX1").DataSource;
            // One listed row and a total of 200 show that the edit replaced the amount instead of
            // adding a second record.
            Assert.Equal(200.0, Convert.ToDouble(t.Rows[0]["提成合计"]));
        }

        [Fact]
        public void AttendanceNoteIsWrittenToTheDayAndItsStateSet()
        {
            DateTime day = new DateTime(2025, 3, 4);
            // The seeded row has 进 and 8 hours of 工时 but no 出, and its state is 缺卡.
            smDb.ExecuteSql("insert into vkq(日期,姓名,name,工号,进,工时,状态) values(@p0,'赵六','车间','B7','08:05',8,'缺卡')", day);

            // The note's time is nine hours into the seeded day, yet it must reach that row, so
            // kqshuo matches on the day rather than the exact time.
            kqshuo note = new kqshuo(day.AddHours(9), "赵六");
            Get<Control>(note, "shuoming").Text = "忘记打卡";
            Click(note, "buttonX1_Click");
            // A note for the next day finds no row, and the count of 2 shows it adds a new row for
            // the name instead.
            kqshuo other = new kqshuo(day.AddDays(1), "赵六");
            Get<Control>(other, "shuoming").Text = "外出";
            Click(other, "buttonX1_Click");
            Assert.Equal("忘记打卡", smDb.GetSingle("select 备注 from vkq where 工号='B7'"));
            Assert.Equal(2L, Convert.ToInt64(smDb.GetSingle("select count(*) from vkq where 姓名='赵六'")));

            // kqshuochu looks the row up by day and the name column value 车间, shows the stored
            // note and writes the new state back.
            kqshuochu handle = new kqshuochu(day, "车间");
            Click(handle, "kqshuochu_Load");
            Assert.Equal("忘记打卡", Get<Control>(handle, "shuoming").Text);
            Get<Control>(handle, "zhuangtai").Text = "正常";
            Click(handle, "buttonX1_Click");
            Assert.Equal("正常", smDb.GetSingle("select 状态 from vkq where 工号='B7'"));

            kqbiao month = new kqbiao("B7", "2025-03-20");
            Click(month, "kqbiao_Load");
            // The single seeded day gives 出勤 1 天, and its 8 hours make the total.
            Assert.Equal("出勤 1 天，合计工时 8", Get<Control>(month, "labelX1").Text);
        }

        [Fact]
        public void LevelsFeeItemsAndLabourAreSavedWhereTheLevelScreenListsThem()
        {
            zhset level = new zhset();
            Get<Control>(level, "bianma").Text = "L1";
            Get<Control>(level, "mingcheng").Text = "一级";
            Click(level, "buttonX1_Click");
            // Levels are read the way the level screen lists them, filtered on F104 by company and
            // on f102 = 0.
            DataTable levels = smDb.Query("SELECT * FROM dbo.F_F100 WHERE F104=" + UserInfo.CompanyId + "and f102=0").Tables[0];
            Assert.Equal("一级", levels.Rows[0]["f101"]);

            zhset rename = new zhset("L1", false);
            Click(rename, "zhset_Load");
            Assert.Equal("一级", Get<Control>(rename, "mingcheng").Text);
            Get<Control>(rename, "mingcheng").Text = "甲级";
            Click(rename, "buttonX1_Click");
            Assert.Equal("甲级", smDb.GetSingle("select f101 from F_F100 where f100='L1'"));

            AddTiX item = new AddTiX();
            Get<Control>(item, "kemu").Text = "运输费";
            Get<CheckBoxX>(item, "jiaru").Checked = true;
            Click(item, "buttonX1_Click");
            // The fee item is found by its name in f106, and the ticked jiaru is expected to store
            // 1 in f107.
            DataRow fee = smDb.Query("select * from f_f110").Tables[0].Select("f106='运输费'")[0];
            Assert.Equal(1L, Convert.ToInt64(fee["f107"]));

            addRen ren = new addRen();
            Get<Control>(ren, "mingcheng").Text = "木工";
            Get<DoubleInput>(ren, "danjia").Value = 300;
            Click(ren, "buttonX1_Click");
            // Labour rows are the F_F110 rows with f109 = -1 for the company in f100, and f116
            // carries the 300 unit price.
            DataTable labour = smDb.Query("SELECT * FROM dbo.F_F110 WHERE f109=-1 and f100=" + UserInfo.CompanyId + "").Tables[0];
            Assert.Single(labour.Rows);
            Assert.Equal(300.0, Convert.ToDouble(labour.Rows[0]["f116"]));
        }

        [Fact]
        public void TargetPointIsAddedAndMovedToAnotherAttribute()
        {
            mubiaoADD add = new mubiaoADD();
            add.Show();
            try
            {
                Get<Control>(add, "kfh").Text = "K1";
                Get<Control>(add, "kfmc").Text = "一号站";
                Get<ComboBoxEx>(add, "shuxing").SelectedValue = "1";
                Click(add, "buttonX1_Click");
            }
            finally
            {
                add.Close();
            }
            // The new point must land in tskf under sx '1' with fs 0.
            Assert.Equal("K1", smDb.GetSingle("select kfh from tskf where kfmc='一号站' and sx='1' and fs=0"));

            // mbtongjishow passes the attribute by its name
            mubiaoADD move = new mubiaoADD("K1", "一号站", "属性1");
            move.Show();
            try
            {
                Get<ComboBoxEx>(move, "shuxing").SelectedValue = "2";
                Click(move, "buttonX1_Click");
            }
            finally
            {
                move.Close();
            }
            Assert.Equal("2", smDb.GetSingle("select sx from tskf where kfh='K1'"));
            // A count of 1 shows that the move updated the K1 row instead of inserting another.
            Assert.Equal(1L, Convert.ToInt64(smDb.GetSingle("select count(*) from tskf")));
        }

        [Fact]
        public void WageItemIsWorkedOutFromTheDailyRate()
        {
            addgzjss g = new addgzjss("c2");
            g.jibengz = 3000;
            g.tianshu = 30;
            Get<DoubleInput>(g, "doubleInput3").Value = 2.5;
            // jibengz 3000 over tianshu 30 gives a daily rate of 100, and 2.5 in doubleInput3
            // yields 100 × 2.5 = 250 in doubleInput4.
            Assert.Equal(250.0, g.doubleInput4.Value);
            Click(g, "buttonX1_Click");
            Assert.True(g.isq);
        }

        [Fact]
        public void NoticeChosenInTheDirectoryWithNoContactPickedOpensNoChat()
        {
            ShoWT list = new ShoWT();
            int chats = UserInfo.liaotian.Count;
            Click(list, "发送通知ToolStripMenuItem_Click");
            // Row index -1 is the grid's header row, so this click picks no contact, and neither
            // menu click may add an entry to UserInfo.liaotian.
            Call(list, "dataGridViewX1_CellMouseClick", null, new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Click(list, "发送通知ToolStripMenuItem_Click");
            Assert.Equal(chats, UserInfo.liaotian.Count);
        }

        [Fact]
        public void StaffDetailsListTheWorkersOwnPiecework()
        {
            // the seeded staff member 管理员 (卡号 1) and another worker; the rows go again, as the other cases read the whole table
            smDb.ExecuteSql("insert into selviTia_gzlxba(id,uid,xm,ctmmo,num,djh,addtime) values(901,'1','管理员','书柜',2,30,@p0)", DateTime.Now.AddDays(-2));
            smDb.ExecuteSql("insert into selviTia_gzlxba(id,uid,xm,ctmmo,num,djh,addtime) values(902,'0','赵漆工','鞋柜',1,10,@p0)", DateTime.Now);
            // Showtcff opens for uid '1', so only row 901's 书柜 may be listed, since 902 belongs to
            // uid '0'.
            Showtcff f = new Showtcff("1");
            f.Show();
            try
            {
                Wait(f);
                Assert.Equal(new[] { "书柜" }, Column(f, "dataGridViewX1", "ctmmo"));
            }
            finally
            {
                f.Close();
                smDb.ExecuteSql("delete from selviTia_gzlxba where id in (901,902)");
            }
        }

        [Fact]
        public void WageAdjustmentOfAPersonWithOneMonthOnFileOpensAndItsButtonsHold()
        {
            // The company row and a single atdgz month for 张三 put one month on file, and the form
            // is then opened for the next month.
            smDb.ExecuteSql("insert into companyinfo(userid, gdym, gym, gdrl, gdrtype) values('10000', '2026', '4', '1', '1')");
            smDb.ExecuteSql("insert into atdgz(gdym, gym, userid, ID, c1) values('2026', 4, '张三', 1, 3000)");
            addGzedit f = new addGzedit("张三", "2026", "5");
            // The load handler opens a second form, which the callback answers and closes so the
            // load can finish.
            Answered(() => Click(f, "addGzedit_Load"), m => { Set(m, "b", true); m.Close(); });
            Assert.Single(Get<DataGridView>(f, "dataGridView1").Rows);
            // The case has no assertion after the two button handlers, so it passes as long as
            // neither throws with the one grid row present.
            Click(f, "buttonX10_Click");
            Click(f, "buttonX11_Click");
        }
    }
}
