namespace DRAVEVIO.DTM500.Library
{
    /// <summary>One queued request of a QServer; the protocol classes derive their request data from it.</summary>
    public class RequestData
    {
        internal TransactionRequest enmTransactionType;
        /// <summary>Result of the protocol preparer: 1 sent, CSV_SEND_COMMUNICATION_SERVICE not sent.</summary>
        internal int ReqId;
        internal string strInvokeID;
    }

    /// <summary>One answer of the frame, queued for the QServer's response processing.</summary>
    public class ResponseData
    {
        internal string strInvokeID;
        internal TransactionResponse enmTransactionResponse;
    }

    /// <summary>Frame telegram handed to DataExchangeRequestToFrame; the protocol classes add their addressing.</summary>
    public class FrameRequest
    {
        internal byte DataLen;
        internal TransactionRequest enmTransactionType;
    }
}
