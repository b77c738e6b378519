namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Answers of a communication server to its client; implemented by RecordManager, handed to
    /// the server through ICServerRequest.AddClient.
    /// </summary>
    public interface ICServerResponse
    {
        GeneralCodes ConnectResponse(string AddressInfo, object objDeviceInfo, ref int[] intRespArrayData, int hResult);
        GeneralCodes DataExchangeResponse(int TransActionNumber, int iResult, byte bytRespLen, ref int[] intRespArrayData, byte bytDataLen, ref int[] intDataArray);
        GeneralCodes DisConnectIndication(byte bytLocallyGenerated, byte bytInstance, byte bytReason, int iDetail);
        GeneralCodes DisConnectResponse();
        GeneralCodes ReadResponse(int TransActionNumber, int iResult, byte bytRespLen, ref int[] intRespArrayData, byte bytDataLen, ref int[] intDataArray);
        GeneralCodes SetAddressInfo(string AddressInfo);
        GeneralCodes WriteResponse(int TransActionNumber, int hResult, byte RespLen, ref int[] intRespArrayData);
    }
}
