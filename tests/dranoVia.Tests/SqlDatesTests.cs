/*
 * Saves and lists records through screens whose SQL compares dates and inserts rows. The first
 * test saves today's attendance note through kqshuo, then shows kqwou and drains its worker and
 * message queue before it reads the grid. The second test seeds a level row for the company, then
 * adds another level through addysjb and reads back its price.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Screens whose SQL leans on SQL Server's ways: a day compared as a date, INSERT without INTO.</summary>
    public class SqlDatesTests : IClassFixture<FreshDatabase>
    {
        public SqlDatesTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void AttendanceListsTodaysNoteInItsDefaultRange()
        {
            kqshuo note = new kqshuo();
            Get<Control>(note, "shuoming").Text = "今天外出";
            Click(note, "buttonX1_Click");

            kqwou f = new kqwou { Width = 1600 };   // as wide as the main window shows it: its 备注 column takes the width past 1010
            f.Show();
            try
            {
                while (Get<BackgroundWorker>(f, "backgroundWorker1").IsBusy) Application.DoEvents();
                // Further message passes let the work queued when the worker finishes, such as
                // filling the grid, run before the grid is read.
                for (int i = 0; i < 20; i++) Application.DoEvents();
                Assert.Contains("今天外出", Get<DataGridView>(f, "dataGridViewX1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["备注"].Value));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void LevelPriceIsAddedWhereTheCompanyHasOne()
        {
            // An existing row for the company, keyed by CompanyId as a string, is the case in
            // which the new level price is added.
            smDb.ExecuteSql("insert into a40_ysbzb(id,coid,yuanshuliaozhong) values('5',@p0,'一级')", UserInfo.CompanyId.ToString());
            addysjb f = new addysjb();
            Get<Control>(f, "bname").Text = "二级";
            Get<DoubleInput>(f, "bgcost").Value = 2.5;
            Click(f, "buttonX1_Click");
            // Compared with the string "2.5", so the stored gongsijiage must come back as text
            // that equals it.
            Assert.Equal("2.5", smDb.GetSingle("select gongsijiage from a40_ysbzb where yuanshuliaozhong='二级'"));
        }
    }
}
