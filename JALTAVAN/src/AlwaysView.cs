/*
 * AlwaysView reacts to item-change notifications from its DTGSVItems collection and keeps related
 * items consistent. NotifyChanged runs in up to three stages. First it acts on the changed item by
 * name: it mirrors tag and descriptor strings, builds display strings for revision, ID and option
 * values, tracks user level and culture, and starts the software version upload when connected.
 * Then, unless state flag 8 or 16 is set, it forwards record and sequence sub-variables to their
 * managers, converts values between paired items by group handle, and derives a device status
 * code. Finally it reports item list changes through the FDT manager callback. DTGItems must be
 * assigned before any of this can do work.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
#pragma warning disable 0168
namespace JALTAVAN
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Raised only when a CountryCode notification brings a code that differs from the stored
        /// one; the event argument carries the new code.
        /// </summary>
        public event EventHandler<FrameCultureArgs> FrameCultureChanged;
        public event EventHandler<UserLevelArgs> UserLevelUpdate;

        private IAppletItemManager appletItemManag;
        /// <summary>
        /// Looked up by item name so a changed record sub-variable can be passed to its record;
        /// when this is null, records are skipped.
        /// </summary>
        private DTGRecordManager objRecordManager;
        /// <summary>
        /// Used to register the UploadSoftwareVersion sequence on connect and to pass changed
        /// sequence sub-variables to their sequence.
        /// </summary>
        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// Created in the constructor with en-US and switched to the country code's culture
        /// whenever that code changes.
        /// </summary>
        private IResourceServer objResourseServer;
        private DTGMenuManager menuManager;

        /// <summary>
        /// Last country code applied to the culture. It starts at 0, so a CountryCode value of 0
        /// never triggers a culture switch, while the first nonzero code does.
        /// </summary>
        int intCountrycode;
        /// <summary>
        /// Used to request sequences by name and to report changes of the item list kind held in
        /// enumType.
        /// </summary>
        private IFDTManagerCallback objFDTManagerCallback;

        /// <summary>
        /// Item list kind passed to OnItemListChanged; the constructor sets it to device variables
        /// and nothing in NotifyChanged changes it.
        /// </summary>
        ItemListtype enumType;
        bool blnReadActiveEasySetupUpload;
        private double dblErrorCounter;
        /// <summary>
        /// Holds the latest MY_ERROR_HANDLING value, refreshed when that item changes in group 26.
        /// </summary>
        private double dblMyErrorHandling;
        private bool blnDisposed;
        /// <summary>
        /// Raw SOFTW_REV value. It is stored before UpdatePrintFileName runs in the same
        /// notification.
        /// </summary>
        private int intSoftwareRev;
        /// <summary>
        /// Last record or sequence found for a sub-variable notification; each such notification
        /// overwrites it.
        /// </summary>
        private DTGSequence currentSequence;
        private DTGRecord currentRecord;
        private Enum_struct[] mueeResponseCode;
        private string[] strarrResponseCodesAr = new string[128];
        private bool blnCheckEmpty;
        private bool blnReadActiveMainUpload;
        private bool blnDoAdjustMainUpload;
        private bool blnDoAdjustEasySetupUpload;
        private bool blnReadActiveIdentifyUpload;
        private bool blnDoAdjustIdentifyUpload;
        private bool blnReadActiveParUpload;
        private bool blnAdjustInReadActiveParUpload;
        private bool blnDoAdjustUploadUserCurve;
        private bool blnReadActiveUploadUserCurve;
        /// <summary>
        /// Set when the CountryCode item's integer value differs from intOldDataSource; cleared
        /// when a Connect notification finds the view disconnected.
        /// </summary>
        private bool blnDataSetChanged;
        private bool blnReadActiveVersionUpload;
        private bool blnAdjustInReadActiveVersionUpload;
        /// <summary>
        /// Previous integer value of the CountryCode item, kept apart from intCountrycode for the
        /// data-set-changed check.
        /// </summary>
        private int intOldDataSource;
        private SV4USER objUserLevel;
        private bool blnPramDownloadV3WriteActive;
        private bool blnDownloadWriteActive;
        private bool blnDelayRequired;
        private static byte bytOldByt2;
        /// <summary>
        /// Culture for most Convert calls in NotifyChanged. It starts as en-US and is replaced when
        /// the country code changes, so later number parsing follows the new culture.
        /// </summary>
        internal CultureInfo objCurrentFrameCulture;

        private IDlg objDlg;

        /// <summary>
        /// The item collection behind every read and write in this view. NotifyChanged returns
        /// NotOK while it is null, but StartSequence and RegisterUnRgisterCMD48 use it directly, so
        /// it must be assigned first.
        /// </summary>
        private DTGSVItems dtgItems;
        /// <summary>
        /// Read through IsConnected to gate StartSequence, the upload request on connect, and the
        /// device status calculation.
        /// </summary>
        private bool isConnected;

        private DTGSequence seqParametrizeDownloadv3;
        private DTGSequence seqFullDownloadv3;
        private DTGSequence seqSimulation;

        /// <summary>
        /// These explicit interface members expose the user level, frame culture and dialog only
        /// through IAlwaysView, not on the class itself.
        /// </summary>
        SV4USER IAlwaysView.UserLevel
        {
            get { return objUserLevel; }
        }
        CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get { return objCurrentFrameCulture; }
        }
        IDlg IAlwaysView.GetDTGDlg
        {
            get { return objDlg; }
        }

        public DTGSVItems DTGItems
        {
            get
            {
                return dtgItems;
            }
            set
            {
                dtgItems = value;
            }
        }

        public bool IsConnected
        {
            get
            {
                return isConnected;
            }
        }

        /// <summary>
        /// Conversions and resources default to en-US and the device-variable item list; they stay
        /// that way until a CountryCode notification brings a different code.
        /// </summary>
        public AlwaysView()
        {
            enumType = ItemListtype.DUA_ITEMLIST_DEVICE_VARIABLES;
            objCurrentFrameCulture = new CultureInfo("en-US");
            objResourseServer = new ResourceServer();
            objResourseServer.SetCulture("en-US");
        }

        /// <summary>
        /// Returns Failure without touching dtgItems when disconnected. Otherwise it returns
        /// dtgItems.StartSequence's code unchanged. Both failure and success are written through
        /// LogError.
        /// </summary>
        public GeneralCodes StartSequence(string sequenceName)
        {
            GeneralCodes result = GeneralCodes.Failure;

            if (!IsConnected)
            {
                DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", "Can't Start Sequence : Device State is not connected");
                return result;
            }

            result = dtgItems.StartSequence(sequenceName);
            if (result != GeneralCodes.OK)
            {
                DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", "Error in Starting Sequence " + sequenceName + "Reason: " + result);
                return result;
            }
            else
            {
                DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", "Sequence " + sequenceName + " started Successfully");
            }
            return result;
        }

        /// <summary>
        /// True registers ALARM_CODE as an integer sub-variable. The device status calculation in
        /// NotifyChanged reads that item. False unregisters it if it is present and does nothing if
        /// it is not.
        /// </summary>
        public void RegisterUnRgisterCMD48(bool blnRegister)
        {
            if (blnRegister)
            {
                DTGSVItem alarmCodeItem;

                alarmCodeItem = dtgItems.Register(DataTypeId.DUA_INTEGER, "ALARM_CODE", true, 25, 10, DTGSVItemType.DTG_SUB_VARIABLE);

                // A failed registration is only logged; the caller gets no result and nothing is
                // thrown.
                if (alarmCodeItem == null)
                    DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", "Failed to Register ALARM_CODE");
            }
            else
            {
                DTGSVItem i = dtgItems.GetItemByName("ALARM_CODE");
                if (i != null)
                {
                    dtgItems.UnRegister(i);
                }
            }
        }

        /// <summary>
        /// Releases resources through DisposeObjects(true) and always reports OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            DisposeObjects(true);
            return ViewResult.OK;
        }

        /// <summary>
        /// Hiding needs no work here, so it always reports OK.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Returns NotOK when dtgItems is null, when the handle matches no item, or when a
        /// NullReferenceException escapes. Other exceptions, such as format or overflow errors from
        /// Convert, reach the caller. An item name that matches no case still yields OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSequence seqSoftwareVersionUpload;
            double dblValue = 0;
            string strActualRevision = String.Empty;
            string strSeparator = ".";
            double dblTV_Fahrenheit;
            double mADefinit_MAX_NEW;
            string strMFR = String.Empty;
            string strDeviceType = String.Empty;
            double mValue = 0;
            bool blnSuccess;
            int mintCountrycode;
            double percentValue;
            string strOptions1;

            try
            {
                if (dtgItems == null)
                {
                    return ViewResult.NotOK;
                }

                DTGSVItem item = dtgItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.NotOK;
                }

                // Read once without the shadow flag. Several cases below read the item again with
                // shadow set to true or to bShadowValue.
                object curValue = dtgItems.GetItemCurrentValue(item.ItemName);
                switch (item.ItemName)
                {
                    case "TAG":
                        // TAG and the private TagName copy into each other; the two boolean
                        // arguments are reversed between the two directions. When state flag 8 is
                        // set, no copy happens.
                        if ((lStateInfo & 8) != 0)
                            break;

                        CopyStringsBetweenAppletItems(dtgItems.GetItemByName("TAG").ItemHandle,
                            dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true);

                        break;

                    // Reverse direction of the TAG mirror, skipped under the same state flag 8.
                    case "&&private_PM&&TagName":
                        if ((lStateInfo & 8) != 0)
                            break;

                        CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                            dtgItems.GetItemByName("TAG").ItemHandle, true, true);

                        break;

                    // Same mirroring as TAG but with the second argument false, in both
                    // directions.
                    case "DESCRIPTOR":
                        if ((lStateInfo & 8) != 0)
                            break;

                        CopyStringsBetweenAppletItems(dtgItems.GetItemByName("DESCRIPTOR").ItemHandle,
                            dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false);
                        break;

                    case "&&private_PM&&Descriptor":
                        if ((lStateInfo & 8) != 0)
                            break;

                        CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                            dtgItems.GetItemByName("DESCRIPTOR").ItemHandle, true, false);
                        break;

                    case "&&private&&UserLevel":
                        {
                            // The integer is cast straight to SV4USER with no range check, so any
                            // number becomes an enum value before OnUserLevelChanged is called.
                            objUserLevel = (SV4USER)(Convert.ToInt32(curValue, objCurrentFrameCulture));
                            OnUserLevelChanged(objUserLevel);
                            break;
                        }
                    case "HARDW_REV":
                        {
                            // Formats the revision as major.minor. For example, 5 becomes "5.0",
                            // 23 becomes 2 and 3 joined as "2.3", and 150 or more is written as
                            // is, "150".
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, true), objCurrentFrameCulture);
                            if (dblValue < 10)
                            {
                                strActualRevision = dblValue + strSeparator + "0";
                            }
                            else if (dblValue >= 10 && dblValue < 100)
                            {
                                strActualRevision = (int)(dblValue / 10) + strSeparator + (dblValue % 10);
                            }
                            else
                            {
                                strActualRevision = Convert.ToString(dblValue, objCurrentFrameCulture);
                            }

                            dtgItems.PutItemValue("HARDW_REV_DISPLAY", strActualRevision);
                            break;
                        }
                    case "TV":
                        {
                            double TV;

                            TV = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, true), objCurrentFrameCulture);

                            // Standard Celsius-to-Fahrenheit formula. For example, 25 gives
                            // 1.8*25+32 = 77.
                            dblTV_Fahrenheit = 1.8 * (TV) + 32;
                            dtgItems.PutItemValue("TV_FAR", dblTV_Fahrenheit);
                            break;
                        }
                    case "MFR_ID":
                    case "MFR_DEVICE_TYPE":
                        {
                            // A change to either ID item rebuilds the string from both items. Each
                            // is formatted as at least two upper-case hex digits, so 26 and 5 give
                            // "0x1A05".
                            strMFR = Convert.ToInt32(dtgItems.GetItemCurrentValue("MFR_ID")).ToString("X2");
                            strDeviceType = Convert.ToInt32(dtgItems.GetItemCurrentValue("MFR_DEVICE_TYPE")).ToString("X2");
                            dtgItems.PutItemValue("DEVICE_ID_DISPLAY", "0x" + strMFR + strDeviceType);
                            break;
                        }
                    case "&&private&&CountryCode":
                        {
                            // The value goes through double and then int, so a fractional code is
                            // rounded. The resource server, the frame culture and the event are
                            // updated only when the code changes.
                            mValue = Convert.ToDouble(curValue, objCurrentFrameCulture);
                            mintCountrycode = Convert.ToInt32(mValue);

                            if (intCountrycode != mintCountrycode)
                            {
                                intCountrycode = mintCountrycode;
                                objResourseServer.SetCulture(intCountrycode);
                                objCurrentFrameCulture = new CultureInfo(intCountrycode);
                                if (FrameCultureChanged != null)
                                {
                                    FrameCultureChanged(this, new FrameCultureArgs(intCountrycode));
                                }
                            }

                            // Runs after any culture switch above, so this conversion already uses
                            // the new culture. It tracks the same item separately to flag that the
                            // data set changed.
                            if (intOldDataSource != Convert.ToInt32(curValue, objCurrentFrameCulture))
                            {
                                blnDataSetChanged = true;
                                intOldDataSource = Convert.ToInt32(curValue, objCurrentFrameCulture);
                            }
                            break;
                        }
                    case "&&private&&Connect":
                        {
                            // Menus are refreshed for every Connect notification, whatever the
                            // connection state.
                            SetConnectionStateMenus();
                            if (IsConnected)
                            {
                                // The handler is attached before the request is made, so the
                                // sequence's state changes are seen from its start. Each request
                                // gets a new GUID string as its identifier.
                                seqSoftwareVersionUpload = objSequenceManager.RegisterSequence("UploadSoftwareVersion", 0);
                                seqSoftwareVersionUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(
                                    seqSoftwareVersionUpload_SequenceStateChanged);
                                blnSuccess = objFDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(),
                                    "UploadSoftwareVersion");
                                if (!blnSuccess)
                                {
                                    DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", " Error starting Sequence UploadSoftwareVersion");
                                }
                                else
                                {
                                    DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", "Started Sequence  UploadSoftwareVersion succesfully");
                                }
                            }
                            else
                            {
                                // Losing the connection clears the data-set-changed flag that
                                // CountryCode changes set.
                                blnDataSetChanged = false;
                            }
                            break;
                        }
                    case "Optionen":
                        {
                            // Only the low six bits reach BuildOptionsString. For example, 70 is
                            // rounded to 70, and 70 & 0x3f gives 6.
                            dblValue = Math.Round(Convert.ToDouble(dtgItems.GetItemCurrentValue("Optionen", bShadowValue), objCurrentFrameCulture));
                            int iTemp_Size = (int)dblValue;
                            strOptions1 = BuildOptionsString((Convert.ToByte(iTemp_Size & (0x3f))));
                            dtgItems.PutItemValue("OptionsString", strOptions1);
                            break;
                        }
                    case "SOFTW_REV":
                        {
                            intSoftwareRev = Convert.ToInt32(curValue, objCurrentFrameCulture);
                            // The display value is one tenth of the raw revision. For example, 23
                            // shows as 2.3.
                            float intData1_Text_Fuer_SOFTW_REV = Convert.ToSingle(curValue, objCurrentFrameCulture) / 10;
                            dtgItems.PutItemValue("SOFTW_REV_Show", intData1_Text_Fuer_SOFTW_REV);

                            UpdatePrintFileName();
                            break;
                        }
                    default:
                        break;
                }

                // Every later stage, including all group conversions and item-list reporting, runs
                // only when neither state flag 8 nor 16 is set. The name-based handling above runs
                // regardless, except for the four mirror cases.
                if ((lStateInfo & 8) == 0 && (lStateInfo & 16) == 0)
                {
                    switch (item.ItemName)
                    {
                        case "PV":
                            double dblPercentage = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, true), objCurrentFrameCulture);
                            // CalcPercentageMA returning -1 leaves PV_PERCENTAGE as it was.
                            dblPercentage = CalcPercentageMA(dblPercentage);

                            if (dblPercentage != -1)
                            {
                                dtgItems.PutItemValue("PV_PERCENTAGE", dblPercentage);
                            }
                            break;

                        default:
                            {
                                // The record and sequence checks are independent, so an item is
                                // forwarded according to its type alone, and only when the
                                // matching manager exists.
                                if (item.ItemType == DTGSVItemType.DTG_SUBVARIABLE_OF_RECORD && objRecordManager != null)
                                {
                                    currentRecord = objRecordManager.GetRecordByIdentifier(item.ItemName);
                                    if (currentRecord != null)
                                    {
                                        currentRecord.RaiseEvent(item.ItemName, curValue, lStateInfo, bShadowValue);
                                    }
                                }

                                if (item.ItemType == DTGSVItemType.DTG_SUBVARIABLE_OF_SEQUENCE && objSequenceManager != null)
                                {
                                    currentSequence = objSequenceManager.GetSequenceByIdentifier(item.ItemName);
                                    if (currentSequence != null)
                                    {
                                        currentSequence.RaiseEvent(item.ItemName, curValue, lStateInfo, bShadowValue);
                                    }
                                }
                            }
                            break;
                    }

                    dblValue = 0;
                    // Most groups come in pairs that convert in opposite directions and write the
                    // partner item: 6 and 7, 8 and 9, 10 and 11, 12 and 13, 14 and 15, 16 and 17.
                    // A group with no case is ignored.
                    int groupId = item.GroupHandle;
                    switch (groupId)
                    {
                        case 4:
                            if (item.ItemName == "SV_Units" || item.ItemName == "SV")
                            {
                                // SV and its unit are both read again with shadow set to true,
                                // whichever of the two changed.
                                curValue = dtgItems.GetItemCurrentValue("SV", true);
                                object Unit = dtgItems.GetItemCurrentValue("SV_Units", true);

                                double mAINVALUE = Convert.ToDouble(curValue, objCurrentFrameCulture);

                                if (item.ItemName == "SV")
                                {
                                    double svPercentageValue = CalcPercentageMA(mAINVALUE);

                                    if (svPercentageValue != -1)
                                    {
                                        dtgItems.PutItemValue("SV_PERCENTAGE", svPercentageValue);
                                    }
                                }

                                // Two unit codes select opposite maps between 4-20 and 0-100. With
                                // 0x27 the value is taken as mA, so 12 gives 6.25*12-25 = 50. With
                                // 0x39 it is taken as percent, so 50 gives 0.16*50+4 = 12. Any
                                // other unit updates neither shadow item.
                                if (Convert.ToByte(Unit, objCurrentFrameCulture) == 0x27)
                                {
                                    dtgItems.PutItemValue("SV_shadow_mA", curValue);
                                    mAINVALUE = 6.25 * (mAINVALUE) - 25;
                                    dtgItems.PutItemValue("SV_shadow_Percent", mAINVALUE);
                                }
                                else
                                    if (Convert.ToByte(Unit, objCurrentFrameCulture) == 0x39)
                                    {
                                        dtgItems.PutItemValue("SV_shadow_Percent", curValue);
                                        mAINVALUE = 0.16 * (mAINVALUE) + 4;
                                        dtgItems.PutItemValue("SV_shadow_mA", mAINVALUE);
                                    }
                            } break;
                        case 5:
                            if (item.ItemName == "Digital_Setpoint_DisplayinPercent")
                            {
                                // The percent item holds a fraction. For example, 0.42 becomes a
                                // setpoint of 42, and the reverse branch divides 42 by 100 to get
                                // 0.42.
                                dblValue = Convert.ToDouble(curValue, objCurrentFrameCulture);
                                dtgItems.PutItemValue("Digital_Setpoint", dblValue * 100);
                            }
                            else
                                if (item.ItemName == "Digital_Setpoint")
                                {
                                    curValue = dtgItems.GetItemCurrentValue("Digital_Setpoint", true);
                                    dblValue = Convert.ToDouble(curValue, objCurrentFrameCulture);
                                    dtgItems.PutItemValue("Digital_Setpoint_DisplayinPercent", dblValue / 100);
                                }
                            break;

                        case 6:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            // Maps 0..10000 onto 4..20. For example, 10000 gives 0.0016*10000+4 =
                            // 20, and 0 gives 4.
                            mADefinit_MAX_NEW = (0.0016 * dblValue + 4);

                            if (item.ItemName == "readBack_min")
                            {
                                dtgItems.PutItemValue("readBack_min_mA", mADefinit_MAX_NEW);
                            }
                            else
                                if (item.ItemName == "readBack_max")
                                {
                                    dtgItems.PutItemValue("readBack_max_mA", mADefinit_MAX_NEW);
                                }
                            break;
                        case 7:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);

                            // Inverse of group 6. For example, 20 gives 20*625-2500 = 10000, and 4
                            // gives 0.
                            double prozentSIM_MAX = (dblValue * 625 - 2500);

                            if (item.ItemName == "readBack_min_mA")
                            {
                                dtgItems.PutItemValue("readBack_min", prozentSIM_MAX);
                            }
                            else
                                if (item.ItemName == "readBack_max_mA")
                                {
                                    dtgItems.PutItemValue("readBack_max", prozentSIM_MAX);
                                }
                            break;

                        case 8:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            // The same factor also turns ADC_NOISE and SIM_POSITION into their
                            // float and show items.
                            double valuePrecent = 0.01 * dblValue;
                            switch (item.ItemName) // wandelt zb 23 % in 0,23 um
                            {
                                case "Travelrange_max":
                                    dtgItems.PutItemValue("Travelrange_max_percent", valuePrecent);
                                    break;
                                case "Travelrange_min":
                                    dtgItems.PutItemValue("Travelrange_min_percent", valuePrecent);
                                    break;

                                case "Ventilbereich_max":
                                    dtgItems.PutItemValue("Ventilbereich_max_percent", valuePrecent);
                                    break;

                                case "Ventilbereich_min":
                                    dtgItems.PutItemValue("Ventilbereich_min_percent", valuePrecent);
                                    break;

                                case "ADC_NOISE":
                                    dtgItems.PutItemValue("ADC_NOISE_Float", valuePrecent);
                                    break;

                                case "SIM_POSITION":
                                    dtgItems.PutItemValue("SIM_POSITION_SHOW", valuePrecent);
                                    break;
                            }
                            break;

                        case 9:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            // Inverse of group 8. For example, a fraction of 0.23 is written back
                            // as 23.
                            valuePrecent = dblValue * 100;
                            switch (item.ItemName)
                            {
                                case "Travelrange_max_percent":
                                    dtgItems.PutItemValue("Travelrange_max", valuePrecent);
                                    break;

                                case "Travelrange_min_percent":
                                    dtgItems.PutItemValue("Travelrange_min", valuePrecent);
                                    break;

                                case "Ventilbereich_max_percent":
                                    dtgItems.PutItemValue("Ventilbereich_max", valuePrecent);
                                    break;

                                case "Ventilbereich_min_percent":
                                    dtgItems.PutItemValue("Ventilbereich_min", valuePrecent);
                                    break;

                                case "ADC_NOISE_Float":
                                    dtgItems.PutItemValue("ADC_NOISE", valuePrecent);
                                    break;

                                case "SIM_POSITION_SHOW":
                                    dtgItems.PutItemValue("SIM_POSITION", valuePrecent);
                                    break;
                            }
                            break;

                        case 11:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            // Scales by 0.01, so deadband 28 becomes 0.28. The shutclose and
                            // deadAngle cases multiply by 100 again, so shutclose_percent 30 is
                            // written as 30. The shutopen_percent case uses the unscaled value, so
                            // 0.3 is written as 30.
                            percentValue = 0.01 * dblValue;

                            switch (item.ItemName)
                            {
                                case "deadband":
                                    dtgItems.PutItemValue("deadband_percent", percentValue);
                                    break;

                                case "Tolerance":
                                    dtgItems.PutItemValue("Tolerance_percent", percentValue);
                                    break;

                                case "deadbandLowLimit":
                                    dtgItems.PutItemValue("deadbandLowLimit_Float", percentValue);
                                    break;

                                case "shutclose_percent":
                                    dtgItems.PutItemValue("shutclose", (percentValue * 100));
                                    break;

                                case "shutopen_percent":
                                    dtgItems.PutItemValue("shutopen", (dblValue * 100));
                                    break;

                                case "deadAngleClose":
                                    dtgItems.PutItemValue("deadAngleClose_percent", (percentValue * 100));
                                    break;

                                case "deadAngleOpen":
                                    dtgItems.PutItemValue("deadAngleOpen_percent", (percentValue * 100));
                                    break;
                            }
                            break;

                        case 10:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            valuePrecent = dblValue * 100;
                            // Convert.ToInt32 rounds to the nearest whole number, with halves
                            // going to the even neighbour. The deadband and Tolerance cases
                            // receive this integer; the other cases use the double.
                            int intValuePrecent = Convert.ToInt32(valuePrecent, objCurrentFrameCulture);

                            switch (item.ItemName)
                            {
                                case "deadband_percent": //workaround for using ulong -> multiply by 100, convert to float with shift of dot, 0,28 -> 28 -> 0,28
                                    dtgItems.PutItemValue("deadband", intValuePrecent);
                                    break;

                                case "Tolerance_percent":
                                    dtgItems.PutItemValue("Tolerance", intValuePrecent);
                                    break;

                                case "deadbandLowLimit_Float":
                                    dtgItems.PutItemValue("deadbandLowLimit", valuePrecent);
                                    break;

                                case "shutopen":
                                    // The shutopen case scales the raw value, so 30 becomes 0.3.
                                    // The remaining cases multiply valuePrecent back by 0.01, so
                                    // for example 30 becomes 3000 and then 30 again.
                                    dtgItems.PutItemValue("shutopen_percent", (dblValue * 0.01));
                                    break;

                                case "shutclose":
                                    dtgItems.PutItemValue("shutclose_percent", (valuePrecent * 0.01));
                                    break;

                                case "deadAngleOpen_percent":
                                    dtgItems.PutItemValue("deadAngleOpen", (valuePrecent * 0.01));
                                    break;

                                case "deadAngleClose_percent":
                                    dtgItems.PutItemValue("deadAngleClose", (valuePrecent * 0.01));
                                    break;
                            }
                            break;

                        case 13:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            // Scales by a tenth. For example, KP_UP 25 gives KP_UP_FLOAT 2.5, and
                            // group 12 multiplies by 10 to go back.
                            valuePrecent = dblValue * 0.1;

                            switch (item.ItemName)
                            {
                                case "KP_UP":
                                    dtgItems.PutItemValue("KP_UP_FLOAT", valuePrecent);
                                    break;

                                case "KP_DN":
                                    dtgItems.PutItemValue("KP_DN_FLOAT", valuePrecent);
                                    break;

                                case "upWegSpeed":
                                    dtgItems.PutItemValue("upWegSpeed_FLOAT", valuePrecent);
                                    break;

                                case "dnWegSpeed":
                                    dtgItems.PutItemValue("dnWegSpeed_FLOAT", valuePrecent);
                                    break;
                            }
                            break;

                        case 12:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            valuePrecent = dblValue * 10;

                            switch (item.ItemName)
                            {
                                case "KP_UP_FLOAT":
                                    dtgItems.PutItemValue("KP_UP", valuePrecent);
                                    break;

                                case "KP_DN_FLOAT":
                                    dtgItems.PutItemValue("KP_DN", valuePrecent);
                                    break;

                                case "upWegSpeed_FLOAT":
                                    dtgItems.PutItemValue("upWegSpeed", valuePrecent);
                                    break;

                                case "dnWegSpeed_FLOAT":
                                    dtgItems.PutItemValue("dnWegSpeed", valuePrecent);
                                    break;
                            }
                            break;

                        case 15:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            // Scales by 20. For example, 3 gives 60, and group 14 divides by 20 to
                            // return 3.
                            valuePrecent = dblValue * 20;

                            switch (item.ItemName)
                            {
                                case "GO_PULS_DN":
                                    dtgItems.PutItemValue("GO_PULS_DN_SHOW", valuePrecent);
                                    break;

                                case "GO_PULS_UP":
                                    dtgItems.PutItemValue("GO_PULS_UP_SHOW", valuePrecent);
                                    break;
                            }
                            break;

                        case 14:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            valuePrecent = dblValue / 20;

                            switch (item.ItemName)
                            {
                                case "GO_PULS_DN_SHOW":
                                    dtgItems.PutItemValue("GO_PULS_DN", valuePrecent);
                                    break;

                                case "GO_PULS_UP_SHOW":
                                    dtgItems.PutItemValue("GO_PULS_UP", valuePrecent);
                                    break;
                            }
                            break;

                        case 16:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            // Rescales 0..100 onto 0..254. For example, 50 gives 127. UP_OFFSET
                            // gets the double, while DN_OFFSET gets the value rounded by
                            // Convert.ToInt32.
                            valuePrecent = dblValue * 254 / 100;
                            int intValuePrecent1 = Convert.ToInt32(valuePrecent, objCurrentFrameCulture);

                            switch (item.ItemName)
                            {
                                case "UP_OFFSET_SHOW":
                                    dtgItems.PutItemValue("UP_OFFSET", valuePrecent);
                                    break;
                                case "DN_OFFSET_SHOW":
                                    dtgItems.PutItemValue("DN_OFFSET", intValuePrecent1);
                                    break;
                            }
                            break;

                        case 17:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            // Inverse of group 16. For example, 127 gives 127/254*100 = 50.
                            valuePrecent = dblValue / 254 * 100;

                            switch (item.ItemName)
                            {
                                case "UP_OFFSET":
                                    dtgItems.PutItemValue("UP_OFFSET_SHOW", valuePrecent);
                                    break;

                                case "DN_OFFSET":
                                    dtgItems.PutItemValue("DN_OFFSET_SHOW", valuePrecent);
                                    break;
                            }
                            break;

                        case 18:
                            dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(item.ItemName, bShadowValue), objCurrentFrameCulture);
                            valuePrecent = dblValue;
                            // Any value above 49 becomes 50, so 49.5 and 60 both give 50, while 49
                            // or less passes unchanged. Only Ablauf_Index writes a result.
                            if ((valuePrecent) > 49)
                            {
                                valuePrecent = 50;
                            }
                            if (item.ItemName == "Ablauf_Index")
                            {
                                dtgItems.PutItemValue("Ablauf_Index_show", valuePrecent);
                            }
                            break;

                        case 20:
                        case 25:
                            // Runs only when DeviceStatusString4Protocol is registered, and the
                            // status is recomputed from ALARM_CODE and STATUS_FLAGS whichever item
                            // changed.
                            if (dtgItems.GetItemByName("DeviceStatusString4Protocol") != null)
                            {
                                try
                                {
                                    int intDeviceStatus = 0; //0-unknown, 1-ok, 2-warning, 3-error
                                    if (!IsConnected)
                                    {
                                        intDeviceStatus = 0;
                                    }
                                    else
                                    {
                                        byte bytAlarmValue = 0x00;
                                        byte bytStatusFlags = 0x00;

                                        // Both values are rounded and then converted to bytes.
                                        // Conversion throws if a value lies outside 0..255.
                                        dblValue = Math.Round(Convert.ToDouble(dtgItems.GetItemCurrentValue("ALARM_CODE", true), objCurrentFrameCulture));
                                        bytAlarmValue = Convert.ToByte(dblValue, objCurrentFrameCulture);

                                        dblValue = Math.Round(Convert.ToDouble(dtgItems.GetItemCurrentValue("STATUS_FLAGS", true), objCurrentFrameCulture));
                                        bytStatusFlags = Convert.ToByte(dblValue, objCurrentFrameCulture);

                                        if (bytAlarmValue == 0x00 && bytStatusFlags == 0x00)
                                        {
                                            intDeviceStatus = 1;
                                        }
                                        else
                                        {
                                            // Alarm bit 7 gives 2 whatever the status flags hold.
                                            // For example, alarm 0x80 with flags 0x01 gives 2.
                                            if ((bytAlarmValue & (0x01 << 7)) != 0x00)
                                            {
                                                intDeviceStatus = 2;
                                            }
                                            else
                                            {
                                                // The listed flag values are the nonzero
                                                // combinations of bits 2 to 4 only. For these, the
                                                // status is 1 when there is no alarm and 3
                                                // otherwise: flags 0x08 give 1 with alarm 0 and 3
                                                // with alarm 0x01. Any other flag value gives 3.
                                                switch (bytStatusFlags)
                                                {
                                                    case 0x04:
                                                    case 0x08:
                                                    case 0x0C:
                                                    case 0x10:
                                                    case 0x14:
                                                    case 0x18:
                                                    case 0x1C:
                                                        {
                                                            if (bytAlarmValue == 0x00)
                                                            {
                                                                intDeviceStatus = 1;
                                                            }
                                                            else
                                                            {
                                                                intDeviceStatus = 3;
                                                            }
                                                        } break;

                                                    default:
                                                        {
                                                            intDeviceStatus = 3;
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    dtgItems.PutItemValue("DeviceStatusString4Protocol", intDeviceStatus);
                                }
                                catch (NullReferenceException e)
                                {
                                    // A NullReferenceException here is only logged, so no status
                                    // is written and the notification still goes on and can return
                                    // OK.
                                    DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", "Exception: " + e.Message);
                                    DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", "Exception Trace: " + e.StackTrace);
                                }
                            }
                            break;

                        case 26:
                            // Only the MY_ERROR_HANDLING item in group 26 updates the stored
                            // value; other items in the group are ignored.
                            if (item.ItemName == "MY_ERROR_HANDLING")
                            {
                                dblMyErrorHandling = Convert.ToDouble(dtgItems.GetItemCurrentValue("MY_ERROR_HANDLING"), objCurrentFrameCulture);
                            }
                            break;
                    }

                    // The flags are combined with positive masks, so the results are never
                    // negative and this test matches the one at the start of this stage.
                    if ((lStateInfo & 8) <= 0 && (lStateInfo & 16) <= 0)
                    {
                        switch (item.GroupHandle)
                        {
                            case 5:
                            case 8:
                            case 11:
                            case 13:
                            case 15:
                            case 17:
                            case 18:
                            case 20:
                            case 22:
                            case 23:
                            case 25:
                                // For these groups, only the listed names report an item list
                                // change. A listed name in any other group reports nothing.
                                switch (item.ItemName)
                                {
                                    case "Ablauf_Index":
                                    case "ADC_NOISE":
                                    case "ALARM_CODE":
                                    case "deadband":
                                    case "DESCRIPTOR":
                                    case "Digital_Setpoint":
                                    case "DN_OFFSET":
                                    case "GO_PULS_DN":
                                    case "Hub_Count_Limit":
                                    case "KP_DN":
                                    case "KP_UP":
                                        if (objFDTManagerCallback != null)
                                        {
                                            objFDTManagerCallback.OnItemListChanged(enumType);
                                        }
                                        break;
                                }
                                break;

                            case 36:
                                // Group 36 reports an item list change for any item name, provided
                                // the callback is set.
                                if (objFDTManagerCallback != null)
                                {
                                    objFDTManagerCallback.OnItemListChanged(enumType);
                                }

                                break;
                        }
                    }
                }
            }
            catch (NullReferenceException e)
            {
                // Only NullReferenceException is handled here: it is logged with its stack trace,
                // and the caller gets NotOK.
                DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", "Exception Occured in IView.NotifyChanged :" + e.Message);
                DebugTrace.LogError("Vendor DTM TZIDC-HART StartAlways View", "Stack Trace :" + e.StackTrace);
                return ViewResult.NotOK;
            }
            // Reached when every stage completes, including notifications for names and groups
            // that no case handles.
            return ViewResult.OK;
        }
    }
}
