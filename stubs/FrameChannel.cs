// Stand-in for the frame's communication channel (an FDT IFdtCommunication) with the device behind
// it (Device.cs). It reads the communication servers' FDT XML requests - HART
// (FDTHARTCommunicationSchema: ConnectRequest, DataExchangeRequest, DisconnectRequest, Abort) and
// PROFIBUS DPV1 (FDTProfibusDPV1CommunicationSchema: ConnectRequest, ReadRequest, WriteRequest,
// DisconnectRequest, Abort) - and answers them as a frame does: later, on the channel's own thread,
// one after the other, through the IFdtCommunicationEvents handed to ConnectRequest.
// The frame itself answers connect and disconnect; data requests are answered by the device and
// get no answer while it is mute (Device.Answers false).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Threading;
using System.Xml;
using Jigfdt.Fdt100;

namespace FrameStandIn
{
    /// <summary>
    /// Each request is checked at once on the caller's thread: the document must parse, use the
    /// device's protocol schema and, except for connect, name an open session, or the call returns
    /// false. The answer is queued as a delegate for one background thread, which sleeps
    /// ResponseDelay milliseconds before running each one and traces any exception it throws.
    /// Sessions are GUID references kept under objLock. A connect opens one only when the requested
    /// address matches the device's address, or when that address is empty. Queued transaction
    /// answers check that their session is still open, so Abort, DisconnectRequest or AbortAll
    /// before delivery drops them.
    /// </summary>
    public sealed class FrameChannel : IFdtCommunication, IDisposable
    {
        #region Declaration Section
        public const string HART_PROTOCOL_ID = "036D1498-387B-11D4-86E1-00E0987270B9";
        public const string PROFIBUS_PROTOCOL_ID = "036D1499-387B-11D4-86E1-00E0987270B9";
        private const string HART_SCHEMA = "x-schema:FDTHARTCommunicationSchema.xml";
        private const string PROFIBUS_SCHEMA = "x-schema:FDTProfibusDPV1CommunicationSchema.xml";
        private const string FDT_TYPES = "x-schema:FDTDataTypesSchema.xml";
        private const string INVALID_INDEX = "80B000";
        private const string ACCESS_DENIED = "80B600";

        private readonly Device objDevice;
        private readonly string strSchema;
        private readonly object objLock = new object();
        /// <summary>Open sessions: communication reference to the client that connected.</summary>
        private readonly Dictionary<string, IFdtCommunicationEvents> dictSessions = new Dictionary<string, IFdtCommunicationEvents>();
        private readonly BlockingCollection<Action> objAnswers = new BlockingCollection<Action>();
        private readonly Thread objAnswerThread;
        #endregion

        #region Constructors
        /// <summary>A channel to the device described by a data file (see Device.cs).</summary>
        public FrameChannel(string deviceFile) : this(new Device(deviceFile))
        {
        }

        /// <summary>A channel to a device already loaded.</summary>
        public FrameChannel(Device device)
        {
            objDevice = device;
            strSchema = device.Protocol == Device.HART ? HART_SCHEMA : PROFIBUS_SCHEMA;
            ResponseDelay = 10;
            objAnswerThread = new Thread(AnswerLoop);
            objAnswerThread.IsBackground = true;
            objAnswerThread.Name = "FrameChannel";
            objAnswerThread.Start();
        }
        #endregion

        #region Properties
        /// <summary>The device behind the channel.</summary>
        public Device Device
        {
            get { return objDevice; }
        }

        /// <summary>FDT protocol id of the device's protocol.</summary>
        public string ProtocolId
        {
            get { return objDevice.Protocol == Device.HART ? HART_PROTOCOL_ID : PROFIBUS_PROTOCOL_ID; }
        }

        /// <summary>Milliseconds the channel waits before each answer (default 10).</summary>
        public int ResponseDelay { get; set; }

        /// <summary>Number of open sessions.</summary>
        public int SessionCount
        {
            get { lock (objLock) { return dictSessions.Count; } }
        }
        #endregion

