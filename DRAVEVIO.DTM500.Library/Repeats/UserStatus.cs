namespace DRAVEVIO.DTM500.Library
{
    internal enum UserStatus
    {
        ReadCycle = 0, 			// láser och skriver värde i fältet varje läscykel
        ReadOnly = 1,			// läser en gång, skriver sedan aldrig i fältet (tabellcontrol)
        ReadWrite = 2			// läser en gång (vid uppstart) och skriver i fältet och ändrar i parametern (MVP-en)
    }
}
