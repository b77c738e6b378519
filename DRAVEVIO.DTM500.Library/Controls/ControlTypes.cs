/*
 * Enumerations and interfaces of the item-bound controls, the header, button and status bars, with
 * every spelling the device folders use as an alias of equal value.
 */
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    #region Interfaces

    /// <summary>A control (or page) bound to applet items: registered, committed, discarded as one.</summary>
    public interface IRegUnregister
    {
        GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource);
        GeneralCodes UnRegister();
        bool RefreshResourceString();
        bool CommitParameterChange();
        bool DiscardParameterChange();
        DataState ControlDataChanged();
    }

    /// <summary>A window with a help topic of its own (F1).</summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    /// <summary>Shows the device type's help file at the topic of the window that asks.</summary>
    public interface IDlgHelp
    {
        void ShowHelp(Control objOwner, int intCountryCode, string strHelpFile);
    }

    #endregion

    #region Icons

    /// <summary>Icon beside the value of a DTGLabelTextUnit (its access).</summary>
    public enum ParameterIcon
    {
        NoIcon = 0, None = NoIcon, Default = NoIcon, Normal = NoIcon,
        ReadWrite = 1, Edit = ReadWrite, Variable = ReadWrite, PARAMETER = ReadWrite, ParamAcceessAllowed = ReadWrite,
        ReadOnly = 2, Static = ReadOnly, Calculated = ReadOnly,
        Cyclic = 3,
        Suitable = 4,
    }

    /// <summary>Icon beside the value of a DTGLblCmbUnit.</summary>
    public enum ComboParameterIcon
    {
        NoIcon = 0, None = NoIcon, Default = NoIcon, Normal = NoIcon,
        ReadWrite = 1,
        Static = 2, Calculated = Static,
        BaseUnit = 3,
        BoolInfo = 4,
        SW_LOCKING = 5,
        cbocbStatus = 6,
    }

    /// <summary>Icon beside a DTGCheckBox.</summary>
    public enum ChkParameterIcon
    {
        NoIcon = 0, None = NoIcon,
        ReadWrite = 1,
    }

    #endregion

    #region Status bar

    /// <summary>Connection shown in the status bar: the values of &amp;&amp;private&amp;&amp;Connect (ConnectState).</summary>
    public enum ConnectionState
    {
        Unknown = -1, UNKNOWN = Unknown,
        NotConnected = ConnectState.CONNECT_STATE_DISCONNECTED, OFFLINE = NotConnected, NoLocks = NotConnected,
        Connected = ConnectState.CONNECT_STATE_CONNECTED,
        Connecting = ConnectState.CONNECT_STATE_CONNECTING,
        Disconnecting = ConnectState.CONNECT_STATE_DISCONNECTING,
        Disconnected_Disturbed = 0x2000,
    }

    /// <summary>Where the shown data come from: the values of &amp;&amp;private&amp;&amp;CurrentSource.</summary>
    public enum DataSource
    {
        None = 0, APPLICATION = None,
        DataBase = 1, DATABASE = DataBase,
        Device = 2,
    }

    /// <summary>Diagnosis status of the device (values of &amp;&amp;private&amp;&amp;DiagnosisStatus).</summary>
    public enum DeviceDiagnosisStatus
    {
        DiagnosisDEActivated = 0, NONE = DiagnosisDEActivated, OffLine = DiagnosisDEActivated,
        SINGLE_STACK_DIAGNOSIS_STATUS_OK = 1, OK = SINGLE_STACK_DIAGNOSIS_STATUS_OK, Normal = OK, PROCESS_OK = OK,
        SINGLE_STACK_DIAGNOSIS_STATUS_FAIL = 2,
        SINGLE_STACK_DIAGNOSIS_STATUS_CHECK_FUNCTION = 3,
        SINGLE_STACK_DIAGNOSIS_STATUS_OUT_OF_SPECIFICATIONS = 4,
        SINGLE_STACK_DIAGNOSIS_STATUS_MAINTENANCE = 5,
    }

    /// <summary>State of the instance data set (&amp;&amp;private&amp;&amp;ParametersModified).</summary>
    public enum InstanceDataSet
    {
        InitialDataSet = 0, Valid = InitialDataSet, Unknown = InitialDataSet, NONE_INVALIDATE = InitialDataSet, INSTANCE_NOT_AVAILABLE = InitialDataSet,
        ValidModified = 1, Work = ValidModified,
    }

    /// <summary>Values of HART_READ_ONLY_MODE.</summary>
    public enum ReadOnlyMode
    {
        NotPresent = 0, Write_Enabled = NotPresent,
        Active = 1,
    }

    /// <summary>Bits of the state info of IView.NotifyChanged.</summary>
    [Flags]
    public enum NotifyStateFlags
    {
        NTFY_CHANGED = 0x40,
        NTFY_DLOAD = 8,
        NTFY_ULOAD = 0x20,
    }

    /// <summary>Settings of the user running the frame.</summary>
    public static class GlobalConstants
    {
        /// <summary>An observer sees no user role.</summary>
        public static bool IsObserver;
    }

    /// <summary>Resource ids of the controls.</summary>
    public static class DTGConstants
    {
        /// <summary>Prefix of the user role texts (followed by &amp;&amp;private&amp;&amp;UserLevel).</summary>
        public const string strUserLevel = "DTM_USERLEVEL_";
    }

    #endregion
}
