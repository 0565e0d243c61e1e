/*
 * Checks that constructing NewHardwareDspStream, with no window opened, throws
 * DirectoryNotFoundException.
 */
using System.IO;
using EvnoTra.FileIO;
using Xunit;

namespace WelroTo.Tests
{
    public class FilesTests
    {
        [Fact]
        public void MissingLibFolderThrows()
        {
            Assert.Throws<DirectoryNotFoundException>(() => new NewHardwareDspStream());
        }
    }
}
