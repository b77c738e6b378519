/*
 * Implements the frame-facing always-view callbacks that hand back a callback object and report
 * the device's online alarm status. Initialize stores the manager callback that the frame
 * supplies. GetOnlineDeviceStatus first reads the private connection item; if the device is still
 * connecting it waits once and reads it again. It reports a single connection error unless the
 * device is online. When online, it runs 37 checks in a fixed order, each registering an
 * observable device value, reading it and unregistering it. Every nonzero value appends one named
 * entry and makes the overall flag ERROR.
 */
using System;
using System.Threading;
using DRAVEVIO.DTM500.Components;
using DRAVEVIO.DTM500.Library;
using DRAVEVIO.Ram.FEX100C.ResourceMapper;
using DRAVEVIO.MenoNotes;
using DRAVEVIO.Ram.FEX100C.ResDisplay;

namespace FEX100
{
    /// <summary>
    /// This is the DTM Server Always View object, which allows for a DTM Server UI to be displayed in the FDT frame.
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region IDTMStartAlwaysCallback Members
        /// <summary>
        /// The frame calls this with its manager callback. The reference is kept in a field so
        /// other members of the class can reach the frame later. The method never rejects the
        /// argument and reports success with true even when the callback is null.
        /// </summary>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            // A second call overwrites the stored callback, so only the latest one the frame
            // passed is kept.
            objFDTManagerCallback = fDTManagerCallback;
            return true;
        }
        #endregion
                
        #region IDTMStartAlwaysCallback Members

        /// <summary>
        /// Gets the DTM online device status.
        /// </summary>
        /// <param name="Status">The status of the device.</param>
        /// <param name="StatusInfo">Receives the status information entries from the DTM</param>
        /// <returns></returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            // objdtgItems is the item collection that every read below goes through. Without it,
            // neither the connection state nor any alarm value can be read.
            if (objdtgItems == null)
            {
                // The failure is logged as an error rather than thrown, so the frame gets a plain
                // false. Status and StatusInfo keep whatever values the caller passed in.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.ERROR, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false; //Nothing can be checked here.
            }

            // This starts true and is cleared by any check that sees a nonzero value. At the end
            // it picks NONE or ERROR, so a single alarm among all 37 checks is enough to make the
            // device report ERROR.
            bool status = true;
            double Value=0.0;
            // The array is always allocated with 74 slots, which is more than the 37 checks below
            // could ever fill. The caller therefore receives a fixed-length array. Only the first
            // StatusIndex entries are filled in; the rest stay as the array was created.
            StatusInfo = new StatusInformation[74];
            // StatusIndex is both the next free slot in StatusInfo and the count of alarms found
            // so far. For example, after two alarms it is 2 and the next alarm goes into slot 2.
            int StatusIndex = 0;
            ConnectState connStatus = new ConnectState();
            // The private connection item holds a number that is converted with Convert.ToInt16 in
            // the current culture and cast to ConnectState. The comparisons below depend on that
            // number matching the enum's values.
            connStatus = (ConnectState)Convert.ToInt16(objdtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture);
            // Only the CONNECTING state earns a wait. Any other non-online state goes straight to
            // the connection error below, without waiting.
            if (connStatus == ConnectState.CONNECT_STATE_CONNECTING)
            {
                // Thread.Sleep blocks the calling thread for 20000 ms, which is 20 seconds, to
                // give a connection attempt in progress time to finish. The frame's call does not
                // return during that time.
                System.Threading.Thread.Sleep(20000);
            }
            // The state is read again after the wait, whether or not a wait happened. This second
            // read is the only one that decides whether the checks run. For example, a device that
            // goes from CONNECTING to Online during the wait passes on to the alarm checks.
            connStatus = (ConnectState)Convert.ToInt16(objdtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture);
            // Any state other than Online, including one still connecting after the wait, is
            // reported as one connection error. No device values are read in that case.
            if (connStatus != ConnectState.Online)
            {
                // The connection entry goes into slot 0, and StatusIndex is not advanced past it.
                // The caller sees one filled entry and Status set to ERROR.
                StatusInfo[StatusIndex].description = "Error in Establishing Connection";
                StatusInfo[StatusIndex].name = "Connection";
                StatusInfo[StatusIndex].index = StatusIndex;
                Status = DeviceStatusFlag.ERROR;
                // True here means the status query itself completed. The device's fault is carried
                // in Status and StatusInfo, not in the return value.
                return true;
            }

            // Every check that follows uses the same pattern. Register the named device value as
            // observable, and proceed only if that returns a non-null item. Read the current value
            // and add an entry when it is nonzero. Then unregister the item so it is not left
            // registered after this call.
            try
            {

                // If Register returns null, the whole block is skipped. That value then adds no
                // entry and does not affect the overall flag.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "RAMError", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("RAMError"), objCurrentCulture);
                    if (Value != 0)
                    {
                        // Each entry gets a description, a short name and its own slot number. The
                        // index field therefore always matches the entry's position in the array.
                        StatusInfo[StatusIndex].description = "Alarm detetced in RAM Error in Transmitter";
                        StatusInfo[StatusIndex].name = "RAM Error in Transmitter";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        // StatusIndex is advanced only after all three fields are set, so the next
                        // alarm cannot overwrite this entry.
                        StatusIndex++;
                        status = false;
                    }
                    // The item is looked up again by name to unregister it. This runs whether or
                    // not the value was nonzero, so a zero reading still releases the
                    // registration.
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("RAMError"));
                }

                // Checks run in file order, so the order of entries in StatusInfo follows the
                // order of these blocks. For example, if only ROMError and EmptyPipe are nonzero,
                // ROMError is entry 0 and EmptyPipe is entry 1.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "ROMError", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("ROMError"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in ROM Error in Transmitter";
                        StatusInfo[StatusIndex].name = "ROM Error in Transmitter";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("ROMError"));
                }

                // This block follows the same register, read, record and unregister pattern. Its
                // entry lands at slot 0, 1 or 2, depending on how many of the two earlier checks
                // raised alarms.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "TxMemFlt", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("TxMemFlt"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Tx. memory fault detected";
                        StatusInfo[StatusIndex].name = "Tx. memory fault detected";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("TxMemFlt"));
                }

                // A hardware fault reading adds one entry and clears the overall flag. It does not
                // stop the checks that follow, so later alarms are still collected in the same
                // call.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "TransHardwareFaultError", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("TransHardwareFaultError"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Transmitter hardware fault";
                        StatusInfo[StatusIndex].name = "Transmitter hardware fault";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("TransHardwareFaultError"));
                }

                // Nothing here checks whether an earlier alarm has already been found. All
                // registered values are read on every call, and the cost grows with each check
                // added.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "MeasurementStartingError", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("MeasurementStartingError"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Measurement Starting";
                        StatusInfo[StatusIndex].name = "Measurement Starting";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("MeasurementStartingError"));
                }

                // As with the other checks, a value that could not be registered is not treated as
                // an alarm. A missing item cannot be told apart from a zero value in the result.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "OIMLSelfCheckLimitError", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("OIMLSelfCheckLimitError"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Error in OIML self check limits exceeded";
                        StatusInfo[StatusIndex].name = "OIML self check limits exceeded";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("OIMLSelfCheckLimitError"));
                }

                // The Value variable is reused across checks. Each block assigns it before testing
                // it, so a reading from one check never leaks into the next.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "CurrentOutputHardwareError", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("CurrentOutputHardwareError"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Current output hardware fault";
                        StatusInfo[StatusIndex].name = "Current output hardware fault";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("CurrentOutputHardwareError"));
                }

                // This is the eighth check. If every earlier check had raised an alarm, its entry
                // would go into slot 7.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "NoSensMem", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("NoSensMem"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Sensor memory not detected";
                        StatusInfo[StatusIndex].name = "Sensor memory not detected";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("NoSensMem"));
                }

                // The name field gets the short text and the description gets the longer text. The
                // caller can show either one.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "IncompatibleSensorError", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("IncompatibleSensorError"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Incompatible sensor";
                        StatusInfo[StatusIndex].name = "Incompatible sensor";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("IncompatibleSensorError"));
                }

                // Like every other block, this one returns nothing on its own. Only the shared
                // status flag and StatusIndex carry its result forward.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "SensNotCal", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("SensNotCal"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Sensor setup not complete";
                        StatusInfo[StatusIndex].name = "Sensor setup not complete";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("SensNotCal"));
                }

                // The checks from here through the multidrop check cover simulation and
                // communication conditions. Any nonzero value among them is reported through the
                // same ERROR flag as the hardware faults.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "IntermittentSensCom", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("IntermittentSensCom"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Intermittent sensor comms";
                        StatusInfo[StatusIndex].name = "Intermittent sensor comms";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("IntermittentSensCom"));
                }

                // An active alarm simulation adds an entry and sets ERROR just like a real fault
                // would. The flag makes no distinction between them.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "AlarmSimulationActiveError", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("AlarmSimulationActiveError"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Alarm simulation active";
                        StatusInfo[StatusIndex].name = "Alarm simulation active";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("AlarmSimulationActiveError"));
                }

                // This block uses the same pattern. Registering and unregistering per call means
                // no observable subscriptions are held between status requests.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "SimOrCalibError", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("SimOrCalibError"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Tx. Simulator/calibrator mode";
                        StatusInfo[StatusIndex].name = "Tx. Simulator/calibrator mode";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("SimOrCalibError"));
                }

                // If both this check and the simulator/calibrator check are nonzero, two separate
                // entries are added in this order.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "SimulationModeOn", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("SimulationModeOn"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Simulation mode on";
                        StatusInfo[StatusIndex].name = "Simulation mode on";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("SimulationModeOn"));
                }

                // A simulated or fixed current output is counted as one more alarm. It advances
                // StatusIndex by one.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "SimFxdCrnt", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("SimFxdCrnt"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Simulated/fixed current output";
                        StatusInfo[StatusIndex].name = "Simulated/fixed current output";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("SimFxdCrnt"));
                }

                // This check and the next one each cover one of two outputs, so both can add an
                // entry in the same call.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "PulseSimonOP1", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("PulseSimonOP1"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Pulse simulation selected on OP1";
                        StatusInfo[StatusIndex].name = "Pulse simulation selected on OP1";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("PulseSimonOP1"));
                }

                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "PulseSimonOP2", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("PulseSimonOP2"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Pulse simulation selected on OP2";
                        StatusInfo[StatusIndex].name = "Pulse simulation selected on OP2";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("PulseSimonOP2"));
                }

                // The three logic simulation checks that start here run one after another. Each
                // adds at most one entry, so together they can raise StatusIndex by at most three.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "LogicSimonDO1", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("LogicSimonDO1"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Logic simulation selected on OP1";
                        StatusInfo[StatusIndex].name = "Logic simulation selected on OP1";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("LogicSimonDO1"));
                }

                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "LogicSimonDO2", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("LogicSimonDO2"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Logic simulation selected on OP2";
                        StatusInfo[StatusIndex].name = "Logic simulation selected on OP2";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("LogicSimonDO2"));
                }

                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "LogicSimonDO3", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("LogicSimonDO3"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Logic simulation selected on OP3";
                        StatusInfo[StatusIndex].name = "Logic simulation selected on OP3";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("LogicSimonDO3"));
                }

                // The frequency simulation value is treated as an alarm on any nonzero reading,
                // the same as every other check.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "FreqSimulation", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("FreqSimulation"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in the HART frequency simulation";
                        StatusInfo[StatusIndex].name = "HART frequency simulation";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("FreqSimulation"));
                }

                // An enabled multidrop mode also clears the overall flag. A device left in that
                // mode therefore always reports ERROR while it stays enabled.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "MultiDropMode", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("MultiDropMode"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in HART multidrop enabled";
                        StatusInfo[StatusIndex].name = "HART multidrop enabled";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("MultiDropMode"));
                }

                // A nonzero totalizer reset reading is reported the same way as a fault. It sets
                // ERROR for as long as the device reports the value as nonzero.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "TotReset", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("TotReset"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Totalizer reset";
                        StatusInfo[StatusIndex].name = "Totalizer reset";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("TotReset"));
                }

                // The checks from here through the electrode checks cover installation, wiring and
                // measurement conditions.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "InstallationFault", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("InstallationFault"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Installation / fault condition";
                        StatusInfo[StatusIndex].name = "Installation / fault condition";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("InstallationFault"));
                }

                // Each wiring condition is checked separately. An open and a short on the coil
                // wiring can both appear as entries if both values are nonzero.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "OpenCircuitCoilWiring", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("OpenCircuitCoilWiring"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Open circuit coil/wiring";
                        StatusInfo[StatusIndex].name = "Open circuit coil/wiring";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("OpenCircuitCoilWiring"));
                }

                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "ShortCircuitCoilWiring", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("ShortCircuitCoilWiring"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Short circuit coil/wiring";
                        StatusInfo[StatusIndex].name = "Short circuit coil/wiring";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("ShortCircuitCoilWiring"));
                }

                // This block uses the same pattern. Its unregister call uses the same name string
                // as Register, and the two must stay in step so the right item is released.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "CheckCoilCableResistance", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("CheckCoilCableResistance"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Check cable+coil resistance";
                        StatusInfo[StatusIndex].name = "Check cable+coil resistance";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("CheckCoilCableResistance"));
                }

                // Bad flow data adds one entry. With all 37 checks in alarm, StatusIndex would end
                // at 37, still within the 74-slot array.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "BadFlowData", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("BadFlowData"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Bad flow data";
                        StatusInfo[StatusIndex].name = "Bad flow data";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("BadFlowData"));
                }

                // A suspended measurement is collected like the other alarms and does not cut the
                // remaining checks short.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "MeasurementSuspended", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("MeasurementSuspended"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Tx. Measurement suspended";
                        StatusInfo[StatusIndex].name = "Tx. Measurement suspended";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("MeasurementSuspended"));
                }

                // This block uses the same pattern. Its entry index follows from how many earlier
                // checks were nonzero.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "EmptyPipe", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("EmptyPipe"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Empty pipe";
                        StatusInfo[StatusIndex].name = "Empty pipe";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("EmptyPipe"));
                }

                // This check and the next one report the electrode conditions independently, each
                // with its own entry.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "OpenCircuitElectrode", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("OpenCircuitElectrode"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Open circuit electrode";
                        StatusInfo[StatusIndex].name = "Open circuit electrode";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("OpenCircuitElectrode"));
                }

                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "ShortCircuitElectrode", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("ShortCircuitElectrode"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Short circuit electrode";
                        StatusInfo[StatusIndex].name = "Short circuit electrode";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("ShortCircuitElectrode"));
                }

                // The text stored for this entry is kept exactly as it appears in the code and is
                // passed to the caller unchanged.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "CurrentOutputLimited", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("CurrentOutputLimited"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Current output limited, Q > 103%?";
                        StatusInfo[StatusIndex].name = "Current output limited, Q > 103%?";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("CurrentOutputLimited"));
                }

                // This check and the next one are independent, so both flow alarms can be reported
                // together if both values are nonzero.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "HighFlowAlarm", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("HighFlowAlarm"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in High flow alarm";
                        StatusInfo[StatusIndex].name = "High flow alarm";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("HighFlowAlarm"));
                }

                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "LowFlowAlarm", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("LowFlowAlarm"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Low flow alarm";
                        StatusInfo[StatusIndex].name = "Low flow alarm";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("LowFlowAlarm"));
                }

                // This block uses the same pattern. Even a warning-level condition sets the
                // overall flag to ERROR, because any nonzero value clears status.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "AccuracyWarning", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("AccuracyWarning"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in Accuracy warning ?";
                        StatusInfo[StatusIndex].name = "Accuracy warning ?";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("AccuracyWarning"));
                }

                // This is the last of the 37 checks. After it, StatusIndex equals the number of
                // alarms found, from 0 to 37.
                if (objdtgItems.Register(DataTypeId.DEVICE_VALUE, "VolumeDisplayOverrun", true, DTGSVItemType.OBSERVABLE) != null)
                {
                    Value = Convert.ToDouble(objdtgItems.GetItemCurrentValue("VolumeDisplayOverrun"), objCurrentCulture);
                    if (Value != 0)
                    {
                        StatusInfo[StatusIndex].description = "Alarm detetced in At Qmax, volume display overrun <1600hrs.";
                        StatusInfo[StatusIndex].name = "At Qmax, volume display overrun <1600hrs.";
                        StatusInfo[StatusIndex].index = StatusIndex;
                        StatusIndex++;
                        status = false;
                    }
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("VolumeDisplayOverrun"));
                }
                // With no nonzero values, or with no value that could be registered, status stays
                // true and the device reports NONE. One or more alarms gives ERROR.
                if (status)
                    Status = DeviceStatusFlag.NONE;
                else
                    Status = DeviceStatusFlag.ERROR;

                // True means the query ran to the end. The caller reads Status and the filled
                // StatusInfo entries for the result.
                return true;
            }
            catch (NullReferenceException e)
            {
                // A NullReferenceException raised in any step inside the try block is logged as a
                // warning rather than as an error. Status is not set in that case, and StatusInfo
                // keeps whatever entries were filled before the exception.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.WARNING, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + e.Message);
                // False tells the frame that the status query did not complete, unlike the
                // connection-error case above, which returns true with ERROR.
                return false;
            }
        }
        #endregion
    }
}
