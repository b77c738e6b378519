/*
 * Bridges the sequence progress items held by an applet item manager to a progress callback shown
 * in a frame. Once IView.SetAppletItemManagRef supplies the manager and view handle, the entries
 * of the SEQUENCE list are registered for progress notifications. NotifyChanged then reads each
 * progress value and passes it to the ShowProgress delegate, adding or dropping a watch on the
 * matching sequence state item as a run starts, finishes or is canceled. ShowProgressByDriver
 * picks the source: when false the notifications drive the callback, and when true
 * IFrameProgress.Show does. ProgressStart and ProgressEnd register and drop one extra progress
 * item under a single shared handle.
 */
using System;
using DTG.General;
using DTG.general.Constants;
using DTGDlg.Library.Interface;

namespace DRAVEVIO.DTM500.Library
{
    public class ShowProgressInFrame : IShowProgressInFrame, IFrameProgress, IView
    {
        private const string strComponenetName = "ShowProgressInFrame";
        protected static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// When true, progress is forwarded only through IFrameProgress.Show, and progress
        /// notifications stop calling the callback; the cancel path in NotifyChanged still calls
        /// it.
        /// </summary>
        public bool ShowProgressByDriver { get; set; }

        /// <summary>
        /// Registration codes passed as the user-defined handle; NotifyChanged switches on the
        /// lUserlong it receives to tell progress notifications (21) from state notifications (25).
        /// </summary>
        private const int USR_SEQUENCE_PROGRESS = 21;
        private const Boolean LOGONVALUE = false;
        private const int USR_SEQ_PROGRESS = 12;
        private const Int32 MASK = 28;
        private const int USR_SEQUENCE_STATE = 25;

        private GetFrameDialogsEnabledDelegate _getFrameDialogsEnabledDelegate;
        private IAppletItemManager _appletItemManager;
        private ShowProgress _showProgress;

        /// <summary>
        /// Sequence names found by Register_Sequence_Progress, trimmed to intSequenceCount entries.
        /// </summary>
        private string[] arrSequenceNames;
        private int intSequenceCount;
        /// <summary>
        /// Name of the sequence whose progress was last reported, without its prefix; it builds the
        /// state and control item names.
        /// </summary>
        private string strCurSequence;
        private int intCurSeqCtrlItemHdl;
        /// <summary>
        /// Last progress read, kept so a cancel notification can report it again.
        /// </summary>
        private int intCurrSeqProgress = 0;
        /// <summary>
        /// Handle of the item registered by ProgressStart; it is shared, so each new start ends the
        /// previous one first.
        /// </summary>
        private int intSequenceProgressHdl = -1;
        private int intViewHdl = -1;
        /// <summary>
        /// Set while this view watches the current sequence's state item, so it is registered once
        /// per run and dropped once.
        /// </summary>
        private bool blnSeqStateRegistered = false;

        /// <summary>
        /// No manager exists until SetAppletItemManagRef runs, so every path that touches
        /// _appletItemManager needs that call first.
        /// </summary>
        public ShowProgressInFrame(GetFrameDialogsEnabledDelegate enabledDelegate, ShowProgress showProgress)
        {
            _getFrameDialogsEnabledDelegate = enabledDelegate;
            _showProgress = showProgress;
        }

