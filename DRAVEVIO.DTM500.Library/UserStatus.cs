/*
 * Defines four status values numbered explicitly 0 through 3, so integer casts keep fixed
 * meanings.
 */
using DRAVEVIO.DTM500.Library;
namespace DRAVEVIO.DTM500.Library
{
    public enum UserStatus
    {
        ReadCycle = 0,
        ReadOnly = 1,
        ReadWrite = 2,
        WriteOnlyToFile = 3
    }
}
