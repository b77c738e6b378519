using System;
using System.IO;
using DRAVEVIO.DTM500.Library;

namespace PatchExample
{
    /// <summary>
    /// The installer's part of a patch run: the Windows folders that DTGSetupHelper reads from the
    /// environment are folders of out/patch/ (Program Files, Windows, Temp; Mono's registry in Registry/),
    /// and the patch runs in the package folder, the installation cache the code expects
    /// (Program Files\InstallShield Installation Information\{GUID}), or in the folder given.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string strRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "patch");
            string strWindows = Path.Combine(strRoot, "Windows");

            Environment.SetEnvironmentVariable("ProgramFiles", strRoot);
            Environment.SetEnvironmentVariable("windir", strWindows);
            Environment.SetEnvironmentVariable("TEMP", Path.Combine(strRoot, "Temp"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(strRoot, "Registry"));
            Directory.CreateDirectory(Path.Combine(strWindows, "Debug"));
            Environment.CurrentDirectory = args.Length > 0 ? args[0]
                : Path.Combine(strRoot, "InstallShield Installation Information", "{21DE34A9-454A-4136-8255-9EC1016CB421}");

            bool bResult = new DTGSetupHelper().RunDTM500Patch();
            Console.WriteLine("RunDTM500Patch: " + bResult + "; log " + Path.Combine(strWindows, "Debug", "DTM500PatchLog.txt"));
            return bResult ? 0 : 1;
        }
    }
}
