/*
 * Collects the string keys that callers share for log menu captions, readback messages, menu
 * buttons, tooltips and the HART read-only menu, so each key is spelled in one place.
 */
namespace DRAVEVIO.DTM500.Library
{
    /** \brief Provide DTG user action constants */
    public static class DTGUserActionConstants
    {
        //logs menus caption
        public const string CaptionNoOfLogs = "NoOfLogs";
        /// <summary>
        /// The key value is "ExportLog", not the member name, so any lookup or comparison sees
        /// "ExportLog".
        /// </summary>
        public const string CaptionSaveLogToFile = "ExportLog";
        public const string CaptionClearLog = "ClearLog";
        public const string CaptionLogInformation = "LogInformation";
        public const string CaptionLoggedTime = "LoggedTime";
        public const string CaptionGetLogTimeFormat = "GetLogTimeFormat";

        //messages for readback
        public const string Start = "Start";
        public const string End = "End";
        public const string Abort = "Abort";
        public const string Selected = "Selected";

        //main menu's
        public const string Apply = "strApply";

        public const string DataNotModified = "DataNotModified";
        public const string DiscardChanges = "DiscardChanges";
        public const string Cancel = "Cancel";
        public const string OK = "OK";
        public const string Failed = "Failed";

        public const string DTM_Tooltip_LoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
        public const string DTM_Tooltip_SaveToDatabase = "DTM_Tooltip_SaveToDatabase";
        public const string DTM_ExpFile = "DTM_ExpFile";
        public const string DTM_ImpFile = "DTM_ImpFile";
        public const string DTM_Tooltip_ToDevice = "DTM_Tooltip_ToDevice";
        public const string DTM_Tooltip_DataSource_Device = "DTM_Tooltip_DataSource_Device";
        public const string DTM_Tooltip_DataSource_Database = "DTM_Tooltip_DataSource_Database";
        public const string DTM_will_close_after_the_sequence_complete = "DTM_will_close_after_the_sequence_complete";
        /// <summary>
        /// The three read-only keys carry a "MENU_" prefix in their values that the member names
        /// lack; the enabled and disabled keys extend the base key with a suffix.
        /// </summary>
        public const string HART_READ_ONLY_MODE = "MENU_HART_READ_ONLY";
        public const string HART_READ_ONLY_MODE_ENABLED = "MENU_HART_READ_ONLY_ENABLED";
        public const string HART_READ_ONLY_MODE_DISABLED = "MENU_HART_READ_ONLY_DISABLED";

        /// <summary>
        /// Unlike the members above this is a static field rather than a const, so callers read it
        /// at run time and it can be reassigned.
        /// </summary>
        public static string DTM_Tooltip_FromDevice = "DTM_Tooltip_FromDevice";
    }
}
