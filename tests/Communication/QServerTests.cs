/*
 * Drives the protocol servers built by CommunicationFactory against a simulated device channel
 * loaded from XML, and checks connect, queued reads and writes, disconnect, abort, timeout and
 * flush. RecordingClient is registered as the host that each server reports to. It logs every
 * callback under a lock and wakes waiting threads, so a test can send asynchronous requests and
 * then block in WaitFor until the n-th answer of a given name arrives. Start builds a fresh
 * channel and server, can run several times in one test, and registers both for disposal. Config
 * writes altered copies of a server configuration to temp files, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Xunit;

namespace Tests.Communication
{
    /// <summary>The host side of a QServer (the part RecordManager plays): records every answer.</summary>
    internal sealed class RecordingClient : ICServerResponse
    {
        /// <summary>
        /// Holds only the answer names in arrival order, for Count and for the failure message. It
        /// is also the lock and monitor object that guards Calls.
        /// </summary>
        private readonly List<string> lstEvents = new List<string>();
        /// <summary>
        /// Each entry holds the answer name at index 0 followed by the recorded arguments, so index
        /// 1 is the first argument. For example, a Connect entry holds hResult at index 4.
        /// </summary>
        public readonly List<object[]> Calls = new List<object[]>();
        /// <summary>Called with each answer's name after it is recorded, on the answering thread.</summary>
        public Action<string> Then;

        /// <summary>
        /// Appends under the lock and calls PulseAll, so every thread blocked in WaitFor wakes and
        /// rechecks. Always returns S_OK, so each answer is reported to the server as accepted.
        /// </summary>
        private GeneralCodes Record(string strName, params object[] objArgs)
        {
            lock (lstEvents)
            {
                lstEvents.Add(strName);
                // The entry is one slot longer than the arguments: Record("Write", 7, 0, data)
                // stores ["Write", 7, 0, data].
                object[] objCall = new object[objArgs.Length + 1];
                objCall[0] = strName;
                objArgs.CopyTo(objCall, 1);
                Calls.Add(objCall);
                Monitor.PulseAll(lstEvents);
            }
            // Runs after the lock is released, so a handler that sends another request does not
            // hold lstEvents while that request is answered and recorded.
            if (Then != null) Then(strName);
            return GeneralCodes.S_OK;
        }

        /// <summary>Waits (at most 5 s) until the n-th answer of this name came; returns its arguments.</summary>
        public object[] WaitFor(string strName, int intNumber = 1, int intTimeout = 5000)
        {
            // Fixed deadline, so the total wait across several wake-ups never exceeds intTimeout.
            DateTime dtEnd = DateTime.Now.AddMilliseconds(intTimeout);
            lock (lstEvents)
            {
                while (true)
                {
                    // Rescanned on every wake-up, because PulseAll fires for answers of any name.
                    List<object[]> lstMatches = Calls.FindAll(c => (string)c[0] == strName);
                    if (lstMatches.Count >= intNumber)
                    {
                        // intNumber counts from 1: WaitFor("Read", 2) returns the second Read
                        // answer, whether it has just arrived or came earlier.
                        return lstMatches[intNumber - 1];
                    }
                    TimeSpan tsLeft = dtEnd - DateTime.Now;
                    // Once the deadline has passed, the test fails with the names received so far,
                    // e.g. "no Read #2; got: Connect,Read".
                    Assert.True(tsLeft > TimeSpan.Zero, "no " + strName + " #" + intNumber + "; got: " + string.Join(",", lstEvents));
                    // Releases the lock while waiting and returns on a pulse or when the remaining
                    // time runs out. The loop then checks again.
                    Monitor.Wait(lstEvents, tsLeft);
                }
            }
        }

        /// <summary>
        /// Counts names already received, without waiting. Tests use it to find the next number to
        /// wait for.
        /// </summary>
        public int Count(string strName)
        {
            lock (lstEvents) { return lstEvents.FindAll(s => s == strName).Count; }
        }

        /// <summary>
        /// Stores address, device info, response array and hResult at indexes 1 to 4. That is why
        /// tests read [4] as the connect result.
        /// </summary>
        public GeneralCodes ConnectResponse(string AddressInfo, object objDeviceInfo, ref int[] intRespArrayData, int hResult)
        { return Record("Connect", AddressInfo, objDeviceInfo, intRespArrayData, hResult); }
        /// <summary>
        /// Only the transaction number and result are kept; the arrays are not recorded.
        /// </summary>
        public GeneralCodes DataExchangeResponse(int TransActionNumber, int iResult, byte bytRespLen, ref int[] intRespArrayData, byte bytDataLen, ref int[] intDataArray)
        { return Record("DataExchange", TransActionNumber, iResult); }
        /// <summary>
        /// Keeps the locally-generated flag at index 1 and the reason at index 2. The timeout tests
        /// expect reason 2 there.
        /// </summary>
        public GeneralCodes DisConnectIndication(byte bytLocallyGenerated, byte bytInstance, byte bytReason, int iDetail)
        { return Record("DisConnectIndication", bytLocallyGenerated, bytReason); }
        public GeneralCodes DisConnectResponse()
        { return Record("DisConnectResponse"); }
        /// <summary>
        /// Records a separate copy of the data, sized by bytDataLen, so the recorded array does not
        /// share storage with intDataArray.
        /// </summary>
        public GeneralCodes ReadResponse(int TransActionNumber, int iResult, byte bytRespLen, ref int[] intRespArrayData, byte bytDataLen, ref int[] intDataArray)
        {
            // With bytDataLen 5 and a three-element intDataArray the copy is [a, b, c, 0, 0]. A
            // null array gives five zeros, and length 0 gives an empty array.
            int[] intData = new int[bytDataLen];
            if (intDataArray != null) Array.Copy(intDataArray, intData, Math.Min(bytDataLen, intDataArray.Length));
            // Index 1 is the transaction number, 2 the result, 3 the response array as passed, and
            // 4 the copied data.
            return Record("Read", TransActionNumber, iResult, intRespArrayData, intData);
        }
        public GeneralCodes SetAddressInfo(string AddressInfo)
        { return Record("SetAddressInfo", AddressInfo); }
        /// <summary>
        /// The response array is kept at index 3, next to the transaction number and result.
        /// </summary>
        public GeneralCodes WriteResponse(int TransActionNumber, int hResult, byte RespLen, ref int[] intRespArrayData)
        { return Record("Write", TransActionNumber, hResult, intRespArrayData); }
    }

    /// <summary>
    /// The communication jobs through the real QServers (024) and the frame's channel stand-in:
    /// connect, read/write through the queue, disconnect/abort/timeout.
    /// </summary>
    public class QServerTests : IDisposable
    {
        /// <summary>
        /// The Data and XML folders for devices and server configurations are looked up under this
        /// directory.
        /// </summary>
        private static readonly string strBase = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Every channel and server created by Start, disposed in the order added. When a test
        /// calls Start twice, the earlier pair stays alive until Dispose.
        /// </summary>
        private readonly List<IDisposable> lstCleanup = new List<IDisposable>();
        /// <summary>
        /// Temporary configuration copies made by Config, or directly by a test, deleted in
        /// Dispose.
        /// </summary>
        private readonly List<string> lstFiles = new List<string>();

        /// <summary>
        /// Replaced by each Start, so after a second Start this refers to the new device only.
        /// </summary>
        private FrameChannel objChannel;
        /// <summary>
        /// Also replaced by each Start. A test that needs the earlier server keeps it in a local
        /// variable first.
        /// </summary>
        private QServerBase objServer;
        /// <summary>
        /// One client is shared by every server started in a test, so answer counts add up across
        /// Starts. That is why later connects wait for the second Connect answer.
        /// </summary>
        private readonly RecordingClient objClient = new RecordingClient();

        /// <summary>CreateQServer → fncInit → SetCommunication → AddClient, as RecordManager does.</summary>
        private void Start(Protocol enmProtocol, string strDevice, string strConfig = null)
        {
            // The channel simulates the device described by the named XML file.
            objChannel = new FrameChannel(Path.Combine(strBase, "Data", "Communication", strDevice));
            lstCleanup.Add(objChannel);
            objServer = (QServerBase)CommunicationFactory.CreateQServer(enmProtocol);
            lstCleanup.Add(objServer);
            // Hart uses the HART configuration; any other protocol falls back to the Profibus
            // file.
            string strDefault = Path.Combine(strBase, "XML", enmProtocol == Protocol.Hart ? "DTGCServerHART.xml" : "DTGCServerProfibus.xml");
            // A configuration path from Config or a test replaces the default. Init must succeed
            // before the channel and client are set.
            Assert.Equal(GeneralCodes.S_OK, objServer.fncInit(strConfig ?? strDefault, "TAG-1", SupportedFDTVersion.FDT_Version_12));
            Assert.Equal(GeneralCodes.S_OK, objServer.SetCommunication(objChannel));
            string[] strKeys = new string[0];
            // AddClient receives an empty key array by reference.
            Assert.Equal(GeneralCodes.S_OK, objServer.AddClient(objClient, ref strKeys));
            // The DTM hands the tag and poll address over before it connects (ClsTkDispatcher).
            objServer.SetAddressInfo("PT-101", "0");
        }

        /// <summary>A copy of the shipped QServer config with some values replaced.</summary>
        private string Config(string strFile, string strKey, string strValue)
        {
            // Reads the configuration shipped in the XML folder; the original file is never
            // changed.
            string strText = File.ReadAllText(Path.Combine(strBase, "XML", strFile));
            // Moves past "<" + key + ">". For example, "<Poll_Interval>" found at index 100 gives
            // 100 + 13 + 2 = 115. Only the first occurrence is used. If the tag is missing, intEnd
            // is -1 and Substring throws.
            int intStart = strText.IndexOf("<" + strKey + ">", StringComparison.Ordinal) + strKey.Length + 2;
            int intEnd = strText.IndexOf("</" + strKey + ">", StringComparison.Ordinal);
            // A GUID without dashes gives each copy a unique name in the temp folder.
            string strPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // Keeps the text before and after the element and puts strValue between the opening
            // and closing tags.
            File.WriteAllText(strPath, strText.Substring(0, intStart) + strValue + strText.Substring(intEnd));
            lstFiles.Add(strPath);
            return strPath;
        }

        /// <summary>
        /// Connects a Hart server to poll address "0" with the identity strings of the simulated
        /// transmitter.
        /// </summary>
        private void ConnectHart()
        {
            Start(Protocol.Hart, "HartTransmitter.xml");
            // ConnectRequest only accepts the job. The real result arrives later as a Connect
            // callback, hence the WaitFor that follows.
            Assert.Equal(GeneralCodes.OK, objServer.ConnectRequest("0", new[] { "0x1A", "0x0A" }));
            Assert.Equal(0, (int)objClient.WaitFor("Connect")[4]);
        }

        private void ConnectProfibus()
        {
            Start(Protocol.ProfiBus, "ProfibusTransmitter.xml");
            // Connects at bus address 5 with four identity strings. The simulated device must
            // match the first two for the result to be 0.
            Assert.Equal(GeneralCodes.OK, objServer.ConnectRequest("5", new[] { "0x001A", "PA-PRESSURE", "16", "1" }));
            Assert.Equal(0, (int)objClient.WaitFor("Connect")[4]);
        }

        public void Dispose()
        {
            // Servers and channels are disposed first, then the temp files are deleted.
            foreach (IDisposable objItem in lstCleanup) objItem.Dispose();
            foreach (string strFile in lstFiles) File.Delete(strFile);
        }

        // ---- Job 1: connect ----

        [Fact]
        public void HartConnectAnswersTheDevicesAddressAndIdentity()
        {
            // The connect answer has already been awaited inside ConnectHart, so WaitFor returns
            // it at once.
            ConnectHart();
            object[] objCall = objClient.WaitFor("Connect");
            Assert.Equal("0", objCall[1]);
            // The hex identity strings come back as decimal: "0x1A" becomes "26" and "0x0A"
            // becomes "10".
            Assert.Equal(new[] { "26", "10" }, (string[])objCall[2]);
            int[] intIdentity = (int[])objCall[3];
            // The second and third identity values equal the requested manufacturer and device
            // type.
            Assert.Equal(new[] { 254, 0x1A, 0x0A }, new[] { intIdentity[0], intIdentity[1], intIdentity[2] });
            Assert.Equal(new[] { 0x00, 0xA1, 0xB2 }, new[] { intIdentity[9], intIdentity[10], intIdentity[11] });
            // A successful connect leaves exactly one session open on the channel.
            Assert.Equal(1, objChannel.SessionCount);
        }

        [Fact]
        public void HartConnectRefusesAnotherManufacturerOrDeviceType()
        {
            // Each identity differs from the device in one value: manufacturer 0x1B instead of
            // 0x1A, or device type 11 instead of 10, written in decimal.
            foreach (string[] strIdentity in new[] { new[] { "0x1B", "0x0A" }, new[] { "26", "11" } })
            {
                // A new server and channel are built per identity, but the client is shared across
                // them.
                Start(Protocol.Hart, "HartTransmitter.xml");
                objServer.ConnectRequest("0", strIdentity);
                // Waits for the answer after those already counted: number 1 in the first pass,
                // number 2 in the second.
                object[] objCall = objClient.WaitFor("Connect", objClient.Count("Connect") + 1);
                Assert.NotEqual(0, (int)objCall[4]);
                // The session may close after the refusal is answered, so the count is polled for
                // up to 2 s.
                SpinWait.SpinUntil(() => objChannel.SessionCount == 0, 2000);
                Assert.Equal(0, objChannel.SessionCount);
            }
        }

        [Fact]
        public void ProfibusConnectChecksManufacturerAndDeviceIdAtTheBusAddress()
        {
            ConnectProfibus();
            object[] objCall = objClient.WaitFor("Connect");
            Assert.Equal("5", objCall[1]);
            // For Profibus the device info is an object array with the tag at index 1, not the
            // Hart string array.
            Assert.Equal("PA-PRESSURE", ((object[])objCall[2])[1]);
            Assert.Equal(1, objChannel.SessionCount);
        }

        [Fact]
        public void ProfibusConnectAcceptsADeviceIdShorterThanItsSixteenBytes()
        {
            string strPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // The device file copy carries a device id shorter than sixteen bytes; the connect
            // must still succeed.
            File.WriteAllText(strPath, File.ReadAllText(Path.Combine(strBase, "Data", "Communication", "ProfibusTransmitter.xml")).Replace("50412D50524553535552450000000000", "50412D5052455353555245"));
            lstFiles.Add(strPath);
            // Path.Combine returns an absolute second argument unchanged, so Start uses this temp
            // file as the device description.
            Start(Protocol.ProfiBus, strPath);
            objServer.ConnectRequest("5", new[] { "0x001A", "PA-PRESSURE", "16", "1" });
            Assert.Equal(0, (int)objClient.WaitFor("Connect")[4]);
        }

        [Fact]
        public void HartConnectSendsATagWithAnAmpersand()
        {
            Start(Protocol.Hart, "HartTransmitter.xml");
            // Replaces the tag set by Start with one containing '&'. The connect must still answer
            // 0.
            objServer.SetAddressInfo("P&ID-1", "0");
            objServer.ConnectRequest("0", new[] { "0x1A", "0x0A" });
            Assert.Equal(0, (int)objClient.WaitFor("Connect")[4]);
        }

        // ---- Job 2: read and write through the queue ----

        [Fact]
        public void HartReadsAndWritesInARowReachTheDevice()
        {
            // Three requests are queued back to back without waiting in between. The answers must
            // come back in the order sent.
            ConnectHart();
            int intRead1 = 0, intWrite = 0, intRead2 = 0;
            // The first element is the command number and the second the data length. The write
            // carries command 12 with three data bytes after the length.
            int[] intRead = { 1, 0 };
            int[] intWriteReq = { 12, 3, 0x41, 0x42, 0x43 };
            int[] intReadBack = { 12, 0 };
            // Each request hands back its transaction number through the ref argument, to be
            // matched against the answers.
            Assert.Equal(GeneralCodes.OK, objServer.ReadIORequest(ref intRead, ref intRead1));
            Assert.Equal(GeneralCodes.OK, objServer.WriteIORequest(ref intWriteReq, ref intWrite));
            Assert.Equal(GeneralCodes.OK, objServer.ReadIORequest(ref intReadBack, ref intRead2));

            object[] objFirst = objClient.WaitFor("Read", 1);
            object[] objWritten = objClient.WaitFor("Write", 1);
            object[] objSecond = objClient.WaitFor("Read", 2);
            Assert.Equal(intRead1, (int)objFirst[1]);
            Assert.Equal(0, (int)objFirst[2]);
            // The response array echoes command 1 followed by two zeros.
            Assert.Equal(new[] { 1, 0, 0 }, (int[])objFirst[3]);
            Assert.Equal(new[] { 0x0C, 0x42, 0xC8, 0x00, 0x00 }, (int[])objFirst[4]);
            Assert.Equal(intWrite, (int)objWritten[1]);
            Assert.Equal(0, (int)objWritten[2]);
            // The simulated device now stores the written bytes for command 12.
            Assert.Equal(new byte[] { 0x41, 0x42, 0x43 }, objChannel.Device.GetCommandData(12));
            Assert.Equal(intRead2, (int)objSecond[1]);
            // The read-back returns the written bytes, which shows the write finished before the
            // second read was sent.
            Assert.Equal(new[] { 0x41, 0x42, 0x43 }, (int[])objSecond[4]);
        }

        [Fact]
        public void ProfibusReadsAndWritesInARowReachTheDevice()
        {
            ConnectProfibus();
            int intRead1 = 0, intWrite = 0, intRead2 = 0;
            // The write uses 95 instead of 94 with the same next three values, followed by five
            // data bytes.
            int[] intRead = { 94, 1, 20, 5 };
            int[] intWriteReq = { 95, 1, 20, 5, 0x40, 0x00, 0x00, 0x00, 0x80 };
            int[] intReadBack = { 94, 1, 20, 5 };
            Assert.Equal(GeneralCodes.OK, objServer.ReadIORequest(ref intRead, ref intRead1));
            Assert.Equal(GeneralCodes.OK, objServer.WriteIORequest(ref intWriteReq, ref intWrite));
            Assert.Equal(GeneralCodes.OK, objServer.ReadIORequest(ref intReadBack, ref intRead2));

            object[] objFirst = objClient.WaitFor("Read", 1);
            object[] objWritten = objClient.WaitFor("Write", 1);
            object[] objSecond = objClient.WaitFor("Read", 2);
            Assert.Equal(intRead1, (int)objFirst[1]);
            Assert.Equal(0, (int)objFirst[2]);
            // Only the first four response values are compared, because the array may be longer.
            Assert.Equal(new[] { 94, 1, 20, 5 }, Head((int[])objFirst[3], 4));
            // The first read returns the device's initial value. The read after the write returns
            // the written five bytes.
            Assert.Equal(new[] { 0x3F, 0x80, 0x00, 0x00, 0x80 }, (int[])objFirst[4]);
            Assert.Equal(intWrite, (int)objWritten[1]);
            Assert.Equal(0, (int)objWritten[2]);
            // The write's response array has exactly these four values.
            Assert.Equal(new[] { 95, 1, 20, 5 }, (int[])objWritten[3]);
            Assert.Equal(intRead2, (int)objSecond[1]);
            Assert.Equal(new[] { 0x40, 0x00, 0x00, 0x00, 0x80 }, (int[])objSecond[4]);
        }

        // ---- Job 3: disconnect, abort, timeout ----

        [Fact]
        public void DisconnectAndAbortCloseTheSession()
        {
            ConnectHart();
            // Disconnect returns S_OK, whereas ConnectRequest and the IO requests return OK.
            Assert.Equal(GeneralCodes.S_OK, objServer.DisConnectRequest());
            objClient.WaitFor("DisConnectResponse");
            Assert.Equal(0, objChannel.SessionCount);

            // The same server reconnects. Its answer is the second Connect recorded by the shared
            // client.
            Assert.Equal(GeneralCodes.OK, objServer.ConnectRequest("0", new[] { "0x1A", "0x0A" }));
            Assert.Equal(0, (int)objClient.WaitFor("Connect", 2)[4]);
            Assert.Equal(1, objChannel.SessionCount);
            Assert.Equal(GeneralCodes.S_OK, objServer.Abort());
            // Abort closes the session asynchronously, so the count is polled for up to 2 s.
            Assert.True(SpinWait.SpinUntil(() => objChannel.SessionCount == 0, 2000));
        }

        [Fact]
        public void AMuteDeviceEndsInDisconnectIndicationAfterThePollInterval()
        {
            // A 300 ms poll interval comes from a temp copy of the Profibus configuration.
            Start(Protocol.ProfiBus, "ProfibusTransmitter.xml", Config("DTGCServerProfibus.xml", "Poll_Interval", "300"));
            objServer.ConnectRequest("5", new[] { "0x001A", "PA-PRESSURE", "16", "" });
            Assert.Equal(0, (int)objClient.WaitFor("Connect")[4]);
            // The device stops answering only after the connect has succeeded.
            objChannel.Device.Answers = false;
            int intNumber = 0;
            int[] intRead = { 94, 1, 20, 5 };
            DateTime dtSent = DateTime.Now;
            objServer.ReadIORequest(ref intRead, ref intNumber);
            // Reason 2, recorded at index 2, must arrive within 3 s of the read being sent.
            Assert.Equal((byte)2, objClient.WaitFor("DisConnectIndication", 1, 3000)[2]);
            // The 250 ms bound leaves a margin under the 300 ms interval for timer imprecision.
            Assert.True(DateTime.Now - dtSent >= TimeSpan.FromMilliseconds(250));
        }

        [Fact]
        public void AFlushOfOneServersQueueDoesNotHoldBackAnotherServersRequests()
        {
            // Server A's device is mute, so its reads stay queued and its flush fails the third one;
            // that answer makes the client read through server B while A's flush is still going on.
            ConnectHart();
            // Keeps server A, because the next Start replaces objServer and objChannel with server
            // B.
            QServerBase objServerA = objServer;
            // Only A's channel goes mute; B gets a new channel that answers.
            objChannel.Device.Answers = false;
            Start(Protocol.Hart, "HartTransmitter.xml");
            Assert.Equal(GeneralCodes.OK, objServer.ConnectRequest("0", new[] { "0x1A", "0x0A" }));
            // B's answer is the second Connect recorded by the shared client.
            Assert.Equal(0, (int)objClient.WaitFor("Connect", 2)[4]);
            int intOnB = 0, intOnA = 0;
            // On a Read answer, while intOnB is still 0, the handler sends one read through B from
            // the answering thread. It stops sending once ReadIORequest has written a nonzero
            // transaction number into intOnB.
            objClient.Then = strName =>
            {
                int[] intCmd1 = { 1, 0 };
                if (strName == "Read" && intOnB == 0) objServer.ReadIORequest(ref intCmd1, ref intOnB);
            };
            // All three reads go to the mute server A; intOnA ends up holding the last one's
            // transaction number.
            for (int i = 0; i < 3; i++)
            {
                int[] intCmd1 = { 1, 0 };
                objServerA.ReadIORequest(ref intCmd1, ref intOnA);
            }
            Assert.Equal(GeneralCodes.S_OK, objServerA.FlushCServerQueue());

            // The first Read answer is A's third request, failed by the flush.
            Assert.Equal(intOnA, (int)objClient.WaitFor("Read", 1)[1]);
            object[] objOnB = objClient.WaitFor("Read", 2);
            // The second Read answer is B's read with result 0, delivered while A's flush is still
            // running.
            Assert.Equal(new object[] { intOnB, 0 }, new[] { objOnB[1], objOnB[2] });
        }

        [Fact]
        public void AFlushKeepsTheRequestInFlightAndSendsItOnce()
        {
            ConnectHart();
            // Each device answer is delayed 500 ms, so the first request is still in flight when
            // the flush runs.
            objChannel.ResponseDelay = 500;
            // The counting wrapper replaces the channel only after connecting, so only request
            // transactions are counted.
            CountingChannel objCounting = new CountingChannel(objChannel);
            objServer.SetCommunication(objCounting);
            int[] intNumbers = new int[4];
            int[] intCmd1 = { 1, 0 };
            int[] intCmd12 = { 12, 0 };
            objServer.ReadIORequest(ref intCmd1, ref intNumbers[0]);
            objServer.ReadIORequest(ref intCmd12, ref intNumbers[1]);
            objServer.ReadIORequest(ref intCmd1, ref intNumbers[2]);
            // After 200 ms the first read has been sent and is awaiting its delayed answer, while
            // the next two are still queued.
            Thread.Sleep(200);
            Assert.Equal(GeneralCodes.S_OK, objServer.FlushCServerQueue());
            objServer.ReadIORequest(ref intCmd12, ref intNumbers[3]);

            // After the fourth answer, the sleep gives time for any extra or duplicate answer to
            // arrive before counting.
            objClient.WaitFor("Read", 4);
            Thread.Sleep(1200);
            // The answer order must be: third request, first, second, then the one queued after
            // the flush.
            Assert.Equal(new object[] { intNumbers[2], intNumbers[0], intNumbers[1], intNumbers[3] },
                objClient.Calls.FindAll(c => (string)c[0] == "Read").ConvertAll(c => c[1]));
            Assert.Equal(4, objClient.Count("Read"));
            // Four answers but three transactions: one request is answered without being sent.
            Assert.Equal(3, objCounting.Transactions);
        }

        /// <summary>The frame's channel, counting the transactions sent through it.</summary>
        private sealed class CountingChannel : Jigfdt.Fdt100.IFdtCommunication
        {
            private readonly FrameChannel objInner;
            public int Transactions;
            /// <summary>
            /// Every call is forwarded to the wrapped frame channel; only transactions are counted
            /// on the way.
            /// </summary>
            public CountingChannel(FrameChannel objChannel) { objInner = objChannel; }
            public bool ConnectRequest(Jigfdt.Fdt100.IFdtCommunicationEvents callback, string invokeId, string protocolId, string request)
            { return objInner.ConnectRequest(callback, invokeId, protocolId, request); }
            public bool DisconnectRequest(string invokeId, string request) { return objInner.DisconnectRequest(invokeId, request); }
            public bool TransactionRequest(string invokeId, string request)
            {
                // Interlocked, because transactions can be sent from server threads while the test
                // reads the count.
                Interlocked.Increment(ref Transactions);
                return objInner.TransactionRequest(invokeId, request);
            }
            public void Abort(string request) { objInner.Abort(request); }
        }

        [Fact]
        public void RequestsGoOutWithoutADelayWhenTheConfigurationHasNoNumberOrIsMissing()
        {
            // The shared configuration file is changed in place, so finally restores its original
            // text.
            string strConfig = DTM500Config.CONFIG_FILE_PATH;
            string strOriginal = File.ReadAllText(strConfig);
            // Replaces the numeric request delay with text that is not a number.
            File.WriteAllText(strConfig, strOriginal.Replace("<Request_delay>0<", "<Request_delay>none<"));
            try
            {
                ConnectHart();
                // Deleted after connecting, so the read runs without any configuration file;
                // finally writes it back.
                File.Delete(strConfig);
                int intRead = 0;
                int[] intCmd1 = { 1, 0 };
                objServer.ReadIORequest(ref intCmd1, ref intRead);
                // The read must be answered within WaitFor's default 5 s.
                Assert.Equal(intRead, (int)objClient.WaitFor("Read")[1]);
            }
            finally
            {
                File.WriteAllText(strConfig, strOriginal);
            }
        }

        // ---- Faults on these paths ----

        [Fact]
        public void HartConnectByTagAndRefusedAddresses()
        {
            // Driver_AddressMode 0: the identity check is command 11 with the packed tag.
            Start(Protocol.Hart, "HartTransmitter.xml", Config("DTGCServerHART.xml", "Driver_AddressMode", "0"));
            // With address mode 0 the connect address is the tag "PT-101" instead of a poll
            // address.
            objServer.ConnectRequest("PT-101", new[] { "0x1A", "0x0A" });
            object[] objCall = objClient.WaitFor("Connect");
            Assert.Equal(0, (int)objCall[4]);
            // The identity is reported in decimal, as in a connect by poll address.
            Assert.Equal(new[] { "26", "10" }, (string[])objCall[2]);

            // Poll addresses from 16 on are not connected at all.
            Start(Protocol.Hart, "HartTransmitter.xml");
            // A new default server gets poll address 16. Its refusal is the second Connect answer
            // of the shared client.
            objServer.ConnectRequest("16", new[] { "0x1A", "0x0A" });
            Assert.NotEqual(0, (int)objClient.WaitFor("Connect", 2)[4]);
            // Checked at once, without polling, so no session may have been opened at all.
            Assert.Equal(0, objChannel.SessionCount);
        }

        [Fact]
        public void HartResponseCodesComeBackWithTheAnswer()
        {
            ConnectHart();
            int intWarn = 0, intUnknown = 0, intNext = 0;
            int[] intCmd48 = { 48, 0 };
            int[] intCmd200 = { 200, 0 };
            int[] intCmd1 = { 1, 0 };
            // The three reads are queued together, so a warning answer must not stop the queue.
            objServer.ReadIORequest(ref intCmd48, ref intWarn);
            objServer.ReadIORequest(ref intCmd200, ref intUnknown);
            objServer.ReadIORequest(ref intCmd1, ref intNext);
            object[] objWarn = objClient.WaitFor("Read", 1);
            object[] objUnknown = objClient.WaitFor("Read", 2);
            object[] objNext = objClient.WaitFor("Read", 3);
            // Commands 48 and 200 both answer CSV_W_APPLICATION_SPECIFIC. Their response arrays
            // differ in the second value: 8 for one, 64 for the other.
            Assert.Equal(new object[] { intWarn, (int)GeneralCodes.CSV_W_APPLICATION_SPECIFIC }, new[] { objWarn[1], objWarn[2] });
            Assert.Equal(new[] { 48, 8, 0 }, (int[])objWarn[3]);
            Assert.Equal(new object[] { intUnknown, (int)GeneralCodes.CSV_W_APPLICATION_SPECIFIC }, new[] { objUnknown[1], objUnknown[2] });
            Assert.Equal(new[] { 200, 64, 0 }, (int[])objUnknown[3]);
            // The read after the two warnings still succeeds with result 0.
            Assert.Equal(new object[] { intNext, 0 }, new[] { objNext[1], objNext[2] });
        }

        [Fact]
        public void ProfibusErrorsComeBackAsErrorCodes()
        {
            // Unknown slot and index: the DPV1 error bytes, and the queue goes on.
            ConnectProfibus();
            int intUnknown = 0, intNext = 0;
            // The bad request differs from the good one in its second and third values.
            int[] intBad = { 94, 3, 99, 4 };
            int[] intGood = { 94, 1, 20, 5 };
            objServer.ReadIORequest(ref intBad, ref intUnknown);
            objServer.ReadIORequest(ref intGood, ref intNext);
            object[] objBad = objClient.WaitFor("Read", 1);
            object[] objGood = objClient.WaitFor("Read", 2);
            Assert.Equal(intUnknown, (int)objBad[1]);
            Assert.NotEqual(0, (int)objBad[2]);
            // The response starts with 94 followed by the error bytes. The data is empty because
            // no data length came with the error.
            Assert.Equal(new[] { 94, 0x80, 0xB0, 0x00 }, Head((int[])objBad[3], 4));
            Assert.Empty((int[])objBad[4]);
            Assert.Equal(new object[] { intNext, 0 }, new[] { objGood[1], objGood[2] });

            // Another device id at the address is refused and the session ended.
            Start(Protocol.ProfiBus, "ProfibusTransmitter.xml");
            // A different device id at the same address, answered as the second Connect.
            objServer.ConnectRequest("5", new[] { "0x001A", "OTHER-DEVICE", "16", "1" });
            Assert.NotEqual(0, (int)objClient.WaitFor("Connect", 2)[4]);
            // The refused session ends asynchronously, so the count is polled.
            Assert.True(SpinWait.SpinUntil(() => objChannel.SessionCount == 0, 2000));
        }

        [Fact]
        public void TimeoutAndAbortFailTheRequestsStillQueued()
        {
            // A 300 ms poll interval comes from a temp copy of the HART configuration.
            Start(Protocol.Hart, "HartTransmitter.xml", Config("DTGCServerHART.xml", "Poll_Interval", "300"));
            objServer.ConnectRequest("0", new[] { "0x1A", "0x0A" });
            Assert.Equal(0, (int)objClient.WaitFor("Connect")[4]);
            objChannel.Device.Answers = false;
            int intFirst = 0, intSecond = 0;
            int[] intCmd1 = { 1, 0 };
            int[] intCmd12 = { 12, 0 };
            objServer.ReadIORequest(ref intCmd1, ref intFirst);
            // Both reads are queued while the device is mute.
            objServer.ReadIORequest(ref intCmd12, ref intSecond);
            // The timeout shows up as a DisConnectIndication with reason 2 within 3 s.
            Assert.Equal((byte)2, objClient.WaitFor("DisConnectIndication", 1, 3000)[2]);
            object[] objFailed = objClient.WaitFor("Read", 1);
            // The first Read answer carries the second request's number and a nonzero result.
            Assert.Equal(intSecond, (int)objFailed[1]);
            Assert.NotEqual(0, (int)objFailed[2]);

            // Abort: the request in progress fails, one queued after the Abort is not sent.
            objChannel.Device.Answers = true;
            // The same server reconnects after the timeout disconnect.
            objServer.ConnectRequest("0", new[] { "0x1A", "0x0A" });
            Assert.Equal(0, (int)objClient.WaitFor("Connect", 2)[4]);
            // The device is mute until the Abort, so the read cannot be answered before it.
            objChannel.Device.Answers = false;
            int intAborted = 0, intLate = 0;
            int[] intWrite = { 12, 2, 0x55, 0x66 };
            // The read is sent while the device is mute. The Abort follows before the device
            // answers again.
            objServer.ReadIORequest(ref intCmd1, ref intAborted);
            objServer.Abort();
            objChannel.Device.Answers = true;
            // This write is queued after the Abort and must never reach the device.
            objServer.WriteIORequest(ref intWrite, ref intLate);
            // Waits for the third Read answer counted over the whole test.
            object[] objAborted = objClient.WaitFor("Read", 3);
            // The read in progress fails with result 1.
            Assert.Equal(new object[] { intAborted, 1 }, new[] { objAborted[1], objAborted[2] });
            Assert.True(SpinWait.SpinUntil(() => objChannel.SessionCount == 0, 2000));
            // The 300 ms pause gives the queued write time to be sent, if it ever were.
            Thread.Sleep(300);
            // Command 12's data stays 24 zero bytes, so the write never reached the device.
            Assert.Equal(new byte[24], objChannel.Device.GetCommandData(12));
        }

        /// <summary>
        /// Copies the first intCount elements. Array.Copy throws if intArray is shorter than that.
        /// </summary>
        private static int[] Head(int[] intArray, int intCount)
        {
            int[] intHead = new int[intCount];
            Array.Copy(intArray, intHead, intCount);
            return intHead;
        }
    }
}
