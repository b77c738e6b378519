using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using FEX300;
using Xunit;

namespace Tests.FEX300
{
    /// <summary>
    /// The FEX300 always view as the frame runs it: the DTM for FEX300.svd on the frame's store and
    /// channel to stubs/devices/FEX300.xml, the view the SVD names, and the host's calls through the DTM.
    /// </summary>
    public class FEX300Tests : DtmFixture
    {
        /// <summary>
        /// The view as its class, needed for DTGItems. V is the same object seen through
        /// IAlwaysView, which the facts use for menus, events and state.
        /// </summary>
        private AlwaysView objView;
        private IAlwaysView V;

        /// <summary>
        /// With blnConnect false the device is attached but not connected, for facts about what the
        /// DTM answers before a connection.
        /// </summary>
        private void Create(bool blnConnect = true)
        {
            Assert.Equal(GeneralCodes.OK, base.Create(Path.Combine(strBase, "FEX300.svd")));
            // FetchStartAlwaysView is reached through the IFDTManagerCallback interface. The cast
            // to AlwaysView throws InvalidCastException if the SVD started another view class.
            objView = (AlwaysView)((IFDTManagerCallback)objDtm).FetchStartAlwaysView();
            V = objView;
            Attach("FEX300.xml");
            if (blnConnect)
            {
                Connect();
            }
        }

        /// <summary>
        /// Lets the fixture ask, through V.IsConnected, whether the view sees the connection.
        /// </summary>
        protected override bool ViewConnected()
        {
            return V.IsConnected;
        }

        /// <summary>Runs the frame's upload and waits for the view's adjust to end.</summary>
        private void Upload()
        {
            // The monitor is set up before the upload starts, so no early state change is lost.
            List<SequenceState> lstStates = Monitor("UPLOAD");
            Assert.Equal(GeneralCodes.OK, objDtm.Upload());
            Poll.Until(() => Ended(lstStates));
        }

        /// <summary>The states a sequence monitor of the test sees.</summary>
        private List<SequenceState> Monitor(string strSequence)
        {
            // The returned list stays empty until the first state arrives and keeps filling after
            // this method returns.
            List<SequenceState> lstStates = new List<SequenceState>();
            CM objMonitor = new CM();
            Assert.Equal(GeneralCodes.OK, objMonitor.Initialize(M, strSequence, "", false));
            objMonitor.Enabled = true;
            // Both this handler and Ended lock the list, so an add and a read never overlap.
            objMonitor.SequenceStateEvent += (s, e) => { lock (lstStates) lstStates.Add(e.State); };
            return lstStates;
        }

        private static bool Ended(List<SequenceState> lstStates)
        {
            lock (lstStates)
            {
                // A list such as [SequenceAdjusting, SequenceFinished] ends the wait. A list that
                // finished without ever adjusting, or whose last state is not SequenceFinished,
                // keeps Poll.Until waiting. On an empty list Contains is false first, so Last() is
                // never reached.
                return lstStates.Contains(SequenceState.SequenceAdjusting) && lstStates.Last() == SequenceState.SequenceFinished;
            }
        }

        /// <summary>
        /// Hides the fixture's Value with new and returns the item's current value as an object, so
        /// facts compare typed values such as 2L or 60L.
        /// </summary>
        private new object Value(string strName)
        {
            return objView.DTGItems.GetItemCurrentValue(strName);
        }

        private void Put(string strName, object objValue)
        {
            // Fails the fact unless the view's DTGItems accepts the typed value with OK. base.Put
            // is used instead where the value goes in as a string.
            Assert.Equal(GeneralCodes.OK, objView.DTGItems.PutItemValue(strName, objValue));
        }

        // ---- Jobs ----

        [Fact]
        public void TheAlwaysViewStartsWithItsMenusTheEasySetupStatesAndTheConnectState()
        {
            Create();
            string[] strArrMenus = { "Connect", "Disconnect", "Identification", "MainOperation", "Parameterize", "Simulation", "Operate", "EasySetUp",
                "About", "Diagnosis", "LoadFromDataBase", "SaveToDataBase", "Print", "MenuSetSlaveAddr", "LoadFromDevice", "SaveToDevice" };
            // Every named menu must exist on the view; a null from GetMenu fails the fact.
            Assert.All(strArrMenus, s => Assert.NotNull(V.GetMenu(s)));
            Assert.Equal("Main Operation", V.GetMenu("MainOperation").Caption);
            // Before any country code is put, the parameter menu text is the English caption; the
            // culture fact sees it change.
            Assert.Equal("Parameterize", Constants.MENU_PARAM_SVD);
            Assert.Equal(2L, Value("&&Menu_State&&EastSetUp_1"));
            Assert.Equal(2L, Value("&&Menu_State&&EasySetUp_13"));
            // True here because Create connected.
            Assert.True(V.IsCommunicationSet());
            Assert.Equal(3L, Value("&&Menu_State&&SaveToDevice"));
        }

