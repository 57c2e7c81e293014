using Xunit;

namespace lormeza.Tests
{
    public class DesTests
    {
        // J76: both programs' DESDll encrypt a text and decrypt it back with the same 8-byte key.
        [Fact]
        public void MainProgramEncryptsAndDecryptsBack()
        {
            var des = new DESDll();
            string secret = des.ende("en", "abcdefgh", "감리 password 123");
            Assert.NotEqual("감리 password 123", secret);
            Assert.Equal("감리 password 123", des.ende("de", "abcdefgh", secret));
        }

        [Fact]
        public void UpdaterEncryptsAndDecryptsBackTheSameAsTheMainProgram()
        {
            var des = new UpdateLormeza.DESDll();
            string secret = des.ende("en", "abcdefgh", "update");
            Assert.Equal(new DESDll().ende("en", "abcdefgh", "update"), secret);
            Assert.Equal("update", des.ende("de", "abcdefgh", secret));
        }

        [Fact]
        public void UndecodableInputGivesEmptyText()
        {
            var des = new DESDll();
            Assert.Equal("", des.ende("de", "abcdefgh", "not base64!"));
        }
    }
}