        private string _sequenceIdentifier = string.Empty ;
        /// <summary>
        /// Counts the SEQUENCE entries, walks them by handle to collect their names, then registers
        /// this view on each name's progress item. A failed name read rewinds the index and lowers
        /// the count, so the next name overwrites that slot. A failed step to the next handle ends
        /// the list at the names already read. Any failure on the count or the first handle leaves
        /// the count at zero, and nothing is registered.
        /// </summary>
        private void Register_Sequence_Progress()
        {
            Int32 intCounter = 0;
            Int32 intIteram = 0;
            GeneralCodes fncResult;
            Boolean blnAdjustUsed = false; //if Error at First or next else

            fncResult = _appletItemManager.DDManagInst.NumberOfEntries("SEQUENCE", out intSequenceCount);
            if (fncResult == GeneralCodes.fncOK)
            {
                fncResult = _appletItemManager.DDManagInst.GetFirstEntryHandle("SEQUENCE",
                    out intCounter);
                if (fncResult == GeneralCodes.fncOK)
                {
                    // Sized from the reported count; failures only shrink the count, so later
                    // indexes stay inside this array.
                    arrSequenceNames = new string[intSequenceCount];
                    fncResult = _appletItemManager.DDManagInst.GetEntryName(intCounter,
                        out arrSequenceNames[intIteram]);
                    if (fncResult != GeneralCodes.fncOK)
                    {
                        arrSequenceNames[intIteram] = String.Empty;
                        intIteram--;
                        intSequenceCount--;
                        blnAdjustUsed = true;
                    }
                    // With a count of 3 and every read succeeding, the index goes 0, 1, 2 and
                    // stops because 2 < 2 is false.
                    while (intIteram < (intSequenceCount - 1))
                    {
                        fncResult = _appletItemManager.DDManagInst.GetNextEntryHandle(
                                            ref intCounter);
                        if (fncResult == GeneralCodes.fncOK)
                        {
                            fncResult = _appletItemManager.DDManagInst.GetEntryName(intCounter,
                                out arrSequenceNames[++intIteram]);
                            if (fncResult != GeneralCodes.fncOK)
                            {
                                arrSequenceNames[intIteram] = String.Empty;
                                intIteram--;
                                intSequenceCount--;
                                blnAdjustUsed = true;
                            }
                        }
                        else
                        {
                            // Failing at index 1 sets the count to 2, which also ends the loop
                            // because 1 < 1 is false.
                            intSequenceCount = intIteram + 1;
                            blnAdjustUsed = true;
                        }
                    }
                }
                else
                    intSequenceCount = 0;
            }
            else
                intSequenceCount = 0;

            if (intSequenceCount > 0)
            {
                if (blnAdjustUsed)
                {
                    // Shrinks the array to the adjusted count so that no cleared or unread slots
                    // remain.
                    String[] arrNames = (String[])(arrSequenceNames.Clone());
                    arrSequenceNames = new String[intSequenceCount];
                    Array.Copy(arrNames, arrSequenceNames, intSequenceCount);
                }

                String strRegString = String.Empty;
                // intCounter is reused as the handle output of each registration and is set to -1
                // when a registration fails.
                for (intIteram = 0; intIteram < intSequenceCount; intIteram++)
                {
                    strRegString = "&&Sequence_Progress&&" + arrSequenceNames[intIteram];
                    ViewHelper_Register(strRegString, ref intCounter, USR_SEQUENCE_PROGRESS);
                }
            }
        }

        /// <summary>
        /// Registers this view on the named item under the given code and sets the handle to -1 if
        /// the manager does not report fncOK.
        /// </summary>
        private void ViewHelper_Register(String strAppletItemName, ref Int32 intItemHdl, Int32 UserDefinedHdl)
        {
            if (_appletItemManager.fncRegisterViewAtAppletItem(strAppletItemName, false, intViewHdl,
                            ref intItemHdl, UserDefinedHdl, 0) != GeneralCodes.fncOK)
            {
                intItemHdl = -1;
            }
        }

        /// <summary>
        /// Ends any run still open, stores the new identifier, and registers its progress item only
        /// when frame dialogs are enabled; otherwise it returns ViewResultError with the identifier
        /// still stored.
        /// </summary>
        public ViewResult ProgressStart(string sequenceIdentifier)
        {
            if (!string.IsNullOrEmpty(_sequenceIdentifier))
            {
                ProgressEnd(_sequenceIdentifier);
                _sequenceIdentifier = string.Empty;
            }

            _sequenceIdentifier = sequenceIdentifier;

            if (_getFrameDialogsEnabledDelegate() == ViewResult.ViewResultOK)
            {
                var result = _appletItemManager.fncRegisterViewAtAppletItem("&&Sequence_Progress&&" + sequenceIdentifier , false, intViewHdl,
                    ref intSequenceProgressHdl, USR_SEQ_PROGRESS, 0);
                // The manager's result is traced and then returned cast to ViewResult.
                objDebugger.DTGTraceMessage(strComponenetName, Severity.DT_DEBUG, "Kim Registered &&Sequence_Progress&&" + sequenceIdentifier + " " + result.ToString());
                return (ViewResult)result;
            }

            return ViewResult.ViewResultError;
        }

