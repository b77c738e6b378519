/*
 * The device description manager as the applet, the records, the sequences and the views see it.
 * SVDParser (026) is its implementation; every member is one that SVDParser implements explicitly.
 */
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Access to a parsed device description: general strings, objects, enumerations, records,
    /// sequences, menus, identify groups, by handle or by name.
    /// </summary>
    public interface IDDManager
    {
        /// <summary>
        /// Every out parameter here must be assigned by an implementation before each normal
        /// return, so callers always receive a value even when the returned code signals failure.
        /// SVDParser declares this interface, so a member added or changed here has to be matched
        /// there.
        /// </summary>
        bool IsDeviceObject(string sIdentifier);
        bool GetWarningData(out string sWarningType);
        GeneralCodes ReadSVDFile(ParseMethod enmParseMethod, string sFileName, out string sErrorMessage);
        /// <summary>
        /// Most queries come in pairs: one takes an int handle and a matching one further down
        /// takes a name string. Overload resolution picks between them by argument type, and a null
        /// literal can only bind to the string form.
        /// </summary>
        GeneralCodes GetSequenceObjects(int iHandle, out string sIdentifier, out DirectionTypeId enmDirectionType, out string[] sArrRecords);
        GeneralCodes GetGeneralString(string sEntry, out string sValue);
        GeneralCodes GetGeneralFilename(string sEntry, out string sValue);
        GeneralCodes GetGeneralBoolean(string sEntry, out bool bValue);
        GeneralCodes GetGeneralUInt(string sEntry, out int iValue);
        GeneralCodes GetGeneralUIntList(string sEntry, out int[] iArrValue);
        GeneralCodes IsCServer(out bool bValue);
        GeneralCodes IsDevice(out bool bValue);
        GeneralCodes GetMenuItemData(int iHandle, out string sIdentifier, out string sCaption, out string sStatusText, out string sFunctionName, out Flags enmFlags, out string sSections);
        GeneralCodes GetMenuData(int iHandle, out string sIdentifier, out MenuLevel enmType, out List<MainMenuItemField> lstMainMenuItemField);
        GeneralCodes GetObjectDataTypeInfo(int iHandle, out string sIdentifier, out DataTypeId enmTypeID, out int iTypeData, out FormatId enmFormatID, out string sFormatData);
        /// <summary>
        /// Values come back in three numeric kinds at once, double, int and uint, each with a
        /// minimum, maximum, increment and set array. This handle form alone also returns
        /// SortOrderinSVD.
        /// </summary>
        GeneralCodes GetObjectDataLimits(int iHandle, out Limit enmLimit, out double dblLimitMinDouble, out double dblLimitMaxDouble, out double dblLimitIncrementDouble, out int iLimitMinInt, out int iLimitMaxInt, out int iLimitIncrementInt, out int[] iArrLimitSetInt, out double[] dblArrLimitSetDouble, out bool SortOrderinSVD, out uint uiLimitMinuInt, out uint uiLimitMaxuInt, out uint uiLimitIncrementuInt, out uint[] uiArrLimitSetuInt);
        /// <summary>
        /// One out value is returned for each kind of default, and the HART date comes back as its
        /// own byte array apart from the byte list.
        /// </summary>
        GeneralCodes GetObjectDataDefault(int iHandle, out int iDefaultInt, out string sDefaultString, out double dblDefaultDouble, out byte[] bytArrDefaultByteList, out bool blnDefaultBoolean, out byte[] bytArrDefaultHartDate, out uint uiDefaultuInt);
        GeneralCodes GetObjectDataRest(int iHandle, out Flags enmFlags, out double dblConvertOffset, out double dblConvertFactor, out string sHelpIndex, out string[] sArrReRead, out string sUnitObject);
        GeneralCodes GetObjectDataLabel(int iHandle, out string sLabel);
        GeneralCodes GetObjectProtectItems(int iHandle, out string[] sArrProtItems);
        /// <summary>
        /// The entries come back in a Dictionary keyed by int, so each number maps to exactly one
        /// string, and two entries with the same number cannot both be returned.
        /// </summary>
        GeneralCodes GetEnumerationData(int iHandle, out string sIdentifier, out Dictionary<int, string> Entry);
        /// <summary>
        /// The list element type is the one ParseIdentifyNode builds, one per child element, from
        /// the Name, SVDObjectName, Text and Type attributes.
        /// </summary>
        GeneralCodes GetIdentify(string sEntryType, out string sIdentifier, out List<IdentifySVDObjectField> lstIdentifySVDObjectField);
        /// <summary>
        /// Because sSteps is passed by ref, the caller must assign it before the call, and the
        /// implementation can both read it and replace it in the caller's variable.
        /// </summary>
        GeneralCodes GetEasySetup(ref string sSteps, out string sUpload, out string sDownload);
        GeneralCodes GetObserveObjects(out List<ObserveObjects> lstObserveObjects);
        /// <summary>
        /// The static form returns only the plain read request and the write requests before and
        /// after the field. GetRecordData also returns the record type, the read requests before
        /// and after, the plain write request and separate in and out field lists.
        /// </summary>
        GeneralCodes GetStaticRecordData(int iHandle, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField);
        GeneralCodes GetRecordData(int iHandle, out RecordTypeId enmRecrordTypeId, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrReadRequestBeforeField, out int[] iArrReadRequestAfterField, out int[] iArrWriteRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField, out List<RecordStructureField> lstRecordStructureFieldIn, out List<RecordStructureField> lstRecordStructureFieldOut);
        GeneralCodes NumberOfEntries(string sValue, out int iNumberOfEntries);
        GeneralCodes GetFirstEntryHandle(string sValue, out int iHandle);
        GeneralCodes GetEntryHandleByName(string sEntryType, string sName, out int iHandle);
        /// <summary>
        /// Only a handle is needed here, while GetEntryHandleByName also needs the entry type, so a
        /// handle alone is enough to get the name back.
        /// </summary>
        GeneralCodes GetEntryName(int iHandle, out string sValue);
        /// <summary>
        /// The handle is passed by ref, so the implementation reads the caller's current handle and
        /// can overwrite that same variable with another.
        /// </summary>
        GeneralCodes GetNextEntryHandle(ref int iHandle);
        GeneralCodes GetSequenceObjects(string sSeqName, out string sIdentifier, out DirectionTypeId enmDirectionType, out string[] sArrRecords);
        GeneralCodes GetMenuItemData(string sMenuName, out string sIdentifier, out string sCaption, out string sStatusText, out string sFunctionName, out Flags enmFlags, out string sSections);
        GeneralCodes GetMenuData(string sMenuName, out string sIdentifier, out MenuLevel enmType, out List<MainMenuItemField> lstMainMenuItemField);
        GeneralCodes GetObjectDataTypeInfo(string sObjectName, out string sIdentifier, out DataTypeId enmTypeID, out int iTypeData, out FormatId enmFormatID, out string sFormatData);
        /// <summary>
        /// This name form has no SortOrderinSVD parameter. The parameters after it shift one place
        /// compared with the handle form, so moving a call from one form to the other means adding
        /// or dropping that argument.
        /// </summary>
        GeneralCodes GetObjectDataLimits(string sObjectName, out Limit enmLimit, out double dblLimitMinDouble, out double dblLimitMaxDouble, out double dblLimitIncrementDouble, out int iLimitMinInt, out int iLimitMaxInt, out int iLimitIncrementInt, out int[] iArrLimitSetInt, out double[] dblArrLimitSetDouble, out uint uiLimitMinuInt, out uint uiLimitMaxuInt, out uint uiLimitIncrementuInt, out uint[] uiArrLimitSetuInt);
        GeneralCodes GetObjectDataDefault(string sObjectName, out int iDefaultInt, out string sDefaultString, out double dblDefaultDouble, out byte[] bytArrDefaultByteList, out bool blnDefaultBoolean, out byte[] bytArrDefaultHartDate, out uint uiDefaultuInt);
        GeneralCodes GetObjectDataRest(string sObjectName, out Flags enmFlags, out double dblConvertOffset, out double dblConvertFactor, out string sHelpIndex, out string[] sArrReRead, out string sUnitObject);
        GeneralCodes GetObjectDataLabel(string sObjectName, out string sLabel);
        GeneralCodes GetObjectProtectItems(string sObjectName, out string[] sArrProtItems);
        GeneralCodes GetEnumerationData(string sEnumName, out string sIdentifier, out Dictionary<int, string> Entry);
        GeneralCodes GetStaticRecordData(string sRecordName, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField);
        GeneralCodes GetRecordData(string sRecordName, out RecordTypeId enmRecrordTypeId, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrReadRequestBeforeField, out int[] iArrReadRequestAfterField, out int[] iArrWriteRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField, out List<RecordStructureField> lstRecordStructureFieldIn, out List<RecordStructureField> lstRecordStructureFieldOut);
    }
}
