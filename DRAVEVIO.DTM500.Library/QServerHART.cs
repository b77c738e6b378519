/*
 * Adapts the queued communication server to HART devices reached through FDT communication XML.
 * Requests from the DTM side (connect, read, write) are queued, turned into HART frames and
 * request documents, and the XML replies are parsed into response objects handed to
 * AddDataToResponseQueue; TransactionResponseData later turns such objects into CServerResponse
 * calls. A connect has two phases: once the channel accepts the ConnectRequest,
 * HandleConnectResponse resends the identification frame saved by PrepareConnectReq as a data
 * exchange, and GetConnectResponseData checks the device identity in that reply against the vendor
 * and device IDs given to AbsConnectRequest. The flag blnSyncRequestResponse is shared between
 * that step and the XML response handlers, which wait while it is set so the invoke ID swap
 * completes first. CommReference, read from the connect response and cleared on disconnect, is
 * inserted into every later abort, disconnect and data exchange document.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using DTGHelper;
using DTGInterfaces;
using DTGDlg;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Keeps the per-connection state for one HART device: tag, poll address, the expected and the
    /// read device identity, and the saved identification frame.
    /// </summary>
    internal sealed class QServerHART : QServerBase
    {
        #region Declaration Section
        /// <summary>
        /// Codes returned by FDT12_MapCommErrors and placed in iResult of negative responses;
        /// several FDT error strings share CommunicationError. RequestPending and AsynchResponse
        /// are not error codes but return values of HandleConnectResponse.
        /// </summary>
        private const int CommunicationError = 16384;
        private const int ResourceNotAvailable = 512;
        private const int InvalidCommunicationReference = 2;
        private const int NoConnection = 1;
        private const int NoPendingRequest = 128;
        private const int RequestPending = 1;
        private const int AsynchResponse = 3;

        /// <summary>
        /// Device tag: set by AbsSetAddressInfo with NUL characters trimmed, overwritten by the tag
        /// in a ConnectResponse, XML-escaped into the ConnectRequest and copied into the scan
        /// identification document.
        /// </summary>
        private string strTagName;
        /// <summary>
        /// Short (poll) address as decimal text; set by AbsSetAddressInfo, replaced by the
        /// shortAddress of a ConnectResponse and written into the ConnectRequest.
        /// </summary>
        private string strPollAddr;
        /// <summary>
        /// Identification values not held in devInfo: IdAddress from the connect response, DevFlg
        /// and DevCmdRevLvl from the identification reply; FDTHardwareScanIdentDocument reads the
        /// last two.
        /// </summary>
        HARTHardwareIdent DeviceInfoHardware = new HARTHardwareIdent();
        /// <summary>
        /// Holds the expected vendor and device IDs from AbsConnectRequest until a matching
        /// identification reply replaces it with the full identity read from the device; an
        /// expectation of 0 and 0 accepts any device.
        /// </summary>
        private CSV_DeviceInfoType devInfo;
        /// <summary>
        /// Frame and payload built by PrepareConnectReq and kept so HandleConnectResponse can send
        /// the same identification command again once the channel connection is up.
        /// </summary>
        private HartFrameRequest objConnectFrame;
        private byte[] bytConnectData;
        #endregion

        #region Constructors
        /// <summary>
        /// Sets the component name that every trace message in this class passes as its source.
        /// </summary>
        public QServerHART()
        {
            ComponenetName = "DTGCServerHART--> QServerHART";

        }
        #endregion

        #region QServerBase Methods
        /// <summary>
        /// This  Event is used to Start the connection with the DTM.At the end of this Event the method sends a connection response to the
        ///Request made by the DTM
        /// </summary> 
        /// <param name="sAddressInfo"></param>
        /// <param name="DeviceInfo"> Device Info to be found</param>
        /// <returns>Returns Response to Request for sending to DTM</returns>
        /// 
        internal override GeneralCodes AbsConnectRequest(String sAddressInfo, String[] DeviceInfo)
        {
            GeneralCodes iReturn = GeneralCodes.OK;
            // DeviceInfo must hold at least two entries: [0] is the expected vendor ID and [1] the
            // expected device ID, each either decimal or with a 0x or 0X prefix.
            Int16[] iIntDeviceInfo = new Int16[DeviceInfo.Length];
            // Text containing 0x is parsed as hex after dropping its first two characters, so the
            // prefix must lead the string: "0x1A" gives 26. Int16.Parse throws on text it cannot
            // parse, and nothing in this method catches it.
            if (DeviceInfo[0].Contains("0x") || DeviceInfo[0].Contains("0X"))
            {
                iIntDeviceInfo[0] = Int16.Parse(DeviceInfo[0].Substring(2), System.Globalization.NumberStyles.HexNumber,
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                // Decimal text that fails to parse leaves 0, and an expected value of 0 for both
                // IDs makes GetConnectResponseData accept any device.
                Int16.TryParse(DeviceInfo[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out iIntDeviceInfo[0]);
            }

            if (DeviceInfo[1].Contains("0x") || DeviceInfo[1].Contains("0X"))
            {
                iIntDeviceInfo[1] = Int16.Parse(DeviceInfo[1].Substring(2), System.Globalization.NumberStyles.HexNumber,
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                Int16.TryParse(DeviceInfo[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out iIntDeviceInfo[1]);
            }
            // These expected IDs are compared with the identity the device reports in
            // GetConnectResponseData; a mismatch aborts the connection.
            devInfo.VendorID = iIntDeviceInfo[0];
            devInfo.DeviceID = iIntDeviceInfo[1];

            RequestData oData = new RequestData();
            oData.enmTransactionType = TransactionRequest.Connect;

            // Address is read by PrepareConnectReq to choose between poll-address and
            // packed-address identification, and is passed back in the ConnectResponse callback.
            Address = sAddressInfo;
            UpdateTagInDisplay(FDTSystemTag + " - " + DeviceInfo[1]);
            WriteToDisplay("Connect", "Queued", string.Empty);

            //Queue the request 
            if (QueueRequestData(oData, 2))
            {
                iReturn = GeneralCodes.OK;
            }
            else
            {
                // A request the queue refuses is reported as CSV_E_NO_INIT; nothing is sent to the
                // device in that case.
                iReturn = GeneralCodes.CSV_E_NO_INIT;
            }

            return iReturn;
        }
        /// <summary>
        /// Maps an FDT communicationError string to a numeric code and tells the caller through
        /// DisConnectInd whether the link is to be treated as lost. Disconnect is signalled for
        /// abort, invalidCommunicationReference, noConnection, timeout and any unrecognised string;
        /// busy and noPendingRequest get their own codes, and every other known string maps to
        /// CommunicationError without a disconnect.
        /// </summary>
        internal override int FDT12_MapCommErrors(string sCommError, ref bool DisConnectInd)
        {
            int iErrorCode = 0;

            // Reset first so that cases which do not set it leave the caller with false rather
            // than the value passed in.
            DisConnectInd = false;

            switch (sCommError)
            {
                case "abort":
                    iErrorCode = CommunicationError;
                    DisConnectInd = true;
                    break;
                case "busy":
                    iErrorCode = ResourceNotAvailable;
                    break;
                case "invalidCommunicationReference":
                    iErrorCode = InvalidCommunicationReference;
                    DisConnectInd = true;
                    break;
                case "noConnection":
                    iErrorCode = NoConnection;
                    DisConnectInd = true;
                    break;
                case "noParallelServices":
                    iErrorCode = CommunicationError;
                    break;
                case "noPendingRequest":
                    iErrorCode = NoPendingRequest;
                    break;
                case "unknownError":
                    iErrorCode = CommunicationError;
                    break;
                case "timeout":
                    iErrorCode = CommunicationError;
                    DisConnectInd = true;
                    break;
                case "dtmSpecific":
                    iErrorCode = CommunicationError;
                    break;
                case "sequenceTimeExpired":
                    iErrorCode = CommunicationError;
                    break;
                // Unrecognised strings get the most severe handling: the generic error code plus a
                // disconnect.
                default:
                    iErrorCode = CommunicationError;
                    DisConnectInd = true;
                    break;
            }

            return iErrorCode;
        }
        /// <summary>
        /// Handles the channel's reply to a ConnectRequest. On success it records the tag,
        /// communication reference and short address and queues a Connect_Pos response; on an
        /// unknown invoke ID or a negative or unparsable reply it queues Connect_Neg and, if a
        /// communication reference is already recorded, aborts the channel connection.
        /// </summary>
        internal override void HandleConnectResponseFromFrame(string invokeId, string response, bool bParentInformation)
        {


            // Spins until HandleConnectResponse clears blnSyncRequestResponse, so a reply is not
            // processed while that method is sending the follow-up identification request and
            // swapping invoke IDs.
            while (blnSyncRequestResponse)
            {
            }
            try
            {

                int iResult = CheckInvokeId(invokeId);
                if (iResult == 0)
                {

                    XmlNode oConnectResponseNode = null;
                    bool connectNeg = false;
                    // CheckResponse returns 0 and sets oConnectResponseNode only for a positive
                    // ConnectResponse; any other value leads to the negative path below.
                    iResult = CheckResponse(response, "ConnectResponse", ref oConnectResponseNode, false, ref connectNeg);

                    if (iResult == 0)
                    {

                        WriteToDisplay("Connect", "Response", string.Empty);
                        HARTConnectResponseType HARTConnectResponseData = new HARTConnectResponseType();
                        HARTConnectResponseData.strInvokeID = invokeId;

                        // The tag and communicationReference read here are kept for later
                        // requests: CreateRequestXML inserts CommReference into every disconnect,
                        // abort and data exchange document, and a non-empty CommReference is also
                        // what triggers the abort on the failure path below.
                        HARTConnectResponseData.strTagName = Helper.FDT12_GetAttributeValue(oConnectResponseNode, "fdt:tag");
                        if (HARTConnectResponseData.strTagName != strTagName)
                        {
                            strTagName = HARTConnectResponseData.strTagName;
                        }
                        //Check for controller holding communicationReference
                        CommReference = Helper.FDT12_GetAttributeValue(oConnectResponseNode, "communicationReference");


                        // The XPath starts with //, so it searches the whole document of the
                        // reply, not only the ConnectResponse element; the sDef prefix relies on
                        // the namespace manager created by setSchemaCache.
                        XmlNode oNode = oConnectResponseNode.SelectSingleNode("//sDef:ShortAddress", NamespaceManager);
                        if (oNode != null)
                        {
                            string sCurrentAddr = Helper.FDT12_GetAttributeValue(oNode, "shortAddress");
                            // A changed short address updates both the value used in later
                            // ConnectRequest documents and the address kept in DeviceInfoHardware.
                            if (sCurrentAddr != strPollAddr)
                            {
                                strPollAddr = sCurrentAddr;
                                DeviceInfoHardware.IdAddress = sCurrentAddr;
                            }
                        }

                        // Connect_Pos here only confirms the channel connection; the device
                        // identity is checked separately in GetConnectResponseData.
                        HARTConnectResponseData.enmTransactionResponse = TransactionResponse.Connect_Pos;
                        AddDataToResponseQueue(HARTConnectResponseData);
                    }
                }

                // Reached both when the invoke ID is unknown and when the reply is not a positive
                // ConnectResponse.
                if (iResult != 0)
                {
                    SendConnectResponseNeg(invokeId);

                    if (!string.IsNullOrEmpty(CommReference))
                    {
                        AbortReq(true);
                    }
                }
            }
            catch (System.Exception e)
            {
                // An exception thrown after CommReference was set is only traced; no positive or
                // negative response is queued for this invoke ID.
                objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "Error in HandleConnectResponseFromFrame-" + e.Message + e.StackTrace);

            }
        }

        /// <summary>
        /// Queues a Connect_Neg carrying CommunicationError, zeroed status bytes, no data and the
        /// fixed command number 13.
        /// </summary>
        private void SendConnectResponseNeg(string invokeId)
        {
            HARTReadWriteResponsetype reData = new HARTReadWriteResponsetype();

            reData.cmd = 13;
            reData.DataLen = 0;
            reData.RespData[0] = 0;
            reData.RespData[1] = 0;
            reData.iResult = CommunicationError;
            reData.strInvokeID = invokeId;

            reData.enmTransactionResponse = TransactionResponse.Connect_Neg;
            AddDataToResponseQueue(reData);
        }
        /// <summary>
        /// Handles a DataExchangeResponse for a read, write or identification request. Status bytes
        /// start at 128 and 0 with command 255, then are overwritten from the reply: RespData[1]
        /// from deviceStatus, RespData[0] from CommunicationStatus with 0x80 set, or else from
        /// CommandResponse. A positive result queues Read_Pos with the byteArray payload, a
        /// CommunicationError result queues a negative response, and other nonzero results and
        /// unknown invoke IDs queue nothing.
        /// </summary>
        internal override void FDT12_TransactionResponse(string invokeId, string response)
        {

            // Same wait as in HandleConnectResponseFromFrame: a reply to the identification
            // request sent by HandleConnectResponse must not be matched before its invoke ID has
            // been replaced.
            while (blnSyncRequestResponse)
            {
            }

            HARTReadWriteResponsetype Resp = new HARTReadWriteResponsetype();
            /* Set default response message */
            Resp.DataLen = 0;
            // Defaults kept when the reply has no Status element; RespData[0] = 128 is nonzero, so
            // GetReadWriteResponseData then reports the application-specific warning.
            Resp.RespData[0] = 128;
            Resp.RespData[1] = 0;
            Resp.cmd = 255;
            Resp.strInvokeID = invokeId;


            // Check InvokeId is present in list
            int iResult = CheckInvokeId(invokeId);
            if (iResult == 0)
            {
                bool negDetail1 = false;
                bool sendResp = false;
                XmlNode DataExchange_Res = null;
                // negDetail1 is set by CheckResponse and decides below whether a negative response
                // is followed by DisConnectIndication.
                iResult = CheckResponse(response, "DataExchangeResponse", ref DataExchange_Res, true, ref negDetail1);
                if (iResult == 0)
                {
                    sendResp = true;
                    // Convert.ToByte throws if commandNumber is not a number from 0 to 255; this
                    // method has no catch, so the exception reaches the caller.
                    Resp.cmd = Convert.ToByte(Helper.FDT12_GetAttributeValue(DataExchange_Res, "commandNumber"), CultureInfo.InvariantCulture);
                    XmlNode oStatusNode = null;
                    // Like every // query here, this searches the whole reply document, not just
                    // the DataExchangeResponse element.
                    oStatusNode = DataExchange_Res.SelectSingleNode("//sDef:Status", NamespaceManager);
                    if (oStatusNode != null)
                    {
                        Resp.RespData[1] = Convert.ToInt32(Helper.FDT12_GetAttributeValue(oStatusNode, "deviceStatus"), CultureInfo.InvariantCulture);
                        // Extract Response byte1
                        oStatusNode = DataExchange_Res.SelectSingleNode("//sDef:Status//sDef:CommunicationStatus", NamespaceManager);
                        if (oStatusNode != null)
                        {
                            Resp.RespData[0] = Convert.ToInt32(Helper.FDT12_GetAttributeValue(oStatusNode, "value"), CultureInfo.InvariantCulture);
                            // Bit 0x80 is forced on for a communication status, so a value of 0x10
                            // is stored as 0x90 (144) and always counts as a nonzero response code
                            // later.
                            Resp.RespData[0] = Convert.ToByte(Resp.RespData[0] | 0x80);    // set the comm bit
                        }
                        else
                        {
                            oStatusNode = DataExchange_Res.SelectSingleNode("//sDef:Status//sDef:CommandResponse", NamespaceManager);
                            if (oStatusNode != null)
                            {
                                // Without a CommunicationStatus the CommandResponse value is used
                                // as it is, without the 0x80 bit.
                                Resp.RespData[0] = Convert.ToInt32(Helper.FDT12_GetAttributeValue(oStatusNode, "value"), CultureInfo.InvariantCulture);
                            }
                        }
                    }

                    XmlNode oNode = DataExchange_Res.SelectSingleNode("//fdt:CommunicationData", NamespaceManager);
                    if (oNode != null)
                    {
                        string Buf = Helper.FDT12_GetAttributeValue(oNode, "byteArray");
                        // The service type stored for this invoke ID only chooses the display
                        // label; the payload is extracted the same way for reads and writes.
                        TransactionRequest oServiceId = GetItemServiceID(Resp.strInvokeID);
                        if (oServiceId == TransactionRequest.Read)
                        {
                            WriteToDisplay("Read(" + Resp.cmd.ToString(CultureInfo.InvariantCulture) + ")", "Response", Buf);
                        }
                        else
                            if (oServiceId == TransactionRequest.Write)
                            {
                                WriteToDisplay("Write(" + Resp.cmd.ToString(CultureInfo.InvariantCulture) + ")", "Response", Buf);
                            }

                        // Fills Resp.Data and Resp.DataLen from the byteArray attribute; without a
                        // CommunicationData element DataLen stays 0.
                        Helper.FDT12_XmlBinToByteArray(oNode, "byteArray", ref Resp.Data, ref Resp.DataLen);
                    }
                }
                // sendResp is only true when CheckResponse returned 0 above.
                if (sendResp)
                {//Negative Responses initiated from the nonzero result code

                    Resp.iResult = iResult;
                    if (iResult == 0)
                    {
                        Resp.enmTransactionResponse = TransactionResponse.Read_Pos;
                        AddDataToResponseQueue(Resp);
                    }
                    else
                    {
                        SendTransactionResponseNeg(Resp);
                        if (negDetail1)
                        {
                            DisConnectIndication();
                        }
                    }
                }
                else if (iResult == CommunicationError)
                {//Negative Responses initiated from internal errors
                    // Negative path for a CommunicationError result from CheckResponse; when
                    // negDetail1 is set the connection is also reported as lost.
                    SendTransactionResponseNeg(Resp);

                    if (negDetail1)
                    {
                        DisConnectIndication();
                    }
                }

            }

        }
        /// <summary>
        /// Turns a response object into a Read_Neg: the command number is taken from the original
        /// queued request found by invoke ID, status bytes and data length are zeroed, and iResult
        /// is set to CommunicationError.
        /// </summary>
        private void SendTransactionResponseNeg(HARTReadWriteResponsetype FDT12_DataExchangeResponseData)
        {
            try
            {
                if (FDT12_DataExchangeResponseData.strInvokeID != null)
                {
                    HARTReadWriteRequestData oReadWriteRequest;
                    // If the stored request is of another type or the lookup yields null, the cast
                    // or the cmd access throws, the exception is traced below and no negative
                    // response is queued.
                    oReadWriteRequest = (HARTReadWriteRequestData)GetItemRequest(FDT12_DataExchangeResponseData.strInvokeID);
                    FDT12_DataExchangeResponseData.cmd = oReadWriteRequest.cmd;
                }
                else
                {
                    objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "SendTransactionResponseNeg-FDT12_DataExchangeResponseData.strInvokeID is");
                }
                FDT12_DataExchangeResponseData.DataLen = 0;
                FDT12_DataExchangeResponseData.RespData[0] = 0;
                FDT12_DataExchangeResponseData.RespData[1] = 0;
                FDT12_DataExchangeResponseData.iResult = CommunicationError;
                FDT12_DataExchangeResponseData.enmTransactionResponse = TransactionResponse.Read_Neg;
                AddDataToResponseQueue(FDT12_DataExchangeResponseData);
            }
            catch (System.Exception e)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "SendTransactionResponseNeg-" + e.Message + e.StackTrace);

            }
        }
        /// <summary>
        /// Handles a DisconnectResponse: waits like the other handlers, clears CommReference once
        /// the invoke ID is known, and queues Disconnect_Pos or Disconnect_Neg.
        /// </summary>
        internal override void FDT12_DisConnectResponse(string invokeId, string response)
        {

            while (blnSyncRequestResponse)
            {
            }

            try
            {


                ResponseData oResponseData = new ResponseData();

                oResponseData.strInvokeID = invokeId;
                // Check InvokeId is present in list
                int iResult = CheckInvokeId(invokeId);
                if (iResult == 0)
                {
                    XmlNode oResponse = null;
                    bool negDetail1 = false;
                    iResult = CheckResponse(response, "DisconnectResponse", ref oResponse, true, ref negDetail1);
                    // Cleared before the result is checked, so even a negative disconnect leaves
                    // later requests without a communication reference.
                    CommReference = string.Empty;
                    if (iResult == 0)
                    {
                        WriteToDisplay("Disconnect", "Response", string.Empty);
                        oResponseData.enmTransactionResponse = TransactionResponse.Disconnect_Pos;
                        AddDataToResponseQueue(oResponseData);
                    }
                }
                // Also reached for an unknown invoke ID, in which case CommReference keeps its
                // value.
                if (iResult != 0)
                {
                    oResponseData.enmTransactionResponse = TransactionResponse.Disconnect_Neg;
                    AddDataToResponseQueue(oResponseData);

                }
            }
            catch (System.Exception e)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "Error in FDT12_DisConnectResponse-" + e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Builds the FDT HART communication document for a request type. Abort, disconnect, read
        /// and write documents carry CommReference and, when the parent uses fdt21, add
        /// schemaVersion 1.21; read and write produce identical XML, use only sCmd[0] as
        /// commandNumber and add a CommunicationData element only when sData is non-empty.
        /// Unhandled types give an empty string.
        /// </summary>
        internal override string CreateRequestXML(TransactionRequest enmTransactionRequest, string[] sCmd, string sData)
        {
            switch (enmTransactionRequest)
            {
                case TransactionRequest.Abort:
                    {
                        if (FDTVersionofParentDTM == SupportedFDTVersion.fdt21)
                        {
                            return
                                "<?xml version=\"1.0\"?>" +
                                "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\">" +
                                    "<Abort communicationReference=\"" + CommReference + "\"/>" +
                                "</FDT>";
                        }
                        return
                                "<?xml version=\"1.0\"?>" +
                                "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                                    "<Abort communicationReference=\"" + CommReference + "\"/>" +
                                "</FDT>";
                    }
                case TransactionRequest.Connect:
                    {
                        // Only the exact text "1" turns on primaryMaster and longFrameRequired;
                        // any other or missing configuration value becomes "0".
                        string sMasterType = DataReaderInstance.GetValue("Driver_MasterType");
                        sMasterType = (sMasterType == "1" ? "1" : "0");

                        string sLongFrame = DataReaderInstance.GetValue("longFrameRequired");

                        sLongFrame = (sLongFrame == "1" ? "1" : "0");

                        // The tag is XML-escaped (a<b becomes a&lt;b), while the preamble count
                        // and short address are inserted as read.
                        string sConnectReqXml =
                            "<?xml version=\"1.0\"?>" +
                            "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                                "<ConnectRequest fdt:tag=\"" + System.Security.SecurityElement.Escape(strTagName) + "\" preambleCount=\"" + DataReaderInstance.GetValue("Driver_PreambleCount") + "\" primaryMaster=\"" + sMasterType + "\" longFrameRequired=\"" + sLongFrame + "\"> " +
                                    "<ShortAddress shortAddress=\"" + strPollAddr + "\"  /> " +
                                "</ConnectRequest> " +
                            "</FDT>";
                        return sConnectReqXml;
                    }
                case TransactionRequest.Disconnect:
                    {
                        if (FDTVersionofParentDTM == SupportedFDTVersion.fdt21)
                        {

                            return
                                "<?xml version=\"1.0\"?>" +
                                "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\">" +
                                    "<DisconnectRequest communicationReference=\"" + CommReference + "\" /> " +
                                "</FDT>";
                        }
                        return
                                "<?xml version=\"1.0\"?>" +
                                "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                                    "<DisconnectRequest communicationReference=\"" + CommReference + "\" /> " +
                                "</FDT>";
                    }
                case TransactionRequest.Read:
                    {
                        if (FDTVersionofParentDTM == SupportedFDTVersion.fdt21)
                        {
                            // Without data the DataExchangeRequest element is left empty;
                            // otherwise sData is inserted as the byteArray attribute without
                            // escaping.
                            if (string.IsNullOrEmpty(sData))
                            {
                                return
                                        "<?xml version=\"1.0\"?>" +
                                        "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\">" +
                                            "<DataExchangeRequest commandNumber=\"" + sCmd[0] + "\" communicationReference=\"" + CommReference + "\">" +
                                            "</DataExchangeRequest>" +
                                        "</FDT>";
                            }

                            return
                                    "<?xml version=\"1.0\"?>" +
                                    "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\">" +
                                        "<DataExchangeRequest commandNumber=\"" + sCmd[0] + "\" communicationReference=\"" + CommReference + "\">" +
                                            "<fdt:CommunicationData byteArray=\"" + sData + "\"/>" +
                                        "</DataExchangeRequest>" +
                                    "</FDT>";
                        }

                        if (string.IsNullOrEmpty(sData))
                        {
                            return
                                    "<?xml version=\"1.0\"?>" +
                                    "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                                        "<DataExchangeRequest commandNumber=\"" + sCmd[0] + "\" communicationReference=\"" + CommReference + "\">" +
                                        "</DataExchangeRequest>" +
                                    "</FDT>";
                        }

                        return
                                "<?xml version=\"1.0\"?>" +
                                "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                                    "<DataExchangeRequest commandNumber=\"" + sCmd[0] + "\" communicationReference=\"" + CommReference + "\">" +
                                        "<fdt:CommunicationData byteArray=\"" + sData + "\"/>" +
                                    "</DataExchangeRequest>" +
                                "</FDT>";

                    }
                case TransactionRequest.Write:
                    {
                        if (FDTVersionofParentDTM == SupportedFDTVersion.fdt21)
                        {
                            if (string.IsNullOrEmpty(sData))
                            {
                                return
                                        "<?xml version=\"1.0\"?>" +
                                        "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\">" +
                                            "<DataExchangeRequest commandNumber=\"" + sCmd[0] + "\" communicationReference=\"" + CommReference + "\">" +
                                            "</DataExchangeRequest>" +
                                        "</FDT>";
                            }
                            return
                                    "<?xml version=\"1.0\"?>" +
                                    "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\">" +
                                        "<DataExchangeRequest commandNumber=\"" + sCmd[0] + "\" communicationReference=\"" + CommReference + "\">" +
                                            "<fdt:CommunicationData byteArray=\"" + sData + "\"/>" +
                                        "</DataExchangeRequest>" +
                                    "</FDT>";
                        }

                        if (string.IsNullOrEmpty(sData))
                        {
                            return
                                    "<?xml version=\"1.0\"?>" +
                                    "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                                        "<DataExchangeRequest commandNumber=\"" + sCmd[0] + "\" communicationReference=\"" + CommReference + "\">" +
                                        "</DataExchangeRequest>" +
                                    "</FDT>";
                        }

                        return
                                "<?xml version=\"1.0\"?>" +
                                "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                                    "<DataExchangeRequest commandNumber=\"" + sCmd[0] + "\" communicationReference=\"" + CommReference + "\">" +
                                        "<fdt:CommunicationData byteArray=\"" + sData + "\"/>" +
                                    "</DataExchangeRequest>" +
                                "</FDT>";

                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Returns the fixed protocol identifier; the same string appears as fdt:busCategory in
        /// FDTHardwareScanIdentDocument.
        /// </summary>
        internal override string GetProtocolId()
        {
            return "036D1498-387B-11D4-86E1-00E0987270B9";
        }
        /// <summary>
        /// Builds the identification frame used for connecting, sends the connect through
        /// HART_SENDREQUEST and stores the resulting invoke ID on the request. Driver_AddressMode 1
        /// selects command 0 with no data; any other value, including a missing or unparsable one
        /// that leaves 0, selects command 11 with Address padded and converted into 6 data bytes.
        /// </summary>
        internal override int PrepareConnectReq(ref RequestData objData)
        {
            short ReqID = 0;
            byte[] ReqData = new byte[0];
            string sInvkId = string.Empty;
            HartFrameRequest reqData = new HartFrameRequest();

            byte.TryParse(DataReaderInstance.GetValue("Driver_AddressMode"), out reqData.addr.AddrToTake);

            if (reqData.addr.AddrToTake == 1)
            {
                byte iTestAdd = 0;
                // In poll-address mode an Address that parses as a number of 16 or more stops the
                // connect here and returns CSV_SEND_COMMUNICATION_SERVICE instead of a request ID;
                // text that does not parse as a byte goes on with command 0.
                if ((byte.TryParse(Address, out iTestAdd) == true) && (iTestAdd >= 16))
                {
                    return (int)CommunicationCodes.CSV_SEND_COMMUNICATION_SERVICE; // Dont connect
                }
                reqData.cmd = 0;
                reqData.DataLen = 0;
                ReqData = new byte[0];
            }
            else
            {
                reqData.cmd = 11;
                string sPCAAdress = Address;
                reqData.DataLen = 6;
                // Addresses shorter than 8 characters are right-padded with spaces, so "TT01"
                // becomes "TT01" followed by four spaces before ConvertStringToPCA builds the
                // data; longer ones are passed unchanged, and DataLen is fixed at 6 either way.
                if (sPCAAdress.Length < 8)
                {
                    sPCAAdress = sPCAAdress + new string(' ', (8 - sPCAAdress.Length));
                }
                ReqData = DTGHelper.ConvertStringToPCA(sPCAAdress);
            }
            // Saved for HandleConnectResponse, which sends this same frame and payload again as a
            // read once the channel connection is established.
            objConnectFrame = reqData;
            bytConnectData = ReqData;
            HART_SENDREQUEST(reqData, ReqData, ref ReqID, objData.enmTransactionType, ref sInvkId);
            objData.strInvokeID = sInvkId;
            // ReqID is the 1 or 2 chosen by HART_SENDREQUEST.
            return ReqID;

        }


        /// <summary>
        /// Dispatches a prepared request to the frame layer: connect goes to ConnectRequestToFrame,
        /// read and write to DataExchangeRequestToFrame, and disconnect and abort send nothing
        /// here. The request ID is 2 when the frame call returned 1 and 1 otherwise, and is also
        /// stored in FDT12_RequestID, which TransactionResponseData later passes on to match
        /// responses.
        /// </summary>
        private void HART_SENDREQUEST(HartFrameRequest reqData, byte[] Data, ref short RequestID, TransactionRequest iServiceId, ref string sInvokeID)
        {
            objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, "Queue State:Inside HART_SENDREQUEST");
            int iReturn = 0;

            switch (iServiceId)
            {
                case TransactionRequest.Connect:
                    iReturn = this.ConnectRequestToFrame(ref sInvokeID);
                    break;
                case TransactionRequest.Read:
                case TransactionRequest.Write:
                    objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, "Queue State:call DataExchangeRequestToFrame");
                    iReturn = this.DataExchangeRequestToFrame(reqData, Data, ref sInvokeID);
                    break;
                case TransactionRequest.Disconnect:
                    break;
                case TransactionRequest.Abort:
                    break;
            }

            // RequestID starts at 1 on every call, including disconnect and abort, where iReturn
            // stays 0.
            RequestID = 1;
            if (iReturn == 1)
            {
                RequestID = 2;
            }
            FDT12_RequestID = RequestID;

        }
        /// <summary>
        /// The vendor ID comes first and the device ID second, the order in which AbsConnectRequest
        /// reads its DeviceInfo array.
        /// </summary>
        internal override string[] GetKeyParamList()
        {
            return new string[] { "VendorId", "DeviceId" };
        }

        /// <summary>
        /// Queues a read or write from an int array laid out as [command, data length, data
        /// bytes...]: {3, 2, 10, 20} becomes command 3 with DataLen 2 and Data {10, 20}. Any
        /// transaction type other than Read is queued as Write.
        /// </summary>
        internal override GeneralCodes ReadWriteIORequest(ref Int32[] intArrayRequestStr, ref int TransActionNumber, TransactionRequest enmTransactionType)
        {
            objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, "Queue State:inside ReadWriteIORequest");

            HARTReadWriteRequestData objData = new HARTReadWriteRequestData();

            if (enmTransactionType == TransactionRequest.Read)
            {
                objData.enmTransactionType = TransactionRequest.Read;
            }
            else
            {
                objData.enmTransactionType = TransactionRequest.Write;
            }
            // The transaction number is handed back before parsing, so the caller receives it even
            // when the request is rejected below.
            TransActionNumber = objData.TransActionNumber = NewTransActionNumber;

            int i;
            GeneralCodes retVal;

            try
            {
                // Convert.ToByte throws OverflowException for a command or length outside 0 to
                // 255, and a length larger than the data supplied throws IndexOutOfRangeException
                // in the loop; both end in CSV_E_MISSING_PARAMETER without queuing.
                objData.cmd = Convert.ToByte(intArrayRequestStr[0]);

                objData.DataLen = Convert.ToByte(intArrayRequestStr[1]);

                if (objData.DataLen > 0)
                {
                    objData.Data = new byte[objData.DataLen];

                    // Data byte i-1 comes from array index i+1, skipping the command and length
                    // slots.
                    for (i = 1; i <= objData.DataLen; i++)
                    {
                        objData.Data[i - 1] = (byte)intArrayRequestStr[(1 + i)];
                    }
                }
                else
                {
                    objData.Data = new byte[0];
                }
                if (objData.enmTransactionType == TransactionRequest.Read)
                {

                    WriteToDisplay("Read(" + objData.cmd.ToString(CultureInfo.InvariantCulture) + ")", "Queued", "");
                    objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, "Queue State:" + "Request queued");
                }
                else
                {
                    WriteToDisplay("Write(" + objData.cmd.ToString(CultureInfo.InvariantCulture) + ")", "Queued", "");
                }

                // Queued with second argument 0, where AbsConnectRequest passes 2.
                if (QueueRequestData(objData, 0) == true)
                {
                    retVal = GeneralCodes.OK;
                }
                else
                {

                    objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, "Queue State:" +
                        "ICServerRequest_ReadIORequest: Exited with GeneralCodes.CSV_E_NO_INIT");

                    retVal = GeneralCodes.CSV_E_NO_INIT;
                }
            }//try
            catch (System.OverflowException)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "Queue State:" +
                    "ICServerRequest_ReadIORequest: Exited with GeneralCodes.CSV_E_MISSING_PARAMETER");
                retVal = GeneralCodes.CSV_E_MISSING_PARAMETER;
            }
            catch (System.FormatException)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "Queue State:" +
                    "ICServerRequest_ReadIORequest: Exited with GeneralCodes.CSV_E_MISSING_PARAMETER");
                retVal = GeneralCodes.CSV_E_MISSING_PARAMETER;
            }
            catch (System.ArgumentException)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "Queue State:" +
                    "ICServerRequest_ReadIORequest: Exited with GeneralCodes.CSV_E_MISSING_PARAMETER");
                retVal = GeneralCodes.CSV_E_MISSING_PARAMETER;
            }
            catch (System.NullReferenceException)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "Queue State:" +
                    "ICServerRequest_ReadIORequest: Exited with GeneralCodes.CSV_E_MISSING_PARAMETER");
                retVal = GeneralCodes.CSV_E_MISSING_PARAMETER;
            }
            catch (System.IndexOutOfRangeException)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "Queue State:" +
                    "ICServerRequest_ReadIORequest: Exited with GeneralCodes.CSV_E_MISSING_PARAMETER");
                retVal = GeneralCodes.CSV_E_MISSING_PARAMETER;
            }
            return retVal;
        }

        /// <summary>
        /// Turns a queued HARTReadWriteRequestData into a frame, sends it through HART_SENDREQUEST,
        /// stores the resulting invoke ID on the request and returns the request ID. The address
        /// mode is set to 2 for every data exchange.
        /// </summary>
        internal override int PrepareReadWriteIOReq(ref RequestData objData, ref int iResult, bool bRead)
        {
            objDebugger.DTGTraceMessage(ComponenetName, Severity.Medium, "Queue State:Inside PrepareReadWriteIOReq bread value" + bRead.ToString());

            HARTReadWriteRequestData objReadWriteData = (HARTReadWriteRequestData)objData;

            HartFrameRequest reqData = new HartFrameRequest();
            reqData.enmTransactionType = objReadWriteData.enmTransactionType;
            Int16 ReqID = 0;
            byte[] ReqData = null;
            string sInvkId = string.Empty;

            reqData.addr.AddrToTake = 2;

            reqData.cmd = objReadWriteData.cmd;

            if (bRead)
            {
                reqData.DataLen = 0;
                ReqData = new byte[1];
                // A read of command 11 ignores the caller's data and sends the padded Address as
                // PrepareConnectReq does; other reads copy their data, and a read without data
                // keeps a one-byte buffer with DataLen 0.
                switch (reqData.cmd)
                {
                    case 11:

                        {
                            string sPCAAdress = Address;
                            reqData.DataLen = 6;
                            if (sPCAAdress.Length < 8)
                            {
                                sPCAAdress = sPCAAdress + new string(' ', (8 - sPCAAdress.Length));
                            }
                            ReqData = DTGHelper.ConvertStringToPCA(sPCAAdress);
                            break;
                        }
                    default:
                        {
                            reqData.DataLen = objReadWriteData.DataLen;
                            if (reqData.DataLen > 0)
                            {
                                ReqData = new byte[(int)(objReadWriteData.DataLen)];
                                objReadWriteData.Data.CopyTo(ReqData, 0);
                            }
                            break;
                        }
                }
            }
            else
            {
                // Writes copy their data; a write without data passes a null buffer with DataLen
                // 0.
                reqData.DataLen = objReadWriteData.DataLen;
                if (reqData.DataLen > 0)
                {
                    ReqData = new byte[(int)(objReadWriteData.DataLen)];
                    objReadWriteData.Data.CopyTo(ReqData, 0);
                }
            }
            HART_SENDREQUEST(reqData, ReqData, ref ReqID, objReadWriteData.enmTransactionType, ref sInvkId);
            objDebugger.DTGTraceMessage(ComponenetName, Severity.Medium, "Queue State:PrepareReadWriteIOReq End" + ReqID.ToString());
            objData.strInvokeID = sInvkId;
            return ReqID;

        }

        /// <summary>
        /// Second phase of a connect: the identification frame saved by PrepareConnectReq is sent
        /// again as a read through DataExchangeRequestToFrame. blnSyncRequestResponse is set while
        /// this runs, holding back the XML response handlers, and each return below clears it.
        /// </summary>
        internal override int HandleConnectResponse(ResponseData objResponseData)
        {
            int result;

            HartFrameRequest reqData = objConnectFrame;
            byte[] Data = bytConnectData;

            string sInvkId = string.Empty;
            RequestData ObjT;
            // The pending connect request; its invoke ID is swapped for that of the new exchange
            // so the identification reply is matched to it.
            ObjT = GetItemRequest(objResponseData.strInvokeID);

            reqData.enmTransactionType = TransactionRequest.Read;
            blnSyncRequestResponse = true;

            result = DataExchangeRequestToFrame(reqData, Data, ref sInvkId);
            // A result equal to RequestPending with no abort flagged drops the connect request,
            // signals a disconnect and returns 0.
            if (result == RequestPending && blnAbortResponse == false)
            {
                blnSyncRequestResponse = false;
                RemoveRequestItem(ObjT);
                DisConnectIndication(true);
                return 0;
            }
            else
            {
                // When an abort is flagged the request is still re-keyed and made current, but
                // AsynchResponse is returned instead of RequestPending.
                if (blnAbortResponse)
                {
                    if (ObjT != null)
                    {
                        ReplaceInvokeId(ObjT.strInvokeID, sInvkId);
                    }

                    CurrentRequest = ObjT;
                    blnSyncRequestResponse = false;
                    return AsynchResponse;
                }
                else
                {

                    // Otherwise ResetTimer is called, the request is re-keyed and made current,
                    // and RequestPending is returned.
                    ResetTimer();

                    if (ObjT != null)
                    {
                        ReplaceInvokeId(ObjT.strInvokeID, sInvkId);
                    }

                    CurrentRequest = ObjT;
                    blnSyncRequestResponse = false;
                    return RequestPending;

                }
            }
        }

        /// <summary>
        /// Read, write and connect responses are all unpacked by DataExchangeRes, because the
        /// connect identity also arrives as a data exchange; for disconnect and abort reqData and
        /// Data stay unchanged and 0 is returned.
        /// </summary>
        private static int HART_RECEIVEREQUEST(ref HartFrameRequest reqData, ref Int32[] Data, TransactionRequest iServiceID, ResponseData oResponseData)
        {
            int iReturn = 0;

            switch (iServiceID)
            {
                case TransactionRequest.Read:
                case TransactionRequest.Write:
                case TransactionRequest.Connect:
                    iReturn = DataExchangeRes(oResponseData, ref reqData, ref Data);
                    break;

                case TransactionRequest.Disconnect:
                    break;
                case TransactionRequest.Abort:
                    break;
            }
            return iReturn;
        }

        /// <summary>
        /// Copies a HARTReadWriteResponsetype into the frame object: command, data length and the
        /// two status bytes as ResponseCode1 and ResponseCode2, cut to byte. Data refers to the
        /// response's own array when DataLen is positive and is set to null otherwise; the
        /// response's iResult is returned.
        /// </summary>
        private static int DataExchangeRes(ResponseData oResponseData, ref HartFrameRequest reqData, ref Int32[] Data)
        {
            HARTReadWriteResponsetype objHARTRespData = (HARTReadWriteResponsetype)oResponseData;

            if (objHARTRespData.DataLen > 0)
            {
                Data = objHARTRespData.Data;
            }
            else
            {
                Data = null;
            }

            reqData.cmd = objHARTRespData.cmd;
            reqData.DataLen = objHARTRespData.DataLen;
            reqData.ResponseCode1 = (byte)(objHARTRespData.RespData[0]);
            reqData.ResponseCode2 = (byte)(objHARTRespData.RespData[1]);

            return objHARTRespData.iResult;
        }

        /// <summary>
        /// Reports a finished read or write to CServerResponse. Only a request whose ReqId equals
        /// reqID is answered; the command and both response codes go out as a three-element array
        /// together with status 3.
        /// </summary>
        internal void GetReadWriteResponseData(RequestData oRequestData, short reqID, int iResult, FrameRequest oReqDataType, Int32[] Data)
        {
            if (oRequestData == null)
            {
                return;
            }

            HartFrameRequest HARTFrmReq = (HartFrameRequest)oReqDataType;

            Int16[] ResponseCode = new Int16[2];
            ResponseCode[0] = (Int16)(HARTFrmReq.ResponseCode1);
            ResponseCode[1] = (Int16)(HARTFrmReq.ResponseCode2);

            HARTReadWriteRequestData objIORequestData = (HARTReadWriteRequestData)oRequestData;

            int iReturnVal = 0;
            if (objIORequestData.enmTransactionType == TransactionRequest.Read || objIORequestData.enmTransactionType == TransactionRequest.Write)
            {
                if (reqID == objIORequestData.ReqId)
                {
                    int[] HART_CmdData = new int[3];
                    byte status = 3;

                    HART_CmdData[0] = HARTFrmReq.cmd;
                    HART_CmdData[1] = ResponseCode[0];
                    HART_CmdData[2] = ResponseCode[1];

                    // Any nonzero response code yields CSV_W_APPLICATION_SPECIFIC masked with
                    // 0x00FF0000, so only those bits of the warning are returned.
                    if ((ResponseCode[0] != 0) || (ResponseCode[1] != 0))
                    {
                        iReturnVal = Convert.ToInt32(GeneralCodes.CSV_W_APPLICATION_SPECIFIC, CultureInfo.InvariantCulture)
                            & 0x00FF0000;
                    }

                    // A nonzero transport result replaces the warning: iResult 16384 is returned
                    // as it is, while iResult 0 with response codes 0 and 0 gives 0.
                    iReturnVal = iResult == 0 ? iReturnVal : iResult;

                    switch (objIORequestData.enmTransactionType)
                    {
                        case TransactionRequest.Read:
                            // Only reads pass data on; the length given is the frame's DataLen cut
                            // to a byte.
                            CServerResponse.ReadResponse(objIORequestData.TransActionNumber, iReturnVal, status, ref HART_CmdData, (byte)HARTFrmReq.DataLen, ref Data);
                            break;

                        case TransactionRequest.Write:
                            CServerResponse.WriteResponse(objIORequestData.TransActionNumber, iReturnVal, status, ref HART_CmdData);
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Completes a connect once the identification reply arrives: pads the data when needed
        /// and, if the reply is good and at least 12 bytes long, decodes the device identity and
        /// checks it against the expected IDs before calling CServerResponse.ConnectResponse.
        /// </summary>
        internal void GetConnectResponseData(RequestData oRequestData, short reqID, int iResult, FrameRequest oReqDataType, Int32[] Data)
        {
            if (oReqDataType != null)
            {
                HartFrameRequest HARTReqData = (HartFrameRequest)oReqDataType;

                Int16[] ResponseCode = new Int16[2];
                ResponseCode[0] = (Int16)(HARTReqData.ResponseCode1);
                ResponseCode[1] = (Int16)(HARTReqData.ResponseCode2);
                if (oRequestData != null)
                {
                    HARTReqData.enmTransactionType = oRequestData.enmTransactionType;
                }

                // If DataLen exceeds the array received, the array is grown to DataLen with zeros
                // at the end so the indexing below stays in range; with DataLen 0 an empty array
                // is passed on.
                if (HARTReqData.DataLen > 0)
                {
                    if (HARTReqData.DataLen > Data.Length)
                    {
                        int[] ReceivedData = new int[Data.Length];
                        Data.CopyTo(ReceivedData, 0);
                        Data = new Int32[HARTReqData.DataLen];
                        Array.Copy(ReceivedData, Data, ReceivedData.Length);
                    }
                }
                else
                {
                    Data = new Int32[0];
                }

                if (oRequestData.enmTransactionType == TransactionRequest.Connect && reqID == oRequestData.ReqId)
                {
                    // The reported IDs stay "0" and "0" unless a full identification reply is
                    // decoded.
                    string[] vendID_deviceId = new string[2];
                    vendID_deviceId[0] = "0";
                    vendID_deviceId[1] = "0";
                    if (iResult == 0 && HARTReqData.DataLen >= 12)
                    {
                        CSV_DeviceInfoType tDevInfo = new CSV_DeviceInfoType();
                        // Bytes read: [1] VendorID, [2] DeviceID, [5] DevCmdRevLvl, [6] SWRev, [7]
                        // HWRev source, [8] DevFlg, [9] to [11] SerialNumber.
                        tDevInfo.VendorID = (Int16)Data[1];
                        tDevInfo.DeviceID = (Int16)Data[2];
                        tDevInfo.SWRev = (byte)Data[6];
                        // Data[7] is divided by 8, dropping its low three bits: 0x2A (42) gives 5.
                        tDevInfo.HWRev = (byte)(Data[7] / 8);
                        DeviceInfoHardware.DevFlg = (byte)Data[8];
                        // The serial number is built from three bytes, most significant first: 1,
                        // 2, 3 gives 65536 + 512 + 3 = 66051.
                        DeviceInfoHardware.DevCmdRevLvl = (byte)Data[5];
                        // 0x010000 * Data[9] + 0x0100 * Data[10] + Data[11];
                        tDevInfo.SerialNumber = (Int32)(Data[9] * 0x10000) + (Int32)(Data[10] * 0x100) + (Int32)Data[11];
                        vendID_deviceId[0] = Convert.ToString(tDevInfo.VendorID, CultureInfo.InvariantCulture);
                        vendID_deviceId[1] = Convert.ToString(tDevInfo.DeviceID, CultureInfo.InvariantCulture);

                        // Accepted when the device matches the expected vendor and device IDs, or
                        // when both expected IDs are 0; on acceptance devInfo is replaced, which
                        // also supplies the values FDTHardwareScanIdentDocument writes.
                        if ((tDevInfo.VendorID == devInfo.VendorID && tDevInfo.DeviceID == devInfo.DeviceID) || (devInfo.VendorID == 0 && devInfo.DeviceID == 0))
                        {
                            devInfo = tDevInfo;
                            CServerResponse.ConnectResponse(Address, (Object)vendID_deviceId, ref Data, iResult);
                            ConnectFired = false;
                            // A pending AbortRequestedReady is turned into AbortRequested on every
                            // outcome of the connect.
                            if (AbortRequestedReady == true)
                            {
                                AbortRequestedReady = false;
                                AbortRequested = true;
                            }
                            UpdateStatusInDisplay("Connected");

                        }
                        else
                        {

                            ConnectFired = false;
                            if (AbortRequestedReady == true)
                            {
                                AbortRequestedReady = false;
                                AbortRequested = true;
                            }

                            // A different device is rejected: the channel connection is aborted
                            // and the connect is reported with result 1, still passing the IDs the
                            // device reported.
                            AbortReq(true);

                            CServerResponse.ConnectResponse(Address, (Object)vendID_deviceId, ref Data, 1);
                        }

                    }
                    else
                    {
                        // A failed result or a reply shorter than 12 bytes is reported with the
                        // original iResult and IDs "0" and "0".
                        ConnectFired = false;
                        if (AbortRequestedReady == true)
                        {
                            AbortRequestedReady = false;
                            AbortRequested = true;

                        }
                        CServerResponse.ConnectResponse(Address, (Object)vendID_deviceId, ref Data, iResult);
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the generic response view used by TransactionResponseData: a new frame whose
        /// transaction type comes from the stored request (None if none is stored), and a data
        /// array that HART_RECEIVEREQUEST fills from the response.
        /// </summary>
        internal int HARTResponse(ResponseData oResponseData, TransactionRequest serviceId, ref FrameRequest oRequestDataType, ref Int32[] Data)
        {
            HartFrameRequest oRequstDataTemp = new HartFrameRequest();
            if (GetItemRequest(oResponseData.strInvokeID) != null)
            {
                if (oResponseData.strInvokeID != null)
                {
                    oRequstDataTemp.enmTransactionType = GetItemRequest(oResponseData.strInvokeID).enmTransactionType;
                }
                else
                {
                    oRequstDataTemp.enmTransactionType = TransactionRequest.None;
                }
            }
            else
            {
                oRequstDataTemp.enmTransactionType = TransactionRequest.None;
            }

            // Preset to 256 zeros; DataExchangeRes replaces it with the response's data or null,
            // so this array is only kept for disconnect and abort.
            Data = new int[256];

            int iReturn = 0;
            iReturn = HART_RECEIVEREQUEST(ref oRequstDataTemp, ref Data, serviceId, oResponseData);

            oRequestDataType = oRequstDataTemp;

            return iReturn;
        }

        /// <summary>
        /// Valid only for HARTReadWriteRequestData; any other request type throws
        /// InvalidCastException.
        /// </summary>
        internal override int GetTransactionNumber(RequestData objDataType)
        {
            return ((HARTReadWriteRequestData)objDataType).TransActionNumber;
        }

        /// <summary>
        /// Stores the tag without NUL characters at either end and the poll address as decimal
        /// text. An address that is not a byte, such as "300", sets "0"; a byte above 247, such as
        /// "250", leaves the previous poll address unchanged.
        /// </summary>
        internal override void AbsSetAddressInfo(string FDT_Tag, string AddressInfo)
        {
            strTagName = FDT_Tag.Trim(new char[] { '\0' });

            byte iAddrInfo = 0;
            if (byte.TryParse(AddressInfo, out iAddrInfo) == true)
            {
                if ((iAddrInfo >= 0) && (iAddrInfo <= 247))
                {
                    strPollAddr = iAddrInfo.ToString(CultureInfo.InvariantCulture);
                }
            }
            else
            {
                strPollAddr = "0";
            }
        }

        /// <summary>
        /// Returns the values last stored by AbsSetAddressInfo or by a ConnectResponse.
        /// </summary>
        internal override void AbsGetAddressInfo(ref string FDT_Tag, ref string AddressInfo)
        {
            FDT_Tag = strTagName;
            AddressInfo = strPollAddr;
        }

        /// <summary>
        /// Returns the command number as text, both as the result and as the only element of a new
        /// strArr.
        /// </summary>
        internal override string GetDataForExchange(FrameRequest reqData, ref string[] strArr)
        {
            strArr = new string[1];
            strArr[0] = ((HartFrameRequest)reqData).cmd.ToString(CultureInfo.InvariantCulture);
            return strArr[0];

        }
        /// <summary>
        /// Final step for a queued response: looks up the service type by invoke ID, unpacks the
        /// response with HARTResponse, then hands connect, read and write results to their
        /// reporting methods and removes the matching request. Disconnect and abort responses, and
        /// responses whose request is no longer stored, are not reported here; exceptions are only
        /// traced.
        /// </summary>
        internal override void TransactionResponseData(ResponseData oResponseData)
        {
            try
            {
                TransactionRequest oServiceId = GetItemServiceID(oResponseData.strInvokeID);

                FrameRequest oRequestDataType = null;
                Int32[] Data = null;

                int iResult = this.HARTResponse(oResponseData, oServiceId, ref oRequestDataType, ref Data);

                RequestData ObjT;
                ObjT = GetItemRequest(oResponseData.strInvokeID);

                if (ObjT != null)
                {
                    switch (oServiceId)
                    {
                        case TransactionRequest.Connect:
                            // FDT12_RequestID is the value last set by HART_SENDREQUEST, which the
                            // reporting methods compare with the request's ReqId.
                            GetConnectResponseData(ObjT, FDT12_RequestID, iResult, oRequestDataType, Data);
                            RemoveRequestItem(ObjT);
                            break;
                        case TransactionRequest.Read:
                            GetReadWriteResponseData(ObjT, this.FDT12_RequestID, iResult, oRequestDataType, Data);
                            RemoveRequestItem(ObjT);
                            break;
                        case TransactionRequest.Write:
                            GetReadWriteResponseData(ObjT, this.FDT12_RequestID, iResult, oRequestDataType, Data);
                            RemoveRequestItem(ObjT);
                            break;
                    }


                }
            }
            catch (System.Exception e)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.High, "Error in TransactionResponseData-" + e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Creates the namespace manager only once, from the first document's name table, binding
        /// sDef and fdt to the schemas used by the XPath queries in the response handlers; later
        /// calls do nothing.
        /// </summary>
        internal override void setSchemaCache(XmlDocument objDoc)
        {

            if (NamespaceManager == null)
            {

                NamespaceManager = new XmlNamespaceManager(objDoc.NameTable);
                NamespaceManager.AddNamespace("sDef", "x-schema:FDTHARTCommunicationSchema.xml");
                NamespaceManager.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");

            }

        }

        /// <summary>
        /// Builds the HART scan identification document from the identity stored at connect. Before
        /// any accepted connect, the vendor and device fields hold the expected IDs from
        /// AbsConnectRequest and the remaining fields their defaults.
        /// </summary>
        internal override string FDTHardwareScanIdentDocument()
        {
            XmlNode oScanIdentNode = null;
            XmlDocument oDoc = new XmlDocument();
            String sRetVal = String.Empty;
            string ConfiguredDTMXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                      "<FDT xmlns=\"x-schema:FDTHARTScanIdentSchema.xml\" xmlns:hartident=\"x-schema:FDTHARTIdentSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                                            "<ScanIdentifications fdt:busCategory=\"036D1498-387B-11D4-86E1-00E0987270B9\" resultState=\"final\">" +
                                                "<ScanIdentification configuredState=\"configuredAndPhysicallyAvailable\">" +
                                                    "<IdAddress hartident:shortAddress=\"\"/>" +
                                                    "<IdBusProtocol hartident:busProtocol=\"\"/>" +
                                                    "<IdBusProtocolVersion hartident:universalCommandRevisionLevel=\"\"/>" +
                                                    "<IdManufacturer hartident:manufacturerIdentificationCode=\"\"/>" +
                                                    "<IdTypeID hartident:deviceTypeID=\"\"/>" +
                                                    "<IdSoftwareRevision hartident:softwareRevision=\"\"/>" +
                                                    "<IdHardwareRevision hartident:hardwareRevision=\"\"/>" +
                                                    "<IdTag hartident:tag=\"\"/>" +
                                                    "<IdSerialNumber hartident:deviceID=\"\"/>" +
                                                    "<DeviceCommandRevisionLevel hartident:deviceCommandRevisionLevel=\"\"/>" +
                                                    "<DeviceFlag hartident:deviceFlag=\"\"/>" +
                                                    "<ManufacturerSpecificExtension hartident:manufacturerSpecificExtension=\"\"/>" +
                                                "</ScanIdentification>" +
                                            "</ScanIdentifications>" +
                                        "</FDT>";

            try
            {
                oDoc.LoadXml(ConfiguredDTMXML);
                // Item(0) takes the single ScanIdentification element of the template, whose
                // children each carry exactly one attribute, so Attributes[0] is the one written.
                oScanIdentNode = oDoc.GetElementsByTagName("ScanIdentification").Item(0);
                if (oScanIdentNode != null)
                {

                    XmlNodeList oceh = oScanIdentNode.ChildNodes;
                    foreach (XmlNode on1 in oceh)
                    {
                        switch (on1.Name)
                        {
                            case "IdBusProtocol":
                                on1.Attributes[0].Value = "HART";
                                break;
                            case "IdAddress":
                                // The address is always written as 0 and the protocol version as
                                // 5, regardless of the poll address in use.
                                on1.Attributes[0].Value = "0";
                                break;
                            case "IdBusProtocolVersion":
                                on1.Attributes[0].Value = "5";
                                break;
                            case "IdManufacturer":
                                on1.Attributes[0].Value = devInfo.VendorID.ToString(CultureInfo.InvariantCulture);
                                break;
                            case "IdTypeID":
                                on1.Attributes[0].Value = devInfo.DeviceID.ToString(CultureInfo.InvariantCulture);
                                break;
                            case "IdSoftwareRevision":
                                on1.Attributes[0].Value = devInfo.SWRev.ToString(CultureInfo.InvariantCulture);
                                break;
                            case "IdHardwareRevision":
                                on1.Attributes[0].Value = devInfo.HWRev.ToString(CultureInfo.InvariantCulture);
                                break;
                            case "IdSerialNumber":
                                on1.Attributes[0].Value = devInfo.SerialNumber.ToString(CultureInfo.InvariantCulture);
                                break;
                            case "DeviceCommandRevisionLevel":
                                on1.Attributes[0].Value = DeviceInfoHardware.DevCmdRevLvl.ToString(CultureInfo.InvariantCulture);
                                break;
                            case "IdTag":
                                on1.Attributes[0].Value = strTagName;
                                break;
                            case "DeviceFlag":
                                on1.Attributes[0].Value = DeviceInfoHardware.DevFlg.ToString(CultureInfo.InvariantCulture);
                                break;
                            case "ManufacturerSpecificExtension":
                                // The manufacturer specific extension receives the vendor ID.
                                on1.Attributes[0].Value = devInfo.VendorID.ToString(CultureInfo.InvariantCulture);
                                break;

                        }
                    }

                    // The filled document replaces the template string and becomes the return
                    // value.
                    ConfiguredDTMXML = oDoc.OuterXml;

                    objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, "result of FDTHardwareScanIdentDocument is" + ConfiguredDTMXML.ToString());
                    sRetVal = ConfiguredDTMXML;

                }

            }
            catch (XmlException xe)
            {

                // On an XML or null-reference error a fixed document reporting an abort
                // communication error is returned instead.
                objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, "Error in Assigning XML Strings in ICServerRequest_GetFDTHardwareScanIdentDocument");
                objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, xe.Message + xe.StackTrace);
                sRetVal = "<?xml version=\"1.0\"?>" +
                    "<FDT>" +
                    "<ScanIdentification> <fdt:CommunicationError communicationError=\"abort\" errorCode=\"000000\" descriptor=\"No connection to device.\"/>" +
                    "</ScanIdentification>" +
                    "</FDT>";

            }
            catch (NullReferenceException nfe)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, "Error in Assigning XML Strings in ICServerRequest_GetFDTHardwareScanIdentDocument");
                objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, nfe.Message + nfe.StackTrace);
                sRetVal = "<?xml version=\"1.0\"?>" +
                    "<FDT>" +
                    "<ScanIdentification> <fdt:CommunicationError communicationError=\"abort\" errorCode=\"000000\" descriptor=\"No connection to device.\"/>" +
                    "</ScanIdentification>" +
                    "</FDT>";

            }

            // Every outcome, including the error document, is traced before returning.
            objDebugger.DTGTraceMessage(ComponenetName, Severity.Low, "FDTHardwareScanIdentDocument - retvalue" + sRetVal.ToString());

            return sRetVal;
        }
        #endregion

    }
}
