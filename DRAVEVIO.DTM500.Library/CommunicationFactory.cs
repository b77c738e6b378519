namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Factory creating the QServer object for a protocol.
    /// </summary>

    public static class CommunicationFactory
    {
        #region Factory Methods
        /// <summary>
        /// Gets QServer Object according to protocol type
        /// </summary>
        /// <param name="oProtocol">Protocol Type</param>
        /// <returns>It returns the requested instance of ICServerRequest based on the Protocol type, or null for other protocols</returns>
        public static ICServerRequest CreateQServer(Protocol oProtocol)
        {
            switch (oProtocol)
            {
                case Protocol.Hart:
                    return new QServerHART();
                case Protocol.ProfiBus:
                    return new QServerProfibus();
                default:
                    return null;
            }
        }
        #endregion
    }
}
