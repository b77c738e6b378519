/*
 * Implements the view lifecycle for the applet's item manager. SetAppletItemManagRef must run
 * first: it creates the item wrapper, menu manager and default culture, registers the menus and
 * applet items, then names the menus. Until it runs, objDtgItems is null and NotifyChanged answers
 * ERR_RETRY. NotifyChanged then reacts to item changes. It mirrors tag and descriptor strings
 * between paired items, refreshes connection menus, starts an adjust once a read or write sequence
 * returns to idle, switches culture, caches three values and signals the FDT manager about user
 * constant-table changes. Destroy, Hide and Show do no work.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library.Common;
using DRAVEVIO.DTM500.Library.ItemAccess;

namespace FEX300
{
    public sealed partial class AlwaysView : IView
    {
 
        /// <summary>
        /// To Initialize specific View
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Destroy releases nothing, so objDtgItems and the other fields stay set and a later
            // NotifyChanged still finds them.
            return ViewResult.ERR_NO_ERR;
        }

        /// <summary>
        /// To Hide a specific view
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Hide does no work and always reports success.
            return ViewResult.ERR_NO_ERR;
        }

        /// <summary>
        /// To Respond when an Applet Item has been changed
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // A notification for an uninitialized item is refused before any lookup, so no cached
            // value or mirrored string is touched.
            if (lStateInfo == (int)StateInfo.UNINITIALIZED)
            {
                return ViewResult.ERR_RETRY;
            }

            // objDtgItems is created only in SetAppletItemManagRef, so notifications that arrive
            // before that call get ERR_RETRY.
            if (objDtgItems == null)
            {
                return ViewResult.ERR_RETRY;
            }

            // A handle that is not among the registered items yields null and a retry result.
            DTGSVItem objTmpItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (objTmpItem == null)
            {
                return ViewResult.ERR_RETRY;
            }

            // The current value is read once here, before the INITFAILED test, and only the
            // sequence, country code and cached-value cases below use it.
            object obj = objDtgItems.GetItemCurrentValue(objTmpItem.ItemName);
            // INITFAILED is tested as a bit mask, so it wins over any other bits set with it. Such
            // notifications succeed without running the switch or the signal protocol step.
            if ((lStateInfo & (int)StateInfo.INITFAILED) != 0)
            {
                return ViewResult.ERR_NO_ERR;
            }

            // Names are matched exactly and case-sensitively. Names not listed skip the switch but
            // still reach the signal protocol check.
            switch (objTmpItem.ItemName)
            {
                case "TAG":
                    // Copying happens only while the OBJECTCHANGED bit is clear. The two paired
                    // cases copy in opposite directions with the third argument swapped.
                    if ((lStateInfo & (int)StateInfo.OBJECTCHANGED) == 0)
                    {
                        // Copy [TAG] to [&&private_PM&&TagName]
                        CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("TAG").ItemHandle, objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true);
                    }
                    break;

                case "&&private_PM&&TagName":
                    // Reverse of the TAG case: the source is now the private item and the third
                    // argument is true.
                    if ((lStateInfo & (int)StateInfo.OBJECTCHANGED) == 0)
                    {
                        // Copy [&&private_PM&&TagName] to [TAG]
                        CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, objDtgItems.GetItemByName("TAG").ItemHandle, true, true);
                    }
                    break;

                case "descriptor":
                    // The descriptor pair passes false as the fourth argument, where the tag pair
                    // passes true.
                    if ((lStateInfo & (int)StateInfo.OBJECTCHANGED) == 0)
                    {
                        // Copy [descriptor] to [&&private_PM&&Descriptor]
                        CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("descriptor").ItemHandle, objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false);
                    }
                    break;

                case "&&private_PM&&Descriptor":
                    if ((lStateInfo & (int)StateInfo.OBJECTCHANGED) == 0)
                    {
                        // Copy [&&private_PM&&Descriptor] to [descriptor]
                        CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, objDtgItems.GetItemByName("descriptor").ItemHandle, true, false);
                    }
                    break;

                case "&&private&&Connect":
                    // Any change of the connect item re-evaluates the connect and disconnect
                    // menus, whatever its state bits.
                    SetConnectionStateMenus();
                    break;

                case "&&Sequence_State&&UPLOAD":
                    // A sequence is seen across several notifications. A value equal to
                    // Sequence.Reading arms blnRead, and a later 0 while armed disarms it and
                    // starts the UPLOAD adjust. A 0 with no prior Reading does nothing. For
                    // example, values Reading, Reading, 0, 0 start one adjust, on the first 0.
                    double resultUpload = System.Convert.ToDouble(obj, objCurrentCulture.NumberFormat);
                    // The sequence state item holds 1 while the sequence reads, 2 while it writes (not 64/32)
                    if ((int)resultUpload == (int)Sequence.Reading)
                    {
                        blnRead = true;
                    }
                    else if ((int)resultUpload == 0 && blnRead == true)
                    {
                        // The flag is cleared before StartAdjust, so a failed adjust is not
                        // retried by the next 0.
                        blnRead = false;
                        // The outcome is only reported through objDlg; the method still returns
                        // ERR_NO_ERR either way.
                        GeneralCodes iRet = objDtgItems.StartAdjust("UPLOAD");
                        if (iRet != GeneralCodes.DTM_OK)
                        {
                            objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to do Upload Adjust");
                        }
                        else
                        {
                            objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eINFO, "Adjust Started Successfully");
                        }
                    }
                    break;

                case "&&Sequence_State&&EasySetUp_Upload":
                    // Follows the same arm-then-fire pattern as the upload case, with its own flag
                    // so the two sequences do not share state.
                    double easysetupResultUpload = System.Convert.ToDouble(obj, objCurrentCulture.NumberFormat);
                    // The sequence state item holds 1 while the sequence reads, 2 while it writes (not 64/32)
                    if ((int)easysetupResultUpload == (int)Sequence.Reading)
                    {
                        blnEasySetupRead = true;
                    }
                    else if ((int)easysetupResultUpload == 0 && blnEasySetupRead == true)
                    {
                        blnEasySetupRead = false;
                        GeneralCodes iRet = objDtgItems.StartAdjust("EasySetup_Upload");
                        if (iRet != GeneralCodes.DTM_OK)
                        {
                            objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to do EASYSETUP_UPLOAD Adjust");
                        }
                        else
                        {
                            objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eINFO, "Adjust Started Successfully");
                        }
                    }
                    break;

                case "&&Sequence_State&&EasySetUp_Download":
                    // The download sequence arms on Sequence.Executing rather than Reading, and
                    // starts the EasySetUp_Download adjust when the value returns to 0.
                    double easysetupResultDownload = System.Convert.ToDouble(obj, objCurrentCulture.NumberFormat);
                    // The sequence state item holds 1 while the sequence reads, 2 while it writes (not 64/32)
                    if ((int)easysetupResultDownload == (int)Sequence.Executing)
                    {
                        blnEasySetupWrite = true;
                    }
                    else if ((int)easysetupResultDownload == 0 && blnEasySetupWrite == true)
                    {
                        blnEasySetupWrite = false;
                        GeneralCodes iRet = objDtgItems.StartAdjust("EasySetUp_Download");
                        if (iRet != GeneralCodes.DTM_OK)
                        {
                            objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to do EASYSETUP_DOWNLOAD Adjust");
                        }
                        else
                        {
                            objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eINFO, "Adjust Started Successfully");
                        }
                    }
                    break;

                case "&&private&&CountryCode":
                    // The code is compared with the cached one, so repeated notifications of the
                    // same value change nothing.
                    int intTempCountryCode = Convert.ToInt32(obj, objCurrentCulture);

                    if (intCountrycode != intTempCountryCode)
                    {
                        // The value is used as a culture identifier (LCID), like the 1033 set at
                        // startup. The cache, resource server and culture object are all updated
                        // before the event and SetMenusNames, so both see the new culture.
                        intCountrycode = intTempCountryCode;
                        objResourseServer.SetCulture(intCountrycode);
                        objCurrentCulture = new CultureInfo(intCountrycode);

                        // With no subscribers the event delegate is null, so it is only raised
                        // when set.
                        if (CultureChanged != null)
                        {
                            CultureChanged(this, new CustomEventArgs(intCountrycode));
                        }

                        //To Update the Menu with Current Culture
                        SetMenusNames();
                    }
                    break;
                case "alarmSelection":
                    // Stored as Int16. A value outside the Int16 range makes Convert.ToInt16 throw
                    // OverflowException, which this method does not catch.
                    sAlarmSelection = Convert.ToInt16(obj, objCurrentCulture.NumberFormat);
                    break;
                case "pulseMode":
                    sPulseMode = Convert.ToInt16(obj, objCurrentCulture.NumberFormat);
                    break;
                case "do1do2Funct":
                    sDo1Do2Val = Convert.ToInt16(obj, objCurrentCulture.NumberFormat);
                    // Only do1do2Funct triggers a follow-up call; pulseMode and alarmSelection are
                    // just stored.
                    OnDoDo2Changed(sDo1Do2Val);
                    break;
            }

            #region Signal Protocol Code

            // Any change to an item in the DD_CONSTTAB_USER group, including items not handled by
            // the switch, reports a changed item list to the FDT manager callback, unless
            // OBJECTCHANGED is set. The callback is skipped when it is null.
            if ((lStateInfo & (int)StateInfo.OBJECTCHANGED) == 0 && objTmpItem.GroupHandle == (int)DatabaseItemGroupId.DD_CONSTTAB_USER)
            {
                if (objFDTManagerCallback != null)
                {
                    objFDTManagerCallback.OnItemListChanged(enumType);
                }
            }

            #endregion Signal Protocol Code

            // Every path past the early checks returns success, including failed adjusts.
            return ViewResult.ERR_NO_ERR;
        }

        /// <summary>
        /// To Set Application ItemManager ref
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The manager reference is kept even if later steps fail.
                objAppItmMgr = clsAppletItemManager;

                #region Initialize DTGSVItems

                // The wrapper is bound to this view handle and serves every registration here and
                // every lookup in NotifyChanged.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                DebugTrace.LogError(COMPONENT_NAME, "Inside SetappletItemManager ;;;;;;");

                if (objDtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERR_RETRY;
                }

                // The menu manager is built from the item wrapper, so it must come after it. The
                // culture starts at LCID 1033 until a CountryCode notification changes it.
                objMenuManager = new DTGMenuManager(objDtgItems);
                intViewHdl = lViewHandle;
                objCurrentCulture = new CultureInfo(1033);

                #endregion Initialize DTGSVItems

                #region Register Menus

                // Menus are registered before any item, but they are named only at the end, after
                // the items exist.
                RegisterMenus();
                #endregion Register Menus

                #region Register Applet Items

                // A failed registration is logged and skipped. The method goes on and still
                // returns ERR_NO_ERR, so later lookups for that name find nothing.
                if (objDtgItems.Register(DataTypeId.ASCII, "TAG", false, DTGSVItemType.Visible) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for DTM");
                }

                // The private tag item is registered as SIGNED16 while TAG is ASCII. Strings move
                // between them only through CopyStringsBetweenAppletItems.
                if (objDtgItems.Register(DataTypeId.SIGNED16, "&&private_PM&&TagName", false, DTGSVItemType.Visible) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for Frame");
                }

                if (objDtgItems.Register(DataTypeId.SIGNED16, "&&private_PM&&Descriptor", false, DTGSVItemType.Visible) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register DESCRIPTOR name for Frame");
                }

                if (objDtgItems.Register(DataTypeId.ASCII, "descriptor", false, DTGSVItemType.Visible) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register DESCRIPTOR name for DTM");
                }

                // The sequence state items are Invisible, and their failures go to the dialog
                // rather than the debug trace.
                if (objDtgItems.Register(DataTypeId.UNSIGNED32, "&&Sequence_State&&UPLOAD", false, DTGSVItemType.Invisible) == null)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to Register Upload Sequence State");
                }

                if (objDtgItems.Register(DataTypeId.UNSIGNED32, "&&Sequence_State&&EasySetUp_Upload", false, DTGSVItemType.Invisible) == null)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to Register EasySetup Upload Sequence State");
                }

                if (objDtgItems.Register(DataTypeId.UNSIGNED32, "&&Sequence_State&&EasySetUp_Download", false, DTGSVItemType.Invisible) == null)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to Register EasySetup Upload Sequence State");
                }

                // Register Connect private applet item
                if (objDtgItems.Register(DataTypeId.UNSIGNED32, "&&private&&Connect", false, DTGSVItemType.Visible) == null)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to Register private applet item connect");
                }

                if (objDtgItems.Register(DataTypeId.UNSIGNED32, "&&Menu_State&&Connect", false, DTGSVItemType.Visible) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateConnect");
                }

                //Set Connect State - To use Connect / Disconnect menus
                if (objDtgItems.Register(DataTypeId.BOOL, "&&private&&CommunicationActive", false, DTGSVItemType.Visible) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register PRIV_APPLETITEM_COMMUNICATION_ACTIVE");
                }
                 // SetConnectState runs right after CommunicationActive is registered, before the
                 // country code and value items are registered.
                 SetConnectState();

                if (objDtgItems.Register(DataTypeId.UNSIGNED32, "&&private&&CountryCode", false, DTGSVItemType.Visible) == null)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to Register private applet item country code");
                }
                // These three items feed the cached values set in NotifyChanged.
                if (objDtgItems.Register(DataTypeId.UNSIGNED32, "do1do2Funct", false, DTGSVItemType.Visible) == null)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to Register object do1do2Funct");
                }
                if (objDtgItems.Register(DataTypeId.UNSIGNED32, "pulseMode", false, DTGSVItemType.Visible) == null)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to Register object pulseMode");
                }
                // alarmSelection is cached in NotifyChanged, so it is registered like pulseMode
                if (objDtgItems.Register(DataTypeId.UNSIGNED32, "alarmSelection", false, DTGSVItemType.Visible) == null)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to Register object alarmSelection");
                }
                #endregion Register Applet Items

                #region Update Menu Name

                // Runs last, so menu names are set with the initial culture and all registered
                // items.
                SetMenusNames();

                #endregion

                return ViewResult.ERR_NO_ERR;
            }
            catch (NullReferenceException ex)
            {
                // Only a NullReferenceException is caught; it is reported as a warning with its
                // stack trace and the method returns ERR_RETRY. Fields assigned before the
                // exception keep their values.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eWARNING, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eWARNING, "Stack Trace :" + ex.StackTrace);
                return ViewResult.ERR_RETRY;
            }
        }

        /// <summary>
        /// To Show Specific View
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            // Show does no work and always reports success.
            return ViewResult.ERR_NO_ERR;
        }
    }
}