        /// <summary>
        /// Drops whatever item intSequenceProgressHdl currently refers to; the argument is not
        /// read. An unregister result of 1 is reported as ViewResultError.
        /// </summary>
        public ViewResult ProgressEnd(string appletitemName)
        {
            if (_appletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, intSequenceProgressHdl, false) == 1)
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.DT_DEBUG, "UnRegistered failed" + _sequenceIdentifier);
                return ViewResult.ViewResultError;
            }

            objDebugger.DTGTraceMessage(strComponenetName, Severity.DT_DEBUG, "UnRegistered success" + _sequenceIdentifier);
            return ViewResult.ViewResultOK;
        }

        /// <summary>
        /// Removes the whole view from the manager; it does nothing if SetAppletItemManagRef was
        /// never called.
        /// </summary>
        public void Instance_Destroy()
        {
            objDebugger.DTGTraceMessage(strComponenetName, Severity.DT_DEBUG, "Kim showinprogressinframe destroyed");
            if (_appletItemManager != null)
            {
                _appletItemManager.fncUnRegisterView(this);
            }
        }


        #region IView Members

        /// <summary>
        /// The IView lifecycle calls need no work here and always report success.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.ViewResultOK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.ViewResultOK;
        }

        /// <summary>
        /// Reads an item's integer value as progress and returns -1 when the read fails.
        /// </summary>
        private int ViewGet_SequenceProgress(int SeqProgressHdl)
        {
            int progressValue = 0;
            if (_appletItemManager.fncGetIntValue(SeqProgressHdl, ref progressValue) != GeneralCodes.fncOK)
            {                
                progressValue = -1;
            }

            return progressValue;
        }
        /// <summary>
        /// Dispatches on the registration code, acting only when bit 8 of lStateInfo is clear, and
        /// always returns ViewResultOK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
                                            int lStateInfo, int lUserlong)
        {
            GeneralCodes fncResult;
            Int32 prog;
            String itemName;
            Int32 testHdl;
            switch (lUserlong)
            {
                case USR_SEQUENCE_PROGRESS:
                    if ((lStateInfo & 8) == 0)
                    {
                        itemName = String.Empty;
                        fncResult = _appletItemManager.GetItemName(lAppletItemHandle, out itemName);
                        if (fncResult == GeneralCodes.fncOK)
                        {
                            // Strips the prefix, leaving the sequence name; a new name also
                            // refreshes the cached control item handle.
                            itemName = itemName.Substring("&&Sequence_Progress&&".Length);
                            if (!itemName.Equals(strCurSequence))
                            {
                                strCurSequence = itemName;
                                itemName = "&&Sequence_Control&&" + strCurSequence;
                                fncResult = _appletItemManager.GetItemHandle(itemName, out intCurSeqCtrlItemHdl);
                            }
                        }
                        // A failed read yields -1, which triggers no state registration or removal
                        // and is still forwarded to the callback.
                        intCurrSeqProgress = ViewGet_SequenceProgress(lAppletItemHandle);

                        // Progress 40 with no watch registers the state item; progress 100 with a
                        // watch drops it, and 0 or -1 changes nothing.
                        if (!blnSeqStateRegistered && intCurrSeqProgress > 0 && intCurrSeqProgress < 100)
                        {
                            testHdl = -1;
                            // The flag is set before the result is known, so a failed registration
                            // is not retried within the same run.
                            blnSeqStateRegistered = true;
                            itemName = "&&Sequence_State&&" + strCurSequence;
                            fncResult = _appletItemManager.fncRegisterViewAtAppletItem(itemName,
                                                            false, intViewHdl, ref testHdl, USR_SEQUENCE_STATE, 0);
                        }
                        else if (blnSeqStateRegistered && intCurrSeqProgress >= 100)
                        {
                            // The handle is looked up again because the handle from the
                            // registration above is not kept.
                            itemName = "&&Sequence_State&&" + strCurSequence;
                            if (_appletItemManager.GetItemHandle(itemName, out testHdl) == GeneralCodes.fncOK)
                            {
                                _appletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, testHdl, false);
                            }
                            blnSeqStateRegistered = false;
                        }
                        // Forwarded only when frame dialogs are enabled and the driver is not
                        // reporting progress itself.
                        if (_getFrameDialogsEnabledDelegate() == ViewResult.ViewResultOK && !ShowProgressByDriver)
                        {
                            _showProgress(intCurrSeqProgress);
                        }
                    }
                    break;
                case USR_SEQUENCE_STATE:
                    if ((lStateInfo & 8) == 0)
                    {
                        prog = -1;
                        // If the read fails, prog can remain -1, and that value is still converted
                        // to a Sequence.
                        fncResult = _appletItemManager.GetUIntValue(lAppletItemHandle, ref prog);
                        Sequence state = (Sequence)prog;
                        if (state == Sequence.SEQ_CANCELED)
                        {
                            // A cancel drops the state watch and re-reports the last progress even
                            // when ShowProgressByDriver is true.
                            _appletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, lAppletItemHandle, false);
                            blnSeqStateRegistered = false;
                            if (_getFrameDialogsEnabledDelegate() == ViewResult.ViewResultOK)
                            {
                                _showProgress(intCurrSeqProgress);
                            }
                        }
                    }
                    break;
            }

            return ViewResult.ViewResultOK;
        }

        /// <summary>
        /// Stores the manager and this view's handle, which every registration uses, then registers
        /// on all sequence progress items.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _appletItemManager = clsAppletItemManager;
            intViewHdl = lViewHandle;
            Register_Sequence_Progress();
           
            return ViewResult.ViewResultOK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.ViewResultOK;
        }

        #endregion



        /// <summary>
        /// Forwards the value only when the enabled check and the callback exist, frame dialogs are
        /// enabled, and ShowProgressByDriver is true; the title is not used.
        /// </summary>
        ViewResult IFrameProgress.Show(int value, string title)
        {
            if (_getFrameDialogsEnabledDelegate != null)
            {
                ViewResult viewResult = _getFrameDialogsEnabledDelegate();
                if ((viewResult == ViewResult.ViewResultOK) && (_showProgress != null) && ShowProgressByDriver)
                {
                    _showProgress(value);
                    return ViewResult.ViewResultOK;
                }
            }
            return ViewResult.ViewResultError;
        }
    }
}
