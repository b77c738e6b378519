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
    /// <summary>The calibration window (issue 17) opened as the frame opens it, on the DTM connected to the PA device.</summary>
    public class CalibrationTests : IDisposable
    {
        private static readonly string strBase = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string strTemp = Path.Combine(Path.GetTempPath(), "CalibrationTests-" + Guid.NewGuid().ToString("N"));
        private ClsTkDispatcher objDtm;
        private FrameChannel objChannel;
        private readonly Form frmWindow = new Form { Size = new System.Drawing.Size(640, 460) };
        private readonly Control objWindow = new global::TALRANIX.Calibration();

        public CalibrationTests()
        {
            Directory.CreateDirectory(strTemp);
        }

        /// <summary>Connects the DTM to the device (the PA device file, its slot 4 index 12 read-only when asked) and opens the window.</summary>
        private void Open(bool blnRefuseLowerBalance)
        {
            GC.KeepAlive(typeof(global::SYDENIX.AlwaysView));
            string strDevice = Path.Combine(strTemp, "PaPressure.xml");
            string strData = File.ReadAllText(Path.Combine(strBase, "devices", "PaPressure.xml"));
            File.WriteAllText(strDevice, blnRefuseLowerBalance ? strData.Replace("<Slot slot=\"4\" index=\"12\" ", "<Slot slot=\"4\" index=\"12\" readOnly=\"true\" ") : strData);
            objDtm = new ClsTkDispatcher(Path.Combine(strBase, "DRAVEVIO DTM 266-PA.svd"));
            Assert.Equal(GeneralCodes.OK, objDtm.Initialize(new FrameInstanceData(Path.Combine(strTemp, "store.dat"))));
            objChannel = new FrameChannel(strDevice);
            Assert.Equal(GeneralCodes.OK, objDtm.SetCommunication(objChannel, objChannel.Device.Tag, objChannel.Device.BusAddress));
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Until(() => objDtm.IsConnected && !objDtm.IsSequenceRunning);
            frmWindow.Controls.Add(objWindow);
            frmWindow.Show();
            Assert.True(((IDtmActiveXControl)objWindow).Init(Guid.NewGuid().ToString(), "TALRANIX.Calibration", objDtm));
            Until(() => !objDtm.IsSequenceRunning);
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

        private object Value(string strName)
        {
            return new DTGSVItems(((IFDTManagerCallback)objDtm).FetchAppletItemmanager(), 0).GetItemCurrentValue(strName);
        }

        /// <summary>Types the value into the page's field and presses its Adjust button.</summary>
        private void Adjust(string strPage, string strField, string strValue, string strButton)
        {
            Control objPage = objWindow.Controls.Find(strPage, true).Single();
            Until(() => !objDtm.IsSequenceRunning);
            objPage.Controls.Find(strField, true).Single().Controls.OfType<TextBox>().First().Text = strValue;
            ((Button)objPage.Controls.Find(strButton, true).Single()).PerformClick();
        }

        private static float Float(byte[] bytData)
        {
            return BitConverter.ToSingle(bytData.Reverse().ToArray(), 0);
        }

        [Fact]
        public void TheCalibrationWindowAdjustsThePressureSensorAndTheStaticPressure()
        {
            Open(false);
            Adjust("PressureSensor", "txtLowerBalancePoint", "2", "btnAdjustLowerBP");
            Until(() => Float(objChannel.Device.Read(4, 12)) == 2f);
            Adjust("PressureSensor", "txtUpperBalancePoint", "390", "btnAdjustUpperBP");
            Until(() => Float(objChannel.Device.Read(4, 11)) == 390f);
            Adjust("PressureSensor", "txtSensorTemp", "23", "btnSensorTemp");
            Until(() => Float(objChannel.Device.Read(4, 94)) == 23f);
            Adjust("StaticPressure", "txtLowerBalancePoint", "1", "btnAdjustLowerBP");
            Until(() => Float(objChannel.Device.Read(4, 104)) == 1f);
        }

        [Fact]
        public void ARefusedBalancePointIsRestoredWithTheResponseMessage()
        {
            Open(true);
            string strMessage = null;
            using (Timer objTimer = new Timer { Interval = 50 })
            {
                objTimer.Tick += delegate
                {
                    Form objBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Calibration");
                    if (objBox != null && strMessage == null)
                    {
                        strMessage = string.Join("\n", objBox.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).Select(c => c.Text));
                        objBox.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().First().PerformClick();
                    }
                };
                objTimer.Start();
                Adjust("PressureSensor", "txtLowerBalancePoint", "5", "btnAdjustLowerBP");
                Until(() => strMessage != null && !objDtm.IsSequenceRunning);
            }
            Assert.Equal(0.0, Convert.ToDouble(Value("PT__CAL_POINT_LO")));
            Assert.Equal(0f, Float(objChannel.Device.Read(4, 12)));
        }
    }
}
