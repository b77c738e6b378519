/*
 * Registers a fixed set of named device records with the record manager, subscribes one handler to
 * their state changes, and turns HART command responses into follow-up actions on the record and
 * on the running sequence. Register must be called after construction: it registers the records
 * first and then fetches the registered list to attach record_OnRecordStateChanged. When a
 * record's state changes, the handler simply acknowledges the record if the view is not connected.
 * If it is connected, the handler passes the record to HandleResponseHART, which asks ResponseHART
 * to turn the response code into a message, a next RecordState and a write-protect flag. Results
 * that call for a resend are shown in a dialog, and the user's choice decides whether the record
 * is re-read, acknowledged, or the current sequence is aborted and its matching upload sequence
 * started. Sequence choice always reads the shared Helper.CurrentSequenceName.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace HART264
{
    public class RecordMgr
    {
        #region Response Record List

        /// <summary>
        /// Record identifiers registered by RegisterRecords; the four compared in
        /// HandleResponseHART (43, 238, 40, 140) get an OK-only dialog instead of
        /// Abort/Retry/Ignore.
        /// </summary>
        private const string RECORD_NAME_132 = "Write_CONTROL_MODES_132";
        private const string RECORD_NAME_236 = "Write_MAX_WORKING_PRESS_236";
        private const string RECORD_NAME_53 = "Write_TRANSMITTER_VARIABLE_UNITS_SENSOR_TEMP_53";
        private const string RECORD_NAME_44 = "Write_PRIMARY_VARIABLES_UNITS_44";
        private const string RECORD_NAME_35 = "Write_PRIMARY_VARIABLE_RANGE_VALUES_35";
        private const string RECORD_NAME_47 = "Write_PRIMARY_VARIABLE_TRANSFER_FUNCTION_47";
        private const string RECORD_NAME_242 = "Write_ptrbLowFlowCutOff_242";
        private const string RECORD_NAME_226 = "Read_Write_Quaternary_Variable_Parameters_226";
        private const string RECORD_NAME_34 = "Write_PRIMARY_VARIABLE_DAMPING_VALUE_34";
        private const string RECORD_NAME_228 = "Write_LCD_Engineering_Parameters_228";
        private const string RECORD_NAME_53_Stat = "Write_TRANSMITTER_VARIABLE_UNITS_STAT_PRESS_53";
        private const string RECORD_NAME_129 = "Write_STATIC_DATA_MATERIALS_129";
        private const string RECORD_NAME_225 = "WRITE_OUTPUT_FAULT_TYPE_225";
        private const string RECORD_NAME_223 = "Write_STATIC_DATA_MATERIALS_LOW_PRESSURE_SIDE_223";
        private const string RECORD_NAME_215 = "WRITE_OUTPUT_CURRENT_LIMITS_215";
        private const string RECORD_NAME_18 = "Write_TAG_Descriptor_DATE_18";
        private const string RECORD_NAME_240 = "Write_LONG_TAG_240";
        private const string RECORD_NAME_17 = "Write_Message_17";
        private const string RECORD_NAME_43 = "Write_SET_PRIMARY_VARIABLE_ZERO_43";
        private const string RECORD_NAME_238 = "Write_LOWRANGE_OUTPUT_238";
        private const string RECORD_NAME_40 = "Write_040";
        private const string RECORD_NAME_140 = "Read_RESET_PV_BIAS_VALUE_140";
        
        #endregion

        #region Declaration


        /// <summary>
        /// Record manager passed to the constructor; it receives the registrations made here and is
        /// asked to drop them in UnRegister.
        /// </summary>
        private DTGRecordManager recMgr;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Dialog object from Dlg.GetInstance, used for the error message box; the constructor also
        /// stores the applet item manager on it.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Supplies the connection flag, the response-code reader, the culture used in trace text,
        /// the parameterize upload sequence name and the SeqAborted flag.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the collaborators; nothing is registered and no event is wired until
        /// Register is called.
        /// </summary>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager,
            IAlwaysView objectAlwaysView, IAppletItemManager appletManager)
        {
            objDlg = Dlg.GetInstance;
            recMgr = recordManager;
            this.sequenceManager = sequenceManager;
            objAlwaysView = objectAlwaysView;
            objAppManager = appletManager;
            // Writes this applet's item manager onto the dialog object obtained above, so that
            // object refers to it from now on.
            objDlg.AppletItemMngRef = objAppManager;
        }
        #endregion


        #region Private Methods

        /// <summary>
        /// Registration must come first, because RegisterRecordEvents subscribes only to the
        /// records that FetchAllRegisteredRecords returns at that moment.
        /// </summary>
        public void Register()
        {
            RegisterRecords();
            RegisterRecordEvents();
        }

        private void RegisterRecords()
        {
            recMgr.RegisterRecord(RECORD_NAME_132);
            recMgr.RegisterRecord(RECORD_NAME_236);
            recMgr.RegisterRecord(RECORD_NAME_53);
            recMgr.RegisterRecord(RECORD_NAME_44);
            recMgr.RegisterRecord(RECORD_NAME_35);
            recMgr.RegisterRecord(RECORD_NAME_47);
            recMgr.RegisterRecord(RECORD_NAME_242);
            recMgr.RegisterRecord(RECORD_NAME_226);
            recMgr.RegisterRecord(RECORD_NAME_34);
            recMgr.RegisterRecord(RECORD_NAME_228);
            recMgr.RegisterRecord(RECORD_NAME_53_Stat);
            recMgr.RegisterRecord(RECORD_NAME_129);
            recMgr.RegisterRecord(RECORD_NAME_225);
            recMgr.RegisterRecord(RECORD_NAME_223);
            recMgr.RegisterRecord(RECORD_NAME_215);
            recMgr.RegisterRecord(RECORD_NAME_18);
            recMgr.RegisterRecord(RECORD_NAME_240);
            recMgr.RegisterRecord(RECORD_NAME_17);
            recMgr.RegisterRecord(RECORD_NAME_43);
            recMgr.RegisterRecord(RECORD_NAME_238);
            recMgr.RegisterRecord(RECORD_NAME_40);
            recMgr.RegisterRecord(RECORD_NAME_140);
        }

        private void RegisterRecordEvents()
        {
            List<DTGRecord> recordRegistered = recMgr.FetchAllRegisteredRecords();
            // A null list is logged and no handler is attached, so no record response will reach
            // HandleResponseHART.
            if (recordRegistered == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord record in recordRegistered)
            {
                // The same handler serves every record; it tells them apart only through the
                // sender.
                record.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
            }
        }

        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Senders that are not a DTGRecord are ignored.
            DTGRecord objRecord = sender as DTGRecord;

            if (objRecord == null)
                return;

            // When not connected, the record is moved to HandleResponse whatever its state, so no
            // response code is checked and no dialog appears.
            if (objAlwaysView.IsConnected)
            {
                HandleResponseHART(objRecord, objRecord.FetchRecordState());
            }
            else
            {
                objRecord.DoAction(RecordState.HandleResponse);
            }
        }

        /// <summary>
        /// Acts on the result of ResponseHART. A non-empty message with Resend opens a dialog, and
        /// any other checked result applies rState directly. If bCheck stays false, nothing is done
        /// here: that happens when the state is not an error or response-code check, or when code 0
        /// was already completed inside ResponseHART.
        /// </summary>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            bool bCheck = false;
            RecordState rState = RecordState.HandleResponse;
            bool bWriteProtect = false;
            bool bCE_Handled=false;

            string strLogMsg = ResponseHART(currentRecord, state, ref bCheck, objAlwaysView.ResCodeReader, ref rState, ref bWriteProtect);
            if (bCheck)
            {
                // Only Resend results with a message reach the dialog; codes 8, 16, 32 and the
                // unlisted range produce Read or HandleResponse and go to the else branch.
                if (!string.IsNullOrEmpty(strLogMsg) && rState == RecordState.Resend)
                {
                    MessageBoxButtons btnCombination = MessageBoxButtons.AbortRetryIgnore;
                    // For these four records the dialog offers only OK, and bCE_Handled later
                    // limits aborting the sequence to write-protect responses.
                    if (string.Compare(currentRecord.Identifier, RECORD_NAME_43) == 0 || string.Compare(currentRecord.Identifier, RECORD_NAME_238) == 0
                        || string.Compare(currentRecord.Identifier, RECORD_NAME_40) == 0 || string.Compare(currentRecord.Identifier, RECORD_NAME_140) == 0)
                    {
                        bCE_Handled = true;
                        btnCombination = MessageBoxButtons.OK;
                    }
                    DialogResult returnValue = objDlg.DTGMessageBox(strLogMsg, btnCombination, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                    0, "DTM-500 HART 264", "", 0);

                    // Abort, and OK for the four records, leave the record in HandleResponse and
                    // start the upload sequence paired with the current one; Ignore only
                    // acknowledges, Retry moves the record to Read, and any other result does
                    // nothing.
                    if (returnValue == DialogResult.Abort || returnValue == DialogResult.OK)
                    {
                        
                            // Other records always abort the current sequence here; the four
                            // OK-only records abort only when bWriteProtect was set by response
                            // codes 2 to 7. Example: record 43 answering code 9 shows OK and skips
                            // the abort, yet the upload below still starts if the current sequence
                            // matches one of the names.
                            if((bCE_Handled == true && bWriteProtect != false) || bCE_Handled == false)
                            {
                            AbortSequenceForRecord();
                            objAlwaysView.SeqAborted = true;
                            }

                        // The record is acknowledged before any upload sequence is started.
                        currentRecord.DoAction(RecordState.HandleResponse);
                        DTGSequence objDtgSequence = null;
                        // Each download sequence maps to its upload counterpart; for names
                        // containing PARAM_ the upload name comes from
                        // objAlwaysView.ParameterizeUploadSequence, and any other name starts
                        // nothing.
                        if (Helper.CurrentSequenceName == Constants.SEQ_DOWNLOAD)
                        {
                            objDtgSequence = sequenceManager.GetSequenceByIdentifier(Constants.SEQ_UPLOAD);
                            objDtgSequence.Start();
                        }
                        else if (Helper.CurrentSequenceName == Constants.SEQ_EASYSETUP_DOWNLOAD)
                        {
                            objDtgSequence = sequenceManager.GetSequenceByIdentifier(Constants.SEQ_EASYSETUP_UPLOAD);
                            objDtgSequence.Start();
                        }
                        else if (Helper.CurrentSequenceName == Constants.SEQ_IDENTIFY_DOWNLOAD)
                        {
                            objDtgSequence = sequenceManager.GetSequenceByIdentifier(Constants.SEQ_IDENTIFY_UPLOAD);
                            objDtgSequence.Start();
                        }
                        else if (Helper.CurrentSequenceName.Contains("PARAM_"))//applying param
                        {
                            objDtgSequence = sequenceManager.GetSequenceByIdentifier(objAlwaysView.ParameterizeUploadSequence);
                            objDtgSequence.Start();
                        }
                    }
                    else if (returnValue == DialogResult.Ignore)
                    {
                        currentRecord.DoAction(RecordState.HandleResponse);
                    }
                    else if (returnValue == DialogResult.Retry)
                    {
                        currentRecord.DoAction(RecordState.Read);
                    }
                }
                else
                {
                    // Resend never reaches this branch, because every path that sets Resend also
                    // builds a non-empty message, so only HandleResponse and Read need handling.
                    if (rState == RecordState.HandleResponse)
                    {
                        currentRecord.DoAction(RecordState.HandleResponse);
                    }
                    else if (rState == RecordState.Read)
                    {
                        currentRecord.DoAction(RecordState.Read);
                    }
                }
            }

        }

        /// <summary>
        /// Classifies one record response. For error or response-code-check states it reads the
        /// code array, sets bCheck, picks the next RecordState and returns a message for the
        /// dialog. Any other state returns an empty string with bCheck false and rState
        /// HandleResponse. bWriteProtect is only ever set to true here, so the caller must start it
        /// at false.
        /// </summary>
        private string ResponseHART(DTGRecord currentRecord, RecordState state, ref bool bCheck, ResponseCodesReader resCodeReader, ref RecordState rState, ref bool bWriteProtect)
        {
            string strResult = string.Empty;
            rState = RecordState.HandleResponse;
            bCheck = false;
            if (state == RecordState.HartGeneralCommunicationError || state == RecordState.ResponseCodeCheck)
            {
                bCheck = true;
                // Index 0 is the command number and index 1 the response code; index 2 is also
                // read below, so the array must hold at least three entries.
                int[] resCode = currentRecord.GetRecordResponseCode();
                int command = resCode[0];
                int responseCode = resCode[1];

                if(resCode[1] == 0 && resCode[2] == 0)
                {
                    rState = RecordState.HandleResponse;
                }

                // Codes below 128 are command response codes handled one by one; 128 and above
                // have the top bit set and are decoded as communication-error flags in the else
                // branch.
                if (responseCode < 128)
                {

                    switch (responseCode)
                    {
                        #region successful

                        // Success completes the record here and clears bCheck, so
                        // HandleResponseHART takes no further action.
                        case 0: //successful
                            rState = RecordState.HandleResponse;
                            currentRecord.DoAction(rState);
                            bCheck = false;

                            return string.Empty;

                        #endregion


                        #region warning

                        // Codes 1, 17 and 64 give no message and HandleResponse, so the caller
                        // just acknowledges the record.
                        case 1: //config changed
                            strResult = string.Empty;
                            rState = RecordState.HandleResponse;
                            break;

                        case 2: //Program Locked
                        case 3: //Program Locked
                        case 4: //Inactive
                        case 5: //Forced
                        case 6: //Forced
                        case 7: //Fixed
                            // Only this group sets bWriteProtect, which lets HandleResponseHART
                            // abort the sequence for the OK-only records.
                            bWriteProtect = true;
                            // The message holds the response code, the command number and the text
                            // the reader has stored for that command and code.
                            strResult = "Response code " + responseCode
                            + "\nCommand:" + command + "\nResponse:" + resCodeReader.GetDescription(command, responseCode);
                            #region Esr 33
                            {
                                string strTraceMsg = "Record Manager";
                                string strTraceReason = "Command:" + command.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Response code:" + responseCode.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Record:" + currentRecord.Identifier;
                                // The same command, code and record identifier also go to the
                                // debug trace, with the numbers formatted in the frame culture.
                                DebugTrace.LogError(strTraceMsg, strTraceReason);
                            }
                            #endregion

                            // Resend is what routes this result to the Abort/Retry/Ignore or OK
                            // dialog.
                            rState = RecordState.Resend;
                            break;

                        // Codes 9 to 14 differ from the group above only in leaving bWriteProtect
                        // unchanged.
                        case 9: //WD DUTOFF Reset to factory
                        case 10: //cannot inc/dec
                        case 11: //Cout CTF
                        case 12: //Cout CM
                        case 13: //Cout CPVF
                        case 14: //invalid val

                            strResult = "Response code " + responseCode
                            + "\nCommand:" + command + "\nResponse:" + resCodeReader.GetDescription(command, responseCode);
                            #region Esr 33
                            {
                                string strTraceMsg = "Record Manager";
                                string strTraceReason = "Command:" + command.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Response code:" + responseCode.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Record:" + currentRecord.Identifier;
                                DebugTrace.LogError(strTraceMsg, strTraceReason);
                            }
                            #endregion

                            rState = RecordState.Resend;
                            break;
                        case 8: //short dev adrs 
                            strResult = "Response code " + responseCode
                            + "\nCommand:" + command + "\nResponse:" + resCodeReader.GetDescription(command, responseCode);
                            #region Esr 33
                            {
                                string strTraceMsg = "Record Manager";
                                string strTraceReason = "Command:" + command.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Response code:" + responseCode.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Record:" + currentRecord.Identifier;
                                DebugTrace.LogError(strTraceMsg, strTraceReason);
                            }
                            #endregion
                            // Code 8 builds and traces a message, but HandleResponse means no
                            // dialog is shown and the record is simply acknowledged.
                            rState = RecordState.HandleResponse;
                            break;
                        #endregion

                        #region Busy

                        case 16: //Busy
                            strResult = "Response code " + responseCode
                            + "\nCommand:" + command + "\nResponse:" + resCodeReader.GetDescription(command, responseCode);
                            #region Esr 33
                            {
                                string strTraceMsg = "Record Manager";
                                string strTraceReason = "Command:" + command.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Response code:" + responseCode.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Record:" + currentRecord.Identifier;
                                DebugTrace.LogError(strTraceMsg, strTraceReason);
                            }
                            #endregion
                            // Busy moves the record to Read without asking the user.
                            rState = RecordState.Read;
                            break;

                        #endregion

                        #region Response Codes for DELAYED response

                        case 17: //Delayed
                            strResult = string.Empty;
                            rState = RecordState.HandleResponse;
                            break;

                        #endregion

                        #region Response codes for Norm Avail in Extended Stat

                        case 32: //device specific
                            strResult = string.Empty;
                            // Code 32 also moves the record to Read, with no message and no trace.
                            rState = RecordState.Read;
                            break;

                        case 64: //conflict
                            strResult = string.Empty;
                            rState = RecordState.HandleResponse;
                            break;

                        #endregion

                        default: //All the remaining such as Reserved and Other 18-31, 33-63, 65-127               
                            strResult = "Response code " + responseCode
                            + "\nCommand:" + command + "\nResponse:" + resCodeReader.GetDescription(command, responseCode);
                            #region Esr 33
                            {
                                string strTraceMsg = "Record Manager";
                                string strTraceReason = "Command:" + command.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Response code:" + responseCode.ToString(objAlwaysView.CurrentFrameCulture) +
                                                " Record:" + currentRecord.Identifier;
                                DebugTrace.LogError(strTraceMsg, strTraceReason);
                            }
                            #endregion
                            // Unlisted codes are traced and go to Read like Busy; their message is
                            // never shown because rState is not Resend.
                            rState = RecordState.Read;
                            break;
                    }
                }
                else
                {
                    //Extended Device Status
                    strResult = "Response code " + responseCode
                                    + "\nCommand:" + command +
                                    "\nCommunication Error, Response: ";
                    // Only single-bit values match a case. Example: 136 masks to 8, giving
                    // Checksum error and Resend. Several set bits, such as 152 masking to 24, fall
                    // to default, which clears the message and only acknowledges the record. A
                    // bare 128 gives case 0 with HandleResponse, so no dialog either.
                    switch (responseCode & 0x7F)
                    {
                        case 0:
                            strResult += "Error not identified";
                            rState = RecordState.HandleResponse;
                            break;
                        case 1:
                            strResult += "Undefined ";
                            rState = RecordState.Resend;
                            break;
                        case 2:
                            strResult += "RX buffer overflow ";
                            rState = RecordState.Resend;
                            break;
                        case 4:
                            strResult += "Reserved ";
                            rState = RecordState.Resend;
                            break;
                        case 8:
                            strResult += "Checksum error ";
                            rState = RecordState.Resend;
                            break;
                        case 16:
                            strResult += "Framing error ";
                            rState = RecordState.Resend;
                            break;
                        case 32:
                            strResult += "Overrun error ";
                            rState = RecordState.Resend;
                            break;
                        case 64:
                            strResult += "Parity Error ";
                            rState = RecordState.Resend;
                            break;
                        default:
                            strResult = string.Empty;
                            rState = RecordState.HandleResponse;
                            break;
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// Aborts the sequence named by Helper.CurrentSequenceName; an empty name or a null lookup
        /// result skips the abort without error.
        /// </summary>
        private void AbortSequenceForRecord()
        {
            string strCurSeqName=Helper.CurrentSequenceName;
            if (!string.IsNullOrEmpty(strCurSeqName))
            {
                DTGSequence objCurSeq = sequenceManager.GetSequenceByIdentifier(strCurSeqName);

                if (objCurSeq != null)
                    objCurSeq.DOAction(Sequence.Abort);
            }
        }


        /// <summary>
        /// Asks the record manager to unregister all records; the handlers attached in
        /// RegisterRecordEvents are not detached here.
        /// </summary>
        public void UnRegister()
        {
            recMgr.UnRegisterAllRecords();
        }
        #endregion
        

    }
}