        #region IFdtCommunication Members
        public bool ConnectRequest(IFdtCommunicationEvents callback, string invokeId, string protocolId, string request)
        {
            XmlElement objRequest = RequestElement(request);
            if (callback == null || objRequest == null || objRequest.LocalName != "ConnectRequest" ||
                string.Compare(protocolId, ProtocolId, StringComparison.OrdinalIgnoreCase) != 0)
            {
                return false;
            }
            Post(delegate
            {
                string strResponse;
                if (objDevice.Protocol == Device.HART)
                {
                    XmlElement objShort = objRequest["ShortAddress", HART_SCHEMA];
                    string strAddress = objShort == null ? "0" : objShort.GetAttribute("shortAddress");
                    string strTag = objDevice.Tag.Length > 0 ? objDevice.Tag : objRequest.GetAttribute("tag", FDT_TYPES);
                    strResponse = AddressMatches(objDevice.PollAddress, strAddress)
                        ? Document("<ConnectResponse fdt:tag=\"" + Escape(strTag) + "\" communicationReference=\"" + Open(callback) +
                                   "\"><ShortAddress shortAddress=\"" + Escape(strAddress) + "\"/></ConnectResponse>")
                        : Error("noConnection");
                }
                else
                {
                    string strAddress = objRequest.GetAttribute("busAddress");
                    strResponse = AddressMatches(objDevice.BusAddress, strAddress)
                        ? Document("<ConnectResponse api=\"" + Escape(objRequest.GetAttribute("api")) + "\" busAddress=\"" + Escape(strAddress) +
                                   "\" errorCode=\"0\" communicationReference=\"" + Open(callback) + "\"/>")
                        : Error("noConnection");
                }
                IFdtCommunicationEvents2 objEvents2 = callback as IFdtCommunicationEvents2;
                if (objEvents2 != null)
                {
                    objEvents2.OnConnectResponse2(invokeId, string.Empty, strResponse);
                }
                else
                {
                    callback.OnConnectResponse(invokeId, strResponse);
                }
            });
            return true;
        }

        public bool DisconnectRequest(string invokeId, string request)
        {
            XmlElement objRequest = RequestElement(request);
            IFdtCommunicationEvents objClient = Client(objRequest);
            if (objClient == null || objRequest.LocalName != "DisconnectRequest")
            {
                return false;
            }
            string strReference = objRequest.GetAttribute("communicationReference");
            Post(delegate
            {
                if (Close(strReference))
                {
                    objClient.OnDisconnectResponse(invokeId, Document("<DisconnectResponse communicationReference=\"" + Escape(strReference) + "\"" +
                        (objDevice.Protocol == Device.PROFIBUS ? " errorCode=\"0\"" : string.Empty) + "/>"));
                }
            });
            return true;
        }

        public bool TransactionRequest(string invokeId, string request)
        {
            XmlElement objRequest = RequestElement(request);
            IFdtCommunicationEvents objClient = Client(objRequest);
            string strService = objClient == null ? string.Empty : objRequest.LocalName;
            if (objDevice.Protocol == Device.HART ? strService != "DataExchangeRequest" : strService != "ReadRequest" && strService != "WriteRequest")
            {
                return false;
            }
            string strReference = objRequest.GetAttribute("communicationReference");
            XmlElement objData = objRequest["CommunicationData", FDT_TYPES];
            byte[] bytData;
            try
            {
                bytData = Device.ParseHex(objData == null ? null : objData.GetAttribute("byteArray"));
            }
            catch (FormatException)
            {
                return false;
            }
            if (!objDevice.Answers)
            {
                return true;
            }
            Post(delegate
            {
                // A session aborted or closed meanwhile gets nothing, and its request is dropped.
                if (IsOpen(strReference))
                {
                    objClient.OnTransactionResponse(invokeId, objDevice.Protocol == Device.HART
                        ? HartAnswer(objRequest, strReference, bytData)
                        : ProfibusAnswer(objRequest, strReference, bytData));
                }
            });
            return true;
        }

        public void Abort(string request)
        {
            XmlElement objRequest = RequestElement(request);
            if (objRequest != null && objRequest.LocalName == "Abort")
            {
                Close(objRequest.GetAttribute("communicationReference"));
            }
        }
        #endregion

        #region Frame side
        /// <summary>
        /// The frame ends every open session (cable pulled, channel closed): each client gets
        /// OnAbort with its communication reference.
        /// </summary>
        public void AbortAll()
        {
            List<KeyValuePair<string, IFdtCommunicationEvents>> lstSessions;
            lock (objLock)
            {
                lstSessions = new List<KeyValuePair<string, IFdtCommunicationEvents>>(dictSessions);
                dictSessions.Clear();
            }
            foreach (KeyValuePair<string, IFdtCommunicationEvents> objSession in lstSessions)
            {
                IFdtCommunicationEvents objClient = objSession.Value;
                string strReference = objSession.Key;
                Post(delegate { objClient.OnAbort(strReference); });
            }
        }

        /// <summary>Stops the answer thread; answers still queued are dropped.</summary>
        public void Dispose()
        {
            objAnswers.CompleteAdding();
        }
        #endregion

        #region Answers
        private string HartAnswer(XmlElement objRequest, string strReference, byte[] bytData)
        {
            string strCommand = objRequest.GetAttribute("commandNumber");
            HartAnswer objAnswer = objDevice.Command(Device.Number(strCommand, -1), bytData);
            if (objAnswer == null)
            {
                return Error("timeout");
            }
            return Document("<DataExchangeResponse commandNumber=\"" + Escape(strCommand) + "\" communicationReference=\"" + Escape(strReference) + "\">" +
                "<Status deviceStatus=\"" + objAnswer.DeviceStatus.ToString(CultureInfo.InvariantCulture) + "\">" +
                "<CommandResponse value=\"" + objAnswer.CommandResponse.ToString(CultureInfo.InvariantCulture) + "\"/></Status>" +
                DataElement(objAnswer.Data) + "</DataExchangeResponse>");
        }

