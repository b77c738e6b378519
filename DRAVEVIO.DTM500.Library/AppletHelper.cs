/*
 * Shared constants and one static debugger helper for the library: field separators, item state
 * bit masks, sequence names, handle masks and return codes. The class cannot be instantiated, so
 * members are used through the class name; Applet passes SEQ_UPLOAD and SEQ_DOWNLOAD to the
 * sequence manager and writes its trace messages through objDTGDebuggerHelper.
 */
using DTGDebugger;

namespace DRAVEVIO.DTM500.Library
{
    internal class AppletHelper
    {
        /// <summary>
        /// The private constructor stops instances; every member is const or static.
        /// </summary>
        private AppletHelper()
        {
        }

        internal const string DATABASESEPERATOR = "\t";

        internal const string DATABASEVALID = "Valid:";
        internal const string DATABASEPROTCNT = "ProtCnt:";

        internal const string CLOSEFORMMSG = "fncCloseForm:";
        /// <summary>
        /// The string and char forms of the name postfix hold the same 0x0008 character and must
        /// stay equal.
        /// </summary>
        internal const string ACTIVEFORMSNUMBERPREFIX = "\0";
        internal const string ACTIVEFORMSNUMBERPOSTFIXANDNAMEPREFIX = "\t";
        internal const string ACTIVEFORMSNAMEPOSTFIX = "\x0008";
        internal const char ACTIVEFORMSNAMEPOSTFIXCHAR = (char)0x0008;

        internal const string NULLCHARSTRING = "\0";
        internal const char NULLCHAR = '\0';
        /// <summary>
        /// The C# escape gives five characters, a backslash and four '0' digits, not NUL
        /// characters.
        /// </summary>
        internal const string FOURNULLCHARSTRING = "\\0000";
        internal const char TABCHAR = '\t';

        internal const string READCHARSTRING = "r";
        internal const string WRITECHARSTRING = "w";

        internal const int HARTDATE_DAY_IDX = 2;
        internal const int HARTDATE_MONTH_IDX = 1;
        internal const int HARTDATE_YEAR_IDX = 0;
        internal const string FORWARDSLASH = "/";
        internal const string SPACE = " ";
        internal const string DOUBLEAMPERSAND = "&&";
        /// <summary>
        /// Each name is three letters plus one space, so month n starts at offset (n-1)*4; for
        /// example, Mar starts at 8.
        /// </summary>
        internal const string ENG3MONTH = "Jan Feb Mar Apr May Jun Jul Aug Sep Oct Nov Dec";

        internal const int INVALID_HANDLE = -1;
        internal const int MAXIMUM_CALL_STACK = 33;

        internal const int FLAGS_PRIVATE_APPLET_ITEM = 0x00004000; // flags used for this applet only
        internal const byte APPLETITEM_STATE_SHADOW_2DEFAULT_OK = 0x01; // shadow-value is valid
        internal const byte APPLETITEM_STATE_SHADOW_2DEVICE_OK = 0x02;  // shadow-value is valid
        /// <summary>
        /// The shadow mask 0x03 is 0x01|0x02, and the value mask 0x1C below is 0x04|0x08|0x10.
        /// </summary>
        internal const byte APPLETITEM_STATE_SHADOW_BITS = 0x03;        // mask bits
        internal const byte APPLETITEM_STATE_VALUE_2DEFAULT_OK = 0x04;  // value is valid
        internal const byte APPLETITEM_STATE_VALUE_2DEVICE_OK = 0x08;   // value is valid
        internal const byte APPLETITEM_STATE_VALUE_2FILE_OK = 0x10;     // value is valid
        internal const byte APPLETITEM_STATE_VALUE_INVALID = 0x20;      // value invalid
        internal const byte APPLETITEM_STATE_VALUE_PUT_ENABLED = 0x40;  // shadow-value is valid
        internal const byte APPLETITEM_STATE_VALUE_PROTECTED = 0x80;    // write protected
        internal const byte APPLETITEM_STATE_VALUE_OK_BITS = 0x1C;      // mask bits
        internal const string HEXPREFIX = "0x";
        internal const string BINPREFIX = "0b";
        /// <summary>
        /// ForceSequence and StartSequence compare these names case-insensitively, so "Upload" also
        /// sets the UploadDownloadStarted item.
        /// </summary>
        internal const string SEQ_UPLOAD = "upload";
        internal const string SEQ_DOWNLOAD = "download";
        internal const string STARTALWAVSVIEW = "StartAlwaysView";
        /// <summary>
        /// The low 24 bits hold an index and the high byte a record type; for 0x02000005 that is
        /// index 5 and type 0x02000000 (UL_SQM_RECORD_STATE).
        /// </summary>
        internal const int UL_IDX_MASK = 0x00ffffff;
        internal const int UL_INDEX = UL_IDX_MASK;
        /// <summary>
        /// The unchecked cast is needed because 0xff000000 exceeds int.MaxValue, so the stored
        /// value is negative.
        /// </summary>
        internal const int UL_RECORD_TYPE = unchecked((int)0xff000000);
        internal const int SEQUENCE_STATE_READY = 0;
        internal const int UL_SQM_SEQUENCE_CONTROL = 0x01000000;
        internal const int UL_SQM_RECORD_STATE = 0x02000000;
        internal const int UL_SQM_SELFNOTIFY = 0x03000000;
        internal const int APP_E_NO_DB_INSTANCE_AVAILABLE = 1;
        internal const int AIT_E_INVALID_BUFF_SIZE = 1;
        internal const int AIT_E_INVALID_TYPE = 2;
        internal const int AIT_E_INVALID_DATA = 3;
        internal const int AIT_E_INVALID_DATA_SIZE = 3;
        internal const int AIT_E_NO_DATA_AVAILABLE = 3;
        internal const int AIT_E_OUT_OF_RANGE = 3;
        internal const int AIT_E_ACCESS_DENIED = 3;
        internal const int AIM_E_ITEM_NOT_EXIST = 3;
        internal const int RCM_NO_CSERVER_AVAILABLE = 3;
        internal const int SQM_E_ITEM_NOT_EXIST = 3;
        internal const int SQM_BUSY = 99;
        internal const int SQM_NOT_NEEDED = 99;
        internal const int FLAG_EX_REGISTERED_ITEM = 0x00008000;
        /// <summary>
        /// The static field is set once, when the class is first used.
        /// </summary>
        internal static DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
    }
}
