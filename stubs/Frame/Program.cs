// Stand-in for the FDT frame application: its start. Command line:
//   Frame.exe [<SVD file> [<device data file>]]
// Without an SVD file the frame lists the *.svd files of its folder (the installation root); without
// a device data file it takes the first file of devices\ in the device type's protocol.
using System;
using System.IO;
using System.Windows.Forms;

namespace FrameStandIn
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // A frame process on Windows always has TEMP, where Dlg writes its message files.
            if (Environment.GetEnvironmentVariable("TEMP") == null)
            {
                Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            }
            Application.EnableVisualStyles();
            Application.Run(new FrameForm(args.Length > 0 ? args[0] : null, args.Length > 1 ? args[1] : null));
        }
    }
}
