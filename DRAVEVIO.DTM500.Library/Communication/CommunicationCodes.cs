namespace DRAVEVIO.DTM500.Library
{
    /// <summary>FDT version of the frame (fncInit) and of the parent DTM; fdt21 and FDT13 are the
    /// spellings of the protocol classes for 1.3, which writes schemaVersion 1.21.</summary>
    public enum SupportedFDTVersion
    {
        FDT_Version_12 = 0,
        FDT_Version_13 = 1,
        fdt21 = FDT_Version_13,
        FDT13 = FDT_Version_13
    }

    /// <summary>Protocols CommunicationFactory creates a QServer for.</summary>
    public enum Protocol
    {
        Hart = 0,
        ProfiBus = 1
    }

    /// <summary>Results of the frame calls and disconnect reasons; the reasons match RecordManager's
    /// CSV_E_TIMEOUT (2) and CSV_E_COM_FAILED (4).</summary>
    public enum CommunicationCodes
    {
        S_DONE = 0,
        CSV_SEND_COMMUNICATION_SERVICE = 2,
        CSV_RESPONSE_XML_INVALID_FOR_HCS = 3,
        CSV_ABORT_SESSION = 4
    }

    public enum ControlCodes
    {
        DONE = 0,
        CSV_E_UNKNOWN_TID = 2
    }

    public enum CommunicationPortType
    {
        CSV_CPT_UNKNOWN = 0
    }

    public enum CommunicationStatusBits
    {
        CSV_NO_CABLE = 0x01,
        CSV_NON_RESOLVABLE_COMMUNICATION_PATH = 0x02
    }

    public enum Instructions
    {
        SendInstruction = CommunicationCodes.CSV_SEND_COMMUNICATION_SERVICE
    }
}
