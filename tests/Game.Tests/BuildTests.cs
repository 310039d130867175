using Xunit;

namespace Game.Tests
{
    public class BuildTests
    {
        [Fact]
        public void ResourcesLoadFindsNothingAtAMissingPath()
        {
            Assert.Null(UnityEngine.Resources.Load("no/such/file"));
        }
    }
}
