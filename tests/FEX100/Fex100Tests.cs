/*
 * xUnit tests of the FEX100 always view. The constructor creates the DTM on the built SVD in the
 * out folder and attaches the FEX100 device file without connecting, so tests that need the device
 * call Connect themselves. Values are read through DTGSVItems as current or shadow, and numbers
 * are converted to double. Offline tests put items and check what the view derives: unit
 * rescaling, pulse output, tag and descriptor copies, and language, user level and lock events.
 * Online tests upload and then call the DTM's status, comparison, data set and verify methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.Fex100
{
    /// <summary>
    /// The HART flowmeter's always view (FEX100.AlwaysView) as the frame runs it: the DTM created on its
    /// SVD in out/, the frame's channel to stubs/devices/FEX100.xml, connect, the sequences and the host calls.
    /// </summary>
    public class Fex100Tests : DtmFixture
    {
        /// <summary>
        /// Two folders above the test binaries; both the SVD and devices/FEX100.xml are taken from
        /// there.
        /// </summary>
        private static readonly string strOut = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "out"));
        private readonly DTGSVItems objItems;
        private readonly List<string> lstChanged = new List<string>();

        public Fex100Tests()
        {
            // A failure here fails every test in the class before its body runs.
            Assert.Equal(GeneralCodes.OK, Create(Path.Combine(strOut, "DRAVEVIO DTM FEX100-HART.svd")));
            objItems = new DTGSVItems(M, 0);
            Attach(Path.Combine(strOut, "devices", "FEX100.xml"));
        }

        private global::FEX100.AlwaysView View
        {
            // A missing always view casts to null, which the first test checks.
            get { return (global::FEX100.AlwaysView)((IFDTManagerCallback)objDtm).FetchStartAlwaysView(); }
        }

        private double Value(string strName, bool bShadow = false)
        {
            // bShadow selects the shadow value instead of the current one.
            return Convert.ToDouble(objItems.GetItemCurrentValue(strName, bShadow));
        }

        private void Upload()
        {
            Assert.Equal(GeneralCodes.OK, objDtm.Upload());
            // Upload returns once started; the poll waits for a flow velocity unit code of 21 and
            // for the sequence to end.
            Poll.Until(() => Value("FlowVelocityUnits.unitsCode") == 21 && !objDtm.IsSequenceRunning);
        }

        [Fact]
        public void TheAlwaysViewStartsWithItsMenusFollowingTheConnectState()
        {
            Assert.NotNull(View);
            Assert.Equal(3, Value("&&Menu_State&&Parameterize"));
            Assert.Equal(1, Value("&&Menu_State&&Diagnosis"));
            Assert.Equal(2, Value("&&Menu_State&&FEX100EasySetUp"));
            Assert.Equal("Parameterize", global::FEX100.Constants.MENU_PARAM_SVD);
            Connect();
            // The view updates its menu state after the connect, not during it, so the test polls.
            Poll.Until(() => Value("&&Menu_State&&Diagnosis") == 3);
            Assert.True(((global::FEX100.IAlwaysView)View).IsConnected);
        }
        [Fact]
        public void AnUploadEndsInItsAdjustAndTheSIUnits()
        {
            Connect();
            Upload();
            Assert.Equal(19, Value("FlowValuesUnits.unitsCode"));
            // After the upload's adjust, the current and shadow flow unit codes differ: 19 and 15.
            Assert.Equal(15, Value("FlowValuesUnits.unitsCode", true));
            Assert.Equal(43, Value("totDispUnits.unitsCode"));
            // 100 × 0.4719475 × 3.6 ≈ 169.90, the same Qmax the last test reads in m3/h (19),
            // compared to two decimals.
            Assert.Equal(100 * 0.4719475 * 3.6, Value("SensorDataQmaxInUserUnit.value"), 2);
            Assert.Equal(100 * 0.4719475 * 3.6, Value("FlowValuesRangeInUserUnit.max"), 2);
            // The limit item is an int array of five entries, not a single number.
            Assert.Equal(new[] { 255, 0, 0, 0, 0 }, (int[])objItems.GetItemCurrentValue("&&ObjectLimit&&FlowVelocityUnits.unitsCode"));
        }

        [Fact]
        public void TheEasySetupAndIdentifyUploadsEndInTheirAdjust()
        {
            Connect();
            // Each sequence is started by name through IAlwaysView, and each wait ends on a value
            // its upload sets.
            Assert.Equal(GeneralCodes.OK, ((global::FEX100.IAlwaysView)View).StartSequence("EasySetUp_Upload"));
            Poll.Until(() => Value("pulseFactor.value") == 100 && !objDtm.IsSequenceRunning);
            Assert.Equal(GeneralCodes.OK, ((global::FEX100.IAlwaysView)View).StartSequence("Identify_Upload"));
            Poll.Until(() => "FT-100" == ((string)objItems.GetItemCurrentValue("tag")).Trim() && !objDtm.IsSequenceRunning);
        }

        [Fact]
        public void ASequenceIsRefusedWhileNotConnected()
        {
            // The constructor only attaches, so the view refuses to start a sequence.
            Assert.NotEqual(GeneralCodes.OK, ((global::FEX100.IAlwaysView)View).StartSequence("Identify_Upload"));
        }

        [Fact]
        public void ThePulseOutputFollowsFactorModeAndWidth()
        {
            // Qmax 100 ft3/min = 47.19 l/s, totaliser ft3: 0.03531467 per litre
            double dblQ = 100 * 0.4719475 * 0.03531467;
            objItems.PutItemValue("FlowValuesUnits.unitsCode", 15);
            objItems.PutItemValue("totDispUnits.unitsCode", 112);
            objItems.PutItemValue("SensorDataQmaxInUserUnit.value", 100.0);
            objItems.PutItemValue("pulseFactor.value", 2.0);
            // Frequency = factor × dblQ: 2 × 1.6667 ≈ 3.333.
            Assert.Equal(2 * dblQ, Value("fScaleFreq.value"), 3);
            objItems.PutItemValue("pulseFactor.value", 0.001);
            // 0.001 × dblQ would be about 0.0017, but the test expects 0.25, a lower bound the
            // view applies.
            Assert.Equal(0.25, Value("fScaleFreq.value"), 3);
            // With pulseMode 1 the direction reverses: the frequency is set and the factor is
            // derived, 10 / 1.6667 ≈ 6.0.
            objItems.PutItemValue("pulseMode", 1);
            objItems.PutItemValue("fScaleFreq.value", 10.0);
            Assert.Equal(10 / dblQ, Value("pulseFactor.value"), 3);
            objItems.PutItemValue("limitFreq.value", 100.0);
            objItems.PutItemValue("pulseWidth.value", 200.0);
            // A 200 pulse width lowers the range maximum to 2.5, and the earlier limit of 100 is
            // clipped to it; a 0.09 width raises the maximum to 5250.
            Assert.Equal(2.5, Value("limitFreqRange.max"), 3);
            Assert.Equal(2.5, Value("limitFreq.value"), 3);
            objItems.PutItemValue("pulseWidth.value", 0.09);
            Assert.Equal(5250, Value("limitFreqRange.max"), 3);
        }

        [Fact]
        public void ChangingTheFlowUnitRescalesRangeQmaxAndSimulation()
        {
            objItems.PutItemValue("FlowValuesRangeInUserUnit.max", 10.0);
            objItems.PutItemValue("SensorDataQmaxInUserUnit.value", 10.0);
            objItems.PutItemValue("SimulationVolumeFlowInUserUnit.value", 5.0);
            // Changing the unit code to 24 divides all three user-unit values by 3.6, e.g. 10
            // becomes about 2.778.
            objItems.PutItemValue("FlowValuesUnits.unitsCode", 24);
            Assert.Equal(10 / 3.6, Value("FlowValuesRangeInUserUnit.max"), 3);
            Assert.Equal(10 / 3.6, Value("SensorDataQmaxInUserUnit.value"), 3);
            Assert.Equal(5 / 3.6, Value("SimulationVolumeFlowInUserUnit.value"), 3);
        }

        [Fact]
        public void TagCountryUserLevelAndLockReachTheView()
        {
            global::FEX100.AlwaysView objView = View;
            var lstEvents = new List<string>();
            objView.CultureChanged += (o, e) => lstEvents.Add("culture " + e.GetValue);
            objView.UserLevelUpdate += (o, e) => lstEvents.Add("level " + e.GetValue);
            objView.FDTLockStatus += (o, e) => lstEvents.Add("lock " + e.GetValue);
            objItems.PutItemValue("tag", "OLD");
            // The long tag name is copied to the short tag in upper case, cut to eight characters:
            // "flowmeter-north" becomes "FLOWMETE".
            objItems.PutItemValue("&&private_PM&&TagName", "flowmeter-north");
            Assert.Equal("FLOWMETE", ((string)objItems.GetItemCurrentValue("tag")).Trim());
            // The copy also runs from the device item to the private one for the descriptor.
            objItems.PutItemValue("descriptor", "line two");
            Assert.Equal("line two", ((string)objItems.GetItemCurrentValue("&&private_PM&&Descriptor")).Trim());
            Assert.Equal(GeneralCodes.OK, objItems.PutItemValue("&&private&&CountryCode", 1031));
            // Only the country code's event has fired at this point, and the menu text changes
            // with it.
            Assert.Equal(new[] { "culture 1031" }, lstEvents);
            Assert.Equal("Parametrieren", global::FEX100.Constants.MENU_PARAM_SVD);
            objItems.PutItemValue("&&private&&UserLevel", 1);
            objItems.PutItemValue("&&private_Fdt&&Locked", true);
            // Events arrive in order, and the lock flag true is reported as 1.
            Assert.Equal(new[] { "culture 1031", "level 1", "lock 1" }, lstEvents);
        }

        [Fact]
        public void TheHostCallsReachTheDeviceValues()
        {
            Connect();
            Upload();
            DeviceStatusFlag enmStatus = DeviceStatusFlag.NONE;
            StatusInformation[] arrInfo = null;
            Assert.True(objDtm.GetOnlineDeviceStatus(ref enmStatus, ref arrInfo));
            Assert.Equal(DeviceStatusFlag.ERROR, enmStatus);
            // The uploaded device reports an error status with two described entries.
            Assert.Equal(2, arrInfo.Count(i => i.description != null));
            DatasetComparisonStatusFlag enmCompare = DatasetComparisonStatusFlag.DATASET_EQUAL;
            Assert.True(objDtm.CompareOnlineDiagnosisDataset(ref enmCompare, ref arrInfo));
            Assert.Equal(DatasetComparisonStatusFlag.DATASET_NOT_EQUAL, enmCompare);
            Assert.Contains("FlowValuesUnits.unitsCode", arrInfo.Select(i => i.name));
            DatasetItem[] arrData = null;
            Assert.True(objDtm.FetchDatasetforDiagnosisComparison(ref arrData));
            Assert.Contains(arrData, d => d.Parameter == "tag" && d.Value.Trim() == "FT-100");
            Assert.True(objDtm.FetchDatasetforSingleDataAccess(ref arrData, SingleDataAccessType.SurveyOnline));
            // The online survey lists 168 items.
            Assert.Equal(168, arrData.Length);
            Assert.True(objDtm.VerifyDataset());
            Assert.True(objDtm.VerifyDatasetandUpdateforSingleDataAccess(ref arrData, ref arrInfo, SingleDataAccessType.dataWrite));
            Put("NominalCoilCurrent.value", "500");
            // Verify passes right after the upload; changing the coil current makes it fail.
            Assert.False(objDtm.VerifyDataset());
        }

        [Fact]
        public void TheDeviceStatusOfADisconnectedDeviceIsAnsweredAtOnce()
        {
            DeviceStatusFlag enmStatus = DeviceStatusFlag.NONE;
            StatusInformation[] arrInfo = null;
            System.Diagnostics.Stopwatch objWatch = System.Diagnostics.Stopwatch.StartNew();
            Assert.True(objDtm.GetOnlineDeviceStatus(ref enmStatus, ref arrInfo));
            // Without a connection the status comes back under 5000 ms, with "Connection" as the
            // first entry.
            Assert.True(objWatch.ElapsedMilliseconds < 5000, objWatch.ElapsedMilliseconds + " ms");
            Assert.Equal(DeviceStatusFlag.ERROR, enmStatus);
            Assert.Equal("Connection", arrInfo[0].name);
        }

        [Fact]
        public void TheOnlineSingleDataAccessListsTheDeviceTagNotTheEditedOne()
        {
            Connect();
            Upload();
            objItems.PutItemValue("tag", "EDITED");
            DatasetItem[] arrData = null;
            Assert.True(objDtm.FetchDatasetforSingleDataAccess(ref arrData, SingleDataAccessType.SurveyOnline));
            // The online list takes the tag read from the device, "FT-100", not the offline edit.
            Assert.Contains(arrData, d => d.Parameter == "tag" && d.Value.Trim() == "FT-100");
        }

        [Fact]
        public void VerifyAndUpdateListsAValueOutsideItsRangeAndTheViewStillRescalesOnAUnitChange()
        {
            Connect();
            Upload();
            Put("ProbeSensorBore.value", "6000");
            DatasetItem[] arrData = null;
            Assert.True(objDtm.FetchDatasetforSingleDataAccess(ref arrData, SingleDataAccessType.SurveyOnline));
            StatusInformation[] arrInfo = null;
            // 6000 is outside the bore's range, so verification fails, and it is the only named
            // entry.
            Assert.False(objDtm.VerifyDatasetandUpdateforSingleDataAccess(ref arrData, ref arrInfo, SingleDataAccessType.dataWrite));
            Assert.Equal(new[] { "ProbeSensorBore.value" }, arrInfo.Where(i => i.name != null).Select(i => i.name).ToArray());
            // the check registers and unregisters the items the view follows: m3/h (19) to l/min (17)
            Assert.Equal(169.90, Value("SensorDataQmaxInUserUnit.value"), 2);
            Put("FlowValuesUnits.unitsCode", "17");
            // 169.90 m3/h × 1000 / 60 ≈ 2831.68 l/min, showing the view still follows the unit
            // after the check.
            Assert.Equal(2831.68, Value("SensorDataQmaxInUserUnit.value"), 2);
        }
    }
}
