using System;
using System.IO;
using Xunit;

namespace lormeza.Tests
{
    public class IniTests
    {
        // J71: opt.ini settings go through kernel32's ini calls (the native stand-in, mapped in by lormeza's
        // config) and come back through read_ini and read_str; a missing key gives read_ini's default.
        // The last picture folder is kept in openinit.txt.
        [Fact]
        public void SettingWrittenToOptIniIsReadBackAndMissingKeyGivesTheDefault()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string ini = dir + "\\opt.ini";
            // read_ini first: were the library not mapped it throws here, where add_ini would show a message box.
            Assert.Equal("1", Util.read_ini("Login", "email", "1", 132, ini).ToString());

            Util.add_ini("Login", "email", "kim@test.kr", ini);
            Util.add_ini("Report", "workdt", "20240305 감리", ini);
            Util.add_ini("Login", "email", "lee@test.kr", ini);

            Assert.Equal("lee@test.kr", Util.read_ini("Login", "email", "1", 132, ini).ToString());
            Assert.Equal("20240305 감리", Util.read_str("Report", "workdt", "0", 132, ini));
            Assert.Equal("1", Util.read_ini("Login", "password", "1", 132, ini).ToString());
            Assert.Equal("", Util.read_str("Login", "password", "1", 132, ini));

            // The picture dialogs' last folder (openinit.txt) comes back whole.
            FSMain.ExePath = dir + "/";
            Util.set_initialDir_PDF("/x/pics1");
            Assert.Equal("/x/pics1", Util.get_initialDir_PDF());
        }
    }
}
