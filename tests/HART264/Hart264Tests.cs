using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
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

    [Collection("HART264")]
    public class Hart264Tests : IDisposable
    {
        private static readonly string strBase = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string strTemp = Path.Combine(Path.GetTempPath(), "Hart264Tests-" + Guid.NewGuid().ToString("N"));
        private readonly ClsTkDispatcher objDtm;
        private readonly FrameChannel objChannel;
        private readonly IAppletItemManager M;
        private readonly MessageAnswer objMessages;
        private readonly IAlwaysView objView;

        public Hart264Tests()
        {
            Directory.CreateDirectory(strTemp);
            // the folder of the DTM's message files (other tests point TEMP elsewhere)
            Environment.SetEnvironmentVariable("TEMP", strTemp);
            objDtm = new ClsTkDispatcher(Path.Combine(strBase, "HART264.svd"));
            Assert.Equal(GeneralCodes.OK, objDtm.Initialize(new FrameInstanceData(Path.Combine(strTemp, "store.dat"))));
            objDtm.PrivateDialogEnabled(false);
            M = ((IFDTManagerCallback)objDtm).FetchAppletItemmanager();
            objMessages = new MessageAnswer(M);
            objView = (IAlwaysView)((IFDTManagerCallback)objDtm).FetchStartAlwaysView();
            objChannel = new FrameChannel(Path.Combine(strBase, "devices", "HART264.xml"));
            Assert.Equal(GeneralCodes.OK, objDtm.SetCommunication(objChannel, objChannel.Device.Tag, objChannel.Device.PollAddress));
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Poll.Until(() => objView.IsConnected);
        }

        public void Dispose()
        {
            objChannel.Dispose();
            objDtm.Dispose();
            Directory.Delete(strTemp, true);
        }

        private void Put(string strItem, string strValue)
        {
            int intHandle;
            Assert.Equal(GeneralCodes.OK, M.GetItemHandle(strItem, out intHandle));
            Assert.Equal(GeneralCodes.OK, M.fncPutValueAsString(intHandle, strValue));
        }

        [Fact]
        public void TheAlwaysViewStartsWithTheDtmAndReadsTheResponseCodes()
        {
            Assert.IsType<AlwaysView>(objView);
            Assert.Equal("Applied process too high", objView.ResCodeReader.GetDescription(43, 9));
        }

        [Fact]
        public void AbortOfAResponseCodeAbortsTheDownloadAndRestartsTheUpload()
        {
            objMessages.Answer = "Abort";
            Put("LOW_FLOW_CUTOFF", "5");
            Put("PV_DAMPING", "2");
            Assert.Equal(GeneralCodes.OK, objDtm.Download());
            Poll.Until(() => Helper.CurrentSequenceName == "UPLOAD" && !objDtm.IsSequenceRunning);
            Assert.Equal(new[] { "DTM-500 HART 264|AbortRetryIgnore|Response code 3\nCommand:242\nResponse:Passed parameter too large" }, objMessages.Messages);
            Assert.Equal(new byte[] { 0x3F, 0x80, 0, 0 }, objChannel.Device.GetCommandData(34));
        }

        [Fact]
        public void ARecordOfTheOkListShowsOnlyOkAndGoesOnUnlessWriteProtected()
        {
            objMessages.Answer = "OK";
            string strEnd = null;
            objView.SeqComplete += (s, e) => strEnd = "complete " + e.Object;
            objView.SeqAbort += (s, e) => strEnd = "abort " + e.Object;
            Put("PV_ZERO", "1");
            objView.StartSequence("Write_PV_ZERO_Value", string.Empty, GUI.None);
            Poll.Until(() => strEnd != null);
            Assert.Equal("complete Write_PV_ZERO_Value", strEnd);
            Assert.Equal(new[] { "DTM-500 HART 264|OK|Response code 9\nCommand:43\nResponse:Applied process too high" }, objMessages.Messages);
        }

        /// <summary>Answers the DTM's messages as the frame does (stubs/Frame/FrameMessages.cs), without a box.</summary>
        private sealed class MessageAnswer : IView
        {
            private const string USER_MESSAGE = "&&private_Fdt&&UserMessage";
            private readonly IAppletItemManager objManager;
            private int intHandle = -1;
            public readonly List<string> Messages = new List<string>();
            public string Answer = "Ignore";

            public MessageAnswer(IAppletItemManager manager)
            {
                objManager = manager;
                objManager.fncRegisterView(this);
            }

            public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
            {
                objManager.fncRegisterViewAtAppletItem(USER_MESSAGE, false, lViewHandle, ref intHandle, 0, 0);
                return ViewResult.OK;
            }

            public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
            {
                string strFile = string.Empty;
                objManager.fncGetStringValue(intHandle, ref strFile);
                strFile = strFile.Trim('\0');
                if (lAppletItemHandle != intHandle || strFile.Length == 0 || strFile.EndsWith("_RES", StringComparison.Ordinal))
                {
                    return ViewResult.OK;
                }
                XmlDocument objMessage = new XmlDocument();
                objMessage.Load(strFile);
                XmlElement objRoot = objMessage.DocumentElement;
                Messages.Add(objRoot["Title"].InnerText + "|" + objRoot["Buttons"].InnerText + "|" + objRoot["Prompt"].InnerText);
                File.WriteAllText(strFile + "_RES", "<UserMessageResponse><Result>" + Answer + "</Result><Title/></UserMessageResponse>");
                objManager.fncPutStringValue(intHandle, strFile + "_RES");
                return ViewResult.OK;
            }

            public ViewResult Show() { return ViewResult.OK; }
            public ViewResult Hide() { return ViewResult.OK; }
            public ViewResult Destroy() { return ViewResult.OK; }
        }
    }
}
