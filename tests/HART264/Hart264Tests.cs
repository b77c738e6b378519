using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using HART264;
using Xunit;

namespace Tests.HART264Tests
{
    /// <summary>
    /// The HART264 DTM as the frame runs it: HART264.svd with its always view, the device
    /// stubs/devices/HART264.xml, the DTM's messages answered as the frame does (message file, answer file).
    /// </summary>
    [CollectionDefinition("HART264", DisableParallelization = true)]
    public class Hart264Collection
    {
    }

    /// <summary>
    /// All facts of the HART264 collection run one after another.
    /// </summary>
    [Collection("HART264")]
    public class Hart264Tests : DtmFixture
    {
        private readonly FrameAnswers objMessages;
        private readonly IAlwaysView objView;

        public Hart264Tests()
        {
            // the folder of the DTM's message files (other tests point TEMP elsewhere)
            Environment.SetEnvironmentVariable("TEMP", strTemp);
            Assert.Equal(GeneralCodes.OK, Create(Path.Combine(strBase, "HART264.svd")));
            // Registered before the connection, so messages from then on are caught. Its answer is
            // Ignore until a fact sets another.
            objMessages = new FrameAnswers(M);
            objView = (IAlwaysView)((IFDTManagerCallback)objDtm).FetchStartAlwaysView();
            Attach("HART264.xml");
            Connect();
        }

        protected override bool ViewConnected()
        {
            return objView.IsConnected;
        }

        [Fact]
        public void TheAlwaysViewStartsWithTheDtmAndReadsTheResponseCodes()
        {
            Assert.IsType<AlwaysView>(objView);
            // Command 43 with response code 9 reads Applied process too high, the same text the
            // OK-list fact expects in its message.
            Assert.Equal("Applied process too high", objView.ResCodeReader.GetDescription(43, 9));
        }

        [Fact]
        public void AZeroTemperatureConvertsByItsOffset()
        {
            // Converting zero between these unit codes leaves only the offset, checked to six
            // decimal places.
            Assert.Equal(273.15, Helper.ChangeUnitValueHart(0, 32, 35), 6);
            Assert.Equal(-17.777778, Helper.ChangeUnitValueHart(0, 33, 32), 6);
        }

        [Fact]
        public void AbortOfAResponseCodeAbortsTheDownloadAndRestartsTheUpload()
        {
            // Abort answers the response-code message that the download raises.
            objMessages.Answer = "Abort";
            Put("LOW_FLOW_CUTOFF", "5");
            Put("PV_DAMPING", "2");
            Assert.Equal(GeneralCodes.OK, objDtm.Download());
            // After the abort the DTM runs UPLOAD; the poll ends once that is current and no
            // sequence runs.
            Poll.Until(() => Helper.CurrentSequenceName == "UPLOAD" && !objDtm.IsSequenceRunning);
            // Exactly one message: the title, the AbortRetryIgnore buttons, and a prompt with
            // response code, command and text on separate lines.
            Assert.Equal(new[] { "DTM-500 HART 264|AbortRetryIgnore|Response code 3\nCommand:242\nResponse:Passed parameter too large" }, objMessages.Messages);
            Assert.Equal(new byte[] { 0x3F, 0x80, 0, 0 }, objChannel.Device.GetCommandData(34));
        }

        [Fact]
        public void ARecordAnsweredWithTheConfigurationChangedWarningGoesOnWithoutAsking()
        {
            // the device answers the damping's command 34 with response code 1 from now on
            ((Dictionary<string, byte>)typeof(FrameStandIn.Device).GetField("dictResponse", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(objChannel.Device))["34"] = 1;
            // Set by whichever of SeqComplete or SeqAbort fires, with the sequence name from the
            // event.
            string strEnd = null;
            objView.SeqComplete += (s, e) => strEnd = "complete " + e.Object;
            objView.SeqAbort += (s, e) => strEnd = "abort " + e.Object;
            objView.StartSequence("UPLOAD", string.Empty, GUI.None);
            Poll.Until(() => strEnd != null);
            Assert.Equal("complete UPLOAD", strEnd);
            // With response code 1 on command 34, the upload completes without any message.
            Assert.Empty(objMessages.Messages);
        }

        [Fact]
        public void ARecordOfTheOkListShowsOnlyOkAndGoesOnUnlessWriteProtected()
        {
            // The message offers only an OK button, answered with OK.
            objMessages.Answer = "OK";
            string strEnd = null;
            objView.SeqComplete += (s, e) => strEnd = "complete " + e.Object;
            objView.SeqAbort += (s, e) => strEnd = "abort " + e.Object;
            Put("PV_ZERO", "1");
            objView.StartSequence("Write_PV_ZERO_Value", string.Empty, GUI.None);
            Poll.Until(() => strEnd != null);
            Assert.Equal("complete Write_PV_ZERO_Value", strEnd);
            // One message, with only the OK button, for response code 9 on command 43.
            Assert.Equal(new[] { "DTM-500 HART 264|OK|Response code 9\nCommand:43\nResponse:Applied process too high" }, objMessages.Messages);
        }
    }
}
