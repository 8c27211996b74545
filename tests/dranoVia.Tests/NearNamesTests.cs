using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Callers joined to the first-commit class of their name's job: the region dialog gsMu2, the contact sheets ShowLianxiz, the picture library tuku; and the new-window links of the browsers of topicyy, smsAdmin and smsAdmin2.</summary>
    public class NearNamesTests : IClassFixture<FreshDatabase>
    {
        public NearNamesTests(FreshDatabase db)
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void SubRegionIsInsertedOnlyWithTheNumberAndNameGivenInGsMu2()
        {
            GaiSuanDe2 gs = new GaiSuanDe2();
            gs.dgvyusuan.Rows.Add();
            ClickAnswered(gs, "添加子区域ToolStripMenuItem_Click", f => Click(f, "buttonX1_Click"));
            ClickAnswered(gs, "添加子区域ToolStripMenuItem_Click", f => { Get<Control>(f, "n").Text = "客厅"; Click(f, "buttonX18_Click"); });
            Assert.Equal(1, gs.dgvyusuan.Rows.Count);

            // with a number the row is inserted; the first cell it fills is named by a hidden literal, and it stops there
            Exception e = Record.Exception(() => ClickAnswered(gs, "添加子区域ToolStripMenuItem_Click", f =>
            {
                Get<Control>(f, "t").Text = "1.1";
                Get<Control>(f, "n").Text = "客厅";
                Click(f, "buttonX18_Click");
            }));
            Assert.Equal(2, gs.dgvyusuan.Rows.Count);
            Assert.IsType<ArgumentException>(e.InnerException);
        }

        [Fact]
        public void ShowLxOpensTheCustomersContactSheetsInShowLianxiz()
        {
            // ShowLianxiz lists both kinds of sheet by a hidden query, and fails there
            Exception e = Record.Exception(() => Click(new showLx(), "查看ToolStripMenuItem_Click"));
            Assert.IsType<TargetInvocationException>(e);
            Assert.Contains("ShowLianxiz.datab", e.InnerException.StackTrace);
        }

        [Fact]
        public void PictureOpenedInThePictureLibraryIsShownInImgBrowser()
        {
            const string url = "http://localhost:8090/ltuku/10000.a.jpg";
            WebBrowserExtendedNavigatingEventArgs e = new WebBrowserExtendedNavigatingEventArgs(url);
            Form shown = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate { foreach (Form f in Application.OpenForms) if (f.Modal) { shown = f; f.Close(); break; } };
            t.Start();
            try { Call(new tuku(), "smWeb1_BeforeNewWindow", null, e); }
            finally { t.Dispose(); }
            Assert.IsType<imgBrowser>(shown);
            Assert.Equal(url, shown.Text);
            Assert.True(e.Cancel);
        }

        /// <summary>Runs the screen's new-window handler for the link; a modal window that comes up is answered No. How many came up.</summary>
        static int NewWindow(Form f, WebBrowserExtendedNavigatingEventArgs e)
        {
            int asked = 0;
            Answered(() => Call(f, "smWeb1_BeforeNewWindow", null, e), m => { asked++; m.DialogResult = DialogResult.No; });
            return asked;
        }

        [Fact]
        public void TopicyyHandsOnlyWebLinksToTheSystemBrowser()
        {
            WebBrowserExtendedNavigatingEventArgs e = new WebBrowserExtendedNavigatingEventArgs(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".exe"));
            Assert.Equal(0, NewWindow((Form)Activator.CreateInstance(typeof(tuku).Assembly.GetType("dranoVia.topicyy")), e));
            Assert.False(e.Cancel);
        }

        [Fact]
        public void SmsAdminDownloadsOnlyWebLinksAndOnlyWithTheUsersConsent()
        {
            smsAdmin f = new smsAdmin();
            Assert.Equal(0, NewWindow(f, new WebBrowserExtendedNavigatingEventArgs(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"))));
            Assert.Equal(1, NewWindow(f, new WebBrowserExtendedNavigatingEventArgs("http://localhost:1/files/note.txt")));
        }

        [Fact]
        public void SmsAdmin2DownloadsOnlyWebLinksAndOnlyWithTheUsersConsent()
        {
            smsAdmin2 f = new smsAdmin2();
            Assert.Equal(0, NewWindow(f, new WebBrowserExtendedNavigatingEventArgs(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"))));
            Assert.Equal(1, NewWindow(f, new WebBrowserExtendedNavigatingEventArgs("http://localhost:1/files/note.txt")));
        }
    }
}
