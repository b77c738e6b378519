namespace DRAVEVIO.DTM500.Library
{
    public enum DTGSVItemType
    {
        SEQUENCE = 0,	// "SEQUENCE"
        RECORD,	// "RECORD"
        OBJECT,	// "OBJECT"
        MENU,	//"MENU" 
        DTG_SEQUENCE = SEQUENCE, DTG_RECORD = RECORD,
        Visible = OBJECT, Invisible = OBJECT, DTG_DEVICE = OBJECT, REAL = OBJECT, itmUInt32Id = OBJECT, // FEX300
        DTG_PARAMETER = OBJECT, UserInterface = OBJECT, dtgsvtDigital = OBJECT, UserDefined = OBJECT
    };
}
