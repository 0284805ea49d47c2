namespace IxmeRen
{

    /// <summary>
    /// Interface for Connection State Controls
    /// </summary>
    public interface IConnectionState
    {
        /// <summary>
        /// Implementers raise these when the transport connects or when its connection drops.
        /// </summary>
        event ConnectHandler ConnectEvent;
        event DisconnectHandler DisconnectEvent;
    }
}
