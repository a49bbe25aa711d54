using System.IO;
using Xunit;

namespace DML.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesTheDefaultParametersAndShowsAnEmptyLibrary()
        {
            Harness.Clean();
            Harness.Run(form =>
            {
                Assert.Contains("0", Harness.Text(form, "LabelMovieNumOfNum"));
            });
            Assert.True(File.Exists(Path.Combine(Harness.DataDir, "dmlParameters.json")));
            Harness.Run(form => Assert.Empty(Harness.Messages));
        }
    }
}
