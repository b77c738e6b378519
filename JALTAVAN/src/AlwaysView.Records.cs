using System;
using System.Collections.Generic;
using System.Text;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;
using System.Threading;
using System.Collections;

namespace JALTAVAN
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Register Records identifiers in the Record Manager
        /// </summary>
        private void RegisterRecords()
        {
            if (objRecordManager == null)
            {
                return;
            }

            // Added once 5 sep 2006 for Version 3.5
            objRecordManager.RegisterRecord("HART_CMD_147W_one");

            // Write HART Assembly number(13) to HART Assembly device(18),response code added on 22 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_12R_17W");

            // Write HART Assembly number(13) to HART Assembly device(18),response code added on 22 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_13R_18W");

            // Message(12) and Tag(17) Download to HART Device added on 7-9-2006 for ver 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_203W_204R");

            // HART_CMD_143R - HART_CMD_144W on 11-09-2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_143R_144W");

            // HART_CMD_175R - HART_CMD_176 on 11-09-2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_175R_176W");

            // HART_CMD_177R - HART_CMD_178 on 11-09-2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_177R_178W");

            // ByColour, Float soft key, Fitting code added on 18-09-2006 for ver 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_192W_193R");

            // Zero Reset added on 21 September 2006
            objRecordManager.RegisterRecord("HART_CMD_130W_zero_download");

            // Count Reset CMD-42 added on 18-09-2006 for ver 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_142W");
            
            //Updated Common Practice Command "Block Ram On/Off" to "Percent Calibration" on 21 Sep 2006 for version 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_152W_153R");

            // Added on 21 Sep 2006 for 5.0
            objRecordManager.RegisterRecord("HART_CMD_169R_170W");

            // Added on 21 Sep 2006 for 5.0
            objRecordManager.RegisterRecord("HART_CMD_171R_172W");

            // Added on 21 Sep 2006 for 5.0
            objRecordManager.RegisterRecord("HART_CMD_173R_174W");

            // Sub Total Flow added on 21 Sep 2006 for 5.0
            objRecordManager.RegisterRecord("HART_CMD_148W");

            // Factory Calibration added on 21 Sep 2006 for 5.0
            objRecordManager.RegisterRecord("HART_CMD_145W");

            // Improved Accuracy added on 25 sep 2006 for 5.0.5 Revision
            objRecordManager.RegisterRecord("HART_CMD_154W_183R");

            // Added for Detailed Status Area (DTM as Item02) SvivItem on 26 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_39W_Zero");

            // Added on 26 Sep 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_00");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_01");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_01");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_02");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_03");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_04");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_05");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_06");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_07");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_08");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_09");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_10");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_11");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_12");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_13");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_14");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_15");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_16");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_17");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_18");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_19");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_20");

            // Added on sep 26 2006 for 5.0.5 (Command_228 Perticular Slot Sub Index)
            objRecordManager.RegisterRecord("HART_CMD_228R_229W_21");

            // Added once 2 Oct 2006 for Version 5.0.5 CORR016
            objRecordManager.RegisterRecord("HART_CMD_227W_One");

            // Added once 6 Oct 2006 for Version 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_130W");

            // Hart detailed status, added on 10-09-2006 for ver 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_194W_195R");

            //Added once 8 Oct 2006 Command_130_DIagnostic_Tab 
            objRecordManager.RegisterRecord("HART_CMD_130W_zero");

            // Added for CORR-015 on 19 Sep 2006 for version 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_250W_Reset_ValveCounter");

            // Added for CORR-015 on 19 Sep 2006 for version 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_250W_Reset_HubCounter");

            // Added once 14 Oct 2006 for Version 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_42W");

            // Added once 17 Oct 2006 for Version 5.0.5 Review Meeting*******
            objRecordManager.RegisterRecord("HART_CMD_231W");

            // CMD-147_ZERO added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_147W_Zero");

            // CMD-190_Width added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_190W_191R");

            // CMD-188_co_efficient added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_188W_189R");

            // CMD-179_Offset offset added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_179W");

            // CMD-199_high_pulse added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_199W_198R");

            // CMD-140_Vel_ZeroCut added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_140W_141R");

            // CMD-139_Map_Int_Mat added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_139W");

            // CMD-169_CorrectedVolumeFlowSettings added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_167R_168W");

            // CMD-202_CorrectedVolumeFlowUnit added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_202W");

            // CMD-200_CorrectedVolumeFlowConfigure added on 28 Sep 2006 for 5.0.5
            objRecordManager.RegisterRecord("HART_CMD_200R_201W");

            // CMD-138_155_158 added on 3 Oct 2006 for 5.0.5 Version agreed
            objRecordManager.RegisterRecord("HART_CMD_138R_158W");

            // CMD-129_155_158 added on 3 Oct 2006 for 5.0.5 Version agreed
            objRecordManager.RegisterRecord("HART_CMD_123R_223W");

            // CMD 207 added on 28 Sep
            objRecordManager.RegisterRecord("HART_CMD_207R");
            objRecordManager.RegisterRecord("HART_CMD_158R_138W");

            for (int intItem2 = 0; intItem2 < 25; intItem2++)
            {
                string strItem2 = "HART_CMD_210R_SLOT_" + intItem2;
                objRecordManager.RegisterRecord(strItem2);
            }

            // Subscribe RecordStateChanged event
            RegisterRecordEvents();
        }

        #region IView Members

        ViewResult IView.Show()
        {
            return ViewResult.Cancel;
        }
        #endregion

        #region UpdateDataSetforSingleDataAccess

        /// <summary>
        /// Filling the dataset for the single dataaccess item.
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="dataType"></param>
        /// <param name="groupName"></param>
        /// <param name="index"></param>
        /// <param name="dataset"></param>
        /// <param name="shadow"></param>
        /// <returns></returns>
        private bool UpdateDataSetforSingleDataAccess(string objectName, DataTypeId dataType, int groupName, int index, ref DatasetItem[] dataset, bool shadow)
        {
            bool bRetVariable = true;

            // Retrive SVitem from name..
            var objItem = dtgItems.GetItemByName(objectName);
            if (objItem == null)
            {
                // Register the item to support DownLoad Instance
                objItem = dtgItems.Register(dataType, objectName, shadow, groupName, DTGSVItemType.DataAccess);
            } else {
                if (objItem.Shadow != shadow) {
                   // Register the item to support DownLoad Instance
                   objItem = dtgItems.Register(dataType, objectName, shadow, groupName, DTGSVItemType.DataAccess);
                }
            }

            if (objItem != null) {
                string objtrim = Convert.ToString(dtgItems.GetItemCurrentValue(objectName, shadow), objCurrentFrameCulture);
                dataset[index].Parameter = objectName;
                dataset[index].Value = objtrim;
            } else {
                bRetVariable = false;
            }
            return bRetVariable;
        }
        #endregion

        /// <summary>
        /// Record State Event is subscribed in this function for all the records.
        /// </summary>
        private void RegisterRecordEvents() {            
            // List all records
            List<DTGRecord> allRecords = this.objRecordManager.FetchAllRegisteredRecords();
            if (allRecords == null) {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord record in allRecords) {
                record.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_RecordStateChanged);
            }
        }

        /// <summary>
        /// This function Subscribed the RecordState Event in StartAlways for all Records. HOw record got over is 
        /// checked here using Records call back function.
        /// </summary>
        private void record_RecordStateChanged(object sender, RecordStateEventArgs e) {
            currentRecord = sender as DTGRecord;
            if (currentRecord == null) {
                return;
            }
            RecordState rs = e.State;
            if (String.Equals(currentRecord.Identifier, "HART_CMD_42W", StringComparison.InvariantCultureIgnoreCase)) {
                if (rs == RecordState.InProgress) {                                                
                    this.blnDelayRequired = true;
                } else if (rs == RecordState.Finished && this.blnDelayRequired) {
                    this.blnDelayRequired = false;
                    System.Threading.Thread.Sleep(8000); // Required delay at device side                        
                }
            }
            SetConnectState();
            int[] iFrame = new int[256];                        
            if (!IsConnected) {                
                AbortSequence();                                
                return;
            }

            // Do others actions depending upon recordsate
            switch (rs) {                
                // Error Code 
                case RecordState.Error:                                                                                    
                // MalFormed Response code
                case RecordState.MalFormedResponse:
                    bool blnMalFormed = rs == RecordState.MalFormedResponse;
                    iFrame = currentRecord.GetRecordResponseCode();

                    // OK - No Communication FAILURE
                    if (iFrame[1] == 0 || (blnMalFormed && iFrame[1] == 8))
                    {
                        currentRecord.DoAction(RecordState.Accepted);
                        return;
                    }

                    // BUSY - Resend again
                    if ((iFrame[1] & 128) == 128 || iFrame[1] == 32)
                    {
                        RepeatRecord();
                        return;
                    }

                    // Any other Response Codes
                    string strAcq = string.Empty;
                    string strResultant = string.Empty;
                    StringBuilder sb = new StringBuilder(strAcq);

                    int[] recordResponseCode = new int[256];
                    recordResponseCode = this.currentRecord.GetRecordResponseCode();

                    foreach (int intValues in recordResponseCode)
                    {
                        if (!string.IsNullOrEmpty(strAcq))
                        {
                            sb.Append(" " + intValues);
                            strAcq = sb.ToString();
                        }
                        else
                        {
                            strAcq = Convert.ToString(intValues, objCurrentFrameCulture);
                            sb.Append(strAcq);
                        }
                    }

                    strResultant = strAcq + " ";
                    if (!string.IsNullOrEmpty(strResultant))
                    {
                        int intIndex = strResultant.IndexOf(" 0 ");
                        if (intIndex > 0)
                        {
                            strResultant = strAcq.Substring(0, intIndex);
                        }
                    }

                    string strResCode = string.Empty;

                    for (int intRes = 0; intRes < mueeResponseCode.Length; intRes++)
                    {
                        string strFrame = Convert.ToString(iFrame[1]);
                        int intFrameToDecimal = Convert.ToInt32(strFrame, 10);

                        // Changed as per CORR-012
                        if (intFrameToDecimal == mueeResponseCode[intRes].Value)
                        {
                            strResCode = objResourseServer.GetStringFromFile(mueeResponseCode[intRes].sString, "DRAVEVIO DTM TZIDC-HARTResources");
                            break;
                        }
                    }

                    // Added For CORR012 on 14 Sep 2006
                    if (dblErrorCounter != 0)
                    {
                        dblErrorCounter--;
                        RepeatRecord();
                        return;
                    }

                    // Update the last HANDLED_RECORD_STATE ident name bug fixing
                    dtgItems.PutItemValue("LAST_SEVERE_COM_ERROR_RECORD_STATE_HDL", currentRecord.HandleState);

                    int iselect = Convert.ToInt32(dblMyErrorHandling);
                    switch (iselect) {
                        // Ask the user
                        case 0:
                            break;

                        // Abort
                        case 1:
                            AbortSequence();
                            return;

                        // Ignore
                        case 2:
                            IgnoreRecord();
                            return;

                        default:
                            return;
                    }

                    // Ask the user for the options
                    if (string.IsNullOrEmpty(strResultant) || strResultant.Length <= 2)
                    {
                        return;
                    }

                    string strRec = strResultant;
                    strRec = strRec.Substring(strRec.Length - 2, 2);
                    strRec = "0x" + strRec.Trim();
                    int intRecord = Convert.ToInt32(strRec, 16);

                    // PPG not valid
                    if (this.intSoftwareRev < 20)
                    {
                        int intIgnoreLow = blnMalFormed ? 199 : 198;
                        int intIgnoreHigh = blnMalFormed ? 201 : 200;
                        if (intRecord == intIgnoreLow || intRecord == intIgnoreHigh)
                        {
                            IgnoreRecord();
                            return;
                        }
                    }

                    // Modified Calculate Checksum Error as CORR-012
                    if (string.IsNullOrEmpty(strResCode))
                    {
                        return;
                    }
                    DialogResult iDialog = objDlg.DTGMessageBox(objResourseServer.GetStringFromFile("DTM_ERROR", "DRAVEVIO DTM TZIDC-HARTResources") + ": " + strResCode + "\n" + currentRecord.Identifier, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objResourseServer.GetStringFromFile("DTM_ERROR", "DRAVEVIO DTM TZIDC-HARTResources"), "", 0);
                    if (iDialog == DialogResult.Abort)
                    {
                        AbortSequence();
                        return;
                    }
                    if (iDialog == DialogResult.Retry)
                    {
                        RepeatRecord();
                        return;
                    }
                    if (iDialog == DialogResult.Ignore)
                    {
                        IgnoreRecord();
                    }
                    return;
            }
        }

        /// <summary>
        /// This function calculates Percentage MA.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private double CalcPercentageMA(double value)
        {
            double calcvalue = -1;
            double upperlim = 0;
            double lowerlim = 0;

            try {
                // Registering for Ident 05 only
                if (null == dtgItems.Register(DataTypeId.Float, "MIN_VALUE[mA]", false, DTGSVItemType.DataAccess)) {
                    DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Failed to Register MIN_VALUE[mA]");
                    return calcvalue;
                }

                // Registering for Ident 05 only
                if (null == dtgItems.Register(DataTypeId.Float, "MAX_VALUE[mA]", false, DTGSVItemType.DataAccess)) {
                    DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Failed to Register MAX_VALUE[mA]");
                    return calcvalue;
                }
                Object oUpperLim = this.dtgItems.GetItemCurrentValue("MAX_VALUE[mA]");
                if (oUpperLim != null) {
                    upperlim = Convert.ToDouble(oUpperLim, objCurrentFrameCulture);
                }
                oUpperLim = this.dtgItems.GetItemCurrentValue("MIN_VALUE[mA]");
                if (oUpperLim != null) {
                    lowerlim = Convert.ToDouble(oUpperLim, objCurrentFrameCulture);
                }                
                calcvalue = ((value - lowerlim) / (upperlim - lowerlim)) * 100;                
                return calcvalue;
            } catch (NullReferenceException nullexcep) {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception Occured in CalcPercentageMA :" + nullexcep.Message);
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Stack Trace :" + nullexcep.StackTrace);
                return calcvalue;
            } catch (ArithmeticException arthexp) {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception Occured in CalcPercentageMA :" + arthexp.Message);
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Stack Trace :" + arthexp.StackTrace);
                return calcvalue;
            }
        }

        private void CopyStringsBetweenAppletItems(int item1, int item2, bool bSync, bool bTag)
        { 
            try
	        {
                string s = string.Empty;
                string strTag = string.Empty;
                string myStr1 = string.Empty;                

                appletItemManag.fncGetAsString(item2, ref s, false);
                if (!string.IsNullOrEmpty(s))
                {
                    // Concatinating character arrays to strings; So StripASCIIZeros function was added
                    myStr1 = StripASCIIZeros(s);
                }

                appletItemManag.fncGetAsString(item1, ref s, false);
                if (!string.IsNullOrEmpty(s))
                {
                    // Concatinating character arrays to strings; So StripASCIIZeros function was added
                    strTag = StripASCIIZeros(s);
                }
                                
                if (strTag.Trim() != myStr1.Trim()) {
                    if (bSync) {
                        strTag = ChopString(strTag, bTag);                        
                    }
                    if (!bTag) {
                        appletItemManag.fncPutValueAsString(item2, strTag);                        
                    } else if (!blnCheckEmpty) {
                        if (!string.IsNullOrEmpty(myStr1)) {
                             appletItemManag.fncPutValueAsString(item2, strTag);
                        }
                        this.blnCheckEmpty = true;                                              
                    } else {
                        appletItemManag.fncPutValueAsString(item2, strTag);                        
                    }
                }
	        }
	        catch (NullReferenceException nullexcep)
	        {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception in CopyStringsBetweenAppletItems: "+ nullexcep.Message);
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception Trace: " + nullexcep.StackTrace);
	        }
	        catch (IndexOutOfRangeException indexexcep)
	        {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception in CopyStringsBetweenAppletItems: " + indexexcep.Message);
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception Trace: " + indexexcep.StackTrace);
	        }
        }

        private string ChopString(string strBase, bool bTag)
        {
            if (bTag)
            {
                try
                {
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentFrameCulture);
                }
                catch (ArgumentOutOfRangeException) 
                {
                    // strTag is less than 8 characters! so ignore it
                    strBase = strBase.ToUpper(objCurrentFrameCulture);
                    return strBase;
                }
            }
            else
            {
                try
                {
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentFrameCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // strText is less than 16 characters! so ignore it
                    strBase = strBase.ToUpper(objCurrentFrameCulture);
                    return strBase;
                }
            }
            return strBase;
        }

        /// <summary>
        /// This function strip Zeros
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        private static string StripASCIIZeros(string strData)
        {
            try	        
	        {	        
                string strString = string.Empty;
                StringBuilder sb = new StringBuilder(strString);

                if (!string.IsNullOrEmpty(strData))
                {
                    char[] charData = strData.ToCharArray();
                    byte[] byteData = Encoding.ASCII.GetBytes(strData);

                    for (int intloopCount = 0; intloopCount < charData.Length; intloopCount++)
                    {
                        if (byteData[intloopCount] != 0)
                        {
                            sb.Append(charData[intloopCount]);
                        }
                    }
                    strString = sb.ToString();
                    strString = strString.TrimStart((char[])null).TrimEnd((char[])null);
                }
                return strString;
	        }
	        catch (NullReferenceException nullexcep)
	        {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception in StripZeros: " + nullexcep.Message);
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception Trace: " + nullexcep.StackTrace);                
	            return "";
	        }
	        catch (IndexOutOfRangeException indexexcep)
	        {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception in StripZeros: " + indexexcep.Message);
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception Trace: " + indexexcep.StackTrace);
                return "";
	        }
        }
        
        /// <summary>
        /// This function ignores the record
        /// </summary>
        private void IgnoreRecord()
        {
            if (currentRecord == null)
            {
                return;
            }
            GeneralCodes gc = currentRecord.DoAction(RecordState.Ignored);
            if (gc == GeneralCodes.Success)
            {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Success ignoring the Record " + currentRecord.Identifier);
                return;
            }
            DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Failed to ignoring the Record " + currentRecord.Identifier + ". Reason: " + gc);
        }

        /// <summary>
        /// This function repeats the record if some error is opted
        /// </summary>
        private void RepeatRecord()
        {
            if (currentRecord == null)
            {
                return;
            }
            GeneralCodes gc = currentRecord.DoAction(RecordState.Resend);
            if (gc == GeneralCodes.Success)
            {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Success repeating the Record " + currentRecord.Identifier);
                return;
            }
            DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Failed to repeat the Record " + currentRecord.Identifier + ". Reason: " + gc);
        }

        /// <summary>
        /// This function ends/aborts the sequence
        /// </summary>
        private void AbortSequence() {
            if (currentRecord == null) {
                DebugTrace.LogError("RecordManager ", "Current Record is null");
                return;
            }
            if (currentSequence != null && !string.IsNullOrEmpty(currentSequence.Identifier)) {
                DTGSequence seq = objSequenceManager.GetSequenceByIdentifier(currentSequence.Identifier);
                if (seq != null) {
                    seq.DOAction(Sequence.Abort);
                }
            }
            if (!string.IsNullOrEmpty(currentRecord.Identifier)) {
                this.currentRecord.DoAction(RecordState.Ignored);
            }
        }

        /// <summary>
        /// This function returns the options byte.
        /// </summary>
        /// <param name="bytOptions"></param>
        /// <returns></returns>
        private string BuildOptionsString(byte bytOptions)
        {
            try
            {                
                string StrvalOut = string.Empty;
                const string enmOptionss = "enmOptions";
                StringBuilder sb = new StringBuilder(StrvalOut);
                Enum_struct[] eeOptions = dtgItems.GetEnumerationData(enmOptionss);

                if (bytOptions != 0)
                {
                    for (int intValueDup = 0; intValueDup < eeOptions.Length; intValueDup++)
                    {
                        int intValue = (int)eeOptions[intValueDup].Value;

                        if ((intValue & bytOptions) > 0)
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(", " + LoadResString(eeOptions[intValueDup].sString));
                            }
                            else
                            {
                                sb.Append("" + LoadResString(eeOptions[intValueDup].sString));
                            }
                        }
                    }
                    StrvalOut = sb.ToString();
                }
                else
                {
                    for (int loopCntr = 0; loopCntr < eeOptions.Length; loopCntr++)
                    {
                        if (eeOptions[loopCntr].Value == 0)
                        {
                            StrvalOut = LoadResString(eeOptions[loopCntr].sString);
                        }
                    }
                }
                return StrvalOut;
            }
            catch (NullReferenceException nullexcep)
            {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception: " + nullexcep.Message);
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception Trace: " + nullexcep.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException indexexcep)
            {
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception: " + indexexcep.Message);
                DebugTrace.LogError("Northvale DTM TZIDC-HART StartAlways View", "Exception Trace: " + indexexcep.StackTrace);   
                return "";
            }
        }
    }
}
