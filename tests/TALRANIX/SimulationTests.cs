using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Jigfdt.Fdt100;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>The PA pressure DTM's Simulation window (issue 17) opened on the frame's route: input and output simulation on and off, close while active.</summary>
    public class SimulationTests : IDisposable
    {
        private static readonly string strBase = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string strTemp = Path.Combine(Path.GetTempPath(), "SimulationTests-" + Guid.NewGuid().ToString("N"));
        private readonly ClsTkDispatcher objDtm;
        private readonly FrameChannel objChannel;
        private readonly Form frmWindow = new Form { Size = new System.Drawing.Size(820, 700) };
        private readonly Timer objTimer = new Timer { Interval = 50 };
        private readonly List<string> lstBoxes = new List<string>();
        private string strAnswer = "Yes";
        private global::TALRANIX.Simulation objWindow;

        public SimulationTests()
        {
            Directory.CreateDirectory(strTemp);
            GC.KeepAlive(typeof(global::SYDENIX.AlwaysView));
            objDtm = new ClsTkDispatcher(Path.Combine(strBase, "DRAVEVIO DTM 266-PA.svd"));
            Assert.Equal(GeneralCodes.OK, objDtm.Initialize(new FrameInstanceData(Path.Combine(strTemp, "store.dat"))));
            objChannel = new FrameChannel(Path.Combine(strBase, "devices", "PaPressure.xml"));
            Assert.Equal(GeneralCodes.OK, objDtm.SetCommunication(objChannel, objChannel.Device.Tag, objChannel.Device.BusAddress));
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Until(() => objDtm.IsConnected && !objDtm.IsSequenceRunning);
            // the message boxes are answered as a user does
            objTimer.Tick += delegate
            {
                foreach (Form objForm in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    Button[] btnAll = objForm.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().ToArray();
                    Button btnAnswer = btnAll.FirstOrDefault(b => b.Text.Replace("&", "") == strAnswer) ?? btnAll.FirstOrDefault();
                    if (btnAnswer != null)
                    {
                        lstBoxes.Add(objForm.Text + ": " + string.Join(" ", objForm.Controls.Cast<Control>().Select(c => c.Text)));
                        btnAnswer.PerformClick();
                    }
                }
            };
            objTimer.Start();
        }

        public void Dispose()
        {
            objTimer.Dispose();
            frmWindow.Dispose();
            objDtm.Dispose();
            objChannel.Dispose();
            Directory.Delete(strTemp, true);
        }

        private static void Until(Func<bool> fncDone)
        {
            Poll.Until(() => { Application.DoEvents(); return fncDone(); }, 10000);
        }

        private T Find<T>(string strName) where T : Control
        {
            return (T)objWindow.Controls.Find(strName, true).Single();
        }

        private void Open()
        {
            objWindow = new global::TALRANIX.Simulation();
            frmWindow.Controls.Add(objWindow);
            frmWindow.Show();
            Assert.True(((IDtmActiveXControl)objWindow).Init(Guid.NewGuid().ToString(), "TALRANIX.Simulation", objDtm));
            Until(() => !objDtm.IsSequenceRunning);
            Application.DoEvents();
        }

        private void Check(string strName, bool blnOn)
        {
            CheckBox chkBox = Find<DTGCheckBox>(strName).Controls.OfType<CheckBox>().Single();
            chkBox.Checked = blnOn;
            Application.DoEvents();
        }

        private void Type(string strName, string strValue)
        {
            Find<DTGLabelTextUnit>(strName).Controls.OfType<TextBox>().First().Text = strValue;
        }

        private void Press(string strText)
        {
            Find<DTGButtonControl>("dtgButtonControl1").Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().Single(b => b.Visible && b.Text == strText).PerformClick();
        }

        private static float Float(byte[] bytData, int intAt)
        {
            return BitConverter.ToSingle(bytData.Skip(intAt).Take(4).Reverse().ToArray(), 0);
        }

        [Fact]
        public void InputAndOutputSimulationGoOnWithValuesAndOff()
        {
            Open();
            Check("chkInputSimulationModeOnOff", true);
            Check("chkPressureValue_Input", true);
            Type("txtPressureValue_Input", "12.5");
            Check("chkSnsrTemperature_Input", true);
            Type("txtSnsrTemperature_Input", "40");
            Check("chkStaticPressure_Input", true);
            Type("txtStaticPressure_Input", "3");
            Check("chkOutputSimulationModeOnOff", true);
            foreach (string strBlock in new[] { "chkPressureValue_Output", "chkStaticPressure_Output", "chkSnsrTemperature_Output" })
            {
                Check(strBlock, true);
            }
            Type("txtPressureValue_Output", "7");
            Type("txtStaticPressure_Output", "8");
            Type("txtSnsrTemperature_Output", "9");
            Press("Apply");
            Until(() => objChannel.Device.Read(4, 97)[0] == 1 && objChannel.Device.Read(3, 10)[4] == 128 && !objDtm.IsSequenceRunning);
            Assert.Equal(12.5f, Float(objChannel.Device.Read(4, 95), 1));
            Assert.Equal(40f, Float(objChannel.Device.Read(4, 96), 1));
            Assert.Equal(3f, Float(objChannel.Device.Read(4, 97), 1));
            Assert.Equal(new byte[] { 16, 16, 16 }, new[] { 1, 2, 3 }.Select(s => objChannel.Device.Read(s, 5)[0]).ToArray());
            Assert.Equal(new[] { 7f, 8f, 9f }, new[] { 1, 2, 3 }.Select(s => Float(objChannel.Device.Read(s, 10), 0)).ToArray());
            // switched off: the switches and the target modes go back, one sequence after another
            Check("chkInputSimulationModeOnOff", false);
            Until(() => !objDtm.IsSequenceRunning && new[] { 95, 96, 97 }.All(i => objChannel.Device.Read(4, i)[0] == 0));
            Check("chkOutputSimulationModeOnOff", false);
            Until(() => !objDtm.IsSequenceRunning && new[] { 1, 2, 3 }.All(s => objChannel.Device.Read(s, 5)[0] == 8));
        }

        [Fact]
        public void ClosingWhileASimulationIsActiveWarnsAndSwitchesItOff()
        {
            Open();
            Check("chkOutputSimulationModeOnOff", true);
            Check("chkPressureValue_Output", true);
            Press("Apply");
            Until(() => objChannel.Device.Read(1, 5)[0] == 16 && !objDtm.IsSequenceRunning);
            lstBoxes.Clear();
            Assert.True(((IDtmActiveXControl)objWindow).PrepareToRelease());
            Assert.Contains(lstBoxes, s => s.Contains("A simulation is active"));
            Until(() => objChannel.Device.Read(1, 5)[0] == 8 && !objDtm.IsSequenceRunning);
        }

        [Fact]
        public void ClosingWithoutASimulationNeitherWarnsNorWrites()
        {
            Open();
            strAnswer = "No";
            Check("chkInputSimulationModeOnOff", true);
            Assert.False(Find<DTGCheckBox>("chkInputSimulationModeOnOff").Checked);
            Assert.Single(lstBoxes);
            Assert.True(((IDtmActiveXControl)objWindow).PrepareToRelease());
            Assert.Single(lstBoxes);
            Assert.False(objDtm.IsSequenceRunning);
        }
    }
}
