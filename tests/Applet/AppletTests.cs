using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Xunit;

namespace Tests.Applet
{
    /// <summary>A view as a device DTM has them: keeps its handle and every notification.</summary>
    public class TestAlwaysView : IView
    {
        /// <summary>
        /// Set by every constructor call, so the fixture reads it right after InitializeApplet to
        /// reach the view the applet built; it holds only the most recently created view.
        /// </summary>
        public static TestAlwaysView Last;
        public int Handle;
        public IAppletItemManager Manager;
        public bool Shown;
        /// <summary>
        /// One entry per notification: the item handle, the userlong given at registration, and the
        /// item's unsigned value read back when the notification arrived.
        /// </summary>
        public readonly List<int[]> Notes = new List<int[]>();

        public TestAlwaysView() { Last = this; }
        public ViewResult Destroy() { return ViewResult.OK; }
        public ViewResult Hide() { return ViewResult.OK; }
        public ViewResult Show() { Shown = true; return ViewResult.OK; }
        /// <summary>
        /// Keeps the handle and manager that the applet assigns; NotifyChanged reads Manager, so
        /// this must run before any notification.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            Handle = lViewHandle;
            Manager = clsAppletItemManager;
            return ViewResult.OK;
        }
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The value is fetched from the manager rather than passed in, so an item that is not
            // unsigned is recorded as whatever GetUIntValue leaves, 0 if it sets nothing.
            int intValue = 0;
            Manager.GetUIntValue(lAppletItemHandle, ref intValue);
            // Locked together with Values, because the test thread reads the list while the applet
            // may still be adding notifications.
            lock (Notes) Notes.Add(new[] { lAppletItemHandle, lUserlong, intValue });
            return ViewResult.OK;
        }
        public List<int> Values(int iItemHandle)
        {
            // Returns only the value column for one handle, in arrival order; for example, notes
            // [5,1,2], [9,6,0] and [5,1,4] give [2,4] for handle 5.
            lock (Notes) return Notes.FindAll(n => n[0] == iItemHandle).ConvertAll(n => n[2]);
        }
    }

    /// <summary>The host's instance-data store.</summary>
    internal sealed class Store : IFbInstanceData
    {
        /// <summary>
        /// Kept in memory only: WriteData overwrites an existing key and ReadData returns false for
        /// an unknown one, so each test starts with an empty store.
        /// </summary>
        public readonly Dictionary<string, string> Data = new Dictionary<string, string>();
        public bool ReadData(string sKey, out string sData) { return Data.TryGetValue(sKey, out sData); }
        public bool WriteData(string sKey, string sData) { Data[sKey] = sData; return true; }
    }

    /// <summary>
    /// The applet core (016) as the DTM drives it: new Applet → SetDBInstance → callback →
    /// InitializeApplet → QServer with the frame's channel → SetCServer → Connect → ... → Destroy.
    /// </summary>
    public class AppletTests : IDisposable
    {
        private static readonly string strBase = AppDomain.CurrentDomain.BaseDirectory;
        private readonly Store objStore = new Store();
        /// <summary>
        /// Created once per test, since xUnit builds a new class instance for each test method.
        /// </summary>
        private readonly DRAVEVIO.DTM500.Library.Applet objApplet = new DRAVEVIO.DTM500.Library.Applet(null);
        private readonly IApplet I;
        private IAppletItemManager M;
        private TestAlwaysView objView;
        private FrameChannel objChannel;
        private QServerBase objServer;

        public AppletTests()
        {
            // The store is set before InitializeApplet, in the same call order the DTM uses.
            I = objApplet;
            Assert.Equal(GeneralCodes.OK, I.SetDBInstance(objStore));
            I.ClsTkDispatcherAccess = null;
            Assert.Equal(GeneralCodes.OK, I.InitializeApplet(Path.Combine(strBase, "Data", "AppletTest.svd"), "params.xml", 1033, string.Empty));
            // Read after InitializeApplet, which the initialise test shows has already created the
            // view and handed it this manager.
            M = I.AppletItemManagerInstance;
            objView = TestAlwaysView.Last;
        }

        private void Connect()
        {
            // The channel answers from the simulated device description, and the server is bound
            // to it and given its tag and address before the applet receives it.
            objChannel = new FrameChannel(Path.Combine(strBase, "Data", "AppletDevice.xml"));
            objServer = (QServerBase)CommunicationFactory.CreateQServer(Protocol.Hart);
            Assert.Equal(GeneralCodes.S_OK, objServer.fncInit(Path.Combine(strBase, "XML", "DTGCServerHART.xml"), "TAG-1", SupportedFDTVersion.FDT_Version_12));
            Assert.Equal(GeneralCodes.S_OK, objServer.SetCommunication(objChannel));
            objServer.SetAddressInfo("TAG-1", "0");
            Assert.Equal(GeneralCodes.OK, I.SetCServer(objServer));
            Assert.Equal(GeneralCodes.OK, I.Connect());
            // Polling the private Connect item until it reports RUNNING lets every caller start on
            // a running connection, whatever the timing of Connect itself.
            int intConnect = Item("&&private&&Connect");
            Poll.Until(() => UInt(intConnect) == (int)RecordState.RUNNING);
        }

        public void Dispose()
        {
            // Disconnect runs only when Connect was used; the connect-state test disconnects by
            // itself and clears objServer, which skips both this call and the server dispose.
            if (objServer != null)
            {
                I.Disconnect();
            }
            // The applet is destroyed and disposed before its server and channel.
            I.Destroy();
            objApplet.Dispose();
            if (objServer != null) objServer.Dispose();
            if (objChannel != null) objChannel.Dispose();
        }

        private int Item(string strName)
        {
            int intHandle;
            // An unknown name fails the test here instead of returning a handle that cannot be
            // used.
            Assert.Equal(GeneralCodes.OK, M.GetItemHandle(strName, out intHandle));
            return intHandle;
        }

        private int UInt(int iHandle)
        {
            int intValue = 0;
            // The return code is ignored, and the value stays 0 if the call does not set it.
            M.GetUIntValue(iHandle, ref intValue);
            return intValue;
        }

        private int Subscribe(string strName, int iUserlong, int iInterval = 0)
        {
            int intHandle = 0;
            // The userlong comes back as the second entry of each note; Job 6 passes an interval
            // of 1 for once a second, while the default of 0 is used for plain subscriptions.
            Assert.Equal(GeneralCodes.OK, M.fncRegisterViewAtAppletItem(strName, false, objView.Handle, ref intHandle, iUserlong, iInterval));
            return intHandle;
        }

        private void RunSequence(Func<GeneralCodes> fncStart)
        {
            Assert.Equal(GeneralCodes.OK, fncStart());
            // Waits until no sequence is active, so the assertions that follow see the sequence's
            // final values.
            Poll.Until(() => !I.IsAnyActiveSequnce);
        }

        private static string Hex(byte[] bytData)
        {
            // BitConverter writes bytes separated by dashes, as in "0A-FF"; removing the dashes
            // gives "0AFF", which can be compared directly with the expected strings.
            return BitConverter.ToString(bytData).Replace("-", "");
        }

        // ---- Job 1: initialise from the SVD ----

        [Fact]
        public void InitializeMakesItemsRecordsSequencesAndStartsTheAlwaysView()
        {
            Assert.NotNull(objView);
            // During initialisation the view must be given this applet's manager and a positive
            // handle, and it must be shown.
            Assert.Same(M, objView.Manager);
            Assert.True(objView.Handle > 0);
            Assert.True(objView.Shown);
            foreach (string strName in new[] { "PV", "TAG", "&&Record_State&&REC_TAG", "&&Sequence_State&&UPLOAD" })
            {
                // Item asserts each lookup, including the generated record-state and
                // sequence-state names.
                Item(strName);
            }
            string strValue = null;
            // The parameter file name passed to InitializeApplet is stored in a private item.
            M.fncGetStringValue(Item("&&private_PM&&FileName"), ref strValue);
            Assert.Equal("params.xml", strValue);
            Assert.Equal(GeneralCodes.E_SEQUENCENOTFOUND, I.StartSequence("NO_SUCH"));
        }

        // ---- Job 2: notification and values of each data type ----

        [Fact]
        public void SubscribedViewIsNotifiedWithItsUserlongAndValuesReadBackAsWritten()
        {
            int intUnit = Subscribe("UNIT", 77);
            Assert.Equal(GeneralCodes.OK, M.fncPutUIntValue(intUnit, 3));
            // The check comes straight after the put, so the notification must be delivered before
            // fncPutUIntValue returns.
            Assert.Contains(objView.Notes, n => n[0] == intUnit && n[1] == 77 && n[2] == 3);

            float flt = 0; double dbl = 0; int ival = 0; int bcd = 0; bool flag = false; string text = null; int[] octets = null;
            M.fncPutFloatValue(Item("PV"), 12.5f);
            M.fncGetFloatValue(Item("PV"), ref flt);
            Assert.Equal(12.5f, flt);
            M.fncPutValueAsString(Item("DBL"), "-0.125");
            M.GetDoubleValue(Item("DBL"), ref dbl);
            Assert.Equal(-0.125, dbl);
            M.fncPutValueAsString(Item("IVAL"), "-42");
            M.fncGetIntValue(Item("IVAL"), ref ival);
            Assert.Equal(-42, ival);
            M.fncPutValueAsString(Item("BCDV"), "1234");
            M.fncGetBCDValue(Item("BCDV"), ref bcd);
            // BCD keeps one decimal digit per nibble, so the text 1234 reads back as 0x1234, which
            // is 4660 in decimal.
            Assert.Equal(0x1234, bcd);
            M.fncPutBooleanValue(Item("FLAG"), true);
            M.fncGetBooleanValue(Item("FLAG"), ref flag);
            Assert.True(flag);
            M.fncPutStringValue(Item("TEXT"), "hello");
            M.fncGetStringValue(Item("TEXT"), ref text);
            Assert.Equal("hello", text);
            // Octets are written as space-separated decimal bytes and read back as an int array.
            M.fncPutValueAsString(Item("OCT"), "1 2 254 255");
            M.fncGetOctetsValue(Item("OCT"), ref octets);
            Assert.Equal(new[] { 1, 2, 254, 255 }, octets);
            M.fncPutValueAsString(Item("TAG"), "PT-7");
            M.fncGetAsString(Item("TAG"), ref text, false);
            Assert.Equal("PT-7", text);
            // Dates round-trip in day/month/year form.
            M.fncPutValueAsString(Item("DATE"), "24/12/2020");
            M.fncGetAsString(Item("DATE"), ref text, false);
            Assert.Equal("24/12/2020", text);
        }

        // ---- Job 3: connect and disconnect ----

        [Fact]
        public void ConnectStateFollowsConnectAndDisconnect()
        {
            // Subscribing before Connect lets the view record every state change from the start.
            int intConnect = Subscribe("&&private&&Connect", 1);
            Connect();
            Assert.Equal(GeneralCodes.OK, I.Disconnect());
            Poll.Until(() => UInt(intConnect) == (int)RecordState.IDLE);
            List<int> lstStates = objView.Values(intConnect);
            // The first two notifications must be CONNECTING and then RUNNING, in that order,
            // while DISCONNECTING only has to appear somewhere.
            Assert.Equal(new[] { (int)RecordState.CONNECTING, (int)RecordState.RUNNING }, lstStates.GetRange(0, 2).ToArray());
            Assert.Contains((int)RecordState.DISCONNECTING, lstStates);
            // The server is disposed only after the channel's sessions reach 0; nulling objServer
            // then keeps Dispose from disconnecting and disposing a second time.
            Poll.Until(() => objChannel.SessionCount == 0);
            objServer.Dispose();
            objServer = null;
        }

        // ---- Job 4: one record read and written through its field layout ----

        [Fact]
        public void RecordBytesBecomeItemValuesAndBack()
        {
            Connect();
            RunSequence(() => I.StartSequence("READ_TAG"));
            string strTag = null, strDate = null;
            // After READ_TAG, TAG and DATE hold the values from the simulated device's record.
            M.fncGetAsString(Item("TAG"), ref strTag, true);
            M.fncGetAsString(Item("DATE"), ref strDate, true);
            Assert.Equal("TAG-1", strTag);
            Assert.Equal("15/06/2018", strDate);

            // WRITE_TAG sends the record built from the items, and the test compares the full data
            // the simulated device stored for command 18.
            M.fncPutValueAsString(Item("TAG"), "NEW-TAG");
            RunSequence(() => I.StartSequence("WRITE_TAG"));
            Assert.Equal("3855ED5011E0" + "820820820820820820820820" + "0F0676", Hex(objChannel.Device.GetCommandData(18)));
        }

        // ---- Job 5: upload, download, named sequences ----

        [Fact]
        public void UploadDownloadAndNamedSequencesRunOverTheirRecords()
        {
            Connect();
            // LoadFromDevice runs the upload, after which PV, UNIT and TAG hold device values and
            // the upload progress item reads 100.
            RunSequence(I.LoadFromDevice);
            float flt = 0; int intUnit = 0; string strTag = null;
            M.fncGetFloat(Item("PV"), ref flt, true);
            M.GetUInt(Item("UNIT"), ref intUnit, true);
            M.fncGetAsString(Item("TAG"), ref strTag, true);
            Assert.Equal(100.0f, flt);
            Assert.Equal(12, intUnit);
            Assert.Equal("TAG-1", strTag);
            Assert.Equal(100, UInt(Item("&&Sequence_Progress&&UPLOAD")));

            M.fncPutValueAsString(Item("DESCRIPTOR"), "DOWNLOADED");
            RunSequence(I.SaveToDevice);
            // Only the start of the command 18 data is compared.
            Assert.StartsWith("5011EDC60820" + "10F5CE30F044144820820820", Hex(objChannel.Device.GetCommandData(18)));

            // Changes the simulated device's data for command 1, so the forced READ_PV has a new
            // PV to read.
            objChannel.Device.Command(1, new byte[] { 0x0D, 0x41, 0x20, 0x00, 0x00 });
            RunSequence(() => I.ForceSequence("READ_PV"));
            M.fncGetFloat(Item("PV"), ref flt, true);
            Assert.Equal(10.0f, flt);
            // StartAdjust on the same sequence must also run to completion.
            RunSequence(() => I.StartAdjust("READ_PV"));

            // A 300 ms response delay keeps the first READ_PV running, so the immediate second
            // start is refused with E_SEQUENCERUNNING.
            objChannel.ResponseDelay = 300;
            Assert.Equal(GeneralCodes.OK, I.StartSequence("READ_PV"));
            Assert.Equal(GeneralCodes.E_SEQUENCERUNNING, I.StartSequence("READ_PV"));
            Poll.Until(() => !I.IsAnyActiveSequnce);
            Assert.Equal(GeneralCodes.E_SEQUENCENOTFOUND, I.StartSequence("NO_SUCH"));
        }

        // ---- Job 6: cyclic read ----

        [Fact]
        public void ItemWithUpdateIntervalIsReadCyclicallyUntilUnregistered()
        {
            Connect();
            int intPv = Subscribe("PV", 5, 1);
            // PV is read once a second, so its second value comes after about two seconds; on a
            // heavily loaded machine (the suite's classes run in parallel) it was seen to take over six.
            Poll.Until(() => objView.Values(intPv).Count >= 2, 15000);
            // After unregistering, REC_PV's state is subscribed without an interval, and its
            // notification count must not grow over a further 1.5 s.
            M.fncUnRegisterViewAtAppletItem(objView.Handle, intPv, false);
            int intRecordState = Subscribe("&&Record_State&&REC_PV", 6);
            Thread.Sleep(1500);
            int intCount = objView.Values(intRecordState).Count;
            Thread.Sleep(1500);
            Assert.Equal(intCount, objView.Values(intRecordState).Count);
        }

        [Fact]
        public void ItemsAreReadCyclicallyWithoutTheConfigurationFile()
        {
            string strConfig = DTM500Config.CONFIG_FILE_PATH;
            // The config file is read before deletion and written back in finally, so later tests
            // find it even if this one fails.
            string strOriginal = File.ReadAllText(strConfig);
            try
            {
                Connect();
                // Deleted after Connect, so only the cyclic reading that follows runs without the
                // file.
                File.Delete(strConfig);
                int intPv = Subscribe("PV", 5, 1);
                Poll.Until(() => objView.Values(intPv).Count >= 2, 15000);
            }
            finally
            {
                File.WriteAllText(strConfig, strOriginal);
            }
        }

        // ---- Job 7: instance data store ----

        [Fact]
        public void SaveChangeLoadAndCompareWithTheInstanceData()
        {
            Connect();
            RunSequence(I.LoadFromDevice);
            int intUnit = Item("UNIT");
            // Saves every item to the in-memory store; the comparison then reports OK because
            // device and instance data agree.
            Assert.Equal(GeneralCodes.OK, I.SaveToDatabase(string.Empty));
            Assert.Equal(GeneralCodes.OK, I.CompareDeviceAndInstanceDatasetStatus());
            M.fncPutUIntValue(intUnit, 7);
            // Loading from the store undoes the local change and brings UNIT back from 7 to the
            // uploaded 12.
            Assert.Equal(GeneralCodes.OK, I.LoadFromDatabase());
            Assert.Equal(12, UInt(intUnit));
            M.fncPutUIntValue(intUnit, 7);
            // Saving only UNIT stores 7 while the device still holds 12, so the comparison now
            // returns S_FALSE.
            Assert.Equal(GeneralCodes.OK, I.SaveParameterToDatabase(intUnit));
            Assert.Equal(GeneralCodes.S_FALSE, I.CompareDeviceAndInstanceDatasetStatus());
        }

        // ---- Faults in the rules the jobs rest on ----

        [Fact]
        public void InitializeReportsAnUnreadableSvd()
        {
            // A separate applet keeps the fixture's own applet initialised from the valid SVD; any
            // result other than OK passes.
            IApplet objOther = new DRAVEVIO.DTM500.Library.Applet(null);
            Assert.NotEqual(GeneralCodes.OK, objOther.InitializeApplet(Path.Combine(strBase, "Data", "Malformed.svd"), string.Empty, 1033, string.Empty));
            objOther.Destroy();
        }

        [Fact]
        public void ConnectStoresTheDevicesIdentity()
        {
            Connect();
            string strVendor = null, strDevice = null;
            M.fncGetStringValue(Item("&&private_PM&&VendorID"), ref strVendor);
            M.fncGetStringValue(Item("&&private_PM&&DeviceID"), ref strDevice);
            // Both identities are stored as strings during Connect, taken from the simulated
            // device.
            Assert.Equal("26", strVendor);
            Assert.Equal("10", strDevice);
        }

        [Fact]
        public void AWriteToTheControlItemCancelsTheRunningSequence()
        {
            Connect();
            // The delay keeps the upload running long enough for the control write to reach it.
            objChannel.ResponseDelay = 300;
            Assert.Equal(GeneralCodes.OK, I.LoadFromDevice());
            // Writing 1 to the upload's control item must end the sequence at once, before
            // progress reaches 100.
            M.PutUIntValue(Item("&&Sequence_Control&&UPLOAD"), 1, false);
            Assert.False(I.IsAnyActiveSequnce);
            Assert.NotEqual(100, UInt(Item("&&Sequence_Progress&&UPLOAD")));
            // Waits until REC_PV is back at record_ready, so the restarted upload does not meet a
            // record still in flight from the cancelled one.
            Poll.Until(() => UInt(Item("&&Record_State&&REC_PV")) == (int)RecordState.record_ready);
            RunSequence(() => I.StartSequence("UPLOAD"));
            Assert.Equal(100, UInt(Item("&&Sequence_Progress&&UPLOAD")));
        }

        [Fact]
        public void ARecordTheDeviceRefusesDoesNotStopTheSequence()
        {
            Connect();
            // This is the same command 1 data as in Job 5; READ_NONE_PV must still complete and
            // deliver the PV taken from it.
            objChannel.Device.Command(1, new byte[] { 0x0D, 0x41, 0x20, 0x00, 0x00 });
            RunSequence(() => I.StartSequence("READ_NONE_PV"));
            float flt = 0;
            M.fncGetFloat(Item("PV"), ref flt, true);
            Assert.Equal(10.0f, flt);
        }
    }
}
