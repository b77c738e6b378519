/*
 * Part of the AlwaysView class that registers the view's menus and feeds menu state, connection
 * state, resource lookups, adjust requests and dataset checks through the shared objdtgItems item
 * collection. Connection state is read from a private dataset item, cached in blnisConnected and
 * handed to the menu manager to switch menus on or off. The online diagnosis comparison runs a
 * fixed list of named parameters through GetOnlineDiagnosis, which shares one pass flag, one
 * status array and one running index across all calls, and then maps the flag to an equal or
 * not-equal status. Dispose unregisters the view and releases the manager references once;
 * objdtgItems must still be set when Dispose runs.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace FEX100
{
    #region Public Class
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {

        #region "Property Declaration"

        /// <summary>
        /// Exposes the item collection that every dataset read and write in this file goes through.
        /// The setter swaps the reference without disposing the previous collection, so later menu
        /// state, validity and comparison calls use whatever collection was assigned last.
        /// </summary>
        public DTGSVItems DTGItems
        {
            get
            {
                return this.objdtgItems;
            }
            set
            {
                this.objdtgItems = value;
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// This functions registers the menu items corresponds to the RAIEVEVENTHANDLER data set items we have registered
        /// </summary>
        private void RegisterMenus()
        {           
            // Each menu is added by name with a MenuType. The call order here is the order in
            // which the menus reach the menu manager.
            this.objMenuManager.AddMenu("Connect", MenuType.MenuConnect);
            this.objMenuManager.AddMenu("Disconnect", MenuType.MenuHeader);
            this.objMenuManager.AddMenu("Identification", MenuType.MenuNormal);
            this.objMenuManager.AddMenu("MainOperation", MenuType.MenuNormal);
            this.objMenuManager.AddMenu("Parameterize", MenuType.MenuNormal);
            this.objMenuManager.AddMenu("Simulation", MenuType.MenuHeader);
            this.objMenuManager.AddMenu("Operate", MenuType.MenuHeader);
            this.objMenuManager.AddMenu("EasySetUp", MenuType.MenuNormal);
            this.objMenuManager.AddMenu("About", MenuType.MenuNormal);
            this.objMenuManager.AddMenu("Diagnosis", MenuType.MenuHeader);
            this.objMenuManager.AddMenu("LoadFromDataBase", MenuType.MenuNormal);
            this.objMenuManager.AddMenu("SaveToDataBase", MenuType.MenuNormal);
            this.objMenuManager.AddMenu("Print", MenuType.MenuNormal);
            this.objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.MenuHeader);
            this.objMenuManager.AddMenu("LoadFromDevice", MenuType.MenuHeader);
            this.objMenuManager.AddMenu("SaveToDevice", MenuType.MenuHeader);
            // Receives the applet item handle through the ref argument of
            // fncRegisterViewAtAppletItem. It stays 0 if registration does not fill it in.
            int tempAppletItem = 0;
            // The result is kept in the rc field, so after this method rc holds the outcome of the
            // last library call made here: the registration, or the put if registration succeeded.
            this.rc = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&FEX100EasySetUp", false, this.intViewHdl, ref tempAppletItem, 0, 0);
            if (rc == DRAVEVIO.DTM500.Library.GeneralCodes.OK)
            {
                // The value 2 is only written when registration returned OK. On failure the put is
                // skipped and rc keeps the failure code. IsCommunicationSet tests this same bit
                // (value 2) on the Connect menu state item.
                this.rc = this.objAppItmMgr.fncPutUIntValue(tempAppletItem, 2d);
            }
        }

        /// <summary>
        /// This function sets the connected and disconnected state all the menu items.
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // Calling SetConnectState also refreshes blnisConnected, so the cached flag and the
            // enabled or disabled menus are updated from the same reading of the dataset.
            ConnectState state = this.SetConnectState();

            this.objMenuManager.EnableDisableMenus(state);
        }

        /// <summary>
        /// Reads the private Connect item, converts it to a 16-bit integer using the current
        /// culture and casts it to ConnectState. As a side effect it sets blnisConnected to true
        /// only for CONNECTED; every other value, including NONE, clears it.
        /// </summary>
        private ConnectState SetConnectState()
        {
            // The NONE default is overwritten on the next line. A null item value converts to 0
            // through Convert.ToInt16, and a non-numeric or out-of-range value throws instead of
            // returning a state.
            ConnectState state = ConnectState.NONE;

            state = (ConnectState)Convert.ToInt16(this.objdtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture);

            if (state == ConnectState.CONNECTED)
            {
                this.blnisConnected = true;
            }
            else
            {
                this.blnisConnected = false;
            }
            return state;
        }

        //This function loads string to view from Resource
        private string LoadResString(string resourceId)
        {
            // All three resource loaders pass the same resource file name and differ only in which
            // getter of objResourseServer they call, returning a string, an Image or an Icon for
            // the given id.
            return this.objResourseServer.GetStringFromFile(resourceId, "DRAVEVIO DTM FEX100-HART Resources");
        }

        //This function loads Image to view from Resource
        private Image LoadResImage(string resourceId)
        {
            return this.objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM FEX100-HART Resources");
        }

        //This function loads icon to view from Resource
        private Icon LoadResIcon(string resourceId)
        {
            return this.objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM FEX100-HART Resources");
        }
        #endregion

       

        #region IDispose Members

        /// <summary>
        /// This is the IDisposable interface implementation for clearing all the class variables
        /// </summary>
        public void Dispose()
        {
            // The guard makes repeated calls harmless: a second call skips every release step but
            // still sets the flag and suppresses finalization again.
            if (!blnIsDisposed)
            {
                // The view is unregistered from the applet item manager before the reference is
                // dropped, so the manager stops holding this view.
                if (this.objAppItmMgr != null)
                    this.objAppItmMgr.fncUnRegisterView(this);
                this.objAppItmMgr = null;
                if (this.objFDTManagerCallback != null)
                {
                    // Releases the reference the FDT manager callback holds for this start-always
                    // view, and only when the callback is present.
                    this.objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                }
                this.objFDTManagerCallback = null;
                // Unlike the other members, objdtgItems is not null-checked here, so it must still
                // be assigned when Dispose first runs. The field is disposed but not set to null,
                // so the DTGItems property still returns it afterwards.
                this.objdtgItems.Dispose();
                this.objResourseServer = null;
                this.objMenuManager = null;
            }
           
            this.blnIsDisposed = true;
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// This function is called when an adjust action is requested. This initiates a call to CM
        /// to start the statemachine.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objSequence_StartAdjust(object sender, CMActionCodeEventArgs e)
{
     // Only the enmAdjust action starts anything; any other adjust action code returns without a
     // call or a message.
     if (e.AdjustAction == EnmAdjustAction.enmAdjust)
         {
             // Starts the adjust sequence named by the strSeqName field. The result decides only
             // which message is shown: Error severity for a non-OK result, Info severity
             // otherwise.
             GeneralCodes iRes = this.objdtgItems.StartAdjust(strSeqName);
             if (iRes != GeneralCodes.OK)
             {
                 this.objDlg.DTGErrorMsg(AlwaysView.COMPONENT_NAME, SeverityLevel.Error, "Failed to do Adjust for " + strSeqName);
             }
             else
             {
                 this.objDlg.DTGErrorMsg(AlwaysView.COMPONENT_NAME, SeverityLevel.Info, "Adjust Started Successfully for " + strSeqName);
             }
         }
     }

        
        /// <summary>
        /// Checks one parameter by registering it for direct read, reading its current value and
        /// writing that same value back with PutItemValue. A non-OK write marks the value as
        /// invalid. If Register returns null, nothing is checked and the method returns true.
        /// </summary>
        private bool SingleDataAccessCheckValidity(DataTypeId dataTypeID, string strSVDObjectName, int intCount, ref StatusInformation[] StatusInfo)
        {
            GeneralCodes intRetVal = default(GeneralCodes);
            bool blnRetVal = true;
            object objSValue = null;
            // The item is registered non-cyclically as DirectRead just for this check and
            // unregistered again at the end, so the collection is left without the temporary
            // registration.
            if (objdtgItems.Register(dataTypeID, strSVDObjectName, false, DTGSVItemType.DirectRead) != null)
            {
                objSValue = objdtgItems.GetItemCurrentValue(strSVDObjectName);
                intRetVal = objdtgItems.PutItemValue(strSVDObjectName, objSValue);
                if (intRetVal != GeneralCodes.OK)
                {
                    blnRetVal = false;
                    // Fills the slot at intCount but does not advance intCount; moving the index
                    // on is up to the caller. StatusInfo must already have an element at intCount,
                    // otherwise the array access throws.
                    StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    StatusInfo[intCount].name = strSVDObjectName;
                    StatusInfo[intCount].index = intCount;
                }
                // The item is unregistered whether or not the write-back succeeded.
                objdtgItems.UnRegister(objdtgItems.GetItemByName(strSVDObjectName));
            }
            return blnRetVal;
        }
        #endregion

        /// <summary>
        /// Returns whether bit 1 (value 2) is set in the Connect menu state item. For example, a
        /// stored 3.0 becomes int 3, 3 &amp; 2 = 2, which returns true; a stored 5.0 gives 5 &amp;
        /// 2 = 0, which returns false.
        /// </summary>
        public bool IsCommunicationSet()
        {
            // The value is parsed with the current culture's number format and then truncated by
            // the int cast, so 2.9 counts as 2 and has the bit set.
            double cm2 = Convert.ToDouble(objdtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), objCurrentCulture.NumberFormat);
            int results1 = ((int)cm2 & 2);
            if (results1 != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region "CustomEvents"

        public event System.EventHandler<CustomEventArgs> CultureChanged
        {
            add
            {
                b += value;
            }
            remove
            {
                b -= value;
            }
        }

        public event System.EventHandler<CustomEventArgs> UserLevelUpdate
        {
            add
            {
                c += value;
            }
            remove
            {
                c -= value;
            }
        }

        public event System.EventHandler<CustomEventArgs> FDTLockStatus
        {
            add
            {
                d += value;
            }
            remove
            {
                d -= value;
            }
        }

        /// <summary>
        /// Passes the new user level to UserLevelUpdate subscribers in a CustomEventArgs, with this
        /// view as the sender. When the null check finds no subscribers, nothing is raised.
        /// </summary>
        private void OnUserLevelChanged(int userLevel)
        {
            if (c != null)
                c(this, new CustomEventArgs(userLevel));
        }
        #endregion
                #region IDTMStartAlwaysCallback Members

        /// <summary>
        /// Compares the online diagnosis dataset by calling GetOnlineDiagnosis once per parameter.
        /// All calls share blnRetStats, StatusInfo and intCount through ref. The method returns
        /// true whenever the comparison runs to the end, whether the datasets are equal or not, and
        /// returns false only when one of the two caught exception types occurs.
        /// </summary>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            bool blnRetStats = true;
            try
            {
                // The caller's array is always replaced with a fresh one of 80 entries, and
                // intCount starts at 0 as the first slot. The list below makes 76
                // GetOnlineDiagnosis calls against these 80 slots.
                StatusInfo = new StatusInformation[80];
                int intCount = 0;
                // With no item collection there is nothing to compare, so the datasets are
                // reported as equal and the method succeeds. The message is still logged through
                // LogError.
                if (objdtgItems == null)
                {
                    Status = DatasetComparisonStatusFlag.DATASET_EQUAL;
                    DebugTrace.LogError(COMPONENT_NAME, "objSVItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
                    return true;
                }
                // The first five identification items pass true as the extra last argument. Every
                // later call omits it and uses the method's default for that parameter.
                GetOnlineDiagnosis(DataTypeId.DT_STRING, "deviceInstallDate", ref blnRetStats, ref StatusInfo, ref intCount, true);
                GetOnlineDiagnosis(DataTypeId.DT_UCHAR, "tag", ref blnRetStats, ref StatusInfo, ref intCount, true);
                GetOnlineDiagnosis(DataTypeId.DT_UCHAR, "finalAssemblyNumber", ref blnRetStats, ref StatusInfo, ref intCount, true);
                GetOnlineDiagnosis(DataTypeId.DT_UCHAR, "descriptor", ref blnRetStats, ref StatusInfo, ref intCount, true);
                GetOnlineDiagnosis(DataTypeId.DT_UCHAR, "deviceMessage", ref blnRetStats, ref StatusInfo, ref intCount, true);
                // Logged through LogError even though it only reports progress; it records the
                // pass flag as it stands after the identification items.
                DebugTrace.LogError(COMPONENT_NAME, "Identify passed IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset" + blnRetStats.ToString());

                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "MeterMode", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "FlowDirection", ref blnRetStats, ref StatusInfo, ref intCount);
                
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "totDispUnits.unitsCode", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "FlowValuesUnits.unitsCode", ref blnRetStats, ref StatusInfo, ref intCount);

                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "ProbeSensorBore.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "InsertionFactor", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "ProfileFactor", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "SensorDataQmaxInUserUnit.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "SensorDataQmaxDNinUserUnit.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "FlowValuesRangeInUserUnit.min", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "FlowValuesRangeInUserUnit.max", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "UserSystemSpanRatio.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "UserSystemZeroVelocity.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "ResponseTime.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "UserCutOffLevelQmaxRatio.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "UserCutOffHysteresisQmaxRatio.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "NominalMainsFrequency", ref blnRetStats, ref StatusInfo, ref intCount);

                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "ProbeSensorBore.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "SpecialSensorBore.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "SpecialSensorQmaxDNinUserUnit.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ASCII, "sensorLocationString", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ASCII, "sensorTag", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ASCII, "transmitterTag", ref blnRetStats, ref StatusInfo, ref intCount);

                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "do1do2Funct", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "pulseMode", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "pulseWidth.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "limitFreq.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "pulseFactor.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "fScaleFreq.value", ref blnRetStats, ref StatusInfo, ref intCount);

                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "lgcSgnlSrc_1", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO1_GeneralAlarmBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "lgcActStte_1", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO1_MinAlarmBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO1_EmptyPipeBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO1_MaxAlarmBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);

                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "lgcSgnlSrc_2", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO2_GeneralAlarmBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "lgcActStte_2", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO2_MinAlarmBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO2_EmptyPipeBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO2_MaxAlarmBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);

                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "lgcSgnlSrc_3", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO3_GeneralAlarmBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "lgcActStte_3", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO3_MinAlarmBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO3_EmptyPipeBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "digitalOut_DO3_MaxAlarmBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "currentOutAlarm_EmptyPipeBehaviour", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "alarmSelection", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "operationModeSelection", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "alarmLowValue.value", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "alarmHighValue.value", ref blnRetStats, ref StatusInfo, ref intCount);

                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "ElectrodeResistanceRange.max", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "ElectrodeResistanceRange.min", ref blnRetStats, ref StatusInfo, ref intCount);

                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "language", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_FLOAT, "contrast", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "customDP_1", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "customDP_2", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "DateFormat", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "displayMode_1", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "mainOperatorView_1_2", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "mainOperatorView_1_1", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "mainOperatorView_1_3", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "displayMode_2", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "mainOperatorView_2_2", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "mainOperatorView_2_1", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "mainOperatorView_2_3", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "displayMode_3", ref blnRetStats, ref StatusInfo, ref intCount);

                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "mainOperatorView_3_2", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "mainOperatorView_3_1", ref blnRetStats, ref StatusInfo, ref intCount);
                GetOnlineDiagnosis(DataTypeId.DT_ENUM, "mainOperatorView_3_3", ref blnRetStats, ref StatusInfo, ref intCount);
                

                // blnRetStats begins true, so the status is DATASET_NOT_EQUAL only if at least one
                // GetOnlineDiagnosis call set the shared flag to false.
                if (blnRetStats)
                {
                    Status = DatasetComparisonStatusFlag.DATASET_EQUAL;
                }
                else
                {
                    Status = DatasetComparisonStatusFlag.DATASET_NOT_EQUAL;
                }


                return true;
            }
            catch (System.NullReferenceException nre)
            {
                // Only NullReferenceException and OverflowException are caught, logged with their
                // stack trace and turned into a false return. Any other exception type leaves this
                // method uncaught, and Status is not assigned on these paths.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + nre.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nre.StackTrace);
                return false;
            }
            catch (OverflowException oe)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + oe.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + oe.StackTrace);
                return false;
            }
        }

        #endregion

    }

}
#endregion
