using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>The Diagnosis window opened as the frame opens it, on the DTM connected to the PA device.</summary>
    public class DiagnosisTests : IDisposable
    {
        private static readonly string strBase = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string strTemp = Path.Combine(Path.GetTempPath(), "DiagnosisTests-" + Guid.NewGuid().ToString("N"));
        private readonly ClsTkDispatcher objDtm;
        private readonly FrameChannel objChannel;
        private readonly Form frmWindow = new Form { Size = new System.Drawing.Size(700, 620) };

        public DiagnosisTests()
        {
            Directory.CreateDirectory(strTemp);
            GC.KeepAlive(typeof(global::SYDENIX.AlwaysView));
            objDtm = new ClsTkDispatcher(Path.Combine(strBase, "DRAVEVIO DTM 266-PA.svd"));
            Assert.Equal(GeneralCodes.OK, objDtm.Initialize(new FrameInstanceData(Path.Combine(strTemp, "store.dat"))));
            IAppletItemManager M = ((IFDTManagerCallback)objDtm).FetchAppletItemmanager();
            int intHandle;
            M.GetItemHandle("&&private&&CountryCode", out intHandle);
            M.fncPutUIntValue(intHandle, 1033);
            objChannel = new FrameChannel(Path.Combine(strBase, "devices", "PaPressure.xml"));
            Assert.Equal(GeneralCodes.OK, objDtm.SetCommunication(objChannel, objChannel.Device.Tag, objChannel.Device.BusAddress));
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Until(() => objDtm.IsConnected && !objDtm.IsSequenceRunning);
        }

        public void Dispose()
        {
            frmWindow.Dispose();
            objDtm.Dispose();
            objChannel.Dispose();
            Directory.Delete(strTemp, true);
        }

        private static void Until(Func<bool> fncDone)
        {
            Poll.Until(() => { Application.DoEvents(); return fncDone(); }, 10000);
        }

        [Fact]
        public void TheConfigurationShowsTheDevicesMaskAndWritesTheSwitchedConditions()
        {
            global::TALRANIX.Diagnosis objWindow = new global::TALRANIX.Diagnosis();
            frmWindow.Controls.Add(objWindow);
            frmWindow.Show();
            Assert.True(((IDtmActiveXControl)objWindow).Init(Guid.NewGuid().ToString(), "TALRANIX.Diagnosis", objDtm));
            RadTreeView tvwConfig = (RadTreeView)objWindow.Controls.Find("diagConfiguration", true).Single().Controls.Find("tvwDiagnosisSettings", true).Single();
            Func<string, RadTreeNode> fncNode = s => tvwConfig.Nodes[0].Nodes.SelectMany(n => n.Nodes).Single(n => n.Name == s);
            Until(() => !objDtm.IsSequenceRunning && fncNode("Electronics memory failure").Checked);
            Assert.False(fncNode("Electronics temperature out of limits").Checked);
            Assert.False(fncNode("Impulse lines plugged").Checked);
            fncNode("Impulse lines plugged").Checked = true;
            fncNode("Sensor invalid").Checked = false;
            objWindow.Controls.OfType<Button>().Single(b => b.Text == "Write").PerformClick();
            Until(() => objChannel.Device.Read(0, 40)[0] == 0xE7);
            Assert.Equal(0x0F, objChannel.Device.Read(0, 40)[1]);
        }
    }
}
