/*
 * Runs the PROFIBUS PA pressure DTM end to end through DtmFixture. Create loads the 266-PA SVD,
 * sets up FrameAnswers and fetches the always view that the DTM started. Connect attaches
 * PaPressure.xml first and then connects. The DTM's work runs on its own threads, so the tests
 * wait with Poll.Until on menu states, view events or item values. Covered are: menu states across
 * connect and disconnect, uploads and the sensor type, refused records answered with Abort or
 * Ignore, Easy Setup range checks and unit conversion, tag, descriptor and culture changes, the
 * host's dataset calls, and a download's writes and progress.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.Sydenix
{
    /// <summary>
    /// The PROFIBUS PA pressure DTM (its SVD, SYDENIX.AlwaysView, the device stand-in PaPressure.xml)
    /// on the frame's route: ClsTkDispatcher with the frame's channel and instance-data store. The
    /// test answers the DTM's message boxes as the frame does (message file, answer file).
    /// </summary>
    [Collection("ProcessWide")]
    public class SydenixTests : DtmFixture
    {
        private SYDENIX.IAlwaysView objView;
        private FrameAnswers objAnswers;

        /// <summary>
        /// Captured when the instance is created, before the constructor points TEMP at strTemp, so
        /// Dispose can restore it.
        /// </summary>
        private readonly string strOldTemp = Environment.GetEnvironmentVariable("TEMP");

        public SydenixTests()
        {
            // the DTM's message files go to TEMP
            Environment.SetEnvironmentVariable("TEMP", strTemp);
            // Dlg answers for the first DTM that hands it its items; start as a frame process does
            DRAVEVIO.DTM500.Library.Dlg.GetInstance.CleanUp();
        }

        public override void Dispose()
        {
            base.Dispose();
            Environment.SetEnvironmentVariable("TEMP", strOldTemp);
        }

        private void Create()
        {
            Assert.Equal(GeneralCodes.OK, base.Create(Path.Combine(strBase, "DRAVEVIO DTM 266-PA.svd")));
            objAnswers = new FrameAnswers(M);
            // The view is the one the DTM started itself, fetched through its callback interface
            // and cast to the PA view type.
            objView = (SYDENIX.IAlwaysView)((IFDTManagerCallback)objDtm).FetchStartAlwaysView();
        }

        /// <summary>
        /// Hides the base Connect so that every test attaches the device file before connecting.
        /// </summary>
        private new void Connect()
        {
            Attach("PaPressure.xml");
            base.Connect();
        }

        private int MenuState(string strMenu)
        {
            int intValue = 0;
            M.GetUInt(Item("&&Menu_State&&" + strMenu), ref intValue, false);
            return intValue;
        }

        // ---- Jobs ----

        [Fact]
        public void TheAlwaysViewStartsWithTheDtmAndItsMenusFollowTheConnectState()
        {
            Create();
            Assert.IsType<SYDENIX.AlwaysView>(objView);
            // Before connect, LoadFromDevice is in state 1 and Parameterize in state 3. After
            // connect, LoadFromDevice turns to 3.
            Assert.Equal(1, MenuState("LoadFromDevice"));
            Assert.Equal(3, MenuState("Parameterize"));
            Connect();
            // The state changes on the DTM's thread, so the test polls rather than checking once.
            Poll.Until(() => MenuState("LoadFromDevice") == 3);
            Assert.True(objView.IsConnected);
            Assert.Equal(GeneralCodes.OK, objDtm.Disconnect());
            Poll.Until(() => MenuState("LoadFromDevice") == 1);
            Assert.False(objView.IsConnected);
        }

        [Fact]
        public void ConnectUploadsTheDeviceInfoAndAFullUploadFollowsTheSensorType()
        {
            Create();
            int intCompleted = 0;
            // Interlocked is used because the event fires on the DTM's thread.
            objView.OnUploadCompleted += (s, e) => Interlocked.Increment(ref intCompleted);
            Connect();
            // The first upload comes from connecting itself. Ten seconds allows for the device
            // round trips.
            Poll.Until(() => intCompleted == 1, 10000);
            Assert.Equal(SYDENIX.ModuleSensorType.DIFFERENTIAL_MINDEN, objView.ModuleType);
            Assert.Equal("Differential pressure", Value("PT__SENSOR_TYPE_DISPLAY"));

            // Changes the device data that the next upload reads the sensor type from, so the view
            // then reports absolute pressure.
            objChannel.Device.Write(4, 16, new byte[] { 0, 151 });
            Run(objDtm.Upload);
            Poll.Until(() => intCompleted == 2, 10000);
            Assert.Equal(SYDENIX.ModuleSensorType.ABSOLUT_PRESSURE, objView.ModuleType);
            Assert.Equal("Absolute pressure", Value("PT__SENSOR_TYPE_DISPLAY"));
            Assert.Equal("PT-266", Value("TAG").TrimEnd());
        }

        [Fact]
        public void ARecordTheDeviceRefusesShowsTheResponseTextAndAbortStopsTheUpload()
        {
            Create();
            int intCompleted = 0;
            objView.OnUploadCompleted += (s, e) => Interlocked.Increment(ref intCompleted);
            Connect();
            Poll.Until(() => intCompleted == 1, 10000);
            List<SYDENIX.AbortSeqEventArgs> lstAborts = new List<SYDENIX.AbortSeqEventArgs>();
            objView.OnAbortSequence += (s, e) => lstAborts.Add(e);
            // Abort is the answer given to the message box raised for the refused record.
            objAnswers.Answer = "Abort";
            Run(objDtm.Upload);
            // Single means exactly one prompt appeared, so the upload stopped at the first
            // refusal.
            string strPrompt = objAnswers.Prompts.Single();
            Assert.Contains("Response code: 176", strPrompt);
            Assert.Contains("Plugged impulse line detection: Lower band (6/13)", strPrompt);
            Assert.Contains("Invalid index.", strPrompt);
            Assert.Equal("Slot6_Index13_Read_Write", lstAborts.First().RecordName);
            // After an abort, the sequence progress stays short of 100.
            Assert.NotEqual("100", Value("&&Sequence_Progress&&upload"));

            // With Ignore the upload passes over the refusal and ends at 100. Its one new prompt
            // makes two in all.
            objAnswers.Answer = "Ignore";
            Run(objDtm.Upload);
            Assert.Equal(2, objAnswers.Prompts.Count);
            Assert.Equal("100", Value("&&Sequence_Progress&&upload"));
        }

        private double Number(string strName)
        {
            // Parsed with the invariant culture so that the machine's culture cannot change the
            // decimal separator.
            return double.Parse(Value(strName), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Counts the view's upload completions, shared by CreateConnected and Upload. Each Upload
        /// waits until the count passes its value from before the call.
        /// </summary>
        private int intUploads;

        /// <summary>Creates and connects the DTM; waits for the view's OnConnect upload and its adjust.</summary>
        private void CreateConnected()
        {
            Create();
            objView.OnUploadCompleted += (s, e) => Interlocked.Increment(ref intUploads);
            Connect();
            Poll.Until(() => intUploads == 1, 10000);
        }

        /// <summary>The frame's upload, until the view has adjusted it.</summary>
        private void Upload()
        {
            int intBefore = intUploads;
            // OK from the call does not mean the work is done. The completion is seen through the
            // view's event.
            Assert.Equal(GeneralCodes.OK, objDtm.Upload());
            Poll.Until(() => intUploads > intBefore, 10000);
        }

        [Fact]
        public void EasySetupCalculatesAndValidatesTheRangeAndAUnitChangeConvertsTheRangeItems()
        {
            CreateConnected();
            Upload();
            M.fncPutValueAsString(Item("LowerLevel"), "0");
            M.fncPutValueAsString(Item("UpperLevel"), "2");
            M.fncPutValueAsString(Item("Height"), "1");
            M.fncPutValueAsString(Item("Density"), "1000");
            // The expected values equal (level + height) × density × 9.80665 / 100: (0 + 1) × 1000
            // × 9.80665 / 100 = 98.0665, and (2 + 1) × 1000 × 9.80665 / 100 = 294.1995.
            objView.EasySetupCalculate(SYDENIX.LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER);
            Assert.Equal(98.0665, Number("LowerRangeTemp"), 2);
            Assert.Equal(294.1995, Number("UpperRangeTemp"), 2);
            // An empty string means the range passed; otherwise a message id comes back.
            Assert.Equal("", objView.EasySetupValidate(SYDENIX.LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER));

            M.fncPutValueAsString(Item("UpperLevel"), "4");
            objView.EasySetupCalculate(SYDENIX.LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER);
            // An upper level of 4 pushes the upper range beyond the sensor's range.
            Assert.Equal("EASYSETUP_MSG_UPPERRANGE_OUTSIDE_SENSORRANGE", objView.EasySetupValidate(SYDENIX.LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER));
            M.fncPutValueAsString(Item("UpperLevel"), "0.02");
            objView.EasySetupCalculate(SYDENIX.LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER);
            // An upper level of 0.02 leaves a span below the minimum.
            Assert.Equal("EASYSETUP_MSG_SPAN_LOW", objView.EasySetupValidate(SYDENIX.LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER));

            // mbar to bar: sensor limits, minimum span, range and its limits follow
            M.fncPutValueAsString(Item("PT__SECONDARY_VALUE_1_UNIT"), "1137");
            Assert.Equal(0.25, Number("PT__SCALE_IN_100"), 6);
            Assert.Equal(0.4, Number("PT__SENSOR_HI_LIM"), 6);
            Assert.Equal(0.004, Number("PT__CAL_MIN_SPAN"), 6);
            // The private &&CurrentLimitMax&& item for the range is converted along with the
            // range.
            Assert.Equal(0.42, Number("&&CurrentLimitMax&&PT__SCALE_IN_100"), 6);
            Assert.Equal("1137", Value("PT__SENSOR_UNIT"));
        }

        [Fact]
        public void AZeroTemperatureConvertsByItsOffset()
        {
            // Zero must go through the conversion rather than be passed back unchanged: 0 plus the
            // offset gives 273.15.
            Assert.Equal(273.15, SYDENIX.Helper.ChangeUnitValueProfibus(0, SYDENIX.PROFIBUSUnitValue.CELCIUS, SYDENIX.PROFIBUSUnitValue.KELVIN), 6);
        }

        [Fact]
        public void TagAndDescriptorFollowTheFramesTagAndTheCountryCodeSwitchesTheTexts()
        {
            CreateConnected();
            M.fncPutValueAsString(Item("&&private_PM&&TagName"), "valve-a-17");
            // The expected TAG is upper case and cut to eight characters: valve-a-17 becomes
            // VALVE-A-.
            Poll.Until(() => Value("TAG").TrimEnd() == "VALVE-A-");
            // the frame's tag waits for Download (the heartbeat's reads of TAG, within a second, leave it) and goes to the device
            Thread.Sleep(2000);
            Run(objDtm.Download);
            // The first bytes read back from the device, taken as ASCII, must begin with the new
            // tag.
            Assert.StartsWith("VALVE-A-", Encoding.ASCII.GetString(objChannel.Device.Read(0, 2)));
            M.fncPutValueAsString(Item("&&private_PM&&Descriptor"), "level of the tank two");
            // The descriptor is likewise upper-cased and cut, here to sixteen characters.
            Poll.Until(() => Value("PB__DESCRIPTOR").TrimEnd() == "LEVEL OF THE TAN");
            M.fncPutValueAsString(Item("TAG"), "PT-300");
            // In the other direction, writing TAG updates the frame's tag name at once, with no
            // poll needed.
            Assert.Equal("PT-300", Value("&&private_PM&&TagName").Trim());

            int intCultures = 0;
            objView.CultureChanged += (s, e) => Interlocked.Increment(ref intCultures);
            Assert.Equal("Absolute pressure", objView.LoadResString("MODULE_ABSOLUTE_PRESSURE"));
            M.fncPutValueAsString(Item("&&private&&CountryCode"), "1031");
            // The change raises CultureChanged once, before the assignment returns, and the
            // resource texts follow it.
            Assert.Equal(1, intCultures);
            Assert.Equal(1031, objView.GetCountryCode);
            // Checked only for being different, so the test depends on no particular translation.
            Assert.NotEqual("Absolute pressure", objView.LoadResString("MODULE_ABSOLUTE_PRESSURE"));
        }

        [Fact]
        public void TheHostCallsAnswerFromTheDevicesDataSet()
        {
            CreateConnected();
            Upload();
            DeviceStatusFlag enmStatus = DeviceStatusFlag.NONE;
            StatusInformation[] objArrStatus = new StatusInformation[32];
            Assert.True(objDtm.GetOnlineDeviceStatus(ref enmStatus, ref objArrStatus));
            Assert.Contains(objArrStatus, s => s.name == "Configuration changed");

            DatasetComparisonStatusFlag enmCompare = DatasetComparisonStatusFlag.DATASET_NOT_EQUAL;
            StatusInformation[] objArrCompare = new StatusInformation[45];
            Assert.True(objDtm.CompareOnlineDiagnosisDataset(ref enmCompare, ref objArrCompare));
            Assert.Equal(DatasetComparisonStatusFlag.OFFLINE_ONLINE_PARAMETER_MATCH, enmCompare);
            // Changing an offline value after the upload makes the comparison report a mismatch
            // that lists that parameter.
            M.fncPutValueAsString(Item("PT__SCALE_IN_100"), "200");
            objDtm.CompareOnlineDiagnosisDataset(ref enmCompare, ref objArrCompare);
            Assert.Equal(DatasetComparisonStatusFlag.OFFLINE_ONLINE_PARAMETER_MISMATCH, enmCompare);
            Assert.Contains(objArrCompare, s => s.name == "PT__SCALE_IN_100");

            DatasetItem[] objArrDataset = new DatasetItem[45];
            Assert.True(objDtm.FetchDatasetforDiagnosisComparison(ref objArrDataset));
            Assert.Contains(objArrDataset, d => d.Parameter == "TAG" && d.Value.Trim() == "PT-266");

            DatasetItem[] objArrSingle = null;
            // Null is passed in and the call supplies the array, with 49 entries that carry a
            // parameter name.
            Assert.True(objDtm.FetchDatasetforSingleDataAccess(ref objArrSingle, SingleDataAccessType.SDA_SYSTEM_CONFIG));
            Assert.Equal(49, objArrSingle.Count(d => d.Parameter != null));
            Assert.True(objDtm.VerifyDataset());
            StatusInformation[] objArrInvalid = new StatusInformation[49];
            // The dataset just fetched is verified and written back in one round trip.
            Assert.True(objDtm.VerifyDatasetandUpdateforSingleDataAccess(ref objArrSingle, ref objArrInvalid, SingleDataAccessType.SDA_SYSTEM_CONFIG));
        }

        [Fact]
        public void TheDeviceStatusOfADisconnectedDeviceIsAnsweredAtOnce()
        {
            Create();
            DeviceStatusFlag enmStatus = DeviceStatusFlag.NONE;
            StatusInformation[] objArrStatus = null;
            System.Diagnostics.Stopwatch objWatch = System.Diagnostics.Stopwatch.StartNew();
            Assert.True(objDtm.GetOnlineDeviceStatus(ref enmStatus, ref objArrStatus));
            // The time bound shows the answer did not wait on device communication.
            Assert.True(objWatch.ElapsedMilliseconds < 5000, objWatch.ElapsedMilliseconds + " ms");
            Assert.Equal("Connection", objArrStatus[0].name);
        }

        [Fact]
        public void VerifyAndUpdateKeepsTheTextsAndTheAnswersListTheUnitTexts()
        {
            CreateConnected();
            Upload();
            DatasetItem[] objArrSingle = null;
            Assert.True(objDtm.FetchDatasetforSingleDataAccess(ref objArrSingle, SingleDataAccessType.SDA_SYSTEM_CONFIG));
            Assert.Equal("mbar", objArrSingle.Single(d => d.Parameter == "AI1__OUT_UNIT_TEXT").Value.Trim());
            StatusInformation[] objArrInvalid = new StatusInformation[49];
            // Writing the fetched dataset back must not alter text parameters: the descriptor and
            // sensor tag keep the values the device gave them.
            Assert.True(objDtm.VerifyDatasetandUpdateforSingleDataAccess(ref objArrSingle, ref objArrInvalid, SingleDataAccessType.SDA_SYSTEM_CONFIG));
            Assert.Equal("DIFFERENTIAL PRESSURE", Value("PB__DESCRIPTOR").Trim());
            Assert.Equal("SENSOR 266-01", Value("PT_SENSOR_TAG").Trim());
            // a unit text other than the device's ("mbar") is listed by the comparison
            M.fncPutValueAsString(Item("AI1__OUT_UNIT_TEXT"), "107 80 97 32 32 32 32 32 32 32 32 32 32 32 32 32");
            DatasetComparisonStatusFlag enmCompare = DatasetComparisonStatusFlag.DATASET_EQUAL;
            StatusInformation[] objArrCompare = new StatusInformation[45];
            objDtm.CompareOnlineDiagnosisDataset(ref enmCompare, ref objArrCompare);
            Assert.Contains(objArrCompare, s => s.name == "AI1__OUT_UNIT_TEXT");
        }

        [Fact]
        public void ADownloadWritesTheChangedParameterAndTheFrameSeesItsProgress()
        {
            CreateConnected();
            List<int> lstProgress = new List<int>();
            objDtm.Progress += i => { lock (lstProgress) lstProgress.Add(i); };
            M.fncPutValueAsString(Item("PT__SCALE_IN_100"), "200");
            Run(objDtm.Download);
            // The bytes the download wrote at that place on the device are compared as hex without
            // dashes.
            Assert.Equal("00000000" + "43480000", BitConverter.ToString(objChannel.Device.Read(4, 34)).Replace("-", ""));
            // Progress arrives from another thread, hence the lock. It must include at least one
            // value between 0 and 100 and end at 100.
            lock (lstProgress)
            {
                Assert.Contains(lstProgress, i => i > 0 && i < 100);
                Assert.Equal(100, lstProgress.Last());
            }
        }
    }
}
