/*
 * The view through which one item-bound control (DTGLabelTextUnit, DTGLblCmbUnit, DTGCheckBox,
 * DTGLabel) reads its applet items: registered at the applet item manager, it registers the items the
 * control names (with the control's update time), hands their changes to the control on its UI thread
 * and reads what the device description says of an item (enumeration, limits, flags, unit item).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    internal sealed class DTGItemView : IView
    {
        #region Data members
        private const string strComponentName = "DTGItemView";
        private readonly Control objControl;
        private readonly Action<DTGSVItem> fncItemChanged;
        private IAppletItemManager objAppletItemManager;
        private DTGSVItems objSVItems;
        #endregion

        #region Constructor
        internal DTGItemView(Control objOwner, Action<DTGSVItem> fncChanged)
        {
            objControl = objOwner;
            fncItemChanged = fncChanged;
        }
        #endregion

        #region Registration
        internal DTGSVItems Items
        {
            get { return objSVItems; }
        }

        internal bool IsRegistered
        {
            get { return objSVItems != null; }
        }

        /// <summary>Registers the view; the applet answers with SetAppletItemManagRef.</summary>
        internal GeneralCodes Register(IAppletItemManager objManager)
        {
            objAppletItemManager = objManager;
            return (objManager == null) ? GeneralCodes.E_INVALIDARG : objManager.fncRegisterView(this);
        }

        /// <summary>Registers the view at the item; null for no name or an item the device description lacks.</summary>
        internal DTGSVItem RegisterItem(string strItemName, int intUpdateTime)
        {
            if (objSVItems == null || string.IsNullOrEmpty(strItemName))
            {
                return null;
            }
            DTGSVItem objItem = objSVItems.Register(DataTypeId.UNDEFINED, strItemName, false, 0, intUpdateTime, DTGSVItemType.OBJECT);
            if (objItem == null)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Warning, "No item " + strItemName + " for " + objControl.Name);
            }
            return objItem;
        }

        internal GeneralCodes UnRegister()
        {
            if (objSVItems == null)
            {
                return GeneralCodes.OK;
            }
            objSVItems.Dispose();
            objSVItems = null;
            return objAppletItemManager.fncUnRegisterView(this);
        }
        #endregion

        #region Device description of an item
        /// <summary>The enumeration entries of an item with the Enum format, else null.</summary>
        internal Dictionary<int, string> Enumeration(string strItemName)
        {
            string strIdentifier, strFormatData, strEnumIdentifier;
            DataTypeId enmType;
            int intTypeData;
            FormatId enmFormat;
            Dictionary<int, string> objEntries;
            IDDManager objDD = objAppletItemManager.DDManagInst;
            if (objDD.GetObjectDataTypeInfo(strItemName, out strIdentifier, out enmType, out intTypeData, out enmFormat, out strFormatData) != GeneralCodes.OK
                || string.IsNullOrEmpty(strFormatData)
                || objDD.GetEnumerationData(strFormatData, out strEnumIdentifier, out objEntries) != GeneralCodes.OK)
            {
                return null;
            }
            return objEntries;
        }

        /// <summary>The format of an item in the device description.</summary>
        internal FormatId ItemFormat(string strItemName)
        {
            string strIdentifier, strFormatData;
            DataTypeId enmType;
            int intTypeData;
            FormatId enmFormat;
            objAppletItemManager.DDManagInst.GetObjectDataTypeInfo(strItemName, out strIdentifier, out enmType, out intTypeData, out enmFormat, out strFormatData);
            return enmFormat;
        }

        /// <summary>The range of an item with a min/max limit.</summary>
        internal bool Limits(string strItemName, out double dblMin, out double dblMax)
        {
            Limit enmLimit;
            double dblIncrement;
            int intMin, intMax, intIncrement;
            int[] intArrSet;
            double[] dblArrSet;
            uint uintMin, uintMax, uintIncrement;
            uint[] uintArrSet;
            if (objAppletItemManager.DDManagInst.GetObjectDataLimits(strItemName, out enmLimit, out dblMin, out dblMax, out dblIncrement, out intMin, out intMax,
                out intIncrement, out intArrSet, out dblArrSet, out uintMin, out uintMax, out uintIncrement, out uintArrSet) != GeneralCodes.OK
                || enmLimit != Limit.RangedValue)
            {
                return false;
            }
            if (dblMin == 0 && dblMax == 0)
            {
                dblMin = (intMin != 0 || intMax != 0) ? (double)intMin : uintMin;
                dblMax = (intMin != 0 || intMax != 0) ? (double)intMax : uintMax;
            }
            return true;
        }

        /// <summary>Flags and unit item of an item.</summary>
        internal Flags ItemFlags(string strItemName, out string strUnitItem)
        {
            Flags enmFlags;
            double dblOffset, dblFactor;
            string strHelpIndex;
            string[] strArrReRead;
            strUnitItem = null;
            if (objAppletItemManager.DDManagInst.GetObjectDataRest(strItemName, out enmFlags, out dblOffset, out dblFactor, out strHelpIndex, out strArrReRead, out strUnitItem) != GeneralCodes.OK)
            {
                return Flags.NONE;
            }
            return enmFlags;
        }

        /// <summary>An item's value as text: its enumeration text, or the number with the precision given.</summary>
        internal string ValueText(string strItemName, int intPrecision, CultureInfo objCulture)
        {
            object objValue = (objSVItems == null) ? null : objSVItems.GetItemCurrentValue(strItemName);
            if (objValue == null)
            {
                return string.Empty;
            }
            Dictionary<int, string> objEntries = Enumeration(strItemName);
            string strText;
            if (objEntries != null && !(objValue is string) && objEntries.TryGetValue(Convert.ToInt32(objValue, CultureInfo.InvariantCulture), out strText))
            {
                return strText;
            }
            if (objValue is float || objValue is double)
            {
                return Convert.ToDouble(objValue, CultureInfo.InvariantCulture).ToString("F" + intPrecision.ToString(CultureInfo.InvariantCulture), objCulture);
            }
            if (objValue is int[])
            {
                // an octet string of the String format (a unit text) shows as its text, other octets as hex bytes
                return (ItemFormat(strItemName) == FormatId.String) ? new string(Array.ConvertAll((int[])objValue, i => (char)i)).TrimEnd('\0', ' ')
                    : string.Join(" ", Array.ConvertAll((int[])objValue, i => i.ToString("X2", CultureInfo.InvariantCulture)));
            }
            return Convert.ToString(objValue, objCulture).TrimEnd('\0', ' ');
        }
        #endregion

        #region Edits put into an item
        /// <summary>The item's value and its state bit "value equals the device's", before a user's edit goes into it.</summary>
        internal object[] Keep(string strItemName)
        {
            AppletItemManager objManager = objAppletItemManager as AppletItemManager;
            int intHandle;
            if (objManager == null || objAppletItemManager.GetItemHandle(strItemName, out intHandle) != GeneralCodes.OK)
            {
                return null;
            }
            return new object[] { objManager.GetValue(intHandle, AccessIdx.VALUE_IDX), (byte)(((AppletItem)objManager[intHandle]).State & AppletHelper.APPLETITEM_STATE_VALUE_2DEVICE_OK) };
        }

        /// <summary>Puts back what Keep kept (a discarded edit); the item's views are told.</summary>
        internal void Restore(string strItemName, object[] objArrKept)
        {
            AppletItemManager objManager = (AppletItemManager)objAppletItemManager;
            int intHandle;
            if (objAppletItemManager.GetItemHandle(strItemName, out intHandle) == GeneralCodes.OK
                && objManager.PutValueIntern(intHandle, objArrKept[0], false, true, true) == GeneralCodes.OK)
            {
                objManager.SetItemStateIntern(intHandle, (byte)objArrKept[1], AppletHelper.APPLETITEM_STATE_VALUE_2DEVICE_OK, 0, false);
            }
        }
        #endregion

        #region IView
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItems objItems = objSVItems;
            DTGSVItem objItem = (objItems == null || (lStateInfo & (int)NotifyStateFlags.NTFY_DLOAD) != 0) ? null : objItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null)
            {
                return ViewResult.OK;
            }
            if (objControl.InvokeRequired)
            {
                if (objControl.IsHandleCreated)
                {
                    objControl.BeginInvoke(fncItemChanged, objItem);
                }
            }
            else
            {
                fncItemChanged(objItem);
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }
        #endregion
    }
}
