using GalnoRa;
using Xunit;

// The tests point the static smDb at databases of their own: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dranoVia.Tests
{
    public class LoginTests : IClassFixture<FreshDatabase>
    {
        [Fact]
        public void SeededUserLogsInAndWrongPasswordIsRefused()
        {
            Assert.Equal("用户名或密码错误", Login.Check("admin", "wrong"));
            Assert.Equal("请输入用户名", Login.Check("", "admin"));

            Assert.Null(Login.Check("admin", "admin"));
            Assert.Equal("admin", UserInfo.UserName);
            Assert.Equal("1", UserInfo.RoleId);
            Assert.StartsWith("业务机会-客户-", UserInfo.zm);
            Assert.Equal("州市测绘地理信息数字化管理系统", UserInfo.CompanyName);
            Assert.NotNull(UserInfo.notr);
        }
    }
}
