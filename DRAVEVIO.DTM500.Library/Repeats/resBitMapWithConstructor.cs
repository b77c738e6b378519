/*
 * Declares an internal class whose only member is an empty public constructor.
 */
using System.Resources;
internal class resBitMap
{
    public resBitMap()
    {
    }
}
