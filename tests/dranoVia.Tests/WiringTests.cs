/*
 * xUnit tests that drive event handlers on several Windows Forms classes, either by raising the
 * event through the control's protected On... method or by PerformClick, and then check the form's
 * state afterwards. xUnit builds a new instance for each test, so the constructor logs in before
 * every test against the shared FreshDatabase fixture. Tests that start a BackgroundWorker run
 * inside OnFormsContext, so the worker's completion is posted back to this thread and runs when
 * this thread pumps messages.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Handlers of the first commit that the written InitializeComponents wire: each runs through its control.</summary>
    public class WiringTests : IClassFixture<FreshDatabase>
    {
        public WiringTests(FreshDatabase db)
        {
            Login.Check("admin", "admin");
        }

        /// <summary>Raises a control's event the way Windows Forms does, through its protected On... method.</summary>
        static void Raise(Control c, string on, EventArgs e)
        {
            // The method is looked up by name and by the runtime type of the event args, then
            // invoked on the control.
            c.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>Runs the action with the Windows Forms context, so that a worker reports back to this thread's message loop.</summary>
        static void OnFormsContext(Action a)
        {
            SynchronizationContext saved = SynchronizationContext.Current;
            // A BackgroundWorker captures the current context when it starts, so it must be
            // installed before the click. The finally block restores the previous context so later
            // tests don't inherit it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try { a(); }
            finally { SynchronizationContext.SetSynchronizationContext(saved); }
        }

        [Fact]
        public void SaveOfGaiSuanDe2RunsItsWorkerBehindTheProgressWindow()
        {
            GaiSuanDe2 gs = new GaiSuanDe2();
            // Two rows are added; only row 1 gets a dName value, and row 0 stays empty.
            gs.dgvyusuan.Rows.Add(2);
            gs.dgvyusuan.Rows[1].Cells["dName"].Value = "墙面乳胶漆";
            Form2 progress = Get<Form2>(gs, "f");
            bool shown = false;
            progress.Shown += (s, e) => shown = true;
            // If the progress window is still open after 10 seconds, the timer stops itself and
            // closes it. The test then ends on its asserts instead of hanging.
            System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 10000 };
            watchdog.Tick += (s, e) => { watchdog.Stop(); progress.Close(); };
            OnFormsContext(() =>
            {
                watchdog.Start();
                Raise(Get<Button>(gs, "buttonX10"), "OnClick", EventArgs.Empty);
                watchdog.Dispose();
            });
            Assert.True(shown);
            Assert.False(progress.Visible);
            Assert.False(Get<BackgroundWorker>(gs, "backgroundWorker4").IsBusy);
            // After the worker finishes, the progress label must hold this exact text.
            Assert.Equal("抭俰䱠廷䯙幛嶎攑", progress.label1.Text);
        }

        [Fact]
        public void QueryButtonOfShowRi2FillsTheLedgerOfTheCardInThePeriod()
        {
            smDb.ExecuteSql("insert into xxqc(qea) values('2026-12-01')");
            // Of the four rows, one lies before the inserted start, one belongs to another card
            // and one lies after the end date passed below. Only the 1280 row should be listed.
            smDb.ExecuteSql("insert into xxls(rq,yhmc,ypmc,yeje) values('2026-11-30 09:00','鲁A油卡','92号汽油',500),('2026-12-05 10:00','鲁A油卡','92号汽油',1280),('2026-12-06 10:00','鲁B油卡','0号柴油',90),('2026-12-11 10:00','鲁A油卡','92号汽油',1000)");
            ShowRi2 ri = new ShowRi2("鲁A油卡", "2026-12-10", "admin", false);
            ri.Show();
            try
            {
                OnFormsContext(() =>
                {
                    Get<Button>(ri, "buttonX1").PerformClick();
                    while (Get<BackgroundWorker>(ri, "backgroundWorker1").IsBusy) Application.DoEvents();
                    // This extra pump drains messages that are still queued after the worker stops
                    // being busy.
                    Application.DoEvents();
                });
                DataGridView g = Get<DataGridView>(ri, "dataGridViewX1");
                Assert.Single(g.Rows);
                Assert.Equal(1280.0, Convert.ToDouble(g.Rows[0].Cells["yeje"].Value));
            }
            finally
            {
                ri.Close();
            }
        }

        [Fact]
        public void CloseButtonOfShowkhhzClosesIt()
        {
            Showkhhz kh = new Showkhhz();
            // The form is never shown. Its close button alone must leave it disposed.
            Raise(Get<Button>(kh, "buttonX2"), "OnClick", EventArgs.Empty);
            Assert.True(kh.IsDisposed);
        }

        [Fact]
        public void DoubleClickInTheLedgerGridsPicksTheRow()
        {
            foreach (Form f in new Form[] { new zhangye(), new shownzhangye() })
            {
                DataGridView g = Get<DataGridView>(f, "dataGridViewX1");
                // The grid needs a column so that column 0 exists in the double-click args. The
                // column is named danh.
                g.Columns.Add("danh", "danh");
                g.Rows.Add(3);
                // A double click on column 0, row 2 must store 2 in iRows.
                Raise(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 2));
                Assert.Equal(2, Get<int>(f, "iRows"));
            }
        }

        [Fact]
        public void RowHeaderOfCailShowsTheRowsKey()
        {
            cail c = new cail();
            DataGridView g = Get<DataGridView>(c, "dataGridViewX1");
            DataTable t = new DataTable();
            t.Columns.Add("$primarykey$");
            t.Rows.Add("K-17");
            // A single bound row whose $primarykey$ value should be painted in its header.
            g.DataSource = t;
            using (Bitmap b = new Bitmap(200, 30))
            using (Graphics gr = Graphics.FromImage(b))
            {
                gr.Clear(Color.White);
                Rectangle row = new Rectangle(0, 0, 200, 30);
                // This raises the post-paint event for row 0 only, over the 200×30 bitmap.
                Raise(g, "OnRowPostPaint", new DataGridViewRowPostPaintEventArgs(g, gr, row, row, 0, DataGridViewElementStates.Visible, "", g.RowHeadersDefaultCellStyle, true, true));
                bool drawn = false;
                // The scan covers the header width minus 4 pixels. Any non-white pixel counts as
                // drawn.
                for (int x = 0; x < g.RowHeadersWidth - 4; x++)
                    for (int y = 0; y < 30; y++)
                        drawn |= b.GetPixel(x, y).ToArgb() != Color.White.ToArgb();
                Assert.True(drawn);
            }
        }
    }
}
