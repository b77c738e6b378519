/*
 * Checks the Diagnosis window's two trees against the simulated PA device. The first test hosts
 * the window itself in frmWindow and initialises it through IDtmActiveXControl. It waits for the
 * condition mask to be read, switches two conditions, clicks Write and checks slot 0 index 40 on
 * the device. The second test opens the window the usual way and checks the overview tree's health
 * text and which conditions are visible.
 */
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
            Settled();
            global::TALRANIX.Diagnosis objWindow = new global::TALRANIX.Diagnosis();
            frmWindow.Controls.Add(objWindow);
            frmWindow.Show();
            Assert.True(((IDtmActiveXControl)objWindow).Init(Guid.NewGuid().ToString(), "TALRANIX.Diagnosis", objDtm));
            RadTreeView tvwConfig = (RadTreeView)objWindow.Controls.Find("diagConfiguration", true).Single().Controls.Find("tvwDiagnosisSettings", true).Single();
            // Looks up a condition by Name among the grandchildren of the first root node; Single
            // throws if the name is missing or appears twice.
            Func<string, RadTreeNode> fncNode = s => tvwConfig.Nodes[0].Nodes.SelectMany(n => n.Nodes).Single(n => n.Name == s);
            // A checked node shows the device's mask has been loaded into the tree.
            Until(() => !objDtm.IsSequenceRunning && fncNode("Electronics memory failure").Checked);
            Assert.False(fncNode("Electronics temperature out of limits").Checked);
            Assert.False(fncNode("Impulse lines plugged").Checked);
            fncNode("Impulse lines plugged").Checked = true;
            fncNode("Sensor invalid").Checked = false;
            objWindow.Controls.OfType<Button>().Single(b => b.Text == "Write").PerformClick();
            // Polls the first byte until the write lands, then checks the second byte once.
            Until(() => objChannel.Device.Read(0, 40)[0] == 0xE7);
            Assert.Equal(0x0F, objChannel.Device.Read(0, 40)[1]);
        }

        [Fact]
        public void TheOverviewShowsTheDevicesActiveConditions()
        {
            // the device's index 41 holds bits 2 (power supply warning) and 9 (impulse lines plugged, maintenance)
            Settled();
            global::TALRANIX.Diagnosis objWindow = Open<global::TALRANIX.Diagnosis>();
            RadTreeNode objHealth = Find<RadTreeView>(Find<Control>(objWindow, "diagOverviewTree"), "tvwDiagnosisSettings").Nodes[0];
            Func<string, RadTreeNode> fncNode = s => objHealth.Nodes.SelectMany(n => n.Nodes).Single(n => n.Name == s);
            // The root node's text ends with the overall health status, set once the active
            // conditions are read.
            Until(() => objHealth.Text.EndsWith(": Maintenance required"), 5000);
            Assert.True(fncNode("Impulse lines plugged").Visible);
            // A condition's first child node holds its possible cause.
            Assert.Equal("Possible cause: The impulse lines are plugged.", fncNode("Impulse lines plugged").Nodes[0].Text);
            Assert.True(fncNode("Power supply warning").Visible);
            Assert.False(fncNode("Electronics memory failure").Visible);
        }
    }
}