        [Fact]
        public void UploadAndTheEasySetupDownloadEndInTheirAdjust()
        {
            Create();
            Upload();
            // The tag comes back padded, so it is trimmed before the compare.
            Assert.Equal("FT-300", ((string)Value("TAG")).Trim());
            Put("contrast", 70);
            // Hooked before StartSequence, the same way Upload does it.
            List<SequenceState> lstStates = Monitor("EasySetUp_Download");
            Assert.Equal(GeneralCodes.OK, objView.DTGItems.StartSequence("EasySetUp_Download"));
            Poll.Until(() => Ended(lstStates));
            Assert.Equal(70, objChannel.Device.GetCommandData(129)[3]);
        }

        [Fact]
        public void TagDescriptorCountryCodeAndTheOutputSelectionsFollowTheirItems()
        {
            Create();
            Upload();
            // These selections come from the uploaded items.
            Assert.Equal(2, V.Do1Do2Val);
            Assert.Equal(1, V.PulseMode);
            Assert.Equal(1, V.AlarmSelection);

            // Example: the 12-character flowmeter-12 comes back as FLOWMETE, cut to 8 characters
            // and upper-cased, in both TAG and the private tag item.
            Put("&&private_PM&&TagName", "flowmeter-12");
            Assert.Equal("FLOWMETE", ((string)Value("TAG")).Trim());
            Assert.Equal("FLOWMETE", Value("&&private_PM&&TagName"));
            // The descriptor is cut the same way to 16 characters: flowmeter in the north hall
            // becomes FLOWMETER IN THE.
            Put("&&private_PM&&Descriptor", "flowmeter in the north hall");
            Assert.Equal("FLOWMETER IN THE", Value("descriptor"));

            List<object> lstEvents = new List<object>();
            // Both handlers add to one list, so the order of the two events can be checked.
            V.CultureChanged += (s, e) => lstEvents.Add(e.Parameter);
            V.Do1Do2functChange += (s, e) => lstEvents.Add(e.Parameter);
            Put("&&private&&CountryCode", 1031);
            // Country code 1031 switches the parameter menu text to Parametrierung.
            Assert.Equal("Parametrierung", Constants.MENU_PARAM_SVD);
            Assert.Equal(1031, V.GetCountryCode);
            Put("do1do2Funct", 3);
            // Exactly one CultureChanged with 1031, followed by one Do1Do2functChange with 3. A
            // repeated or missing event fails the compare.
            Assert.Equal(new object[] { 1031, 3 }, lstEvents.ToArray());
            Assert.Equal(3, V.Do1Do2Val);
        }

        [Fact]
        public void StartSequenceRunsThroughTheMonitorAndTellsItsEnd()
        {
            Create(false);
            // Without a connection, StartSequence is refused with a code other than OK.
            Assert.NotEqual(GeneralCodes.OK, V.StartSequence("EasySetUp_Upload"));
            // The DTM is connected directly, then the fact polls until the view sees it.
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Poll.Until(() => V.IsConnected);

            int intCompleted = 0;
            // Hooked before the start, so a quick completion is still counted.
            V.SequenceCompleted += (s, e) => intCompleted++;
            Assert.Equal(GeneralCodes.OK, V.StartSequence("EasySetUp_Upload"));
            Poll.Until(() => intCompleted > 0);
            // EasySetUp_Upload brings the device's contrast of 60 into the item and pulse mode 1
            // into the view.
            Assert.Equal(60L, Value("contrast"));
            Assert.Equal(1, V.PulseMode);
        }

