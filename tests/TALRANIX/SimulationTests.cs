/*
 * Drives the PA pressure DTM's Simulation window through its check boxes, text fields and Apply
 * button, then checks what the simulated device holds afterwards. Device records are read by slot
 * and index as byte arrays, and Float decodes four of their bytes as a big-endian float. Each test
 * gets a fresh instance. Its field initialiser points TEMP at a new folder, and then the
 * constructor turns off the private dialog, sets the frame to answer Yes and opens the window.
 * Dispose undoes these steps in reverse. Tests in the ProcessWide collection never run in parallel
 * with each other.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>The PA pressure DTM's Simulation window opened on the frame's route: input and output simulation on and off, close while active.</summary>
    [Collection("ProcessWide")]
    public class SimulationTests : PaWindowTests, IDisposable
    {
        // set before the base creates the DTM: the DTM's message files go to TEMP, Dlg answers for the first DTM
        private readonly string strMessages = FrameMessages();
        /// <summary>
        /// Holds the TEMP value from before the redirect, read back from the file that
        /// FrameMessages wrote. An empty string means the variable was unset, and Dispose then
        /// restores it as null.
        /// </summary>
        private readonly string strOldTemp;
        /// <summary>
        /// Collects every prompt text in Prompts and replies with Answer. A test may change Answer
        /// before the click that prompts.
        /// </summary>
        private readonly FrameAnswers objAnswers;
        /// <summary>
        /// Opened once per test. Some tests release and dispose it, then open a window of their
        /// own.
        /// </summary>
        private readonly global::TALRANIX.Simulation objWindow;

        public SimulationTests()
        {
            strOldTemp = File.ReadAllText(Path.Combine(strMessages, "TEMP"));
            objDtm.PrivateDialogEnabled(false);
            objAnswers = new FrameAnswers(M) { Answer = "Yes" };
            Settled();
            objWindow = Open<global::TALRANIX.Simulation>();
            Settled();
        }

        private static string FrameMessages()
        {
            // The N format gives 32 hex digits with no dashes, so each test instance gets its own
            // folder.
            string strDir = Path.Combine(Path.GetTempPath(), "SimulationTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            // Saves the old value inside the new folder because this static method can only return
            // the folder path. A missing variable is stored as an empty file.
            File.WriteAllText(Path.Combine(strDir, "TEMP"), Environment.GetEnvironmentVariable("TEMP") ?? string.Empty);
            Environment.SetEnvironmentVariable("TEMP", strDir);
            // Called once TEMP already points at the new folder. Dispose calls it again before
            // TEMP is restored.
            DRAVEVIO.DTM500.Library.Dlg.GetInstance.CleanUp();
            return strDir;
        }

        /// <summary>
        /// Hides the base Dispose. Because the class lists IDisposable again, xUnit's call through
        /// that interface lands here, and this method runs the base teardown first.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            DRAVEVIO.DTM500.Library.Dlg.GetInstance.CleanUp();
            Environment.SetEnvironmentVariable("TEMP", strOldTemp.Length == 0 ? null : strOldTemp);
            // Deletes the folder and everything in it only after TEMP points back to its old
            // value.
            Directory.Delete(strMessages, true);
        }

        /// <summary>Clicks the check box as a user does.</summary>
        private void Click(string strName)
        {
            CheckBox chkBox = Find<DTGCheckBox>(objWindow, strName).Controls.OfType<CheckBox>().Single();
            // CheckBox has no PerformClick, so the protected OnClick is invoked through
            // reflection. This toggles the box and raises Click the way a mouse click does.
            typeof(CheckBox).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(chkBox, new object[] { EventArgs.Empty });
            Until(() => true);
        }

        private void Type(string strName, string strValue)
        {
            // Sets only the text. No focus change or Apply happens here, so the value reaches the
            // device only when Press("Apply") runs.
            Find<DTGLabelTextUnit>(objWindow, strName).Controls.OfType<TextBox>().First().Text = strValue;
        }

        private void Press(string strText)
        {
            // Single throws if no visible button, or more than one, carries that text.
            All(Find<DTGButtonControl>(objWindow, "dtgButtonControl1")).OfType<Button>().Single(b => b.Visible && b.Text == strText).PerformClick();
        }

        private bool Switch(string strName)
        {
            return Find<DTGCheckBox>(objWindow, strName).Checked;
        }

        private static float Float(byte[] bytData, int intAt)
        {
            // Takes the four bytes starting at intAt and reverses them (b0 b1 b2 b3 becomes b3 b2
            // b1 b0) so BitConverter reads them as big-endian on a little-endian machine.
            return BitConverter.ToSingle(bytData.Skip(intAt).Take(4).Reverse().ToArray(), 0);
        }

        [Fact]
        public void InputSimulationGoesOnWithValuesAndOff()
        {
            // the output fields show the device's AI outputs, which an input simulation leaves as they are
            byte[][] bytOutputs = new[] { 1, 2, 3 }.Select(s => objChannel.Device.Read(s, 10)).ToArray();
            // The window formats its values with the current culture, so they are parsed back with
            // the same culture.
            Assert.Equal(new[] { 125f, 10.2f, 23.5f }, new[] { "txtPressureValue_Output", "txtStaticPressure_Output", "txtSnsrTemperature_Output" }
                .Select(s => float.Parse(Find<DTGLabelTextUnit>(objWindow, s).Text, System.Globalization.CultureInfo.CurrentCulture)));
            Click("chkInputSimulationModeOnOff");
            // Switching on shows exactly one prompt. Its Yes answer lets the remaining steps run.
            Assert.Equal(new[] { "The device will deliver simulated values. Start the simulation?" }, objAnswers.Prompts);
            Click("chkPressureValue_Input");
            Type("txtPressureValue_Input", "12.5");
            Click("chkSnsrTemperature_Input");
            Type("txtSnsrTemperature_Input", "40");
            Click("chkStaticPressure_Input");
            Type("txtStaticPressure_Input", "3");
            Press("Apply");
            // Apply writes asynchronously. The test polls until the first byte of each record at
            // slot 4, indexes 95 to 97, has become 1.
            Until(() => new[] { 95, 96, 97 }.All(i => objChannel.Device.Read(4, i)[0] == 1));
            Settled();
            // The value sits after that leading byte, so Float reads from offset 1.
            Assert.Equal(new[] { 12.5f, 40f, 3f }, new[] { 95, 96, 97 }.Select(i => Float(objChannel.Device.Read(4, i), 1)).ToArray());
            // The AI output records read before switching on must be byte for byte unchanged.
            Assert.Equal(bytOutputs, new[] { 1, 2, 3 }.Select(s => objChannel.Device.Read(s, 10)).ToArray());
            Click("chkInputSimulationModeOnOff");
            Assert.Equal("Terminate the simulation?", objAnswers.Prompts.Last());
            // Switching off puts the leading byte of all three records back to 0.
            Until(() => new[] { 95, 96, 97 }.All(i => objChannel.Device.Read(4, i)[0] == 0));
            Assert.False(Switch("chkInputSimulationModeOnOff"));
        }

        [Fact]
        public void OutputSimulationOfAI1AI2AI3GoesOnWithValueAndStatusAndOff()
        {
            Click("chkOutputSimulationModeOnOff");
            string[] strBlocks = { "Pressure", "StaticPressure", "SnsrTemperature" };
            string[] strStatus = { "cboPressure_Stat_Output", "cboStaticPressStatus_Output", "cboSnsrTempStatus_Output" };
            for (int i = 0; i < 3; i++)
            {
                // Only the first block uses the PressureValue name. For i = 1 the names become
                // chkStaticPressure_Output and txtStaticPressure_Output.
                Click(i == 0 ? "chkPressureValue_Output" : "chk" + strBlocks[i] + "_Output");
                // Gives the values 7, 8 and 9, which are checked on slots 1 to 3 after Apply.
                Type(i == 0 ? "txtPressureValue_Output" : "txt" + strBlocks[i] + "_Output", (7 + i).ToString());
                ComboBox cboStatus = Find<DTGLblCmbUnit>(objWindow, strStatus[i]).Controls.OfType<ComboBox>().Single();
                Assert.True(cboStatus.Enabled && cboStatus.Width > 100 && cboStatus.Items.Count > 1);
                // The second block gets status index 0 and the others index 1. The checks after
                // Apply rely on this: the first and third status bytes must match, and the second
                // must differ.
                cboStatus.SelectedIndex = i == 1 ? 0 : 1;
            }
            Press("Apply");
            // Waits until the first byte at index 5 of all three slots reads 16. After switching
            // off it reads 8 again.
            Until(() => new[] { 1, 2, 3 }.All(s => objChannel.Device.Read(s, 5)[0] == 16));
            Settled();
            Assert.Equal(new[] { 7f, 8f, 9f }, new[] { 1, 2, 3 }.Select(s => Float(objChannel.Device.Read(s, 10), 0)).ToArray());
            // The status byte follows the four float bytes at index 10.
            byte[] bytStatus = new[] { 1, 2, 3 }.Select(s => objChannel.Device.Read(s, 10)[4]).ToArray();
            Assert.Equal(bytStatus[0], bytStatus[2]);
            Assert.NotEqual(bytStatus[0], bytStatus[1]);
            Click("chkOutputSimulationModeOnOff");
            Until(() => new[] { 1, 2, 3 }.All(s => objChannel.Device.Read(s, 5)[0] == 8));
        }

        [Fact]
        public void ClosingWhileASimulationIsActiveWarnsAndSwitchesItOff()
        {
            Click("chkOutputSimulationModeOnOff");
            Click("chkPressureValue_Output");
            Press("Apply");
            Until(() => objChannel.Device.Read(1, 5)[0] == 16);
            Settled();
            // Releasing while the output simulation is on still returns true. It shows the warning
            // below and then resets slot 1 to 8.
            Assert.True(((IDtmActiveXControl)objWindow).PrepareToRelease());
            Assert.Equal("A simulation is active. It is switched off now.", objAnswers.Prompts.Last());
            Until(() => objChannel.Device.Read(1, 5)[0] == 8);
        }

        [Fact]
        public void AnsweringNoSetsTheSwitchBackAndClosingThenNeitherWarnsNorWrites()
        {
            // With No, the switch must fall back to off after each click.
            objAnswers.Answer = "No";
            Click("chkInputSimulationModeOnOff");
            Assert.False(Switch("chkInputSimulationModeOnOff"));
            // the next click asks again
            Click("chkInputSimulationModeOnOff");
            Assert.Equal(2, objAnswers.Prompts.Count);
            Assert.False(Switch("chkInputSimulationModeOnOff"));
            Assert.True(((IDtmActiveXControl)objWindow).PrepareToRelease());
            // Both clicks prompted, and releasing adds no prompt and starts no sequence.
            Assert.Equal(2, objAnswers.Prompts.Count);
            Assert.False(objDtm.IsSequenceRunning);
        }

        [Fact]
        public void OpenedOnADeviceThatSimulatesAnInputTheWindowShowsItOn()
        {
            ((IDtmActiveXControl)objWindow).PrepareToRelease();
            objWindow.Dispose();
            // Writes a record whose first byte is 1, the byte the input test waits for, before the
            // window opens. The new window must read it and show the switch on.
            objChannel.Device.Write(4, 95, new byte[] { 1, 0x41, 0x48, 0, 0 });
            global::TALRANIX.Simulation objReopened = Open<global::TALRANIX.Simulation>();
            Until(() => Find<DTGCheckBox>(objReopened, "chkInputSimulationModeOnOff").Checked && Find<DTGCheckBox>(objReopened, "chkPressureValue_Input").Enabled);
            Settled();
        }

        [Fact]
        public void OpenedOfflineTheWindowStaysDisabledUntilConnected()
        {
            ((IDtmActiveXControl)objWindow).PrepareToRelease();
            // Disconnects only after the first window is released, then waits until no sequence
            // runs before opening offline.
            Assert.Equal(GeneralCodes.OK, objDtm.Disconnect());
            Until(() => !objDtm.IsConnected && !objDtm.IsSequenceRunning);
            objWindow.Dispose();
            global::TALRANIX.Simulation objOffline = Open<global::TALRANIX.Simulation>();
            Until(() => true);
            Assert.False(objOffline.Enabled);
            // Reconnecting must enable the window opened while offline.
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Until(() => objOffline.Enabled);
            Settled();
        }
    }
}