        private string ProfibusAnswer(XmlElement objRequest, string strReference, byte[] bytData)
        {
            int intSlot = Device.Number(objRequest.GetAttribute("slot"), 0);
            int intIndex = Device.Number(objRequest.GetAttribute("index"), 0);
            string strAttributes = " slot=\"" + intSlot.ToString(CultureInfo.InvariantCulture) + "\" index=\"" + intIndex.ToString(CultureInfo.InvariantCulture) +
                "\" communicationReference=\"" + Escape(strReference) + "\"";
            if (objRequest.LocalName == "WriteRequest")
            {
                return Document("<WriteResponse" + strAttributes + " errorCode=\"" + (objDevice.Write(intSlot, intIndex, bytData) ? "0" : ACCESS_DENIED) + "\"/>");
            }
            byte[] bytRead = objDevice.Read(intSlot, intIndex);
            if (bytRead == null)
            {
                return Document("<ReadResponse" + strAttributes + " errorCode=\"" + INVALID_INDEX + "\"/>");
            }
            return Document("<ReadResponse" + strAttributes + " errorCode=\"0\">" + DataElement(bytRead) + "</ReadResponse>");
        }

        private static string DataElement(byte[] bytData)
        {
            return bytData.Length == 0 ? string.Empty : "<fdt:CommunicationData byteArray=\"" + Device.ToHex(bytData) + "\"/>";
        }

        private string Document(string strBody)
        {
            return "<?xml version=\"1.0\"?><FDT xmlns=\"" + strSchema + "\" xmlns:fdt=\"" + FDT_TYPES + "\">" + strBody + "</FDT>";
        }

        private string Error(string strError)
        {
            return Document("<fdt:CommunicationError communicationError=\"" + strError + "\"/>");
        }

        private static string Escape(string strValue)
        {
            return SecurityElement.Escape(strValue ?? string.Empty);
        }
        #endregion

        #region Sessions and requests
        /// <summary>The request element of a document in the device's protocol; null otherwise.</summary>
        private XmlElement RequestElement(string strRequest)
        {
            try
            {
                XmlDocument objDocument = new XmlDocument();
                objDocument.LoadXml(strRequest);
                XmlElement objRoot = objDocument.DocumentElement;
                if (objRoot.LocalName != "FDT" || objRoot.NamespaceURI != strSchema)
                {
                    return null;
                }
                foreach (XmlNode objNode in objRoot.ChildNodes)
                {
                    if (objNode is XmlElement)
                    {
                        return (XmlElement)objNode;
                    }
                }
            }
            catch (XmlException)
            {
            }
            return null;
        }

        /// <summary>The client of the open session that a request names; null when none.</summary>
        private IFdtCommunicationEvents Client(XmlElement objRequest)
        {
            if (objRequest == null)
            {
                return null;
            }
            lock (objLock)
            {
                IFdtCommunicationEvents objClient;
                dictSessions.TryGetValue(objRequest.GetAttribute("communicationReference"), out objClient);
                return objClient;
            }
        }

        private string Open(IFdtCommunicationEvents objClient)
        {
            string strReference = Guid.NewGuid().ToString();
            lock (objLock)
            {
                dictSessions[strReference] = objClient;
            }
            return strReference;
        }

        private bool Close(string strReference)
        {
            lock (objLock)
            {
                return dictSessions.Remove(strReference ?? string.Empty);
            }
        }

        private bool IsOpen(string strReference)
        {
            lock (objLock)
            {
                return dictSessions.ContainsKey(strReference);
            }
        }

        private static bool AddressMatches(string strDeviceAddress, string strRequested)
        {
            int intRequested;
            return strDeviceAddress.Length == 0 ||
                   (int.TryParse(strRequested, NumberStyles.Integer, CultureInfo.InvariantCulture, out intRequested) && intRequested == Device.Number(strDeviceAddress, -1));
        }

        private void Post(Action objAnswer)
        {
            try
            {
                objAnswers.Add(objAnswer);
            }
            catch (InvalidOperationException)
            {
                // The channel is disposed: nothing is answered any more.
            }
        }

        private void AnswerLoop()
        {
            foreach (Action objAnswer in objAnswers.GetConsumingEnumerable())
            {
                Thread.Sleep(ResponseDelay);
                try
                {
                    objAnswer();
                }
                catch (Exception objException)
                {
                    // A frame survives a faulty request or client; the fault is only traced.
                    System.Diagnostics.Trace.WriteLine("FrameChannel: " + objException);
                }
            }
        }
        #endregion
    }
}
