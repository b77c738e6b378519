/*
 * Watches the state changes of device records, turns the response code of each finished or failed
 * record into a localized message, and then releases, retries or marks the record corrupt.
 * Register must run first: it loads the message texts, builds the filter list, registers every
 * record, and only then attaches record_OnRecordStateChanged to the records not on that list. Each
 * event goes from record_OnRecordStateChanged to HandleResponseProfibus. That method reads the
 * outcome from ResponseProfibus through its ref parameters and may ask the user what to do. An
 * abort raises OnAbortSequence, clears the communication flag and stops the current sequence.
 */
using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace SYDENIX
{
    /// <summary>
    /// Implements the support for the DTGSVItems interfaces for the Record Manager
    /// </summary>
    public class RecordMgr : IDTGSVItems
    {
        #region Fields

        /// <summary>
        /// Record manager passed in through the constructor; Register, UnRegister and
        /// RegisterRecordEvents all work on it.
        /// </summary>
        private DTGRecordManager objRecordMgr;
        private IDlg objDlg;
        /// <summary>
        /// Record identifiers that get no state-change handler and are unregistered again. It stays
        /// null until RecordsNotHandled runs, so RegisterRecordEvents depends on Register calling
        /// RecordsNotHandled first.
        /// </summary>
        private Collection<string> strFilterRecords;

        #endregion

        #region Event(s)

        /// <summary>
        /// Raised twice by AbortSequenceForRecord: first with the sequence, record and response
        /// code, then with default arguments.
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        #endregion

        #region Member Declaration

        /// <summary>
        /// Captured once in the constructor; LoadResourceStrings and the culture lookups in
        /// ResponseProfibus read it from here.
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// Pieces of the message text; they stay empty until LoadResourceStrings finds a view to
        /// load them from.
        /// </summary>
        private string strResponseCode = string.Empty;
        private string strResponseMessage = string.Empty;
        private string strSlotIndexText = string.Empty;

        /// <summary>
        /// One text per response code handled in ResponseProfibus's switch; each resource key ends
        /// in the code it is used for.
        /// </summary>
        private string strResponseAccessDenied = string.Empty;
        private string strResponseDPV1Error = string.Empty;
        private string strResponseInvalidIndex = string.Empty;
        private string strResponseInvalidRange = string.Empty;
        private string strResponseInvalidSlot = string.Empty;
        private string strResponseModuleFailure = string.Empty;
        private string strResponseReadError = string.Empty;
        private string strResponseReadOnly = string.Empty;
        private string strResponseTempInvalid = string.Empty;
        private string strResponseWriteError = string.Empty;
        private string strResponseWriteLenError = string.Empty;

        /// <summary>
        /// Used only to look up the running sequence by name so it can be stopped.
        /// </summary>
        private DTGSequenceManager objSequenceManager;

        /// <summary>
        /// Used as the component tag when RegisterRecordEvents logs a filtered record.
        /// </summary>
        string strComponentName = "Start Always View : Record Manager";
        #endregion Member Declaration

        #region Constructor

        /// <summary>
        /// Only stores references. No events are attached and no records are registered until
        /// Register is called.
        /// </summary>
        public RecordMgr(DTGRecordManager recManager, DTGSequenceManager seqMgr)
        {
            objAlwaysView = Helper.AlwaysView;
            objDlg = Dlg.GetInstance;

            objRecordMgr = recManager;
            objSequenceManager = seqMgr;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Invokes the Record Managers Register Methods
        /// </summary>
        public void Register()
        {
            // Texts are loaded before any handler is attached, so a response that arrives early
            // already has its message parts.
            LoadResourceStrings();
            // Must come before RegisterRecordEvents, which calls Contains on the filter list and
            // would fail on a null collection.
            RecordsNotHandled();
            objDlg = Dlg.GetInstance;
            // The cast throws if Helper.AlwaysView is not an AlwaysView instance.
            objDlg.AppletItemMngRef = ((AlwaysView)Helper.AlwaysView).objAppletItemManager;

            // Records must be registered before RegisterRecordEvents fetches the registered list
            // to attach handlers.
            objRecordMgr.RegisterAllRecords();

            RegisterRecordEvents();
        }

        /// <summary>
        /// Invokes the Record Managers UnRegister Methods.
        /// </summary>
        public void UnRegister()
        {
            // Handlers attached in RegisterRecordEvents are not detached here.
            objRecordMgr.UnRegisterAllRecords();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Handles the Record State change event to check the state and take appropriate actions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Only DTGRecord senders are handled; any other sender leaves the record untouched.
            DTGRecord currentRecord = sender as DTGRecord;
            try
            {
                if (currentRecord == null)
                {
                    return;
                }

         
                    // Any exception thrown while checking the response or showing the dialog falls
                    // to the catch below.
                    HandleResponseProfibus(currentRecord);

                
            }
            catch (Exception)
            {
                // On failure the record is still set to ClearToSend so it does not stay blocked.
                if (currentRecord != null)
                {
                    currentRecord.DoAction(RecordState.ClearToSend);
                }
            }
        }

        /// <summary>
        /// When no view was available, every text stays empty, and messages are built from the
        /// numeric code alone.
        /// </summary>
        internal void LoadResourceStrings()
        {
            if (objAlwaysView != null)
            {
                strResponseCode = objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");


                strResponseAccessDenied = objAlwaysView.LoadResString("RESPONSE_ACCESS_DENIED_182");
                strResponseDPV1Error = objAlwaysView.LoadResString("RESPONSE_DPV1_DECOD_ERROR_128");
                strResponseInvalidIndex = objAlwaysView.LoadResString("RESPONSE_INVALID_INDEX_176");
                strResponseInvalidRange = objAlwaysView.LoadResString("RESPONSE_INVALID_RANGE_183");
                strResponseInvalidSlot = objAlwaysView.LoadResString("RESPONSE_INVALID_SLOT_178");
                strResponseModuleFailure = objAlwaysView.LoadResString("RESPONSE_MODULE_FAILURE_162");
                strResponseReadError = objAlwaysView.LoadResString("RESPONSE_READ_ERROR_160");
                strResponseReadOnly = objAlwaysView.LoadResString("RESPONSE_READ_ONLY_186");
                strResponseTempInvalid = objAlwaysView.LoadResString("RESPONSE_TEMP_INVALID_187");
                strResponseWriteError = objAlwaysView.LoadResString("RESPONSE_WRITE_ERROR_161");
                strResponseWriteLenError = objAlwaysView.LoadResString("RESPONSE_WRITE_LEN_ERROR_177");

                strSlotIndexText = objAlwaysView.LoadResString("RESPONSE_SLOT_INDEX");
            }
        }

        /// <summary>
        /// Besides raising the event, clears the communication flag and stops the sequence named by
        /// Helper.CurrentSequenceName, if one is set and the manager can find it.
        /// </summary>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {
            // Each raise is guarded separately, so it is skipped when no handler is attached.
            if (OnAbortSequence != null)
            {
                OnAbortSequence(this, new AbortSeqEventArgs(Helper.CurrentSequenceName, recordName, responseCode));

            }
            if (OnAbortSequence != null)
            {
                OnAbortSequence(this, new AbortSeqEventArgs());

            }
            if (Helper.AlwaysView.CommunicationActive)
            {
                Helper.AlwaysView.CommunicationActive = false;
            }

            // With no current sequence, or an unknown one, only the event and the communication
            // flag are affected.
            string sequenceName = Helper.CurrentSequenceName;
            if (!string.IsNullOrEmpty(sequenceName))
            {
                DTGSequence seqRef = objSequenceManager.GetSequenceByIdentifier(sequenceName);
                if (seqRef != null)
                {
                    seqRef.DOAction(DRAVEVIO.DTM500.Library.Sequence.Stop);
                }
            }
        }

        /// <summary>
        /// Check whether error has occurred or not based on the response code and takes appropriate decision.
        /// </summary>
        /// <param name="currentRecord">Identifies the Record that raise the event</param>

        private void HandleResponseProfibus(DTGRecord currentRecord)
        {
            #region- Variable Declaration ------

            // Defaults used by the caller when ResponseProfibus returns early; ResponseProfibus
            // resets them anyway.
            bool bCheck = false;
            RecordState rState = RecordState.ClearToSend;
            bool bWriteProtect = false;
            int responseCode = 0;

            // Outcome travels back through the ref parameters: bCheck says whether the response
            // needs attention, rState gives the state to use without a dialog, bWriteProtect
            // limits the dialog to OK, and responseCode holds byte 2 of the response.
            string strMessage = ResponseProfibus(currentRecord, ref bCheck, ref rState, ref bWriteProtect, ref responseCode);

            #endregion- Variable Declaration ****

            if (bCheck == false)
            {
                // bCheck is false for success, for the skipped records, for states other than
                // Completed/Error, and for code 0xFF. Only 0xFF aborts the sequence and marks the
                // record Corrupt.
                if (responseCode != 255)
                {
                    currentRecord.DoAction(RecordState.ClearToSend);
                }
                else
                {
                    AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                    currentRecord.DoAction(RecordState.Corrupt);
                }
            }
            else
            {
                // The dialog is shown only during a running sequence; otherwise the message is
                // dropped and rState decides the next action.
                if (!string.IsNullOrEmpty(strMessage) && !string.IsNullOrEmpty(Helper.CurrentSequenceName))
                {
                    MessageBoxButtons msgBtnInstance = MessageBoxButtons.AbortRetryIgnore;

                    // For code 182 the user gets only OK, which aborts the same way as Abort.
                    if (bWriteProtect)
                    {
                        msgBtnInstance = MessageBoxButtons.OK;

                    }
                    DialogResult result = objDlg.DTGMessageBox(strMessage, msgBtnInstance, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, 0, "", "", 0);


                    // Any other result, such as closing the box with no choice, leaves the
                    // record's state unchanged.
                    if (result == DialogResult.Abort || result == DialogResult.OK)
                    {
                        AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                        currentRecord.DoAction(RecordState.ClearToSend);

                    }
                    else if (result == DialogResult.Ignore)
                    {
                        currentRecord.DoAction(RecordState.ClearToSend);
                    }
                    else if (result == DialogResult.Retry)
                    {
                        currentRecord.DoAction(RecordState.Retry);
                    }
                }
                else
                {
                    // Retry is kept; every other state, including Completed or Error copied by
                    // case 0, becomes ClearToSend.
                    if (rState == RecordState.ClearToSend)
                        currentRecord.DoAction(RecordState.ClearToSend);
                    else if (rState == RecordState.Retry)
                        currentRecord.DoAction(RecordState.Retry);
                    else
                        currentRecord.DoAction(RecordState.ClearToSend);
                }
            }

        }

        /// <summary>
        /// Fetch RecordState and Response codes once the record is successfully sent.
        /// </summary>
        /// <param name="currentRecord">Record object.</param>
        /// <param name="bCheck">Check whether to display message or not.</param>
        /// <param name="rState">Record state </param>
        /// <param name="bWriteProtect">Response code value whether its 182 or not</param>
        /// <param name="responseCode">Response codes value</param>
        /// <returns>String Message that need to be displayed.</returns>
        private string ResponseProfibus(DTGRecord currentRecord, ref bool bCheck, ref RecordState rState, ref bool bWriteProtect, ref int responseCode)
        {
            #region Variable Declaration ----

            int iResponseCode;
            string strMessage = string.Empty;
            int[] iresCodeBltIn = null;

            #endregion Variable Declaration *****

            // State is read before the response code so that only Completed or Error records are
            // inspected.
            RecordState cRecState = currentRecord.FetchRecordState();
            rState = RecordState.ClearToSend;
            bCheck = false;
            bWriteProtect = false;
            iresCodeBltIn = currentRecord.GetRecordResponseCode();


            //ScaledSEnsor display details
            if (Helper.AlwaysView.ModuleType != ModuleSensorType.DIFFERENTIAL_MINDEN)
            {
                // For every module type except DIFFERENTIAL_MINDEN, these two records are released
                // here without inspection. The caller then sees bCheck false and responseCode 0
                // and releases them again.
                if (currentRecord.Identifier == "Slot4_Index83_Read" || currentRecord.Identifier == "Slot4_Index85_Read_Write")
                {
                    currentRecord.DoAction(RecordState.ClearToSend);
                    return string.Empty;
                }
            }
            // For these four pressure module types, Index36 and Index37 records are skipped in the
            // same way.
            if (Helper.AlwaysView.ModuleType == ModuleSensorType.GAUGE_DIFFERENTIAL_PRESSURE || Helper.AlwaysView.ModuleType == ModuleSensorType.GAUGE_PRESSURE || Helper.AlwaysView.ModuleType == ModuleSensorType.ABSOLUTE_DIFFERENTIAL_PRESSURE || Helper.AlwaysView.ModuleType == ModuleSensorType.ABSOLUT_PRESSURE)
            {
                if (currentRecord.Identifier == "Slot4_Index36_Read_Write" || currentRecord.Identifier == "Slot4_Index37_Read_Write")
                {
                    currentRecord.DoAction(RecordState.ClearToSend);
                    return string.Empty;
                }
            }

            // In any other state the method returns an empty message with bCheck false, so the
            // caller simply releases the record.
            if (cRecState == RecordState.Completed || cRecState == RecordState.Error)
            {
                bCheck = true;
                iresCodeBltIn = currentRecord.GetRecordResponseCode();
                // Byte 2 is the code used for the switch and for responseCode; byte 0 matters only
                // for the success test below.
                iResponseCode = iresCodeBltIn[2];
                responseCode = iResponseCode;
                // && binds tighter than ||. The test passes when bytes 0 and 2 are both zero, or
                // when byte 2 is 0xFF, whatever byte 0 holds.
                if (iResponseCode == 0x00 && iresCodeBltIn[0] == 0x00 || iResponseCode == 0x0ff)
                {
                    bCheck = false;
                    rState = RecordState.ClearToSend;
                    return string.Empty;
                }

                string slotIndex = string.Empty;
                string resCodeDesc = string.Empty;
                // Bytes 1 and 2 of the first write request form a "slot/index" key. For example,
                // bytes 4 and 83 give "4/83". The key is then used to look up a description.
                if (currentRecord.WriteRequest1.Length >= 4)
                {
                    slotIndex = Convert.ToString(currentRecord.WriteRequest1[1], objAlwaysView.CurrentFrameCulture) + "/" + Convert.ToString(currentRecord.WriteRequest1[2], objAlwaysView.CurrentFrameCulture);
                    resCodeDesc = Helper.AlwaysView.ResCodeReader.GetDescription(slotIndex);

                }
                // With no description found, the raw "slot/index" text is shown; with a request
                // shorter than 4 bytes, both stay empty.
                if (string.IsNullOrEmpty(resCodeDesc))
                {
                    resCodeDesc = slotIndex;

                }

                switch (iResponseCode)
                {
                    case 0:
                        // Reached only when byte 2 is 0 but byte 0 is not. The record's own
                        // Completed or Error state is returned with no message, so
                        // HandleResponseProfibus falls to its no-dialog branch and releases the
                        // record.
                        rState = (RecordState)cRecState;
                        return string.Empty;

                    // Each listed code builds the same layout: code line, slot/index line, and
                    // message line ending in that code's text. Only 182 also sets bWriteProtect.
                    case 182:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseAccessDenied;
                        bWriteProtect = true;
                        break;
                    case 128:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseDPV1Error;
                        break;

                    case 176:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseInvalidIndex;

                        break;
                    case 183:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseInvalidRange;

                        break;
                    case 178:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseInvalidSlot;

                        break;
                    case 162:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseModuleFailure;

                        break;
                    case 160:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseReadError;

                        break;
                    case 186:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseReadOnly;

                        break;
                    case 187:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseTempInvalid;

                        break;
                    case 161:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseWriteError;

                        break;
                    case 177:
                        strMessage = strResponseCode + iResponseCode + "\n" + strSlotIndexText + resCodeDesc + "\n" + strResponseMessage + strResponseWriteLenError;

                        break;
                    // Unlisted codes get a message with no slot/index line. Because it is not
                    // empty, it still reaches the dialog during a sequence.
                    default:
                        rState = RecordState.ClearToSend;
                        strMessage = strResponseCode + iResponseCode + "\n" + strResponseMessage;
                        break;
                }
            }

            // Empty when the record was not in Completed or Error.
            return strMessage;
        }



        /// <summary>
        /// Fills the list fresh on each call, so repeated Register calls do not add duplicates.
        /// </summary>
        private void RecordsNotHandled()
        {
            //add the record names which should not handled by HandleOnRecordEvent event, to avoid the dual error window. These records handled internally for the track cancel operation

            strFilterRecords = new Collection<string>();
            strFilterRecords.Add("Slot4_Index12_Read_Write");
            strFilterRecords.Add("Slot4_Index11_Read_Write");
            strFilterRecords.Add("Slot4_Index94_Read_Write");
            strFilterRecords.Add("Slot4_Index109_Read_Write");
            strFilterRecords.Add("Slot4_Index78_Read_Write");
            strFilterRecords.Add("Slot4_Index77_Read_Write");
            strFilterRecords.Add("Slot4_Index103_Read_Write");
            strFilterRecords.Add("Slot4_Index104_Read_Write");
            strFilterRecords.Add("Slot4_Index105_Read_Write");
            strFilterRecords.Add("Slot4_Index106_Read_Write");
            strFilterRecords.Add("Slot4_Index107_Read_Write");
            strFilterRecords.Add("Slot4_Index108_Read_Write");
            strFilterRecords.Add("Slot1_Index5_Read_Write");
            strFilterRecords.Add("Slot1_Index10_Read");
            strFilterRecords.Add("Slot1_Index10_Write");
            strFilterRecords.Add("Slot1_Index10_Write_simulation");
            strFilterRecords.Add("Slot2_Index5_Read_Write");
            strFilterRecords.Add("Slot2_Index10_Read");
            strFilterRecords.Add("Slot2_Index10_Write");
            strFilterRecords.Add("Slot2_Index10_Write_simulation");
            strFilterRecords.Add("Slot3_Index5_Read_Write");
            strFilterRecords.Add("Slot3_Index10_Read");
            strFilterRecords.Add("Slot3_Index10_Write");
            strFilterRecords.Add("Slot3_Index14_Read_Write");
            strFilterRecords.Add("Slot3_Index10_Write_simulation");
            strFilterRecords.Add("Slot0_Index2_Read_Write");
        }

        /// <summary>
        /// Registers to the event
        /// </summary>
        private void RegisterRecordEvents()
        {

            // A null list is logged and no handler is attached; the filtered records are then not
            // unregistered either.
            List<DTGRecord> lstRecords = objRecordMgr.FetchAllRegisteredRecords();
            if (lstRecords == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }

            foreach (DTGRecord objRecord in lstRecords)
            {
                // Only records outside the filter list get the handler, so their responses are
                // never reported by this class.
                if (!strFilterRecords.Contains(objRecord.Identifier))
                {
                    objRecord.RecordStateChanged += new System.EventHandler<DRAVEVIO.DTM500.Library.RecordStateEventArgs>(record_OnRecordStateChanged);
                }
                else
                {
                    DebugTrace.LogError(strComponentName, "Record state change event not attached:" + objRecord.Identifier);
                }
            }

            //Hide the record not needed for this protocol
            for (int i = 0; i < strFilterRecords.Count; i++)
            {
                // Runs after handlers are attached, so filtered records are removed from the
                // manager while the others stay registered. ToString with a culture returns the
                // identifier as it is.
                objRecordMgr.UnRegisterRecord(strFilterRecords[i].ToString(objAlwaysView.CurrentFrameCulture));
            }


        }

        #endregion
    }
}
