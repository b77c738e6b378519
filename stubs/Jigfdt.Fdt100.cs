// Stand-in for the FDT 1.2 standard interfaces (Jigfdt.Fdt100) that the frame application
// provides; only the members the project's code calls or implements.
namespace Jigfdt.Fdt100
{
    #region DTM side

    /// <summary>
    /// The DTM object of the frame. The views only pass it on and cast it to the DTM's own
    /// callback interface (IFDTManagerCallback).
    /// </summary>
    public interface IDtm
    {
    }

    /// <summary>
    /// A DTM function's control that the frame creates and opens in a window (TALRANIX screens).
    /// </summary>
    public interface IDtmActiveXControl
    {
        /// <summary>The frame hands the control its invoke id, the function called and the DTM.</summary>
        bool Init(string invokeId, string functionCall, IDtm dtm);

        /// <summary>The frame asks the control to let go of everything before it is closed.</summary>
        bool PrepareToRelease();
    }

    #endregion

    #region Communication

    /// <summary>
    /// The communication channel that the frame (or a parent DTM) offers a DTM. Each request is
    /// an FDT XML document of the channel's protocol; the answer comes later through the
    /// IFdtCommunicationEvents of the caller. A request returns false when the channel refuses it.
    /// </summary>
    public interface IFdtCommunication
    {
        /// <summary>Opens a session; the answer goes to <paramref name="callback"/>.</summary>
        bool ConnectRequest(IFdtCommunicationEvents callback, string invokeId, string protocolId, string request);

        /// <summary>Ends the session named in the request's communicationReference.</summary>
        bool DisconnectRequest(string invokeId, string request);

        /// <summary>Sends a data exchange (HART) or read/write (PROFIBUS DPV1) request.</summary>
        bool TransactionRequest(string invokeId, string request);

        /// <summary>Drops the session named in the Abort document at once; nothing is answered.</summary>
        void Abort(string request);
    }

    /// <summary>Answers of the channel, implemented by the DTM's communication server.</summary>
    public interface IFdtCommunicationEvents
    {
        void OnConnectResponse(string invokeId, string response);

        void OnDisconnectResponse(string invokeId, string response);

        void OnTransactionResponse(string invokeId, string response);

        /// <summary>The frame ended the session with this communication reference.</summary>
        void OnAbort(string communicationReference);
    }

    /// <summary>Connect answer of an FDT 1.2.1 frame, with the parent's information.</summary>
    public interface IFdtCommunicationEvents2
    {
        void OnConnectResponse2(string invokeId, string parentInformation, string response);
    }

    #endregion
}

// The lower-case spelling that Availability.cs and TransferFunction_new.cs (002) import. They use
// nothing from it; a referenced namespace exists for a using directive only when it holds a public
// type, hence this one empty class.
namespace Jigfdt.fdt100
{
    public static class Fdt100Spelling
    {
    }
}
