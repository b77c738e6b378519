/*
 * Tests the Parameterize window's data commands while the frame, not the DTM's own dialogs,
 * answers its messages. OpenAnswered prepares that message handling, opens the window and returns
 * a FrameAnswers that records every prompt. FrameAnswers answers from a per-test queue, answers
 * "Ignore" to the prompt containing "(6/13)" and answers "Cancel" once the queue is empty. The
 * header and window button helpers click commands by their text, EditDamping types into the output
 * page's damping box, DeviceDamping reads the value the device holds, and CloseRequested tells
 * whether the window asked the frame to close it. The tests check which prompts appear, in what
 * order, and where an edit ends up: database, device or saved store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>
    /// The Parameterize window's data jobs: from device, to device, the data source switch, and OK / Apply /
    /// close with their save and synchronise prompts. The frame answers the DTM's messages (private dialogs off).
    /// </summary>
    public partial class ParameterizeTests
    {
        /// <summary>
        /// These are the exact prompt texts that objAnswers.Prompts is compared with, so a change
        /// of wording in the window breaks the tests.
        /// </summary>
        private const string SYNC = "Write the data set to the device as well?";
        private const string SAVE = "Save the changed data?";

        /// <summary>Opens the window with the frame answering the messages: the record the device refuses is ignored, the others as given.</summary>
        private Control OpenAnswered(out FrameAnswers objAnswers, params string[] strArrAnswers)
        {
            // Dlg answers for this DTM (as in a frame process of its own), through the frame
            OnANewDataSet.StartAsAFrameProcess();
            ((IDlg)DRAVEVIO.DTM500.Library.Dlg.GetInstance).AppletItemMngRef = M;
            // With private dialogs off, the DTM's messages reach the FrameAnswers created next
            // instead of showing dialogs of their own.
            objDtm.PrivateDialogEnabled(false);
            FrameAnswers objFrame = new FrameAnswers(M);
            Queue<string> queAnswers = new Queue<string>(strArrAnswers);
            // The "(6/13)" prompt never uses up a queued answer. With the answers "Yes", "Yes",
            // for example, the first two other prompts get "Yes" and any third one gets "Cancel".
            objFrame.AnswerFor = p => p.Contains("(6/13)") ? "Ignore" : (queAnswers.Count > 0 ? queAnswers.Dequeue() : "Cancel");
            objAnswers = objFrame;
            return Open();
        }

        private static void PressHeaderButton(Control objWindow, string strText)
        {
            // MenuStrip derives from ToolStrip and is left out; across the remaining strips
            // exactly one button must carry the text.
            Find<DTGHeaderBar>(objWindow, "dtgHeaderBar1").Controls.OfType<ToolStrip>().Where(s => !(s is MenuStrip))
                .SelectMany(s => s.Items.OfType<ToolStripButton>()).Single(b => b.Text == strText).PerformClick();
            // Pumps messages once so that the work queued by the click can start.
            Application.DoEvents();
        }

        private static void PressWindowButton(Control objWindow, string strText)
        {
            // Hidden buttons stay in the same container, so only visible ones may match.
            Find<DTGButtonControl>(objWindow, "dtgButtonControl1").Controls.OfType<Button>().Single(b => b.Visible && b.Text == strText).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Types the damping on the differential pressure's output page once it shows the value it had
        /// (an edit the window holds until committed).
        /// </summary>
        private void EditDamping(Control objWindow, int intShown, int intValue)
        {
            Click(objWindow, "Differential pressure", "Output");
            DTGLabelTextUnit txtDamping = Find<DTGLabelTextUnit>(Page(objWindow), "txtDamping");
            // Waits for the old value and for an idle DTM, so that a pending read cannot overwrite
            // the typed value; both sides format numbers in the current culture.
            Until(() => txtDamping.Text == intShown.ToString(System.Globalization.CultureInfo.CurrentCulture) && !objDtm.IsSequenceRunning);
            txtDamping.Text = intValue.ToString(System.Globalization.CultureInfo.CurrentCulture);
        }

        private float DeviceDamping()
        {
            byte[] bytData = objChannel.Device.Read(1, 16);
            // The four bytes at slot 1, index 16 are reversed before conversion, because the
            // device stores them in the opposite order to BitConverter.
            return BitConverter.ToSingle(new[] { bytData[3], bytData[2], bytData[1], bytData[0] }, 0);
        }

        private bool CloseRequested()
        {
            // The fixture records each request as the operation name after "::" followed by the
            // view, so a prefix match finds a close request.
            return lstRequests.Any(r => r.StartsWith("CloseActiveXControlRequest", StringComparison.Ordinal));
        }

        [Fact]
        public void FromDeviceReadsTheWindowsParametersAgain()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers);
            // Changes the device's damping first, so the upload has something new to bring in.
            objChannel.Device.Write(1, 16, new byte[] { 0x40, 0xA0, 0, 0 });
            PressHeaderButton(objWindow, "From device");
            Settled();
            Click(objWindow, "Differential pressure", "Output");
            Until(() => Find<DTGLabelTextUnit>(Page(objWindow), "txtDamping").Text == 5.ToString("0", System.Globalization.CultureInfo.CurrentCulture));
            // The upload raises the "(6/13)" prompt, which the window answers with "Ignore".
            Assert.Contains(objAnswers.Prompts, p => p.Contains("(6/13)"));
        }

        [Fact]
        public void ToDeviceWritesWhatApplyCommittedInTheDatabase()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers);
            // The database starts at 0; Apply stores 3 there only.
            EditDamping(objWindow, 0, 3);
            PressWindowButton(objWindow, "Apply");
            Settled();
            // The device still holds its own value, because Apply on the database source writes
            // nothing to it.
            Assert.Equal(1f, DeviceDamping());
            PressHeaderButton(objWindow, "To device");
            Until(() => DeviceDamping() == 3f);
            Settled();
            // To device writes the data but does not close the window.
            Assert.False(CloseRequested());
        }

        [Fact]
        public void TheDataSourceSwitchesToTheDeviceWithAnUploadAndBackToTheDatabase()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers);
            DTGLabel lblTitle = Find<DTGLabel>(objWindow, "dtglblWindowName");
            // The title ends with the page shown and the data source.
            Assert.EndsWith("Overview - Database", lblTitle.Text);
            objChannel.Device.Write(1, 16, new byte[] { 0x40, 0xA0, 0, 0 });
            PressHeaderButton(objWindow, "Device");
            Settled();
            Assert.EndsWith("Overview - Device", lblTitle.Text);
            Assert.Equal(DataSource.Device, Find<DTGStatusBar>(objWindow, "dtgStatusBar1").DataSetSource);
            Click(objWindow, "Differential pressure", "Output");
            Until(() => Find<DTGLabelTextUnit>(Page(objWindow), "txtDamping").Text == 5.ToString(System.Globalization.CultureInfo.CurrentCulture));
            PressHeaderButton(objWindow, "Database");
            // The switch back happens without an upload, so the title already names the page now
            // shown.
            Assert.EndsWith("Output - Database", lblTitle.Text);
        }

        [Fact]
        public void TheDeviceButtonUploadsWhatThePagesShow()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers);
            objChannel.Device.Write(1, 23, new byte[] { 0x42, 0xAA, 0, 0 }); // upper alarm limit 85
            PressHeaderButton(objWindow, "Device");
            Settled();
            Click(objWindow, "Differential pressure", "Output");
            // The box text is parsed in the current culture, the same culture the page formats it
            // with.
            Until(() => double.Parse(Find<DTGLabelTextUnit>(Page(objWindow), "txtUpperAlarmLimit_Limits").Text, System.Globalization.CultureInfo.CurrentCulture) == 85);
            // The upload also fills items on pages that are never opened.
            Assert.Equal(12.5f, Float("AI1__FSAFE_VALUE"));
            // the display's software revision: its settings show
            Click(objWindow, "Display");
            Until(() => Find<Control>(Page(objWindow), "grpDispSetting").Visible);
        }

        [Fact]
        public void ApplyAfterFromDeviceTakesTheShippedDevicesValues()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers);
            PressHeaderButton(objWindow, "From device");
            Settled();
            // After From device the page shows the device's value, 1, instead of the database's 0.
            EditDamping(objWindow, 1, 3);
            PressWindowButton(objWindow, "Apply");
            Settled();
            // The shipped values taken from the device must pass the window's checks on Apply.
            Assert.DoesNotContain(objAnswers.Prompts, p => p.StartsWith("Some values are invalid", StringComparison.Ordinal));
            Assert.Equal(3f, Float("AI1__PV_FTIME"));
        }

        [Fact]
        public void ApplyOnTheDeviceWritesOnlyTheChangedParameters()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers);
            PressHeaderButton(objWindow, "Device");
            Settled();
            byte[] bytHysteresis = { 0x3F, 0x80, 0, 0 };
            // Changes the hysteresis on the device behind the window's back, after the upload.
            objChannel.Device.Write(1, 12, bytHysteresis);
            EditDamping(objWindow, 1, 3);
            PressWindowButton(objWindow, "Apply");
            Until(() => DeviceDamping() == 3f);
            Settled();
            // Apply sends only the edited damping, so the hysteresis bytes stay as they were
            // written.
            Assert.Equal(bytHysteresis, objChannel.Device.Read(1, 12));
            Assert.False(CloseRequested());
        }

        [Fact]
        public void OkAsksToWriteTheDatabaseChangesToTheDeviceAndCancelKeepsTheWindow()
        {
            FrameAnswers objAnswers;
            // "Cancel" answers the synchronise prompt, so nothing is written and the window stays
            // open.
            Control objWindow = OpenAnswered(out objAnswers, "Cancel");
            EditDamping(objWindow, 0, 3);
            PressWindowButton(objWindow, "OK");
            Settled();
            // OK on the database source asks exactly one question.
            Assert.Equal(new[] { SYNC }, objAnswers.Prompts);
            Assert.False(CloseRequested());
            Assert.Equal(1f, DeviceDamping());
        }

        [Fact]
        public void OkWithYesWritesTheDatabaseChangesToTheDeviceAndCloses()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers, "Yes");
            EditDamping(objWindow, 0, 3);
            PressWindowButton(objWindow, "OK");
            // "Yes" writes to the device and then asks the frame to close.
            Until(() => DeviceDamping() == 3f && CloseRequested());
        }

        [Fact]
        public void OkOnTheDeviceWithYesAlsoSavesTheDataSet()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers, "Yes");
            PressHeaderButton(objWindow, "Device");
            Settled();
            EditDamping(objWindow, 1, 3);
            PressWindowButton(objWindow, "OK");
            Until(() => DeviceDamping() == 3f && CloseRequested());
            // Each store line is split on tabs; its second field is Base64 of UTF-8 text, and the
            // decoded parts are joined before being split into lines.
            string strStore = string.Concat(File.ReadAllLines(Path.Combine(strTemp, "store.dat"))
                .Select(l => System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(l.Split('\t')[1]))));
            // A saved line must start with the item name and end with the new value.
            Assert.Contains(strStore.Split('\n'), l => l.StartsWith("AI1__PV_FTIME", StringComparison.Ordinal) && l.EndsWith("3", StringComparison.Ordinal));
        }

        [Fact]
        public void AHysteresisSetOnTheDatabaseGoesToTheDeviceWithTheFramesDownload()
        {
            FrameAnswers objAnswers;
            // "No" keeps the edit in the database only.
            Control objWindow = OpenAnswered(out objAnswers, "No");
            Click(objWindow, "Differential pressure", "Output");
            Settled();
            Find<DTGLabelTextUnit>(Page(objWindow), "txtAlarmHysteresis_Limits").Text = 2.ToString(System.Globalization.CultureInfo.CurrentCulture);
            PressWindowButton(objWindow, "OK");
            Until(() => CloseRequested() && !objDtm.IsSequenceRunning);
            // The device still holds its own hysteresis after the window closes.
            Assert.Equal(0.5f, DeviceFloat(1, 21));
            // The frame's download then carries the database value to the device.
            Run(objDtm.Download);
            Assert.Equal(2f, DeviceFloat(1, 21));
        }

        [Fact]
        public void ApplyOnTheDatabaseShowsTheDataSetModifiedUntilTheFramesSave()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers);
            // The data set state is read by position, as the fifth item of the status strip.
            ToolStripItem lblDataSet = All(Find<DTGStatusBar>(objWindow, "dtgStatusBar1")).OfType<StatusStrip>().Single().Items[4];
            // Saves first so that the state starts as "Not modified".
            Assert.Equal(GeneralCodes.OK, objDtm.SaveDataset());
            Until(() => lblDataSet.Text == "Not modified");
            EditDamping(objWindow, 0, 3);
            PressWindowButton(objWindow, "Apply");
            Until(() => lblDataSet.Text == "Modified");
            Assert.Equal(GeneralCodes.OK, objDtm.SaveDataset());
            Until(() => lblDataSet.Text == "Not modified");
        }

        [Fact]
        public void ClosingWithChangesAndNoDiscardsThem()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers, "No");
            EditDamping(objWindow, 0, 3);
            // Releasing with an unapplied edit asks to save; "No" lets the release go ahead.
            Assert.True(((IDtmActiveXControl)objWindow).PrepareToRelease());
            Assert.Equal(new[] { SAVE }, objAnswers.Prompts);
            int intHandle;
            float fltDamping = -1;
            M.GetItemHandle("AI1__PV_FTIME", out intHandle);
            M.fncGetFloatValue(intHandle, ref fltDamping);
            // The discarded edit never reached the database item.
            Assert.Equal(0f, fltDamping);
            Assert.False(CloseRequested());
        }

        [Fact]
        public void ClosingWithChangesAndYesOffersToWriteThemToTheDevice()
        {
            FrameAnswers objAnswers;
            Control objWindow = OpenAnswered(out objAnswers, "Yes", "Yes");
            EditDamping(objWindow, 0, 3);
            Assert.True(((IDtmActiveXControl)objWindow).PrepareToRelease());
            // "Yes" to save is followed by the synchronise prompt, and its "Yes" writes to the
            // device.
            Assert.Equal(new[] { SAVE, SYNC }, objAnswers.Prompts);
            Until(() => DeviceDamping() == 3f);
        }
    }
}
