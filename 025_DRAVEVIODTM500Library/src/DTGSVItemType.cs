namespace DRAVEVIO.DTM500.Library
{
    public enum DTGSVItemType
    {
        SEQUENCE = 0,	// "SEQUENCE"
        RECORD,	// "RECORD"
        OBJECT,	// "OBJECT"
        MENU,	//"MENU" 
        DTG_SEQUENCE = SEQUENCE, DTG_RECORD = RECORD,
        DTG_PARAMETER = OBJECT, UserInterface = OBJECT, dtgsvtDigital = OBJECT, UserDefined = OBJECT
        , APPCONSTANT = OBJECT // TALRANIX
    };
}
