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
        DTG_PARAMETER = OBJECT, UserInterface = OBJECT, dtgsvtDigital = OBJECT, UserDefined = OBJECT
    };
}
