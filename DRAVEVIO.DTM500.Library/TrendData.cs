using System;
using DRAVEVIO.DTM500.Resources;

namespace DRAVEVIO.DTM500.Library
{
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// This class basically implements the IView interface
    /// which is stipulated by the DTG Communication Server
    /// </summary>
    public sealed class TrendData : IView
    {
        #region PrivateVariables


        #region Object arrays
        /// <summary>
        /// Array of object values
        /// </summary>
        private XmlObjectNames[] arrStValueStorage;
        /// <summary>
        /// Array of strings containing object values
        /// </summary>
        internal string[] arrstrValues;
        #endregion

        /// <summary>
        /// Reference to app item manager
        /// </summary>
        internal IAppletItemManager objAppletItemManager = null;

        /// <summary>
        /// Object handle of AppletItemManager
        /// </summary>
        private int intViewHandle = 0;
        /// <summary>
        /// Filter handle of AppletItemManager
        /// </summary>
        private int intFilterHandle = 0;
        /// <summary>
        /// Resource handle of AppletItemManager
        /// </summary>
        private int intViewSettingsHdl = -1;
        /// <summary>
        /// ObjectResource handle of AppletItemManager
        /// </summary>
        private int intTrendDataHdl = -1;
        /// <summary>
        /// TimeStamp handle of AppletItemManager
        /// </summary>
        private int intTimeStampHandle = 0;
        /// <summary>
        /// to hold the object data
        /// </summary>
        internal string strObjectData;
        /// <summary>
        /// to know whether the Expert has chosen default setting or not
        /// </summary>
        internal bool blnDefaultSettings;
        /// <summary>
        /// Handle of the connect status item
        /// </summary>
        private int intConnectHandle = 0;

        private int intPrivCountryCodeHdl = 0;
        /// <summary>
        /// To Save the Connect Status
        /// </summary>
        private int intConnectStatus = 0;
        /// <summary>
        ///   Captures Connect Status
        /// </summary>
        private ConnectStates enmConnectStatus;
        private CultureInfo objCultureInfo = new CultureInfo(0x409);//Default is 'EN'

        private int intCountryCode = 0x409;//Default is 'EN'

        #endregion //Privatevariables
        /// <summary>
        /// Triggered when view is notified with changes
        /// </summary>
        public event EventHandler<ValueArgs> UpdateCustomTimeValues;

        /// <summary>
        /// Triggered when Communication status is changed
        /// </summary>
        public event EventHandler<ValueArgs> UpdateConnectStatus;

        #region Methods

        /// <summary>
        /// Stores the current object values in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StoreObjectValues(int index, string value)
        {
            this.arrStValueStorage[index].strObjectValue = value;
        } // End StoreObjectValues
        /// <summary>
        /// Stores the current object status in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StoreObjectStatus(int index, string value)
        {
            this.arrStValueStorage[index].strObjectStatus = value;
        } // End StoreObjectStatus
        /// <summary>
        /// Stores the current object unit in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StoreObjectUnit(int index, string value)
        {
            this.arrStValueStorage[index].strObjectUnit = value;
        } // End StoreObjectUnit
        /// <summary>
        /// Stores the current object minimum in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StoreObjectMin(int index, string value)
        {
            this.arrStValueStorage[index].strObjectMin = value;
        } // End StoreObjectMin
        /// <summary>
        /// Stores the current object maximum in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StoreObjectMax(int index, string value)
        {
            this.arrStValueStorage[index].strObjectMax = value;
        } // End StoreObjectMax
        /// <summary>
        /// Stores the cycle time in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StoreCycleTime(int index, int value)
        {
            this.arrStValueStorage[index].intCycleTime = value;
        } // End StoreCycleTime

        /// <summary>
        /// Stores the caption values in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StoreCaption(int index, string value)
        {
            this.arrStValueStorage[index].strCaption = value;
        } // End StoreCaption

        /// <summary>
        /// Stores the shadow value in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StoreShadow(int index, string value)
        {
            bool blnShadow = (value == "0" || value.Equals("false", StringComparison.InvariantCultureIgnoreCase)) ? false : true;
            this.arrStValueStorage[index].blnShadow = blnShadow;
        } // End StoreShadow

        /// <summary>
        /// Stores the Precision value in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StorePrecision(int index, string value)
        {
            this.arrStValueStorage[index].intPrecision = Convert.ToInt32(value, objCultureInfo);
        } // End StorePrecision

        /// <summary>
        /// Stores the Function Property in the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for storing the value</param>
        /// <param name="value">value to be stored in array at given position</param>
        internal void StoreIsOutputCurrent(int index, string value)
        {
            bool blnIsOutputCurrent = (value == "0" || value.Equals("false", StringComparison.InvariantCultureIgnoreCase)) ? false : true;
            this.arrStValueStorage[index].IsOutputCurrent = blnIsOutputCurrent;
        } // End StoreIsOutputCurrent

