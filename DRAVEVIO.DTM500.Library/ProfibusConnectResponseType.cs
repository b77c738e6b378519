/*
 * Holds a Profibus connect result: a result code and raw response bytes.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Profibus ConnectResponse type.</summary>
    internal class ProfibusConnectResponseType :ResponseData
    {
        internal int hResult;
        internal byte[] Resp;

        internal ProfibusConnectResponseType()
        {
            // Starts empty, not null.
            Resp = new byte[0];
        }
    }
}
