/*
 * Builds the dataset that the caller receives for a diagnosis comparison, as the explicit
 * implementation of one member of IDTMStartAlwaysCallback on this partial class. The method first
 * checks the field objdtgItems, then allocates a DatasetItem array and hands a fixed list of
 * parameter names, each paired with a DataTypeId, to GetDatasetforDiagnosisComparison. The array,
 * a running counter and a status flag go to every helper call by ref, so all calls share the same
 * state in the order written. Only null-reference and overflow exceptions are caught; each is
 * logged with its stack trace and turned into a false result.
 */
using DRAVEVIO.DTM500.Common;
using DRAVEVIO.DTM500.Library;
using System;
using System.Collections.Generic;
namespace FEX100
{
    public sealed partial class AlwaysView: DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback, IAlwaysView, DRAVEVIO.DTM500.Library.IResource, System.IDisposable{

             #region IDTMStartAlwaysCallback Members

        /// <summary>
        /// Dataset is a ref parameter, so the caller's variable is replaced as soon as the new
        /// array is assigned below, not only when the method returns true. The bool result is the
        /// combined status of all helper calls, or false on the null check or a caught exception.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset)
        {
            // Other exception types are not caught here and propagate to whoever invoked the
            // callback.
            try
            {
                // Checked before anything is allocated, so on this path the caller's Dataset keeps
                // whatever it held when the call started.
                if (objdtgItems == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                    // No helper is called on this path, so nothing is logged beyond the line
                    // above.
                    return false;
                }
                // The size is set once, before any name is added; the helper receives the array by
                // ref together with the counter. Adding names to the list below means checking
                // that this size still holds them all.
                Dataset = new DRAVEVIO.DTM500.Library.DatasetItem[84];
                // Shared position handed to every helper call by ref, so each call sees the value
                // left by the call before it rather than a fresh zero.
                int counter = 0;                
                // Starts true and is passed by ref to every call, so any single helper call can
                // clear it. Nothing between the calls tests it, so the remaining calls still run
                // after one sets it to false, and the method returns the final value.
                bool fetchStatus = true;
                // The call order is the order in which names reach the helper with the shared
                // counter. Moving a line changes the position its value gets relative to the
                // others. The DataTypeId on each line is the type passed for that name, so it has
                // to match the kind of value the name refers to.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TIME, "deviceInstallDate", ref fetchStatus, ref Dataset, ref counter, false);               
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TSTRING, "tag", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TSTRING, "finalAssemblyNumber", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TSTRING, "descriptor", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TSTRING, "deviceMessage", ref fetchStatus, ref Dataset, ref counter, false);
                // Token names for modes and unit codes follow the identification strings; the unit
                // names are addressed through their unitsCode member.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "MeterMode", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "FlowDirection", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "totDispUnits.unitsCode", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "FlowVelocityUnits.unitsCode", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "FlowValuesUnits.unitsCode", ref fetchStatus, ref Dataset, ref counter, false);
                // Sensor and flow settings are fetched as DOUBLE, mostly through a member suffix
                // such as .value, .min or .max on the name.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "ProbeSensorBore.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "InsertionFactor", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "ProfileFactor", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "SpecialSensorQmaxDNinUserUnit.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "SensorDataQmaxInUserUnit.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "SensorDataQmaxDNinUserUnit.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "FlowValuesRangeInUserUnit.min", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "FlowValuesRangeInUserUnit.max", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "UserSystemSpanRatio.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "UserSystemZeroVelocity.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "ResponseTime.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "UserCutOffLevelQmaxRatio.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "UserCutOffHysteresisQmaxRatio.value", ref fetchStatus, ref Dataset, ref counter, false);
                // Mains frequency is fetched as a TOKEN although it sits among the numeric sensor
                // settings.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "NominalMainsFrequency", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "ProbeSensorBore.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "SpecialSensorBore.value", ref fetchStatus, ref Dataset, ref counter, false);
                // These names use STRING, while the identification names near the top use TSTRING;
                // the two are separate DataTypeId values and are not interchangeable.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.STRING, "sensorLocationString", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.STRING, "sensorTag", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.STRING, "transmitterTag", ref fetchStatus, ref Dataset, ref counter, false);
                // Pulse output settings: two token selections followed by four numeric values.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "do1do2Funct", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "pulseMode", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "pulseWidth.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "limitFreq.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "pulseFactor.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "fScaleFreq.value", ref fetchStatus, ref Dataset, ref counter, false);
                // The digital outputs are repeated for DO1, DO2 and DO3 with the same six names in
                // the same order: signal source, general alarm behaviour, active state, min alarm,
                // empty pipe and max alarm. A change to one block usually needs the same change in
                // the other two.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "lgcSgnlSrc_1", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO1_GeneralAlarmBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "lgcActStte_1", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO1_MinAlarmBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO1_EmptyPipeBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO1_MaxAlarmBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "lgcSgnlSrc_2", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO2_GeneralAlarmBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "lgcActStte_2", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO2_MinAlarmBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO2_EmptyPipeBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO2_MaxAlarmBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "lgcSgnlSrc_3", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO3_GeneralAlarmBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "lgcActStte_3", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO3_MinAlarmBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO3_EmptyPipeBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "digitalOut_DO3_MaxAlarmBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                // Current output and alarm configuration, with the low and high alarm values and
                // the electrode resistance limits fetched as DOUBLE. The resistance range asks for
                // max before min.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "currentOutAlarm_EmptyPipeBehaviour", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "alarmSelection", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "operationModeSelection", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "alarmLowValue.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "alarmHighValue.value", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "ElectrodeResistanceRange.max", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "ElectrodeResistanceRange.min", ref fetchStatus, ref Dataset, ref counter, false);
                // Display settings follow. Contrast is the only DOUBLE among them; the others are
                // tokens.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "language", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.DOUBLE, "contrast", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "customDP_1", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "customDP_2", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "DateFormat", ref fetchStatus, ref Dataset, ref counter, false);
                // Each of the three display modes is followed by its three operator view names,
                // passed in the order 2, 1, 3 rather than by ascending number.
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "displayMode_1", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "mainOperatorView_1_2", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "mainOperatorView_1_1", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "mainOperatorView_1_3", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "displayMode_2", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "mainOperatorView_2_2", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "mainOperatorView_2_1", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "mainOperatorView_2_3", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "displayMode_3", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "mainOperatorView_3_2", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "mainOperatorView_3_1", ref fetchStatus, ref Dataset, ref counter, false);
                GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId.TOKEN, "mainOperatorView_3_3", ref fetchStatus, ref Dataset, ref counter, false);
                // Reached only when no caught exception occurred, so a false here comes from a
                // helper clearing fetchStatus, not from the catch blocks.
                return fetchStatus;
            }
            catch (NullReferenceException ex)
            {
                // The message and the stack trace go out as two separate log entries under the
                // same component name.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                // By this point Dataset may already point to the new, partly filled array, because
                // the assignment through the ref parameter happened before the failing call.
                return false;
            }
            catch (OverflowException ex)
            {
                // Handled the same way as the null-reference case: two log entries, then false.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                // As with the other catch, the caller's Dataset may hold the partly filled array
                // even though false is returned.
                return false;
            }
        }

        #endregion

    }
}
