/*
 * The view-side item layer: the items one view follows. A view registers the applet items it needs
 * (device parameters, private items, the state items of its sequences and records) under its view
 * handle, reads and writes their values, and hands the changes the applet item manager notifies to
 * the DTGSVItem, DTGSequence or DTGRecord that stands for them. It also reaches the applet's
 * sequences and the device description's general entries, menus and enumerations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>One applet item as a view follows it; its changes come as ValueChanged.</summary>
    public class DTGSVItem
    {
        #region Variables
        private readonly string strItemName;
        internal int intItemHandle;
        private DTGSVItemType enmItemType;
        private readonly int intGroupHandle;
        private readonly bool blnShadow;
        internal DataTypeId enmDataType;
        #endregion

        #region Constructor
        internal DTGSVItem(string sItemName, int iItemHandle, DTGSVItemType enmType, int iGroupHandle, bool bShadow)
        {
            strItemName = sItemName;
            intItemHandle = iItemHandle;
            enmItemType = enmType;
            intGroupHandle = iGroupHandle;
            blnShadow = bShadow;
        }

        /// <summary>An item built by a view, registered with DTGSVItems.Register(DTGSVItem).</summary>
        public DTGSVItem(string sItemName, DataTypeId enmType, int iGroupHandle, bool bShadow)
            : this(sItemName, AppletHelper.INVALID_HANDLE, DTGSVItemType.OBJECT, iGroupHandle, bShadow)
        {
            enmDataType = enmType;
        }
        #endregion

        #region Properties
        /// <summary>The item's name; a sequence's or record's identifier for their state items.</summary>
        public string ItemName
        {
            get { return strItemName; }
        }

        public int ItemHandle
        {
            get { return intItemHandle; }
        }

        public DTGSVItemType ItemType
        {
            get { return enmItemType; }
            set { enmItemType = value; }
        }

        /// <summary>The group the view put the item in (36: the single-data-access list).</summary>
        public int GroupHandle
        {
            get { return intGroupHandle; }
        }

        public bool Shadow
        {
            get { return blnShadow; }
        }
        #endregion

        #region Events
        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        /// <summary>Tells the subscribers the item's new value.</summary>
        public void RaiseEvent(object value, int lStateInfo, bool shadow)
        {
            EventHandler<ValueChangedEventArgs> objHandler = ValueChanged;
            if (objHandler != null)
            {
                objHandler(this, new ValueChangedEventArgs(value, lStateInfo, shadow));
            }
        }
        #endregion
    }

    /// <summary>The items of one view, registered at the applet item manager under its view handle.</summary>
    public class DTGSVItems : IDisposable
    {
        #region Variables
        private const string strComponentName = "DTM500 - DTGSVItems";
        private const string GENERAL_HELPFILE = "HelpFile";
        internal const string FDT_INVOKEID = "&&private_FDT&&FDT_InvokeId";
        internal const string FDT_VIEWNAME = "&&private_FDT&&ActiveX_Viewname";
        internal const string FDT_OPERATION = "&&private_FDT&&FDT_Operation";
        internal const string FDT_OPEN_REQUEST = "IFdtActiveX::OpenActiveXControlRequest";
        internal const string FDT_CLOSE_REQUEST = "IFdtActiveX::CloseActiveXControlRequest";
        internal const char ENUM_ENTRY_SEPARATOR = '\t';
        internal const char ENUM_VALUE_SEPARATOR = '=';
        private readonly IAppletItemManager objAppletItemManager;
        private readonly int intViewHandle;
        private readonly List<DTGSVItem> lstItems = new List<DTGSVItem>();
        private readonly object objLock = new object();
        #endregion

        #region Constructor
        public DTGSVItems(IAppletItemManager objItemManager, int iViewHandle)
        {
            objAppletItemManager = objItemManager;
            intViewHandle = iViewHandle;
        }
        #endregion

        #region Properties
        public IAppletItemManager AppletItemManager
        {
            get { return objAppletItemManager; }
        }

        public int ViewHandle
        {
            get { return intViewHandle; }
        }

        private AppletItemManager Manager
        {
            get { return objAppletItemManager as AppletItemManager; }
        }

        private IApplet Applet
        {
            get { return (Manager == null) ? null : Manager.AppletInstance; }
        }
        #endregion

        #region Registration
        public DTGSVItem Register(DataTypeId enmDataType, string sItemName)
        {
            return Register(enmDataType, sItemName, false, 0, 0, DTGSVItemType.OBJECT);
        }

        public DTGSVItem Register(DataTypeId enmDataType, string sItemName, bool bShadow, DTGSVItemType enmItemType)
        {
            return Register(enmDataType, sItemName, bShadow, 0, 0, enmItemType);
        }

        public DTGSVItem Register(DataTypeId enmDataType, string sItemName, bool bShadow, int iGroupHandle, DTGSVItemType enmItemType)
        {
            return Register(enmDataType, sItemName, bShadow, iGroupHandle, 0, enmItemType);
        }

        /// <summary>
        /// Registers the view at the item; iUpdateTime (seconds) above 0 reads it cyclically. An item
        /// the view has already registered is returned as it is (and counted). Null when the item does not exist.
        /// </summary>
        public DTGSVItem Register(DataTypeId enmDataType, string sItemName, bool bShadow, int iGroupHandle, int iUpdateTime, DTGSVItemType enmItemType)
        {
            DTGSVItem objItem = RegisterAs(sItemName, sItemName, bShadow, iGroupHandle, iUpdateTime, enmItemType);
            if (objItem != null && objItem.enmDataType == DataTypeId.UNDEFINED)
            {
                objItem.enmDataType = enmDataType;
            }
            return objItem;
        }

        /// <summary>Registers an item built by the caller again (after UnRegister).</summary>
        public bool Register(DTGSVItem objItem)
        {
            if (objItem == null || GetItemByName(objItem.ItemName) != null)
            {
                return objItem != null;
            }
            DTGSVItem objRegistered = RegisterAs(objItem.ItemName, objItem.ItemName, objItem.Shadow, objItem.GroupHandle, 0, objItem.ItemType);
            if (objRegistered == null)
            {
                return false;
            }
            // the view's own item stands in the list, so that its ValueChanged subscribers get the changes
            objItem.intItemHandle = objRegistered.ItemHandle;
            lock (objLock)
            {
                lstItems[lstItems.IndexOf(objRegistered)] = objItem;
            }
            return true;
        }

        /// <summary>
        /// Registers the applet item sAppletItemName and keeps it under the name sItemName. An item
        /// registered again is counted (it stands in the list once more): it stays registered until
        /// as many UnRegisters.
        /// </summary>
        internal DTGSVItem RegisterAs(string sItemName, string sAppletItemName, bool bShadow, int iGroupHandle, int iUpdateTime, DTGSVItemType enmItemType)
        {
            DTGSVItem objItem = GetItemByName(sItemName);
            if (objItem != null)
            {
                lock (objLock)
                {
                    lstItems.Add(objItem);
                }
                return objItem;
            }
            int intHandle = AppletHelper.INVALID_HANDLE;
            if (objAppletItemManager == null ||
                objAppletItemManager.fncRegisterViewAtAppletItem(sAppletItemName, bShadow, intViewHandle, ref intHandle, 0, iUpdateTime) != GeneralCodes.OK)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Debug, "Item not registered: " + sAppletItemName);
                return null;
            }
            objItem = new DTGSVItem(sItemName, intHandle, enmItemType, iGroupHandle, bShadow);
            lock (objLock)
            {
                lstItems.Add(objItem);
            }
            return objItem;
        }

        public void UnRegister(DTGSVItem objItem)
        {
            UnRegister(objItem, objItem != null && objItem.Shadow);
        }

        public void UnRegister(DTGSVItem objItem, bool bShadow)
        {
            if (objItem == null)
            {
                return;
            }
            lock (objLock)
            {
                if (!lstItems.Remove(objItem) || lstItems.Contains(objItem))
                {
                    return;
                }
            }
            objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, objItem.ItemHandle, bShadow);
        }

        public DTGSVItem GetItemByName(string sItemName)
        {
            lock (objLock)
            {
                return lstItems.Find(i => i.ItemName == sItemName);
            }
        }

        public DTGSVItem GetItemByHandle(int iItemHandle)
        {
            lock (objLock)
            {
                return lstItems.Find(i => i.ItemHandle == iItemHandle);
            }
        }
        #endregion

        #region Values
        public object GetItemCurrentValue(string sItemName)
        {
            return GetItemCurrentValue(sItemName, false);
        }

        public object GetItemCurrentValue(DTGSVItem objItem)
        {
            return (objItem == null) ? null : GetItemCurrentValue(objItem.ItemName, false);
        }

        /// <summary>
        /// The value (or, with bShadow, the device's value) of an item of this view or of any item by
        /// name: numbers, text, bool; octet strings, and texts the view registered as DATA_ASCII, as
        /// int[]; octet strings the view registered as DATA_OCTET_STRING as text. Null when there is
        /// no such item.
        /// </summary>
        public object GetItemCurrentValue(string sItemName, bool bShadow)
        {
            return GetValue(sItemName, bShadow ? AccessIdx.SHADOW_IDX : AccessIdx.VALUE_IDX);
        }

        public object GetItemOldValue(string sItemName)
        {
            return GetValue(sItemName, AccessIdx.OLD_VALUE_IDX);
        }

        public object GetItemValue(DTGSVItem objItem)
        {
            return GetItemCurrentValue(objItem);
        }

        private object GetValue(string sItemName, AccessIdx enmIdx)
        {
            int intHandle = Handle(sItemName);
            if (intHandle == AppletHelper.INVALID_HANDLE || Manager == null)
            {
                return null;
            }
            object objValue = Manager.GetValue(intHandle, enmIdx);
            DTGSVItem objItem = GetItemByName(sItemName);
            if (objValue is string && objItem != null && objItem.enmDataType == DataTypeId.DATA_ASCII)
            {
                return Array.ConvertAll(((string)objValue).ToCharArray(), c => (int)c);
            }
            if (objValue is byte[] && objItem != null && objItem.enmDataType == DataTypeId.DATA_OCTET_STRING)
            {
                return new string(Array.ConvertAll((byte[])objValue, b => (char)b));
            }
            byte[] bytArr = objValue as byte[];
            return (bytArr != null) ? DTGHelper.ByteArrToIntArr(bytArr) : objValue;
        }

        /// <summary>
        /// Puts a value the view sets (number, text, bool, enum, int[] for octets) into the item; a
        /// number outside the item's device description range or enumeration is refused (E_INVALIDARG).
        /// </summary>
        public GeneralCodes PutItemValue(string sItemName, object objValue)
        {
            int intHandle = Handle(sItemName);
            if (intHandle == AppletHelper.INVALID_HANDLE || Manager == null || objValue == null)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            if (objValue is int[])
            {
                objValue = DTGHelper.IntArrToByteArr((int[])objValue);
            }
            else if (objValue is Enum)
            {
                objValue = Convert.ToInt64(objValue, CultureInfo.InvariantCulture);
            }
            if (!InLimits(sItemName, objValue))
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Debug, "Value refused, outside the limits of " + sItemName);
                return GeneralCodes.E_INVALIDARG;
            }
            return Manager.PutValueIntern(intHandle, objValue, false, true, false);
        }

        /// <summary>Whether a number lies within the item's range (Limit) and, for an enumerated item, is one of its values.</summary>
        private bool InLimits(string sItemName, object objValue)
        {
            IDDManager objDD = objAppletItemManager.DDManagInst;
            string strIdentifier, strFormatData;
            DataTypeId enmType;
            FormatId enmFormat;
            Limit enmLimit;
            int intLength, intMin, intMax, intIncrement;
            double dblMin, dblMax, dblIncrement;
            uint uintMin, uintMax, uintIncrement;
            int[] intArrSet;
            double[] dblArrSet;
            uint[] uintArrSet;
            if (objDD == null || objValue is string || objValue is bool || objValue is byte[]
                || objDD.GetObjectDataTypeInfo(sItemName, out strIdentifier, out enmType, out intLength, out enmFormat, out strFormatData) != GeneralCodes.OK
                || objDD.GetObjectDataLimits(sItemName, out enmLimit, out dblMin, out dblMax, out dblIncrement, out intMin, out intMax, out intIncrement,
                    out intArrSet, out dblArrSet, out uintMin, out uintMax, out uintIncrement, out uintArrSet) != GeneralCodes.OK)
            {
                return true;
            }
            double dblValue = Convert.ToDouble(objValue, CultureInfo.InvariantCulture);
            if (enmType == DataTypeId.Float)
            {
                // compared as the item keeps them: the limit 0.1 holds the value 0.1 put as a float
                dblValue = (float)dblValue;
                dblMin = (float)dblMin;
                dblMax = (float)dblMax;
            }
            else if (enmType != DataTypeId.Double)
            {
                dblMin = intMin;
                dblMax = intMax;
            }
            if (enmLimit == Limit.RangedValue && (dblValue < dblMin || dblValue > dblMax))
            {
                return false;
            }
            Dictionary<int, string> objEntries = (enmFormat == FormatId.Enum) ? Enumeration(strFormatData) : null;
            return objEntries == null || objEntries.Count == 0 || objEntries.ContainsKey((int)dblValue);
        }

        private int Handle(string sItemName)
        {
            DTGSVItem objItem = GetItemByName(sItemName);
            if (objItem != null)
            {
                return objItem.ItemHandle;
            }
            int intHandle;
            if (sItemName == null || objAppletItemManager == null || objAppletItemManager.GetItemHandle(sItemName, out intHandle) != GeneralCodes.OK)
            {
                return AppletHelper.INVALID_HANDLE;
            }
            return intHandle;
        }
        #endregion

        #region Sequences and data set
        public GeneralCodes StartSequence(string sSequence)
        {
            return (Applet == null) ? GeneralCodes.E_FAIL : Applet.StartSequence(sSequence);
        }

        public GeneralCodes ForceSequence(string sSequence)
        {
            return (Applet == null) ? GeneralCodes.E_FAIL : Applet.ForceSequence(sSequence);
        }

        public GeneralCodes StartAdjust(string sSequence)
        {
            return (Applet == null) ? GeneralCodes.E_FAIL : Applet.StartAdjust(sSequence);
        }

        public GeneralCodes SaveToDatabase(string sDataBase)
        {
            return (Applet == null) ? GeneralCodes.E_FAIL : Applet.SaveToDatabase(sDataBase);
        }

        public void CompareDeviceAndInstanceDataset()
        {
            if (Applet != null)
            {
                Applet.CompareDeviceAndInstanceDatasetStatus();
            }
        }

        /// <summary>Tells the frame that the view's items changed (FDT item list).</summary>
        public bool RegisterFDTItems()
        {
            IFDTManagerCallback objCallback = (Applet == null) ? null : Applet.ClsTkDispatcherAccess;
            if (objCallback == null)
            {
                return false;
            }
            objCallback.OnItemListChanged(ItemListtype.STRUCTURE_Parameters);
            return true;
        }

        /// <summary>Asks the frame to close the control of that invoke id (private FDT items).</summary>
        public void CloseActivex(string sInvokeId)
        {
            PutItemValue(FDT_INVOKEID, sInvokeId ?? string.Empty);
            PutItemValue(FDT_OPERATION, FDT_CLOSE_REQUEST);
        }

        #endregion

        #region Device description
        /// <summary>The help file of the device type (GENERAL HelpFile), relative to the installation root.</summary>
        public string FetchHelpFileName()
        {
            string strFile;
            IDDManager objDD = (objAppletItemManager == null) ? null : objAppletItemManager.DDManagInst;
            if (objDD == null || objDD.GetGeneralString(GENERAL_HELPFILE, out strFile) != GeneralCodes.OK || strFile == null)
            {
                return string.Empty;
            }
            return strFile;
        }

        /// <summary>A device description enumeration as "value=text" entries separated by tabs.</summary>
        public string FncEnumFromDdm2String(string sEnumName)
        {
            StringBuilder objText = new StringBuilder();
            foreach (KeyValuePair<int, string> objEntry in Enumeration(sEnumName))
            {
                if (objText.Length > 0)
                {
                    objText.Append(ENUM_ENTRY_SEPARATOR);
                }
                objText.Append(objEntry.Key.ToString(CultureInfo.InvariantCulture)).Append(ENUM_VALUE_SEPARATOR).Append(objEntry.Value);
            }
            return objText.ToString();
        }

        private Dictionary<int, string> Enumeration(string sEnumName)
        {
            string strIdentifier;
            Dictionary<int, string> objEntries = null;
            IDDManager objDD = (objAppletItemManager == null) ? null : objAppletItemManager.DDManagInst;
            if (objDD != null)
            {
                objDD.GetEnumerationData(sEnumName, out strIdentifier, out objEntries);
            }
            return objEntries ?? new Dictionary<int, string>();
        }

        /// <summary>A device description enumeration as entries of value and text (the text a resource id).</summary>
        public Enum_struct[] GetEnumerationData(string sEnumName)
        {
            List<Enum_struct> lstEntries = new List<Enum_struct>();
            foreach (KeyValuePair<int, string> objEntry in Enumeration(sEnumName))
            {
                Enum_struct objStruct;
                objStruct.Value = objEntry.Key;
                objStruct.sString = objEntry.Value;
                lstEntries.Add(objStruct);
            }
            return lstEntries.ToArray();
        }

        /// <summary>A menu of the device description: "Sections" (its entries, comma separated) and "FunctionName".</summary>
        public Hashtable GetNormalMenuData(string sMenu)
        {
            Hashtable objData = new Hashtable();
            string strIdentifier, strCaption, strStatusText, strFunctionName, strSections;
            Flags enmFlags;
            MenuLevel enmLevel;
            List<MainMenuItemField> lstFields;
            IDDManager objDD = objAppletItemManager.DDManagInst;
            if (objDD.GetMenuData(sMenu, out strIdentifier, out enmLevel, out lstFields) == GeneralCodes.OK && lstFields != null)
            {
                List<string> lstSections = lstFields.ConvertAll(f => f.strIdentifer);
                objData["Sections"] = string.Join(",", lstSections.ToArray());
                objData["FunctionName"] = string.Empty;
            }
            else
            {
                objDD.GetMenuItemData(sMenu, out strIdentifier, out strCaption, out strStatusText, out strFunctionName, out enmFlags, out strSections);
                objData["Sections"] = strSections ?? string.Empty;
                objData["FunctionName"] = strFunctionName ?? string.Empty;
            }
            return objData;
        }

        /// <summary>True when sName is a menu (it has entries of its own), false for a menu item.</summary>
        public bool CheckForMenuItem(string sName)
        {
            string strIdentifier;
            MenuLevel enmLevel;
            List<MainMenuItemField> lstFields;
            return objAppletItemManager.DDManagInst.GetMenuData(sName.Trim(), out strIdentifier, out enmLevel, out lstFields) == GeneralCodes.OK;
        }
        #endregion

        #region IDisposable
        /// <summary>Unregisters every item of the view.</summary>
        public void Dispose()
        {
            List<DTGSVItem> lstCopy;
            lock (objLock)
            {
                lstCopy = new List<DTGSVItem>(lstItems);
            }
            foreach (DTGSVItem objItem in lstCopy)
            {
                UnRegister(objItem);
            }
        }
        #endregion
    }

    /// <summary>One entry of a device description enumeration: its value and its text.</summary>
    public struct Enum_struct
    {
        public int Value;
        public string sString;
    }
}
