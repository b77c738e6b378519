namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Class HART Request data when Reading from or Writing to an IO-Device.</summary>
    internal class HARTReadWriteRequestData : RequestData
    {
        internal int TransActionNumber;
        internal byte cmd;
        internal byte DataLen;
        internal byte[] Data;

        internal HARTReadWriteRequestData()
        {
            Data = new byte[0];
        }
    }

    /// <summary>HART DataExchange device response type: command, response codes and data.</summary>
    internal class HARTReadWriteResponsetype : ResponseData
    {
        internal byte cmd;
        internal byte DataLen;
        internal int[] RespData;
        internal int iResult;
        internal int[] Data;

        internal HARTReadWriteResponsetype()
        {
            RespData = new int[2];
            Data = new int[0];
        }
    }

    /// <summary>HART ConnectResponse type.</summary>
    internal class HARTConnectResponseType : ResponseData
    {
        internal string strTagName;
    }

    /// <summary>HART Request Frame.</summary>
    internal class HartFrameRequest : FrameRequest
    {
        internal byte cmd;
        internal HartAddress addr;
        internal byte ResponseCode1;
        internal byte ResponseCode2;
    }

    /// <summary>Addressing of a HART frame: 1 = poll address (command 0), otherwise tag (command 11).</summary>
    internal struct HartAddress
    {
        internal byte AddrToTake;
    }

    internal struct HARTHardwareIdent
    {
        internal string IdAddress;
        internal byte DevFlg;
        internal byte DevCmdRevLvl;
    }
}
