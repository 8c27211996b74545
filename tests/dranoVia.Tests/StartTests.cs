using Xunit;

namespace dranoVia.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramTypeIsThere()
        {
            Assert.NotNull(typeof(dranoVia.Program));
        }
    }
}
