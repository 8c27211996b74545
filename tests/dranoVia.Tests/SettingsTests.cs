/*
 * Drives the settings screens through FormDriver against the database that xUnit's class fixture
 * shares among these cases. Each case seeds rows with smDb, opens a form, fills controls found by
 * name and runs handlers by name. It then checks control text or stored rows, and some cases
 * reopen a form to show that a new instance reads back what an earlier one saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Settings screens: post rights laid out, the desk's notice line, flow defaults, attendance handling.</summary>
    public class SettingsTests : IClassFixture<FreshDatabase>
    {
        public SettingsTests()
        {
            // xUnit builds a new instance for each case, so this admin/admin check, expected to
            // return null, runs before every test.
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void PostRightsShowEveryTickInsideItsGroup()
        {
            using (cLevelSet f = new cLevelSet("超级管理员"))
            {
                f.Show();
                GroupPanel g = Get<GroupPanel>(f, "gc_de_p");
                // A child whose Bottom reaches the panel's Height lies past the panel's lower
                // edge, and the failure names that child.
                Assert.All(g.Controls.Cast<Control>(), c => Assert.True(c.Bottom < g.Height, c.Name));
            }
        }

        [Fact]
        public void DeskNoticeLineShowsTheMessageKeptForTheUser()
        {
            smDb.ExecuteSql("insert into testuser(userid,username,text) values(1,'admin','明天九点开会')");
            Assert.Null(Login.Check("admin", "admin"));
            using (smDeskTop desk = new smDeskTop())
            {
                Click(desk, "backgroundWorker1_DoWork");
                Assert.StartsWith("明天九点开会", Get<Control>(desk, "labelX1").Text);
            }
        }

        [Fact]
        public void FlowDefaultsComeBackWhenReopened()
        {
            LiuCM f = new LiuCM();
            f.Show();
            Get<Control>(f, "z").Text = "生产王";
            ClickAnswered(f, "buttonX1_Click");
            f.Close();
            // A fresh LiuCM must show the value saved by the closed one, so the default comes back
            // from storage and not from the old form.
            LiuCM again = new LiuCM();
            again.Show();
            Assert.Equal("生产王", Get<Control>(again, "z").Text);
            again.Close();
        }

        [Fact]
        public void AttendanceEditOpensTheRowsNoteAndSavesItsState()
        {
            DateTime day = DateTime.Today.AddDays(-2);
            smDb.ExecuteSql("insert into vkq(日期,姓名,name,工号,进,出,备注,状态) values(@p0,'赵六','车间','B9','08:31','17:30','堵车','缺卡')", day);
            kqwou f = new kqwou { Size = new Size(1600, 900) };
            f.Show();
            // The row is two days back, and the pickers span one day on either side of it, so the
            // search window holds it.
            Get<dynamic>(f, "starttime").Value = day.AddDays(-1);
            Get<dynamic>(f, "endtime").Value = day.AddDays(1);
            Get<Control>(f, "comboBoxEx1").Text = "赵六";
            // DoWork and then RunWorkerCompleted run by name on the test thread, so the grid is
            // filled before iRows is set to its only row.
            Click(f, "backgroundWorker1_DoWork");
            Click(f, "backgroundWorker1_RunWorkerCompleted");
            Set(f, "iRows", 0);
            string note = null;
            ClickAnswered(f, "修改ToolStripMenuItem_Click_1", m =>
            {
                note = Get<Control>(m, "shuoming").Text;
                Get<Control>(m, "zhuangtai").Text = "正常";
                Get<Button>(m, "buttonX1").PerformClick();
                m.Close();
            });
            while (Get<BackgroundWorker>(f, "backgroundWorker1").IsBusy) Application.DoEvents();
            Click(f, "backgroundWorker1_RunWorkerCompleted");
            Assert.Equal("堵车", note);
            Assert.Equal("正常", Get<DataGridViewX>(f, "dataGridViewX1").Rows[0].Cells["状态"].Value);
            f.Close();
        }

        [Fact]
        public void FlowDefaultsSaveClearsTheDefaultLayoutOfTheOwnCompanyOnly()
        {
            // Both companies have a default Layout row, and only 10000's row is expected to drop
            // to 0 while 10001 keeps 1.
            smDb.ExecuteSql("insert into TableColAndWF_PublicSet(Company,PublicName,LayoutName,DefaultLayout) values('10001','Layout','他司布局',1),('10000','Layout','本司布局',1)");
            LiuCM f = new LiuCM();
            f.Show();
            Get<Control>(f, "z").Text = "生产王";
            ClickAnswered(f, "buttonX1_Click");
            Assert.Equal("1", Convert.ToString(smDb.GetSingle("select DefaultLayout from TableColAndWF_PublicSet where PublicName='Layout' and Company='10001'")));
            Assert.Equal("0", Convert.ToString(smDb.GetSingle("select DefaultLayout from TableColAndWF_PublicSet where PublicName='Layout' and Company='10000'")));
        }
    }
}
