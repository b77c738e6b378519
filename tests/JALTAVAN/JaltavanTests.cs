using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using JALTAVAN;
using Xunit;

namespace Tests.JALTAVAN
{
    /// <summary>
    /// The HART positioner's always view (JALTAVAN.AlwaysView) as the frame runs it: the DTM created on
    /// out/Positioner.svd with the stand-in device of devices/JaltavanDevice.xml (or a changed copy).
    /// </summary>
    public class JaltavanTests : DtmFixture
    {
        /// <summary>
        /// The started view as its class; null until Create runs.
        /// </summary>
        private AlwaysView V;

        public JaltavanTests()
        {
            // the folder of the DTM's message files (other tests point TEMP elsewhere)
            Environment.SetEnvironmentVariable("TEMP", strTemp);
            // Dlg answers for the first DTM that hands it its items; start as a frame process does
            DRAVEVIO.DTM500.Library.Dlg.GetInstance.CleanUp();
        }

        /// <summary>Creates the DTM on the device type's SVD as the frame does; the view it started.</summary>
        private void Create()
        {
            Assert.Equal(GeneralCodes.OK, base.Create(Path.Combine(strBase, "Positioner.svd")));
            // The cast throws if the SVD starts another view class.
            V = (AlwaysView)((IFDTManagerCallback)objDtm).FetchStartAlwaysView();
        }

        /// <summary>Gives the DTM the device (the shipped file, changed by fncChange) and connects.</summary>
        private void Connect(Func<string, string> fncChange = null)
        {
            // Every fact writes the same device.xml in the temp folder, so a changed copy never
            // touches the shipped file.
            string strDevice = Path.Combine(strTemp, "device.xml");
            string strText = File.ReadAllText(Path.Combine(strBase, "devices", "JaltavanDevice.xml"));
            // Example: a fncChange that adds response="8" to command 207 makes the device answer
            // that command with response code 8.
            File.WriteAllText(strDevice, fncChange == null ? strText : fncChange(strText));
            Attach(strDevice);
            // base. is needed here, because a plain Connect() would call this method again.
            base.Connect();
        }

        protected override bool ViewConnected()
        {
            return V.IsConnected;
        }

        /// <summary>The software version the view asks for on connect has been read and adjusted.</summary>
        private void VersionRead()
        {
            // Both conditions must hold: revision 31 and a sequence state of 0.
            Poll.Until(() => Value("SOFTW_REV") == "31" && Value("&&Sequence_State&&UploadSoftwareVersion") == "0");
        }

        private void Upload()
        {
            // The upload is requested only after the connect-time version read has ended.
            VersionRead();
            Assert.True(((IFDTManagerCallback)objDtm).NormalSequenceRequest("", "Upload"));
            // The derived HARDW_REV_DISPLAY must be filled as well; 10000 gives this wait its own
            // limit.
            Poll.Until(() => Value("&&Sequence_State&&Upload") == "0" && Value("HARDW_REV_DISPLAY") != "", 10000);
        }

        // ---- Jobs ----

        [Fact]
        public void OnConnectTheViewReadsTheSoftwareVersionAndChoosesThePrintFile()
        {
            Create();
            // Before Connect the communication is not set.
            Assert.False(V.IsCommunicationSet());
            Connect();
            VersionRead();
            // Polled, since the print file is set only after the version read.
            Poll.Until(() => Value("&&private&&PRINT_FILE") == "DRAVEVIO DTM TZIDC-HART V3 Config Print.xml");
            Assert.Equal("2", Value("&&Menu_State&&TZIDC_EasySetUp"));
            Assert.True(V.IsCommunicationSet());
        }

        [Fact]
        public void AnUploadEndsInItsAdjustAndGivesTheDerivedDisplayValues()
        {
            Create();
            Connect();
            Upload();
            Assert.Equal("1.2", Value("HARDW_REV_DISPLAY"));
            Assert.Equal("77", Value("TV_FAR"));
            Assert.Equal("0x1A0C", Value("DEVICE_ID_DISPLAY"));
            Assert.Equal("Analog position feedback, Limit switches", Value("OptionsString"));
            Assert.Equal("50", Value("PV_PERCENTAGE"));
            Assert.Equal("25", Value("SV_PERCENTAGE"));
            Assert.Equal("25", Value("SV_shadow_Percent"));
            Assert.Equal("20", Value("readBack_max_mA"));
            Assert.Equal("50", Value("UP_OFFSET_SHOW"));
            Assert.Equal("1", Value("DeviceStatusString4Protocol"));
            // After the upload, CommunicationActive reads False.
            Assert.Equal("False", Value("&&private&&CommunicationActive"));
        }

