/// <summary>
/// Declares an internal class with no members and no behaviour.
/// </summary>
class resBitMap
{
}
