/*
 * Defines an event-argument type that carries a command string and an object payload, the
 * IAlwaysView contract for connection state, sequences, menus, resources and change events, and
 * the part of AlwaysView that answers the online device-status callback. The callback first checks
 * that the shared item container exists and that the device link reports connected, waiting once
 * if a connection is still being set up. It then walks a fixed list of named device flags. For
 * each one it registers the item in the container, reads its current value with the current
 * culture's number format, appends a StatusInfo entry if the value is nonzero, and unregisters the
 * item again. Whether any entry was appended decides between an OK and an ALARM status, and the
 * boolean result only tells the caller whether a status could be produced at all.
 */
using DRAVEVIO.DTM500.Library;
using System;

namespace FEX300
{
    #region CustomEventArgs Class
    /// <summary>
    /// Carries a command string and an arbitrary object payload with one event. Both are set only
    /// in the constructors and exposed through getters with no setters, so handlers cannot change
    /// what the raiser passed.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        /// <summary>
        /// /Command
        /// </summary>
        string command;
        /// <summary>
        /// /Parameter
        /// </summary>
        object parameter;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parameter"></param>
        public CustomEventArgs(string command, object parameter)
        {
            // Nothing is validated: a null command or null parameter is stored as given and
            // returned unchanged by the getters.
            this.command = command;
            this.parameter = parameter;
        }
        /// <summary>
        /// Constructor for a value (the country code, the do1do2 function): it is the Parameter
        /// </summary>
        /// <param name="value"></param>
        public CustomEventArgs(int value) : this(null, value)
        {
        }
        /// <summary>
        /// Retrieving commands 
        /// </summary>
        public string Command
        {
            // Null whenever the instance was built with the int-only constructor, which chains to
            // the main constructor with a null command.
            get { return command; }
        }
        /// <summary>
        /// Retrieving parameters
        /// </summary>
        public object Parameter
        {
            // Typed as object, so an int given to the int-only constructor comes back boxed.
            // Handlers must cast it back, e.g. (int)e.Parameter, and unboxing it as another type
            // such as short throws InvalidCastException.
            get { return parameter; }
        }
    }
    #endregion CustomEventArgs Class
    /// <summary>
    /// Interface between IView interface and IAlwaysView
    /// </summary>
    public interface IAlwaysView
    {
        /// <summary>
        /// Handlers of the CustomEventArgs events must allow a null Command, because the int-only
        /// constructor leaves it null and puts the value in Parameter.
        /// </summary>
        event EventHandler<CustomEventArgs> OnEventNotification;

        bool IsConnected { get; }

        /// <summary>
        /// Returns the library's GeneralCodes value rather than a bool, so callers compare it
        /// against those codes to learn how starting the named sequence went.
        /// </summary>
        GeneralCodes StartSequence(string sequenceName);

        Int16 Do1Do2Val { get; }

        Int16 PulseMode { get; }

        Int16 AlarmSelection { get; }

        DTGMenu GetMenu(string menuIdentifier);

        object LoadResIcon(string resourceid);

        object LoadResImage(string resourceid);

        string LoadResString(string strResourceName);

        bool CommunicationActive { get; set; }

        int GetCountryCode { get; }

        bool IsCommunicationSet();

        event EventHandler<CustomEventArgs> CultureChanged;

        /// <summary>
        /// Uses the library's SequenceEventArgs instead of CustomEventArgs, so its handlers get a
        /// different payload from the other three events.
        /// </summary>
        event EventHandler<SequenceEventArgs> SequenceCompleted;

        event EventHandler<CustomEventArgs> Do1Do2functChange;
    }
    /// <summary>
    /// AlwaysView Class
    /// </summary>
    sealed public partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Implementing GetOnlineDeviceStatus method of IDTMStartAlwaysCallback Interface
        /// </summary>
        /// <param name="Status"></param>
        /// <param name="StatusInfo"></param>
        /// <returns></returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            // The return value tells whether a status was produced: true for OK or ALARM,
            // including an unreachable device. It is false only when the item container is missing
            // or a NullReferenceException is caught, and in those cases Status keeps whatever the
            // caller passed in. This guard must run before anything touches objDtgItems, since
            // every later step goes through it.
            if (objDtgItems == null)
            {
                // report programming error
                objDlg.DTGErrorMsg(COMPONENT_NAME,SeverityLevel.CRITICAL,"dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");                 
                // StatusInfo has not been replaced yet on this path, so the caller's array comes
                // back exactly as passed.
                return false;
            }
            // Starts true and flips to false on the first nonzero flag. It alone decides OK versus
            // ALARM at the end, while alarmCount only positions the entries.
            bool blnResult = true;
            // Reused for every flag; each block overwrites it before comparing, so no value
            // carries over from one check to the next.
            double dblvalue = 0;
            // A fresh array replaces whatever the caller passed. Only the first alarmCount slots
            // are filled, at most 36 since there are 36 flag checks below, so later slots keep
            // their default values and the array length is not the alarm count.
            StatusInfo = new StatusInformation[74];
            // Next free slot in StatusInfo and the running number of reported alarms. Each hit
            // writes at this index and then increments it, so entries are packed from slot 0 in
            // the order the checks run.
            int alarmCount = 0;
            // This initial value is replaced at once by the state read on the next line.
            ConnectState eConnStatus = ConnectState.CONNECTED;
            // The private connection item holds the state as a number. It is converted to Int16
            // with the current culture's number format and cast to ConnectState; a null value
            // converts to 0.
            eConnStatus = (ConnectState)(Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat));
            if (eConnStatus == ConnectState.CONNECT_STATE_CONNECTING)
            {
                // Thread.Sleep blocks the calling thread for 20000 ms, i.e. 20 seconds, giving a
                // connection still being set up one chance to finish. There is no retry loop, so a
                // connection that takes longer is reported as an error below.
                System.Threading.Thread.Sleep(20000);
            }
            // Read again after the possible wait. When the state was not CONNECTING, this reads
            // the same item a second time with no delay.
            eConnStatus = (ConnectState)(Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat));
            // Any state other than CONNECTED, including one still CONNECTING after the wait, ends
            // the check here without reading any device flag.
            if (eConnStatus != ConnectState.CONNECTED)
            {
                // alarmCount is still 0, so the connection entry is the only one written, at slot
                // 0, and alarmCount is not incremented for it.
                StatusInfo[alarmCount].description= "Error in Establishing Connection";
                StatusInfo[alarmCount].name = "Connection";
                StatusInfo[alarmCount].index = alarmCount;
                // Status is set directly on this path; blnResult is never consulted.
                Status = DeviceStatusFlag.ALARM;
                // Returns true although no flag was read, because a status was still produced:
                // ALARM with the single Connection entry.
                return true;
            }
            // Only NullReferenceException is caught below. Other exceptions leave the method to
            // the caller, for example a FormatException when a value is not a number in the
            // current culture.
            try
            {              
                // Every flag goes through the same four steps: register the item, read and convert
                // its current value, append an entry if it is nonzero, and unregister it. A null
                // result from Register skips the whole block, so that flag reports no alarm and
                // nothing is unregistered for it.
                if (objDtgItems.Register(DataTypeId.USINT, "RAMError", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("RAMError"), objCurrentCulture.NumberFormat);
                    // Any nonzero value, including a negative or fractional one, is treated as an
                    // active alarm; only exactly 0 means clear.
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in RAM Error in Transmitter";
                        StatusInfo[alarmCount].name = "RAM Error in Transmitter";
                        // index records the slot the entry sits in, so it always equals the
                        // entry's position in StatusInfo.
                        StatusInfo[alarmCount].index = alarmCount;
                        // Example: if RAMError and ROMError are both nonzero, RAM Error goes to
                        // slot 0 and alarmCount becomes 1. ROM Error then goes to slot 1 and
                        // alarmCount becomes 2.
                        alarmCount = alarmCount + 1;
                        // Clearing blnResult is what makes the final Status ALARM; the count on
                        // its own would not change it.
                        blnResult = false;
                    }
                    // Unregistering runs after the value has been read, whether or not an alarm
                    // was found, so each successful registration in this method is paired with an
                    // UnRegister of the same name.
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("RAMError"));
                }
                // The checks run one after another in this fixed order, which is also the order of
                // their entries in StatusInfo. A later check never overwrites an earlier entry,
                // because alarmCount has already moved past it.
                if (objDtgItems.Register(DataTypeId.USINT, "ROMError", true, DTGSVItemType.REAL) != null)
                {
                    // Every check in this list passes the same registration arguments: the USINT
                    // data type, true, and the REAL item type. Only the name string differs.
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("ROMError"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in ROM Error in Transmitter";
                        StatusInfo[alarmCount].name = "ROM Error in Transmitter";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ROMError"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "TxMemFlt", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TxMemFlt"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Tx. memory fault detected";
                        StatusInfo[alarmCount].name = "Tx. memory fault detected";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("TxMemFlt"));
                }
                // Each block repeats its item name in Register, GetItemCurrentValue and
                // GetItemByName, so renaming a flag means changing all three strings together.
                if (objDtgItems.Register(DataTypeId.USINT, "IntSupVlotError", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("IntSupVlotError"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Internal supply voltage error";
                        StatusInfo[alarmCount].name = "Internal supply voltage error";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("IntSupVlotError"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "DriverError", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("DriverError"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        // The name and description are hard-coded English strings, with the
                        // description being the name behind a fixed prefix; neither is loaded
                        // through LoadResString.
                        StatusInfo[alarmCount].description = "Alarm detetced in Driver Error Uref = 0";
                        StatusInfo[alarmCount].name = "Driver Error Uref = 0";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DriverError"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "ErrorCoilCkt", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("ErrorCoilCkt"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Error in Coil circuit";
                        StatusInfo[alarmCount].name = "Error in Coil circuit";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ErrorCoilCkt"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "ADCONSAT", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("ADCONSAT"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in AD Converter saturated";
                        StatusInfo[alarmCount].name = "AD Converter saturated";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ADCONSAT"));
                }
                if (objDtgItems.Register(DataTypeId.USINT,"CurrentOP", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("CurrentOP"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Currentout communication to MSP fault";
                        StatusInfo[alarmCount].name = "Currentout communication to MSP fault";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("CurrentOP"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "NoSensMem", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("NoSensMem"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in No SensorMemory";
                        StatusInfo[alarmCount].name = "No SensorMemory";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("NoSensMem"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "CalMode", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("CalMode"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Calibration Mode Incompatible";
                        StatusInfo[alarmCount].name = "Calibration Mode Incompatible";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("CalMode"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "SensNotCal", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensNotCal"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Sensor not calibrated";
                        StatusInfo[alarmCount].name = "Sensor not calibrated";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SensNotCal"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "ErrorSensCom", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("ErrorSensCom"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Errors Sensor Communications";
                        StatusInfo[alarmCount].name = "Errors Sensor Communications";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ErrorSensCom"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "TxSimCalMode", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TxSimCalMode"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Tx. Simulator/Calibrator mode";
                        StatusInfo[alarmCount].name = "Tx. Simulator/Calibrator mode";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("TxSimCalMode"));
                }
                // The checks from here through SimDgtIn read flags whose descriptions concern
                // simulation. They are reported exactly like hardware faults, so an active
                // simulation alone makes the overall status ALARM.
                if (objDtgItems.Register(DataTypeId.USINT, "FlowrateSim", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowrateSim"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Flowrate Simulation";
                        StatusInfo[alarmCount].name = "Flowrate Simulation";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowrateSim"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "SimFxdCrnt", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("SimFxdCrnt"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Simulated/Fixed Current Output";
                        StatusInfo[alarmCount].name = "Simulated/Fixed Current Output";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SimFxdCrnt"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "PulseSimonDO1", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("PulseSimonDO1"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Pulse Simulation selected on DO1";
                        StatusInfo[alarmCount].name = "Pulse Simulation selected on DO1";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("PulseSimonDO1"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "PulseSimonDO2", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("PulseSimonDO2"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Pulse Simulation selected on DO2";
                        StatusInfo[alarmCount].name = "Pulse Simulation selected on DO2";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("PulseSimonDO2"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "LogicSimonDO1", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("LogicSimonDO1"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Logic Simulation selected on DO1";
                        StatusInfo[alarmCount].name = "Logic Simulation selected on DO1";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("LogicSimonDO1"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "LogicSimonDO2", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("LogicSimonDO2"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Logic Simulation selected on DO2";
                        StatusInfo[alarmCount].name = "Logic Simulation selected on DO2";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("LogicSimonDO2"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "SimDgtIn", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("SimDgtIn"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Simulation Digital In";
                        StatusInfo[alarmCount].name = "Simulation Digital In";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SimDgtIn"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "ZeroFlowrate", true, DTGSVItemType.REAL) != null)
                {
                  dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("ZeroFlowrate"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in the flowrate is set to zero";
                        StatusInfo[alarmCount].name = "The flowrate is set to zero";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ZeroFlowrate"));
                }
                // Entries carry no severity of their own. Every hit counts the same toward ALARM,
                // whichever flag produced it.
                if (objDtgItems.Register(DataTypeId.USINT, "MultiDropMode", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("MultiDropMode"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in HART Address <> 0.Multidrop Mode";
                        StatusInfo[alarmCount].name = "HART Address <> 0.Multidrop Mode";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("MultiDropMode"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "TxMemFlt", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TxMemFlt"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Totalizer Stop";
                        StatusInfo[alarmCount].name = "Totalizer Stop";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("TxMemFlt"));
                }
                // A totalizer reset is reported as an alarm like any fault, because the only test
                // applied is whether the item's value is nonzero.
                if (objDtgItems.Register(DataTypeId.USINT, "TotReset", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TotReset"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Totalizer Reset";
                        StatusInfo[alarmCount].name = "Totalizer Reset";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("TotReset"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "DCToHigh", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("DCToHigh"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in DC to High. Lot of NV-Resets";
                        StatusInfo[alarmCount].name = "DC to High. Lot of NV-Resets";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DCToHigh"));
                }
                if (objDtgItems.Register(DataTypeId.USINT, "EmptyPipe", true, DTGSVItemType.REAL) != null)
                {
                    // Only whether the value is zero is kept; the numeric value itself is not
                    // stored in the entry.
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("EmptyPipe"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Empty Pipe";
                        StatusInfo[alarmCount].name = "Empty Pipe";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("EmptyPipe"));
                }
                if (objDtgItems.Register(DataTypeId.USINT,"FlowrateGreater102", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowrateGreater102"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Flowrate > 103%";
                        StatusInfo[alarmCount].name = "Flowrate > 103%";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowrateGreater102"));
                }
                // MaxAlarmFlowrate and MinAlarmFlowrate are separate items, so both entries can be
                // present at once if the device reports both as nonzero.
                if (objDtgItems.Register(DataTypeId.USINT,"MaxAlarmFlowrate", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("MaxAlarmFlowrate"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Max Alarm Flowrate";
                        StatusInfo[alarmCount].name = "Max Alarm Flowrate";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("MaxAlarmFlowrate"));
                }
                if (objDtgItems.Register(DataTypeId.USINT,"MinAlarmFlowrate", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("MinAlarmFlowrate"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Min Alarm Flowrate";
                        StatusInfo[alarmCount].name = "Min Alarm Flowrate";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("MinAlarmFlowrate"));
                }
                if (objDtgItems.Register(DataTypeId.USINT,"CoilRegOutOfLimits", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("CoilRegOutOfLimits"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Coil resistor out of limits";
                        StatusInfo[alarmCount].name = "Coil resistor out of limits";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("CoilRegOutOfLimits"));
                }
                if (objDtgItems.Register(DataTypeId.USINT,"ElectrodeImpTooHigh", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeImpTooHigh"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Electrode Impedance too high";
                        StatusInfo[alarmCount].name = "Electrode Impedance too high";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeImpTooHigh"));
                }
                if (objDtgItems.Register(DataTypeId.USINT,"ElectrodeValOutOfRange", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeValOutOfRange"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Electrode voltage out of Range";
                        StatusInfo[alarmCount].name = "Electrode voltage out of Range";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeValOutOfRange"));
                }
                if (objDtgItems.Register(DataTypeId.USINT,"DispValLess1600", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("DispValLess1600"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Display value is <1600h at Qmax";
                        StatusInfo[alarmCount].name = "Display value is <1600h at Qmax";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DispValLess1600"));
                }
                if (objDtgItems.Register(DataTypeId.USINT,"HoldLastGoodKnownValue", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("HoldLastGoodKnownValue"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Hold last good known value";
                        StatusInfo[alarmCount].name = "Hold last good known value";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("HoldLastGoodKnownValue"));
                }
                if (objDtgItems.Register(DataTypeId.USINT,"PulseOpCut", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("PulseOpCut"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced in Pulse output is cutted off";
                        StatusInfo[alarmCount].name = "Pulse output is cutted off";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("PulseOpCut"));
                }
                // Last check in the list. When it finishes, alarmCount holds the number of filled
                // leading StatusInfo slots.
                if (objDtgItems.Register(DataTypeId.USINT,"AlarmSim", true, DTGSVItemType.REAL) != null)
                {
                    dblvalue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("AlarmSim"), objCurrentCulture.NumberFormat);
                    if (dblvalue != 0)
                    {
                        StatusInfo[alarmCount].description = "Alarm detetced an alarm is simulated";
                        StatusInfo[alarmCount].name = "An alarm is simulated";
                        StatusInfo[alarmCount].index = alarmCount;
                        alarmCount = alarmCount + 1;
                        blnResult = false;
                    }
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("AlarmSim"));
                }
                // blnResult is false exactly when alarmCount is above zero, since every hit sets
                // both. The outcome is OK only when each flag either read exactly 0 or failed to
                // register.
                if (blnResult == true)
                {
                    Status = DeviceStatusFlag.OK;
                }
                else
                {
                    Status = DeviceStatusFlag.ALARM;
                }
                // True here means a status was produced, whether OK or ALARM. Callers learn which
                // alarms fired from the filled leading entries of StatusInfo.
                return true;
            }
            catch (System.NullReferenceException ex)
            {
                // Reported with MINOR severity, unlike the CRITICAL message for a missing
                // container. By this point StatusInfo has already been replaced and may hold
                // entries for flags read before the exception, while Status is left as the caller
                // passed it.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.MINOR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + ex.Message);
                // False signals that no status was determined, the same result as the
                // missing-container case.
                return false;
            }
        }
    }
}