        [Fact]
        public void ADisplayValueGoesBackToTheDevicesValue()
        {
            Create();
            // Offline, each display value written is converted back into its device item: 3
            // becomes 30, 0.5 becomes 50, 60 becomes 3, and 12 mA becomes 5000.
            Put("readBack_min_mA", "12");
            Put("KP_UP_FLOAT", "3");
            Put("Travelrange_max_percent", "0.5");
            Put("GO_PULS_UP_SHOW", "60");
            Assert.Equal("5000", Value("readBack_min"));
            Assert.Equal("30", Value("KP_UP"));
            Assert.Equal("50", Value("Travelrange_max"));
            Assert.Equal("3", Value("GO_PULS_UP"));
        }

        [Fact]
        public void AnAnswerWithAWarningIsAccepted()
        {
            Create();
            // Response code 8 on command 207 must still let the version read end with state 0.
            Connect(s => s.Replace("<Command number=\"207\" data", "<Command number=\"207\" response=\"8\" data"));
            VersionRead();
        }

        [Fact]
        public void AnErrorAnswerAbortsTheSequenceWhenTheErrorHandlingSaysSo()
        {
            Create();
            // Set before Connect, so the version read already uses it.
            Put("MY_ERROR_HANDLING", "1");
            Connect(s => s.Replace("<Command number=\"207\" data", "<Command number=\"207\" response=\"16\" data"));
            // First waits for the severe error to be recorded, then for the version-read sequence
            // to be cancelled.
            Poll.Until(() => Value("LAST_SEVERE_COM_ERROR_RECORD_STATE_HDL") != "0");
            // The sequence state item holds the number of SEQ_CANCELED as a string.
            Poll.Until(() => Value("&&Sequence_State&&UploadSoftwareVersion") == ((int)Sequence.SEQ_CANCELED).ToString() && !objDtm.IsSequenceRunning);
        }

        [Theory]
        [InlineData(64, "Command not implemented")]
        [InlineData(16, "Access restricted")]
        public void AnErrorAnswerAsksTheUserWhenTheErrorHandlingSaysSo(int intResponse, string strText)
        {
            Create();
            // Registered before Connect, with its default answer Ignore.
            FrameAnswers objAnswers = new FrameAnswers(M);
            Connect(s => s.Replace("<Command number=\"207\" data", "<Command number=\"207\" response=\"" + intResponse + "\" data"));
            // After exactly one message, the Ignore answer lets the version read end with state 0.
            Poll.Until(() => objAnswers.Messages.Count == 1 && Value("&&Sequence_State&&UploadSoftwareVersion") == "0" && !objDtm.IsSequenceRunning);
            // Response 16 asks the user here, while the fact above, with MY_ERROR_HANDLING 1,
            // aborts on it.
            Assert.StartsWith("Device error|AbortRetryIgnore|Device error: " + strText + "\n", objAnswers.Messages[0]);
        }

        [Fact]
        public void TheViewFollowsTheFramesCultureUserLevelAndTag()
        {
            Create();
            List<int> lstCultures = new List<int>();
            List<SV4USER> lstLevels = new List<SV4USER>();
            V.FrameCultureChanged += (o, e) => lstCultures.Add(e.Countrycode);
            V.UserLevelUpdate += (o, e) => lstLevels.Add(e.UserLevel);
            // Put before Connect; each raises its event exactly once.
            Put("&&private&&CountryCode", "1031");
            Put("&&private&&UserLevel", "1");
            Assert.Equal(new[] { 1031 }, lstCultures);
            Assert.Equal(1031, V.GetCountryCode);
            Assert.Equal(new[] { 1 }, lstLevels.Select(l => (int)l));
            Connect();
            Upload();
            Put("&&private_PM&&TagName", "valve-a-17");
            // The tag is upper-cased and cut to 8 characters.
            Assert.Equal("VALVE-A-", Value("TAG"));
            V.RegisterUnRgisterCMD48(true);
            Assert.NotNull(V.DTGItems.GetItemByName("ALARM_CODE"));
            V.RegisterUnRgisterCMD48(false);
            // the view's own registration from its start lasts
            Assert.NotNull(V.DTGItems.GetItemByName("ALARM_CODE"));
        }

