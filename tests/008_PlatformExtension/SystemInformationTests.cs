/*
 * These tests check reads through SystemInformation. The app-isolated user store is read first,
 * and only then the platform values the host supplies. Values written for a registered component
 * are kept under its path and can be read from another thread. The mouse-wheel multiple follows
 * the host's scroll-line setting.
 */
using System;
using System.Threading.Tasks;
using PlatformExtension;
using Xunit;

namespace Tests.PlatformExtension
{
    public class SystemInformationTests : HostedTest
    {
        [Fact]
        public void ReadsTakeTheUserStoreFirstThenThePlatformValues()
        {
            this.Host.SystemValues["Brand"] = "platform";
            // The platform keeps numbers as doubles; ReadDWord returns 42 as an integer.
            this.Host.SystemValues["Count"] = 42d;
            this.Host.SystemValues["IEVersion"] = "7.0";
            SystemInformation info = TestApplication.SysInfo(string.Empty);
            Assert.Equal("platform", info.Brand);
            Assert.Equal("7.0", info.IEVersion);
            Assert.Equal(42, info.ReadDWord("Count"));
            // A name the host never set reads as null.
            Assert.Null(info.Distributor);

            // The value written to the user store now hides the platform Brand.
            info.WriteAppIsolated("Brand", "user");
            Assert.Equal("user", info.Brand);

            // UAC returns InstallGUID while that is non-empty; once it is emptied, the platform
            // UAC value is used.
            string guid = (string)this.Host.SystemValues["InstallGUID"];
            Assert.Equal(guid, info.UAC);
            this.Host.SystemValues["InstallGUID"] = string.Empty;
            this.Host.SystemValues["UAC"] = "uac";
            Assert.Equal("uac", info.UAC);
        }

        [Fact]
        public void AppIsolatedValuesAreKeptUnderTheComponentPathAndReadFromAnyThread()
        {
            var games = new SystemInformation(this.App.Add("Games", "Games", 0));
            games.WriteAppIsolated("Level", 5);
            // Multi-strings are joined by newlines; reading drops the empty lines, so "a\n\nb\n"
            // comes back as a and b.
            games.WriteAppIsolated("Names", "a\n\nb\n");

            // Task.Run reads from a pool thread, not the one that wrote.
            Assert.Equal(5, Task.Run(() => games.ReadDwordAppIsolated("Level")).Result);
            Assert.Equal(new[] { "a", "b" }, Task.Run(() => games.ReadMultiStringAppIsolated("Names")).Result);
            Assert.Null(games.ReadMultiStringAppIsolated("None"));
            Assert.Null(games.ReadDwordAppIsolated("None"));

            var manager = new SystemInformation(this.App.Add("AppManager", "AM", 0));
            Assert.Null(manager.ReadDwordAppIsolated("Level"));
            // The AppManager component does not see Level directly, but reads the Games value when
            // the name is prefixed with the component name.
            Assert.Equal(5, manager.ReadDwordAppIsolated("GamesLevel"));
        }

        [Fact]
        public void MouseWheelMultipleFollowsTheScrollLinesWithMinusOneForAPage()
        {
            // With the host's default scroll lines the multiple is -0.75; a scroll-lines value of
            // -1 means a page and gives -25.
            Assert.Equal(-0.75, TestApplication.SysInfo(string.Empty).GetMouseWheelScrollMultiple);
            this.Host.ScrollLines = -1;
            Assert.Equal(-25, TestApplication.SysInfo(string.Empty).GetMouseWheelScrollMultiple);
        }
    }
}
