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
    public class DiagnosisTests : PaWindowTests
    {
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
