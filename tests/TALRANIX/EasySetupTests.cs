using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Tests.Sydenix;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>
    /// The easy setup window opened as the frame opens it, on the DTM connected to the PA device; the DTM's
    /// message boxes answered as the frame answers them.
    /// </summary>
    [Collection("ProcessWide")]
    public class EasySetupTests : PaWindowTests
    {
        private readonly string strOldTemp = Environment.GetEnvironmentVariable("TEMP");
        private readonly FrameAnswers objAnswers;
        private readonly Control objWindow;
        private bool blnClosed;

        public EasySetupTests()
        {
            Environment.SetEnvironmentVariable("TEMP", strTemp);
            // Dlg answers for this DTM (as in a frame process of its own), through the frame
            DRAVEVIO.DTM500.Library.Dlg.GetInstance.CleanUp();
            ((IDlg)DRAVEVIO.DTM500.Library.Dlg.GetInstance).AppletItemMngRef = M;
            objDtm.ActiveXRequest += (id, view, op) => blnClosed |= op.EndsWith("CloseActiveXControlRequest", StringComparison.Ordinal);
            objAnswers = new FrameAnswers(M) { Answer = "OK" };
            objDtm.PrivateDialogEnabled(false);
            // the always view reads the device info on connect (sensor type 142)
            Until(() => Value("PT__SENSOR_TYPE") == 142 && !objDtm.IsSequenceRunning);
            objWindow = Open<global::TALRANIX.EasySetup>();
            // the easy setup data read (sensor limits 400 mbar) and adjusted
            Until(() => !objDtm.IsSequenceRunning && Value("PT__SENSOR_HI_LIM") == 400);
        }

        public override void Dispose()
        {
            base.Dispose();
            DRAVEVIO.DTM500.Library.Dlg.GetInstance.CleanUp();
            Environment.SetEnvironmentVariable("TEMP", strOldTemp);
        }

        private double Value(string strItem)
        {
            int intHandle;
            M.GetItemHandle(strItem, out intHandle);
            float fltValue = 0;
            double dblValue = 0;
            if (M.fncGetFloatValue(intHandle, ref fltValue) != GeneralCodes.OK)
            {
                M.fncGetUIntValue(intHandle, ref dblValue);
                fltValue = (float)dblValue;
            }
            return Math.Round(fltValue, 3);
        }

        private Control Step(string strName)
        {
            return objWindow.Controls.Find(strName, true).SingleOrDefault();
        }

        /// <summary>Clicks into the step's control and chooses the entry of the text given in its combo; blnLeave: then tabs to the next field.</summary>
        private void Choose(string strControl, string strEntry, bool blnLeave = false)
        {
            ComboBox cboValue = Step(strControl).Controls.OfType<ComboBox>().Single();
            Assert.True(cboValue.Focus());
            cboValue.SelectedIndex = cboValue.Items.IndexOf(strEntry);
            Assert.NotEqual(-1, cboValue.SelectedIndex);
            if (blnLeave)
            {
                Press(Keys.Tab);
            }
        }

        /// <summary>Clicks into the step's field and types the value; blnLeave: then tabs to the next field (enmKey Enter: presses Enter).</summary>
        private void Type(string strControl, string strValue, bool blnLeave = false, Keys enmKey = Keys.Tab)
        {
            TextBox txtValue = Step(strControl).Controls.OfType<TextBox>().Single();
            Assert.True(txtValue.Focus());
            txtValue.Text = strValue;
            if (blnLeave)
            {
                Press(enmKey);
            }
        }

        /// <summary>Presses a key in the focused field: the key down message as the message loop hands it to the field.</summary>
        private void Press(Keys enmKey)
        {
            Control objFocused = All(objWindow).Single(c => c.Focused);
            Message objMessage = Message.Create(objFocused.Handle, 0x100, (IntPtr)enmKey, IntPtr.Zero);
            objFocused.PreProcessMessage(ref objMessage);
            Application.DoEvents();
        }

        /// <summary>Clicks Next, which takes the focus from the field.</summary>
        private void Next()
        {
            Assert.True(Step("btnNext").Focus());
            ((Button)Step("btnNext")).PerformClick();
            Application.DoEvents();
        }

        private string[] Prompts()
        {
            lock (objAnswers.Prompts)
            {
                return objAnswers.Prompts.ToArray();
            }
        }

        [Fact]
        public void TheFlowMeasurementIsSetUpStepByStepAndWrittenToTheDevice()
        {
            Choose("cboPressureUnit", "bar");
            Type("txtDamping", "2");
            Choose("cboMeasuringTask", "Flow");
            Next();
            Until(() => Step("dtgxyPlot1") != null && objChannel.Device.Read(4, 33)[1] == 10);
            Assert.Null(Step("cboMeasuringTask"));
            DTGXYPlot objPlot = (DTGXYPlot)Step("dtgxyPlot1");
            // the square root curve: zero up to the cut-off (5 %), linear up to 10 %, then the root
            Assert.Equal(new[] { new PointF(0, 0), new PointF(0.25f, 0), new PointF(0.25f, 5), new PointF(1, 10) }, objPlot.CurvePoints(0).Take(4));
            Assert.Equal(new PointF(99, (float)(10 * Math.Sqrt(99))), objPlot.CurvePoints(0).Last());
            Type("txtLowerRangeValue", "0");
            Type("txtUpperRangeValue", "0.3");
            Type("txtCutOff", "6");
            Type("txtLinSquareRooPt", "20");
            Next();
            Until(() => blnClosed && !objDtm.IsSequenceRunning);
            Assert.Equal(new byte[] { 0x04, 0x71 }, objChannel.Device.Read(4, 30));
            Assert.Equal(new byte[] { 0x40, 0, 0, 0 }, objChannel.Device.Read(1, 16));
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0x3E, 0x99, 0x99, 0x9A }, objChannel.Device.Read(4, 34));
            Assert.Equal(new byte[] { 0x40, 0xC0, 0, 0 }, objChannel.Device.Read(4, 36));
            Assert.Equal(new byte[] { 0x41, 0xA0, 0, 0 }, objChannel.Device.Read(4, 37));
            Assert.Empty(Prompts());
        }

        [Fact]
        public void TheFlowStepShowsTheSpanOfATypedRangeAndRefusesOneOutsideTheSensor()
        {
            Choose("cboPressureUnit", "bar");
            Choose("cboMeasuringTask", "Flow");
            Next();
            Until(() => Step("dtgxyPlot1") != null);
            Settled();
            byte[] bytRange = objChannel.Device.Read(4, 34);
            Type("txtLowerRangeValue", "0", true);
            Type("txtUpperRangeValue", "1", true);
            Assert.Equal(1, double.Parse(Step("txt26Span").Text, System.Globalization.CultureInfo.CurrentCulture));
            // the sensor ends at 0.4 bar: the message, and the step stays unwritten
            Next();
            Assert.Equal(new[] { "The upper range value is outside the sensor range." }, Prompts());
            Assert.NotNull(Step("dtgxyPlot1"));
            Settled();
            Assert.False(blnClosed);
            Assert.Equal(bytRange, objChannel.Device.Read(4, 34));
        }

        [Fact]
        public void TheLevelWithTwoRemoteSealsIsCalculatedOnEachChangeAndValidated()
        {
            Choose("cboMeasuringTask", "Level, two remote seals, closed tank");
            Next();
            Until(() => Step("cboFillingFluidRS") != null);
            // each change calculates the range (silicone oil at 25 degC) and shows it with its span
            Type("dtgLTUHeight", "2", true);
            Type("dtgLTUUpperLevel", "1.5", true, Keys.Enter);
            Until(() => Value("UpperRangeTemp") == -36.049 && Value("LowerRangeTemp") == -182.972);
            Assert.StartsWith("146.92", Step("txt26Span").Text);
            // a filling fluid whose minimum temperature is above the ambient one sets it to that minimum
            Choose("cboFillingFluidRS", "Dowtherm", true);
            Type("dtgLTUAmbTemp", "-45", true);
            Choose("cboFillingFluidRS", "Therminol", true);
            Until(() => Value("AmbientTemperature") == -5 && Value("UpperRangeTemp") == 147.159);
            Assert.Equal(new[] { "The ambient temperature is below the minimum of the filling fluid; it is set to the minimum." }, Prompts());
            // a range outside the sensor (+-400 mbar) is refused and the step stays
            Type("dtgLTUUpperLevel", "15", true);
            Next();
            Assert.Equal("The upper range value is outside the sensor range.", Prompts().Last());
            Assert.NotNull(Step("cboFillingFluidRS"));
            Assert.False(blnClosed);
            Type("dtgLTUUpperLevel", "1.5", true);
            Next();
            Until(() => blnClosed && !objDtm.IsSequenceRunning);
            byte[] bytRange = objChannel.Device.Read(4, 34);
            Array.Reverse(bytRange);
            Assert.Equal(new[] { 147.159, 0.235 }, new[] { Math.Round(BitConverter.ToSingle(bytRange, 0), 3), Math.Round(BitConverter.ToSingle(bytRange, 4), 3) });
        }

        [Fact]
        public void ADataSetSavedInPsiOpensAgainAsSaved()
        {
            Choose("cboPressureUnit", "psi");
            Choose("cboMeasuringTask", "Flow");
            Next();
            Until(() => Step("txtUpperRangeValue") != null && !objDtm.IsSequenceRunning);
            Type("txtUpperRangeValue", "5");
            Next();
            Until(() => blnClosed && !objDtm.IsSequenceRunning);
            Assert.Equal(GeneralCodes.OK, objDtm.SaveDataset());
            Dictionary<string, string> dicSaved = Items();
            objDtm.Release();
            Create(Path.Combine(strBase, "DRAVEVIO DTM 266-PA.svd"));
            Attach(Path.Combine(strTemp, "PaPressure.xml"));
            Dictionary<string, string> dicLoaded = Items();
            Assert.Equal(dicSaved.Where(p => dicLoaded[p.Key] != p.Value), dicLoaded.Where(p => dicSaved[p.Key] != p.Value));
            Assert.Equal(1141, Value("PT__SECONDARY_VALUE_1_UNIT"));
            Assert.StartsWith("PT-266", dicLoaded["TAG"]);
        }

        [Fact]
        public void AnUploadAbortedAfterADataSetSavedInBarLeavesTheDevicesValuesInMbar()
        {
            Choose("cboPressureUnit", "bar");
            Choose("cboMeasuringTask", "Flow");
            Next();
            Until(() => Step("txtUpperRangeValue") != null && !objDtm.IsSequenceRunning);
            Next();
            Until(() => blnClosed && !objDtm.IsSequenceRunning);
            Assert.Equal(GeneralCodes.OK, objDtm.SaveDataset());
            objDtm.Release();
            // created again on the saved data set (bar), connected to the shipped device (mbar); Abort at the refused record
            Create(Path.Combine(strBase, "DRAVEVIO DTM 266-PA.svd"));
            ((IDlg)DRAVEVIO.DTM500.Library.Dlg.GetInstance).AppletItemMngRef = M;
            FrameAnswers objAbort = new FrameAnswers(M) { Answer = "Abort" };
            Attach("PaPressure.xml");
            Connect();
            Settled();
            Run(objDtm.Upload);
            Assert.Contains(objAbort.Prompts, p => p.Contains("(6/13)"));
            Assert.Equal(new double[] { 1138, 4, 400, 400, -400 }, new[] { "PT__SECONDARY_VALUE_1_UNIT", "PT__CAL_MIN_SPAN", "PT__CAL_POINT_HI", "PT__SENSOR_HI_LIM", "PT__SENSOR_LO_LIM" }.Select(Value));
        }

        /// <summary>The values of the items a data set holds (the device's and the &&private_PM&& ones).</summary>
        private Dictionary<string, string> Items()
        {
            Dictionary<string, string> dicItems = new Dictionary<string, string>();
            string strName;
            for (int intHandle = 1; M.GetItemName(intHandle, out strName) == GeneralCodes.OK; intHandle++)
            {
                if (!strName.StartsWith("&&", StringComparison.Ordinal) || strName.StartsWith("&&private_PM&&", StringComparison.Ordinal))
                {
                    string strValue = null;
                    M.fncGetAsString(intHandle, ref strValue, false);
                    dicItems[strName] = strValue;
                }
            }
            return dicItems;
        }

        [Fact]
        public void AMeasuringTaskWithoutAStepIsReportedAndEndsTheSetup()
        {
            Choose("cboMeasuringTask", "Differential pressure");
            Next();
            Until(() => blnClosed);
            Assert.Equal(new[] { "This DTM has no easy setup step for the chosen measuring task; the easy setup ends." }, Prompts());
        }
    }
}
