using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Xunit;

namespace Tests.Fex100
{
    /// <summary>
    /// The HART flowmeter's always view (FEX100.AlwaysView) as the frame runs it: the DTM created on its
    /// SVD in out/, the frame's channel to stubs/devices/FEX100.xml, connect, the sequences and the host calls.
    /// </summary>
    public class Fex100Tests : IDisposable
    {
        private static readonly string strOut = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "out"));
        private readonly string strTemp = Path.Combine(Path.GetTempPath(), "Fex100Tests-" + Guid.NewGuid().ToString("N"));
        private readonly ClsTkDispatcher objDtm;
        private readonly FrameChannel objChannel;
        private readonly DTGSVItems objItems;
        private readonly List<string> lstChanged = new List<string>();

        public Fex100Tests()
        {
            Directory.CreateDirectory(strTemp);
            objDtm = new ClsTkDispatcher(Path.Combine(strOut, "DRAVEVIO DTM FEX100-HART.svd"));
            Assert.Equal(GeneralCodes.OK, objDtm.Initialize(new FrameInstanceData(Path.Combine(strTemp, "store.dat"))));
            objDtm.PrivateDialogEnabled(false);
            objItems = new DTGSVItems(((IFDTManagerCallback)objDtm).FetchAppletItemmanager(), 0);
            objChannel = new FrameChannel(Path.Combine(strOut, "devices", "FEX100.xml"));
            Assert.Equal(GeneralCodes.OK, objDtm.SetCommunication(objChannel, objChannel.Device.Tag, objChannel.Device.PollAddress));
        }

        public void Dispose()
        {
            objDtm.Dispose();
            objChannel.Dispose();
            Directory.Delete(strTemp, true);
        }

        private global::FEX100.AlwaysView View
        {
            get { return (global::FEX100.AlwaysView)((IFDTManagerCallback)objDtm).FetchStartAlwaysView(); }
        }

        private double Value(string strName, bool bShadow = false)
        {
            return Convert.ToDouble(objItems.GetItemCurrentValue(strName, bShadow));
        }

        private void Connect()
        {
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Poll.Until(() => objDtm.IsConnected);
        }

        private void Upload()
        {
            Assert.Equal(GeneralCodes.OK, objDtm.Upload());
            Poll.Until(() => Value("FlowVelocityUnits.unitsCode") == 21 && !objDtm.IsSequenceRunning);
        }

        [Fact]
        public void TheAlwaysViewStartsWithItsMenusFollowingTheConnectState()
        {
            Assert.NotNull(View);
            Assert.Equal(3, Value("&&Menu_State&&Parameterize"));
            Assert.Equal(1, Value("&&Menu_State&&Diagnosis"));
            Assert.Equal(2, Value("&&Menu_State&&FEX100EasySetUp"));
            Assert.Equal("Parameterize", global::FEX100.Constants.MENU_PARAM_SVD);
            Connect();
            Poll.Until(() => Value("&&Menu_State&&Diagnosis") == 3);
            Assert.True(((global::FEX100.IAlwaysView)View).IsConnected);
        }
    }
}
