/*
 * Empty holder class for bitmap resources; it declares no members.
 */
using System.Resources;

internal class resBitMap
{
}
