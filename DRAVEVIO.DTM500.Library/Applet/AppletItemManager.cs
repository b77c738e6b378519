/*
 * The item database and view dispatcher of the applet. Items are made from the device description
 * objects (the parser's private items included); item handle = index in the item list (slot 0 is a
 * placeholder). Views register here, get a view handle through SetAppletItemManagRef, subscribe to
 * items with a userlong and an update interval and get NotifyChanged for every change. A put with
 * bShadow = true is a value from the device (shadow and value), otherwise a value set by the user.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class AppletItemManager : IAppletItemManager, IDisposable
    {
        #region Variables
        /// <summary>
        /// Source name passed with every trace message this class writes.
        /// </summary>
        private const string strComponentName = "DTGSVApplet - AppletItemManager";
        /// <summary>
        /// Key under which the whole data set text is read from and written to the instance data.
        /// </summary>
        private const string DATABASEKEY = "DTM500Dataset";
        /// <summary>
        /// Name of the private item whose boolean value tells whether the data set differs from the
        /// one last loaded or saved; IsParametersModified and PutParametersModified read and write
        /// it through the normal item path, so views subscribed to it are notified.
        /// </summary>
        private const string PARAMETERSMODIFIED = "&&private&&ParametersModified";
        /// <summary>
        /// Item list whose indexes are the item handles; GetItem accepts only handles from 1 up to
        /// the count minus one.
        /// </summary>
        private AppletItemCollection objItems = new AppletItemCollection();
        private Dictionary<string, int> objDictHandleNameCol = new Dictionary<string, int>(StringComparer.Ordinal);
        /// <summary>
        /// Maps each item name to its handle with ordinal, case-sensitive comparison; it is filled
        /// together with objItems under objLock, so the name map and the item list stay in step.
        /// </summary>
        private List<ViewHelpData> lstViews = new List<ViewHelpData>();
        /// <summary>
        /// Views opened by class name through StartForm or fncStartFormbyRef, so a second start
        /// shows the same instance and CloseForm and Destroy can find it.
        /// </summary>
        private Dictionary<string, IView> objDictStartedViews = new Dictionary<string, IView>(StringComparer.Ordinal);
        /// <summary>
        /// Guards the item list, the name map, the view list, the started views and each item's
        /// values and state bits; Monitor locks are reentrant, so a method holding it may call
        /// another method that takes it again.
        /// </summary>
        private readonly object objLock = new object();
        private IDDManager objDDManager;
        private Applet objAppletRef;
        private bool blnDisposed;
        internal int intCountryCode = 1033;
        internal CultureInfo objCulture = new CultureInfo(1033);
        #endregion

        #region Constructor
        /// <summary>
        /// Reserves view slot 0, so no view is ever given handle 0, which GetView and
        /// FindViewHandle treat as invalid.
        /// </summary>
        public AppletItemManager(IExposed exposed)
        {
            lstViews.Add(null);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set-only access to the description manager; fncInitFromDDM dereferences it, so this or
        /// DDManagInstance must be set first.
        /// </summary>
        internal IDDManager DDInstance
        {
            set { objDDManager = value; }
        }

        internal IDDManager DDManagInstance
        {
            get { return objDDManager; }
            set { objDDManager = value; }
        }

        public IDDManager DDManagInst
        {
            get { return objDDManager; }
        }

        /// <summary>
        /// May stay null; every use below checks it before reporting progress or asking for
        /// sequences or the record manager.
        /// </summary>
        internal Applet AppletInstance
        {
            get { return objAppletRef; }
            set { objAppletRef = value; }
        }

        /// <summary>True while the frame has locked the instance (writes to the device refused).</summary>
        internal bool IsFdtLocked
        {
            // Reads the private lock item: a missing item or an unreadable value counts as not
            // locked, and any non-zero value (or true) counts as locked.
            get
            {
                int intHandle;
                object objValue;
                if (GetItemHandle("&&private_Fdt&&Locked", out intHandle) != GeneralCodes.OK || !GetValueIntern(intHandle, AccessIdx.VALUE_IDX, out objValue))
                {
                    return false;
                }
                return ToLong(objValue) != 0;
            }
        }

        internal IItem this[int iItemHandle]
        {
            // Reads the list directly, without the range check GetItem makes, so only a handle
            // known to be valid may be passed.
            get { return objItems.lstAppletItems[iItemHandle]; }
        }
        #endregion

        #region Initialisation
        /// <summary>Makes one item per OBJECT entry of the device description.</summary>
        internal GeneralCodes fncInitFromDDM()
        {
            int intCount;
            int intHandle;
            // The count bounds the walk, so the loop stops after that many entries.
            GeneralCodes enmResult = objDDManager.NumberOfEntries("OBJECT", out intCount);
            if (enmResult != GeneralCodes.OK)
            {
                return enmResult;
            }
            enmResult = objDDManager.GetFirstEntryHandle("OBJECT", out intHandle);
            // Ends early on the first failing call; with zero entries the loop is skipped and the
            // result of GetFirstEntryHandle is returned as it is.
            for (int i = 0; i < intCount && enmResult == GeneralCodes.OK; i++)
            {
                AppletItem objItem = new AppletItem(this);
                enmResult = ((IItem)objItem).InitFromDDM(intHandle);
                if (enmResult != GeneralCodes.OK)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Object " + intHandle.ToString() + " could not be read");
                    return enmResult;
                }
                // The new item's handle is its index, taken right after adding under the same
                // lock; a duplicate name keeps both items in the list but points the name at the
                // later one.
                lock (objLock)
                {
                    objItems.lstAppletItems.Add(objItem);
                    objDictHandleNameCol[((IItem)objItem).ItemName] = objItems.lstAppletItems.Count - 1;
                }
                if (objAppletRef != null)
                {
                    // Percent done, by integer division: the third of eight entries gives (3 *
                    // 100) / 8 = 37, and the last entry gives 100.
                    objAppletRef.subNotifyProgress("OBJECT", ((i + 1) * 100) / intCount);
                }
                // The next handle is asked for only while entries remain, so the walk never asks
                // past the last one.
                if (i + 1 < intCount)
                {
                    enmResult = objDDManager.GetNextEntryHandle(ref intHandle);
                }
            }
            return enmResult;
        }

        /// <summary>Finds an item; a miss is not an error (found = false, handle -1).</summary>
        internal GeneralCodes FindItemByName(string sItemName, out int iItemHandle, ref bool bFound)
        {
            iItemHandle = AppletHelper.INVALID_HANDLE;
            lock (objLock)
            {
                // The null check keeps a null name from reaching TryGetValue, which throws on a
                // null key.
                bFound = (sItemName != null) && objDictHandleNameCol.TryGetValue(sItemName, out iItemHandle);
            }
            // TryGetValue sets the handle to 0 on a miss, so it is set back to INVALID_HANDLE;
            // callers get OK either way and must look at bFound.
            if (!bFound)
            {
                iItemHandle = AppletHelper.INVALID_HANDLE;
            }
            return GeneralCodes.OK;
        }
        #endregion

        #region Value storage
        private AppletItem GetItem(int iItemHandle)
        {
            lock (objLock)
            {
                // Handle 0 is refused along with negative and too-large handles, so callers get
                // null instead of an exception.
                if (iItemHandle > 0 && iItemHandle < objItems.lstAppletItems.Count)
                {
                    return objItems.lstAppletItems[iItemHandle];
                }
            }
            return null;
        }

        private bool GetValueIntern(int iItemHandle, AccessIdx enmIdx, out object objValue)
        {
            AppletItem objItem = GetItem(iItemHandle);
            objValue = null;
            if (objItem == null)
            {
                return false;
            }
            lock (objLock)
            {
                objValue = objItem.objArrValues[(int)enmIdx];
                // A byte array is handed out as a copy made under the lock, so a caller changing
                // it cannot change the stored value or race a put.
                if (objValue is byte[])
                {
                    objValue = ((byte[])objValue).Clone();
                }
            }
            return true;
        }

        /// <summary>Whether the running sequence adjusts or waits on a read (a cyclic read may still answer while it writes).</summary>
        private bool SequenceReads()
        {
            // Precondition: objAppletRef is not null; every caller checks it first.
            SequenceManager objSequences = objAppletRef.SequenceManagerInstance;
            int intActive = (objSequences == null) ? -1 : objSequences.SearchActiveSequenceHandle(false);
            // True only when an active sequence exists (a handle greater than 0) and that sequence
            // reports that it is reading.
            return intActive > 0 && ((SequenceC)objSequences[intActive]).IsReading;
        }

        /// <summary>
        /// Stores a value converted to the item's type and notifies the item's views. A device value
        /// (bShadow) becomes shadow and value, but a cyclic read (no sequence reads) leaves a value the
        /// user has changed since the last device value; a user value keeps the previous one as old
        /// value and, unless bKeepState, marks the value as no longer equal to the device's. A saveable
        /// parameter's changed value, but for a device value that no sequence reads (a cyclic read), modifies the data set.
        /// </summary>
        internal GeneralCodes PutValueIntern(int iItemHandle, object objValue, bool bShadow, bool bNotify, bool bKeepState)
        {
            AppletItem objItem = GetItem(iItemHandle);
            bool blnParameterChanged = false;
            if (objItem == null)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            try
            {
                // Conversion runs before the lock; a FormatException, OverflowException or
                // InvalidCastException from it returns E_INVALIDARG with nothing stored and no
                // view told.
                object objNew = ConvertToItemType(objItem, objValue);
                // In the notify test below, byte arrays are compared by reference, and
                // ConvertToItemType always returns a new array, so octet, PCA and date puts always
                // notify; the saveable-change test further down compares contents instead.
                lock (objLock)
                {
                    // A view's value that a parameter already holds changes nothing: no view is told
                    // (views that derive two items from each other would tell each other for ever).
                    bNotify &= bShadow || ((IItem)objItem).ItemName.StartsWith("&&", StringComparison.Ordinal)
                        || !Equals(objItem.objArrValues[(int)AccessIdx.VALUE_IDX], objNew);
                    // a device value over one the user changed: asked of the sequences only then (every read comes here)
                    bool blnUserValue = bShadow && (objItem.bytState & AppletHelper.APPLETITEM_STATE_SHADOW_2DEVICE_OK) != 0
                        && ValueToString(objItem, objItem.objArrValues[(int)AccessIdx.VALUE_IDX]) != ValueToString(objItem, objItem.objArrValues[(int)AccessIdx.SHADOW_IDX]);
                    // A device value that would overwrite a user change goes into the value only
                    // when no applet is set or a sequence is reading; otherwise only the shadow
                    // below is updated and the user's value stays.
                    if (!blnUserValue || objAppletRef == null || SequenceReads())
                    {
                        // A change counts only for a saveable item whose name does not start with
                        // DOUBLEAMPERSAND, and only if the contents differ; with structural
                        // comparison, bytes {1,2} stored over {1,2} are no change.
                        blnParameterChanged = !((IItem)objItem).ItemName.StartsWith(AppletHelper.DOUBLEAMPERSAND, StringComparison.Ordinal)
                            && (objItem.enmFlags & Flags.Saveable) != 0
                            && !System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(objItem.objArrValues[(int)AccessIdx.VALUE_IDX], objNew);
                        // The value being replaced becomes the old value, so GetUIntOldValue and
                        // the other old-value getters return the value before the latest accepted
                        // put.
                        objItem.objArrValues[(int)AccessIdx.OLD_VALUE_IDX] = objItem.objArrValues[(int)AccessIdx.VALUE_IDX];
                        objItem.objArrValues[(int)AccessIdx.VALUE_IDX] = objNew;
                    }
                    if (bShadow)
                    {
                        // The shadow gets its own copy of a byte array, so a later change to one
                        // stored array cannot show in the other.
                        objItem.objArrValues[(int)AccessIdx.SHADOW_IDX] = (objNew is byte[]) ? ((byte[])objNew).Clone() : objNew;
                        // Once set, this bit tells later device puts that a device value exists;
                        // the user-change test above and CompareDeviceAndInstanceDatasetStatus
                        // depend on it.
                        objItem.bytState |= AppletHelper.APPLETITEM_STATE_SHADOW_2DEVICE_OK;
                    }
                    else if (!bKeepState)
                    {
                        // A user value clears VALUE_2DEVICE_OK, marking it as not yet equal to the
                        // device's; bKeepState leaves the bits as they are, and the unchecked cast
                        // keeps the complement within a byte.
                        objItem.bytState &= unchecked((byte)~AppletHelper.APPLETITEM_STATE_VALUE_2DEVICE_OK);
                    }
                }
            }
            catch (FormatException)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            catch (OverflowException)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            catch (InvalidCastException)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            // Views are told after the lock is released, so their NotifyChanged handlers run
            // without objLock held.
            if (bNotify)
            {
                NotifyViews(iItemHandle, bShadow);
            }
            // A user change always marks the data set modified, but a device value does so only
            // while a sequence reads, so a cyclic read never does. The inner put sets the flag
            // item to true, so the inner call's own check finds the flag set and the recursion
            // stops there.
            if (blnParameterChanged && !IsParametersModified && (!bShadow || (objAppletRef != null && SequenceReads())))
            {
                PutParametersModified(true);
            }
            return GeneralCodes.OK;
        }

        /// <summary>Whether the data set has changed since it was loaded or saved.</summary>
        private bool IsParametersModified
        {
            get
            {
                int intHandle;
                object objValue;
                // A missing flag item or an unreadable value counts as not modified.
                return GetItemHandle(PARAMETERSMODIFIED, out intHandle) == GeneralCodes.OK && GetValueIntern(intHandle, AccessIdx.VALUE_IDX, out objValue) && ToBool(objValue);
            }
        }

        /// <summary>Sets or clears the data set's modified state (the status bar shows it).</summary>
        private void PutParametersModified(bool bModified)
        {
            int intHandle;
            // Nothing is put when the flag already has the wanted value, so views of the flag item
            // are notified only on a real change.
            if (IsParametersModified != bModified && GetItemHandle(PARAMETERSMODIFIED, out intHandle) == GeneralCodes.OK)
            {
                // Put as a user value with notification, through the same path as any other item.
                PutValueIntern(intHandle, bModified, false, true, false);
            }
        }

        private void NotifyViews(int iItemHandle, bool bShadow)
        {
            AppletItem objItem = GetItem(iItemHandle);
            List<ViewEntryData> lstEntries = null;
            // GetViewsToNotify picks the item's subscriptions for the device or the user side, as
            // given by bShadow.
            objItem.GetViewsToNotify(ref lstEntries, bShadow);
            foreach (ViewEntryData objEntry in lstEntries)
            {
                // Subscriptions whose view handle is 0, out of range or already freed are skipped.
                IView objView = GetView(objEntry.iView);
                if (objView == null)
                {
                    continue;
                }
                try
                {
                    objView.NotifyChanged(iItemHandle, bShadow, (int)NotifyStateFlags.NTFY_CHANGED, objEntry.iUserlong);
                }
                catch (Exception ex)
                {
                    // A failing view is only traced, so the remaining views still get their
                    // notification and the put still returns OK.
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "NotifyChanged failed for item " + iItemHandle.ToString() + ": " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Turns a stored value into a long: true gives 1 and false 0, a byte array or null gives
        /// 0, a string is parsed with invariant culture (a non-number throws FormatException), and
        /// any other value goes through Convert.ToInt64.
        /// </summary>
        private static long ToLong(object objValue)
        {
            if (objValue is bool)
            {
                return ((bool)objValue) ? 1 : 0;
            }
            if (objValue is byte[] || objValue == null)
            {
                return 0;
            }
            if (objValue is string)
            {
                return long.Parse((string)objValue, CultureInfo.InvariantCulture);
            }
            return Convert.ToInt64(objValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Brings an incoming value into the item's stored form: float, double, bool, string, a
        /// copied byte array, or a long for every integer-like type.
        /// </summary>
        private static object ConvertToItemType(AppletItem objItem, object objValue)
        {
            switch (objItem.enmDataType)
            {
                case DataTypeId.DTG_FLOAT:
                    return Convert.ToSingle(objValue, CultureInfo.InvariantCulture);
                case DataTypeId.DTG_DOUBLE:
                    return Convert.ToDouble(objValue, CultureInfo.InvariantCulture);
                case DataTypeId.DTG_BOOL:
                    return (objValue is bool) ? (bool)objValue : (ToLong(objValue) != 0);
                case DataTypeId.DTG_STR:
                    // a text read as its character codes (octets) is put back as that text
                    return (objValue is byte[]) ? new string(Array.ConvertAll((byte[])objValue, b => (char)b)) : Convert.ToString(objValue, CultureInfo.InvariantCulture);
                case DataTypeId.DTG_OCTSTR:
                    // A string becomes one byte per character, keeping the low 8 bits of each
                    // code, so a character 0x141 gives 0x41; a byte array is copied, so the
                    // caller's array is never the one stored.
                    return (objValue is string) ? Array.ConvertAll(((string)objValue).ToCharArray(), c => (byte)c) : (byte[])((byte[])objValue).Clone();
                case DataTypeId.DTG_PCA:
                case DataTypeId.DTG_HTGDATE:
                    // Stored as a copy; a value that is not a byte array throws
                    // InvalidCastException, which PutValueIntern turns into E_INVALIDARG.
                    return (byte[])((byte[])objValue).Clone();
                case DataTypeId.DTG_UINT:
                case DataTypeId.DTG_BCD:
                    // Kept to the low 32 bits, so -1 becomes 0xFFFFFFFF = 4294967295 and the
                    // stored long is never negative.
                    return ToLong(objValue) & 0xFFFFFFFFL;
                default:
                    // Every other type, signed integers included, is stored as the long from
                    // ToLong without masking.
                    return ToLong(objValue);
            }
        }

        /// <summary>Unpacks packed ASCII (4 six-bit characters in 3 bytes).</summary>
        private static string PCAToString(byte[] bytArr)
        {
            StringBuilder objText = new StringBuilder();
            // Reads the bytes as one bit stream, most significant bit first, six bits per
            // character: 3 bytes give 24 bits and 4 characters, while 4 bytes give 5 characters
            // and the last 2 bits are dropped.
            for (int intBit = 0; intBit + 6 <= bytArr.Length * 8; intBit += 6)
            {
                int intChar = 0;
                for (int i = 0; i < 6; i++)
                {
                    int intPos = intBit + i;
                    intChar = (intChar << 1) | ((bytArr[intPos / 8] >> (7 - (intPos % 8))) & 1);
                }
                // A six-bit value with bit 0x20 clear gets 0x40 added, so 0x01 becomes 0x41 'A';
                // with bit 0x20 set it stays as it is, so 0x20 is a space, and trailing spaces are
                // removed at the end.
                objText.Append((char)((intChar & 0x20) != 0 ? intChar : intChar | 0x40));
            }
            return objText.ToString().TrimEnd(' ');
        }

        /// <summary>
        /// Text form used by the data set, by the user-change test in PutValueIntern and by
        /// fncGetAsString; StringToValue handles the same type cases in reverse.
        /// </summary>
        private string ValueToString(AppletItem objItem, object objValue)
        {
            switch (objItem.enmDataType)
            {
                case DataTypeId.DTG_FLOAT:
                case DataTypeId.DTG_DOUBLE:
                    // Floats are widened to double first, so a float's text carries the extra
                    // digits of the widened value; the "R" format lets the text parse back to the
                    // same double.
                    return Convert.ToDouble(objValue, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture);
                case DataTypeId.DTG_BCD:
                    // BCD is shown as hexadecimal digits: a stored 4660 (0x1234) gives "1234",
                    // which StringToValue parses back as hex.
                    return ToLong(objValue).ToString("X", CultureInfo.InvariantCulture);
                case DataTypeId.DTG_OCTSTR:
                    // Each byte is written as a decimal number, and the numbers are joined with
                    // AppletHelper.SPACE; bytes {10, 255} give "10" and "255" with that separator
                    // between them.
                    byte[] bytArr = (byte[])objValue;
                    string[] strArr = new string[bytArr.Length];
                    for (int i = 0; i < bytArr.Length; i++)
                    {
                        strArr[i] = bytArr[i].ToString(CultureInfo.InvariantCulture);
                    }
                    return string.Join(AppletHelper.SPACE, strArr);
                case DataTypeId.DTG_PCA:
                    return PCAToString((byte[])objValue);
                case DataTypeId.DTG_HTGDATE:
                    byte[] bytDate = (byte[])objValue;
                    // Day and month as two digits each, then the year byte added to 1900,
                    // separated by AppletHelper.FORWARDSLASH.
                    return bytDate[AppletHelper.HARTDATE_DAY_IDX].ToString("00", CultureInfo.InvariantCulture) + AppletHelper.FORWARDSLASH
                        + bytDate[AppletHelper.HARTDATE_MONTH_IDX].ToString("00", CultureInfo.InvariantCulture) + AppletHelper.FORWARDSLASH
                        + (bytDate[AppletHelper.HARTDATE_YEAR_IDX] + 1900).ToString(CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(objValue, CultureInfo.InvariantCulture);
            }
        }

        private object StringToValue(AppletItem objItem, string sValue)
        {
            switch (objItem.enmDataType)
            {
                case DataTypeId.DTG_FLOAT:
                case DataTypeId.DTG_DOUBLE:
                    // Parsed as double even for float items; ConvertToItemType narrows it to float
                    // when it is stored.
                    return double.Parse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture);
                case DataTypeId.DTG_BOOL:
                    bool blnValue;
                    // Accepts True or False in any letter case; any other text must be an integer,
                    // where any non-zero value means true, so "2" gives true.
                    return bool.TryParse(sValue, out blnValue) ? blnValue : (long.Parse(sValue, CultureInfo.InvariantCulture) != 0);
                case DataTypeId.DTG_BCD:
                    // BCD text is read as hexadecimal, so "1234" gives 4660.
                    return long.Parse(sValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                case DataTypeId.DTG_STR:
                    return sValue;
                case DataTypeId.DTG_OCTSTR:
                    // Empty entries are dropped, so repeated spaces make no extra zero bytes; each
                    // entry must be a decimal from 0 to 255, or byte.Parse throws and PutAsString
                    // returns E_INVALIDARG.
                    string[] strArr = sValue.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    byte[] bytArr = new byte[strArr.Length];
                    for (int i = 0; i < strArr.Length; i++)
                    {
                        bytArr[i] = byte.Parse(strArr[i], CultureInfo.InvariantCulture);
                    }
                    return bytArr;
                case DataTypeId.DTG_PCA:
                    // The text is padded with spaces to the item's data length before packing.
                    return DTGHelper.ConvertStringToPCA(sValue.PadRight(objItem.intDataLength));
                case DataTypeId.DTG_HTGDATE:
                    // Fewer than three parts throws IndexOutOfRangeException, which PutAsString
                    // reports as E_INVALIDARG.
                    string[] strDate = sValue.Split(AppletHelper.FORWARDSLASH[0]);
                    byte[] bytDate = new byte[3];
                    bytDate[AppletHelper.HARTDATE_DAY_IDX] = byte.Parse(strDate[0], CultureInfo.InvariantCulture);
                    bytDate[AppletHelper.HARTDATE_MONTH_IDX] = byte.Parse(strDate[1], CultureInfo.InvariantCulture);
                    // The year is stored as its offset from 1900.
                    bytDate[AppletHelper.HARTDATE_YEAR_IDX] = (byte)(int.Parse(strDate[2], CultureInfo.InvariantCulture) - 1900);
                    return bytDate;
                default:
                    // Every other type takes a decimal integer.
                    return long.Parse(sValue, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Shared getter: a missing item gives E_INVALIDARG, and so does a FormatException,
        /// InvalidCastException, OverflowException or NullReferenceException from the converter;
        /// other exceptions propagate, and value is written only on success.
        /// </summary>
        private GeneralCodes GetTyped<T>(int iItemHandle, AccessIdx enmIdx, Func<object, T> fncConvert, ref T value)
        {
            object objValue;
            if (!GetValueIntern(iItemHandle, enmIdx, out objValue))
            {
                return GeneralCodes.E_INVALIDARG;
            }
            try
            {
                value = fncConvert(objValue);
                return GeneralCodes.OK;
            }
            catch (Exception ex)
            {
                if (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is NullReferenceException)
                {
                    return GeneralCodes.E_INVALIDARG;
                }
                throw;
            }
        }

        private static AccessIdx Idx(bool bShadow)
        {
            // True picks the device copy (the shadow), false the user value.
            return bShadow ? AccessIdx.SHADOW_IDX : AccessIdx.VALUE_IDX;
        }

        private static float ToFloat(object o) { return Convert.ToSingle(o, CultureInfo.InvariantCulture); }
        private static double ToDouble(object o) { return Convert.ToDouble(o, CultureInfo.InvariantCulture); }
        /// <summary>
        /// Unchecked truncation to 32 bits, so a stored 4294967295 reads as -1.
        /// </summary>
        private static int ToInt(object o) { return unchecked((int)ToLong(o)); }
        /// <summary>
        /// Unchecked, so a stored -1 reads as 4294967295.
        /// </summary>
        private static uint ToUInt(object o) { return unchecked((uint)ToLong(o)); }
        private static bool ToBool(object o) { return (o is bool) ? (bool)o : ToLong(o) != 0; }
        /// <summary>
        /// Returns the array that GetValueIntern already copied, so the caller owns it.
        /// </summary>
        private static byte[] ToBytes(object o) { return (byte[])o; }
        private static int[] ToInts(object o) { return DTGHelper.ByteArrToIntArr((byte[])o); }
        #endregion

        #region Internal access (records, sequences, applet)
        /// <summary>The stored value of an item as it is kept (views read it through DTGSVItems).</summary>
        internal object GetValue(int iItemHandle, AccessIdx enmIdx)
        {
            object objValue;
            // Returns null both for an unknown handle and for a stored null; byte arrays come back
            // as copies.
            return GetValueIntern(iItemHandle, enmIdx, out objValue) ? objValue : null;
        }

        /// <summary>
        /// Typed getters over GetTyped, reading the slot named by the AccessIdx argument.
        /// </summary>
        internal GeneralCodes GetFloatIntern(int h, ref float v, AccessIdx i, bool b) { return GetTyped(h, i, ToFloat, ref v); }
        internal GeneralCodes GetDoubleIntern(int h, ref double v, AccessIdx i, bool b) { return GetTyped(h, i, ToDouble, ref v); }
        internal GeneralCodes GetStringIntern(int h, ref string v, AccessIdx i, bool b) { return GetTyped(h, i, o => Convert.ToString(o, CultureInfo.InvariantCulture), ref v); }
        internal GeneralCodes GetIntInternEx(int h, ref int v, AccessIdx i, bool b) { return GetTyped(h, i, ToInt, ref v); }
        internal GeneralCodes GetUIntInternEx(int h, ref uint v, AccessIdx i, bool b) { return GetTyped(h, i, ToUInt, ref v); }
        /// <summary>
        /// Returns an int through ToInt, so a stored value above int.MaxValue comes back negative;
        /// 4294967295 reads as -1.
        /// </summary>
        internal GeneralCodes GetUIntIntern(int h, ref int v, AccessIdx i, bool b) { return GetTyped(h, i, ToInt, ref v); }
        internal GeneralCodes GetBCDIntern(int h, ref uint v, AccessIdx i, bool b) { return GetTyped(h, i, ToUInt, ref v); }
        internal GeneralCodes GetBooleanIntern(int h, ref bool v, AccessIdx i, bool b) { return GetTyped(h, i, ToBool, ref v); }
        internal GeneralCodes GetPCAIntern(int h, ref byte[] v, AccessIdx i, bool b) { return GetTyped(h, i, ToBytes, ref v); }
        internal GeneralCodes GetHartDateIntern(int h, ref byte[] v, AccessIdx i, bool b) { return GetTyped(h, i, ToBytes, ref v); }
        internal GeneralCodes GetOctetsIntern(int h, ref byte[] v, AccessIdx i, bool b) { return GetTyped(h, i, ToBytes, ref v); }

        /// <summary>
        /// PutString, PutBoolean and the byte-array puts always clear the device-equal state of a
        /// user value; the numeric puts let the caller keep it with bKeepState.
        /// </summary>
        internal GeneralCodes PutString(int h, string v, bool bShadow, bool bNotify) { return PutValueIntern(h, v, bShadow, bNotify, false); }
        /// <summary>
        /// The int is taken as unsigned before widening, so -1 is stored as 4294967295, while
        /// PutIntEx stores -1.
        /// </summary>
        internal GeneralCodes PutUInt(int h, int v, bool bShadow, bool bNotify, bool bKeepState) { return PutValueIntern(h, (long)(uint)v, bShadow, bNotify, bKeepState); }
        internal GeneralCodes PutUIntEx(int h, uint v, bool bShadow, bool bNotify, bool bKeepState) { return PutValueIntern(h, (long)v, bShadow, bNotify, bKeepState); }
        internal GeneralCodes PutIntEx(int h, int v, bool bShadow, bool bNotify, bool bKeepState) { return PutValueIntern(h, (long)v, bShadow, bNotify, bKeepState); }
        internal GeneralCodes PutFloat(int h, float v, bool bShadow, bool bNotify, bool bKeepState) { return PutValueIntern(h, v, bShadow, bNotify, bKeepState); }
        internal GeneralCodes PutDouble(int h, double v, bool bShadow, bool bNotify, bool bKeepState) { return PutValueIntern(h, v, bShadow, bNotify, bKeepState); }
        internal GeneralCodes PutBCD(int h, uint v, bool bShadow, bool bNotify, bool bKeepState) { return PutValueIntern(h, (long)v, bShadow, bNotify, bKeepState); }
        internal GeneralCodes PutBoolean(int h, bool v, bool bShadow, bool bNotify) { return PutValueIntern(h, v, bShadow, bNotify, false); }
        internal GeneralCodes PutPCA(int h, byte[] v, bool bShadow, bool bNotify) { return PutValueIntern(h, v, bShadow, bNotify, false); }
        internal GeneralCodes PutHartDate(int h, byte[] v, bool bShadow, bool bNotify) { return PutValueIntern(h, v, bShadow, bNotify, false); }
        internal GeneralCodes PutOctets(int h, byte[] v, bool bShadow, bool bNotify) { return PutValueIntern(h, v, bShadow, bNotify, false); }

        internal GeneralCodes PutAsString(int h, string v, bool bShadow, bool bNotify)
        {
            AppletItem objItem = GetItem(h);
            if (objItem == null)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            try
            {
                // Parses the text for the item's type, then stores it like any other put; parse
                // errors of the four caught kinds give E_INVALIDARG, and other exceptions
                // propagate.
                return PutValueIntern(h, StringToValue(objItem, v), bShadow, bNotify, false);
            }
            catch (Exception ex)
            {
                if (ex is FormatException || ex is OverflowException || ex is IndexOutOfRangeException || ex is NullReferenceException)
                {
                    return GeneralCodes.E_INVALIDARG;
                }
                throw;
            }
        }

        internal GeneralCodes GetAsStringIntern(int h, ref string v, AccessIdx enmIdx)
        {
            AppletItem objItem = GetItem(h);
            // The item is captured so the formatter knows its type; a value of the wrong shape,
            // such as null for a byte-array type, ends as E_INVALIDARG through GetTyped.
            return (objItem == null) ? GeneralCodes.E_INVALIDARG : GetTyped(h, enmIdx, o => ValueToString(objItem, o), ref v);
        }

        /// <summary>Sets and resets bits of the item state (AppletHelper.APPLETITEM_STATE_*).</summary>
        internal GeneralCodes SetItemStateIntern(int iItemHandle, byte bytSet, byte bytReset, int iStateOpt, bool bNotify)
        {
            AppletItem objItem = GetItem(iItemHandle);
            if (objItem == null)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            lock (objLock)
            {
                // Reset is applied before set, so a bit in both masks ends up set: state 0110 with
                // reset 0010 and set 0001 gives 0101.
                objItem.bytState = (byte)((objItem.bytState & ~bytReset) | bytSet);
            }
            if (bNotify)
            {
                // Views are told on the user-value side.
                NotifyViews(iItemHandle, false);
            }
            return GeneralCodes.OK;
        }

        /// <summary>Tells whether a view other than the excluded ones is registered at the item.</summary>
        internal GeneralCodes IsOtherInterested(int iItemHandle, ref bool bInterested, IView[] objArrExclude, bool bShadow)
        {
            AppletItem objItem = GetItem(iItemHandle);
            // Cleared before the checks, so an unknown handle reports no interest.
            bInterested = false;
            if (objItem == null)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            List<ViewEntryData> lstEntries = null;
            objItem.GetViewsToNotify(ref lstEntries, bShadow);
            foreach (ViewEntryData objEntry in lstEntries)
            {
                IView objView = GetView(objEntry.iView);
                // Views are compared by reference through Array.IndexOf; a stale or freed view
                // handle does not count.
                if (objView != null && Array.IndexOf(objArrExclude, objView) < 0)
                {
                    bInterested = true;
                }
            }
            return GeneralCodes.OK;
        }
        #endregion

        #region Views
        private IView GetView(int iViewHandle)
        {
            lock (objLock)
            {
                // Handle 0 and the slots freed by fncUnRegisterView give null.
                if (iViewHandle > 0 && iViewHandle < lstViews.Count && lstViews[iViewHandle] != null)
                {
                    return lstViews[iViewHandle].objView;
                }
            }
            return null;
        }

        private int FindViewHandle(IView objView)
        {
            lock (objLock)
            {
                // Starts at 1 to skip the placeholder and compares by reference, so two views that
                // compare equal are still told apart.
                for (int i = 1; i < lstViews.Count; i++)
                {
                    if (lstViews[i] != null && ReferenceEquals(lstViews[i].objView, objView))
                    {
                        return i;
                    }
                }
            }
            return AppletHelper.INVALID_HANDLE;
        }

        /// <summary>Creates a view by its full class name from the assemblies of the output folder.</summary>
        private IView CreateView(string sViewClass)
        {
            Type objType = null;
            // Loaded assemblies are searched first, so a view class already in the domain is found
            // without touching the disk.
            foreach (Assembly objAssembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                objType = objAssembly.GetType(sViewClass, false);
                if (objType != null)
                {
                    break;
                }
            }
            if (objType == null)
            {
                string strFolder = Path.GetDirectoryName(typeof(AppletItemManager).Assembly.Location);
                // The first candidate is a DLL in this assembly's folder named after the namespace
                // part of the class name, so A.B.MyView looks for A.B.dll; all DLLs of the folder
                // follow, so that file may be tried twice.
                string strAssembly = Path.Combine(strFolder, sViewClass.Substring(0, Math.Max(0, sViewClass.LastIndexOf('.'))) + ".dll");
                List<string> lstFiles = new List<string>();
                if (File.Exists(strAssembly))
                {
                    lstFiles.Add(strAssembly);
                }
                lstFiles.AddRange(Directory.GetFiles(strFolder, "*.dll"));
                foreach (string strFile in lstFiles)
                {
                    try
                    {
                        // Files that are not assemblies or cannot be loaded are skipped, and the
                        // search goes on.
                        objType = Assembly.LoadFrom(strFile).GetType(sViewClass, false);
                    }
                    catch (BadImageFormatException)
                    {
                    }
                    catch (FileLoadException)
                    {
                    }
                    if (objType != null)
                    {
                        break;
                    }
                }
            }
            if (objType == null)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "View class not found: " + sViewClass);
                return null;
            }
            // Creates the view with its parameterless constructor; a type that is not an IView
            // gives null, which StartForm reports as NOT_OK.
            return Activator.CreateInstance(objType) as IView;
        }

        internal GeneralCodes StartForm(string sViewClass)
        {
            IView objView;
            lock (objLock)
            {
                // A view started earlier under this class name is shown again instead of creating
                // another.
                objDictStartedViews.TryGetValue(sViewClass, out objView);
            }
            if (objView == null)
            {
                objView = CreateView(sViewClass);
                if (objView == null)
                {
                    return GeneralCodes.NOT_OK;
                }
                lock (objLock)
                {
                    // Stored before registering, so later starts reuse the instance; registering
                    // gives it its view handle through SetAppletItemManagRef.
                    objDictStartedViews[sViewClass] = objView;
                }
                ((IAppletItemManager)this).fncRegisterView(objView);
            }
            // Show runs on every start, for a new view as for a reused one.
            objView.Show();
            return GeneralCodes.OK;
        }

        internal GeneralCodes CloseForm(string sViewClass)
        {
            IView objView;
            lock (objLock)
            {
                if (!objDictStartedViews.TryGetValue(sViewClass, out objView))
                {
                    return GeneralCodes.E_INVALIDARG;
                }
                // Removed under the lock first, so a second CloseForm for the same name returns
                // E_INVALIDARG.
                objDictStartedViews.Remove(sViewClass);
            }
            // The view is hidden, then its item subscriptions and view handle are dropped, then it
            // is destroyed, so it gets no notification after Destroy.
            objView.Hide();
            ((IAppletItemManager)this).fncUnRegisterView(objView);
            objView.Destroy();
            return GeneralCodes.OK;
        }
        #endregion

        #region Database
        private static Dictionary<string, string> ParseDataset(string sData)
        {
            Dictionary<string, string> objDict = new Dictionary<string, string>(StringComparer.Ordinal);
            // A null text gives an empty set. Each line is split at its first
            // AppletHelper.TABCHAR; lines without one, with an empty key, or that are the valid or
            // count header lines are ignored, and a repeated key keeps its last value.
            foreach (string strLine in (sData ?? string.Empty).Split('\n'))
            {
                int intSep = strLine.IndexOf(AppletHelper.TABCHAR);
                if (intSep > 0 && !strLine.StartsWith(AppletHelper.DATABASEVALID, StringComparison.Ordinal) && !strLine.StartsWith(AppletHelper.DATABASEPROTCNT, StringComparison.Ordinal))
                {
                    objDict[strLine.Substring(0, intSep)] = strLine.Substring(intSep + 1);
                }
            }
            return objDict;
        }

        private static string BuildDataset(Dictionary<string, string> objDict)
        {
            StringBuilder objText = new StringBuilder();
            // The header holds the valid marker with 1 and the number of entries, followed by one
            // name-and-value line per entry, each ended by '\n'.
            objText.Append(AppletHelper.DATABASEVALID).Append(AppletHelper.DATABASESEPERATOR).Append("1\n");
            objText.Append(AppletHelper.DATABASEPROTCNT).Append(AppletHelper.DATABASESEPERATOR).Append(objDict.Count.ToString(CultureInfo.InvariantCulture)).Append('\n');
            foreach (KeyValuePair<string, string> objPair in objDict)
            {
                objText.Append(objPair.Key).Append(AppletHelper.DATABASESEPERATOR).Append(objPair.Value).Append('\n');
            }
            return objText.ToString();
        }

        /// <summary>Device parameters and the parameter-file items (&&private_PM&&) are persistent.</summary>
        private List<int> PersistentItems()
        {
            List<int> lstHandles = new List<int>();
            lock (objLock)
            {
                // Starts at 1, past the placeholder slot.
                for (int i = 1; i < objItems.lstAppletItems.Count; i++)
                {
                    string strName = ((IItem)objItems.lstAppletItems[i]).ItemName;
                    // Public item names and the private parameter-file items are kept; any other
                    // name starting with DOUBLEAMPERSAND is left out.
                    if (!strName.StartsWith(AppletHelper.DOUBLEAMPERSAND, StringComparison.Ordinal) || strName.StartsWith("&&private_PM&&", StringComparison.Ordinal))
                    {
                        lstHandles.Add(i);
                    }
                }
            }
            return lstHandles;
        }

        internal GeneralCodes SaveToDataBase(IFbInstanceData objFbInstanceData)
        {
            Dictionary<string, string> objDict = new Dictionary<string, string>(StringComparer.Ordinal);
            // The set is rebuilt from the current items only, so entries in the stored text for
            // other names are not kept.
            foreach (int intHandle in PersistentItems())
            {
                string strValue = null;
                // An item whose value cannot be turned into text is left out of the set and keeps
                // its former data set copy.
                if (GetAsStringIntern(intHandle, ref strValue, AccessIdx.VALUE_IDX) == GeneralCodes.OK)
                {
                    AppletItem objItem = GetItem(intHandle);
                    objDict[((IItem)objItem).ItemName] = strValue;
                    lock (objLock)
                    {
                        object objValue = objItem.objArrValues[(int)AccessIdx.VALUE_IDX];
                        // DB_IDX keeps a copy of what is written; byte arrays are cloned, so later
                        // puts cannot change it.
                        objItem.objArrValues[(int)AccessIdx.DB_IDX] = (objValue is byte[]) ? ((byte[])objValue).Clone() : objValue;
                    }
                }
            }
            // On a failed write E_FAIL is returned and the modified flag stays as it was, although
            // the DB_IDX copies are already updated.
            if (!objFbInstanceData.WriteData(DATABASEKEY, BuildDataset(objDict)))
            {
                return GeneralCodes.E_FAIL;
            }
            // Cleared only after a successful write.
            PutParametersModified(false);
            return GeneralCodes.OK;
        }

        internal GeneralCodes LoadFromDataBase(IFbInstanceData objFbInstanceData)
        {
            string strData;
            // No stored text, or an empty one, gives E_NODATA without touching any item.
            if (!objFbInstanceData.ReadData(DATABASEKEY, out strData) || string.IsNullOrEmpty(strData))
            {
                return GeneralCodes.E_NODATA;
            }
            GeneralCodes enmResult = GeneralCodes.OK;
            foreach (KeyValuePair<string, string> objPair in ParseDataset(strData))
            {
                int intHandle;
                bool blnFound = false;
                // Names the current description does not have are skipped.
                FindItemByName(objPair.Key, out intHandle, ref blnFound);
                if (!blnFound)
                {
                    continue;
                }
                // Loaded as user values with notification, so each value clears its device-equal
                // state and views show it.
                GeneralCodes enmPut = PutAsString(intHandle, objPair.Value, false, true);
                if (enmPut != GeneralCodes.OK)
                {
                    // A value that fails to parse is counted and the rest still load; the last
                    // failure code is returned.
                    enmResult = enmPut;
                    continue;
                }
                AppletItem objItem = GetItem(intHandle);
                lock (objLock)
                {
                    object objValue = objItem.objArrValues[(int)AccessIdx.VALUE_IDX];
                    objItem.objArrValues[(int)AccessIdx.DB_IDX] = (objValue is byte[]) ? ((byte[])objValue).Clone() : objValue;
                }
            }
            // The user puts above may have marked the data set modified; after loading it is
            // marked unmodified.
            PutParametersModified(false);
            return enmResult;
        }

        /// <summary>Stores the value of one item in the instance data, keeping the others.</summary>
        internal GeneralCodes SaveParameterToDataBase(int iItemHandle)
        {
            IFbInstanceData objFbInstanceData = (objAppletRef == null) ? null : objAppletRef.objFbInstanceData;
            AppletItem objItem = GetItem(iItemHandle);
            string strValue = null;
            if (objFbInstanceData == null || objItem == null || GetAsStringIntern(iItemHandle, ref strValue, AccessIdx.VALUE_IDX) != GeneralCodes.OK)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            string strData;
            objFbInstanceData.ReadData(DATABASEKEY, out strData);
            // A null text parses to an empty set, so the written set then holds only this item.
            Dictionary<string, string> objDict = ParseDataset(strData);
            // Only this entry is replaced; DB_IDX and the modified flag are not changed here.
            objDict[((IItem)objItem).ItemName] = strValue;
            return objFbInstanceData.WriteData(DATABASEKEY, BuildDataset(objDict)) ? GeneralCodes.OK : GeneralCodes.E_FAIL;
        }

        /// <summary>
        /// Compares the instance data with the device values (shadow) of the items read from the
        /// device: OK when every stored parameter equals the device's, S_FALSE when one differs.
        /// </summary>
        internal GeneralCodes CompareDeviceAndInstanceDatasetStatus(IFbInstanceData objFbInstanceData)
        {
            string strData;
            if (!objFbInstanceData.ReadData(DATABASEKEY, out strData) || string.IsNullOrEmpty(strData))
            {
                return GeneralCodes.E_NODATA;
            }
            // Only items found by name and already read from the device (shadow bit set) are
            // compared, each by the text ValueToString makes of its shadow; items never read are
            // skipped, so OK can also mean nothing was compared.
            foreach (KeyValuePair<string, string> objPair in ParseDataset(strData))
            {
                int intHandle;
                bool blnFound = false;
                string strDevice = null;
                FindItemByName(objPair.Key, out intHandle, ref blnFound);
                if (blnFound && (GetItem(intHandle).bytState & AppletHelper.APPLETITEM_STATE_SHADOW_2DEVICE_OK) != 0
                    && GetAsStringIntern(intHandle, ref strDevice, AccessIdx.SHADOW_IDX) == GeneralCodes.OK && strDevice != objPair.Value)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "Dataset differs at " + objPair.Key);
                    // Stops at the first difference.
                    return GeneralCodes.S_FALSE;
                }
            }
            return GeneralCodes.OK;
        }
        #endregion

        #region Teardown
        internal void Destroy()
        {
            List<IView> lstStarted;
            lock (objLock)
            {
                // The started views are taken out under the lock and destroyed outside it, so a
                // view's Destroy runs without objLock held.
                lstStarted = new List<IView>(objDictStartedViews.Values);
                objDictStartedViews.Clear();
            }
            foreach (IView objView in lstStarted)
            {
                try
                {
                    objView.Destroy();
                }
                catch (Exception ex)
                {
                    // A failing view is traced, and the others are still destroyed.
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Destroy of a view failed: " + ex.Message);
                }
            }
            lock (objLock)
            {
                // Returns to the state after construction, with view slot 0 reserved again, a new
                // empty item collection and an empty name map, so all earlier item and view
                // handles become invalid.
                lstViews.Clear();
                lstViews.Add(null);
                objItems = new AppletItemCollection();
                objDictHandleNameCol.Clear();
            }
        }

        public void Dispose()
        {
            // Through Dispose, Destroy runs at most once; later calls do nothing.
            if (!blnDisposed)
            {
                Destroy();
                blnDisposed = true;
            }
        }
        #endregion

        #region IAppletItemManager Members
        GeneralCodes IAppletItemManager.fncStartView(string sView)
        {
            return StartForm(sView);
        }

        GeneralCodes IAppletItemManager.fncStartFormbyRef(ref IView objView, string sViewName)
        {
            // Without a given view, the class is started by name, and the instance stored for it
            // comes back through objView, or null if creation failed.
            if (objView == null)
            {
                GeneralCodes enmResult = StartForm(sViewName);
                lock (objLock)
                {
                    objDictStartedViews.TryGetValue(sViewName, out objView);
                }
                return enmResult;
            }
            lock (objLock)
            {
                // A given view replaces any view stored under that name; it is registered unless
                // it already is, and shown.
                objDictStartedViews[sViewName] = objView;
            }
            ((IAppletItemManager)this).fncRegisterView(objView);
            objView.Show();
            return GeneralCodes.OK;
        }

        GeneralCodes IAppletItemManager.fncRegisterView(IView objView)
        {
            if (objView == null)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            int intHandle;
            lock (objLock)
            {
                // Registering a view again keeps its handle and does not call
                // SetAppletItemManagRef a second time.
                if (FindViewHandle(objView) > 0)
                {
                    return GeneralCodes.OK;
                }
                lstViews.Add(new ViewHelpData(objView));
                // The handle is the new last index; handles are never reused, since freed slots
                // stay null.
                intHandle = lstViews.Count - 1;
            }
            // Called after the lock is released.
            objView.SetAppletItemManagRef(intHandle, this);
            return GeneralCodes.OK;
        }

        GeneralCodes IAppletItemManager.fncUnRegisterView(IView objView)
        {
            int intHandle = FindViewHandle(objView);
            // An unknown view gives E_INVALIDARG.
            if (intHandle <= 0)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            List<int> lstItems;
            lock (objLock)
            {
                // Copied because each unregistration below removes entries from this list, and
                // changing a List while enumerating it throws.
                lstItems = new List<int>(lstViews[intHandle].lstRegisteredAppletItems);
            }
            foreach (int intItem in lstItems)
            {
                ((IAppletItemManager)this).fncUnRegisterViewAtAppletItem(intHandle, intItem, false);
            }
            lock (objLock)
            {
                // The slot becomes null instead of being removed, so the handles of later views
                // stay valid.
                lstViews[intHandle] = null;
            }
            return GeneralCodes.OK;
        }

        GeneralCodes IAppletItemManager.fncRegisterViewAtAppletItem(string sItemName, bool bShadow, int iViewHandle, ref int iItemHandle, int iUserlong, int iUpdateInterval)
        {
            bool blnFound = false;
            // On a miss, FindItemByName sets iItemHandle to INVALID_HANDLE, which GetItem rejects.
            FindItemByName(sItemName, out iItemHandle, ref blnFound);
            AppletItem objItem = GetItem(iItemHandle);
            if (!blnFound || objItem == null)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Debug, "Item not found: " + sItemName);
                return GeneralCodes.E_INVALIDARG;
            }
            ViewEntryData objEntry = new ViewEntryData();
            objEntry.iView = iViewHandle;
            objEntry.iUserlong = iUserlong;
            objEntry.iUpdateInterval = iUpdateInterval;
            // The same view may register at an item more than once; each registration is a
            // separate entry and is notified separately, and fncUnRegisterViewAtAppletItem removes
            // all of them together.
            objEntry.intPriority = RecordManager.DEFAULT_PRIORITY;
            // Locks are taken as objLock, then the item's view list, the same order as in
            // fncUnRegisterViewAtAppletItem.
            lock (objLock)
            {
                lock (objItem.lstViews)
                {
                    objItem.lstViews.Add(objEntry);
                }
                // An invalid or freed view handle still gets the item entry, but no back
                // reference.
                if (iViewHandle > 0 && iViewHandle < lstViews.Count && lstViews[iViewHandle] != null)
                {
                    lstViews[iViewHandle].lstRegisteredAppletItems.Add(iItemHandle);
                }
            }
            // Only subscriptions with a positive update interval reach the record manager; an
            // interval of 0 or less stays a plain subscription.
            if (iUpdateInterval > 0 && objAppletRef != null && objAppletRef.RecordManagerInstance != null)
            {
                objAppletRef.RecordManagerInstance.SetCyclicRequestForAppletItem(sItemName);
            }
            return GeneralCodes.OK;
        }

        int IAppletItemManager.fncUnRegisterViewAtAppletItem(int iViewHandle, int iItemHandle, bool bShadow)
        {
            AppletItem objItem = GetItem(iItemHandle);
            if (objItem == null)
            {
                return (int)GeneralCodes.E_INVALIDARG;
            }
            bool blnCyclic = false;
            lock (objLock)
            {
                lock (objItem.lstViews)
                {
                    // Walks backwards so RemoveAt does not shift entries not yet checked; every
                    // entry of the view is removed.
                    for (int i = objItem.lstViews.Count - 1; i >= 0; i--)
                    {
                        if (objItem.lstViews[i].iView == iViewHandle)
                        {
                            blnCyclic |= objItem.lstViews[i].iUpdateInterval > 0;
                            objItem.lstViews.RemoveAt(i);
                        }
                    }
                }
                if (iViewHandle > 0 && iViewHandle < lstViews.Count && lstViews[iViewHandle] != null)
                {
                    lstViews[iViewHandle].lstRegisteredAppletItems.RemoveAll(h => h == iItemHandle);
                }
            }
            // The record manager is called again for the item's name only if a removed entry had a
            // positive update interval.
            if (blnCyclic && objAppletRef != null && objAppletRef.RecordManagerInstance != null)
            {
                objAppletRef.RecordManagerInstance.SetCyclicRequestForAppletItem(((IItem)objItem).ItemName);
            }
            return (int)GeneralCodes.OK;
        }

        GeneralCodes IAppletItemManager.GetItemHandle(string sItemName, out int iItemHandle)
        {
            return GetItemHandle(sItemName, out iItemHandle);
        }

        private GeneralCodes GetItemHandle(string sItemName, out int iItemHandle)
        {
            bool blnFound = false;
            FindItemByName(sItemName, out iItemHandle, ref blnFound);
            // A miss gives E_INVALIDARG, with the handle set to INVALID_HANDLE.
            return blnFound ? GeneralCodes.OK : GeneralCodes.E_INVALIDARG;
        }

        GeneralCodes IAppletItemManager.GetItemName(int iItemHandle, out string sItemName)
        {
            AppletItem objItem = GetItem(iItemHandle);
            // An unknown handle gives an empty name and E_INVALIDARG.
            sItemName = (objItem == null) ? string.Empty : ((IItem)objItem).ItemName;
            return (objItem == null) ? GeneralCodes.E_INVALIDARG : GeneralCodes.OK;
        }

        /// <summary>
        /// Interface getters read the user value, the old value or, through Idx, the shadow,
        /// converting like the internal getters.
        /// </summary>
        GeneralCodes IAppletItemManager.GetUIntValue(int h, ref int v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToInt, ref v); }
        GeneralCodes IAppletItemManager.GetUIntOldValue(int h, ref int v) { return GetTyped(h, AccessIdx.OLD_VALUE_IDX, ToInt, ref v); }
        GeneralCodes IAppletItemManager.GetUInt(int h, ref int v, bool bShadow) { return GetTyped(h, Idx(bShadow), ToInt, ref v); }
        GeneralCodes IAppletItemManager.GetUIntValueEx(int h, ref uint v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToUInt, ref v); }
        GeneralCodes IAppletItemManager.fncGetUIntValueEx(int h, ref uint v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToUInt, ref v); }
        /// <summary>
        /// Read as unsigned, then widened, so a stored -1 gives 4294967295.0.
        /// </summary>
        GeneralCodes IAppletItemManager.fncGetUIntValue(int h, ref double v) { return GetTyped(h, AccessIdx.VALUE_IDX, o => (double)ToUInt(o), ref v); }
        GeneralCodes IAppletItemManager.fncGetIntValue(int h, ref int v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToInt, ref v); }
        GeneralCodes IAppletItemManager.fncGetIntOldValue(int h, ref int v) { return GetTyped(h, AccessIdx.OLD_VALUE_IDX, ToInt, ref v); }
        GeneralCodes IAppletItemManager.fncGetFloatValue(int h, ref float v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToFloat, ref v); }
        GeneralCodes IAppletItemManager.fncGetFloat(int h, ref float v, bool bShadow) { return GetTyped(h, Idx(bShadow), ToFloat, ref v); }
        GeneralCodes IAppletItemManager.fncGetFloatOldValue(int h, ref float v) { return GetTyped(h, AccessIdx.OLD_VALUE_IDX, ToFloat, ref v); }
        GeneralCodes IAppletItemManager.GetDoubleValue(int h, ref double v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToDouble, ref v); }
        GeneralCodes IAppletItemManager.fncGetStringValue(int h, ref string v) { return GetStringIntern(h, ref v, AccessIdx.VALUE_IDX, true); }
        GeneralCodes IAppletItemManager.fncGetAsString(int h, ref string v, bool bShadow) { return GetAsStringIntern(h, ref v, Idx(bShadow)); }
        GeneralCodes IAppletItemManager.fncGetBooleanValue(int h, ref bool v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToBool, ref v); }
        /// <summary>
        /// Returned through ToInt as the stored number, so a stored 0x1234 gives 4660.
        /// </summary>
        GeneralCodes IAppletItemManager.fncGetBCDValue(int h, ref int v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToInt, ref v); }
        GeneralCodes IAppletItemManager.fncGetOctets(int h, ref int[] v, bool bShadow) { return GetTyped(h, Idx(bShadow), ToInts, ref v); }
        GeneralCodes IAppletItemManager.fncGetOctetsValue(int h, ref int[] v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToInts, ref v); }
        GeneralCodes IAppletItemManager.fncGetPCAValue(int h, ref int[] v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToInts, ref v); }
        GeneralCodes IAppletItemManager.fncGetHartDateValue(int h, ref int[] v) { return GetTyped(h, AccessIdx.VALUE_IDX, ToInts, ref v); }
        GeneralCodes IAppletItemManager.fncGetHartDate(int h, ref int[] v, bool bShadow) { return GetTyped(h, Idx(bShadow), ToInts, ref v); }

        GeneralCodes IAppletItemManager.fncOctets2Ascii(ref int[] iArrOctets, ref string sValue)
        {
            StringBuilder objText = new StringBuilder();
            // A null array gives an empty text.
            foreach (int intChar in iArrOctets ?? new int[0])
            {
                // Only the low 8 bits of each entry are kept, so 0x141 gives 0x41.
                objText.Append((char)(intChar & 0xFF));
            }
            // Trailing AppletHelper.NULLCHAR characters are removed.
            sValue = objText.ToString().TrimEnd(AppletHelper.NULLCHAR);
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Every interface put stores a user value with notification and clears the device-equal
        /// state; PutUIntValue alone can also store a device value.
        /// </summary>
        GeneralCodes IAppletItemManager.fncPutStringValue(int h, string v) { return PutValueIntern(h, v, false, true, false); }
        GeneralCodes IAppletItemManager.fncPutValueAsString(int h, string v) { return PutAsString(h, v, false, true); }
        GeneralCodes IAppletItemManager.fncPutBooleanValue(int h, bool v) { return PutValueIntern(h, v, false, true, false); }
        GeneralCodes IAppletItemManager.fncPutFloatValue(int h, float v) { return PutValueIntern(h, v, false, true, false); }
        /// <summary>
        /// The double is truncated toward zero (3.9 gives 3) before ConvertToItemType applies the
        /// item's type.
        /// </summary>
        GeneralCodes IAppletItemManager.fncPutUIntValue(int h, double v) { return PutValueIntern(h, (long)v, false, true, false); }
        GeneralCodes IAppletItemManager.PutUIntValue(int h, int v, bool bShadow) { return PutValueIntern(h, (long)(uint)v, bShadow, true, false); }
        GeneralCodes IAppletItemManager.fncSaveParameterToDataBase(int h) { return SaveParameterToDataBase(h); }
        #endregion
    }
}
