/*
 * Defines three enum values; references must use the spelling Simulaiton.
 */
namespace HART264
{
    public enum GUI
    {
        Simulaiton,
        Calibration,
        None
    }
}
