using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>
    /// The PA pressure DTM's Parameterize window as the frame opens it: the DTM on the SYDENIX SVD,
    /// connected to the PA device, the window in a form, initialised on the DTM; its tree, pages and
    /// their rules.
    /// </summary>
    public partial class ParameterizeTests : IDisposable
    {
        private static readonly string strBase = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string strTemp = Path.Combine(Path.GetTempPath(), "ParameterizeTests-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> lstRequests = new List<string>();
        private readonly ClsTkDispatcher objDtm;
        private readonly FrameChannel objChannel;
        private readonly IAppletItemManager M;
        private Form frmWindow;

        public ParameterizeTests()
        {
            Directory.CreateDirectory(strTemp);
            GC.KeepAlive(typeof(global::SYDENIX.AlwaysView));
            objDtm = new ClsTkDispatcher(Path.Combine(strBase, "DRAVEVIO DTM 266-PA.svd"));
            Assert.Equal(GeneralCodes.OK, objDtm.Initialize(new FrameInstanceData(Path.Combine(strTemp, "store.dat"))));
            objDtm.ActiveXRequest += (id, view, op) => lstRequests.Add(op.Substring(op.IndexOf("::") + 2) + " " + view);
            M = ((IFDTManagerCallback)objDtm).FetchAppletItemmanager();
            objChannel = new FrameChannel(Path.Combine(strBase, "devices", "PaPressure.xml"));
            Assert.Equal(GeneralCodes.OK, objDtm.SetCommunication(objChannel, objChannel.Device.Tag, objChannel.Device.BusAddress));
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Until(() => objDtm.IsConnected && !objDtm.IsSequenceRunning);
        }

        public void Dispose()
        {
            if (frmWindow != null)
            {
                frmWindow.Dispose();
            }
            objDtm.Dispose();
            objChannel.Dispose();
            Directory.Delete(strTemp, true);
        }

        // ---- helpers ----

        private static void Until(Func<bool> fncDone)
        {
            Poll.Until(() => { Application.DoEvents(); return fncDone(); }, 10000);
        }

        private global::TALRANIX.Parameterize Open()
        {
            global::TALRANIX.Parameterize objWindow = new global::TALRANIX.Parameterize();
            frmWindow = new Form { Size = new System.Drawing.Size(800, 700) };
            frmWindow.Controls.Add(objWindow);
            frmWindow.Show();
            Assert.True(((IDtmActiveXControl)objWindow).Init(Guid.NewGuid().ToString(), "TALRANIX.Parameterize", objDtm));
            Until(() => objWindow.Visible && !objDtm.IsSequenceRunning);
            return objWindow;
        }

        private static TC Find<TC>(Control objWindow, string strName) where TC : Control
        {
            return (TC)objWindow.Controls.Find(strName, true).Single();
        }

        private static IEnumerable<RadTreeNode> Nodes(RadTreeNodeCollection objNodes)
        {
            return objNodes.SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>Clicks the tree node at the path of node texts (as the mouse does: NodeMouseUp).</summary>
        private static void Click(Control objWindow, params string[] strPath)
        {
            RadTreeView objTree = Find<RadTreeView>(objWindow, "tvwParameterizeTree");
            RadTreeNode objNode = objTree.Nodes[0];
            foreach (string strText in strPath)
            {
                objNode = objNode.Nodes.Single(n => n.Text == strText);
            }
            objTree.SelectedNode = objNode;
            System.Drawing.Rectangle rctBounds = objNode.Bounds;
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(objTree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, rctBounds.X + 5, rctBounds.Y + rctBounds.Height / 2, 0) });
            Application.DoEvents();
        }

        private static Control Page(Control objWindow)
        {
            return Find<Panel>(objWindow, "pnlControls").Controls.Cast<Control>().Single(c => c.Visible);
        }

        // ---- job 1: the tree and the pages ----

        [Fact]
        public void TheTreeShowsThePagesOfTheModuleAndEachNodeShowsItsPage()
        {
            Control objWindow = Open();
            RadTreeView objTree = Find<RadTreeView>(objWindow, "tvwParameterizeTree");
            Assert.Equal("Parameterize", objTree.Nodes[0].Text);
            Assert.Equal(new[] { "Overview", "General", "Sensor setup", "Remote seals", "Differential pressure", "Static pressure", "Auxiliary variable", "Display", "Sensor material" },
                objTree.Nodes[0].Nodes.Select(n => n.Text));
            Assert.Equal("objOverview", Page(objWindow).Name);
            Click(objWindow, "Differential pressure", "Process variable");
            Assert.Equal("objProcessVariable", Page(objWindow).Name);
            Click(objWindow, "Static pressure", "Output");
            Assert.Equal("objStaticPressure_Output", Page(objWindow).Name);
            Click(objWindow, "Sensor material");
            Assert.Equal("objSensorMaterial", Page(objWindow).Name);
            Click(objWindow, "Remote seals");
            Assert.Equal("objRemoteSeals", Page(objWindow).Name);
            Assert.True(Find<DTGLblCmbUnit>(objWindow, "cboFillingFluid").Visible);
        }
    }
}