        [Fact]
        public void TheHostsCallsReachTheAlwaysView()
        {
            Create();
            Upload();
            DeviceStatusFlag enmStatus = DeviceStatusFlag.OK;
            StatusInformation[] objArrStatus = null;
            Assert.True(objDtm.GetOnlineDeviceStatus(ref enmStatus, ref objArrStatus));
            // Connected and uploaded, the status is ALARM with one named entry, Empty Pipe.
            // Entries with a null name are dropped before the compare.
            Assert.Equal(DeviceStatusFlag.ALARM, enmStatus);
            Assert.Equal(new[] { "Empty Pipe" }, objArrStatus.Where(s => s.name != null).Select(s => s.name).ToArray());

            // The flag starts at NotEqual, so Equal shows the call set it.
            DatasetComparisonStatusFlag enmCompare = DatasetComparisonStatusFlag.NotEqual;
            Assert.True(objDtm.CompareOnlineDiagnosisDataset(ref enmCompare, ref objArrStatus));
            Assert.Equal(DatasetComparisonStatusFlag.Equal, enmCompare);

            DatasetItem[] objArrDataset = null;
            Assert.True(objDtm.FetchDatasetforDiagnosisComparison(ref objArrDataset));
            // 164 named entries. Dataset values are strings, so contrast reads 60 as text.
            Assert.Equal(164, objArrDataset.Count(d => d.Parameter != null));
            Assert.Equal("60", objArrDataset.Single(d => d.Parameter == "contrast").Value);

            Assert.True(objDtm.FetchDatasetforSingleDataAccess(ref objArrDataset, SingleDataAccessType.SingleDataAccessTypeWriteConfigItems));
            // For writing config items the dataset has 162 named entries, and the padded tag
            // starts with FT-300.
            Assert.Equal(162, objArrDataset.Count(d => d.Parameter != null));
            Assert.StartsWith("FT-300", objArrDataset.First(d => d.Parameter == "TAG").Value);

            // Both the single-data verify of the fetched entries and the whole-dataset verify must
            // pass on the uploaded values.
            Assert.True(objDtm.VerifyDatasetandUpdateforSingleDataAccess(ref objArrDataset, ref objArrStatus, SingleDataAccessType.SINGLE_DATA_IMMEDIATE_VALUES));
            Assert.True(objDtm.VerifyDataset());
        }

        [Fact]
        public void TheDeviceStatusOfADisconnectedDeviceIsAnsweredAtOnce()
        {
            // The device is attached but never connected.
            Create(false);
            DeviceStatusFlag enmStatus = DeviceStatusFlag.OK;
            StatusInformation[] objArrStatus = null;
            System.Diagnostics.Stopwatch objWatch = System.Diagnostics.Stopwatch.StartNew();
            Assert.True(objDtm.GetOnlineDeviceStatus(ref enmStatus, ref objArrStatus));
            // The status call must return in under 5000 ms; the elapsed time is the failure
            // message.
            Assert.True(objWatch.ElapsedMilliseconds < 5000, objWatch.ElapsedMilliseconds + " ms");
            Assert.Equal(DeviceStatusFlag.ALARM, enmStatus);
            // The first entry names the missing connection.
            Assert.Equal("Connection", objArrStatus[0].name);
        }

        [Fact]
        public void AfterTheDiagnosisDatasetThePulseModeAndDescriptorStillFollowTheirItems()
        {
            Create();
            Upload();
            DatasetItem[] objArrDataset = null;
            Assert.True(objDtm.FetchDatasetforDiagnosisComparison(ref objArrDataset));
            // the dataset registers and unregisters the items the view follows from its start
            base.Put("pulseMode", "2");
            Assert.Equal(2, V.PulseMode);
            base.Put("&&private_PM&&Descriptor", "pump house");
            // Upper-cased and padded like the other descriptor writes.
            Assert.Equal("PUMP HOUSE", ((string)Value("descriptor")).Trim());
        }

        // ---- Rules ----

        [Fact]
        public void CompareListsTheChangedTextAndNumbers()
        {
            Create();
            Upload();
            Put("descriptor", "OTHER");
            Put("alarmHighValue.value", 21.5);
            // Starting at Equal shows that the call changed the flag.
            DatasetComparisonStatusFlag enmCompare = DatasetComparisonStatusFlag.Equal;
            StatusInformation[] objArrStatus = null;
            Assert.True(objDtm.CompareOnlineDiagnosisDataset(ref enmCompare, ref objArrStatus));
            Assert.Equal(DatasetComparisonStatusFlag.NotEqual, enmCompare);
            // Only the two changed items are listed, and in this order, the text item before the
            // number.
            Assert.Equal(new[] { "descriptor", "alarmHighValue.value" }, objArrStatus.Where(s => s.name != null).Select(s => s.name).ToArray());
        }

        [Fact]
        public void VerifyRefusesAValueOutOfItsRange()
        {
            Create(false);
            // Unconnected, the dataset as loaded verifies.
            Assert.True(objDtm.VerifyDataset());
            base.Put("alarmLowValue.value", "3.7");
            // 3.7 is outside the alarm low value's range, so the whole dataset fails.
            Assert.False(objDtm.VerifyDataset());
            // 3.55 puts the alarm low value back in range, so the next failure comes from the coil
            // resistance maximum of 1500 alone.
            Put("alarmLowValue.value", 3.55);
            base.Put("CoilResistanceRange.Max", "1500");
            Assert.False(objDtm.VerifyDataset());
        }
    }
}
