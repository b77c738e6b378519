/*
 * Enumerations of the view-side layer, with every spelling the device views use as an alias of
 * equal value.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>When a menu may be used: connect and online-test menus only while connected.</summary>
    public enum MenuType
    {
        MENU_TYPE_CONNECT = 1,
        MENU_TYPE_OFFLINE_TEST = 2,
        MENU_TYPE_OPERATION_IDENT_PARAM = 3,
        MENU_TYPE_EXPORT_PRINT = 4,
        MenuConnect = MENU_TYPE_CONNECT, MenuHeader = MENU_TYPE_OFFLINE_TEST, MenuNormal = MENU_TYPE_OPERATION_IDENT_PARAM, // FEX100
        CONNECT = MENU_TYPE_CONNECT, SUBMENU = MENU_TYPE_OFFLINE_TEST, HOMEMENU = MENU_TYPE_OPERATION_IDENT_PARAM, // FEX300
        UIDependent = MENU_TYPE_CONNECT, Independent = MENU_TYPE_OPERATION_IDENT_PARAM, PositionDependent = MENU_TYPE_CONNECT, // JALTAVAN
    }

    /// <summary>Values of the &amp;&amp;Menu_State&amp;&amp; items: bit 1 visible, bit 2 active.</summary>
    public enum MenuState
    {
        MENU_STATE_HIDDEN = 0,
        MENU_STATE_UNAVAILABLE = 1,
        MENU_STATE_VISIBLE = 3,
    }

    /// <summary>Values of &amp;&amp;private&amp;&amp;Connect as the views read them (the record manager's connection states).</summary>
    public enum ConnectState
    {
        CONNECT_STATE_DISCONNECTED = RecordState.IDLE,
        CONNECT_STATE_CONNECTED = RecordState.RUNNING,
        CONNECT_STATE_CONNECTING = RecordState.CONNECTING,
        CONNECT_STATE_DISCONNECTING = RecordState.DISCONNECTING,
        NONE = CONNECT_STATE_DISCONNECTED, CONNECTED = CONNECT_STATE_CONNECTED, Online = CONNECT_STATE_CONNECTED, // FEX100
        DTMConntectedToDevice = CONNECT_STATE_CONNECTED, // FEX300
        ConnectState_Ok = CONNECT_STATE_CONNECTED, Disconnected = CONNECT_STATE_DISCONNECTED, ConnectState_NotConnected = CONNECT_STATE_DISCONNECTED, // JALTAVAN
        Connect = CONNECT_STATE_CONNECTED, // TALRANIX
        OFFLINE = CONNECT_STATE_DISCONNECTED, INDIRECT_ONLINE = CONNECT_STATE_CONNECTED, DT_DISCONNECTED = CONNECT_STATE_DISCONNECTED, DT_ONLINE = CONNECT_STATE_CONNECTED, // TALRANIX Parameterize
        cstOnline = CONNECT_STATE_CONNECTED, // TALRANIX 17
    }

    /// <summary>Values of &amp;&amp;private&amp;&amp;UserLevel.</summary>
    public enum SV4USER
    {
        SV4USER_USER = 0,
        SV4USER_SERVICE = 1,
        SV4USER_OEM_USER = 2,
        MAINTENANCE = 3, D2SV_UL_MAINTAINER = MAINTENANCE, OPERATOR = 4, D2SV_UL_INSTRUMENTATION = OPERATOR, // TALRANIX
        SV4USER_DEVELOPER = SV4USER_OEM_USER, SV4USER_ENGINEER = MAINTENANCE, SV4USER_OPERATOR = OPERATOR, SV4USER_READONLYOPERATOR = 5, Guest = SV4USER_READONLYOPERATOR, Operator = OPERATOR, SV_USER_OPERATOR = OPERATOR, SV_USER_MAINTAINER = MAINTENANCE, // TALRANIX Parameterize (5 = observer)
        ReadOnly = 5, OperatorUser = OPERATOR, // TALRANIX 18
        ABBSERVICE = SV4USER_SERVICE, ENDUSER = SV4USER_USER, eOperator = OPERATOR, eMaintainance = MAINTENANCE, Monitor = SV4USER_READONLYOPERATOR, Observer = SV4USER_READONLYOPERATOR, // TALRANIX 17
        SV4USERLEVEL_OPERATOR = OPERATOR, SV4USERLEVEL_GUEST = Guest, // TALRANIX 18 DeviceReset
    }

    /// <summary>DPV1 error codes (error code 1 of a negative PROFIBUS answer).</summary>
    public enum RecordResponseCodeValue
    {
        GENERAL_COMM_OK = 0,
        DP_V1_ERROR = 128,
        READ_ERROR = 160,
        WRITE_ERROR = 161,
        MULTIPLE_MODULE_FAILURE = 162,
        INVALID_INDEX = 176,
        OVERFLOW = 177,
        INVALID_SLOT = 178,
        ACCESS_DENIED = 182,
        INVALID_RANGE = 183,
        READ_ONLY = 186,
        TEMP_INVALID = 187,
    }

    /// <summary>State of a parameter's data in a view.</summary>
    public enum DataState
    {
        Unchanged = 0,
        Modified = 1,
        Invalid = 2,
        VALID = Unchanged, avsctsStable = Unchanged, MODIFIED = Modified, ANALYZED = Modified, avsctsModified = Modified, INVALID = Invalid, VALIDATIONFAIL = Invalid, // TALRANIX
    }
}

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Bits of the state information NotifyChanged passes to a view (the applet passes none).</summary>
    [System.Flags]
    public enum StateInfo
    {
        STATE_INFO_NONE = 0,
        STATE_INFO_UPLOAD_OP = 0x8, // FEX100
        STATE_INFO_START_NOTIFY_CHANGE = 0x10, // FEX100
        UNINITIALIZED = 0x1, INITFAILED = 0x2, OBJECTCHANGED = 0x4, // FEX300
        ReadOnly = 0x100, Visible = 0x200, // TALRANIX Parameterize (bits the applet does not set)
        STATE_INFO_SVHIDDEN = 0x400, STATE_INFO_MINIMIZED = 0x800, // TALRANIX 17 (bits the applet does not set)
    }

    /// <summary>Groups a view puts its items in (DTGSVItem.GroupHandle).</summary>
    public enum DatabaseItemGroupId
    {
        DD_CONSTTAB_USER = 36, // FEX300: the single-data-access list
    }

    /// <summary>State bits of a notification about an item (TALRANIX Display).</summary>
    public enum ItemState
    {
        Pending = 0x400,
    }
}
