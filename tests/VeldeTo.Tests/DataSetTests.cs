using Xunit;

namespace VeldeTo.Tests
{
    public class DataSetTests
    {
        [Fact]
        public void Placeholder() { }
    }
}
