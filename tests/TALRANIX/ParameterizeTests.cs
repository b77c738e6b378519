/*
 * Tests the Parameterize window's tree and the rules of its pages on a DTM connected to the PA
 * device. Open opens the window through the fixture and waits until it shows and no sequence runs.
 * Click walks the tree by node texts below the root and simulates the mouse release that switches
 * the page; Page then returns the single visible page in the controls panel. Most tests change
 * items with fncPut calls or bytes on the simulated device, wait with Until for the other side to
 * follow, and read back with Float, UInt, Text and DeviceFloat. Module reconnects with another
 * sensor type, and Press selects an option, clicks a page button and waits for the sequence to
 * end.
 */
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
    public partial class ParameterizeTests : PaWindowTests
    {
        // ---- helpers ----

        private global::TALRANIX.Parameterize Open()
        {
            global::TALRANIX.Parameterize objWindow = Open<global::TALRANIX.Parameterize>();
            // Open<T> has already settled; this also waits until the window is visible.
            Until(() => objWindow.Visible && !objDtm.IsSequenceRunning);
            return objWindow;
        }

        private static IEnumerable<RadTreeNode> Nodes(RadTreeNodeCollection objNodes)
        {
            return objNodes.SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>Clicks the tree node at the path of node texts (as the mouse does: NodeMouseUp).</summary>
        private static void Click(Control objWindow, params string[] strPath)
        {
            RadTreeView objTree = Find<RadTreeView>(objWindow, "tvwParameterizeTree");
            // The path starts below the root node, so "Output" under "Differential pressure" is
            // passed as two texts.
            RadTreeNode objNode = objTree.Nodes[0];
            foreach (string strText in strPath)
            {
                // Single fails if no child, or more than one child, carries the text.
                objNode = objNode.Nodes.Single(n => n.Text == strText);
            }
            // Selecting alone does not switch the page, so the mouse release follows.
            objTree.SelectedNode = objNode;
            System.Drawing.Rectangle rctBounds = objNode.Bounds;
            // OnMouseUp is protected and is called through reflection at 5 pixels from the node's
            // left edge, halfway down its height.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(objTree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, rctBounds.X + 5, rctBounds.Y + rctBounds.Height / 2, 0) });
            Application.DoEvents();
        }

        private static Control Page(Control objWindow)
        {
            // Exactly one page may be visible at a time, or Single fails.
            return Find<Panel>(objWindow, "pnlControls").Controls.Cast<Control>().Single(c => c.Visible);
        }

        // ---- job 1: the tree and the pages ----

        [Fact]
        public void TheTreeShowsThePagesOfTheModuleAndEachNodeShowsItsPage()
        {
            Control objWindow = Open();
            RadTreeView objTree = Find<RadTreeView>(objWindow, "tvwParameterizeTree");
            Assert.Equal("Parameterize", objTree.Nodes[0].Text);
            // The order of the top-level nodes is checked as well as their names.
            Assert.Equal(new[] { "Overview", "General", "Sensor setup", "Remote seals", "Differential pressure", "Static pressure", "Auxiliary variable", "Display", "Sensor material" },
                objTree.Nodes[0].Nodes.Select(n => n.Text));
            // The Overview page shows first.
            Assert.Equal("objOverview", Page(objWindow).Name);
            Click(objWindow, "Differential pressure", "Process variable");
            Assert.Equal("objProcessVariable", Page(objWindow).Name);
            Click(objWindow, "Static pressure", "Output");
            Assert.Equal("objStaticPressure_Output", Page(objWindow).Name);
            Click(objWindow, "Sensor material");
            Assert.Equal("objSensorMaterial", Page(objWindow).Name);
            Click(objWindow, "Remote seals");
            Assert.Equal("objRemoteSeals", Page(objWindow).Name);
            // Find searches the whole window, not only the page.
            Assert.True(Find<DTGLblCmbUnit>(objWindow, "cboFillingFluid").Visible);
        }

        // ---- job 2: the pages' rules ----

        private static ToolStripItem Command(Control objCurve, string strName)
        {
            return objCurve.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == strName);
        }

        private static double[] Column(Control objCurve, int intColumn)
        {
            // Cells are parsed in the current culture, the same culture the grid formats them
            // with.
            return objCurve.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                .Select(r => double.Parse(r.Cells[intColumn].Value.ToString(), System.Globalization.CultureInfo.CurrentCulture)).ToArray();
        }

        [Fact]
        public void TheUserCurveIsReadPointByPointFromTheDeviceTableAndWrittenBack()
        {
            // the device linearises by the user table; the window, opened connected, switches to the device
            objChannel.Device.Write(4, 33, new byte[] { 0, 1 });
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers);
            PressHeaderButton(objWindow, "Device");
            Settled();
            Click(objWindow, "Differential pressure", "Transfer function");
            DTGUserCurveNew objCurve = Find<DTGUserCurveNew>(objWindow, "userCurve");
            // The curve's commands appear only when the table linearisation is active.
            Until(() => objCurve.Controls.OfType<ToolStrip>().Single().Visible);
            Assert.True(objCurve.ReadCommandEnabled && objCurve.WriteCommandEnabled);
            Command(objCurve, "Read").PerformClick();
            // The points are read one by one, so the timeout is raised to 30 seconds.
            Until(() => objCurve.Controls.OfType<DataGridView>().Single().Rows.Count == 21 && !objDtm.IsSequenceRunning, 30000);
            double[] dblX = Column(objCurve, 0), dblY = Column(objCurve, 1);
            // The x values are 0, 5, ..., 100 and y is x squared over 100; x = 20, for example,
            // gives y = 4.
            Assert.Equal(Enumerable.Range(0, 21).Select(i => i * 5.0), dblX.Select(x => Math.Round(x, 3)));
            Assert.Equal(dblX.Select(x => Math.Round(x * x / 100, 2)), dblY.Select(y => Math.Round(y, 2)));

            // a changed point goes to its table element; the table is opened (code 1) and closed (code 3)
            objCurve.Controls.OfType<DataGridView>().Single().Rows[4].Cells[1].Value = "50";
            Assert.True(objCurve.WriteCommandEnabled);
            Command(objCurve, "Write").PerformClick();
            // Writing ends when the first byte of slot 4, index 42 shows code 3.
            Until(() => objChannel.Device.Read(4, 42)[0] == 3 && !objDtm.IsSequenceRunning, 60000);
            // After 5 is written to index 40, the second four bytes of index 41 must hold the
            // changed point, entered as 50, as 0.5.
            objChannel.Device.Write(4, 40, new byte[] { 5 });
            byte[] bytElement = objChannel.Device.Read(4, 41);
            Assert.Equal(0.5f, BitConverter.ToSingle(bytElement.Skip(4).Take(4).Reverse().ToArray(), 0));
            Assert.Equal(3, UInt("PT__TAB_OP_CODE"));

            // the write has ended (its table status read adjusted once): Read and Write work again
            Until(() => UInt("&&private&&CommunicationActive") == 0 && objCurve.ReadCommandEnabled && objCurve.WriteCommandEnabled, 30000);
            // Keeps the element's first four bytes and sets its second float to 0.3, so that Read
            // must show 30 in the same row.
            objChannel.Device.Write(4, 41, bytElement.Take(4).Concat(BitConverter.GetBytes(0.3f).Reverse()).ToArray());
            Command(objCurve, "Read").PerformClick();
            Until(() => Math.Round(Column(objCurve, 1)[4], 2) == 30 && UInt("&&private&&CommunicationActive") == 0, 30000);
        }

        private string Text(string strName)
        {
            string strValue = null;
            M.fncGetAsString(Item(strName), ref strValue, false);
            return strValue;
        }

        [Fact]
        public void TheOutputPageMirrorsTheScalingShowsTheFailSafeValueForTypeZeroAndTakesTheCustomUnitText()
        {
            Control objWindow = Open();
            Click(objWindow, "Differential pressure", "Output");
            Control objPage = Page(objWindow);
            // the fail-safe value follows a change of the type: shown for type 0 only
            M.fncPutUIntValue(Item("AI1__FSAFE_TYPE"), 2);
            Until(() => !Find<Control>(objPage, "txtFailSafeValue").Visible);
            M.fncPutUIntValue(Item("AI1__FSAFE_TYPE"), 0);
            Until(() => Find<Control>(objPage, "txtFailSafeValue").Visible);
            M.fncPutFloatValue(Item("AI1__OUT_SCALE__EU_at_100"), 80f);
            // A change of the output scale also reaches PT__SCALE_OUT_100 and AI1__PV_SCALE_1.
            Until(() => Float("PT__SCALE_OUT_100") == 80f);
            Assert.Equal(80f, Float("AI1__PV_SCALE_1"));
            // the custom unit (1995) opens the unit text; the text (octets) becomes the unit shown
            M.fncPutUIntValue(Item("AI1__OUT_SCALE__Units_Index"), 1995);
            Until(() => Find<Control>(objPage, "txtCustomUnit").Enabled);
            // The unit text is given as a string of decimal octets and must come back as "kg/h",
            // both in the display item and in the page's box.
            M.fncPutValueAsString(Item("AI1__OUT_UNIT_TEXT"), "107 103 47 104 0 0");
            Until(() => Text("AI1__OUT_SCALE__Units_Index_Display") == "kg/h");
            Until(() => Find<Control>(objPage, "txtCustomUnit").Text == "kg/h");
        }

        [Fact]
        public void TheStaticPressurePagesShowTheDeviceValueAndTheOutputUnit()
        {
            Control objWindow = Open();
            Click(objWindow, "Static pressure", "Process variable");
            // "F4" formats in the current culture, and the device value may take up to 20 seconds
            // to arrive.
            Until(() => Find<DTGLabelTextUnit>(Page(objWindow), "txtPV").Text == (10.0).ToString("F4"), 20000);
            Click(objWindow, "Static pressure", "Output");
            Control objPage = Page(objWindow);
            // The output unit appears as a Label inside the fail-safe box.
            Until(() => Find<DTGLabelTextUnit>(objPage, "txtFailSafeValue").Controls.OfType<Label>().Any(l => l.Text == "bar"));
            Assert.False(Find<Control>(objPage, "txtCustomUnit").Enabled);
        }

        private float DeviceFloat(int intSlot, int intIndex, int intOffset = 0)
        {
            // intOffset selects a float within a record; 4, for example, reads the second float.
            return BitConverter.ToSingle(objChannel.Device.Read(intSlot, intIndex).Skip(intOffset).Take(4).Reverse().ToArray(), 0);
        }

        private void DeviceFloat(int intSlot, int intIndex, float fltValue)
        {
            // Writes the float in the byte order that the reading overload reverses back.
            objChannel.Device.Write(intSlot, intIndex, BitConverter.GetBytes(fltValue).Reverse().ToArray());
        }

        /// <summary>Connects again to the device with another sensor type (module).</summary>
        private void Module(byte bytSensorType)
        {
            // Settles first so that no sequence is running when the DTM disconnects.
            Settled();
            Assert.Equal(GeneralCodes.OK, objDtm.Disconnect());
            Until(() => Text("&&private&&Connect") == "0"); // disconnected, not only disconnecting
            // The sensor type goes into the second byte of slot 4, index 16, where the next
            // Connect reads it.
            objChannel.Device.Write(4, 16, new byte[] { 0, bytSensorType });
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Until(() => objDtm.IsConnected && !objDtm.IsSequenceRunning);
        }

        private void Press(Control objPage, string strButton, string strRadio = null)
        {
            if (strRadio != null)
            {
                // The option is chosen before Settled, so any sequence it starts can end before
                // the button is clicked.
                Find<RadioButton>(objPage, strRadio).Checked = true;
            }
            Settled();
            Find<Button>(objPage, strButton).PerformClick();
            Until(() => !objDtm.IsSequenceRunning);
        }

        [Fact]
        public void TheProcessVariablePagesTakeTheRangeFromThePressureZeroTheBiasAndShiftInParallel()
        {
            // Gives the device records nonzero values, so that the bias resets to 0 can be seen
            // later.
            DeviceFloat(4, 103, 3f);
            DeviceFloat(4, 105, 3f);
            DeviceFloat(4, 92, 0.5f);
            Control objWindow = Open();

            Click(objWindow, "Differential pressure", "Process variable");
            Control objPage = Page(objWindow);
            DeviceFloat(4, 29, 20f); // the page reads the present pressure cyclically
            // Sets the item as well, so the page sees 20 whichever source it reads.
            M.fncPutFloatValue(Item("PT__SECONDARY_VALUE_1_Value"), 20f);
            Press(objPage, "btnSetUpperRangeValue", "radioProcessPressureTransfer");
            // The upper range value is the second float of record 34.
            Until(() => DeviceFloat(4, 34, 4) == 20f && Float("PT__SCALE_IN_100") == 20f);
            Press(objPage, "btnExecute_1", "radioSetPVBiasZero");
            Until(() => DeviceFloat(4, 103) == 0f && Float("PT__BIAS_VALUE") == 0.25f);
            M.fncPutFloatValue(Item("PT__PARALLEL_SHIFT_PV"), 1.5f);
            Press(objPage, "btnExecute_2");
            Until(() => DeviceFloat(4, 108) == 1.5f);

            Click(objWindow, "Static pressure", "Process variable");
            objPage = Page(objWindow);
            DeviceFloat(4, 91, 12f);
            M.fncPutFloatValue(Item("PT__STATIC_P_SEC_VALUE_1_Value"), 12f);
            Press(objPage, "btnSetLowerRangeValue", "radioProcessPressureTransfer");
            // The static lower range value is the first float of record 85.
            Until(() => DeviceFloat(4, 85) == 12f && Float("PT__STATIC_P_SCALE_IN_0") == 12f);
            Press(objPage, "btnExecute_1", "radioSetPVBiasZero");
            Until(() => DeviceFloat(4, 105) == 0f && Float("PT__STATIC_P_BIAS_VALUE") == 0.5f);
            M.fncPutFloatValue(Item("PT__PARALLEL_SHIFT_STATIC"), -2f);
            Press(objPage, "btnExecute_2");
            Until(() => DeviceFloat(4, 107) == -2f);
        }

        [Fact]
        public void TheLinearisationTypeShowsTheSquareRootSettingsOrTheUserCurveCommands()
        {
            Control objWindow = Open();
            Click(objWindow, "Differential pressure", "Transfer function");
            Control objPage = Page(objWindow);
            ToolStrip objCommands = Find<DTGUserCurveNew>(objPage, "userCurve").Controls.OfType<ToolStrip>().Single();
            M.fncPutUIntValue(Item("PT__LIN_TYPE"), 242);
            // This type shows the square root settings and hides the curve commands.
            Until(() => Find<Control>(objPage, "grpsqrtSetting").Visible && !objCommands.Visible);
            // The type also changes the current lower limit of the square root point, and type 10
            // changes it again.
            Assert.Equal("5", Text("&&CurrentLimitMin&&PT__FLOW_LINEAR_SQRT_POINT"));
            M.fncPutUIntValue(Item("PT__LIN_TYPE"), 10);
            Until(() => Text("&&CurrentLimitMin&&PT__FLOW_LINEAR_SQRT_POINT") == "0");
            M.fncPutUIntValue(Item("PT__LIN_TYPE"), 1);
            Until(() => !Find<Control>(objPage, "grpsqrtSetting").Visible && objCommands.Visible);
        }

        [Fact]
        public void TheDisplayPageHidesTheDisplayGroupsWithoutAnHmiAndOpensTheScalingForAnHmiVariableOfNine()
        {
            Control objWindow = Open();
            Click(objWindow, "Display");
            Control objPage = Page(objWindow);
            M.fncPutUIntValue(Item("HT__HMI_SW_REV"), 0);
            Until(() => !Find<Control>(objPage, "grpDispSetting").Visible && !Find<Control>(objPage, "grpDisplayScaling").Visible);
            // A nonzero HMI software revision shows both groups.
            M.fncPutUIntValue(Item("HT__HMI_SW_REV"), 0x102);
            Until(() => Find<Control>(objPage, "grpDispSetting").Visible && Find<Control>(objPage, "grpDisplayScaling").Visible);
            // Only the value 9 enables the display scaling.
            M.fncPutUIntValue(Item("HT__HMI_VARIABLE_3"), 9);
            Until(() => Find<Control>(objPage, "grpDisplayScaling").Enabled);
            M.fncPutUIntValue(Item("HT__HMI_VARIABLE_3"), 1);
            Until(() => !Find<Control>(objPage, "grpDisplayScaling").Enabled);
        }

        [Fact]
        public void TheSensorMaterialPageShowsTheGroupsOfTheModule()
        {
            Control objWindow = Open();
            Click(objWindow, "Sensor material");
            Control objPage = Page(objWindow);
            Assert.False(Find<Control>(objPage, "grpGaugeSensor").Visible);
            Assert.True(Find<Control>(objPage, "grpProcessConnHighSide").Visible && Find<Control>(objPage, "grpProcessConnLowSide").Visible);
            Module(151); // absolute pressure
            Click(objWindow, "General");
            Click(objWindow, "Sensor material");
            // Leaving the page and coming back makes it apply the new module; objPage is still the
            // same control.
            Assert.True(Find<Control>(objPage, "grpGaugeSensor").Visible);
            Assert.False(Find<Control>(objPage, "grpProcessConnHighSide").Visible || Find<Control>(objPage, "grpProcessConnLowSide").Visible);
        }

        [Fact]
        public void TheAuxiliaryVariableTakesTheTemperatureRangeForChannel283AndExecuteWritesIt()
        {
            Control objWindow = Open();
            Click(objWindow, "Auxiliary variable");
            M.fncPutUIntValue(Item("AI3__CHANNEL"), 283);
            // The channel change fills the AI3 ranges; the wait keys on the last of them.
            Until(() => Float("AI3__PV_SCALE_1") == 120f);
            Assert.Equal(new[] { -50f, -50f, 120f }, new[] { Float("AI3__PV_SCALE_0"), Float("AI3__OUT_SCALE__EU_at_0"), Float("AI3__OUT_SCALE__EU_at_100") });
            // The output unit follows the temperature unit.
            Assert.Equal(UInt("PT__TEMPERATURE_UNIT"), UInt("AI3__OUT_SCALE__Units_Index"));
            Until(() => Find<Control>(Page(objWindow), "txtAuxiliaryVariable").Controls.OfType<Label>().Last().Text == "degC");
            Press(Page(objWindow), "btnExecute");
            // Execute is complete once slot 3, index 14 holds these two bytes.
            Until(() => objChannel.Device.Read(3, 14).SequenceEqual(new byte[] { 1, 27 }));
            // The range goes to the device as two floats in record 11.
            Assert.Equal(new[] { -50f, 120f }, new[] { DeviceFloat(3, 11), DeviceFloat(3, 11, 4) });
            // the limits go with the range: high and high-high at its top, low and low-low at its bottom
            Assert.Equal(new[] { 120f, 120f, -50f, -50f }, new[] { DeviceFloat(3, 23), DeviceFloat(3, 25), DeviceFloat(3, 27), DeviceFloat(3, 29) });
        }

        [Fact]
        public void TheAuxiliaryVariableShowsTheDevicesAI3OutputAndAIViewCopiesTheAI2Output()
        {
            Control objWindow = Open();
            Click(objWindow, "Auxiliary variable");
            DTGLabelTextUnit txtOutput = Find<DTGLabelTextUnit>(Page(objWindow), "txtAuxiliaryVariable");
            // The box shows the AI3 output with three decimals while the AI2 output is copied into
            // its items.
            Until(() => txtOutput.Text == 23.5.ToString("0.000", System.Globalization.CultureInfo.CurrentCulture) && Float("AI2__OUT__value_temp") == 10.2f);
            Assert.Equal(128, UInt("AI2__OUT__status_temp"));
        }

        [Fact]
        public void TheGeneralPageShowsAndSetsTheLocalOperation()
        {
            Control objWindow = Open();
            Click(objWindow, "General");
            Control objLocal = Find<Control>(Page(objWindow), "cboLocalOperation");
            ComboBox objCombo = objLocal.Controls.OfType<ComboBox>().Single();
            M.fncPutUIntValue(Item("PB__LOCAL_OP_ENA"), 0);
            Until(() => objCombo.Text == "Disabled");
            Assert.Equal(new[] { "Disabled", "Enabled" }, objCombo.Items.Cast<object>().Select(o => o.ToString()));
            objCombo.SelectedIndex = 1;
            PressWindowButton(objWindow, "Apply");
            // Apply writes at once, so the item is checked without waiting.
            Assert.Equal(1, UInt("PB__LOCAL_OP_ENA"));
        }
    }
}
