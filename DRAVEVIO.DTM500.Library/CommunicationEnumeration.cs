/*
 * Defines the request kinds a transaction can carry, the outcomes reported back for them, an
 * internal marker for an outstanding read or write, and two internal value structs that hold
 * device identification data.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    public enum TransactionRequest
    {
        None = 0,
        Read,
        Write,
        Connect,
        Disconnect,
        Abort
    }

    public enum TransactionResponse
    {
        None = 0,
        Connect_Pos=1,
        Connect_Neg=2,
        Read_Pos=3,
        Read_Neg=4,
        Write_Pos=5,
        Write_Neg=6,
        Disconnect_Pos=7,
        Disconnect_Neg=8,
        /// <summary>
        /// Abort has no explicit value, so it follows Disconnect_Neg and equals 9.
        /// </summary>
        Abort
    }
    internal enum PendingRequest
    {
        REQ_NONE = 0,
        REQ_READ,
        REQ_WRITE
    }
    
    internal struct CSV_DeviceInfoType
    {
        internal System.Int16 VendorID;
        internal System.Int16 DeviceID;
        internal byte SWRev;
        internal byte HWRev;
        internal int SerialNumber;
     }
    internal struct ProfibusHardwareIdent
    {
        internal string IdAddress;
    }
}
