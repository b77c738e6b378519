/*
 * Marks a Profibus disconnect response; it adds no fields to ResponseData.
 */
namespace DRAVEVIO.DTM500.Library
{
    internal class ProfibusDisconnectResponseType :ResponseData
    {
        public ProfibusDisconnectResponseType()
        { }
    }
}
