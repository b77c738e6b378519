/*
 * Holds a Profibus data exchange reply: addressed slot and index, an error code, and two integer
 * arrays.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>DataExchange device response type.</summary>
    internal class ProfibusDataExchangeResponsetype : ResponseData
    {
        internal byte Slot;
        internal byte index;
        internal int ErrorCode;
        internal int[] Data;
        internal int[] Resp;

        internal ProfibusDataExchangeResponsetype()
        {
            // Both arrays start empty, not null.
            Data = new int[0];
            Resp = new int[0];
        }
    }
}
