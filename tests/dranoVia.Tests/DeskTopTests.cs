/*
 * Sets UserInfo.zm to a dash-separated tile list, builds the desk and checks that exactly those
 * tiles are visible. It then turns one more tile on with setv, and checks that the tile shows and
 * that the longer list is saved to userinfo.lymu for admin.
 */
using System.Linq;
using DevComponents.DotNetBar;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>The desk: the tiles the user keeps (UserInfo.zm, saved as userinfo.lymu) are the ones it shows.</summary>
    public class DeskTopTests : IClassFixture<FreshDatabase>
    {
        public DeskTopTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void DeskShowsTheUsersTilesAndKeepsATileTurnedOn()
        {
            // Each tile name ends with '-', trailing one included.
            UserInfo.zm = "客户-付款-";
            using (smDeskTop desk = new smDeskTop())
            {
                ItemContainer tiles = Get<ItemContainer>(desk, "itemContainer3");
                Assert.Equal(new[] { "客户", "付款" }, tiles.SubItems.Where(i => i.Visible).Select(i => i.Text));

                desk.setv("费用");

                Assert.True(tiles.SubItems.Single(i => i.Text == "费用").Visible);
                // setv appends "费用-" to the kept list.
                Assert.Equal("客户-付款-费用-", smDb.GetSingle("select lymu from userinfo where name='admin'"));
            }
        }
    }
}
