/*
 * xUnit tests drive the DTM through the fixture's helpers in the order a frame uses: create on an
 * SVD, attach a device file over the channel, then connect. They check protocol, functions, item
 * values after upload, download, the stored data set, disconnect and the items control. Several
 * tests write a changed copy of DtmHart.svd into the test's temporary folder, one adding a
 * StartAlwaysView entry and one adding a date record. Upload and download only start sequences, so
 * Run and Poll.Until wait before any value is checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.Dtm
{
    /// <summary>
    /// The DTM (ClsTkDispatcher) as the frame joins it: created for a device type's SVD on the frame's
    /// instance-data store (FrameInstanceData), given the frame's channel (FrameChannel) to a device
    /// data file, then connect, upload, download, disconnect, functions and the data set.
    /// </summary>
    public class DtmTests : DtmFixture
    {
        /// <summary>
        /// TEMP is set to the system temp path only when it is unset; an existing value is kept.
        /// </summary>
        public DtmTests()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null)
            {
                Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            }
        }

        /// <summary>
        /// The defaults are the HART SVD and device file. The channel is attached before Connect is
        /// called, and Create's result is asserted first.
        /// </summary>
        private void CreateConnected(string strSvd = "DtmHart.svd", string strDeviceFile = "HartDevice.xml")
        {
            Assert.Equal(GeneralCodes.OK, Create(Path.Combine(strBase, "Data", strSvd)));
            Attach(strDeviceFile);
            Connect();
        }

        /// <summary>DtmHart.svd with a StartAlwaysView entry, written to the test's folder.</summary>
        private string SvdWithAlwaysView(string strClass)
        {
            // String.Replace adds the entry after every "<GENERAL>" tag; the file name is fixed,
            // so a second call in one test overwrites the first file.
            string strFile = Path.Combine(strTemp, "AlwaysView.svd");
            File.WriteAllText(strFile, File.ReadAllText(Path.Combine(strBase, "Data", "DtmHart.svd"))
                .Replace("<GENERAL>", "<GENERAL>\n    <StartAlwaysView>" + strClass + "</StartAlwaysView>"));
            return strFile;
        }

        // ---- Jobs ----

        [Fact]
        public void ADeviceTypesDtmHasItsProtocolAndListsItsFunctions()
        {
            Assert.Equal(GeneralCodes.OK, Create(Path.Combine(strBase, "Data", "DtmHart.svd")));
            Attach("HartDevice.xml");
            Assert.Equal(Protocol.Hart, objDtm.DeviceProtocol);
            // Exactly one function is expected: its name and the full type name of the control
            // that another test builds by reflection.
            Assert.Equal(new[] { new KeyValuePair<string, string>("Items", "Tests.Dtm.ItemsControl") }, objDtm.GetFunctions().ToArray());
            Assert.Equal("PT-101", Value("&&private_PM&&TagName"));
            // The plain SVD has no StartAlwaysView entry, so no always view exists and
            // VerifyDataset returns false.
            Assert.Null(((IFDTManagerCallback)objDtm).FetchStartAlwaysView());
            Assert.False(objDtm.VerifyDataset());
        }

        [Fact]
        public void TheAlwaysViewTheSvdNamesIsInitializedWithTheDtm()
        {
            Assert.Equal(GeneralCodes.OK, Create(SvdWithAlwaysView("Tests.Dtm.DtmAlwaysView")));
            // The test reads this right after Create, then checks that the DTM initialised this
            // very instance with itself and returns it as its always view.
            DtmAlwaysView objView = DtmAlwaysView.Last;
            Assert.Same(objDtm, objView.Dtm);
            Assert.Same(objView, ((IFDTManagerCallback)objDtm).FetchStartAlwaysView());
        }

        [Fact]
        public void TheFramesSingleDataAccessCallReachesTheAlwaysView()
        {
            Assert.Equal(GeneralCodes.OK, Create(SvdWithAlwaysView("Tests.Dtm.DtmAlwaysView")));
            DatasetItem[] objArrDataset = null;
            // No connect is needed; the answer can only come from DtmAlwaysView, which echoes the
            // requested type.
            Assert.True(objDtm.FetchDatasetforSingleDataAccess(ref objArrDataset, SingleDataAccessType.SDA_SYSTEM_CONFIG));
            Assert.Equal("SDA_SYSTEM_CONFIG", objArrDataset.Single().Value);
        }

        [Fact]
        public void TheFrameSeesTheProgressOfAnUpload()
        {
            CreateConnected();
            List<int> lstProgress = new List<int>();
            // The list is locked on both sides because the handler may run on another thread than
            // the test.
            objDtm.Progress += i => { lock (lstProgress) lstProgress.Add(i); };
            Run(objDtm.Upload);
            lock (lstProgress)
            {
                // At least one intermediate percentage and a final 100 are needed; a list holding
                // only 0 and 100 would fail.
                Assert.Contains(lstProgress, i => i > 0 && i < 100);
                Assert.Equal(100, lstProgress.Last());
            }
        }

        [Fact]
        public void UploadFillsTheItemsWithTheDevicesValues()
        {
            CreateConnected();
            Run(objDtm.Upload);
            Assert.Equal("100", Value("PV"));
            Assert.Equal("12", Value("PV_UNIT"));
            Assert.Equal("100", Value("URV"));
            Assert.Equal("0", Value("LRV"));
        }

        [Fact]
        public void DownloadWritesTheChangedValueIntoTheDevice()
        {
            CreateConnected();
            Run(objDtm.Upload);
            // Only the DTM's item is changed here; the download is what carries it to the device.
            M.fncPutValueAsString(Item("MESSAGE"), "HELLO");
            Run(objDtm.Download);
            // Only the start of command 12's data is compared, so padding after "HELLO" does not
            // matter.
            Assert.StartsWith("HELLO", Encoding.ASCII.GetString(objChannel.Device.GetCommandData(12)));
        }

        [Fact]
        public void DisconnectClosesTheChannelSession()
        {
            CreateConnected();
            Assert.Equal(GeneralCodes.OK, objDtm.Disconnect());
            // Disconnect can return before the session closes, so the test polls for both the
            // DTM's state and a session count of zero.
            Poll.Until(() => !objDtm.IsConnected && objChannel.SessionCount == 0);
        }

        [Fact]
        public void TheDataSetIsSavedToTheStoreAndLoadedByTheNextDtm()
        {
            CreateConnected();
            Run(objDtm.Upload);
            M.fncPutValueAsString(Item("MESSAGE"), "SAVED");
            Assert.Equal(GeneralCodes.OK, objDtm.SaveDataset());
            M.fncPutValueAsString(Item("MESSAGE"), "CHANGED");
            // Load brings back "SAVED" over the later edit, which shows it reads from the store.
            Assert.Equal(GeneralCodes.OK, objDtm.LoadDataset());
            Assert.Equal("SAVED", Value("MESSAGE"));

            objDtm.Disconnect();
            // The new DTM uses the same default store.dat in strTemp, so Create alone loads the
            // saved set, including the uploaded URV.
            Assert.Equal(GeneralCodes.OK, Create(Path.Combine(strBase, "Data", "DtmHart.svd")));
            Assert.Equal("SAVED", Value("MESSAGE"));
            Assert.Equal("100", Value("URV"));
        }

        [Fact]
        public void AFunctionsControlOpensOnTheDtmAndShowsTheItemsAsTheyChange()
        {
            CreateConnected();
            // The function's value is resolved with Type.GetType and instantiated, as a frame
            // opens a function's control.
            ItemsControl objControl = (ItemsControl)Activator.CreateInstance(Type.GetType(objDtm.GetFunctions()[0].Value));
            // lstOwned is disposed in reverse order, so the control is disposed before the DTM
            // that was added earlier.
            lstOwned.Add(objControl);
            // Init registers the view and fills the rows before the upload, so PV's uploaded value
            // must come through NotifyChanged.
            Assert.True(objControl.Init(Guid.NewGuid().ToString(), objDtm.GetFunctions()[0].Value, objDtm));
            Run(objDtm.Upload);
            Assert.Contains(objControl.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>(), r => (string)r.Cells[0].Value == "PV" && (string)r.Cells[1].Value == "100");
            // Unregistering succeeds only because Init's registration set the manager.
            Assert.True(objControl.PrepareToRelease());
        }

        // ---- Faults ----

        [Fact]
        public void AProfibusDtmUploadsThroughTheDpv1Server()
        {
            CreateConnected("DtmProfibus.svd", "ProfibusDevice.xml");
            // The Profibus device file is attached with its bus address, not a poll address.
            Assert.Equal(Protocol.ProfiBus, objDtm.DeviceProtocol);
            Run(objDtm.Upload);
            Assert.Equal("1", Value("PV"));
            Assert.Equal("128", Value("PV_UNIT"));
        }

        [Fact]
        public void AReadThatFailsWithoutDataLeavesADateAsItWas()
        {
            // DtmHart.svd with a date read alone (command 140) at the upload's start; the device goes mute,
            // so the server fails the read without data.
            string strSvd = Path.Combine(strTemp, "Date.svd");
            File.WriteAllText(strSvd, File.ReadAllText(Path.Combine(strBase, "Data", "DtmHart.svd"))
                .Replace("</OBJECTS>", "<Object Identifier=\"DATE\"><DataType Name=\"HartDate\" Length=\"3\" /><Format Name=\"Date\" /><Flags>RS</Flags></Object></OBJECTS>")
                .Replace("</RECORDS>", "<Record Identifier=\"REC_DATE\"><DataLength>3</DataLength><Fields><Field Identifier=\"DATE\" ByteOffset=\"0\" BitOffset=\"0\" Endian=\"HL\" /></Fields><ReadRequest>140 0</ReadRequest></Record></RECORDS>")
                .Replace("REC_PV REC_RANGE REC_MSG", "REC_DATE REC_PV REC_RANGE REC_MSG"));
            Assert.Equal(GeneralCodes.OK, Create(strSvd));
            Attach("HartDevice.xml");
            Connect();
            // The date is written while the device still answers, so this is the value expected
            // after the failed read.
            Put("DATE", "24/12/2020");
            objChannel.Device.Answers = false;
            // OK here only means the sequence started; the failure comes later.
            Assert.Equal(GeneralCodes.OK, objDtm.Upload());
            // The server's time-out (5 s) ends the connection and fails the date's read.
            Poll.Until(() => !objDtm.IsConnected, 10000);
            // The extra second gives any late write to the date time to land before the check.
            Thread.Sleep(1000);
            Assert.Equal("24/12/2020", Value("DATE"));
        }

        [Fact]
        public void AnAlwaysViewThatIsMissingFailsTheDtm()
        {
            // A class name that resolves to no type makes Initialize return a code other than OK
            // and leaves no always view.
            Assert.NotEqual(GeneralCodes.OK, Create(SvdWithAlwaysView("Tests.Dtm.NoSuchView")));
            Assert.Null(((IFDTManagerCallback)objDtm).FetchStartAlwaysView());
        }
    }
}
