/*
 * Shared definitions for a diagnosis tree view, with no code that runs and no state. It holds
 * enums for node kind, node state, control mode and icon position, plus string constants for tree
 * node names, resource keys, a configuration file name and element or attribute names. It also has
 * a value struct that groups the text of one message condition. Two delegate types take a Telerik
 * RadTreeNode, and an interface has a single parameterless ApplyRules method.
 */
using System.Windows.Forms;

namespace TALRANIX
{
    /// <summary>
    /// Describes the type of the message condition.
    /// </summary>
    internal enum DiagNodeType
    {
        /// <summary>
        /// None is the first member, so it has the value 0 and is the default of any field of this
        /// type that is never assigned.
        /// </summary>
        None,
        MessageNode,
        ObjectNode
    }

    /// <summary>
    /// Describes the State of the message condition nodes.
    /// </summary>
    internal enum DiagNodeState
    {
        /// <summary>
        /// As with the other enums here, None is 0 and is the default value, so an unset state
        /// reads as neither Modified nor NotModified.
        /// </summary>
        None,
        Modified,
        NotModified
    }

    /// <summary>
    /// Contains node name constants
    /// </summary>
    public static class DiagConstants
    {
        /// <summary>
        /// Five of these values match DiagTreeConstants, but the sensor and installation names
        /// differ: nodeSensor here against nodeSensorActuarors there, and nodeInstallation against
        /// nodeInstallationStartUp. Use the constant from the class that the matching code reads.
        /// </summary>
        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_ELECTRONICS = "nodeElectronics";
        internal const string NODE_SENSORACTUARORS = "nodeSensor";
        internal const string NODE_INSTALLATIONSTARTUP = "nodeInstallation";
        internal const string NODE_PROCESS = "nodeProcess";
        internal const string NODE_OPERATINGCONDITIONS = "nodeOperatingConditions";
        internal const string NODE_OTHERS = "nodeOthers";

        internal const string RES_DIAGNOSIS = "DIAG_DIAGNOSIS";
        internal const string RES_PILD = "DIAG_PILD";
        internal const string RES_HIST_INFO = "DIAG_HIST_INFO";
        internal const string RES_OVERVIEW = "DIAG_OVERVIEW";
        internal const string RES_CONFIGURATION = "DIAG_CONFIGURATION";
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        internal const string RES_DIAGNOSISRECORDING = "DTM_DIAG_REC";
        internal const string RES_SEVERITY = "DTM_DIAG_SEVERITY";
        internal const string RES_SIMULATION = "DTM_SIMULATION";
        internal const string RES_CONDITION = "DTM_DIAG_COND";
        internal const string RES_POSSIBLECAUSE = "DTM_DIAG_POSS_CAUSE";
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";
        internal const string RES_ALARMCOUNT = "DTM_ALARMCOUNT";
        internal const string RES_TIMESTAMP = "DTM_DIAG_TIMESTAMP";
        internal const string RES_TIMECOUNTER = "DTM_TIMECOUNTER";
        internal const string RES_GENERALSETTINGS = "DTM_DIAG_GEN_SETTINGS";

        /// <summary>
        /// The value is a bare file name that contains spaces and has no directory, so the folder
        /// it resolves against depends on the code that opens it.
        /// </summary>
        internal const string XMLFILENAME = "DRAVEVIO DTM 266-PA DiagnosisConfig.xml";
        internal const string RES_DEV_NAME = "DTM_HEALTH";
        internal const string RES_ELECTRONICS = "DTM_DIAG_ELECTRONICS";
        internal const string RES_SENSORACTUATORS = "DTM_DIAG_SENSOR_ACT";
        internal const string RES_INSTALLATIONSTARTUP = "DTM_DIAG_INSTAL_STARTUP";
        internal const string RES_INPUTSIMULATIONACTIVE = "INP_SIMLN_ACTIVE";
        internal const string RES_PROCESS = "DTM_DIAG_PROCESS";
        internal const string RES_OPERATINGCONDITIONS = "DTM_DIAG_OPER_COND";
        internal const string RES_OTHERS = "DTM_DIAG_OTHERS";

