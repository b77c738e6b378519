/*
 * Holds the constants shared by the SVD parsing code. These are XML element and attribute names,
 * keys that the General section yields, single-letter codes, node type numbers, the schema
 * location, the namespace prefix for XPath queries, and data type and format names. As const
 * members, their values are inlined wherever they are used. System.Xml matches element and
 * attribute names case-sensitively, so each value must keep the exact case used in the description
 * file.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Static and internal, so the class is visible only inside this assembly and cannot be
    /// instantiated.
    /// </summary>
    internal static partial class CONSTANTS
    {
        // node type installer

        internal const int MAINMENU = 1000;

        /// <summary>
        /// The node type codes are distinct integers, ascending in the order declared, so each kind
        /// is told apart by its value alone.
        /// </summary>
        internal const int MENUITEM = 2000;

        internal const int ENUM = 3000;

        internal const int RECORD = 5000;

        internal const int SEQUENCE = 8000;

        internal const int OBJECT = 10000;

        // object types
        internal const char CONST_CHAR_R = 'R';

        /// <summary>
        /// These single-letter codes are compared as char values. The same letters appear again
        /// below under the CONSTCHAR_ names (R, W, S, P, D, M, O, B, T, E, Z, L), so one character
        /// equals both constants of each pair.
        /// </summary>
        internal const char CONST_CHAR_W = 'W';

        internal const char CONST_CHAR_S = 'S';

        internal const char CONST_CHAR_P = 'P';

        internal const char CONST_CHAR_D = 'D';

        internal const char CONST_CHAR_M = 'M';

        internal const char CONST_CHAR_O = 'O';

        internal const char CONST_CHAR_B = 'B';

        internal const char CONST_CHAR_T = 'T';

        internal const char CONST_CHAR_E = 'E';

        internal const char CONST_CHAR_Z = 'Z';

        /// <summary>
        /// Same value as CONSTcHAR_LONG below, whose name has a lowercase c that references must
        /// spell exactly.
        /// </summary>
        internal const char CONST_CHAR_L = 'L';

        // SV.NET XML parser constant values
        internal const string CONST_SPACE = " ";

        /// <summary>
        /// Section names are appended to XMLTAG_SVDNAMESPCAE to form queries. CONST_GENERAL yields
        /// //SVD:GENERAL and CONST_IDENTIFYOBJECTS yields //SVD:IdentifyObjects, so these must
        /// match the element names in the file, case included.
        /// </summary>
        internal const string CONST_GENERAL = "GENERAL";

        internal const string CONST_IDENTIFYOBJECTS = "IdentifyObjects";

        internal const string CONST_EASYSETUP = "EasySetup";

        internal const string CONST_OBSERVEOBJECTS = "ObserveObjects";

        internal const string CONST_MENUS = "MENUS";

        internal const string CONST_MENU = "MENU";

        internal const string CONST_MENUITEM = "MENUITEM";

        internal const string CONST_ROOT = "Root";

        internal const string CONST_SUB = "Sub";

        /// <summary>
        /// Joins an element name and an attribute name into a General key. InterfaceParent and
        /// SendTimeOut give InterfaceParent_SendTimeOut, the value of
        /// CONST_INTERFACEPARENT_SENDTIMEOUT. Changing this delimiter alone would stop generated
        /// keys from matching the constants that hard-code the underscore.
        /// </summary>
        internal const string GENERAL_DELIMITOR = "_";


        /// <summary>
        /// Attribute names read by ParseIdentifyNode. Text is required on every group element, and
        /// Name, SVDObjectName, Text and Type are all required on every field element that has
        /// attributes.
        /// </summary>
        internal const string CONST_TEXT = "Text";

        internal const string CONST_NAME = "Name";

        internal const string CONST_SVDOBJECTNAME = "SVDObjectName";

        internal const string CONST_TYPE = "Type";

        internal const string CONST_IDENTIFIER = "Identifier";

        internal const string CONST_STEPS = "Steps";

        internal const string CONST_MODE = "Mode";

        internal const string CONST_ORDER = "Order";

        internal const string CONST_READSEQUENCE = "ReadSequence";


        internal const string CONST_WRITESEQUENCE = "WriteSequence";

        /// <summary>
        /// READ and WRITE are uppercase values distinct from ReadSequence, WriteRequest and the
        /// other mixed-case names, since ordinal comparison treats case as significant.
        /// </summary>
        internal const string CONST_READ = "READ";

        internal const string CONST_WRITE = "WRITE";

        internal const string CONST_SEQUENCES = "SEQUENCES";

        internal const string CONST_RECORDS = "RECORDS";

        internal const string CONST_SMALLSEQUENCE = "Sequence";

        /// <summary>
        /// Values that differ only in case or number, such as RECORDS and Records, or SEQUENCES and
        /// Sequence, are separate strings and never equal each other.
        /// </summary>
        internal const string CONST_SEQRECORDS = "Records";

        internal const string CONST_SMALLRECORD = "Record";

        internal const string CONST_DATALENGTH = "DataLength";

        internal const string CONST_FIELDS = "Fields";

        internal const string CONST_DYNARECORD = "DynaRecord";

        internal const string CONST_DYNASEQUENCE = "DynaSequence";

        internal const string CONST_FIELDS_IN = "Fields_In";

        internal const string CONST_FIELDS_OUT = "Fields_Out";

        internal const string CONST_READREQUEST = "ReadRequest";

        internal const string CONST_WRITEREQUEST = "WriteRequest";

        internal const string CONST_BYTEOFFSET = "ByteOffset";

        internal const string CONST_BITOFFSET = "BitOffset";

        internal const string CONST_ENDIAN = "Endian";
        internal const string CONST_LH = "LH";

        internal const string CONST_HL = "HL";
        internal const string CONST_DYNAMIC = "DYNAMIC";

        internal const string CONST_OBJECTS = "OBJECTS";

        /// <summary>
        /// Object and OBJECTS likewise differ in both case and plural, so each must be used where
        /// its exact spelling is expected.
        /// </summary>
        internal const string CONST_OBJECTSMAL = "Object";

        internal const string CONST_DATATYPE = "DataType";

        internal const string CONST_LENGTH = "Length";

        internal const string CONST_FORMAT = "Format";

        internal const string CONST_ENUMREF = "EnumRef";

        internal const string CONST_DEFAULT = "Default";

        internal const string CONST_HELPINDEX = "HelpIndex";

        internal const string CONST_CONVERTOFFSET = "ConvertOffset";

        internal const string CONST_CONVERTFACTOR = "ConvertFactor";

        internal const string CONST_REREAD = "ReRead";

        internal const string CONST_LABEL = "Label";

        internal const string CONST_UNIT = "Unit";

        internal const string CONST_LIMIT = "Limit";

        internal const string CONST_VALUE = "Value";

        internal const string CONST_VALUEMIN = "ValueMin";

        internal const string CONST_VALUEMAX = "ValueMax";

        internal const string CONST_SET = "Set";

        internal const string CONST_MODULS = "MODULS";

        internal const string CONST_MVALUE = "m_value";

        internal const string CONST_VIEWS = "VIEWS";

        internal const string CONST_CHANNELS = "CHANNELS";

        internal const string CONST_PARAMETERS = "PARAMETERS";

        internal const string CONST_ACCESS = "Access";

        internal const string CONST_FDTAPPLICATIONIDS = "FDTApplicationIDs";

        internal const string CONST_VALUEDATATYPE = "Value_DataType";

        internal const string CONST_MSIZE = "m_size";

        internal const string CONST_MPROTECTED = "m_protected";

        internal const string CONST_MPRIVATE = "m_private";

        internal const string CONST_MOBJECTTYPE = "m_ObjectType";

        internal const string CONST_MMANDATORY = "m_mandatory";

        internal const string CONST_MLOCKED = "m_locked";

        internal const string CONST_MINDEX = "m_index";

        internal const string CONST_FDTPARAMETER = "FDTParameter";

        internal const string CONST_SVDSEQUENCEWRITE = "SVDSequenceWrite";

        internal const string CONST_SVDSEQUENCEREAD = "SVDSequenceRead";

        internal const string CONST_SVDOBJECTSECTION = "SVDObjectSection";

        internal const string CONST_LOWERRANGE = "LowerRangeValue";
        internal const string CONST_UPPERRANGE = "UpperRangeValue";

        internal const string CONST_SEMANTICID = "SemanticId";

        internal const string CONST_APPDOMAIN = "ApplicationDomain";

        internal const string CONST_PARAMETER = "Parameter";

        /// <summary>
        /// The FDT_ names are whole strings compared as written. Each pair ending in _INV is a
        /// separate constant whose value merely adds that suffix to its base name.
        /// </summary>
        internal const string CONST_FDT_INVALID_BIT = "FDT_INVALID_BIT";

        internal const string CONST_FDT_INVALID_BIT_INV = "FDT_INVALID_BIT_INV";

        internal const string CONST_FDT_SIMULATION_BIT = "FDT_SIMULATION_BIT";

        internal const string CONST_FDT_SIMULATION_BIT_INV = "FDT_SIMULATION_BIT_INV";

        internal const string CONST_FDT_STATION_ADDRESS = "FDT_STATION_ADDRESS";

        internal const string CONST_FDT_IDENT_NUMBER = "FDT_IDENT_NUMBER";

        internal const string CONST_FDT_SLAVE_USER_DATA = "FDT_SLAVE_USER_DATA";

        internal const string CONST_FDT_OUTPUTS_OFFSET = "FDT_OUTPUTS_OFFSET";

        internal const string CONST_FDT_OUTPUTS_NUMBER = "FDT_OUTPUTS_NUMBER";

        internal const string CONST_FDT_INPUTS_OFFSET = "FDT_INPUTS_OFFSET";

        internal const string CONST_FDT_INPUTS_NUMBER = "FDT_INPUTS_NUMBER";

        internal const string CONST_FDT_USER_PRM_DATA = "FDT_USER_PRM_DATA";

        internal const string CONST_FDT_GROUP_IDENT = "FDT_GROUP_IDENT";

        internal const string CONST_FDT_MAX_TSDR = "FDT_MAX_TSDR";

        internal const string CONST_FDT_MIN_TSDR = "FDT_MIN_TSDR";

        internal const string CONST_FDT_WATCHDOG = "FDT_WATCHDOG";

        internal const string CONST_FDT_STATION_STATUS = "FDT_STATION_STATUS";

        internal const string CONST_FDT_STATION_TYPE = "FDT_STATION_TYPE";

        internal const string CONST_FDT_SI_FLAG = "FDT_SI_FLAG";

        internal const string CONST_FDT_SUV_BIT_INV = "FDT_SUV_BIT_INV";

        internal const string CONST_FDT_SUV_BIT = "FDT_SUV_BIT";

        internal const string CONST_FDT_BAUDRATE = "FDT_BAUDRATE";

        internal const string CONST_FDT_TSL = "FDT_TSL";

        internal const string CONST_FDT_TQUI = "FDT_TQUI";

        internal const string CONST_FDT_TSET = "FDT_TSET";

        internal const string CONST_FDT_TTR = "FDT_TTR";

        internal const string CONST_FDT_DELTA_TTR = "FDT_DELTA_TTR";

        internal const string CONST_FDT_WDRATIO = "FDT_WDRATIO";

        internal const string CONST_FDT_GAP_UPDATE = "FDT_GAP_UPDATE";

        internal const string CONST_FDT_HSA = "FDT_HSA";

        internal const string CONST_FDT_MAX_RETRY_LIMIT = "FDT_MAX_RETRY_LIMIT";

        internal const string CONST_FDT_ERROR_ACTION_FLAG = "FDT_ERROR_ACTION_FLAG";

        internal const string CONST_FDT_MIN_SLAVE_INTERVAL = "FDT_MIN_SLAVE_INTERVAL";

        internal const string CONST_FDT_POLL_TIMEOUT = "FDT_POLL_TIMEOUT";

        internal const string CONST_FDT_DATA_CONTROL_TIME = "FDT_DATA_CONTROL_TIME";

        internal const string CONST_FDT_MASTER_CLASS2_NAME = "FDT_MASTER_CLASS2_NAME";

        internal const string CONST_FDT_MASTER_USER_DATA = "FDT_MASTER_USER_DATA";

        internal const string CONST_FDT_MODULE_ID = "FDT_MODULE_ID";

        internal const string CONST_FDT_MODULE_REF = "FDT_MODULE_REF";

        internal const string CONST_FDT_MODULE_TYPE_NAME = "FDT_MODULE_TYPE_NAME";

        internal const string CONST_FDT_MODULE_CFG_DATA = "FDT_MODULE_CFG_DATA";

        internal const string CONST_FDT_MODULE_SLOT = "FDT_MODULE_SLOT";

        internal const string CONST_FDT_INPUT_SIGNAL = "FDT_INPUT_SIGNAL";

        internal const string CONST_FDT_OUTPUT_SIGNAL = "FDT_OUTPUT_SIGNAL";

        internal const string CONST_FDT_LOWER_RANGE = "FDT_LOWER_RANGE";

        internal const string CONST_FDT_UNIT_RANGE = "FDT_UNIT_RANGE";

        internal const string CONST_FDT_UPPER_RANGE = "FDT_UPPER_RANGE";

        /// <summary>
        /// FDT_PARAMETER, FDTParameter, Parameter and PARAMETERS are four different strings,
        /// distinguished only by underscore, prefix, case and plural.
        /// </summary>
        internal const string CONST_FDT_PARAMETER = "FDT_PARAMETER";

        internal const string CONST_FDT_CHANNELNUMBER = "FDT_CHANNELNUMBER";

        internal const string CONST_FDT_ADJUSTSETVALUE = "FDT_ADJUSTSETVALUE";

        internal const string CONST_FDT_ASSETMANAGEMENT = "FDT_ASSETMANAGEMENT";

        internal const string CONST_FDT_AUDITTRAIL = "FDT_AUDITTRAIL";

        internal const string CONST_FDT_CALIBRATION = "FDT_CALIBRATION";

        internal const string CONST_FDT_CONFIGURATION = "FDT_CONFIGURATION";

        internal const string CONST_FDT_DIAGNOSIS = "FDT_DIAGNOSIS";

        internal const string CONST_FDT_FORCE = "FDT_FORCE";

        internal const string CONST_FDT_IDENTIFY = "FDT_IDENTIFY";

        internal const string CONST_FDT_MAINOPERATION = "FDT_MAINOPERATION";

        internal const string CONST_FDT_MANAGEMENT = "FDT_MANAGEMENT";

        internal const string CONST_FDT_NETWORKMANAGEMENT = "FDT_NETWORKMANAGEMENT";

        internal const string CONST_FDT_OBSERVE = "FDT_OBSERVE";

        internal const string CONST_FDT_OFFLINECOMPARE = "FDT_OFFLINECOMPARE";

        internal const string CONST_FDT_OFFLINEPARAMETERIZE = "FDT_OFFLINEPARAMETERIZE";

        internal const string CONST_FDT_ONLINEPARAMETERIZE = "FDT_ONLINEPARAMETERIZE";

        internal const string CONST_FDT_ONLINECOMPARE = "FDT_ONLINECOMPARE";

        // new constants
        internal const string NAMEOEMSERVICESTATE = "&&OEMServiceState&&";

        /// <summary>
        /// NAMEOEMSERVICESTATE is OEMServiceState wrapped in AMPAMP on both sides. Removing these
        /// two characters from each end of it leaves OEMServiceState, and concatenating AMPAMP,
        /// OEMServiceState and AMPAMP rebuilds it.
        /// </summary>
        internal const string AMPAMP = "&&";

        /// <summary>
        /// Same space character as CONST_SPACE, but typed char, which APIs such as
        /// string.Split(char[]) need. CONST_SPACE is the string form for concatenation.
        /// </summary>
        internal const char CONSTCHAR_SPACE = ' ';

        internal const char CONSTCHAR_READ = 'R';

        internal const char CONSTCHAR_WRITE = 'W';

        internal const char CONSTCHAR_SAVE = 'S';

        internal const char CONSTCHAR_PRINT = 'P';

        internal const char CONSTCHAR_PARAMETERIZE = 'D';

        /// <summary>
        /// The lowercase c in this name is part of the identifier and must be kept in references.
        /// </summary>
        internal const char CONSTcHAR_LONG = 'L';

        internal const char CONSTCHAR_MAINTENECE = 'M';

        internal const char CONSTCHAR_OEM = 'O';

        internal const char CONSTCHAR_OBSERVER = 'B';

        internal const char CONSTCHAR_OPERATOR = 'T';

        internal const char CONSTCHAR_PLANNINGENGG = 'E';

        internal const char CONSTCHAR_COMPDATASET = 'Z';

        // COM STACK CONSTANTS
        #region Com Stack Constants
        internal const string CONST_INTERFACEPARENT_SETADDRESSSUPPORT = "InterfaceParent_SetAddressSupport";

        /// <summary>
        /// This key and the InterfaceParent_ and InterfaceChild_ keys have the shape
        /// ParseGeneralNode produces. The bare element name holds the first attribute's value, and
        /// each attribute gets ElementName_AttributeName. An InterfaceChild element with MaxConnect
        /// 2 yields InterfaceChild_MaxConnect=2 and InterfaceChild=2.
        /// </summary>
        internal const string CONST_INTERFACEPARENT = "InterfaceParent";

        internal const string CONST_COM_DPV1 = "COM_DPV1";

        //New Constants

        internal const string CONST_ENABLEBEEP = "EnableBeep";

        /// <summary>
        /// These keys contain no delimiter, so in the General map they can only be bare element
        /// names. Their value is the element's first attribute if it has any, otherwise its inner
        /// text.
        /// </summary>
        internal const string CONST_SVDLANGUAGEVERSION = "SVDLanguageVersion";

        internal const string CONST_DEFAULTCOUNTRYCODE = "DefaultCountryCode";

        internal const string CONST_INTERFACECHILD_MAXCONNECT = "InterfaceChild_MaxConnect";

        internal const string CONST_INTERFACECHILD_NAME = "InterfaceChild_Name";

        internal const string CONST_INTERFACEPARENT_MAXPDULENGTH = "InterfaceParent_MaxPDULength";

        internal const string CONST_INTERFACEPARENT_SENDTIMEOUT = "InterfaceParent_SendTimeOut";

        internal const string CONST_INTERFACEPARENT_SUPPORTEDBAUDRATES = "InterfaceParent_SupportedBaudrates";
        #endregion

        // schema name CONSTANTs
        internal const string DTM500SVDSCHEMAPATH = @"XML\SVD-Xml\";


        /// <summary>
        /// Joined after DTM500SVDSCHEMAPATH, this gives XML\SVD-Xml\SVDSchema.xsd. The path is
        /// verbatim and already ends in a backslash, so no separator is needed between the two.
        /// </summary>
        internal const string DTM500SVDSCHEMAFILE = "SVDSchema.xsd";

        /// <summary>
        /// A different file name from DTM500SVDSCHEMAFILE, so the two values are not
        /// interchangeable.
        /// </summary>
        internal const string SCHEMAFILENAMESPACE = @"SVD-XMLSchema.xsd";

        /// <summary>
        /// Same prefix as in XMLTAG_SVDNAMESPCAE. The XmlNamespaceManager passed with those queries
        /// must map this prefix to the document's namespace URI, or the //SVD: queries cannot
        /// resolve.
        /// </summary>
        internal const string SVDNAMESPACE = "SVD";
        /// <summary>
        /// The leading // makes SelectSingleNode search the whole document and return the first
        /// match in document order. The trailing colon expects a local name to be appended.
        /// </summary>
        internal const string XMLTAG_SVDNAMESPCAE = "//SVD:";
        #region Data Type node constants

        /// <summary>
        /// These data type identifiers are lowercase. XML_FdtDataType_Id_int and the format value
        /// CONST_INT differ only in case, so ordinal comparison keeps them apart.
        /// </summary>
        internal const string XML_FdtDataType_Id_binary = "binary";

        internal const string XML_FdtDataType_Id_byte = "byte";

        internal const string XML_FdtDataType_Id_int = "int";

        internal const string XML_FdtDataType_Id_unsigned = "unsigned";

        internal const string XML_FdtDataType_Id_hexString = "hexString";

        #endregion

        #region Format Attribute Constants
        // Format Attribute constants
        internal const string CONST_BIN = "Bin";

        internal const string CONST_DEC = "Dec";

        internal const string CONST_ENUM = "Enum";

        internal const string CONST_HEX = "Hex";

        internal const string CONST_STRING = "String";

        internal const string CONST_BCD = "BCD";

        internal const string CONST_BOOLEAN = "Boolean";

        internal const string CONST_FLOAT = "Float";

        internal const string CONST_HARTDATE = "HartDate";

        internal const string CONST_INT = "Int";

        internal const string CONST_OCTETS = "Octets";

        internal const string CONST_PCA = "PCA";

        internal const string CONST_UINT = "UInt";

        internal const string CONST_DOUBLE = "Double";

        /// <summary>
        /// These are names of COM VARIANT type tags held as text, not the numeric tag values, so
        /// they compare only with other strings.
        /// </summary>
        internal const string VTTYPES_VT_BOOL = "VT_BOOL";

        internal const string VTTYPES_VT_BSTR = "VT_BSTR";

        internal const string VTTYPES_VT_I1 = "VT_I1";

        internal const string VTTYPES_VT_I2 = "VT_I2";

        internal const string VTTYPES_VT_I4 = "VT_I4";

        internal const string VTTYPES_VT_UI1 = "VT_UI1";

        internal const string VTTYPES_VT_UI2 = "VT_UI2";

        internal const string VTTYPES_VT_UI4 = "VT_UI4";
        #endregion
    }
}
