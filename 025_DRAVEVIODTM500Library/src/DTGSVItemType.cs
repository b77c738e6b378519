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
        APPCONSTANT = OBJECT, // TALRANIX
        Parameter = OBJECT, Ui = OBJECT, ONLINE_NORMAL_ITEM = OBJECT, Client = OBJECT, RTDXData = OBJECT, SV_CONSOLE_APPLETITEM = OBJECT, MethodItem = OBJECT, DD = OBJECT, Sequence = SEQUENCE, SV_AI_SEQUENCE = SEQUENCE, // TALRANIX Parameterize
        ITEM_CFG = OBJECT, svitSVTag = OBJECT, MEM_SIMULATION = OBJECT, // TALRANIX 18
        EDDITEM = OBJECT, // TALRANIX 18 DeviceReset
        DecType = OBJECT, Variable = OBJECT, FunctionBlock = RECORD, // TALRANIX 18 easy setup
    };
}