        [Fact]
        public void ATagDownloadedWithCommand18IsWhatTheUploadReadsWithCommand13()
        {
            Create();
            Connect();
            Upload();
            // An 8-character tag, the length the tag items keep whole.
            Put("&&private_PM&&TagName", "FV-12345");
            Run(objDtm.Download);
            Run(objDtm.Upload);
            // a full-length tag ends where the descriptor begins
            Assert.Equal("FV-12345", Value("TAG"));
            Assert.Equal("POSITIONER", Value("DESCRIPTOR"));
        }

        [Fact]
        public void TheHostsCallsReachTheViewThroughTheFrame()
        {
            Create();
            // The rewritten device answers command 200 with other leading data, after which the
            // status call reports an error with two described entries.
            Connect(s => s.Replace("<!-- ALARM_CODE STATUS_FLAGS PV SV SV_Units TV -->\n  <Command number=\"200\" data=\"0000", "<!-- -->\n  <Command number=\"200\" data=\"0300"));
            Upload();
            DeviceStatusFlag enmStatus = DeviceStatusFlag.NONE;
            StatusInformation[] objArrInfo = null;
            Assert.True(objDtm.GetOnlineDeviceStatus(ref enmStatus, ref objArrInfo), "GetOnlineDeviceStatus");
            Assert.Equal(DeviceStatusFlag.DeviceOnlineResult_Error, enmStatus);
            Assert.Equal(2, objArrInfo.Count(i => i.description != null));
            // Starts on a value the call must replace.
            DatasetComparisonStatusFlag enmCompare = DatasetComparisonStatusFlag.DTM_ONLINE_DIAG_WRONG;
            Assert.True(objDtm.CompareOnlineDiagnosisDataset(ref enmCompare, ref objArrInfo), "CompareOnlineDiagnosisDataset");
            Assert.Equal(DatasetComparisonStatusFlag.DTM_OFFLINE_PARAM_ONLINE, enmCompare);
            DatasetItem[] objArrDataset = null;
            // Put before the fetch, so the dataset must carry 1234.
            Put("Hub_Count", "1234");
            Assert.True(objDtm.FetchDatasetforDiagnosisComparison(ref objArrDataset), "FetchDatasetforDiagnosisComparison");
            Assert.Contains(objArrDataset, d => d.Parameter == "SV_Upper_Range" && d.Value == "20");
            // the movement counter as well as its limit
            Assert.Contains(objArrDataset, d => d.Parameter == "Hub_Count" && d.Value == "1234");
            Assert.Single(objArrDataset, d => d.Parameter == "Hub_Count_Limit");
            Assert.True(objDtm.VerifyDataset(), "VerifyDataset");
            Assert.True(objDtm.FetchDatasetforSingleDataAccess(ref objArrDataset, SingleDataAccessType.SingleData_uploadFromDevice), "FetchDatasetforSingleDataAccess");
            // 105 entries carry both a name and a value.
            Assert.Equal(105, objArrDataset.Count(d => d.Parameter != null && d.Value != null));
            Assert.True(objDtm.VerifyDatasetandUpdateforSingleDataAccess(ref objArrDataset, ref objArrInfo, SingleDataAccessType.SingleData_downloadToDevice), "VerifyDatasetandUpdateforSingleDataAccess");
        }

        [Fact]
        public void TheDeviceStatusOfADisconnectedDeviceIsAnsweredAtOnce()
        {
            // Created but never connected.
            Create();
            DeviceStatusFlag enmStatus = DeviceStatusFlag.NONE;
            StatusInformation[] objArrInfo = null;
            System.Diagnostics.Stopwatch objWatch = System.Diagnostics.Stopwatch.StartNew();
            Assert.True(objDtm.GetOnlineDeviceStatus(ref enmStatus, ref objArrInfo), "GetOnlineDeviceStatus");
            // The status must come back in under 5000 ms without a device connection.
            Assert.True(objWatch.ElapsedMilliseconds < 5000, objWatch.ElapsedMilliseconds + " ms");
            Assert.Equal(DeviceStatusFlag.DeviceOnlineResult_Error, enmStatus);
            Assert.Equal("Connection", objArrInfo[0].name);
        }

        [Fact]
        public void SingleDataAccessGoesOnAfterAnItemItCannotFetch()
        {
            Create();
            DatasetItem[] objArrDataset = null;
            Assert.True(objDtm.FetchDatasetforSingleDataAccess(ref objArrDataset, SingleDataAccessType.SingleData_ExportHTML), "FetchDatasetforSingleDataAccess");
            // Entry 104 exists and is Write_Prot_Code, so the fetch went on past any item it could
            // not read.
            Assert.Equal("Write_Prot_Code", objArrDataset[104].Parameter);
        }
    }
}
