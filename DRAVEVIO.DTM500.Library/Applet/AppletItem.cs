/*
 * One applet item: a variable of the device description (an SVD object or one of the parser's
 * private items). It keeps one value per AccessIdx (shadow = last device value, old value, value,
 * database value), a state byte (AppletHelper.APPLETITEM_STATE_*) and the views registered at it.
 */
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Items are built by AppletItemManager through the internal constructor. IItem.InitFromDDM
    /// reaches the DD manager through that owner, so it needs an item made that way.
    /// </summary>
    public sealed class AppletItem : IItem
    {
        #region Variables
        private string strItemName = string.Empty;
        /// <summary>
        /// Stays INVALID_HANDLE until InitFromDDM has read the object's type info without error.
        /// </summary>
        private int intDdmHandle = AppletHelper.INVALID_HANDLE;
        internal DataTypeId enmDataType;
        internal int intDataLength;
        internal FormatId enmFormat;
        internal string strFormatData = string.Empty;
        internal Flags enmFlags;
        internal byte bytState;
        /// <summary>
        /// Four slots, one per access index. After InitFromDDM, array-typed values are separate
        /// copies in each slot.
        /// </summary>
        internal object[] objArrValues = new object[4];
        /// <summary>
        /// Guarded by its own lock in GetViewsToNotify.
        /// </summary>
        internal List<ViewEntryData> lstViews = new List<ViewEntryData>();
        private AppletItemManager objAppletItemManager;
        #endregion

        #region Constructor
        public AppletItem()
        {
        }

        internal AppletItem(AppletItemManager objManager)
        {
            objAppletItemManager = objManager;
        }
        #endregion

        #region Properties
        /// <summary>Handle of the SVD object this item was made from.</summary>
        internal int AppletItemHandle
        {
            get { return intDdmHandle; }
        }

        internal byte State
        {
            get { return bytState; }
            set { bytState = value; }
        }
        #endregion

        #region Methods
        /// <summary>Copies the views registered at this item (with their userlong and interval).</summary>
        internal GeneralCodes GetViewsToNotify(ref List<ViewEntryData> lstViewsToNotify, bool bShadow)
        {
            lock (lstViews)
            {
                // The copy is taken under the lock, so callers can walk it while views register or
                // unregister at this item.
                lstViewsToNotify = new List<ViewEntryData>(lstViews);
            }
            return GeneralCodes.OK;
        }
        #endregion

        #region IItem Members
        string IItem.ItemName
        {
            get { return strItemName; }
        }

        GeneralCodes IItem.InitFromDDM(int iHandle)
        {
            IDDManager objDDM = objAppletItemManager.DDManagInstance;
            string strUnused;
            // The type info is read first. On failure the item keeps an invalid handle and its
            // values stay null.
            GeneralCodes enmResult = objDDM.GetObjectDataTypeInfo(iHandle, out strItemName, out enmDataType, out intDataLength, out enmFormat, out strFormatData);
            if (enmResult != GeneralCodes.OK)
            {
                return enmResult;
            }
            intDdmHandle = iHandle;
            double dblUnused;
            string[] strArrUnused;
            // Only the flags are kept from the rest data; the other outputs are discarded.
            objDDM.GetObjectDataRest(iHandle, out enmFlags, out dblUnused, out dblUnused, out strUnused, out strArrUnused, out strUnused);

            int intDefault;
            string strDefault;
            double dblDefault;
            byte[] bytArrDefault;
            bool blnDefault;
            byte[] bytArrHartDate;
            uint uintDefault;
            // Defaults for every kind are fetched, and the data type below picks the one that
            // applies.
            objDDM.GetObjectDataDefault(iHandle, out intDefault, out strDefault, out dblDefault, out bytArrDefault, out blnDefault, out bytArrHartDate, out uintDefault);
            object objDefault;
            switch (enmDataType)
            {
                case DataTypeId.DTG_FLOAT:
                    objDefault = (float)dblDefault;
                    break;
                case DataTypeId.DTG_DOUBLE:
                    objDefault = dblDefault;
                    break;
                case DataTypeId.DTG_UINT:
                case DataTypeId.DTG_BCD:
                    // A nonzero unsigned default wins; otherwise the int default is used, both as
                    // long. Example: uintDefault 0 and intDefault 5 give 5L.
                    objDefault = (uintDefault != 0) ? (long)uintDefault : (long)intDefault;
                    break;
                case DataTypeId.DTG_INT:
                    objDefault = (long)intDefault;
                    break;
                case DataTypeId.DTG_BOOL:
                    objDefault = blnDefault;
                    break;
                case DataTypeId.DTG_STR:
                    // A null default string becomes empty.
                    objDefault = strDefault ?? string.Empty;
                    break;
                case DataTypeId.DTG_HTGDATE:
                    // With no default, a zeroed 3-byte date is used. The clone keeps the item from
                    // sharing the DD manager's array.
                    objDefault = (byte[])(bytArrHartDate ?? new byte[3]).Clone();
                    break;
                case DataTypeId.DTG_PCA:
                    // Six bits per character, rounded up to whole bytes: a length of 4 gives
                    // (24+7)/8 = 3 bytes, and a length of 5 gives 37/8 = 4 bytes.
                    objDefault = (byte[])(bytArrDefault ?? new byte[(intDataLength * 6 + 7) / 8]).Clone();
                    break;
                case DataTypeId.DTG_OCTSTR:
                    // One zero byte per unit of data length when there is no default.
                    objDefault = (byte[])(bytArrDefault ?? new byte[intDataLength]).Clone();
                    break;
                default:
                    // Unlisted types fall back to the int default as a long.
                    objDefault = (long)intDefault;
                    break;
            }
            for (int i = 0; i < objArrValues.Length; i++)
            {
                // Each slot gets its own array clone, so changing one value's bytes leaves the
                // others unchanged. Scalars are shared because boxed values are immutable.
                objArrValues[i] = (objDefault is byte[]) ? ((byte[])objDefault).Clone() : objDefault;
            }
            // Both the shadow and the value are marked as holding their defaults.
            bytState = AppletHelper.APPLETITEM_STATE_SHADOW_2DEFAULT_OK | AppletHelper.APPLETITEM_STATE_VALUE_2DEFAULT_OK;
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Items need no second pass here; the call only reports OK.
        /// </summary>
        GeneralCodes IItem.SecondInit(int iIndex, int iViewHandle, Applet objApplet)
        {
            return GeneralCodes.OK;
        }
        #endregion
    }
}
