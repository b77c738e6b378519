/*
 * Connects the start always view to the applet item manager and keeps its state in step with the
 * frame. SetAppletItemManagRef builds the item collection and the sequence, record and menu
 * managers on it, then registers the private items and the four dynamic variables. NotifyChanged
 * then routes each item change either to view state (connection, culture, user level) or on to the
 * matching sequence, record or item. The diagnosis and single data access callbacks exchange the
 * dynamic variables as label/value pairs, using Label for the names and the current culture for
 * the numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace GALRENEX
{
    /// <summary>
    /// The second piece of the start always view: the item registration and notifications (connect
    /// state, country code, user level), the host calls over the dynamic variables PV, SV, TV and QV
    /// (registered in the group intGrouphandle, shown under the labels the views set), resources and
    /// the teardown.
    /// </summary>
    public sealed partial class AlwaysView
    {
        #region Declaration
        private const string PRIVATE_CONNECT = "&&private&&Connect";
        private const string PRIVATE_COUNTRYCODE = "&&private&&CountryCode";
        private const string PRIVATE_USERLEVEL = "&&private&&UserLevel";
        /// <summary>
        /// Fixed order PV, SV, TV, QV; an index into this array is also the index Label uses for
        /// the four label fields, so the two orders must stay in step.
        /// </summary>
        private static readonly string[] strArrDynamicVariables = { "PV", "SV", "TV", "QV" };
        #endregion

        #region IView Members
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            // Must run before any other member that uses objDtgItems; the three managers wrap the
            // item collection, so it is created first.
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceManager = new DTGSequenceManager(objDtgItems);
            objRecordManager = new DTGRecordManager(objDtgItems);
            objMenuManager = new DTGMenuManager(objDtgItems);
            objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, PRIVATE_CONNECT, false, DTGSVItemType.DTG_PARAMETER);
            objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, PRIVATE_COUNTRYCODE, false, DTGSVItemType.DTG_PARAMETER);
            objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, PRIVATE_USERLEVEL, false, DTGSVItemType.DTG_PARAMETER);
            objDtgItems.Register(DataTypeId.DATA_ENUMERATION, "&&private&&CommunicationActive", false, DTGSVItemType.DTG_PARAMETER);
            foreach (string strVariable in strArrDynamicVariables)
            {
                // Only the dynamic variables use the overload with true and intGrouphandle, so
                // they alone are registered in that group.
                objDtgItems.Register(DataTypeId.DATA_FLOAT, strVariable, true, intGrouphandle, DTGSVItemType.DTG_PARAMETER);
            }
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // A call before SetAppletItemManagRef or after Dispose (null collection), or a handle
            // that matches no registered item, is reported as success and changes nothing.
            DTGSVItem objSvItem = objDtgItems == null ? null : objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (objSvItem == null)
            {
                return ViewResult.Success;
            }
            object objValue = objDtgItems.GetItemCurrentValue(objSvItem.ItemName);
            switch (objSvItem.ItemName)
            {
                case PRIVATE_CONNECT:
                    // Any state other than connected counts as disconnected, and the communication
                    // flag is then cleared.
                    blnIsConnected = (ConnectState)Convert.ToInt32(objValue, objCurrentCulture) == ConnectState.CONNECT_STATE_CONNECTED;
                    if (!blnIsConnected && objDtgItems != null)
                    {
                        CommunicationActive = false;
                    }
                    break;

                case PRIVATE_COUNTRYCODE:
                    int intNewCountryCode = Convert.ToInt32(objValue, objCurrentCulture);
                    // Zero and an unchanged code are ignored, so the culture is rebuilt and
                    // OnCultureChanged raised only on a real change. The code is passed to
                    // CultureInfo as a culture identifier, e.g. 1031 gives de-DE, and later
                    // numbers in this view are parsed and formatted with it.
                    if (intNewCountryCode != 0 && intNewCountryCode != intCountrycode)
                    {
                        intCountrycode = intNewCountryCode;
                        objResourseServer.SetCulture(intCountrycode);
                        objCurrentCulture = new CultureInfo(intCountrycode);
                        // Copying the handler to a local first means a listener unsubscribing
                        // between the null check and the call cannot leave a null delegate to
                        // invoke.
                        EventHandler<CultureArgs> objHandler = OnCultureChanged;
                        if (objHandler != null)
                        {
                            objHandler(this, new CultureArgs(intCountrycode));
                        }
                    }
                    break;

                case PRIVATE_USERLEVEL:
                    userLevel = (SV4USER)Convert.ToInt32(objValue, objCurrentCulture);
                    break;

                default:
                    // Other items are dispatched by type: sequences and records go to the object
                    // their manager holds under the item name, and changes for names the manager
                    // does not know are dropped; all other items raise their own event.
                    switch (objSvItem.ItemType)
                    {
                        case DTGSVItemType.DTG_SEQUENCE:
                            DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                            if (objSequence != null)
                            {
                                objSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                            break;
                        case DTGSVItemType.DTG_RECORD:
                            DTGRecord objRecord = objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);
                            if (objRecord != null)
                            {
                                objRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                            break;
                        default:
                            objSvItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                            break;
                    }
                    break;
            }
            return ViewResult.Success;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion

        #region IDTMStartAlwaysCallback Members
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            objFDTManagerCallback = fDTManagerCallback;
            return true;
        }

        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            return false;
        }

        /// <summary>Offline values of the dynamic variables against the values read from the device.</summary>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            List<StatusInformation> lstMismatch = new List<StatusInformation>();
            for (int i = 0; i < strArrDynamicVariables.Length; i++)
            {
                // Static object.Equals compares null values without throwing, and two nulls count
                // as equal.
                if (!Equals(objDtgItems.GetItemCurrentValue(strArrDynamicVariables[i], false), objDtgItems.GetItemCurrentValue(strArrDynamicVariables[i], true)))
                {
                    lstMismatch.Add(new StatusInformation { name = Label(i), description = strArrDynamicVariables[i], index = i });
                }
            }
            StatusInfo = lstMismatch.ToArray();
            // The outcome is carried in Status and StatusInfo; the method itself returns true in
            // every case.
            Status = lstMismatch.Count == 0 ? DatasetComparisonStatusFlag.OFFLINE_ONLINE_PARAMETER_MATCH : DatasetComparisonStatusFlag.OFFLINE_ONLINE_PARAMETER_MISMATCH;
            return true;
        }

        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset)
        {
            Dataset = FetchDataset();
            return true;
        }

        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            Dataset = FetchDataset();
            return true;
        }

        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            return true;
        }

        /// <summary>Puts each value of the data set into its variable; the ones refused are listed.</summary>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
        {
            List<StatusInformation> lstInvalid = new List<StatusInformation>();
            // A null Dataset is treated as empty, which yields an empty StatusInfo and true.
            foreach (DatasetItem objItem in Dataset ?? new DatasetItem[0])
            {
                int intIndex = -1;
                // The entry's Parameter is matched against each label; the last matching index
                // wins, and -1 remains when no label matches.
                for (int i = 0; i < strArrDynamicVariables.Length; i++)
                {
                    intIndex = Label(i) == objItem.Parameter ? i : intIndex;
                }
                double dblValue;
                // Short-circuit order matters: an index of -1 stops before the array is indexed,
                // and a value that fails to parse stops before anything is written. Under de-DE,
                // "12,5" parses to 12.5 and is then narrowed to float. Entries accepted before a
                // refused one stay written.
                if (intIndex < 0 || !double.TryParse(objItem.Value, NumberStyles.Float, objCurrentCulture, out dblValue)
                    || objDtgItems.PutItemValue(strArrDynamicVariables[intIndex], (float)dblValue) != GeneralCodes.OK)
                {
                    // Index here is the position in the failure list, not in
                    // strArrDynamicVariables; the second refused entry gets index 1.
                    lstInvalid.Add(new StatusInformation { name = objItem.Parameter, description = objItem.Value, index = lstInvalid.Count });
                }
            }
            StatusInfo = lstInvalid.ToArray();
            return lstInvalid.Count == 0;
        }

        private DatasetItem[] FetchDataset()
        {
            // One entry per dynamic variable, in strArrDynamicVariables order, named by Label and
            // with the current value formatted in the current culture.
            DatasetItem[] objArrDataset = new DatasetItem[strArrDynamicVariables.Length];
            for (int i = 0; i < strArrDynamicVariables.Length; i++)
            {
                objArrDataset[i].Parameter = Label(i);
                objArrDataset[i].Value = Convert.ToString(objDtgItems.GetItemCurrentValue(strArrDynamicVariables[i]), objCurrentCulture);
            }
            return objArrDataset;
        }

        /// <summary>The label a view set for a dynamic variable, else its item name.</summary>
        private string Label(int intIndex)
        {
            string strLabel = new[] { strPVlabel, strSVlabel, strTVlabel, strQVlabel }[intIndex];
            // A null or empty label falls back to the item name, e.g. with no SV label set,
            // Label(1) returns "SV"; an index outside 0 to 3 throws.
            return string.IsNullOrEmpty(strLabel) ? strArrDynamicVariables[intIndex] : strLabel;
        }
        #endregion

        #region IResource Members
        /// <summary>
        /// These pass straight through to the resource server with no file fallback; the remaining
        /// IResource members do nothing.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return objResourseServer.GetIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return objResourseServer.GetImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return objResourseServer.GetString(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        #endregion

        #region Dispose
        public void Dispose()
        {
            // Repeated calls return here, so the teardown runs at most once.
            if (blnDisposed)
            {
                return;
            }
            blnDisposed = true;
            // Destroy is called only while the applet item manager reference is still held, and
            // the reference is cleared afterwards.
            if (objAppletItemManager != null)
            {
                ((IView)this).Destroy();
                objAppletItemManager = null;
            }
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
                objDtgItems = null;
            }
        }
        #endregion
    }
}
