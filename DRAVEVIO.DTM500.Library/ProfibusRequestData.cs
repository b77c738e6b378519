namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Class Profibus Request data.</summary>
    internal class ProfibusData : RequestData
    {
        public ProfibusData()
        { }
    }

    /// <summary>Class Profibus connection to device parameters.</summary>
    internal class ProfibusConnectData : ProfibusData
    {
        internal int PollTimeout;
    }

    /// <summary>Class Profibus Request data when Reading from an IO-Device.</summary>
    internal class ProfibusReadIOData : ProfibusData
    {
        internal int TransActionNumber;
        internal byte Slot;
        internal byte index;
        internal byte DataLen;
    }

    /// <summary>Class Profibus Request data when Writing to an IO-Device.</summary>
    internal class ProfibusWriteIOData : ProfibusData
    {
        internal int TransActionNumber;
        internal byte Slot;
        internal byte index;
        internal byte DataLen;
        internal byte[] Data;

        internal ProfibusWriteIOData()
        {
            Data = new byte[0];
        }
    }
}
