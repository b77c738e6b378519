using System;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Location of the DTM500 configuration file ABBDTM500Config.xml: the folder the library
    /// was loaded from, which is the installation root.</summary>
    public static class DTM500Config
    {
        public static readonly string CONFIG_FILE_PATH = Path.Combine(
            Path.GetDirectoryName(new Uri(typeof(DTM500Config).Assembly.CodeBase).LocalPath), "ABBDTM500Config.xml");
    }
}
