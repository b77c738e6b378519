using System;
using System.IO;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using GALRENEX;
using Xunit;

namespace Tests.GALRENEXTests
{
    /// <summary>The GALRENEX DTM as the frame runs it: GALRENEX.svd with its always view and the device stubs/devices/GALRENEX.xml.</summary>
    public class GalrenexTests : DtmFixture
    {
        private readonly IAlwaysView objView;

        public GalrenexTests()
        {
            Assert.Equal(GeneralCodes.OK, Create(Path.Combine(strBase, "GALRENEX.svd"), blnKeepDialogs: true));
            objView = (IAlwaysView)((IFDTManagerCallback)objDtm).FetchStartAlwaysView();
            Attach("GALRENEX.xml");
        }

        protected override bool ViewConnected()
        {
            return objView.IsConnected;
        }

        [Fact]
        public void TheViewFollowsConnectionUserLevelAndCulture()
        {
            // Before Connect the view refuses a sequence with ERROR.
            Assert.Equal(GeneralCodes.ERROR, objView.StartSequence("upload", false));
            Connect();
            objView.CommunicationActive = true;
            // Setting CommunicationActive writes True into the private item; after the disconnect
            // it reads False.
            Assert.Equal("True", Value("&&private&&CommunicationActive"));
            int intCulture = 0;
            objView.OnCultureChanged += (s, e) => intCulture = e.Countrycode;
            Put("&&private&&CountryCode", "1031");
            Put("&&private&&UserLevel", "2");
            // Culture and user level arrive as strings through the private items; level 2 maps to
            // SV4USER_OEM_USER.
            Assert.Equal(1031, intCulture);
            Assert.Equal(SV4USER.SV4USER_OEM_USER, objView.UserLevel);
            Assert.Equal(GeneralCodes.OK, objDtm.Disconnect());
            Poll.Until(() => !objView.IsConnected);
            Assert.Equal("False", Value("&&private&&CommunicationActive"));
        }

        [Fact]
        public void ASequenceRunsOnTheDeviceAndTheHostCallsAnswerFromItsVariables()
        {
            Connect();
            Assert.Equal(GeneralCodes.OK, objView.StartSequence("download", true));
            // Waits until no sequence runs and every byte of the device's command 34 data is zero.
            Poll.Until(() => !objDtm.IsSequenceRunning && objChannel.Device.GetCommandData(34).All(b => b == 0));
            Assert.True(objView.StartSequenceInQueue("upload"));
            // The queued upload is done once no sequence runs and QV reads 100.
            Poll.Until(() => !objDtm.IsSequenceRunning && Value("QV") == "100");
            objView.SetPVlabel("Temperature");
            DatasetItem[] objArrDataset = null;
            Assert.True(objDtm.FetchDatasetforDiagnosisComparison(ref objArrDataset));
            // The first entry carries the label set by SetPVlabel as its name, followed by SV, TV
            // and QV in this order.
            Assert.Equal(new[] { "Temperature=25.5", "SV=20", "TV=0.5", "QV=100" }, objArrDataset.Select(d => d.Parameter + "=" + d.Value));
        }
    }
}
