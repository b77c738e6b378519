/*
 * Builds the ordered list of named device parameters for a single-data-access request, and stores
 * the manager callback that the rest of the partial class uses. When a dataset is requested, the
 * fetch method first checks that objDtgItems exists. It then derives one flag from the request
 * type and allocates a 200-slot array straight into the caller's reference. It fills that array
 * slot by slot through UpdateDataSetforSingleDataAccess, one call per parameter name and data
 * type. The first failing call stops the fill, and the method reports false. Initialize only keeps
 * the passed callback in objFDTManagerCallback.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace FEX300
{
    public sealed partial class AlwaysView : IView, IResource, IDTMStartAlwaysCallback, IAlwaysView, IDisposable
    {
        /// <summary>
        /// Returns true only when all 162 entry calls below succeed. It returns false when
        /// objDtgItems is null, when any entry call returns false, or when a NullReferenceException
        /// is caught. On the null-object path Dataset is left exactly as the caller passed it. On
        /// every other path Dataset has already been replaced by the new 200-element array, so a
        /// caller that receives false may still hold a partly filled array.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            bool Actiontype = false;
            // This check runs before the try block and before Dataset is assigned, so the caller's
            // array is untouched. Only a DebugTrace log line is written; objDlg is not used on
            // this path.
            if (objDtgItems == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                return false;
            }


            // Only NullReferenceException is caught here. Any other exception type raised while
            // building entries propagates out of the method to the caller.
            try
            {
                // Only SingleDataAccessTypeWriteConfigItems and
                // SingleDataAccessTypeDownloadCompleteDataset set the flag to true. Every other
                // SingleDataAccessType value, including any value added to that enum later, falls
                // to false. The same flag is then passed unchanged to every entry call, so one
                // request never mixes the two modes across entries.
                if ((Type == SingleDataAccessType.SingleDataAccessTypeWriteConfigItems) || (Type == SingleDataAccessType.SingleDataAccessTypeDownloadCompleteDataset))
                {
                    Actiontype = true;
                }
                else
                {
                    Actiontype = false;
                }
                // The calls below use indices 0 through 161, which is 162 entries, leaving 38
                // spare slots. The length must stay greater than the last index passed. Adding
                // more than 38 entries without raising this constant would hand the helper indices
                // at or beyond 200.
                const int iListCounts = 200; //Adjust this value when list count is increases 
                // Assigning through the ref parameter replaces the caller's array at once, before
                // any entry is written. A fresh array of default elements is made on each request,
                // so nothing from an earlier request carries over into this one.
                Dataset = new DatasetItem[iListCounts];
                // Each entry goes to the next slot (the index was never advanced, so one entry was left)
                int istartpoint = 0;


                // br starts true and is combined with &&. Once a call returns false, C#
                // short-circuit evaluation skips every later call, including its istartpoint++
                // argument. Worked example: if the entry at index 5 fails, istartpoint stops at 6,
                // slots 6 to 199 are never written by this method, and the method returns false.
                bool br = true;
                // Each call receives the current istartpoint and then advances it, so an entry's
                // slot equals its position in this list: mfrId gets 0, mfrDeviceType gets 1, and
                // so on. Inserting or removing a line shifts the index of every entry after it by
                // one.
                br = br && UpdateDataSetforSingleDataAccess(("mfrId"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mfrDeviceType"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterIdHARTForm"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transSpecRev"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("univCmdRev"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                // The DataTypeId is chosen per call and sent alongside the name. Across the list,
                // the types used are Uint8, Float, Asciistring, VisibleString and EPackedAscii.
                br = br && UpdateDataSetforSingleDataAccess(("transmitterHardwareVersionString"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterSWVersion"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("pollAddr"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("readOnlySwitchStatus"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                // deviceInstallDate is the only entry passed with DataTypeEPackedAscii.
                br = br && UpdateDataSetforSingleDataAccess(("deviceInstallDate"), DataTypeId.DataTypeEPackedAscii, 36, istartpoint++, ref Dataset, Actiontype);
                // TAG, descriptor and deviceMessage are the only three entries passed with
                // DataTypeVisibleString. The other text entries use DataTypeAsciistring.
                br = br && UpdateDataSetforSingleDataAccess(("TAG"), DataTypeId.DataTypeVisibleString, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("finalAssyNumber"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("descriptor"), DataTypeId.DataTypeVisibleString, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("deviceMessage"), DataTypeId.DataTypeVisibleString, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterManufacturer"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterManuAddressLine1"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterManuAddressLine2"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterManuContactDetails"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorSAPERPNo"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterSAPERPNo"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype); 
                br = br && UpdateDataSetforSingleDataAccess(("SensorDescription.sensorType"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("SensorDescription.boreType"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                // SpecialSensorBore.value at index 22 is the first DataTypeFloat entry. Float
                // entries carry a member suffix such as .value, .max or .Min as part of the name
                // string, which is passed exactly as written.
                br = br && UpdateDataSetforSingleDataAccess(("SpecialSensorBore.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("SensorDataQmaxDNinUserUnit.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("SensorDataQmaxInUserUnit.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("FactorySensorSpanRatio.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("NominalMainsFreq"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("ExitationFreq"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Current_100_200"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Preamplifier"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorIdHARTForm"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("swVersionNumberStringForm"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorFirstCalDateStringForm"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorLastCalDateStringForm"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorCalCertNumber"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorFirstCalLoc"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorLastCalLoc"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorCalibrationMode"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("calibratedFlag"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorElectrodeMaterials"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorLiningMaterials"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorRunHoursStringForm"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("softwareVariant"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("TransmitterSpanRatio.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("TransmitterZeroVelocity.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                // Nothing here checks for repeated names, so each call takes a new slot.
                // transmitterIdHARTForm, transmitterSAPERPNo and transmitterSWVersion already took
                // indices 2, 19 and 6 above. Here they take 45, 46 and 47.
                br = br && UpdateDataSetforSingleDataAccess(("transmitterIdHARTForm"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterSAPERPNo"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterSWVersion"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("txHardwareVersion"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("softwareVersion"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("bootloaderSWVStringForm"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("txRunHoursStringForm"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("txFirstCalDateStringForm"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("txLastCalDateStringForm"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterCalCertNumber"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterFirstCalLoc"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterLastCalLoc"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                // These two names already took indices 23 and 24 earlier in the list. Here they
                // take 57 and 58, since every call advances istartpoint.
                br = br && UpdateDataSetforSingleDataAccess(("SensorDataQmaxDNinUserUnit.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("SensorDataQmaxInUserUnit.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorLocationString"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("sensorTag"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
               
                // totDispUnits.unitsCode receives index 61, following the 61 entries from mfrId
                // through sensorTag. From this line down to displayMode_1, each entry's index is
                // its position in this group plus 61.
                br = br && UpdateDataSetforSingleDataAccess(("totDispUnits.unitsCode"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("FlowVelocityUnits.unitsCode"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("ResponseTime.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Notchswitch"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("UserCutOffLevelQmaxRatio.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("UserCutOffHysteresisQmaxRatio.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterLocationString"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("transmitterTag"), DataTypeId.DataTypeAsciistring, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("MeterMode"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("FlowDirection"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("do1do2Funct"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("cctType_1"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("pulseMode"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("pulseFactor.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("fScaleFreq.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("pulseWidth.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("limitFreq.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                // The DO1 group covers indices 78 to 83: lgcSgnlSrc_1, lgcActStte_1 and the four
                // digitalOut_DO1 behaviours. The DO2 group repeats the same six-name pattern at
                // indices 84 to 89, in the same order.
                br = br && UpdateDataSetforSingleDataAccess(("lgcSgnlSrc_1"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("lgcActStte_1"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("digitalOut_DO1_GeneralAlarmBehaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("digitalOut_DO1_MinAlarmBehaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("digitalOut_DO1_MaxAlarmBehaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("digitalOut_DO1_EmptyPipeBehaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("lgcSgnlSrc_2"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("lgcActStte_2"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("digitalOut_DO2_GeneralAlarmBehaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("digitalOut_DO2_MinAlarmBehaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("digitalOut_DO2_MaxAlarmBehaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("digitalOut_DO2_EmptyPipeBehaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("currentOutAlarm_EmptyPipeBehaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                // alarmSelection at index 91 is followed by its low and high float values at 92
                // and 93.
                br = br && UpdateDataSetforSingleDataAccess(("alarmSelection"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("alarmLowValue.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("alarmHighValue.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("operationModeSelection"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("currentOut_FlowRate105Behaviour"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("digitalInConfigMode"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("EmptyPipeOnOff"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("DiagnosticsModes"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Elec_I_Measurement"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Reference"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("SignalProportion"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("SignalMax"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("SignalMin"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("SignalError"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("SignalDC"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Amplificationinternal"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("DetectorEmptyPipe.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("DetectorEmptyPipe2.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("MV_EV1.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("MV_EV2.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("MV_COIL_I_mA.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("CoilResistor"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("MV_Coil_V_12.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Plus_5V_Rail.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Minus_5V_Rail.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Plus_2_5V_Rail.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Plus_3V_Rail.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("Plus_24V_Rail.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("DV_Ze1g.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("DV_Ze2g.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("DV_Zee.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                // ElectrodeResistanceRange, ElectrodeAbsoluteVoltageRange and CoilResistanceRange
                // each add max before min, taking indices 122 to 127. The last pair is spelled Max
                // and Min, and those strings are sent exactly as written.
                br = br && UpdateDataSetforSingleDataAccess(("ElectrodeResistanceRange.max"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("ElectrodeResistanceRange.min"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("ElectrodeAbsoluteVoltageRange.max"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("ElectrodeAbsoluteVoltageRange.min"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("CoilResistanceRange.Max"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("CoilResistanceRange.Min"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("UserAlarmFlowRateLowerLevelRatio.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("UserAlarmFlowRateUpperLevelRatio.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                // The output entries take indices 130 to 134, alternating a Float frequency with a
                // Uint8 logic value for outputs 1 and 2.
                br = br && UpdateDataSetforSingleDataAccess(("actualOutputValue.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("output1Freq.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("output1Logic"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("output2Freq.value"), DataTypeId.DataTypeFloat, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("output2Logic"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("simuDigitalInValue"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("language"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("contrast"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                // Each of the four display pages is listed as displayMode_n, then
                // mainOperatorView_n_1 to _3, then mainOperatorView_n_bargraph. That is five
                // entries per page, all Uint8, taking indices 138 to 157 in page order.
                br = br && UpdateDataSetforSingleDataAccess(("displayMode_1"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);

                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_1_1"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_1_2"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_1_3"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_1_bargraph"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("displayMode_2"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);

                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_2_1"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_2_2"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_2_3"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_2_bargraph"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);

                // displayMode_3 takes index 148, directly after mainOperatorView_2_bargraph at
                // 147.
                br = br && UpdateDataSetforSingleDataAccess(("displayMode_3"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);

                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_3_1"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_3_2"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_3_3"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_3_bargraph"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("displayMode_4"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);

                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_4_1"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_4_2"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_4_3"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("mainOperatorView_4_bargraph"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);

                // The last four entries take indices 158 to 161. After DateFormat, istartpoint is
                // 162, and this method leaves slots 162 to 199 at their default value.
                br = br && UpdateDataSetforSingleDataAccess(("autoscrollEnable"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("customDP_1"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("customDP_2"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);
                br = br && UpdateDataSetforSingleDataAccess(("DateFormat"), DataTypeId.DataTypeUint8, 36, istartpoint++, ref Dataset, Actiontype);

                // br is true only if every one of the 162 calls returned true. Otherwise it has
                // been false since the first failing call.
                return br;
            }

            catch (NullReferenceException ex)
            {
                // The exception message and stack trace are passed to objDlg.DTGErrorMsg at
                // SeverityLevelPreciseError. Dataset still refers to the new array, holding
                // whatever entries were written before the exception.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.SeverityLevelPreciseError, ex.Message + ex.StackTrace);
                return false;
            }

        }

        /// <summary>
        /// Stores the passed IFDTManagerCallback in objFDTManagerCallback, replacing any callback
        /// stored earlier, and reports true. The argument is not checked, so passing null stores
        /// null.
        /// </summary>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            try
            {
                objFDTManagerCallback = fDTManagerCallback;
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Unlike the fetch handler above, this logs only the exception message, with no
                // stack trace, before reporting false.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.SeverityLevelPreciseError, "Exception Occured in IDTMStartAlwaysCallback.Initialize :" + ex.Message);
                return false;
            }
        }
      
    }
}
