class resBitMap
{
}
