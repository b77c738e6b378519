/*
 * Exercises the Calibration window on the simulated PA device. The abstract base opens the window,
 * finds a page's text box by page and field name, types a value and clicks that page's button. The
 * tests then poll slot 4 parameters of the device through objChannel until the written bytes
 * appear, reading them as big-endian floats. The refusal subclass marks some slots read-only in
 * the device data so their writes fail. A timer answers the message box the window shows, and the
 * tests check what the window and the device hold afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>The calibration window opened as the frame opens it, on the DTM connected to the PA device.</summary>
    public abstract class CalibrationWindowTests : PaWindowTests
    {
        /// <summary>
        /// Set by OpenCalibration; Field and Adjust search inside it, so OpenCalibration must run
        /// first.
        /// </summary>
        protected Control objWindow;

        /// <summary>Opens the window once the device info read on connect is done (the pages depend on the module).</summary>
        protected void OpenCalibration()
        {
            Settled();
            objWindow = Open<global::TALRANIX.Calibration>();
            Settled();
        }

        protected object CurrentValue(string strName)
        {
            return new DTGSVItems(M, 0).GetItemCurrentValue(strName);
        }

        protected TextBox Field(string strPage, string strField)
        {
            // The named field is a container, and the TextBox is its first direct child; First
            // throws if the container holds none.
            return Find<Control>(Find<Control>(objWindow, strPage), strField).Controls.OfType<TextBox>().First();
        }

        /// <summary>Types the value into the page's field and presses its Adjust button.</summary>
        protected void Adjust(string strPage, string strField, string strValue, string strButton)
        {
            // Waits before typing so the click does not overlap a sequence still running.
            Settled();
            Field(strPage, strField).Text = strValue;
            Find<Button>(Find<Control>(objWindow, strPage), strButton).PerformClick();
        }

        protected static float Float(byte[] bytData)
        {
            // BitConverter reads bytes in machine order; reversing the device's bytes turns a
            // big-endian float into the little-endian order BitConverter expects on such machines.
            return BitConverter.ToSingle(bytData.Reverse().ToArray(), 0);
        }

    }

    public class CalibrationTests : CalibrationWindowTests
    {
        [Fact]
        public void TheCalibrationWindowAdjustsThePressureSensorAndTheStaticPressure()
        {
            OpenCalibration();
            Adjust("PressureSensor", "txtLowerBalancePoint", "2", "btnAdjustLowerBP");
            // The write reaches the device only after the click's sequence runs, so the test polls
            // instead of reading once.
            Until(() => Float(objChannel.Device.Read(4, 12)) == 2f);
            Adjust("PressureSensor", "txtUpperBalancePoint", "390", "btnAdjustUpperBP");
            Until(() => Float(objChannel.Device.Read(4, 11)) == 390f);
            Adjust("PressureSensor", "txtSensorTemp", "23", "btnSensorTemp");
            Until(() => Float(objChannel.Device.Read(4, 94)) == 23f);
            Adjust("StaticPressure", "txtLowerBalancePoint", "1", "btnAdjustLowerBP");
            Until(() => Float(objChannel.Device.Read(4, 78)) == 1f);
        }

        [Fact]
        public void TheMeasuredValuesAreReadCyclicallyWhileTheWindowIsOpen()
        {
            OpenCalibration();
            // The field fills only when the cyclic read runs, hence the long 20000 ms timeout; F4
            // uses the current culture, as the window does.
            Until(() => Field("PressureSensor", "txtProcessValue").Text == (50.0).ToString("F4"), 20000);
            // Changes the process value directly on the device; the next cyclic read must show it
            // as 50.5.
            objChannel.Device.Write(4, 15, new byte[] { 0x42, 0x4A, 0x00, 0x00 });
            Until(() => Field("PressureSensor", "txtProcessValue").Text == (50.5).ToString("F4"), 20000);
            Assert.Equal((22.0).ToString("F4"), Field("PressureSensor", "txtSensorTemperature").Text);
        }

        [Fact]
        public void TheIntegrationTimeIsShownInSecondsAndWrittenInHundredths()
        {
            OpenCalibration();
            Assert.Equal((4.0).ToString("F2"), Field("PressureSensor", "txtIntegrationTime").Text);
            Adjust("PressureSensor", "txtIntegrationTime", (5.5).ToString(), "btnAdjustIntegrationTime");
            // 5.5 seconds is written as hundredths: 5.5 × 100 = 550 = 0x0226, stored as two
            // big-endian bytes.
            Until(() => objChannel.Device.Read(4, 109).SequenceEqual(new byte[] { 0x02, 0x26 }));
            Assert.Equal(550L, CurrentValue("INTEGRATION_TIME"));
        }
    }

    /// <summary>The calibration window on a device that refuses writes to the lower balance points (slot 4 index 12 and 78), the static pressure's upper one (77) and the integration time (109).</summary>
    public class CalibrationRefusalTests : CalibrationWindowTests
    {
        protected override string DeviceData(string strData)
        {
            // The trailing space in each pattern stops index "12" from also matching a slot such
            // as index "120".
            return strData.Replace("<Slot slot=\"4\" index=\"12\" ", "<Slot slot=\"4\" index=\"12\" readOnly=\"true\" ")
                          .Replace("<Slot slot=\"4\" index=\"78\" ", "<Slot slot=\"4\" index=\"78\" readOnly=\"true\" ")
                          .Replace("<Slot slot=\"4\" index=\"77\" ", "<Slot slot=\"4\" index=\"77\" readOnly=\"true\" ")
                          .Replace("<Slot slot=\"4\" index=\"109\" ", "<Slot slot=\"4\" index=\"109\" readOnly=\"true\" ");
        }

        /// <summary>Adjusts with the refused value, answers the window's message box and returns its texts.</summary>
        private string Refused(string strPage, string strValue, string strField = "txtLowerBalancePoint", string strButton = "btnAdjustLowerBP")
        {
            string strMessage = null;
            // The message box is modal, so the test cannot answer it after Adjust returns; this
            // WinForms timer still ticks inside the box's message loop.
            using (Timer objTimer = new Timer { Interval = 50 })
            {
                objTimer.Tick += delegate
                {
                    Form objBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Calibration");
                    // The null check makes sure only the first box is read and only one click is
                    // sent.
                    if (objBox != null && strMessage == null)
                    {
                        strMessage = string.Join("\n", All(objBox).Select(c => c.Text));
                        All(objBox).OfType<Button>().First().PerformClick();
                    }
                };
                objTimer.Start();
                Adjust(strPage, strField, strValue, strButton);
                // Returns only when the box was answered and the write-and-restore sequence has
                // ended.
                Until(() => strMessage != null && !objDtm.IsSequenceRunning);
            }
            return strMessage;
        }

        [Fact]
        public void ARefusedBalancePointIsRestoredWithTheResponseMessage()
        {
            OpenCalibration();
            Refused("PressureSensor", "5");
            // After the refusal, the item falls back to 0 and the device still holds 0.
            Assert.Equal(0.0, Convert.ToDouble(CurrentValue("PT__CAL_POINT_LO")));
            Assert.Equal(0f, Float(objChannel.Device.Read(4, 12)));
        }

        [Fact]
        public void ARefusedStaticPressureBalancePointIsRestoredWithTheResponseMessage()
        {
            OpenCalibration();
            Refused("StaticPressure", "3");
            Until(() => Convert.ToDouble(CurrentValue("PT__STATIC_P_CAL_POINT_LO")) == 0.0);
            Assert.Equal(0f, Float(objChannel.Device.Read(4, 78)));
        }

        [Fact]
        public void ARefusedStaticPressureUpperPointGetsTheDevicesValueBack()
        {
            OpenCalibration();
            Refused("StaticPressure", "170", "txtUpperBalancePoint", "btnAdjustUpperBP");
            // The typed 170 is replaced by 160, the value read back from the device.
            Until(() => Convert.ToDouble(CurrentValue("PT__STATIC_P_CAL_POINT_HI")) == 160.0);
            Assert.Equal(160f, Float(objChannel.Device.Read(4, 77)));
        }

        [Fact]
        public void AnAdjustAfterARefusedWriteIsSentAndRefusedAgain()
        {
            OpenCalibration();
            // the second Adjust is written, and refused with its message again
            Refused("PressureSensor", (2.5).ToString(), "txtIntegrationTime", "btnAdjustIntegrationTime");
            Refused("PressureSensor", (7.5).ToString(), "txtIntegrationTime", "btnAdjustIntegrationTime");
            // Both refused writes leave the device's index 109 bytes as they were.
            Assert.Equal(new byte[] { 0x01, 0x90 }, objChannel.Device.Read(4, 109));
        }
    }
}
