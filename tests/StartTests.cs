using Xunit;

namespace V4.Tests
{
    public class StartTests
    {
        [Fact]
        public void Builds() { Assert.NotNull(typeof(formRenderBatch)); }
    }
}
