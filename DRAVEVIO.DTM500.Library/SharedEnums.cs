/*
 * The framework's shared enumerations. The first commit spells many members differently from file
 * to file; every spelling stands here as an alias of equal value, so that results of one family
 * compare right with another (success is 0 everywhere, ViewResult casts from GeneralCodes).
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>HRESULT-like return codes of the framework.</summary>
    public enum GeneralCodes
    {
        OK = 0, S_OK = OK, E_NOERROR = OK, cypSuccess = OK, DD_S_SUCCESS = OK, fncOK = OK, dgcSUCCESS = OK, eOK = OK,
        GENERAL_CODE_SUCCESS = OK, DTM_OK = OK, DR_SUCCESS = OK, MCG_OK = OK, Success = OK, GENERAL_OK = OK, GEN_OK = OK,
        GC_OK = OK, NoErr = OK, svrcPass = OK, DgSuccess = OK,
        S_FALSE = 1,
        E_FAIL = unchecked((int)0x80004005), Fail = E_FAIL, NOT_OK = E_FAIL, GENERAL_CODE_FAILURE = E_FAIL,
        E_INVALIDARG = unchecked((int)0x80070057), InvalidParameters = E_INVALIDARG,
        // CSV codes of the communication servers (QServerProfibus also returns some as numbers)
        CSV_E_NOT_AVAILABLE = unchecked((int)0x80470001),
        CSV_E_NO_INIT = unchecked((int)0x80470002),
        CSV_E_CANCELLED = unchecked((int)0x80470003),
        CSV_E_MISSING_PARAMETER = unchecked((int)0x80470004),
        CSV_E_RECORD_LOCKED = unchecked((int)0x80470005),
        CSV_E_INVALID_PARAMETER = unchecked((int)0x8047000A),
        CSV_W_APPLICATION_SPECIFIC = unchecked((int)0x00470000),
        // device description (SVD parser) codes
        E_GENERAL_ERROR = unchecked((int)0x80480001),
        E_NOT_INITIALIZED = unchecked((int)0x80480002), ErrorSVDFileNotOk = E_NOT_INITIALIZED, NotInitialised = E_NOT_INITIALIZED,
        E_INVALID_HANDLE = unchecked((int)0x80480003), HandleRangeError = E_INVALID_HANDLE,
        E_COMBINATION_NOT_ALLOWED = unchecked((int)0x80480004),
        E_OBJECT_NOT_SUPPORTED = unchecked((int)0x80480005),
        ErrorNoEntries = unchecked((int)0x80480006),
        ErrorTypeHandling = unchecked((int)0x80480007),
        InputError = unchecked((int)0x80480008),
        eNotFound = unchecked((int)0x80480009),
        // applet codes
        FatalError = unchecked((int)0x80490001),
        E_NODATA = unchecked((int)0x80490002),
        E_SEQUENCENOTFOUND = unchecked((int)0x80490003),
        E_SEQUENCERUNNING = unchecked((int)0x80490004),
        APPL_E_ADD_FAILED = unchecked((int)0x80490005),
        DLLLoadFailed = unchecked((int)0x80490006),
        Error = E_FAIL, NotAvailable = CSV_E_NOT_AVAILABLE, // FEX100
        ERR_BAD_PIID = E_FAIL, // FEX300
        Failure = E_FAIL, // JALTAVAN
        ERROR = E_FAIL, // GALRENEX
        GENERAL_FAIL = E_FAIL, MCG_E_SERVICE_FAILED = E_FAIL, // TALRANIX
        DR_FAILURE = E_FAIL, Unspecified = E_FAIL, OM_E_SEL_ITEM_NOT_REGISTERED = E_FAIL, GC_OS_NOT_SUCCESSFUL = E_FAIL, FlexNotReady = E_FAIL, // TALRANIX Parameterize
        OPC_STATUS_SUCCESS = OK, OPC_STATUS_FAIL = E_FAIL, // TALRANIX 18
        GENERAL_ERROR = E_FAIL, DgFailure = E_FAIL, notok = E_FAIL, OBJECT_NOT_FOUND = E_FAIL, MSG_NOT_HANDLED = E_FAIL, ObjAlreadyRegistered = E_FAIL, // TALRANIX 17
        ERR = E_FAIL, // TALRANIX 18 DeviceReset
        FAIL = E_FAIL, ObjectNotAvailable = E_FAIL, // TALRANIX 18 easy setup
    }

    /// <summary>Result of the view protocol (IView); casts from GeneralCodes keep their meaning.</summary>
    public enum ViewResult
    {
        OK = 0, Ok = OK, ViewResultOK = OK, vrNO_ERROR = OK, Success = OK, RESULT_OK = OK, VIEW_RESULT_OK = OK,
        ViewResultError = GeneralCodes.E_FAIL, RESULT_ERROR = ViewResultError, VIEW_RESULT_ERROR = ViewResultError,
        DLLLoadFailed = GeneralCodes.DLLLoadFailed,
        APPLET_ITEM_REMOVED = 1,
        Successful = OK, Failed = ViewResultError, ERROR_INIT = ViewResultError, // FEX100
        ERR_NO_ERR = OK, ERR_RETRY = ViewResultError, // FEX300
        OKAY = OK, ERROR = ViewResultError, NotOK = ViewResultError, Cancel = 2, // JALTAVAN
        ERR = ViewResultError, DTG_OK = OK, DTG_E_FATAL = ViewResultError, // TALRANIX
        Succeed = OK, ViewSucceeded = OK, Fail = ViewResultError, NG = ViewResultError, // TALRANIX Parameterize
        NOERROR = OK, VS_RESULT_OK = OK, VS_RESULT_ERROR = ViewResultError, // TALRANIX 18
        VIEW_OK = OK, VIEW_ERROR = ViewResultError, vrOK = OK, vrFail = ViewResultError, Error = ViewResultError, Failure = ViewResultError, // TALRANIX 17
        SV_APPLET_RESULT_OK = OK, SV_APPLET_RESULT_FAIL = ViewResultError, SetFailure = ViewResultError, // TALRANIX 18 easy setup
    }

    /// <summary>Trace levels of DTGDebuggerHelper.DTGTraceMessage.</summary>
    public enum Severity
    {
        Critical = 1, FATAL = Critical,
        Error = 2, error = Error, ERROR = Error, Err = Error, Run_Error = Error, SEVERITY_ERROR = Error, Fault = Error,
        Coding_Error = Error, SEV_ERROR = Error, High = Error, Error_Level = Error,
        Warning = 3, SEV_WARNING = Warning, Medium = Warning,
        Information = 4, informational = Information, SEV_INFO = Information, InformationalTrace = Information,
        DTG_INFO = Information, INFO = Information, BasicTrace = Information, Low = Information, low = Information,
        Debug = 5, debug = Debug, DT_DEBUG = Debug, SEV_DEBUG = Debug, DetailedTrace = Debug,
        Deep = 6, SEV_VERBOSE = Deep,
        CRITICAL = Critical, DBG_H2 = Debug, // TALRANIX
        Notify = Information, Informational = Information, Fatal = Critical, ERROR_MESSAGE = Error, // TALRANIX Parameterize
        svrtWarning = Warning, // TALRANIX 18
        Application = Error, DTGSERVERITY_ERROR = Error, DTGSERVERITY_EXCEPTION = Error, // TALRANIX 17
    }

    /// <summary>Levels of Dlg.DTGErrorMsg, ordered and compared with the configured thresholds.</summary>
    public enum SeverityLevel
    {
        Critical = 1, Error = 2, Warning = 3, Notice = 4, Informational = 5, Debug = 6, Main = 7,
        ERROR = Error, SEVERITY_ERROR = Error, WARNING = Warning, Information = Informational, Info = Informational, SEVERITY_INFO = Informational, // FEX100
        sevFatal = Critical, ALERT = Critical, CRITICAL = Critical, eERROR = Error, SeverityLevelPreciseError = Error, DTG_CAT_ERROR = Error, eWARNING = Warning, MINOR = Warning, eINFO = Informational, // FEX300
        SYSTEMERROR = Error, DBG_H1 = Debug, DBG_H2 = Debug, DTG_H1 = Debug, // TALRANIX
        DTG_CRITICAL = Critical, DTG_NORMAL = Error, DTG_MINOR = Warning, DTG_INFORMATION = Informational, FatalError = Critical, // TALRANIX Parameterize
        Exception = Error, Minor = Warning, Fatal = Critical, // TALRANIX 17
        Fatal_Error = Critical, Serious_Error = Error, // TALRANIX 18 easy setup
    }

    /// <summary>Data type of a device description object.</summary>
    public enum DataTypeId
    {
        UNDEFINED = 0, DDS_UNKNOWN = UNDEFINED,
        Int = 1, DDS_INTEGER = Int, INT = Int, DTG_INT = Int,
        UInt = 2, DDS_UNSIGNED = UInt, UNSIGNED = UInt, UNSIGNEDINTTYPE = UInt, DTG_UINT = UInt,
        Unsigned16 = UInt, dtgsv_Enum = UInt, enumerated = UInt,
        Float = 3, DDS_FLOAT = Float, SINGLEFLOAT = Float, FLOATTYPE = Float, DTG_FLOAT = Float, DATA_FLOAT = Float, dtgsv_Float = Float,
        Double = 4, DDS_DOUBLE = Double, DOUBLEFLOAT = Double, DOUBLETYPE = Double, DTG_DOUBLE = Double, DATA_DOUBLE = Double,
        Boolean = 5, DDS_BOOLEAN = Boolean, BOOLEAN = Boolean, BOOLEANTYPE = Boolean, DTG_BOOL = Boolean,
        String = 6, DDS_STRING = String, VISIBLESTRINGTYPE = String, DTG_STR = String, text = String,
        Octets = 7, DDS_OPAQUE = Octets, OCTET = Octets, BITTYPE = Octets, DTG_OCTSTR = Octets,
        HartDate = 8, DDS_HART_DATE = HartDate, HART_OCTET = HartDate, DTG_HTGDATE = HartDate, DATA_HART_DATE = HartDate,
        PCA = 9, DTG_PCA = PCA,
        BCD = 10, DTG_BCD = BCD,
        DDS_BIT_ENUM = 11, BIT = 12, BITENUM32 = 13,
        DDS_ASCII = 14, ASCII = DDS_ASCII,
        DATA_ASCII = 28, // text read as its character codes (int[]) through DTGSVItems
        DATA_OCTET_STRING = 29, // octets read as their text through DTGSVItems
        SIINT = 15, SIGNED8 = SIINT,
        DATE = 16,
        DATA_UNSIGNED8 = 17, DATA_UNSIGNED16 = 18, DATA_UNSIGNED32 = 19, DATA_ENUMERATION = 27,
        ENUMUNSIGNED = 20, ENUMSIGNED = 21, ENUMFLOAT = 22, EXPENUMFLOAT = 23, ENUMBIT = 24, ENUMASCII = 25, ENUMTIME = 26,
        Alarm = UInt, IntegerData = Int, OctetString = Octets, FloatData = Float, Enumerated = DATA_ENUMERATION, AsciiString = DDS_ASCII, PackedAscii = PCA, HARTDate = HartDate, TYPE_BOOLEAN = Boolean, TYPE_FLOAT = Float, DT_STRING = HartDate, DT_UCHAR = Octets, DT_ENUM = DATA_ENUMERATION, DT_FLOAT = Float, DT_ASCII = String, TIME = String, TSTRING = String, TOKEN = UInt, DOUBLE = Double, STRING = String, FLOAT = Float, INT8 = UInt, INT16 = String, DATETIME = String, DEVICE_VALUE = UInt, dtSTR = String, _inst_32_int_ = Int, _float_ = Float, // FEX100
        IntId = Int, SIGNED16 = Int, DATA_INT = Int, DT_UNSIGNED = UInt, DataTypeUint8 = DATA_UNSIGNED8, USINT = DATA_UNSIGNED8, UNSIGNED32 = DATA_UNSIGNED32, FloatId = Float, DataTypeFloat = Float, AOUTPUT_ACTUAL = Float, BOOL = Boolean, StringId = String, DataTypeVisibleString = String, DATA_STRING = String, DataTypeAsciistring = DDS_ASCII, PackedAsciiId = PCA, DT_PACKED_ASCII = PCA, DataTypeEPackedAscii = PCA, DATA_PACKED_ASCII = PCA, DateId = HartDate, DT_DATE = HartDate, DATA_TIME_AND_DATE = HartDate, // FEX300
        INTEGER = Int, Integer = Int, Integer4 = Int, DoubleInteger = Int, DUA_INTEGER = Int, UNSIGNED_FLOAT = Float, DataTypeId_FLOAT = Float, Single = Float, DataTypeId_DOUBLE = Double, DataTypeId_ENUM = UInt, SINGLE_ENUMERATED = UInt, VISIBLE_STRING = String, DataTypeId_PACKEDASCII = DDS_ASCII, DataTypeId_DATE = HartDate, // JALTAVAN
        Int8u = DATA_UNSIGNED8, // TALRANIX
        VT_I2 = Int, Float32 = Float, Int16 = Int, Long = Int, DT_BYTE = DATA_UNSIGNED8, VT_BSTR = String, DT_UINT16 = DATA_UNSIGNED16, VisibleString = String, ReadOnlyBitEnumeratedString = DDS_BIT_ENUM, // TALRANIX Parameterize
        enumBIT_CFG = Boolean, enumBYT_ARR_CFG = Octets, enumBOOL_CFG = Boolean, DATA_LONG = Int, VT_UI1 = DATA_UNSIGNED8, // TALRANIX 18
        INTEGER1 = Int, DTG_CHARCODE_UNSIGNED8 = DATA_UNSIGNED8, dtInteger = Int, dtBoolean = Boolean, FloatingPoint = Float, DataDouble = Double, Unsigned8 = DATA_UNSIGNED8, DataInt16 = Int, // TALRANIX 17
        UNSIGNED_4 = DATA_UNSIGNED32, // TALRANIX 18 DeviceReset
        DTMBool = Boolean, DTMEnueration = UInt, DTMIntArray = Octets, TYPE_BOOL = Boolean, // TALRANIX 18 easy setup
        D_FLOAT = Float, D_UINT8 = DATA_UNSIGNED8, // TALRANIX 18 AIView
    }

    /// <summary>Display format of a device description object.</summary>
    public enum FormatId
    {
        DDS_NOFORMAT = 0,
        Dec = 1, READONLYEDIT = Dec,
        Hex = 2, HEXADECIMAL = Hex,
        Binary = 3, ENUMRADIOBUTTONS = Binary,
        Enum = 4, ENUM = Enum, StringEnum = Enum,
        String = 5, VISIBLESTRINGD = String,
        BOOLEAND = 6,
    }

    /// <summary>Object flags (letters RWSPDLMOBTEZ of the device description, plus private-item flags).</summary>
    [System.Flags]
    public enum Flags
    {
        NONE = 0, Clear = NONE,
        ReadOnly = 0x1, READONLY = ReadOnly,
        WriteOnly = 0x2,
        Saveable = 0x4, Persistent = Saveable,
        Processable = 0x8,
        Dynamic = 0x10,
        Localized = 0x20,
        ShouldBeMinField = 0x40,
        ShouldBeOptField = 0x80,
        CharsetBit8 = 0x100,
        CharSetBit7 = 0x200,
        CharSetBit16 = 0x400,
        DoNotUse = 0x800,
        KEEPMODIFY = 0x1000,
        SERVICE = 0x2000,
        ADD_CONSTRUCTOR = 0x4000, Conditional = ADD_CONSTRUCTOR,
    }

    /// <summary>Kind of limit of an object.</summary>
    public enum Limit
    {
        NoLimit = 0, NoLimits = NoLimit,
        RangedValue = 1, MinMax = RangedValue, Limit = RangedValue, MinMaxLimit = RangedValue, INTLIMITS = RangedValue,
        Set = 2, SetValues = Set, LimitSet = Set, SetLimit = Set,
        ENUMERATIONDEPENDENT = 3,
    }

    /// <summary>Kind of a record.</summary>
    public enum RecordTypeId
    {
        NormalRecord = 0, STATIC = NormalRecord, RECORD_STATIC = NormalRecord,
        Read = 1, RECORD_RESPONSE = Read, Write = 2, RECORD_REQUEST = Write,
        RECORD_NO_RESPONSE = 3,
    }

    /// <summary>What ReadSVDFile parses.</summary>
    public enum ParseMethod
    {
        PARSE_ALL = 0, SvdFile = PARSE_ALL,
        READ_ONLY_FOR_DEVICE_OBJECT = 1,
    }

    /// <summary>Direction of a sequence.</summary>
    public enum DirectionTypeId
    {
        DIRECTION_UNKNOWN = 0, UNDEFINED = DIRECTION_UNKNOWN,
        Upload = 523, Download = 524, Browse = 525,
    }

    /// <summary>Level of a menu.</summary>
    public enum MenuLevel
    {
        None = 0, Root = 1, Sub = 2,
    }

    /// <summary>Byte order of a record field; values above 0 mean low-high.</summary>
    public enum Endian
    {
        ERROR = -1, HighLow = 0, LowHigh = 1,
    }

    /// <summary>
    /// State of a record (&amp;&amp;Record_State&amp;&amp; items, bits combined with |) and of the
    /// communication server connection. A view asks for a read or write by putting 1 or 2.
    /// </summary>
    [System.Flags]
    public enum RecordState
    {
        IDLE = 0, record_ready = IDLE, VALIDE = IDLE,
        READ_REQUESTED = 1, record_wait_on_read = READ_REQUESTED, Retry = READ_REQUESTED,
        WRITE_REQUESTED = 2, record_wait_on_write = WRITE_REQUESTED, ClearToSend = WRITE_REQUESTED,
        record_has_data = 0x4,
        record_write_ready = 0x8,
        record_cancel = 0x10, Corrupt = record_cancel,
        READ_REQUEST_SENT = 0x20,
        WRITE_REQUEST_SENT = 0x40,
        FATAL_ERROR = 0x80, COMM_ERROR = FATAL_ERROR, Error = FATAL_ERROR,
        WRITE_ERROR = 0x100,
        RESPONSE_ERROR = 0x200, Completed = RESPONSE_ERROR,
        RUNNING = 0x400,
        CONNECTING = 0x800,
        DISCONNECTING = 0x1000,
        MalFormedResponse = RESPONSE_ERROR, Accepted = ClearToSend, Ignored = Corrupt, InProgress = WRITE_REQUEST_SENT, Finished = IDLE,  // JALTAVAN
        HandleResponse = ClearToSend, Read = Retry, HartGeneralCommunicationError = Error, ResponseCodeCheck = Completed, // HART264
        Resend = 0x4000, // JALTAVAN, HART264: a request again, as Retry, but a state of its own for HART264's checks
        xRIR0CompleteProcessOk = ClearToSend, xRIR0CompleteProcessError = Corrupt, Do_One_Task = ClearToSend, Finish = Corrupt, // TALRANIX 17 (go on / drop the answer)
    }

    /// <summary>Values of &amp;&amp;private&amp;&amp;Connect.</summary>
    public enum ConnectStates
    {
        DISCONNECT = 0, OFFLINE = 1, ONLINE = 2, SCANNING = 3,
        Offline = DISCONNECT, Online = ConnectState.CONNECT_STATE_CONNECTED, // 017, 021: values of &&private&&Connect
    }

    /// <summary>Values of &amp;&amp;OEMServiceState&amp;&amp;.</summary>
    public enum OEMService
    {
        CUSTOMERSERVICE = 0, FACTORYSERVICELOCK = 1, FACTORYSERVICEUNLOCK = 2, ENCRYPTIONKEYSWITCHSERVICE = 3,
    }

    /// <summary>Values of &amp;&amp;private&amp;&amp;OperationState.</summary>
    public enum OperationState
    {
        DEVICE = 0, NODE = 1, APP1 = 2, APP2 = 3,
    }

    /// <summary>Requests whose upload/download handling a driver can take over.</summary>
    public enum OnlineParameterizeRequest
    {
        ReadData, WriteData,
    }

    /// <summary>Who handles an upload/download request.</summary>
    public enum ResponsibleForUploadDownload
    {
        LIBRARY_MODULE, DRIVER_DTM,
    }

    /// <summary>Return codes cast to GeneralCodes by the applet.</summary>
    public enum intReturnCodes
    {
        E_FAIL = GeneralCodes.E_FAIL,
    }

    /// <summary>The applet's own return codes, cast to GeneralCodes.</summary>
    public static class DTGCommonEnums
    {
        public enum ReturnCodes
        {
            APPLET_ERR_NO_DBINSTANCE_AVAILABLE = AppletHelper.APP_E_NO_DB_INSTANCE_AVAILABLE,
        }
    }
}

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Values of the &amp;&amp;Sequence_State&amp;&amp; items as the views read them (0 ready, 1 reading,
    /// 2 writing, 4 adjusting), and the actions a view asks of a sequence (DTGSequence.DOAction).
    /// </summary>
    public enum Sequence
    {
        NOSEQUENCE = 0, SEQUENCE_STATE_READY = NOSEQUENCE, SEQ_COMPLETE = NOSEQUENCE, ReadyForNext = NOSEQUENCE,
        Reading = 1, SEQ_ADJUST = Reading,
        Executing = 2, SEQ_IN_PROGRESS = Executing,
        Adjusting = 4,
        SEQ_CANCELED = 8, SEQ_ACT_CANCEL = SEQ_CANCELED, Stop = SEQ_CANCELED, Abort = SEQ_CANCELED,
        Completed = 0x10,
        SEQ_START = 0x20,
        SEQ_ACT_ADJUST = 0x40,
        Read = Reading, READ = Reading, Complete = SEQ_COMPLETE, IDLE = SEQ_COMPLETE, Write = Executing, Aborted = SEQ_CANCELED, RESET = SEQ_CANCELED, DONE = Completed, Reqstarted = Completed, ReqInit = Completed,  // JALTAVAN
        Initial = Completed, Writing = Executing, Finished = SEQ_COMPLETE, Start = SEQ_CANCELED, Run = Completed, Stalled = Reading, Suspended = Executing, // TALRANIX Parameterize (its pages: the state, or the acknowledging action, of each role)
        NoOperation = SEQ_NEXT_STEP, OperationFailed = Executing, OperationCompleted = SEQ_COMPLETE, Online = SEQ_CANCELED, Offline = Reading, Done = SEQ_COMPLETE, Error = Completed, NotExecutableAck = Reading, NotPossible = Executing, NotRegistered = Adjusting, // TALRANIX Parameterize pages
        SEQ_FINISHED = SEQ_COMPLETE, SEQ_IDLE = SEQ_COMPLETE, RIR0CompleteProcessOk = SEQ_COMPLETE, Finish = SEQ_COMPLETE, SEQ_STEP_RUNNING = Reading, SEQ_RUNNING = Executing, SEQ_WRITE = Executing, xExecutingProcessWrite = Executing, CommitAvailable = Executing, SEQ_NOT_STARTED_OR_FINISHED = Completed, SEQ_APPLET_CHECK = Completed, SEQ_NEXT_STEP = 0x80, SEQ_GET_RSP_AND_PROCESS = SEQ_NEXT_STEP, RIR0SubmitRequest = SEQ_NEXT_STEP, Do_One_Task = SEQ_NEXT_STEP, FauxComplete = SEQ_CANCELED, Unregister = SEQ_CANCELED, // TALRANIX 17 (states; go on: the sequence runs on by itself, DOAction does nothing; cancel)
        NOT_ACTIVE = SEQ_COMPLETE, WRITING = Executing, COMPLETE = Reading, CONNECTED = Completed, EXECUTE = Completed, // TALRANIX 18 DeviceReset (a read or write ends in NOT_ACTIVE; the acknowledgement is not asked for)
    }
}
