/*
 * Checks device values and connection state through objDtgItems, raises notifications, and cuts
 * its links to other objects when disposed. The validity check writes each value's current reading
 * back and records a StatusInfo entry for each value that is rejected. The connection test reads a
 * menu-state number and tests one bit in it. Dispose unregisters the view and releases the
 * callback reference before disposing objDtgItems.
 */
#pragma warning disable 1591

using System;
using Microsoft.Win32;

using DRAVEVIO.DTM500.Library;

namespace FEX300
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Bit flags that share one menu-state number, so several can be set at once; for example,
        /// 3 means visible and active.
        /// </summary>
        internal enum MenuStatusMasks
        {
            IsVisible       = 0x01,
            IsActive        = 0x02,
            IsChecked       = 0x04
        }
        #region Private Method
        /*****************************************************************/
        /* NAME:                SingleDataAccessCheckValidity            */
        /*                                                               */
        /* DESCRITPION:                                                  */
        /*  Checks the validity of the value                             */
        /*                                                               */
        /* INPUT:                                                        */
        /*              DataTypeId      dataTypeID.                      */
        /*              string          strSVDObjectName                 */
        /*              int             intCount                         */
        /*              ref             StatusInformation[] StatusInfo   */
        /*                                                               */
        /* OUTPUT:                                                       */
        /*               Returns true or false depending upon validity   */
        /*****************************************************************/
        private bool SingleDataAccessCheckValidity(DataTypeId dataTypeID , string 
                                                    strSVDObjectName , int intCount,
                                                        ref StatusInformation[] StatusInfo)
        {
            // A value counts as valid unless the write-back below is rejected; if Register returns
            // null, nothing is checked and true is returned.
            bool                        blnIsValid  = true;
            object                      obVal       = null;
            GeneralCodes                lngRet      = 0;
            if(objDtgItems.Register(dataTypeID, strSVDObjectName, false, DTGSVItemType.itmUInt32Id) != null)
            {
                // Writing the current value straight back lets the item's own write rules decide
                // validity without changing the stored value.
                obVal = objDtgItems.GetItemCurrentValue(strSVDObjectName);
                lngRet = objDtgItems.PutItemValue(strSVDObjectName,obVal);
                if(lngRet != GeneralCodes.OK)
                {
                    blnIsValid = false;
                    // intCount must be a valid index into StatusInfo; only rejected values fill
                    // their slot, so accepted values leave theirs untouched.
                    StatusInfo[intCount].description 
                                    = "Value not valid for '"+strSVDObjectName+"'";
                    StatusInfo[intCount].name = strSVDObjectName;
                    StatusInfo[intCount].index = intCount;
                }
                // Runs after every successful Register, whatever the result, so the temporary
                // registration ends with this check.
                objDtgItems.UnRegister(objDtgItems.GetItemByName(strSVDObjectName));
            }
            return blnIsValid;
        }
        public bool IsCommunicationSet()
        {
            // The reading is parsed with the current culture's number format, then truncated when
            // cast to the flag type.
            double intVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"),
                objCurrentCulture.NumberFormat);
            // Only the IsActive bit matters: 3 (visible and active) gives true, 5 (visible and
            // checked) gives false.
            if((MenuStatusMasks.IsActive & (MenuStatusMasks)intVal) != 0)
                return true;
            return false;
        }
        #endregion 
        #region Events & Delegates
        private void OnSequenceCompleted()
        {
            if (SequenceCompleted != null)
            {
                SequenceCompleted(this, new SequenceEventArgs());
            }
        }
        private void OnDoDo2Changed(int val)
        {
            if (this.Do1Do2functChange != null)
            {
                // val is passed on unchanged inside a new CustomEventArgs.
                this.Do1Do2functChange(this, new CustomEventArgs(val));
            }
        }
        #endregion
        #region IDisposable Members and Private
        private void Dispose(bool disposing)
        {
            // Cleanup runs at most once; later calls, and calls with disposing false, release
            // nothing.
            if(!(blnIsDisposed))
            {
                if(disposing)
                {
                    if(objAppItmMgr != null)
                        objAppItmMgr.fncUnRegisterView(this);
                    objAppItmMgr = null;

                    if(objFDTManagerCallback != null)
                        objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                    objFDTManagerCallback = null;

                    objDtgItems.Dispose();
                    objResourseServer = null;
                    objMenuManager = null;
                }
            }
            // Set outside the check, so the flag is true after any call.
            blnIsDisposed = true;			
        }
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because the managed cleanup has already run.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

#pragma warning restore 1591
