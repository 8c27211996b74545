/*
 * Builds screens directly and checks three results: the layout of GaiSuanDe2's budget tab, two
 * materials saved through cail, and the page that tuku points at. Each test logs in first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Screens as the stand-ins serve them: 概算书's tabs, cail's first material, tuku's page.</summary>
    public class StandInScreensTests : IClassFixture<FreshDatabase>, IClassFixture<WebServerFixture>
    {
        public StandInScreensTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void GaiSuanDe2sBudgetGridFillsItsTabBelowTheStrip()
        {
            GaiSuanDe2 gs = new GaiSuanDe2();
            Control tabs = gs.superTabControl1;
            // Reading Handle creates the control's window, so the layout has run before its bounds
            // are compared.
            Assert.NotEqual(IntPtr.Zero, tabs.Handle);
            // The panel sits 28 pixels down, below the tab strip, and takes the rest of the
            // height: for a control 400 pixels high it would be (0, 28, width, 372).
            Assert.Equal(new Rectangle(0, 28, tabs.Width, tabs.Height - 28), Get<Control>(gs, "superTabControlPanel4").Bounds);
            Assert.Equal(new Size(tabs.Width, tabs.Height - 28), gs.dgvyusuan.Size);
        }

        [Fact]
        public void CailsAddOnAnEmptyListSavesTwoMaterialsThroughDecailiao()
        {
            cail c = new cail();
            // A new BackgroundWorker with no handlers replaces the screen's own, so nothing the
            // screen runs on it does any work.
            Set(c, "backgroundWorker1", new BackgroundWorker());
            foreach (string name in new[] { "防水涂料", "瓷砖" })
                ClickAnswered(c, "zengjia_Click_1", f => { Get<Control>(f, "materialName").Text = name; Click(f, "buttonX1_Click"); });
            // Sorted by autoID, so the two names come back in the order they were added.
            DataTable t = smDb.Query("select materialName from material where cid=10000 order by autoID").Tables[0];
            Assert.Equal(new object[] { "防水涂料", "瓷砖" }, new[] { t.Rows[0][0], t.Rows[1][0] });
        }

        [Fact]
        public void TukuGetsAPageForTheCompanysPictureLibrary()
        {
            string saved = smDb2.dizhi;
            smDb2.dizhi = new Uri(smDb.Readfile).GetLeftPart(UriPartial.Authority) + "/";
            try
            {
                // dizhi is a non-public instance property, so it is read through reflection.
                string url = (string)typeof(tuku).GetProperty("dizhi", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(new tuku());
                Assert.Contains(url, new WebClient().DownloadString(url));
            }
            finally
            {
                smDb2.dizhi = saved;
            }
        }
    }
}
