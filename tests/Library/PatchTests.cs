/*
 * Tests the DTM500 patch run in a throwaway folder. The fact builds an install-info INI and a
 * patch XML there, points ProgramFiles, windir and the current directory at the folder, and runs
 * RunDTM500Patch. The fields save the process values at construction; Dispose restores them and
 * deletes the folder, since the collection shares process-wide state.
 */
using System;
using System.IO;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.Library
{
    /// <summary>
    /// The patch run in a package folder of its own. It sets the process's Windows folders and current
    /// directory, so it runs in the non-parallel collection.
    /// </summary>
    [Collection("ProcessWide")]
    public class PatchTests : IDisposable
    {
        /// <summary>
        /// A new folder name for each test instance, under the user's temp path.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "patch" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved at construction so Dispose can restore them.
        /// </summary>
        readonly string cwd = Environment.CurrentDirectory;
        readonly string programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
        readonly string windir = Environment.GetEnvironmentVariable("windir");

        public void Dispose()
        {
            Environment.CurrentDirectory = cwd;
            Environment.SetEnvironmentVariable("ProgramFiles", programFiles);
            Environment.SetEnvironmentVariable("windir", windir);
            // Recursive delete of everything the fact and the patch wrote.
            Directory.Delete(dir, true);
        }

        static string Driver(string name)
        {
            return "<Driver><Name>" + name + "</Name><PatchFile>none.exe</PatchFile><Version>1.0.0.1</Version><DriverFolder>\\"
                + name + "\\</DriverFolder><StartAlwViewName>View</StartAlwViewName><DTMDriverName>Dtm</DTMDriverName></Driver>";
        }

        [Fact]
        public void OlderInstalledVersionIsPatchedEqualOneLeftAlone()
        {
            string cache = Path.Combine(dir, "InstallShield Installation Information", "{21DE34A9-454A-4136-8255-9EC1016CB421}");
            Directory.CreateDirectory(cache);
            Directory.CreateDirectory(Path.Combine(dir, "Debug"));
            string ini = Path.Combine(cache, "DTMInfo.ini");
            File.WriteAllText(ini, "[OLD]\r\nDTMName=Old\r\nVerInPackage=1.0.0.0\r\nVerInSystem=1.0.0.0\r\n"
                + "[SAME]\r\nDTMName=Same\r\nVerInPackage=0.9\r\nVerInSystem=1.0.0.1\r\n");
            File.WriteAllText(Path.Combine(dir, "DTM500PatchInfo.xml"), "<Patch>" + Driver("OLD") + Driver("SAME") + "</Patch>");
            Environment.SetEnvironmentVariable("ProgramFiles", dir);
            Environment.SetEnvironmentVariable("windir", dir);
            // Set only after the files exist; Dispose puts all three back.
            Environment.CurrentDirectory = dir;

            Assert.True(new DTGSetupHelper().RunDTM500Patch());

            INIFile result = new INIFile(ini);
            // Skip(1) passes over DTMName; both of OLD's versions become 1.0.0.1.
            Assert.Equal(new[] { "1.0.0.1", "1.0.0.1" }, result.GetSection("OLD").Keys.Skip(1).Select(k => k.Value));
            // SAME is left as it was, its 0.9 included.
            Assert.Equal(new[] { "0.9", "1.0.0.1" }, result.GetSection("SAME").Keys.Skip(1).Select(k => k.Value));
            // The log in the Debug folder names the patched section.
            Assert.Contains("Installing Patch OLD", File.ReadAllText(Path.Combine(dir, "Debug", "DTM500PatchLog.txt")));
        }
    }
}
