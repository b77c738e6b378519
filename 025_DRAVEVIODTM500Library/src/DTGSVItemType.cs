namespace DRAVEVIO.DTM500.Library
{
    public enum DTGSVItemType
    {
        SEQUENCE = 0,	// "SEQUENCE"
        RECORD,	// "RECORD"
        OBJECT,	// "OBJECT"
        MENU,	//"MENU" 
        DTG_SEQUENCE = SEQUENCE, DTG_RECORD = RECORD,
        LocalRegistration = SEQUENCE, TYPE_SEQUENCE = SEQUENCE, TYPE_UINT8 = OBJECT, Internal = OBJECT, MODE_READ = OBJECT, DirectRead = OBJECT, OBSERVABLE = OBJECT, DTGSVIT_Device = OBJECT, // FEX100
        Visible = OBJECT, Invisible = OBJECT, DTG_DEVICE = OBJECT, REAL = OBJECT, itmUInt32Id = OBJECT, // FEX300
        DTG_PARAMETER = OBJECT, UserInterface = OBJECT, dtgsvtDigital = OBJECT, UserDefined = OBJECT,
        ReadWrite = OBJECT, Dynamic = OBJECT, RangeCheck = OBJECT, Process = OBJECT, DataAccess = OBJECT, DTGSVItemType_Read = OBJECT, DTG_SUB_VARIABLE = OBJECT, DTG_SUBVARIABLE_OF_RECORD = RECORD, DTG_SUBVARIABLE_OF_SEQUENCE = SEQUENCE, // JALTAVAN
        APPCONSTANT = OBJECT // TALRANIX
    };
}
