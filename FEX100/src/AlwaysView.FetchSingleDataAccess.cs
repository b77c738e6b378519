/*
 * Builds the dataset that the caller receives for one single-data-access request, as part of the
 * AlwaysView class. The access type picks a value for the shared field enumType and a local
 * isModified switch. A 168-slot DatasetItem array is then written straight into the caller's ref
 * parameter. A fixed list of FetchDatasetforDiagnosisComparison calls follows, one per parameter
 * name with its data type, and all of them share the same flag, Dataset and counter by reference
 * in source order. The method returns whatever flag holds at the end, or false when objdtgItems is
 * null or a NullReferenceException or OverflowException is caught.
 */
using System;
using System.Collections.Generic;

using DRAVEVIO.DTM500.Library;

namespace FEX100
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Explicit implementation of IDTMStartAlwaysCallback, so it can only be reached through a
        /// reference typed as that interface. Dataset is a ref parameter, so every assignment to
        /// it, including the allocation below, is seen by the caller at once and not only on a
        /// successful return. Type decides which item list kind is set and whether the fetch calls
        /// get isModified true or false.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            // The try covers the whole body, including the guard, the branch on Type and every
            // fetch call. Only the two exception types caught below are turned into a false
            // result; any other exception leaves this method and reaches the caller.
            try
            {
                // Guard clause that runs before anything else is written. When objdtgItems is null
                // the method leaves here, so enumType and the caller's Dataset stay exactly as
                // they were before the call.
                if (null == objdtgItems)
                {
                    // The log names the method, so this failure can be told apart from the
                    // exception paths further down, which log through the same component.
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                    // A false return here means no dataset was built at all. This differs from a
                    // false flag at the end, where the array was allocated and every fetch call
                    // ran.
                    return false;
                }

                // Defaults to false, so any access type not handled by the two branches below is
                // fetched with isModified false.
                bool isModified = false;

                // SurveyOnline and BackGround share one path. For example, a BackGround request
                // sets enumType to BUSITTEM and then passes isModified true into all 168 calls
                // below.
                if (Type == SingleDataAccessType.SurveyOnline || Type == SingleDataAccessType.BackGround)
                {
                    // enumType is a field, not a local, so the value chosen here stays on the
                    // instance after the method returns. If Type matches neither branch, this line
                    // and its counterpart are both skipped, and enumType keeps whatever value an
                    // earlier call left in it.
                    enumType = ItemListtype.BUSITTEM;

                    // This is the only place isModified becomes true. The same value then goes
                    // unchanged to every fetch call in the region below.
                    isModified = true;
                }
                else if (Type == SingleDataAccessType.Monitoring || Type == SingleDataAccessType.SurveyOnDemand)
                {
                    // Monitoring and SurveyOnDemand share this path. For example, a Monitoring
                    // request sets enumType to FDI and passes isModified false into every call.
                    enumType = ItemListtype.FDI;

                    // This only restates the default set at declaration. Monitoring,
                    // SurveyOnDemand and any unlisted type therefore all end up with isModified
                    // false.
                    isModified = false;
                }

                // Total Number of DV or VT names = 168.
                Dataset = new DatasetItem[168];

                // counter starts at 0 and is passed by reference to every call. Each call
                // therefore starts from the value the previous call left behind, and the order of
                // the calls below matters for it.
                int counter = 0;
                // flag starts true and is never assigned in this method except by reference inside
                // the fetch calls. If the method returns false without an exception, at least one
                // of those calls cleared it.
                bool flag = true;
                #region Balance
                                        // First of 168 calls, which equals the array length
                                        // allocated above. In every call only the data type and
                                        // the parameter name change, while flag, Dataset, counter,
                                        // isModified and 36 are passed identically. Adding or
                                        // removing a name changes the call count, so it no longer
                                        // equals the allocated length.
                                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "actualOutputValue.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "alarmHighValue.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "alarmLowValue.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        // The alarm masking names in this run are all passed as INT8, unlike the
                        // FLOAT alarm values just above them.
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "alarmMaskingCheckFunction", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "alarmMaskingMaintenance", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "alarmMaskingMaxAlarm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "alarmMaskingMinAlarm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "alarmMaskingOffSpecifacation", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "FlowVelocityUnits.unitsCode", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "alarmMaskingOverflow103", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "alarmSelection", ref flag, ref Dataset, ref counter, isModified, 36);
                        // First name in the list passed with the INT16 data type.
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "applicationCrc", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "BackoffVoltage.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "bootloaderSWVStringForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "calibratedFlag", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "ClearAlarmHistory", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "CoilCurrentTolerance.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "CoilDriveWaveformID_Sensor", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "CoilImpedanceDeviation.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "CoilInductance.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "CoilResistanceRange.max", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "CoilResistanceRange.min", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "contrast", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "currentOutAlarm_EmptyPipeBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "customDP_1", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "customDP_2", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "DateFormat", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "descriptor", ref flag, ref Dataset, ref counter, isModified, 36);
                        // The only call in the list that passes the DATETIME data type.
                        FetchDatasetforDiagnosisComparison(DataTypeId.DATETIME, "deviceInstallDate", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "deviceMessage", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO1_EmptyPipeBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO1_GeneralAlarmBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO1_MaxAlarmBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO1_MinAlarmBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO2_EmptyPipeBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO2_GeneralAlarmBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO2_MaxAlarmBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO2_MinAlarmBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO3_EmptyPipeBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO3_GeneralAlarmBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO3_MaxAlarmBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "digitalOut_DO3_MinAlarmBehaviour", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "displayMode_1", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "displayMode_2", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "displayMode_3", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "do1do2Funct", ref flag, ref Dataset, ref counter, isModified, 36);
                        // The electrode resistance and voltage names in this run are all passed
                        // with the FLOAT data type.
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "Electrode1Resistance.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "Electrode2Resistance.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ElectrodeAbsoluteVoltageRange.max", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ElectrodeAbsoluteVoltageRange.min", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ElectrodeDifferentialVoltageRange.max", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ElectrodeResistanceRange.max", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ElectrodeResistanceRange.min", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "FactoryCutOffLevelVelocity.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "FactoryCutOffNumAveragingSamples", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "FactorySensorSpanRatio.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "FactorySensorZeroVelocity.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "finalAssemblyNumber", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "FlowDirection", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "FlowValuesRatio.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "FlowValuesUnits.unitsCode", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "FlowVelocityInUserUnit.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "FlowVelocityUnits.unitsCode", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "fScaleFreq.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "FwdVolumeResetEXE", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "InsertionFactor", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "language", ref flag, ref Dataset, ref counter, isModified, 36);
                        // The three numbered groups below, lgcActStte, lgcSgnlSrc and lgcSimCmd,
                        // are each listed in suffix order 1 to 3 and passed as INT8.
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "lgcActStte_1", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "lgcActStte_2", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "lgcActStte_3", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "lgcSgnlSrc_1", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "lgcSgnlSrc_2", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "lgcSgnlSrc_3", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "lgcSimCmd_1", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "lgcSimCmd_2", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "lgcSimCmd_3", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "limitFreq.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "LoopResistance.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        // The nine mainOperatorView names are listed row by row, _1_1 through
                        // _3_3, and all are passed as INT8.
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "mainOperatorView_1_1", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "mainOperatorView_1_2", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "mainOperatorView_1_3", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "mainOperatorView_2_1", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "mainOperatorView_2_2", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "mainOperatorView_2_3", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "mainOperatorView_3_1", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "mainOperatorView_3_2", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "mainOperatorView_3_3", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "MeterMode", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "mfrDeviceType", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "NetVolumeResetEXE", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "NominalCoilCurrent.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "NominalMainsFrequency", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "operationModeSelection", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "output1Freq.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "output1Logic", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "output1LogicState", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "output2Freq.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "output2Logic", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "output2LogicState", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "output3Logic", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "output3LogicState", ref flag, ref Dataset, ref counter, isModified, 36);
                        // Passed as INT8 in the same way as the other configuration names around
                        // it.
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "pin", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "pollAddr", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ProbeSensorBore.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "ProfileFactor", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "pulseFactor.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "pulseMode", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "pulseSimFreq.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "pulseWidth.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "readOnlySwitchStatus", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "ResponseTime.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "RevVolumeResetEXE", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "sensorCalCertNumber", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "sensorCalibrationMode", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "sensorCalibrationType", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "SensorDataQmaxDNinUserUnit.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "SensorDataQmaxInUserUnit.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "SensorDescription.boreType", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "SensorDescription.sensorType", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "sensorElectrodeMaterials", ref flag, ref Dataset, ref counter, isModified, 36);
                        // The names ending in StringForm, along with tag and descriptor style
                        // names, are passed with INT16 in this list.
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "sensorFirstCalDateStringForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "sensorIdHARTForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "sensorLastCalDateStringForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "sensorLastCalLoc", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "sensorLiningMaterials", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "sensorLocationString", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "sensorRunHoursStringForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "sensorSAPERPNo", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "sensorTag", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "simulationCurrentOut.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "SimulationFlowValuesRatio.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "SimulationFlowVelocityInUserUnit.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "simulationMode", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "SimulationVolumeFlowInUserUnit.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "softwareVariant", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "softwareVersion", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "SpanTrimWWRatio.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "SpecialSensorBore.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "SpecialSensorQmaxDNinUserUnit.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "swVersionNumberStringForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "tag", ref flag, ref Dataset, ref counter, isModified, 36);
                        // The forward, net and reverse totaliser display values are FLOAT, while
                        // their units code on the line after them is INT8.
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "totDispFwd.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "totDispNet.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "totDispRev.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "totDispUnits.unitsCode", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "TransmitterAverageSpanDeviation.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "transmitterHardwareVersionString", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "transmitterIdHARTForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        // The transmitter manufacturer text fields in this run are all passed as
                        // INT16.
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "transmitterManuAddressLine1", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "transmitterManuAddressLine2", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "transmitterManuContactDetails", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "transmitterManufacturer", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "transmitterSAPERPNo", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "transmitterSWVersion", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "transmitterTag", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "transSpecRev", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "txFirstCalDateStringForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "txLastCalDateStringForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "txRunHoursStringForm", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT16, "univCmdRev", ref flag, ref Dataset, ref counter, isModified, 36);
                        // The user alarm and cut-off ratios in this run are all FLOAT values
                        // ending in .value.
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "UserAlarmFlowRateLowerLevelRatio.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "UserAlarmFlowRateUpperLevelRatio.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "UserCutOffHysteresisQmaxRatio.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "UserCutOffLevelQmaxRatio.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "UserSystemSpanRatio.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "UserSystemZeroVelocity.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        FetchDatasetforDiagnosisComparison(DataTypeId.FLOAT, "VolumeFlowInUserUnit.value", ref flag, ref Dataset, ref counter, isModified, 36);
                        // Last call in the list. After it, counter holds whatever the calls have
                        // advanced it to, and flag holds the combined outcome returned below.
                        FetchDatasetforDiagnosisComparison(DataTypeId.INT8, "VolumeResetEXE", ref flag, ref Dataset, ref counter, isModified, 36);

                #endregion

                // Returns the flag shared by reference through all the calls. Because Dataset was
                // assigned before the calls ran, the caller keeps the array even when the result
                // is false.
                return flag;
            }
            catch (NullReferenceException ex)
            {
                // By this point Dataset may already point at the new, partly filled array, because
                // the ref assignment happened before the exception. The caller should rely on the
                // false result rather than on the array contents.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                // The stack trace is logged as a separate entry, after the message, under the same
                // component name.
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                // Returns false without resetting Dataset or enumType, so both keep the values set
                // earlier in this call.
                return false;
            }
            catch (OverflowException ex)
            {
                // OverflowException is caught only if it comes out of the fetch calls. This method
                // does no arithmetic of its own, so the exception can only come from one of them.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                // The same two-entry log pattern as the null-reference handler, so both failure
                // kinds read alike in the trace.
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                // Returns false in the same way as the null-reference path, and any other
                // exception type still reaches the caller.
                return false;
            }
          }
    }
}
