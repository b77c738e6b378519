namespace DRAVEVIO.DTM500.Library
{
    public enum DTGSVItemType
    {
        SEQUENCE = 0,	// "SEQUENCE"
        RECORD,	// "RECORD"
        OBJECT,	// "OBJECT"
        MENU	//"MENU" 
    };
}