        /// <summary>
        /// Retreives the object values from the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for retreiving the value</param>
        /// <returns>Returns string value</returns>
        internal string GetObjectValues(int index)
        {
            return this.arrStValueStorage[index].strObjectValue;
        } // End GetObjectValues

        /// <summary>
        /// Retreives the cycle time from the object strings array.
        /// </summary>
        internal int GetCycleTime(int index)
        {
            return this.arrStValueStorage[index].intCycleTime;
        } // End GetCycleTime

        /// <summary>
        /// Retreives the precision from the object strings array.
        /// </summary>
        internal int GetPrecision(int index)
        {
            return this.arrStValueStorage[index].intPrecision;
        } // End GetPrecision

        /// <summary>
        /// Retreives the object unit from the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for retreiving the value</param>
        /// <returns>Returns string value</returns>
        internal string GetObjectUnit(int index)
        {
            return this.arrStValueStorage[index].strObjectUnit;
        } // End GetObjectUnit

        /// <summary>
        /// Retreives the object status from the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for retreiving the value</param>
        /// <returns>Returns string value</returns>
        internal string GetObjectStatus(int index)
        {
            return this.arrStValueStorage[index].strObjectStatus;
        } // End GetObjectStatus

        /// <summary>
        /// Retreives the shadow flag from the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for retreiving the value</param>
        /// <returns>Returns bool value</returns>
        internal bool GetShadow(int index)
        {
            return this.arrStValueStorage[index].blnShadow;

        } // End GetShadow

        /// <summary>
        /// Retreives the output current flag from the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for retreiving the value</param>
        /// <returns>Returns bool value</returns>
        internal bool GetOutputCurrent(int index)
        {
            return this.arrStValueStorage[index].IsOutputCurrent;

        } // End GetOutputCurrent
        /// <summary>
        /// Retreives the object minimum from the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for retreiving the value</param>
        /// <returns>Returns string value</returns>
        internal string GetObjectMin(int index)
        {
            return this.arrStValueStorage[index].strObjectMin;

        } // End GetObjectMin
        /// <summary>
        /// Retreives the object maximum from the object strings array.
        /// </summary>
        /// <param name="index">Index position of the array for retreiving the value</param>
        /// <returns>Returns string value</returns>
        internal string GetObjectMax(int index)
        {
            return this.arrStValueStorage[index].strObjectMax;

        } // End GetObjectMax
        /// <summary>
        /// Gets the combo items.
        /// </summary>
        /// <param name="items">The items.</param>
        internal void GetComboItems(out List<string> items)
        {
            ///Get all items from the value store
            items = new List<string>(arrStValueStorage.Length);
            for (int i=0;i < arrStValueStorage.Length ; i++)
            {
                if (!string.IsNullOrEmpty(arrStValueStorage[i].strCaption))
                {
                    items.Add(arrStValueStorage[i].strCaption);
                }
            }
        }
        /// <summary>
        /// Initializes the specified initialize the object array stores.
        /// </summary>
        /// <param name="NoOfItems">Number of items in the Oscilloscope</param>
        internal void InitData(int NoOfItems)
        {
            ///To store the Object Data
            this.arrStValueStorage = new XmlObjectNames[NoOfItems];

            ///To store the any number of object values
            this.arrstrValues = new string[NoOfItems];

        } // End Init

        /// <summary>
        /// Gets the filter value.
        /// </summary>
        /// <param name="strobject">The strobject.</param>
        /// <returns></returns>
        internal string GetFilterValue(string strobject)
        {
            this.objAppletItemManager.fncRegisterViewAtAppletItem(strobject, false, this.intViewHandle, ref this.intFilterHandle, 0, 0);

            string sValue = string.Empty;
            this.objAppletItemManager.fncGetAsString(this.intFilterHandle, ref sValue, false);

            return sValue;
        }

        /// <summary>
        /// Registers the view settings.
        /// </summary>
        internal void RegisterViewSettings(string strObjectTrendData)
        {
            this.objAppletItemManager.fncRegisterViewAtAppletItem(strObjectTrendData, false, this.intViewHandle, ref this.intTrendDataHdl, 0, 0);
            this.objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&UseDefaultSettings", false, this.intViewHandle, ref this.intViewSettingsHdl, 0, 0);
            this.objAppletItemManager.fncGetBooleanValue(this.intViewSettingsHdl, ref this.blnDefaultSettings);
            if (this.blnDefaultSettings == false)
                this.objAppletItemManager.fncGetAsString(this.intTrendDataHdl, ref this.strObjectData, false);
                
        }

