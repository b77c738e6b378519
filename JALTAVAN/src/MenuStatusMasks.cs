/*
 * Bit masks for a menu item's visible, active and checked states, each a distinct power of two so
 * they can be combined.
 */
namespace JALTAVAN
{
    internal enum MenuStatusMasks
    {
        IsVisible	= 0x0001,
        IsActive	= 0x0002,
        IsChecked	= 0x0004
    }
}
