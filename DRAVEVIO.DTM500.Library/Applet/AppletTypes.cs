/*
 * Enums, structs and event data of the applet core and of the DTM callbacks.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The direction passed to ISequence.AddRecordsToSequence.
    /// </summary>
    public enum SequenceType
    {
        READ_ID = 0,
        WRITE_ID = 1
    }

    /// <summary>
    /// Members after ADD_OK count up from 0 by position, so inserting a member shifts the numbers
    /// of all later ones.
    /// </summary>
    public enum RecSeqStatus
    {
        ADD_OK = 0,
        DELETE_OK,
        GET_OK,
        INVALID_PARAMETER,
        TOTAL_INVALID_RECORD,
        SEQUENCE_NOT_FOUND,
        SEQUENCE_CANNOT_OPERATE,
        ALL_RECORDS_INVALID,
        OTHER_EXCEPTION
    }

    /// <summary>
    /// Only ReadWrite has an explicit value (0); all other members are numbered by position.
    /// </summary>
    public enum SingleDataAccessType
    {
        ReadWrite = 0,
        SDA_SYSTEM_CONFIG,
        SDA_SYSTEM_OPERATOR_PARAM,
        SDA_INTERMEDIATE_OPERATOR_PARAM,
        SDA_INTERMEDIATE_CONFIG,
        BackGround,
        Monitoring,
        SINGLE_DATA_ACTIVATE_STATUS,
        SINGLE_DATA_ACTIVATE_VALUES,
        SINGLE_DATA_IMMEDIATE_STATUS,
        SINGLE_DATA_IMMEDIATE_VALUES,
        SingleDataAccessTypeDownloadCompleteDataset,
        SingleDataAccessTypeWriteConfigItems,
        SingleData_ExportExcel,
        SingleData_ExportHTML,
        SingleData_downloadToDevice,
        SingleData_uploadFromDevice,
        SurveyOnDemand,
        SurveyOnline,
        WriteAssistantCheckValuevesLists,
        WriteScalarAssistantCheckValuesLists,
        WriteScalarVariableTreeCheckValvesLists,
        WriteVariableTreeCheckValvesLists,
        dataRead,
        dataWrite,
        fluidCommunicationRead,
        fluidCommunicationWrite
    }

    /// <summary>
    /// Several names share one value (NONE, OK and DeviceOnlineResult_Ok are all 0). So a switch
    /// cannot list them as separate cases, and converting such a value to text may yield any of its
    /// names.
    /// </summary>
    public enum DeviceStatusFlag
    {
        NONE = 0,
        OK = 0,
        DeviceOnlineResult_Ok = 0,
        ERROR = 1,
        DeviceOnlineResult_Error = 1,
        ALARM = 2,
        OFF_ON_INFO = 3,
        RESERVED = 4
    }

    /// <summary>
    /// Same aliasing: 0 and 1 each carry three names, while 2 and 3 have one name each.
    /// </summary>
    public enum DatasetComparisonStatusFlag
    {
        DATASET_EQUAL = 0,
        Equal = 0,
        OFFLINE_ONLINE_PARAMETER_MATCH = 0,
        DATASET_NOT_EQUAL = 1,
        NotEqual = 1,
        OFFLINE_ONLINE_PARAMETER_MISMATCH = 1,
        DTM_OFFLINE_PARAM_ONLINE = 2,
        DTM_ONLINE_DIAG_WRONG = 3
    }

    /// <summary>
    /// Passed to IFDTManagerCallback.OnItemListChanged to say which list changed.
    /// </summary>
    public enum ItemListtype
    {
        STRUCTURE_Parameters = 0,
        TYPICAL_Parameters,
        Anlogue,
        Assistent,
        BUSITTEM,
        DEVICE_STATUS,
        DUA_ITEMLIST_DEVICE_VARIABLES,
        FDI,
        ItemListtype_EXPORTALLE2PROM,
        ItemListtype_HOTTOTABLE,
        Read,
        Tree,
        VISIBILITY,
        Write
    }

    /// <summary>
    /// Filled into the ref arrays of the start-always callbacks.
    /// </summary>
    public struct StatusInformation
    {
        public string description;
        public string name;
        public int index;
    }

    /// <summary>
    /// Parameter and value both travel as text.
    /// </summary>
    public struct DatasetItem
    {
        public string Parameter;
        public string Value;
    }

    public enum AppletProgress
    {
        Standard = 0,
        Record,
        Sequence
    }

    /// <summary>
    /// Immutable: both values are set only in the constructor, and Percent is not range-checked.
    /// </summary>
    public class EventProgressEventArgs : EventArgs
    {
        private readonly AppletProgress enmCategory;
        private readonly int intPercent;

        public EventProgressEventArgs(AppletProgress eCategory, int iPercent)
        {
            enmCategory = eCategory;
            intPercent = iPercent;
        }

        public AppletProgress Category
        {
            get { return enmCategory; }
        }

        public int Percent
        {
            get { return intPercent; }
        }
    }
}
