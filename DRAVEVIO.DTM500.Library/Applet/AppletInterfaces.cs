/*
 * Interfaces of the applet core: the host-facing applet, the item manager part used by views and
 * device DTMs, run-time sequence editing, the DTM callbacks and the host's instance-data store.
 */
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Every operation except StartCyclicRequest reports its outcome as a GeneralCodes value rather
    /// than by throwing.
    /// </summary>
    public interface IApplet
    {
        /// <summary>
        /// Settable here and also through SetDBInstance, which takes the same store type.
        /// </summary>
        IFbInstanceData FbInstanceDataInstance { get; set; }
        IAppletItemManager AppletItemManagerInstance { get; }
        IFDTManagerCallback ClsTkDispatcherAccess { get; set; }
        IFDTParser FDTParserInstance { get; }
        /// <summary>
        /// The spelling of this name is part of the contract, so implementers must match it
        /// exactly.
        /// </summary>
        bool IsAnyActiveSequnce { get; }
        /// <summary>
        /// ReadWrite is value 0 of SingleDataAccessType, so an implementation that never assigns
        /// this property reports ReadWrite.
        /// </summary>
        SingleDataAccessType ActiveSingleDataAccess { get; set; }
        GeneralCodes InitializeApplet(string sSVDFileName, string sParameterFileName, int iCountryCode, string LoadOptions);
        /// <summary>
        /// The parameterless overload takes no database name.
        /// </summary>
        GeneralCodes LoadFromDatabase(string sDataBase);
        GeneralCodes LoadFromDatabase();
        GeneralCodes CompareDeviceAndInstanceDatasetStatus();
        GeneralCodes Connect();
        GeneralCodes MenuSetSlaveAddr();
        GeneralCodes Disconnect();
        void StartCyclicRequest(bool start);
        GeneralCodes LoadFromDevice();
        GeneralCodes SaveToDevice();
        GeneralCodes SaveToDatabase(string sDataBase);
        /// <summary>
        /// The item manager offers the same save for a single item through
        /// fncSaveParameterToDataBase, keyed by an item handle.
        /// </summary>
        GeneralCodes SaveParameterToDatabase(int iObjectHandle);
        GeneralCodes OpenFromDatabase();
        GeneralCodes SaveAsToDatabase();
        GeneralCodes StartView(string sView);
        GeneralCodes Destroy();
        /// <summary>
        /// SetCServer and SetDBInstance hand in the host-side services as objects.
        /// </summary>
        GeneralCodes SetCServer(ICServerRequest objCServer);
        GeneralCodes SetDBInstance(IFbInstanceData objDBInstance);
        /// <summary>
        /// Sequences are addressed by name only, as they appear in the device description.
        /// </summary>
        GeneralCodes ForceSequence(string sSequence);
        GeneralCodes StartSequence(string sSequence);
        GeneralCodes StartAdjust(string sSequence);
        GeneralCodes StartForm(string sViewClass);
        GeneralCodes CloseForm(string sViewClass);
        /// <summary>
        /// The view is passed by ref, so the callee may replace the caller's reference.
        /// </summary>
        GeneralCodes StartFormbyRef(ref IView objViewClass, string sViewname);
    }

    /// <summary>
    /// Item database and view dispatcher as the views and the device DTMs see it. Every spelling the
    /// callers use is a member; the "Value" getters read the value, the bool of the others selects
    /// the shadow (device) value.
    /// </summary>
    public partial interface IAppletItemManager
    {
        GeneralCodes fncStartView(string sView);
        GeneralCodes fncStartFormbyRef(ref IView objView, string sViewName);
        GeneralCodes fncRegisterView(IView objView);
        GeneralCodes fncUnRegisterView(IView objView);
        /// <summary>
        /// iItemHandle is filled in by the call. SequenceC passes the sequence manager's view
        /// handle, the userlong UL_SQM_SEQUENCE_CONTROL OR-ed with its own index, and an update
        /// interval of 0; the userlong lets the view tell its registrations apart.
        /// </summary>
        GeneralCodes fncRegisterViewAtAppletItem(string sItemName, bool bShadow, int iViewHandle, ref int iItemHandle, int iUserlong, int iUpdateInterval);
        /// <summary>
        /// Unlike the other members, this reports through a plain int, not GeneralCodes.
        /// </summary>
        int fncUnRegisterViewAtAppletItem(int iViewHandle, int iItemHandle, bool bShadow);
        GeneralCodes GetItemHandle(string sItemName, out int iItemHandle);
        GeneralCodes GetItemName(int iItemHandle, out string sItemName);
        /// <summary>
        /// The value travels as a ref int, so callers initialise it first. SequenceC reads record
        /// state items this way and casts the result to RecordState.
        /// </summary>
        GeneralCodes GetUIntValue(int iItemHandle, ref int iValue);
        /// <summary>
        /// The old value is one of the per-access values that AppletItem keeps besides the shadow,
        /// current and database values.
        /// </summary>
        GeneralCodes GetUIntOldValue(int iItemHandle, ref int iValue);
        GeneralCodes GetUInt(int iItemHandle, ref int iValue, bool bShadow);
        GeneralCodes GetUIntValueEx(int iItemHandle, ref uint uiValue);
        GeneralCodes fncGetUIntValueEx(int iItemHandle, ref uint uiValue);
        /// <summary>
        /// Despite the UInt in its name, this spelling passes the value as a double, as
        /// fncPutUIntValue does when writing.
        /// </summary>
        GeneralCodes fncGetUIntValue(int iItemHandle, ref double dblValue);
        GeneralCodes fncGetIntValue(int iItemHandle, ref int iValue);
        GeneralCodes fncGetIntOldValue(int iItemHandle, ref int iValue);
        GeneralCodes fncGetFloatValue(int iItemHandle, ref float fltValue);
        GeneralCodes fncGetFloat(int iItemHandle, ref float fltValue, bool bShadow);
        GeneralCodes fncGetFloatOldValue(int iItemHandle, ref float fltValue);
        GeneralCodes GetDoubleValue(int iItemHandle, ref double dblValue);
        GeneralCodes fncGetStringValue(int iItemHandle, ref string sValue);
        GeneralCodes fncGetAsString(int iItemHandle, ref string sValue, bool bShadow);
        GeneralCodes fncGetBooleanValue(int iItemHandle, ref bool bValue);
        GeneralCodes fncGetBCDValue(int iItemHandle, ref int iValue);
        /// <summary>
        /// AppletItem stores octet, PCA and HART date values as byte arrays, but this interface
        /// hands them out as int arrays.
        /// </summary>
        GeneralCodes fncGetOctets(int iItemHandle, ref int[] iArrValue, bool bShadow);
        GeneralCodes fncGetOctetsValue(int iItemHandle, ref int[] iArrValue);
        GeneralCodes fncGetPCAValue(int iItemHandle, ref int[] iArrValue);
        GeneralCodes fncGetHartDateValue(int iItemHandle, ref int[] iArrValue);
        GeneralCodes fncGetHartDate(int iItemHandle, ref int[] iArrValue, bool bShadow);
        /// <summary>
        /// Works on an array the caller supplies and touches no item, so no item handle is taken.
        /// </summary>
        GeneralCodes fncOctets2Ascii(ref int[] iArrOctets, ref string sValue);
        GeneralCodes fncPutStringValue(int iItemHandle, string sValue);
        GeneralCodes fncPutValueAsString(int iItemHandle, string sValue);
        GeneralCodes fncPutBooleanValue(int iItemHandle, bool bValue);
        GeneralCodes fncPutFloatValue(int iItemHandle, float fltValue);
        GeneralCodes fncPutUIntValue(int iItemHandle, double dblValue);
        /// <summary>
        /// Unlike fncPutUIntValue, this spelling takes an int and lets the caller choose the shadow
        /// value.
        /// </summary>
        GeneralCodes PutUIntValue(int iItemHandle, int iValue, bool bShadow);
        GeneralCodes fncSaveParameterToDataBase(int iItemHandle);
    }

    public interface ISequence
    {
        /// <summary>
        /// seqType picks READ_ID or WRITE_ID. The RecSeqStatus result tells success (ADD_OK,
        /// DELETE_OK, GET_OK) from the failure kinds.
        /// </summary>
        RecSeqStatus AddRecordsToSequence(string sequenceName, List<string> recordNames, SequenceType seqType);
        RecSeqStatus RemoveRecordsOfSequence(string sequenceName, List<string> recordNames);
        /// <summary>
        /// The names come back through an out list.
        /// </summary>
        RecSeqStatus GetAllRecordsOfSequence(string sequenceName, out List<string> recordNames);
    }

    /// <summary>Parser of FDT documents handed out by the applet; no member is called.</summary>
    public interface IFDTParser
    {
    }

    /// <summary>
    /// Sealed and empty, so it adds nothing to IFDTParser.
    /// </summary>
    public sealed class FDTParser : IFDTParser
    {
    }

    /// <summary>
    /// The host's instance-data store (the frame keeps one per DTM instance). The applet keeps its
    /// whole dataset as one text under a key.
    /// </summary>
    public interface IFbInstanceData
    {
        /// <summary>
        /// The success flag is the only sign of whether sData holds anything usable.
        /// </summary>
        bool ReadData(string sKey, out string sData);
        bool WriteData(string sKey, string sData);
    }

    /// <summary>Implemented by the DTM object; views reach the applet through it.</summary>
    public interface IFDTManagerCallback
    {
        IAppletItemManager FetchAppletItemmanager();
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        /// <summary>
        /// sInvokeId and sFunctionCall accompany the view registration.
        /// </summary>
        bool InvokeSVAppletRegisterView(ref IView objView, string sInvokeId, string sFunctionCall);
        bool NormalSequenceRequest(string sInvokeId, string sSequenceName);
        void OnItemListChanged(ItemListtype enmType);
        void ProcessAuditTrailVariableEvent(string sParameterName, string sChangedFrom, string sChangedTo);
        /// <summary>
        /// Pairs with FetchStartAlwaysView, which hands out the reference this member gives up.
        /// </summary>
        void ReleaseStartAlwaysViewRef();
    }

    /// <summary>Implemented by the start-always view of a device DTM; called by the host.</summary>
    public interface IDTMStartAlwaysCallback
    {
        /// <summary>
        /// Gives the start-always view the callback object through which it can reach the applet
        /// item manager.
        /// </summary>
        bool Initialize(IFDTManagerCallback fDTManagerCallback);
        /// <summary>
        /// Results come back through the ref arguments, the status flag plus an array of
        /// StatusInformation entries. The bool return is separate from them.
        /// </summary>
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset);
        /// <summary>
        /// Type selects which dataset is filled into the ref DatasetItem array.
        /// </summary>
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type);
        bool VerifyDataset();
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type);
    }

    /// <summary>A named FDT parameter (FdtParameter).</summary>
    public interface IFdtParameter
    {
        /// <summary>
        /// Name and value are both plain strings and both settable.
        /// </summary>
        string mName { get; set; }
        string mValue { get; set; }
    }
}
