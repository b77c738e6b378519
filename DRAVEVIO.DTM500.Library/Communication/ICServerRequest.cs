namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Requests of the host (RecordManager) to a communication server; implemented by QServerBase.
    /// fncInit, SetCommunication, SetAddressInfo, GetAddressInfo and SetSchemaPath are not part of it:
    /// the host reaches them on the QServerBase that CommunicationFactory creates.
    /// </summary>
    public interface ICServerRequest
    {
        GeneralCodes AddClient(ICServerResponse ClientIF, ref string[] KeyParamList);
        GeneralCodes RemoveClient();
        GeneralCodes ConnectRequest(string AddressInfo, string[] DeviceInfo);
        GeneralCodes DisConnectRequest();
        GeneralCodes ReadIORequest(ref int[] intArrayRequestStr, ref int TransActionNumber);
        GeneralCodes WriteIORequest(ref int[] intArrayRequestStr, ref int TransActionNumber);
        GeneralCodes FlushCServerQueue();
        GeneralCodes MenuSetBusAddr();
        GeneralCodes Cancel(int TransActionNumber);
        GeneralCodes Abort();
        void Destroy();
    }
}
