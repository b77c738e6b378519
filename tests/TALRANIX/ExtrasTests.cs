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
    public class ExtrasTests : IDisposable
    {
        private static readonly string strBase = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string strTemp = Path.Combine(Path.GetTempPath(), "ExtrasTests-" + Guid.NewGuid().ToString("N"));
        private readonly ClsTkDispatcher objDtm;
        private readonly FrameChannel objChannel;
        private readonly IAppletItemManager M;
        private readonly Form frmWindow = new Form { Size = new System.Drawing.Size(600, 320) };
        private readonly Control objWindow = new global::TALRANIX.Extras();

        public ExtrasTests()
        {
            Directory.CreateDirectory(strTemp);
            GC.KeepAlive(typeof(global::SYDENIX.AlwaysView));
            objDtm = new ClsTkDispatcher(Path.Combine(strBase, "DRAVEVIO DTM 266-PA.svd"));
            Assert.Equal(GeneralCodes.OK, objDtm.Initialize(new FrameInstanceData(Path.Combine(strTemp, "store.dat"))));
            M = ((IFDTManagerCallback)objDtm).FetchAppletItemmanager();
            Put("&&private&&CountryCode", 1033);
            objChannel = new FrameChannel(Path.Combine(strBase, "devices", "PaPressure.xml"));
            Assert.Equal(GeneralCodes.OK, objDtm.SetCommunication(objChannel, objChannel.Device.Tag, objChannel.Device.BusAddress));
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Until(() => objDtm.IsConnected && !objDtm.IsSequenceRunning);
            frmWindow.Controls.Add(objWindow);
            frmWindow.Show();
            Assert.True(((IDtmActiveXControl)objWindow).Init(Guid.NewGuid().ToString(), "TALRANIX.Extras", objDtm));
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

        private void Put(string strName, int intValue)
        {
            int intHandle;
            M.GetItemHandle(strName, out intHandle);
            M.fncPutUIntValue(intHandle, intValue);
        }

        private Button Button(string strName)
        {
            return (Button)objWindow.Controls.Find(strName, true).Single();
        }

        /// <summary>Presses the button and answers its confirmation (a message box titled strTitle) with OK.</summary>
        private void Confirmed(string strButton, string strTitle)
        {
            bool blnAnswered = false;
            using (Timer objTimer = new Timer { Interval = 50 })
            {
                objTimer.Tick += delegate
                {
                    Form objBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == strTitle);
                    if (objBox != null && !blnAnswered)
                    {
                        blnAnswered = true;
                        objBox.Controls.Cast<Control>().OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick();
                    }
                };
                objTimer.Start();
                Button(strButton).PerformClick();
            }
            Assert.True(blnAnswered);
        }

        [Fact]
        public void ResettingTheUserTrimmingWritesItAndReadsTheCalibrationAgain()
        {
            Assert.Equal("Reset", Button("btnRstToUsrSnsrTrim").Text);
            objChannel.Device.Write(4, 11, new byte[] { 0x43, 0x96, 0, 0 });
            Confirmed("btnRstToUsrSnsrTrim", "Reset user sensor trimming");
            Until(() => objChannel.Device.Read(0, 19)[1] == 0x03);
            Assert.Equal(0x80, objChannel.Device.Read(0, 19)[0]);
            float fltCalHi = 0;
            int intHandle;
            M.GetItemHandle("PT__CAL_POINT_HI", out intHandle);
            Until(() => M.fncGetFloatValue(intHandle, ref fltCalHi) == GeneralCodes.OK && fltCalHi == 300f);
            Confirmed("btnSaveConfigDefault", "Save configuration");
            Until(() => objChannel.Device.Read(0, 42)[1] == 0x01);
        }

        [Fact]
        public void TheButtonsAreDisabledForAnOperatorAndALockedFrame()
        {
            Assert.True(Button("btnRstDevice").Enabled);
            Put("&&private&&UserLevel", (int)SV4USER.SV4USERLEVEL_OPERATOR);
            Until(() => !Button("btnRstDevice").Enabled && !Button("btnSaveConfigDefault").Enabled);
            Put("&&private&&UserLevel", 3);
            Until(() => Button("btnRstDevice").Enabled);
            int intHandle;
            M.GetItemHandle("&&private_Fdt&&Locked", out intHandle);
            M.fncPutBooleanValue(intHandle, true);
            Until(() => !Button("btnRstConfigToDefault").Enabled);
        }
    }
}
