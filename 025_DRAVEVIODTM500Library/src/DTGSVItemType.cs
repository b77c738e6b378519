namespace DRAVEVIO.DTM500.Library
{
    public enum DTGSVItemType
    {
        SEQUENCE = 0,	// "SEQUENCE"
        RECORD,	// "RECORD"
        OBJECT,	// "OBJECT"
        MENU,	//"MENU" 
        DTG_SEQUENCE = SEQUENCE, DTG_RECORD = RECORD,
        DTG_PARAMETER = OBJECT, UserInterface = OBJECT, dtgsvtDigital = OBJECT, UserDefined = OBJECT,
        ReadWrite = OBJECT, Dynamic = OBJECT, RangeCheck = OBJECT, Process = OBJECT, DataAccess = OBJECT, DTGSVItemType_Read = OBJECT, DTG_SUB_VARIABLE = OBJECT, DTG_SUBVARIABLE_OF_RECORD = RECORD, DTG_SUBVARIABLE_OF_SEQUENCE = SEQUENCE  // JALTAVAN
    };
}
