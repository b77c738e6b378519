/*
 * Extends FrameRequest with the Profibus slot and index a request addresses.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Profibus Request Frame.</summary>
    internal class ProfibusFrameRequest : FrameRequest
    {
        internal short slot;
        internal short index;
    }
}
