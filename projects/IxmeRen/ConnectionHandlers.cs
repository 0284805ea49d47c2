#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif

namespace IxmeRen
{
    #region delegates
    ///<summary>
    /// Connect event handler declaration
    ///</summary> 
    [ComVisible(false)]
    public delegate void ConnectHandler(object sender, ConnectionStateEventArgs argument);
    
    ///<summary>
    /// Disconnect event handler declaration
    ///</summary> 
    [ComVisible(false)]
    public delegate void DisconnectHandler(object sender, ConnectionStateEventArgs argument);

    ///<summary>
    /// TCP socket disconnect handler declaration
    ///</summary> 
    [ComVisible(false)]
    public delegate void TCPDisconnectHandler(object sender, System.Net.Sockets.Socket TcpSocket);
    #endregion
}
