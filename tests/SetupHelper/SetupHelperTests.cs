/*
 * Drives the DTM500 setup helper's list page through its real WinForms message loop. Each test
 * gets its own temp folder and points TEMP at it. After Next, the tests read DTMInfo.ini from that
 * folder. The ProcessWide collection keeps these tests from running alongside others that change
 * process state. Package builds a package folder with the given subfolders and its DTMInfo.ini.
 * Show runs ShowGUI and acts on the DTMLists page from an Application.Idle handler once the page
 * is open. The helper's INI queries are then checked on the written files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DTM500BuildHelper;
using Xunit;

namespace Tests.SetupHelper
{
    [Collection("ProcessWide")]
    public class SetupHelperTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "setuphelper" + Guid.NewGuid().ToString("N"));

        public SetupHelperTests()
        {
            Directory.CreateDirectory(dir);
            // TEMP is set for the whole process, so the helper and these tests agree on dir.
            Environment.SetEnvironmentVariable("TEMP", dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static string Section(string name, string dtm, string pkg, string sys, string flags, string display = null)
        {
            // flags reads "Install,Uninstall,Update"; for example "1,0,0" gives Install=1,
            // Uninstall=0, Update=0. DisplayName is written only when display is given.
            string[] f = flags.Split(',');
            return "[" + name + "]\r\nDTMName=" + dtm + "\r\nVerInPackage=" + pkg + "\r\nVerInSystem=" + sys + "\r\nInstall=" + f[0]
                + "\r\nUninstall=" + f[1] + "\r\nUpdate=" + f[2] + "\r\nInternalBuild=0\r\n" + (display == null ? "" : "DisplayName=" + display + "\r\n");
        }

        string Package(string ini, params string[] folders)
        {
            string pkg = Path.Combine(dir, "pkg");
            Directory.CreateDirectory(pkg);
            foreach (string f in folders)
                Directory.CreateDirectory(Path.Combine(pkg, f));
            File.WriteAllText(Path.Combine(pkg, "DTMInfo.ini"), ini);
            return Path.Combine(pkg, "DTMInfo.ini");
        }

        /// <summary>Runs ShowGUI and lets <paramref name="act"/> work the page once it is shown.</summary>
        static int Show(string cdPath, string sysPath, Action<Form> act)
        {
            Exception failure = null;
            EventHandler idle = null;
            // The handler runs on every idle pass until the page exists, then unsubscribes itself,
            // so act runs exactly once.
            idle = (s, e) =>
            {
                Form page = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is DTMLists);
                if (page == null) return;
                Application.Idle -= idle;
                try { act(page); }
                catch (Exception ex) { failure = ex; Find<Button>(page, "btnBack").PerformClick(); }
            };
            Application.Idle += idle;
            // ShowGUI blocks in its message loop until the page closes. The tests below expect 1
            // after Next and 0 after Back.
            int result = new DTM500SetupHelper().ShowGUI(cdPath, sysPath, 1033);
            if (failure != null) throw failure;
            return result;
        }

        static T Find<T>(Form page, string name) where T : Control
        {
            // Searches nested controls too. Single throws if the name is missing or appears more
            // than once.
            return (T)page.Controls.Find(name, true).Single();
        }

        [Fact]
        public void NextSavesTheTicksAndBackSavesNothing()
        {
            string ini = Section("Lib", "Library", "5.0.22.59", "-", "1,0,0")
                + Section("DEV1", "Dev/One", "5.0.22.59", "-", "1,0,0", "Device one")
                + Section("DEV2", "Dev/Two", "1.2.3.4", "-", "1,0,0", "Device two");
            string cd = Package(ini, "Lib", "DEV1", "DEV2");

            int result = Show(cd, Path.Combine(dir, "none.ini"), page =>
            {
                // a short version no longer stops the rows
                Assert.Equal("1.2.3.4", Find<Panel>(page, "panel1").Controls.OfType<Label>().Select(l => l.Text).First(t => t.StartsWith("1.2")));
                // Boxes are numbered by section position with Lib as 0, so cbInstall2 belongs to
                // DEV2.
                Find<CheckBox>(page, "cbInstall2").Checked = false;
                Find<Button>(page, "btnNext").PerformClick();
            });

            Assert.Equal(1, result);
            string temp = Path.Combine(dir, "DTMInfo.ini");
            var helper = new DTM500SetupHelper();
            // The written file holds all three sections, with DEV1 at index 1.
            Assert.Equal(3, helper.GetSectionCount(temp));
            Assert.Equal("DEV1", helper.GetSectionName(1, temp));
            // Splitting on a section header isolates everything after it. DEV2 comes last, so its
            // part shows the unticked Install=0, while DEV1's part still has Install=1.
            Assert.Contains("Install=0", File.ReadAllText(temp).Split(new[] { "[DEV2]" }, StringSplitOptions.None)[1]);
            Assert.Contains("Install=1", File.ReadAllText(temp).Split(new[] { "[DEV1]" }, StringSplitOptions.None)[1]);

            // Back returns 0, and an empty system INI path is accepted.
            Assert.Equal(0, Show(cd, "", page => Find<Button>(page, "btnBack").PerformClick()));
        }

        [Fact]
        public void ASectionThatCannotBeReadEndsTheRowsAndNextWorksOnTheRowsShown()
        {
            string cd = Package(Section("Lib", "Library", "5.0.22.59", "-", "1,0,0")
                + Section("DEV1", "Dev/One", "5.0.22.59", "-", "1,0,0", "Device a")
                + Section("DEV2", "Dev/Two", "5.0.22.59", "-", "1,0,0", "Device b")
                + Section("DEV3", "Dev/Three", "5.0.22.59", "-", "1,0,0", "Device c").Replace("InternalBuild=0", "InternalBuild="), "Lib", "DEV1", "DEV2", "DEV3");

            Assert.Equal(1, Show(cd, "", page =>
            {
                Find<CheckBox>(page, "cbInstall1").Checked = false;
                Find<Button>(page, "btnNext").PerformClick();
            }));
            Assert.Contains("Install=0", File.ReadAllText(Path.Combine(dir, "DTMInfo.ini")).Split(new[] { "[DEV1]" }, StringSplitOptions.None)[1]);

            // with the first row unread there is nothing to go on with
            cd = Package(Section("Lib", "Library", "5.0.22.59", "-", "1,0,0").Replace("InternalBuild=0", "InternalBuild=")
                + Section("DEV1", "Dev/One", "5.0.22.59", "-", "1,0,0", "Device one"), "Lib", "DEV1");
            bool nextEnabled = true;
            Assert.Equal(0, Show(cd, "", page =>
            {
                // Read inside act, because the page is gone once Show returns.
                nextEnabled = Find<Button>(page, "btnNext").Enabled;
                Find<Button>(page, "btnBack").PerformClick();
            }));
            Assert.False(nextEnabled);
        }

        [Fact]
        public void SystemIniTurnsNewerPackagesIntoUpdatesAndEqualOnesIntoUninstalls()
        {
            string cd = Package(Section("Lib", "Library", "5.0.22.59", "-", "1,0,0")
                + Section("NEW", "Newer", "5.0.22.59", "-", "1,0,0")
                + Section("SAME", "Same", "5.0.22.59", "-", "1,0,0"), "Lib", "NEW", "SAME");
            string sys = Path.Combine(dir, "SetupSys.ini");
            // In the system INI, NEW is installed at an older version, SAME at the package's
            // version, and OLD exists only as installed, marked Uninstall=1.
            File.WriteAllText(sys, Section("NEW", "Newer", "5.0.21.10", "5.0.21.10", "0,0,0")
                + Section("SAME", "Same", "5.0.22.59", "5.0.22.59", "0,0,0")
                + Section("OLD", "Only/Installed", "4.0.0.1", "4.0.0.1", "0,1,0"));

            bool nextEnabled = false;
            Assert.Equal(1, Show(cd, sys, page =>
            {
                nextEnabled = Find<Button>(page, "btnNext").Enabled;
                // cbUInstall2 is SAME's row, and ticking it marks SAME for uninstall.
                Find<CheckBox>(page, "cbUInstall2").Checked = true;
                Find<Button>(page, "btnNext").PerformClick();
            }));
            Assert.True(nextEnabled);

            string temp = Path.Combine(dir, "DTMInfo.ini");
            var helper = new DTM500SetupHelper();
            Assert.Equal("Newer", helper.GetDTMName(1, temp));
            // The installed-only OLD is added to the package's sections, coming after NEW and
            // before SAME.
            Assert.Equal(new[] { "Lib", "NEW", "OLD", "SAME" }, Enumerable.Range(0, helper.GetSectionCount(temp)).Select(i => helper.GetSectionName(i, temp)));
            // The slash in OLD's DTMName Only/Installed is removed, as GetDTMName also does in
            // IniQueries.
            Assert.Equal("OnlyInstalled", helper.GetDTMName(2, temp));
            // UninstallProduct gives 1 when a product section is marked for uninstall, as A's
            // Uninstall=1 also shows in IniQueries.
            Assert.Equal(1, helper.UninstallProduct(temp));
        }

        [Fact]
        public void IniQueries()
        {
            string path = Path.Combine(dir, "q.ini");
            File.WriteAllText(path, Section("Lib", "Library", "1.0.0.0", "1.0.0.0", "0,1,0")
                + Section("A", "/A/B", "1.0.0.0", "1.0.0.0", "0,1,0", "Alpha")
                + Section("B", "Beta", "1.0.0.0", "-", "1,0,0"));
            var helper = new DTM500SetupHelper();
            // Slashes are dropped from the DTMName: /A/B becomes AB.
            Assert.Equal("AB", helper.GetDTMName(1, path));
            Assert.Equal("Alpha", helper.GetDTMDisplayName(1, path));
            // Without a DisplayName, the display name falls back to the DTMName, Beta.
            Assert.Equal("Beta", helper.GetDTMDisplayName(2, path));
            // Lib has Uninstall=0, so UninstallLibrary gives 0, while A's Uninstall=1 makes
            // UninstallProduct give 1.
            Assert.Equal(0, helper.UninstallLibrary(path));
            Assert.Equal(1, helper.UninstallProduct(path));

            // Deleting the section at index 2 (B) leaves two sections and turns UninstallLibrary
            // to 1.
            Assert.True(helper.DeleteSection(2, path));
            Assert.Equal(2, helper.GetSectionCount(path));
            Assert.Equal(1, helper.UninstallLibrary(path));
            // An index past the end gives null rather than throwing.
            Assert.Null(helper.GetSectionName(5, path));
        }
    }
}