        /// <summary>
        /// Registers the custom time object
        /// </summary>
        internal bool RegisterCustomTimeObject(string strObjectTime, bool shadow, short cycleTime)
        {
            GeneralCodes objCodes = this.objAppletItemManager.fncRegisterViewAtAppletItem(strObjectTime, shadow, this.intViewHandle, ref this.intTimeStampHandle, 0, (short)cycleTime);
            
            if (objCodes != 0)
                return false;

            return true;
        }   

        /// <summary>
        /// Registers the specified object app mng.
        /// </summary>
        /// <param name="objAppMng">The object app mng.</param>
        internal void Register(IAppletItemManager objAppMng)
        {
            ///Register to IAppletItemManager
            objAppMng.fncRegisterView(this);
        }

        /// <summary>
        /// Registers for country code.
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes objCodes = GeneralCodes.eNotFound;

            objCodes = objAppletItemManager.GetItemHandle(
                "&&private&&CountryCode", out intPrivCountryCodeHdl);

            if (objCodes == GeneralCodes.eOK)
            {
                objCodes = objAppletItemManager.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
            } // End if
            return objCodes;
        }

        /// <summary>
        /// Registers for connect status.
        /// </summary>
        /// <returns></returns>
        internal GeneralCodes RegisterForConnectStatus()
        {
            GeneralCodes objCodes = GeneralCodes.eNotFound;

            objCodes = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&Connect",
                false, intViewHandle, ref intConnectHandle, 0, 0);
            return objCodes;
        }

        /// <summary>
        /// Updates the view settings.
        /// </summary>
        internal void UpdateViewSettings()
        {
            this.objAppletItemManager.fncPutStringValue(this.intTrendDataHdl, this.strObjectData);
            this.objAppletItemManager.fncSaveParameterToDataBase(this.intTrendDataHdl);
        }
        internal int CountryCode
        {
            get
            {
                return intCountryCode;
            }
        }

        /// <summary>
        /// Destroy will be called by DTM500 communication server to remove
        /// registered handles at server
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            return ViewResult.Ok;
        } // End Destroy

        /// <summary>
        /// Hide will be called when the communication server has changed the
        /// Task or Project, you have 10 seconds to finish your shutdown
        /// procedure.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        } // End Hide

        /// <summary>
        /// NotifyChanged will be called if the connection state of the object
        /// changed
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                string strValue = string.Empty;

                if (lAppletItemHandle == this.intViewSettingsHdl)
                {
                    this.objAppletItemManager.fncGetBooleanValue(this.intViewSettingsHdl, ref this.blnDefaultSettings);
                    if (this.blnDefaultSettings == false)
                        this.objAppletItemManager.fncGetAsString(this.intTrendDataHdl, ref this.strObjectData, false);
                }
                else if (lAppletItemHandle == this.intTimeStampHandle)
                {
                    this.objAppletItemManager.fncGetStringValue(this.intTimeStampHandle, ref strValue);

                    if (UpdateCustomTimeValues != null)
                    {
                        ValueArgs val = new ValueArgs(strValue);
                        UpdateCustomTimeValues(this, val);
                    }
                }
                else if (lAppletItemHandle == intConnectHandle)
                {
                    objAppletItemManager.GetUIntValue(intConnectHandle,ref intConnectStatus);
                    enmConnectStatus = (ConnectStates)intConnectStatus;
                    if (enmConnectStatus == ConnectStates.Offline)
                    {
                        if (UpdateConnectStatus != null)
                        {
                            ValueArgs val = new ValueArgs("1");
                            UpdateConnectStatus.Invoke(this, val);
                        } // End if
                    }
                    else if (enmConnectStatus == ConnectStates.Online)
                    {
                        if (UpdateConnectStatus != null)
                        {
                            ValueArgs val = new ValueArgs("0");
                            UpdateConnectStatus(this, val);
                        } // End if
                    } // End else
                }
              
            }
            catch (NullReferenceException objEx)
            {              
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend",Severity.Error,objEx.Message + objEx.StackTrace);               
            } //End catch

            return ViewResult.Ok;
        } // End NotifyChanged
        
        /// <summary>
        /// SetAppletItemManagerRef will be called only once - to pass the reference
        /// of IAppletItemManager to your View - This method can then be used to
        /// register your equipment/library objects.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            this.objAppletItemManager = clsAppletItemManager;
            try
            {
                this.intViewHandle = lViewHandle;

                RegisterForCultureInfo();
            }
            catch (NullReferenceException objEx)
            {               
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, objEx.Message + objEx.StackTrace);               
            } // End try
            return ViewResult.Ok;
        } // End SetAppletItemManagRef

        /// <summary>
        /// Show will be called when your hardware project / task has been
        /// registered at the system, you may display something. The communication
        /// server ensures that all show calls are send AFTER all the
        /// SetAppletItemManagRef calls.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        } // End Show
        #endregion
    }
}
