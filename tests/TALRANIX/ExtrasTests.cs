/*
 * Runs the Reset window in the fixture's form and drives it the way a user would. The constructor
 * opens a fresh window for every test, because xUnit creates a new instance of the class per test.
 * Confirmed clicks a button and lets a timer dismiss the modal confirmation box that the click
 * opens. One test follows a trimming reset and a configuration save down to the device bytes and
 * checks the calibration value read back. The other test toggles the user level and the frame lock
 * and watches the buttons' Enabled state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Jigfdt.Fdt100;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>The Reset window (device reset page) opened as the frame opens it, on the DTM connected to the PA device.</summary>
    public class ExtrasTests : PaWindowTests
    {
        private readonly Control objWindow;

        public ExtrasTests()
        {
            objWindow = Open<global::TALRANIX.Extras>();
        }

        private Button Button(string strName)
        {
            // Searches the whole control tree, so nested buttons are found too; Single fails the
            // test if a name is missing or appears twice.
            return (Button)objWindow.Controls.Find(strName, true).Single();
        }

        /// <summary>Presses the button and answers its confirmation (a message box titled strTitle) with OK.</summary>
        private void Confirmed(string strButton, string strTitle)
        {
            bool blnAnswered = false;
            // A WinForms timer ticks through the message loop, and the message box's modal loop
            // keeps pumping messages, so the tick can reach the box while PerformClick is still
            // blocked.
            using (Timer objTimer = new Timer { Interval = 50 })
            {
                objTimer.Tick += delegate
                {
                    Form objBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == strTitle);
                    // The flag makes sure only one OK is clicked, even if the closing box is still
                    // visible on the next tick.
                    if (objBox != null && !blnAnswered)
                    {
                        blnAnswered = true;
                        // The ampersand is removed because a mnemonic caption such as "&OK" would
                        // not match "OK" otherwise.
                        objBox.Controls.Cast<Control>().OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick();
                    }
                };
                objTimer.Start();
                Button(strButton).PerformClick();
            }
            // If no box with that title appeared, PerformClick returned without the timer acting,
            // and the assertion fails here.
            Assert.True(blnAnswered);
        }

        [Fact]
        public void ResettingTheUserTrimmingWritesItAndReadsTheCalibrationAgain()
        {
            Assert.Equal("Reset", Button("btnRstToUsrSnsrTrim").Text);
            // Seeds the device record that the later read-back of PT__CAL_POINT_HI is checked
            // against.
            objChannel.Device.Write(4, 11, new byte[] { 0x43, 0x96, 0, 0 });
            Confirmed("btnRstToUsrSnsrTrim", "Reset user sensor trimming");
            // The reset command reaches slot 0, index 19 of the device; the wait keys on its
            // second byte, and only then is the first byte checked.
            Until(() => objChannel.Device.Read(0, 19)[1] == 0x03);
            Assert.Equal(0x80, objChannel.Device.Read(0, 19)[0]);
            float fltCalHi = 0;
            int intHandle;
            M.GetItemHandle("PT__CAL_POINT_HI", out intHandle);
            // Polled, because the calibration is read again asynchronously; both the OK result and
            // the value must hold at the same time.
            Until(() => M.fncGetFloatValue(intHandle, ref fltCalHi) == GeneralCodes.OK && fltCalHi == 300f);
            Confirmed("btnSaveConfigDefault", "Save configuration");
            // The save shows up as the second byte of slot 0, index 42.
            Until(() => objChannel.Device.Read(0, 42)[1] == 0x01);
        }

        [Fact]
        public void TheButtonsAreDisabledForAnOperatorAndALockedFrame()
        {
            Assert.True(Button("btnRstDevice").Enabled);
            Put("&&private&&UserLevel", (int)SV4USER.SV4USERLEVEL_OPERATOR);
            // At operator level both the reset and the save buttons must go disabled; level 3
            // enables them again.
            Until(() => !Button("btnRstDevice").Enabled && !Button("btnSaveConfigDefault").Enabled);
            Put("&&private&&UserLevel", 3);
            Until(() => Button("btnRstDevice").Enabled);
            int intHandle;
            M.GetItemHandle("&&private_Fdt&&Locked", out intHandle);
            // The lock is a boolean item, so it is written with fncPutBooleanValue rather than
            // Put, which only writes unsigned integers.
            M.fncPutBooleanValue(intHandle, true);
            Until(() => !Button("btnRstConfigToDefault").Enabled);
        }
    }
}
