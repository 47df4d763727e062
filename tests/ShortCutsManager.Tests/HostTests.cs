/*
 * xUnit tests of what the program passes to outside programs: URLs and folders to the browser and
 * Explorer, its own path to the per-user Run registry key, and version queries to the versioning
 * web service. The static constructor puts the stub directory, named by assembly metadata, first
 * on PATH. It also registers browser.exe as the HTTP open command, so launches reach the stub
 * programs, which append lines to the file named in STUBS_LOG. xUnit builds a new instance for
 * each test, so each test gets its own log file, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ShortCutsManager.Stubs;
using Xunit;

namespace ShortCutsManager.Tests
{
    /// <summary>
    /// What the program hands to the hosts around it, with the stand-ins of stubs/ set up as
    /// stubs/start.sh sets them up.
    /// </summary>
    public class HostTests : IDisposable
    {
        const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        const string WebSite = "http://localhost/ShortCutsManager";
        readonly string _log = Path.GetTempFileName();

        static HostTests()
        {
            // If the StubsDirectory metadata is absent or duplicated, Single throws in the type
            // initializer and every test in the class fails.
            string stubs = typeof(HostTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "StubsDirectory").Value;
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Registry.ClassesRoot.CreateSubKey(@"HTTP\shell\open\command").SetValue("", "\"browser.exe\" \"%1\"");
            // Creating the Run key up front means OpenSubKey in the tests returns a key rather
            // than null before GetValue is called.
            Registry.CurrentUser.CreateSubKey(RunKey).Close();
        }

        public HostTests()
        {
            Environment.SetEnvironmentVariable("STUBS_LOG", _log);
        }

        /// <summary>What the browser and Explorer stand-ins were asked to open, once there are that many.</summary>
        string[] Opened(int count)
        {
            // Polls at most 100 times at 100 ms, about ten seconds, until the log has count lines.
            // It then returns whatever is there, so a launch that never happens fails the assert
            // instead of hanging the test.
            for (int wait = 0; wait < 100 && File.ReadAllLines(_log).Length < count; wait++)
                Thread.Sleep(100);
            return File.ReadAllLines(_log);
        }

        [Fact]
        public void OpenSendsWebAddressesToTheBrowserAndFoldersToExplorer()
        {
            using (var app = new TestApp("Docs", "http://localhost/docs", "Home", "/root"))
            {
                app.ClickCell("Docs", 0);
                // Waiting for the first line keeps the two launches logged in click order.
                Opened(1);
                app.ClickCell("Home", 0);
                Assert.Equal(new[] { "browser http://localhost/docs", "explorer /root" }, Opened(2));
            }
        }

        [Fact]
        public void StartWithWindowsTogglesTheFlagTheRunValueAndTheCheckMark()
        {
            using (var app = new TestApp())
            {
                app.Menu("toolStripDropDownButtonOptions").DropDownItems[0].PerformClick();
                Assert.Equal(1L, app.Query("SELECT opti_Selected FROM t_opti_Options WHERE opti_Id=1").Rows[0][0]);
                // Enabling stores 1 in opti_Selected, writes the executable path under the Run key
                // and gives the menu item a check image. The second click undoes all three.
                Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(RunKey).GetValue("ShortCutsManager"));
                Assert.NotNull(app.Menu("toolStripDropDownButtonOptions").DropDownItems[0].Image);

                app.Menu("toolStripDropDownButtonOptions").DropDownItems[0].PerformClick();
                Assert.Equal(0L, app.Query("SELECT opti_Selected FROM t_opti_Options WHERE opti_Id=1").Rows[0][0]);
                Assert.Null(Registry.CurrentUser.OpenSubKey(RunKey).GetValue("ShortCutsManager"));
                Assert.Null(app.Menu("toolStripDropDownButtonOptions").DropDownItems[0].Image);
            }
        }

        [Fact]
        public void WebSiteOpensTheSupportSiteInTheBrowser()
        {
            using (var app = new TestApp())
            {
                app.Menu("toolStripDropDownButtonInfo").DropDownItems[0].PerformClick();
                Assert.Equal(new[] { "browser " + WebSite }, Opened(1));
            }
        }

        [Fact]
        public void CheckForUpdateComparesTheServiceVersionWithTheProgramVersion()
        {
            string address = new ResourceManager("ShortCutsManager.Languages.Resource", typeof(ShortCutManager).Assembly).GetString("webserviceEndPoint");
            string ownVersion = typeof(ShortCutManager).Assembly.GetName().Version.ToString();
            using (var app = new TestApp())
            {
                var check = app.Menu("toolStripDropDownButtonInfo").DropDownItems[1];
                // With nothing listening at the endpoint, the check reports an error instead of
                // throwing.
                Assert.StartsWith("Error: ", TestApp.AnswerMessage(check.PerformClick));

                using (VersioningService.Open("99.0.0.0", address))
                    Assert.Equal("A new version is available.", TestApp.AnswerMessage(check.PerformClick));
                Assert.Equal(new[] { "browser " + WebSite }, Opened(1));

                using (VersioningService.Open(ownVersion, address))
                    Assert.Equal("You have the latest version.", TestApp.AnswerMessage(check.PerformClick));
            }
        }

        public void Dispose()
        {
            File.Delete(_log);
        }
    }
}
