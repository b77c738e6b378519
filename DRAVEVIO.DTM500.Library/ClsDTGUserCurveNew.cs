/*
 * Connects a DTGUserCurveNew control to applet items: one point-count item plus an X item and a Y
 * item for each table row, named from the control's X and Y object names with a suffix "_00",
 * "_01", and so on. The manager first receives the view through RegisterControlItem. It then calls
 * SetAppletItemManagRef, which reads the country code into the control's culture, registers the
 * connect, user level, HART read-only, point and operation-state items, and loads the points. Each
 * registration carries a user number that NotifyChanged switches on: 2 to 6 for state items,
 * 100000 plus the row for X, and 200000 plus the row for Y. Edits in the control go back to the
 * items as strings through the Set and Update methods.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using DRAVEVIO.DTM500.Library.Interfaces;
using DRAVEVIO.DTM500.Lib;
using DRAVEVIO.DTM500.Library.PlotControl;
using DRAVEVIO.DTM500.UserControls;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using System.Threading;
using System.Globalization;
using Syncfusion.Windows.Forms.Chart;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// View that links the user curve control to the applet items holding the curve points.
    /// </summary>
    public sealed class ClsDTGUserCurveNew : IView
    {
        #region " CONSTANTS "
        /// <summary>
        /// Name of the class
        /// </summary>
        private const string CLASS_NAME = "ClsDTGUserCurv";
        #endregion " CONSTANTS "

        #region " DEPRECIATED / UNUSED "

        #endregion

        #region " MEMBERS "

        /// <summary>
        /// The handle SetAppletItemManagRef receives. It is passed to every per-item register and
        /// unregister call.
        /// </summary>
        int intViewHandle = 0;
        /// <summary>
        /// One entry per table row: [0] holds the X item handle and [1] the Y item handle. Rows
        /// that were never reached stay null, and UnRegisterItems skips them.
        /// </summary>
        int[][] arrintItemHandle = null;
        /// <summary>
        /// Handle of the point-count item, registered with user number 4.
        /// </summary>
        int intNoOfPointsHandle = 0;
        internal DTGUserCurveNew objUserCurve;
        internal IAppletItemManager objAppletManager;

        /// <summary>
        /// Starts as 1033 and is replaced by the value RegisterForCultureInfo reads.
        /// </summary>
        internal int intCountryCode = 1033;
        internal int intPrivCountryCodeHdl = 0;
        int intConnectHdl = 0;
        int intConnectStatus = 0;
        int intUserLevelHdl = 0;
        int intUserLevelValue = 0;
        int intOperationStateHdl = 0;
        /// <summary>
        /// Write_Enabled until a notification with user number 6 reports the item's value.
        /// </summary>
        internal ReadOnlyMode enmHARTReadOnlyMode = ReadOnlyMode.Write_Enabled;
        int intHARTReadOnlyModeHdl = 0;

        /// <summary>
        /// Needs all three object names. It registers the point count first, then the X and Y item
        /// of every row. On any failure it unregisters what was done and returns DLLLoadFailed.
        /// Otherwise it registers the operation state, whose result is not checked, and loads the
        /// points.
        /// </summary>
        private GeneralCodes RegisterItems()
        {
            GeneralCodes rc = GeneralCodes.DLLLoadFailed;
            // For example, 12 rows give rows 0 to 11 and item suffixes "_00" to "_11".
            int n = objUserCurve.intMaxNoOfRows;
            arrintItemHandle = new int[n][];

            string strItemIdentifier = objUserCurve.strObjectNamePointCount;
           
          

            if (string.IsNullOrEmpty(strItemIdentifier) || string.IsNullOrEmpty(objUserCurve.strObjectNameX) || string.IsNullOrEmpty(objUserCurve.strObjectNameY))
                return GeneralCodes.DLLLoadFailed;

            try
            {
                rc = objAppletManager.fncRegisterViewAtAppletItem(strItemIdentifier, false, intViewHandle, ref intNoOfPointsHandle, 4, 0);
                if (rc == GeneralCodes.OK)
                {
                    for (int i = arrintItemHandle.GetLowerBound(0); i <= arrintItemHandle.GetUpperBound(0); i++)
                    {
                        arrintItemHandle[i] = new int[2];

                        // The zero is added by hand only below 10: row 7 gives "_07" and row 12
                        // gives "_12".
                        if (i < 10)
                            strItemIdentifier = objUserCurve.strObjectNameX + "_0" + i.ToString(objUserCurve.objCurrentCultureInfo);
                        else
                            strItemIdentifier = objUserCurve.strObjectNameX + "_" + i.ToString(objUserCurve.objCurrentCultureInfo);

                        // The row is encoded in the user number so NotifyChanged can recover it;
                        // for example, row 7 is registered as 100007.
                        rc = objAppletManager.fncRegisterViewAtAppletItem(strItemIdentifier, false, intViewHandle, ref arrintItemHandle[i][0], 100000 + i, 0);
                        if (rc != GeneralCodes.OK)
                        {
                            UnRegisterItems();
                            return GeneralCodes.DLLLoadFailed;
                        }

                        if (i < 10)
                            strItemIdentifier = objUserCurve.strObjectNameY + "_0" + i.ToString(objUserCurve.objCurrentCultureInfo);
                        else
                            strItemIdentifier = objUserCurve.strObjectNameY + "_" + i.ToString(objUserCurve.objCurrentCultureInfo);

                        // Y items use the 200000 range, so row 7 is 200007.
                        rc = objAppletManager.fncRegisterViewAtAppletItem(strItemIdentifier, false, intViewHandle, ref arrintItemHandle[i][1], 200000 + i, 0);
                        if (rc != GeneralCodes.OK)
                        {
                            UnRegisterItems();
                            return GeneralCodes.DLLLoadFailed;
                        }
                    }
                }
                else
                {
                    // No row has been filled yet, so only the point-count handle is unregistered.
                    UnRegisterItems();
                    return GeneralCodes.DLLLoadFailed;
                }

                //Operation state
                objAppletManager.fncRegisterViewAtAppletItem("&&private&&OperationState", false, intViewHandle, ref intOperationStateHdl, 5, 0);

                //Load points
                LoadPointsFromAppletItems();
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here; any other exception reaches the
                // caller.
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
                return GeneralCodes.DLLLoadFailed;
            }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Row items are unregistered only when all three names are set. The point-count handle is
        /// unregistered in every case. If RegisterItems never ran, the array is null, and the
        /// resulting NullReferenceException is caught and returned as DLLLoadFailed.
        /// </summary>
        private GeneralCodes UnRegisterItems()
        {
            try
            {
                GeneralCodes rc = GeneralCodes.DLLLoadFailed;

                if (!string.IsNullOrEmpty(objUserCurve.strObjectNamePointCount) && 
                !string.IsNullOrEmpty(objUserCurve.strObjectNameX) && 
                !string.IsNullOrEmpty(objUserCurve.strObjectNameY))
                {

                    for (int i = arrintItemHandle.GetLowerBound(0); i <= arrintItemHandle.GetUpperBound(0); i++)
                    {
                        if (arrintItemHandle[i] == null)
                            continue;

                        rc = (GeneralCodes)objAppletManager.fncUnRegisterViewAtAppletItem(intViewHandle, arrintItemHandle[i][0], false);

                        rc = (GeneralCodes)objAppletManager.fncUnRegisterViewAtAppletItem(intViewHandle, arrintItemHandle[i][1], false);
                    }
                }

                // The result returned is only this call's; the row results are overwritten.
                rc = (GeneralCodes)objAppletManager.fncUnRegisterViewAtAppletItem(intViewHandle, intNoOfPointsHandle, false);

                return rc;
            }
            catch (NullReferenceException ex)
            {
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
                return GeneralCodes.DLLLoadFailed;
            }
        }

        /// <summary>
        /// Reads the country code once, by handle and without registering for changes, and uses it
        /// as the LCID of the control's culture.
        /// </summary>
        private GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes rc = GeneralCodes.DLLLoadFailed;
            rc = objAppletManager.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);
            if (rc == GeneralCodes.OK)
            {
                rc = objAppletManager.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
                if (rc == GeneralCodes.OK)
                {
                    objUserCurve.objCurrentCultureInfo = new CultureInfo(intCountryCode);
                    // The calling thread's culture changes too. Later default-culture formatting
                    // on that thread, such as the ToString calls in UpdateAppletItem, follows it.
                    System.Threading.Thread.CurrentThread.CurrentCulture = objUserCurve.objCurrentCultureInfo;
                }
            }

            return rc;
        }

        private GeneralCodes RegisterConnectState()
        {
            GeneralCodes rc = GeneralCodes.DLLLoadFailed;
            // User number 2 routes connect-state changes to case 2 of NotifyChanged.
            rc = objAppletManager.fncRegisterViewAtAppletItem("&&private&&Connect", false, intViewHandle, ref intConnectHdl, 2, 0);
            return rc;
        }
        
        private GeneralCodes RegisterUserLevels()
        {
            GeneralCodes rc = GeneralCodes.DLLLoadFailed;
            // User number 3 routes user-level changes to case 3 of NotifyChanged.
            rc = objAppletManager.fncRegisterViewAtAppletItem("&&private&&UserLevel", false, intViewHandle, ref intUserLevelHdl, 3, 0);
            return rc;
        }

        #endregion " MEMBERS "

        #region " SUBROUTINES & FUNCTIONS "

        #region " INTERFACE FUNCTIONS STARTS"

        /// <summary>
        /// To register an applet item.  
        /// </summary>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // The manager is kept before registering. A null manager returns OK without any
            // registration.
            objAppletManager = clsAppletItemManager;
            GeneralCodes rc = GeneralCodes.OK;

            try
            {
                if (objAppletManager != null)
                    rc = objAppletManager.fncRegisterView(this);
            }
            catch (NullReferenceException ex)
            {
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
                return GeneralCodes.DLLLoadFailed;
            }

            return rc;
        }

        /// <summary>
        /// To alert the view manager and Unregister the passed Applet Item.
        /// </summary>
        internal GeneralCodes UnRegisterControlItem()
        {
            // Item registrations are undone before the view itself is unregistered.
            try
            {
                GeneralCodes rc = GeneralCodes.DLLLoadFailed;

                rc = UnRegisterItems();

                rc = objAppletManager.fncUnRegisterView(this);
                return rc;
            }
            catch (NullReferenceException ex)
            {
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
                return GeneralCodes.DLLLoadFailed;
            }
        }

        internal void SetItemValueX(int Index, string strNewPoint)
        {
            try
            {
                GeneralCodes rc = GeneralCodes.DLLLoadFailed;
                // X is converted to the control culture's number format before writing, while
                // SetItemValueY writes its string as given. An Index outside the rows is caught
                // and traced.
                string strFormattedString = DTGHelper.ConvertToCultureSpecificNumericValue(objUserCurve.objCurrentCultureInfo, strNewPoint, 1);
                rc = objAppletManager.fncPutValueAsString(arrintItemHandle[Index][0], strFormattedString);
            }
            catch (NullReferenceException ex)
            {
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
            }
        }

        internal void SetItemValueY(int Index, string strNewPoint)
        {
            try
            {
                GeneralCodes rc = GeneralCodes.DLLLoadFailed;
                rc = objAppletManager.fncPutValueAsString(arrintItemHandle[Index][1], strNewPoint);
                if (rc != GeneralCodes.OK)
                    DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Debug, "Let_UserCurveY failed for " + strNewPoint);
            }
            catch (NullReferenceException ex)
            {
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// The count is formatted in the control's culture. A failed write is only traced.
        /// </summary>
        internal void SetActualNoOfPoints(int intCount)
        {
            try
            {
                GeneralCodes rc = GeneralCodes.DLLLoadFailed;
                rc = objAppletManager.fncPutValueAsString(intNoOfPointsHandle, intCount.ToString(objUserCurve.objCurrentCultureInfo));
                if (rc != GeneralCodes.OK)
                    DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Debug, "Let_TabActNo failed for " + intCount.ToString(objUserCurve.objCurrentCultureInfo));
            }
            catch (NullReferenceException ex)
            {
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
            }
        }


        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Shadow values are ignored. lUserlong is the number given at registration and chooses the
        /// branch.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            GeneralCodes rc = GeneralCodes.DLLLoadFailed;
            string strValue = null;
            int index = 0;
            string IevName = string.Empty;
            try
            {
           
                if (!bShadowValue)
                {
                    switch (lUserlong)
                    {
                        //Connect Event
                        case 2:
                            rc = objAppletManager.GetUIntValue(intConnectHdl, ref intConnectStatus);
                            if (rc == GeneralCodes.OK)
                            {
                                objUserCurve.enmConnectStatus = (ConnectStates)intConnectStatus;
                                // The refresh is queued on the UI thread with BeginInvoke and is
                                // not waited for.
                                if (objUserCurve.InvokeRequired)
                                    objUserCurve.BeginInvoke(new MethodInvoker(objUserCurve.UpdateItemsOnUserLevelAndConnectStatus));
                                else
                                    objUserCurve.UpdateItemsOnUserLevelAndConnectStatus();
                            }
                            break;

                        //User level Event
                        case 3:
                            rc = objAppletManager.GetUIntValue(intUserLevelHdl, ref intUserLevelValue);
                            if (rc == GeneralCodes.OK)
                            {
                                objUserCurve.enmUserLevels = (SV4USER)intUserLevelValue;
                                if (objUserCurve.InvokeRequired)
                                    objUserCurve.BeginInvoke(new MethodInvoker(objUserCurve.UpdateItemsOnUserLevelAndConnectStatus));
                                else
                                    objUserCurve.UpdateItemsOnUserLevelAndConnectStatus();
                            }
                            break;

                        //Points count event
                        case 4:
                            // If the device reports more points than the table has rows, the row
                            // count is written back. For example, 30 points with 20 rows writes
                            // 20. An unparsable value leaves 0, so nothing is written.
                            rc = objAppletManager.fncGetAsString(intNoOfPointsHandle, ref strValue, false);
                            if (rc == GeneralCodes.OK)
                            {
                                int intValue = 0;

                                int.TryParse(strValue, NumberStyles.Any, objUserCurve.objCurrentCultureInfo, out intValue);
                                if (intValue > objUserCurve.intMaxNoOfRows)
                                    SetActualNoOfPoints(objUserCurve.intMaxNoOfRows);
                            }
                            break;

                        // DEVICE or NODE lets the control import first and reloads from the items
                        // only if the import is not handled. APP1 or APP2 ends the read in
                        // progress.
                        case 5:
                            int intval = 0;
                            objAppletManager.GetUIntValue(intOperationStateHdl, ref intval);
                            if (intval == (int)OperationState.DEVICE || intval == (int)OperationState.NODE)
                            {
                                if (!objUserCurve.ImportAndLoadFromDatabaseHandledByDriver())
                                {
                                    LoadPointsFromAppletItems();
                                }
                            }
                            else if (intval == (int)OperationState.APP1 || intval == (int)OperationState.APP2)
                            {
                                objUserCurve.blnReadInProgress = false;
                            }
                            break;

                        case 6:
                            uint intHARTReadOnlyMode = 0;
                            if (objAppletManager.fncGetUIntValueEx(intHARTReadOnlyModeHdl, ref intHARTReadOnlyMode) == GeneralCodes.OK)
                            {
                                enmHARTReadOnlyMode = (ReadOnlyMode)intHARTReadOnlyMode;
                                if (objUserCurve.InvokeRequired)
                                    objUserCurve.BeginInvoke(new MethodInvoker(objUserCurve.UpdateItemsOnUserLevelAndConnectStatus));
                                else
                                    objUserCurve.UpdateItemsOnUserLevelAndConnectStatus();
                            }
                            break;

                        default:
                            // Row values are applied only during a read that the control is not
                            // writing over. UpdateAppletItem clears blnReadInProgress before
                            // writing, so its own writes are not applied back to the control.
                            if (!objUserCurve.blnWriteInProgress && objUserCurve.blnReadInProgress)
                            {
                                //X Value changed
                                if (lUserlong >= 100000 && lUserlong < 200000)
                                {
                                    // For example, 100007 gives row 7.
                                    index = lUserlong - 100000;
                                    objAppletManager.GetItemName(lAppletItemHandle, out IevName);
                                    DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, "Notifcation for X object:" + IevName);

                                    rc = objAppletManager.fncGetAsString(arrintItemHandle[index][0], ref strValue, false);
                                    if (rc == GeneralCodes.OK)
                                    {
                                        if (objUserCurve.InvokeRequired)
                                        {
                                            // EndInvoke waits until the UI thread has applied the
                                            // value before the notification returns. index and
                                            // strValue are captured by the lambda.
                                            IAsyncResult result = objUserCurve.BeginInvoke((MethodInvoker)(()=> objUserCurve.SetUserCurveX(index, strValue)));
                                            objUserCurve.EndInvoke(result);
                                        }
                                        else
                                            objUserCurve.SetUserCurveX(index, strValue);
                                    }
                                }
                                else if (lUserlong >= 200000)
                                {
                                    // For example, 200012 gives row 12.
                                    index = lUserlong - 200000;
                                    objAppletManager.GetItemName(lAppletItemHandle, out IevName);
                                    DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, "Notifcation for Y object:" + IevName);
                                    rc = objAppletManager.fncGetAsString(arrintItemHandle[index][1], ref strValue, false);
                                    if (rc == GeneralCodes.OK)
                                    {
                                        if (objUserCurve.InvokeRequired)
                                        {
                                            IAsyncResult result = objUserCurve.BeginInvoke((MethodInvoker)(()=> objUserCurve.SetUserCurveY(index, strValue)));
                                            objUserCurve.EndInvoke(result);
                                        }
                                        else
                                            objUserCurve.SetUserCurveY(index, strValue);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // The error is traced and reported to the manager as DLLLoadFailed.
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, ex.Message + ex.StackTrace);
                return ViewResult.DLLLoadFailed;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Reads the point count, then each row's X and Y in the control's culture, and passes them
        /// to the control as [0] = X values and [1] = Y values. It waits on the UI thread until
        /// DisplayUserCurve has run.
        /// </summary>
        internal void LoadPointsFromAppletItems()
        {
            if (string.IsNullOrEmpty(objUserCurve.ObjectNameX) || string.IsNullOrEmpty(objUserCurve.ObjectNameY))
                return;

            int i;
            string strCount = "";
            double[][] pointsarray;

            strCount = "";
            objAppletManager.fncGetAsString(intNoOfPointsHandle, ref strCount, false);

            int intVal = 0;
            try
            {
                // An unparsable count leaves 0, which gives empty arrays.
                int.TryParse(strCount, NumberStyles.Any, objUserCurve.objCurrentCultureInfo, out intVal);
            }
            catch (ArgumentException ex)
            {
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, "Error at LoadPointsFromAppletItems " + ex.Message);
                throw;
            }

            // The count is capped at the row count: 25 points with 20 rows loads 20.
            intVal = Math.Min(intVal, arrintItemHandle.Length);

            pointsarray = new double[2][];
            pointsarray[0] = new double[intVal];
            pointsarray[1] = new double[intVal];

            string strX = "";
            string strY = "";

            for (i = 0; i < intVal; i++)
            {
                objAppletManager.fncGetAsString(arrintItemHandle[i][0], ref strX, false);
                objAppletManager.fncGetAsString(arrintItemHandle[i][1], ref strY, false);

                try
                {
                    double intOut;
                    // An X or Y value that does not parse is shown as 0.
                    if (double.TryParse(strX, NumberStyles.Any, objUserCurve.objCurrentCultureInfo, out intOut))
                        pointsarray[0][i] = intOut;
                    else
                        pointsarray[0][i] = 0;

                    if (double.TryParse(strY, NumberStyles.Any, objUserCurve.objCurrentCultureInfo, out intOut))
                        pointsarray[1][i] = intOut;
                    else
                        pointsarray[1][i] = 0;
                }
                catch (ArgumentException ex)
                {
                    DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Err, "Error at LoadPointsFromAppletItems " + ex.Message);
                    throw;
                }
            }

            if (objUserCurve.InvokeRequired)
            {
                IAsyncResult result = objUserCurve.BeginInvoke((MethodInvoker)(()=> objUserCurve.DisplayUserCurve(pointsarray)));
                objUserCurve.EndInvoke(result);
            }
            else
                objUserCurve.DisplayUserCurve(pointsarray);
        }

        /// <summary>
        /// This uses objAppletManager, not the parameter, so RegisterControlItem must have stored
        /// the manager first. The culture is read first so the row suffixes and numbers use it.
        /// Failures of the next registrations are only traced, RegisterItems' result is ignored,
        /// and the method returns OK.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewResult ret = ViewResult.DLLLoadFailed;
            intViewHandle = lViewHandle;

            ret = (ViewResult)RegisterForCultureInfo();
            if (ret != ViewResult.OK)
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Debug, "RegisterForCultureInfo failed");

            ret = (ViewResult)RegisterConnectState();
            if (ret != ViewResult.OK)
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Debug, "RegisterConnectState failed");

            ret = (ViewResult)RegisterUserLevels();
            if (ret != ViewResult.OK)
                DTGUserCurveNew.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Debug, "RegisterUserLevels failed");

            // User number 6 routes read-only mode changes to case 6 of NotifyChanged.
            objAppletManager.fncRegisterViewAtAppletItem("HART_READ_ONLY_MODE", false, intViewHandle, ref intHARTReadOnlyModeHdl, 6, 0);

            RegisterItems();

            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion " INTERFACE FUNCTIONS ENDS"

        /// <summary>
        /// Looks the row's handles up by name on each call. PadLeft gives "_07" for row 7, which
        /// matches the registered names for rows 0 to 99. index and the values are formatted with
        /// the current thread's culture.
        /// </summary>
        internal void UpdateAppletItem(int index, object xvalue, object yvalue)
        {
            if (xvalue == null || yvalue == null)
                return;

            if (string.IsNullOrEmpty(objUserCurve.ObjectNameX) || string.IsNullOrEmpty(objUserCurve.ObjectNameY))
                return;

            int intItemHandle = 0;

            // Cleared before writing, so the notifications these writes cause are not copied back
            // into the control.
            objUserCurve.blnReadInProgress = false;

            objAppletManager.GetItemHandle(objUserCurve.strObjectNameX + "_" + index.ToString().PadLeft(2, '0'), out intItemHandle);

            objAppletManager.fncPutValueAsString(intItemHandle, xvalue.ToString());

            objAppletManager.GetItemHandle(objUserCurve.strObjectNameY + "_" + index.ToString().PadLeft(2, '0'), out intItemHandle);

            objAppletManager.fncPutValueAsString(intItemHandle, yvalue.ToString());
        }

        internal void UpdatePointCount(int pointCount)
        {
            // The count is formatted with the current thread's culture.
            objAppletManager.fncPutValueAsString(intNoOfPointsHandle, pointCount.ToString());
        }

        /// <summary>
        /// Reads the operation state on demand; callers compare it with the OperationState values,
        /// as case 5 of NotifyChanged does.
        /// </summary>
        internal int GetOperationState()
        {
            int ioOperationState = 0;

            objAppletManager.GetUIntValue(intOperationStateHdl, ref ioOperationState);

            return ioOperationState;
        }
        #endregion
    }
}