        internal const string NAME = "Name";
        internal const string PARENT = "Parent";
        internal const string DISPLAYTEXT = "DisplayText";
        internal const string SVDOBJECTVALUE = "SVDObjectValue";
        internal const string SVDOBJECTCONFIGENABLE = "SVDObjectConfigEnable";
        internal const string SVDOBJECTSIMLNENABLE = "SVDObjectSimlnEnable";
        internal const string TOOLTIP = "ToolTip";
        internal const string AVAILABLE = "Available";
        internal const string MESSAGECONDITION = "MessageCondition";
        internal const string READVALUE = "ReadValue";
        internal const string VALUE = "Value";
        internal const string DIAGCAUSE = "DiagCause";
        internal const string DIAGACTION = "DiagAction";
        internal const string SEVERITY = "Severity";
        internal const string ICONINDEX = "IconIndex";
        internal const string READ_EXTENDED_DIAGNOSIS = "READ_EXTENDED_DIAGNOSIS";
    }

    /// <summary>
    /// Contains node name constants
    /// </summary>
    static class DiagTreeConstants
    {
        //Node names

        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_ELECTRONICS = "nodeElectronics";
        /// <summary>
        /// The value differs from DiagConstants.NODE_SENSORACTUARORS, so the two constants are not
        /// interchangeable even though their names are the same.
        /// </summary>
        internal const string NODE_SENSORACTUARORS = "nodeSensorActuarors";
        /// <summary>
        /// The value differs from DiagConstants.NODE_INSTALLATIONSTARTUP (nodeInstallation).
        /// </summary>
        internal const string NODE_INSTALLATIONSTARTUP = "nodeInstallationStartUp";
        internal const string NODE_PROCESS = "nodeProcess";
        internal const string NODE_OPERATINGCONDITIONS = "nodeOperatingConditions";
        internal const string NODE_OTHERS = "nodeOthers";

        /// <summary>
        /// Contains the resource constants
        /// </summary>
        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAG_SETTINGS";
    }

    /// <summary>
    /// Describes the diagnosis control type.
    /// </summary>
    internal enum DiagnosisControlType
    {
        /// <summary>
        /// The members take the values 0 to 3 in order of declaration. The trailing comma after
        /// Configure adds no member.
        /// </summary>
        None,
        Overview,
        OverviewSimulation,
        Configure,
    }

    /// <summary>
    /// Describes the message condition struct
    /// </summary>
    internal struct MessageConditionStruct
    {
        /// <summary>
        /// Every field is a string, so a default or new instance has all five set to null until
        /// they are assigned. Because this is a struct, assigning it or passing it copies all five
        /// references.
        /// </summary>
        internal string value;
        internal string diagCause;
        internal string diagAction;
        internal string iconIndex;
        internal string severity;
    }

    /// <summary>
    /// Describes the Image list with the appropriate icon indexes.
    /// </summary>
    internal enum ImageListIconIndex
    {
        /// <summary>
        /// The members take implicit values 0 to 6 in order of declaration, from NotModified = 0
        /// through Ok = 2 to Fail = 6. Inserting or reordering a member shifts every value after
        /// it.
        /// </summary>
        NotModified,
        Modified,
        Ok,
        OutOfSpecs,
        Test,
        Maintenance,
        Fail
    }

    /// <summary>
    /// Event hadler for setting the value of a tree node.
    /// </summary>
    public delegate void RadTreeNodeData(Telerik.WinControls.UI.RadTreeNode node, int value);


    /// <summary>
    /// Event hadler for removing a tree node.
    /// </summary>
    public delegate void RemoveRadTreeNode(Telerik.WinControls.UI.RadTreeNode node);
    /// <summary>
    /// Event handler to apply business rule for the controls
    /// </summary>
    interface IApplyBusinessRule
    {
        /// <summary>
        /// Handler for processing the coded buiness rule.
        /// </summary>
        void ApplyRules();
    }    
}
