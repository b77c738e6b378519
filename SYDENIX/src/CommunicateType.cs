/*
 * Names the three fieldbus protocols a device can communicate over.
 */
namespace SYDENIX
{
    public enum CommunicateType
    {
        HART, PROFIBUS,FieldBus
    }
}
