/*
 * Holds the shared constants for locating installation and library folders, naming patch, log and
 * XML info files, reading INI keys, building command lines for the registration and assembly cache
 * tools, and a registry key. The file holds only literals and no logic. Most path fragments start
 * with a backslash, and FOLDER_SEPARATOR and SPLIT_CHARACTER hold the same backslash as a string
 * and as a char.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This class is used to store the constants
    /// </summary>
    internal static partial class Constants
    {
        #region Constants

        /// <summary>
        /// Each of these fragments begins with a backslash, so appending one to a root folder that
        /// has no trailing separator still gives a valid path.
        /// </summary>
        public const string INSTALLEDLOC = "\\InstallShield Installation Information\\{21DE34A9-454A-4136-8255-9EC1016CB421}";
        public const string LIBRARY_FOLDER = "\\ABBDTMLibrary";
        public const string DTM_INFO_INI_FILE = "\\DTMInfo.ini";
        /// <summary>
        /// These two are environment variable names, not folder paths.
        /// </summary>
        public const string PROGRAM_FILES = "ProgramFiles";
        public const string WINDOWS_FOLDER = "windir";

        public const string LIBRARY_FOLDER_NAME = "Library";
        public const string DEBUG_FOLDER = "Debug";
        public const string PATCH_LOG_FILE = "DTM500PatchLog.txt";
        public const string REGUNREG_LOG_FILE = "DTM500RegUnRegLog.txt";
        public const string XML_FILE_NAME = "DTM500PatchInfo.xml";

        public const string NODE_NAME = "Name";
        public const string NODE_PATCH_FILE = "PatchFile";
        public const string NODE_VERSION = "Version";
        public const string NODE_PATH = "DriverFolder";
        public const string NODE_STARTALWVIEW = "StartAlwViewName";
        public const string NODE_DRIVERDTM = "DTMDriverName";

        public const string FOLDER_SEPARATOR = "\\";
        /// <summary>
        /// Options are plain text: TLB_OPTION, SILENT_OPTION and UNREGISTER_OPTION start with a
        /// space so they can follow an argument directly, while UNINSTALL_OPTION ends with one so
        /// an argument can follow it.
        /// </summary>
        public const string CMD_LINE_LAUNCH_PATCH = "/s /v/qn";

        public const string INI_KEY_VER_INSTALLED = "VerInstalled";
        public const string INI_KEY_VER_IN_PACKAGE = "VerInPackage";

        public const string REGASM_EXE = "\\Microsoft.NET\\Framework\\v2.0.50727\\regasm.exe";
        public const string QUOTE = "\"";
        public const string ASSEMBLY_GAC = "\\assembly\\GAC_MSIL\\";
        public const string GACUTIL_EXE = "\\Gacutil\\gacutil.exe";
        public const string TLB_OPTION = " /tlb:";
        public const string TEMP_FOLDER = "TEMP";
        public const string DRIVER = "Drivers";
        public const string UNINSTALL_OPTION = "/u ";
        public const string SILENT_OPTION = " /silent";

        public const string TLB_EXTENSION = ".tlb";
        public const string DLL_EXTENSION = ".dll";
        public const string UNREGISTER_OPTION = " /unregister";

        public const int INPACKAGE = 1;
        public const int INSYSTEM = 2;
        public const int INFORMATION = 6;
        public const int ERROR = 3;

        public const string HIPHEN = "-";
        public const char SPLIT_CHARACTER = '\\';

        public const string COMPONENT_NAME  = "DTGSetupHelper";

        /// <summary>
        /// If the first argument is a DateTime, {0:G} gives the current culture's short date and
        /// long time; the two other fields follow, separated by " : ", and CRLF ends the line.
        /// </summary>
        public const string LOGMSG_FORMAT = "{0:G}: {1} : {2}\r\n";
        /// <summary>
        /// In a command shell, &gt;&gt; appends a command's output to the named file instead of
        /// overwriting it.
        /// </summary>
        public const string APPEND_OUTPUT = " >> ";

        public const string FEX300_SECTION = "ABBDTMFEX300";

        /// <summary>
        /// This is a verbatim string, so single backslashes separate the subkeys here, unlike the
        /// escaped literals above.
        /// </summary>
        public const string FEX300_REG_ENTRY = @"SOFTWARE\DRAVEVIO\DRAVEVIO DTM500\DRAVEVIO DTM FEX300-HART";

        public const string REG_KEYNAME = "Version";

        #endregion
    }
}
