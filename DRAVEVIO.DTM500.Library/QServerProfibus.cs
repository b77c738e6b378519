/*
 * Connects a client to a Profibus DPV1 device through a parent frame and relays reads and writes
 * to it. Client calls arrive through QServerBase and become queued request objects, and each
 * queued request is turned into an XML request string. XML responses from the frame are parsed
 * into response objects and added to the response queue, and the client is then answered through
 * CServerResponse. When the connect call asks for it, a successful connect is held back while the
 * device id and then the vendor id are read and compared with the expected values. Handlers share
 * CommReference, Address, the pending read or write kind and the verification flags.
 */
using System;
using System.Globalization;
using System.Collections;
using System.Xml;
using System.Security ;
using System.Xml.Schema;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Interfaces;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    internal sealed class QServerProfibus : QServerBase
    {
        /// <summary>
        /// Written into the api attribute of the connect and disconnect requests.
        /// </summary>
        private const byte FDT12_api = 0;
        /// <summary>
        /// Holds the bus address from the last successful connect reply, which
        /// FDTHardwareScanIdentDocument returns.
        /// </summary>
        private ProfibusHardwareIdent DeviceInfoHardware ;

        /// <summary>
        /// Set when a read or write frame is prepared and cleared after each transaction response,
        /// so a failed response knows whether to queue a negative read or a negative write.
        /// </summary>
        private PendingRequest enmPendingRequest ;
        private bool blnMfrIdVerified ;
        private bool blnDevIdVerified ;
        private bool blnMfrIdRead ;
        private bool blnDevIdRead ;
        /// <summary>
        /// Expected device id, either one value or several separated by ';', compared with the
        /// ASCII string read from the device.
        /// </summary>
        private string strDeviceId = string.Empty;
        /// <summary>
        /// Expected vendor id as decimal or 0x-prefixed hex text; VerifyDeviceConnection removes
        /// the prefix in place when it parses it.
        /// </summary>
        private string strMfrId = string.Empty;
        /// <summary>
        /// True means no check is pending, so responses go straight to the read and write handlers;
        /// it becomes false only when the fourth connect parameter is "1".
        /// </summary>
        private bool blnConnectionVerified = true;
        /// <summary>
        /// Added to the fixed index numbers used by the device id and vendor id reads; with the
        /// default 16 these are index 27 and index 26.
        /// </summary>
        private int intIndexOffset = 16;
        /// <summary>
        /// Culture used to parse the expected vendor id during verification.
        /// </summary>
        CultureInfo enCulture = new CultureInfo ((1033));
	
		public QServerProfibus() //constructor
		{
            // Prefix that the trace messages from this class use to name their source.
            ComponenetName="DTGCServerProfibus--> QServerProfibus" ;
            DeviceInfoHardware.IdAddress =string.Empty ;
            // No read or write is outstanding until PrepareReadWriteIOReq runs.
            enmPendingRequest=PendingRequest.REQ_NONE;
		}

        /// <summary>
        /// Signature of CheckDeviceId and CheckManufactureId, so they can run through BeginInvoke
        /// with ProcessOver as the completion callback.
        /// </summary>
        private delegate void ProcessConnectHandler();
        /// <summary>
        /// Reads the device id from the device to verify the connection.
        /// </summary>
        private void CheckDeviceId()
        {
            // Marks the verification as running; VerifyDeviceConnection clears it once both ids
            // have been read or when it fails.
            blnConnectionCheckInProgress = true;
            // Request layout follows ReadWriteIORequest: read type 94, slot 0, index 11 plus the
            // offset, and a length of 16 bytes.
            int[] sIORequestData = new int[4];
            int iIOResult = 0;
            sIORequestData[0] = ((int)(94));
            sIORequestData[1] = ((int)(0));
            sIORequestData[2] = ((int)((11 + intIndexOffset)));
            sIORequestData[3] = ((int)((16)));
            blnRequestIsInProgress = false;
            this.ReadIORequest(ref sIORequestData, ref iIOResult);
        }
        /// <summary>
        /// Reads the manufacturer id from the device to verify the connection.
        /// </summary>
        private void CheckManufactureId()
        {
            // Same layout as the device id read, but at index 10 plus the offset and 2 bytes long;
            // it is started only after the device id reply has been handled.
            int[] sIORequestData = new int[4];
            int iIOResult = 0;
            sIORequestData[0] = ((int)(94));
            sIORequestData[1] = ((int)(0));
            sIORequestData[2] = ((int)((10 + intIndexOffset)));
            sIORequestData[3] = ((int)((2)));
            blnRequestIsInProgress = false;
            this.ReadIORequest(ref sIORequestData, ref iIOResult);
        }
        /// <summary>
        /// Abstract Connect operation which is called in the Async environment. 
        /// handles the request from the client and queues the request if the corresponding channel is free.
        /// </summary>
        /// <param name="AddressInfo">Address Supplied for Connection.</param>
        /// <param name="DeviceInfo">Vendor id, device id, index offset and device id check flag.</param>
        /// <returns>
        /// cypSuccess, if successful
        /// an error code, if the request could not be queued
        /// </returns>
        internal override GeneralCodes AbsConnectRequest(string AddressInfo, string[] DeviceInfo)
        {
            // DeviceInfo needs at least four entries, in the order given by GetKeyParamList:
            // vendor id, device id, index offset and the check flag.
            GeneralCodes ReturnCode = 0;
            short[] sIDValues = new short[DeviceInfo.Length] ;
            if (DeviceInfo[0].Contains("0x") || DeviceInfo[0].Contains("0X"))
            {
                sIDValues[0] = short.Parse(DeviceInfo[0].Substring(2), System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            else
            {
                // A vendor id without a 0x prefix that fails to parse leaves the value 0 here.
                short.TryParse(DeviceInfo[0], out sIDValues[0]);
            }
            strMfrId = DeviceInfo[0];
            strDeviceId = DeviceInfo[1];

            if (string.IsNullOrEmpty(DeviceInfo[2]))
            {
                intIndexOffset = 16;
            }
            else
            {
                // A non-numeric offset makes TryParse store 0, so the device id read goes to index
                // 11 instead of 27.
                int.TryParse(DeviceInfo[2], out intIndexOffset);
            }
            // Empty flag turns verification off, "1" turns it on and clears the results of any
            // earlier check, and any other value leaves the previous setting as it is.
            if (string.IsNullOrEmpty(DeviceInfo[3]))
            {
                blnConnectionVerified = true;
               
            }
            else if(DeviceInfo[3].Equals("1",StringComparison.InvariantCultureIgnoreCase))
            {
                blnConnectionVerified = false;

                blnDevIdRead = false;
                blnDevIdVerified = false;
                blnMfrIdRead = false;
                blnMfrIdVerified = false;
            }
            // instance of the object required for client-server communication
            ProfibusConnectData objConnect = new ProfibusConnectData();

            // Trailing NUL characters are removed because this Address is later compared with the
            // busAddress in the connect reply and is written into the request XML.
            Address = AddressInfo.Trim('\0');

            UpdateTagInDisplay(FDTSystemTag + " - " + DeviceInfo[0]);

            objConnect.enmTransactionType = TransactionRequest.Connect;

            // A missing or non-numeric TIMEOUT value leaves PollTimeout at 0.
            int.TryParse(DataReaderInstance.GetValue("TIMEOUT"), out objConnect.PollTimeout);

            // The request goes into the queue with 2 as its second argument; if it cannot be
            // queued, the client gets the failure code at once and no connect is started.
            if (QueueRequestData(objConnect, 2))
            {
                ReturnCode = GeneralCodes.cypSuccess;
            }
            else
            {
                ReturnCode = unchecked((GeneralCodes)0x80470004);
            }

            return ReturnCode;
        }

     /// <summary>
     /// Maps a communication error name from the frame to an int result code. The match is exact
     /// and case-sensitive, so any other text, including a different casing, falls to the default
     /// code. noConnection and noParallelServices give the same code. DisConnectInd is not changed
     /// here.
     /// </summary>
     internal override int FDT12_MapCommErrors(string sCommError, ref bool DisConnectInd)
		{


			int iReturn = 0;
			switch (sCommError)
			{
				case "abort":				  
					iReturn = unchecked ((int)((int) (0x80470003)));
					break;
				case "busy":				 
					iReturn = unchecked ((int)((int) (0x80470021)));
					break;
				case "invalidCommunicationReference":				
					iReturn = unchecked((int)((int) (0x8047000A)));
					break;
				case "noConnection":				  
					iReturn = unchecked((int)((int) (0x80470001)));
					break;
				case "noParallelServices":				
					iReturn = unchecked((int)((int) (0x80470001)));
					break;
				case "noPendingRequest":		
					iReturn = unchecked((int)((int) (0x8047000E)));
					break;
				case "unknownError":					 
					iReturn = unchecked((int)((int) (0x80470022)));
					break;
				case "timeout":		
					iReturn =unchecked ((int)((int) (0x80470023)));
					break;
				case "dtmSpecific":				  
					iReturn = unchecked((int)((int) (0x80470024)));
					break;
				default:					
					iReturn = unchecked((int)((int) (0x80004005)));
					break;
			}

			return iReturn;
		}
	
        /// <summary>
        /// Sets the namespace manager used to query the Xml Layout.
        /// </summary>
    internal override void setSchemaCache(XmlDocument objDoc)
        {

            // The manager is built only once, from the NameTable of the first document passed in;
            // the fdt prefix is what the //fdt:CommunicationData query in
            // FDT12_TransactionResponse depends on.
            if (NamespaceManager == null)
            {
                NamespaceManager = new System.Xml.XmlNamespaceManager (objDoc.NameTable);
				NamespaceManager.AddNamespace ("sDef", "x-schema:FDTProfibusDPV1CommunicationSchema.xml");
				NamespaceManager.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
            }
        }

        /// <summary>
        /// Parses a ConnectResponse from the frame and queues a Connect_Pos response object whose
        /// hResult tells HandleConnectResponse whether the connect worked. If the invoke id or the
        /// response envelope does not check out, it raises a disconnect indication and queues
        /// nothing. A connect that has a communication reference but a failed result is aborted
        /// after being queued.
        /// </summary>
        internal override void HandleConnectResponseFromFrame(string invokeId, string response, bool bParentInformation)
        {
            while (blnSyncRequestResponse);

            try
            {
                bool blnResponse = false;
                ProfibusConnectResponseType objConnResp = new ProfibusConnectResponseType();
                objConnResp.strInvokeID = invokeId;

                // Preset status bytes sent to the client when the reply reports an error but holds
                // no error bytes of its own; CheckErrorCode overwrites them when it finds some.
                objConnResp.Resp = new byte[3];
                objConnResp.Resp[0] = 0x80;
                objConnResp.Resp[1] = 0xC3; // 195 in decimal
                objConnResp.Resp[2] = 0;

                int iResult = CheckInvokeId(invokeId);

                if (iResult == (int)GeneralCodes.cypSuccess)
                {
                    XmlNode objXmlElem = null;
                    iResult = CheckResponse(response, "ConnectResponse", ref objXmlElem, false, ref blnResponse);
                    if (iResult == (int)GeneralCodes.cypSuccess)
                    {
                        WriteToDisplay("Connect", "Response", string.Empty);

                        // Stored before any checks so FDTHardwareScanIdentDocument reports the
                        // address the frame answered with, even if the connect is later refused.
                        string sBusAddress = Helper.FDT12_GetAttributeValue(objXmlElem, "busAddress");
                        DeviceInfoHardware.IdAddress  = sBusAddress;
                        int[] ResponseData = DTGHelper.ByteArrToIntArr(objConnResp.Resp);
                        // CheckErrorCode reads the errorCode attribute; a missing or zero value
                        // keeps the success result and leaves the three preset bytes unchanged.
                        iResult = QServerProfibus.CheckErrorCode(objXmlElem, ref ResponseData);
                        objConnResp.Resp = DTGHelper.IntArrToByteArr(ResponseData);

                        CommReference = Helper.FDT12_GetAttributeValue(objXmlElem, "communicationReference");

                        // The reply must name the same bus address that was asked for and must
                        // carry a communication reference; otherwise the result is replaced by the
                        // 0x80070057 code even when errorCode was zero.
                        if (sBusAddress == Address)
                        {
                            if (string.IsNullOrEmpty(CommReference))
                            {
                                iResult = unchecked((int)0x80070057);
                            }
                        }
                        else
                        {
                            iResult = unchecked((int)0x80070057);
                        }
                    }
                    else
                    {
                        // Nothing is queued on this path, so HandleConnectResponse never runs for
                        // this invoke id and the client is told through the disconnect indication
                        // instead.
                        DisconnectRequestPro = true;
                        DisConnectIndication(true); 
                        return;
                    }
                }
                else
                {
                    DisconnectRequestPro = true;
                    DisConnectIndication(true); 
                    return;
                }


                objConnResp.hResult = iResult;
                objConnResp.enmTransactionResponse = TransactionResponse.Connect_Pos;
                AddDataToResponseQueue(objConnResp);

                // A reference in hand means the frame holds a connection, so a refused connect is
                // aborted to release it.
                if ((iResult != (int)GeneralCodes.cypSuccess)
                    && (string.IsNullOrEmpty(CommReference) == false))
                {
                    AbortReq(true);
                }
            }
            catch (Exception ex)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.Error, "Error in HandleConnectResponseFromFrame-" + ex.Message + ex.StackTrace);
            }


        }
        /// <summary>
        /// Returns the errorCode attribute parsed as hex, with 0 meaning success, and fills
        /// ResponseData with the error bytes when it is not 0. The attribute text goes through
        /// int.TryParse, which sets iResult to 0 when the text is empty or not hex, so such a reply
        /// counts as success. The helper's true return turns the result into 0x80004005. Any
        /// exception is logged and gives -1.
        /// </summary>
        private static int CheckErrorCode(XmlNode objXmlElem, ref int[] ResponseData)
        {
            try
            {
                int iResult = -1;
                string strErrorCode = Helper.FDT12_GetAttributeValue(objXmlElem, "errorCode");
                try
                {
                    int.TryParse(strErrorCode, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iResult);
                }
                catch (ArgumentException)
                {
                    iResult = -1;
                }
                if (iResult != 0)
                {
                    byte NoOfBytes = 0;
                    if (Helper.FDT12_XmlBinToByteArray(objXmlElem, "errorCode", ref ResponseData, ref NoOfBytes))
                    {
                        iResult = unchecked((int)0x80004005);
                    }
                    // Makes the array three entries long so that callers can read elements 0 to 2;
                    // for example two error bytes a and b become a, b, 0.
                    if (NoOfBytes < 3)
                    {
                        int[] dataBack = new int[NoOfBytes];
                        ResponseData.CopyTo(dataBack, 0);
                        ResponseData = new int[3];
                        dataBack.CopyTo(ResponseData, 0);
                    }
                }
                return iResult;
            }
            catch (Exception Ex)
            {
                objDebugger.DTGTraceMessage("QServerProfibus", Severity.Error, "Error in CheckErrorCode-" + Ex.Message + Ex.StackTrace);
                return -1;
            }
        }
        /// <summary>
        /// Parses a read or write reply from the frame: it tries ReadResponse first and then
        /// WriteResponse. The first one that matches queues a positive response object with slot,
        /// index, error result and, for reads, the data bytes. Otherwise a negative response with
        /// fixed status bytes is queued for the pending request kind, and the pending kind is
        /// always cleared on the way out.
        /// </summary>
        internal override void FDT12_TransactionResponse(string invokeId, string response)
        {
            objDebugger.DTGTraceMessage(ComponenetName, Severity.Error, "FDT12_TransactionResponse"+response);
            while (blnSyncRequestResponse);
           
            XmlNode objXmlElem = null;
            XmlNode objXmlChild = null;
            int iResult = 0;
            bool blnResponse = false;
            ProfibusDataExchangeResponsetype objDataExchResp = new ProfibusDataExchangeResponsetype();
            // 255 for slot and index and an empty data array are what a negative response carries,
            // since the reply gave no usable values.
            objDataExchResp.Slot = 255;
            objDataExchResp.index = 255;
            objDataExchResp.Data = new int[0];
            objDataExchResp.strInvokeID = invokeId;
            iResult = CheckInvokeId(invokeId);
            if (iResult == (int)GeneralCodes.cypSuccess)
            {


                iResult = CheckResponse(response, "ReadResponse", ref objXmlElem, true, ref blnResponse);
                if (iResult == (int)GeneralCodes.cypSuccess)
                {
                    // Convert.ToByte accepts only decimal text from 0 to 255 for slot and index;
                    // other text throws out of this method, because there is no catch here.
                    objDataExchResp.Slot = System.Convert.ToByte(Helper.FDT12_GetAttributeValue(objXmlElem, "slot"), CultureInfo.InvariantCulture);
                    objDataExchResp.index = System.Convert.ToByte(Helper.FDT12_GetAttributeValue(objXmlElem, "index"), CultureInfo.InvariantCulture);
                    iResult = QServerProfibus.CheckErrorCode(objXmlElem, ref objDataExchResp.Resp);
                    // The query starts with //, so it searches the whole document for the first
                    // CommunicationData element, not just the children of ReadResponse.
                    objXmlChild = objXmlElem.SelectSingleNode("//fdt:CommunicationData", NamespaceManager);

                    if (objXmlChild != null)
                    {
                        string byteArray = Helper.FDT12_GetAttributeValue(objXmlChild, "byteArray");
						WriteToDisplay("Read(" + objDataExchResp.Slot + " - " + objDataExchResp.index + ")", "Response", byteArray);
						byte NoOfElem = 0;
                        // The decoded byteArray attribute becomes the data that
                        // GetReadIOResponseData or VerifyDeviceConnection hands on; with no
                        // CommunicationData element the data stays empty.
                        Helper.FDT12_XmlBinToByteArray(objXmlChild, "byteArray", ref objDataExchResp.Data, ref NoOfElem);
                    }
                    objDataExchResp.ErrorCode = iResult;
                    objDataExchResp.enmTransactionResponse = TransactionResponse.Read_Pos;
                    AddDataToResponseQueue(objDataExchResp);
                    return;
                }
                else
                {


                    blnResponse = true;
                    iResult = CheckResponse(response, "WriteResponse", ref objXmlElem, true, ref blnResponse);
                    if (iResult == (int)GeneralCodes.cypSuccess)
                    {
                        objDataExchResp.Slot = System.Convert.ToByte(Helper.FDT12_GetAttributeValue(objXmlElem, "slot"), CultureInfo.InvariantCulture);
                        objDataExchResp.index = System.Convert.ToByte(Helper.FDT12_GetAttributeValue(objXmlElem, "index"), CultureInfo.InvariantCulture);
                        iResult = QServerProfibus.CheckErrorCode(objXmlElem, ref objDataExchResp.Resp);
                        objDataExchResp.ErrorCode = iResult;
                        objDataExchResp.enmTransactionResponse = TransactionResponse.Write_Pos;
                        WriteToDisplay("Write(" + objDataExchResp.Slot + " - " + objDataExchResp.index + ")", "Response", string.Empty);
                        AddDataToResponseQueue(objDataExchResp);
                        return;
                    }
                }
            }

			// A result of 0 here queues nothing, and a failure with no pending read or write also
			// queues nothing.
			if (iResult != 0)
			{
				
				switch (enmPendingRequest)
				{
					case PendingRequest.REQ_READ:
						objDataExchResp.ErrorCode = Convert.ToInt32(iResult);
						// Fixed status bytes for a failed read, which GetReadIOResponseData moves
						// to positions 1 to 3 of the client reply.
						objDataExchResp.Resp = new int[3];
						objDataExchResp.Resp[0] = 0x80;
						objDataExchResp.Resp[1] = 0xA0;
						objDataExchResp.Resp[2] = 0xFF;
						objDataExchResp.enmTransactionResponse = TransactionResponse.Read_Neg;
						AddDataToResponseQueue(objDataExchResp);
						break;

					case PendingRequest.REQ_WRITE:
						objDataExchResp.ErrorCode = Convert.ToInt32(iResult);
						// Write counterpart of the read status bytes; only the second byte
						// differs.
						objDataExchResp.Resp = new int[3];
						objDataExchResp.Resp[0] = 0x80;
						objDataExchResp.Resp[1] = 0xA1;
						objDataExchResp.Resp[2] = 0xFF;
						objDataExchResp.enmTransactionResponse = TransactionResponse.Write_Neg;
						AddDataToResponseQueue(objDataExchResp);						
						break;
				}

			}
			enmPendingRequest=PendingRequest.REQ_NONE;
            
		
        }
        /// <summary>
        /// Parses a DisconnectResponse and queues either Disconnect_Pos or Disconnect_Neg. An empty
        /// or non-hex errorCode makes TryParse set the result to 0, so that reply counts as a
        /// positive disconnect.
        /// </summary>
        internal override void FDT12_DisConnectResponse(string invokeId, string response)
        {
            try
            {
			XmlNode objXmlElem = null;
            bool blnResponse = false;
            ProfibusDisconnectResponseType objDisconResp = new ProfibusDisconnectResponseType();
            objDisconResp.strInvokeID = invokeId;
            int iResult = CheckInvokeId(invokeId);
			if (iResult == (int)GeneralCodes.cypSuccess)
			{
				iResult = CheckResponse(response, "DisconnectResponse", ref objXmlElem, true, ref blnResponse);
				if (iResult == (int)GeneralCodes.cypSuccess)
				{
					iResult = -1;
					int.TryParse(Helper.FDT12_GetAttributeValue(objXmlElem, "errorCode"), System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iResult);
				}
            }

			// The reference is cleared whatever the outcome, so later requests do not carry the
			// old connection's reference.
			CommReference = string.Empty;
			if (iResult == (int)GeneralCodes.cypSuccess)
			{
				WriteToDisplay("Disconnect", "Response", string.Empty);
				objDisconResp.enmTransactionResponse = TransactionResponse.Disconnect_Pos;
				AddDataToResponseQueue(objDisconResp);
			}
			if (iResult != (int)GeneralCodes.cypSuccess)
			{
				objDisconResp.enmTransactionResponse = TransactionResponse.Disconnect_Neg;
				AddDataToResponseQueue(objDisconResp);						

			}
            }
            catch (Exception ex)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.Error, "Error in FDT12_DisConnectResponse-" + ex.Message + ex.StackTrace);
            }

        }
        /// <summary>
        /// Builds the XML request text for the frame from the current Address and CommReference.
        /// When the parent DTM is FDT 1.3, schemaVersion 1.21 is added to the abort, disconnect,
        /// read and write requests; the connect request has a single form. sCmd[0] is the slot and
        /// sCmd[1] the index. Any other request type gives an empty string.
        /// </summary>
        internal override string CreateRequestXML(TransactionRequest enmTransactionRequest, string[] sCmd, string sValue)
        {
          
                switch (enmTransactionRequest)
                {
                    case TransactionRequest.Abort:
                        {
							if (this.FDTVersionofParentDTM == SupportedFDTVersion.FDT13)
							{
								return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\"><Abort communicationReference=\"" + CommReference + "\"/></FDT>";
							}
							else
							{
                             return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"><Abort communicationReference=\"" + CommReference + "\"/></FDT>";
							}
                        }
                    case TransactionRequest.Connect:
						return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"> <ConnectRequest api=\"" + QServerProfibus.FDT12_api + "\" busAddress=\"" + Address + "\"  /> </FDT>";
                    case TransactionRequest.Disconnect:
						if (this.FDTVersionofParentDTM == SupportedFDTVersion.FDT13)
						{
							return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\"> <DisconnectRequest api=\"" + QServerProfibus.FDT12_api + "\" busAddress=\"" + Address + "\" communicationReference=\"" + CommReference + "\"/></FDT>";
						}
						else
						{
                        return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"> <DisconnectRequest api=\"" + QServerProfibus.FDT12_api + "\" busAddress=\"" + Address + "\" communicationReference=\"" + CommReference + "\"/></FDT>";
						}
					case TransactionRequest.Read:
						if (this.FDTVersionofParentDTM == SupportedFDTVersion.FDT13)
						{
							return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\"> <ReadRequest slot = \"" + sCmd[0] + "\" index = \"" + sCmd[1] + "\" communicationReference = \"" + CommReference + "\" /></FDT>";
						}
						else
						{
                      return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"> <ReadRequest slot = \"" + sCmd[0] + "\" index = \"" + sCmd[1] + "\" communicationReference = \"" + CommReference + "\" /></FDT>";
						}
                    case TransactionRequest.Write:
						if (this.FDTVersionofParentDTM == SupportedFDTVersion.FDT13)
						{
							// An empty value gives a WriteRequest with no CommunicationData child,
							// which is the form used for a write that carries no data.
							if (string.IsNullOrEmpty(sValue))
							{
								return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\"><WriteRequest slot = \"" + sCmd[0] + "\" index = \"" + sCmd[1] + "\" communicationReference=\"" + CommReference + "\"></WriteRequest></FDT>";
							}
							else
							{
                           return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" schemaVersion = \"1.21\"><WriteRequest slot = \"" + sCmd[0] + "\" index = \"" + sCmd[1] + "\" communicationReference=\"" + CommReference + "\"><fdt:CommunicationData byteArray = \"" + sValue + "\" /></WriteRequest></FDT>";
							}
						}
						else
						{
                        	if (string.IsNullOrEmpty(sValue))
							{
								return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"><WriteRequest slot = \"" + sCmd[0] + "\" index = \"" + sCmd[1] + "\" communicationReference=\"" + CommReference + "\"></WriteRequest></FDT>";
							}
							else
							{
							return "<?xml version=\"1.0\"?><FDT xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"><WriteRequest slot = \"" + sCmd[0] + "\" index = \"" + sCmd[1] + "\" communicationReference=\"" + CommReference + "\"><fdt:CommunicationData byteArray = \"" + sValue + "\" /></WriteRequest></FDT>";
							}
                        }
				}
			
           
            return string.Empty;
        }

    

        /// <summary>
        /// Connect Request is called in the code to initiate connection and to queue the Connect Request
        /// </summary>
        /// <param name="objData">Profibus Connect Object Reference</param>
        /// <returns>Whether frame to be sent(2) or queued(1)</returns>
        internal override int PrepareConnectReq(ref RequestData objData)
        {
            // The frame call fills invokeId, and it is stored on the request so the later reply
            // can be matched to this queued item.
            string invokeId = string.Empty;

            int iResult = ConnectRequestToFrame(ref invokeId);
            objData.strInvokeID= invokeId;
            if (iResult == 1)
				return (int)Instructions.SendInstruction;
			else 
				return 1;
        }
       

        /// <summary>
        /// Gets the Protocol Id
        /// </summary>
		internal override string GetProtocolId() 
		{
			return "036D1499-387B-11D4-86E1-00E0987270B9";
		}


        /// <summary>
        /// Gets the key params of the protocol
        /// </summary>
        internal override string[] GetKeyParamList()
        {
            // The order of these names is the order in which AbsConnectRequest reads DeviceInfo by
            // index.
            return new string[] { "VendorId", "DeviceId", "IndexOffset", "CheckDeviceId" };
        }

        /// <summary>
        /// Accepts a client read and queues it, or hands a write to DerivedWriteIORequest. The
        /// request array holds the type (94 for a read), the slot, the index and the length; each
        /// one is cast to byte, so for example 300 becomes 44. TransActionNumber is set before
        /// queuing, so the caller has it even when queuing fails. The bus address must be below
        /// 126.
        /// </summary>
        internal override GeneralCodes ReadWriteIORequest(ref int[] intArrayRequestStr, ref int TransActionNumber, TransactionRequest enmTransactionType)
        {
            objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : inside ReadWriteIORequest");

            if (enmTransactionType == TransactionRequest.Write)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : inside ReadWriteIORequest enmTransactionType is write");
                return DerivedWriteIORequest(ref intArrayRequestStr, ref TransActionNumber);
            }
            ProfibusReadIOData objIOReqData = new ProfibusReadIOData();

            byte Address;
            // This local hides the Address property, so the property is named through this. Text
            // that does not parse as a byte leaves the local at 0, which passes the range test.
            byte.TryParse(this.Address, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out Address);
            objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : inside ReadWriteIORequest create instance of ProfibusReadIOData ");
            if (Address >= 126)
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : inside ReadWriteIORequest CSV_E_INVALID_PARAMETER ");
                return unchecked((GeneralCodes)0x8047000A);
            }
            objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : Alex intArrayRequestStr count is " + intArrayRequestStr.Length);
            if (94 == intArrayRequestStr[0]) // Notification type is DPV1 read
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : inside ReadWriteIORequest CSV_DPV1_READ ");
                TransActionNumber = objIOReqData.TransActionNumber = this.NewTransActionNumber;
                objIOReqData.enmTransactionType = TransactionRequest.Read;
				try
				{
					objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : inside ReadWriteIORequest try block ");

					objIOReqData.Slot = (byte)intArrayRequestStr[1];
					objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : inside ReadWriteIORequest try block1 ");
					objIOReqData.index = (byte)intArrayRequestStr[2];
					objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : inside ReadWriteIORequest try block 2");

					objIOReqData.DataLen = (byte)intArrayRequestStr[3];
					objDebugger.DTGTraceMessage(ComponenetName, Severity.low, "Queue State : inside ReadWriteIORequest try block3 ");
					if (!QueueRequestData(objIOReqData, 0))
					{
						return unchecked((GeneralCodes)0x80470004);
					}
				}
				catch (NullReferenceException)
				{
					return unchecked((GeneralCodes)0x8047000C);
				}
				catch (InvalidCastException)
				{
					return unchecked((GeneralCodes)0x8047000C);
				}

            }
            else
            {
                return unchecked((GeneralCodes)0x8047000D);
            }
              
				return 0;
        }


        /// <summary>
        /// Queues a client write. The request array holds type 95, slot, index and length, and the
        /// payload bytes follow from element 4. DataLen sets the size of the payload buffer; if the
        /// array is too short to fill it, Array.Copy throws ArgumentException and the buffer stays
        /// zero-filled. For example, with DataLen 3 and a five-element array, three zero bytes are
        /// written.
        /// </summary>
        internal GeneralCodes DerivedWriteIORequest(ref int[] intArrayRequestStr, ref int TransActionNumber)
        {
            ProfibusWriteIOData objIOReqData = new ProfibusWriteIOData();
            // if write or write_read
            byte[] bArray;
            if (95 == intArrayRequestStr[0]) // Notification type is DPV1 write
            {
                TransActionNumber = objIOReqData.TransActionNumber = this.NewTransActionNumber;
                objIOReqData.enmTransactionType = TransactionRequest.Write;
				try
				{
					objIOReqData.Slot = (byte)intArrayRequestStr[1];
					objIOReqData.index = (byte)intArrayRequestStr[2];

					objIOReqData.DataLen = (byte)intArrayRequestStr[3];
					objIOReqData.Data = new byte[objIOReqData.DataLen];
					bArray = DTGHelper.IntArrToByteArr(intArrayRequestStr);
                   
					try
					{
						Array.Copy(bArray, 4, objIOReqData.Data, 0, objIOReqData.Data.Length);
					}
					catch (ArgumentException)
					{
						//empty as there is no input data for write request
					}
					if (!QueueRequestData(objIOReqData, 0))
					{
						return unchecked((GeneralCodes)0x80470004);
					}

				}
				catch (NullReferenceException)
				{
					return unchecked((GeneralCodes)0x8047000C);
				}
				catch (InvalidCastException)
				{
					return unchecked((GeneralCodes)0x8047000C);
				}
               
            }
            else
            {
                return unchecked((GeneralCodes)0x8047000D);
            }
			return 0;

        }
	     /// <summary>
	     /// Copies slot, index and length from the queued read or write into a frame request and
	     /// records the pending kind that FDT12_TransactionResponse uses for negative replies. The
	     /// invoke id filled in by the frame call is stored on the queued item, and a frame result
	     /// of 1 tells the caller to send.
	     /// </summary>
	     internal override int PrepareReadWriteIOReq(ref RequestData objData, ref int iResult, bool bRead)
        {
            ProfibusFrameRequest objProfibusData = new ProfibusFrameRequest();
            objProfibusData.enmTransactionType = objData.enmTransactionType;
            byte[] bArray = new byte[0];
            if (bRead)
            {
                objProfibusData.DataLen = ((ProfibusReadIOData)objData).DataLen;
                objProfibusData.index = ((ProfibusReadIOData)objData).index;
                objProfibusData.slot = ((ProfibusReadIOData)objData).Slot;
                enmPendingRequest = PendingRequest.REQ_READ;
            }
            else
            {
                objProfibusData.DataLen = ((ProfibusWriteIOData)objData).DataLen;
                objProfibusData.index = ((ProfibusWriteIOData)objData).index;
                objProfibusData.slot = ((ProfibusWriteIOData)objData).Slot;
                enmPendingRequest = PendingRequest.REQ_WRITE;
                bArray = ((ProfibusWriteIOData)objData).Data;
            }
            string invokeId = string.Empty;
            int Result = DataExchangeRequestToFrame(objProfibusData, bArray, ref invokeId);
            objData.strInvokeID = invokeId;
            if (Result == 1)
                return (Result = (int)Instructions.SendInstruction);
            else
                return 1;
        }

        /// <summary>
        /// Handles the connect response and reports it to the client
        /// </summary>
        /// <param name="objResponseData">Object containing the response info</param>
        internal override int HandleConnectResponse(ResponseData objResponseData)
        {
            // Moves the queued connect result to the client, or starts device verification first.
            // The three status bytes are shifted into positions 1 to 3 of a four-byte reply; for
            // example 0x80, 0xC3, 0 becomes 0, 0x80, 0xC3, 0. On success with verification
            // requested, the client is answered only later by VerifyDeviceConnection. An hResult
            // of 0xc9 is reported to the client as success. Every branch turns a ready abort into
            // a requested one.
            string[] strArr = new string[2];
            byte[] ResponseData = new byte[4];
            ProfibusConnectResponseType objConnectResp = (ProfibusConnectResponseType)objResponseData;
            int hResult = objConnectResp.hResult;
            int iResult = 0;
            if (objConnectResp.hResult != (int)GeneralCodes.cypSuccess)
            {
                ResponseData[0] = objConnectResp.Resp[0];
                ResponseData[1] = objConnectResp.Resp[1];
                ResponseData[2] = objConnectResp.Resp[2];

            }
            else
            {
                ResponseData[0] = 0;
                ResponseData[1] = 0;
                ResponseData[2] = 0;
            }
            RequestData PendingReqonQueue = base.GetItemRequest(objResponseData.strInvokeID);
            // Removed before the device id check starts, which sends its read from the head of the queue.
            RemoveRequestItem(PendingReqonQueue);

            ResponseData[3] = ResponseData[2];
            ResponseData[2] = ResponseData[1];
            ResponseData[1] = ResponseData[0];
            ResponseData[0] = 0;
            if (hResult == (int)GeneralCodes.cypSuccess)
            {
			
				// Only this branch fills the first string; on failure both strings sent to the
				// client stay null.
				strArr[0] = iResult.ToString(CultureInfo.InvariantCulture);
                if (blnConnectionVerified == false)
                {
                    ConnectFired = false;
                    // CheckDeviceId runs on a thread pool thread, so this method returns while the
                    // read is still being queued.
                    ProcessConnectHandler objAction = new ProcessConnectHandler(CheckDeviceId);
                    AsyncCallback callback = new AsyncCallback(ProcessOver);
                    objAction.BeginInvoke(callback, objAction);
                    
                    if (AbortRequestedReady==true)
                    {
                        AbortRequestedReady = false;
                        AbortRequested = true;
                    }
					
                }
                else
                {
                    int[] Value = DTGHelper.ByteArrToIntArr(ResponseData);
                    CServerResponse.ConnectResponse(Address, (object[])strArr, ref Value, hResult);
                    UpdateStatusInDisplay("Connected");
                    ConnectFired = false;
                    if (AbortRequestedReady==true)
                    {
                        AbortRequestedReady = false;
                        AbortRequested = true;
                    }
                }
            }
            else if (hResult == 0xc9)
            {
                int[] Value = DTGHelper.ByteArrToIntArr(ResponseData);
                   CServerResponse.ConnectResponse(Address, (object[])strArr, ref Value, (int)GeneralCodes.cypSuccess);
                ConnectFired = false;
                   if (AbortRequestedReady==true)
                    {
                        AbortRequestedReady = false;
                        AbortRequested = true;
                    }
            }
            else
            {
                int[] Value = DTGHelper.ByteArrToIntArr(ResponseData);
                CServerResponse.ConnectResponse(Address, (object[])strArr, ref Value, hResult);
                ConnectFired = false;
                   if (AbortRequestedReady==true)
                    {
                        AbortRequestedReady = false;
                        AbortRequested = true;
                    }
            }


            return (int)GeneralCodes.cypSuccess;
        }
        /// <summary>
        /// Completes the BeginInvoke started for the id reads and drops InvalidOperationException,
        /// ArgumentException and TargetException. EndInvoke rethrows any other exception raised
        /// inside the invoked method, and that exception is not caught here.
        /// </summary>
        void ProcessOver(IAsyncResult result)
        {
            try
            {
				ProcessConnectHandler objAction = result.AsyncState as ProcessConnectHandler;
				objAction.EndInvoke(result);

			}

			catch (InvalidOperationException)
			{
			}
			catch (ArgumentException)
			{
			}
			catch (System.Reflection.TargetException)
			{
			}
        }
        /// <summary>
        /// Returns -1 for request types other than Read and Write.
        /// </summary>
        internal override int GetTransactionNumber(RequestData objDataType)
        {
            if (objDataType.enmTransactionType == TransactionRequest.Read)
            {
                return ((ProfibusReadIOData)objDataType).TransActionNumber;
            }
            else if (objDataType.enmTransactionType == TransactionRequest.Write)
            {
                return ((ProfibusWriteIOData)objDataType).TransActionNumber;
            }
            return -1;
        }
       

        /// <summary>
        /// Get Transaction Response Data and calls Unmarshal Data for processing.
        /// </summary>
        /// <param name="objResponseData">Response Structure.</param>
        internal override void TransactionResponseData(ResponseData objResponseData)
        {
            // While verification is running, every transaction response, including the id reads,
            // goes to the verifier and not to the normal read and write handlers.
            if (blnConnectionVerified == false)
            {
                VerifyDeviceConnection(objResponseData);
                return;
            }
            if (objResponseData.enmTransactionResponse == TransactionResponse.Read_Pos ||
                objResponseData.enmTransactionResponse == TransactionResponse.Read_Neg)
            {
                GetReadIOResponseData(objResponseData);
            }
            else if (objResponseData.enmTransactionResponse == TransactionResponse.Write_Pos ||
                objResponseData.enmTransactionResponse == TransactionResponse.Write_Neg)
            {
                GetWriteIOResponseData(objResponseData);
            }
        }
		internal override void AbsSetAddressInfo(string FDT_Tag, string AddressInfo)
        {
        }

        internal override void AbsGetAddressInfo(ref string FDT_Tag, ref string AddressInfo)
        {
        }
        #region string Conversion

        /// <summary>
        /// Empty until a connect reply has been received, because the constructor sets the address
        /// to an empty string.
        /// </summary>
        internal override string FDTHardwareScanIdentDocument()
        {
            return this.DeviceInfoHardware.IdAddress;

        }
      /// <summary>
      /// Fills strArr with slot and index and returns a display label; for example slot 1 and index
      /// 16 give "1 - 16". Any request that is not a ProfibusFrameRequest gives an empty string and
      /// leaves strArr holding two nulls.
      /// </summary>
      internal override string GetDataForExchange(FrameRequest reqData, ref string[] strArr)
        {
           	strArr = new string[2];
            ProfibusFrameRequest objReqData = reqData as ProfibusFrameRequest;
            if (objReqData == null)
                return string.Empty;
            strArr[0] = objReqData.slot.ToString(CultureInfo.InvariantCulture);
            strArr[1] = objReqData.index.ToString(CultureInfo.InvariantCulture);
            return strArr[0] + " - " + strArr[1];
        }

        /// <summary>
        /// Answers the client for a finished write with a four-entry array that starts with 95. On
        /// success the entries after it are slot, index and length from the queued request; on
        /// failure they are the three status bytes, for example 95, 0x80, 0xA1, 0xFF. If no queued
        /// request matches the invoke id, nothing is sent and nothing is removed.
        /// </summary>
        private void GetWriteIOResponseData(ResponseData objResponseData)
        {
            int[] IOResp = new int[4];
            ProfibusDataExchangeResponsetype objDataExch = (ProfibusDataExchangeResponsetype)objResponseData;
            int iRetCode = objDataExch.ErrorCode;
            if (iRetCode != (int)GeneralCodes.cypSuccess)
            {
                IOResp[0] = objDataExch.Resp[0];
                IOResp[1] = objDataExch.Resp[1];
                IOResp[2] = objDataExch.Resp[2];

            }
            ProfibusWriteIOData PendingReqonQueue = (ProfibusWriteIOData)base.GetItemRequest(objResponseData.strInvokeID);

            if (PendingReqonQueue == null)
            {
                return;
            }
            if (iRetCode == (int)GeneralCodes.cypSuccess)
            {
                IOResp[1] = PendingReqonQueue.Slot;
                IOResp[2] = PendingReqonQueue.index;
                IOResp[3] = PendingReqonQueue.DataLen;
            }
            else
            {
                IOResp[3] = IOResp[2];
                IOResp[2] = IOResp[1];
                IOResp[1] = IOResp[0];

            }
            IOResp[0] = 95;
            CServerResponse.WriteResponse(PendingReqonQueue.TransActionNumber, iRetCode, (byte)4, ref IOResp);
            RemoveRequestItem(PendingReqonQueue);
        }
        /// <summary>
        /// Handles the two id reads started after a connect. The first reply, with no device id
        /// read yet, is decoded as ASCII, stripped of NULs and compared with the expected id or any
        /// entry of its ';' list; then the vendor id read starts. A later two-byte reply is
        /// compared with the expected vendor id. If either id does not match, the connection is
        /// aborted and the client gets result 1. If both are read and match, the client gets a
        /// successful connect response.
        /// </summary>
        private void VerifyDeviceConnection(ResponseData objResponseData)
        {
            try
            {
                ProfibusDataExchangeResponsetype objDataExch = (ProfibusDataExchangeResponsetype)objResponseData;
                ProfibusReadIOData PendingReqonQueue = (ProfibusReadIOData)base.GetItemRequest(objResponseData.strInvokeID);
                int dataLength = objDataExch.Data.Length;
                int[] data = objDataExch.Data;
                int iRetCode = objDataExch.ErrorCode;

                string[] strArr = new string[2] { "", "" };
                byte[] byteArray = new byte[dataLength];
                byteArray = DTGHelper.IntArrToByteArr(data);
                    
                if (iRetCode == (int)GeneralCodes.cypSuccess)
                {
                    if (blnDevIdRead && dataLength == 0x2)
                    {
                        short sMfrIdVal = 0;
                        // Reversing the bytes before BitConverter.ToInt16 makes the first byte the
                        // high byte on a little-endian host; for example bytes 0x01, 0x2A give
                        // 0x012A, which matches an expected id of "0x012A" or "298".
                        Array.Reverse(byteArray);
                        short sIOMFrId = BitConverter.ToInt16(byteArray, 0);
                        if (strMfrId.Contains("0x") || strMfrId.Contains("0X"))
                        {
                            // The prefix is removed from the stored field itself, so later connect
                            // responses report the vendor id without 0x.
                            strMfrId = strMfrId.Remove(0, 2);
                            short.TryParse(strMfrId, System.Globalization.NumberStyles.HexNumber, enCulture, out sMfrIdVal);
                        }
                        else
                        {
                            short.TryParse(strMfrId, System.Globalization.NumberStyles.Number, enCulture, out sMfrIdVal);
                        }
                        blnMfrIdVerified = ((sIOMFrId == sMfrIdVal) ? true : false);
                        blnMfrIdRead = true;
                        RemoveRequestItem(PendingReqonQueue);

                    }
                    else if (!blnDevIdRead)
                    {
                        string strIODevIdVal = Encoding.ASCII.GetString(byteArray);
                        string strIODevId = strIODevIdVal.Trim('\0');
                        blnDevIdRead = true;
                        if (strDeviceId.Contains(";"))
                        {
                            string[] strDeviceIdList = strDeviceId.Split(';');
                            foreach (string strDevIdVal in strDeviceIdList)
                            {
                                // The loop stops at the first entry that matches; with "A;B" and a
                                // device that returns "B", the first entry gives false and the
                                // second gives true.
                                blnDevIdVerified = ((strIODevId.Equals(strDevIdVal)) ? true : false);
                                if (blnDevIdVerified)
                                    break;
                            }
                        }
                        else
                        {
                            blnDevIdVerified = ((strDeviceId.Equals(strIODevId)) ? true : false);
                        }
                        RemoveRequestItem(PendingReqonQueue);
                        // The vendor id read is started only after this request has been removed,
                        // so that read gets its own queue entry and invoke id.
                        ProcessConnectHandler objAction = new ProcessConnectHandler(CheckManufactureId);
                        AsyncCallback callback = new AsyncCallback(ProcessOver);
                        objAction.BeginInvoke(callback, objAction);
                        
                    }
                    strArr[0] = strMfrId;
                    strArr[1] = strDeviceId;
                    if ((blnDevIdRead && (!blnDevIdVerified)) ||
                        (blnMfrIdRead && (!blnMfrIdVerified)))
                    {
                        blnSyncRequestResponse = false;
                        // Setting this back to true sends later responses to the normal handlers
                        // after the abort.
                        blnConnectionVerified = true;
                        AbortReq(true);
                        CServerResponse.ConnectResponse(Address, (object[])strArr, ref data, 1);
                       
                    }
                    else if ((blnMfrIdRead) && (blnDevIdRead))
                    {
                        blnConnectionVerified = (((blnDevIdVerified == true) && (blnMfrIdVerified == true)) ? true : false);
                        blnConnectionCheckInProgress = false;
                        if (blnConnectionVerified)
                        {
                            blnSyncRequestResponse = false;
                            UpdateStatusInDisplay("Connected");
                            CServerResponse.ConnectResponse(Address, (object[])strArr, ref data, iRetCode);
						
                        }
                        else
                        {
                            blnSyncRequestResponse = false;
                            AbortReq(true);
                            CServerResponse.ConnectResponse(Address, (object[])strArr, ref data, 1);
                        }
                    }
                }
                else
                {
                    // A failed id read is handled like a mismatch: abort, then connect result 1 to
                    // the client.
                    blnSyncRequestResponse = false;
                    blnConnectionVerified = true;
                    AbortReq(true);
                    CServerResponse.ConnectResponse(Address, (object[])strArr, ref data, 1);
                   
                }
            }
            catch (Exception Ex)
            {
                // After an exception the connection is aborted but the client gets no connect
                // response, and the verified flag keeps its current value.
                blnSyncRequestResponse = false;
                blnConnectionCheckInProgress = false;
                AbortReq(true);
                objDebugger.DTGTraceMessage(ComponenetName, Severity.Error, "Error in VerifyDeviceConnection-" + Ex.Message + Ex.StackTrace);
            }
        }
        /// <summary>
        /// Answers the client for a finished read. The status array always has 256 entries and
        /// starts with 94: on success it holds slot, index and data length, and on failure it holds
        /// the three status bytes, with the data length set to 0. For example, 16 bytes read from
        /// slot 0, index 27 give 94, 0, 27, 16. If no queued request matches the invoke id, nothing
        /// is sent.
        /// </summary>
        private void GetReadIOResponseData(ResponseData objResponseData)
        {
            int[] IOResp = new int[256];
			ProfibusDataExchangeResponsetype objDataExch = (ProfibusDataExchangeResponsetype)objResponseData;
            int dataLength = objDataExch.Data.Length;
            int[] data = objDataExch.Data;
            int iRetCode = objDataExch.ErrorCode;
            if (iRetCode != (int)GeneralCodes.cypSuccess)
            {
                IOResp[0] = objDataExch.Resp[0];
                IOResp[1] = objDataExch.Resp[1];
                IOResp[2] = objDataExch.Resp[2];

            }
            ProfibusReadIOData PendingReqonQueue = (ProfibusReadIOData)base.GetItemRequest(objResponseData.strInvokeID);
         
            if (PendingReqonQueue == null)
            {
                return;
            }
            if (iRetCode == (int)GeneralCodes.cypSuccess)
            {
                IOResp[1] = PendingReqonQueue.Slot;
                IOResp[2] = PendingReqonQueue.index;
                IOResp[3] = dataLength;
            }
            else
            {
                IOResp[3] = IOResp[2];
                IOResp[2] = IOResp[1];
                IOResp[1] = IOResp[0];
                dataLength = 0;
            }
            IOResp[0] = 94;
            // The data length is cast to byte, so a reply of 256 bytes would be reported as length
            // 0.
            CServerResponse.ReadResponse(PendingReqonQueue.TransActionNumber, iRetCode, (byte)4, ref IOResp, (byte)dataLength, ref data);
            RemoveRequestItem(PendingReqonQueue);
        }
        #endregion
    }
}
