using Com.Garlabex.Asn1.Runtime;
using Jallavik.Shared.Common.Crypto;
using System;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace IxmeRen
{
    #region ITransportLayerDataSink

    /// <summary>
    /// Interface to the data sink. The Data Sink object should implement the
    /// ICtiDataSink interface. The ICtiDataSink interface has a method OnCtiData
    /// which should be called when data is received. The ICtiDataSink object
    /// returns 0 if the referenced data can be removed from the buffer and
    /// a non zero value if it cannot and the buffer should be unchanged.
    /// </summary>
    [ComVisible(false)]
    public interface ITransportLayerDataSink
    {
        /// <summary>
        /// Gets and sets transport layer for the ITransportLayerDataSink interface.
        /// </summary>
        ITransportLayer transportLayer { get; set; }

        /// <summary>
        /// OnData is the event the TransportLayer calls when data is received.
        /// </summary>
        /// <param name="data">data</param>        
        bool OnData(byte[] data);
    }
    #endregion

    /// <summary>Description of interface ITransportLayer.
    /// the communication layer interface to implement TCP/IP, UDP
    /// or other shared memory mechanisms.
    /// </summary>
    #region ITransportLayer
    [ComVisible(false)]
    public interface ITransportLayer
    {
        /// <summary>
        /// Connect to the remote partner.
        /// </summary>        
        long Connect();


        /// <summary>
        /// Disconnect from the remote party.
        /// </summary>        
        long Disconnect();

        /// <summary>
        /// Start processing of incoming data.
        /// </summary>        
        long StartProcessing();


        /// <summary>
        /// Stop reading from the data 
        /// connection without closing the socket. This is used to 
        /// send data from asynchronous functions. With this function you can 
        /// avoid reading the response data when there is the similar 
        /// reading thread already running.
        /// </summary>        
        long StopProcessing();
  
        /// <summary>
        /// Enables/Disables TLS communication, in case of traditional "xml/json/asn1over TCP"-Connection (not "xml/json over HTTP")
        /// </summary>         
        long PrepareStartTLS(bool bEnable);

        /// <summary>
        /// Starts TLS connection between server and client socket connection:
        /// This function sends/returns with StartTLS Command in case of "Xml/Json/BER over TCP"-Connection
        /// or establish an X509 certificate validation.
        /// </summary>         
        long StartTLS(bool bValidateCert);

        ///<summary>
        /// Sending data over transportLayer
        ///</summary> 
        long Send(byte[] data);

        ///<summary>
        /// Returns a description of the last error 
        /// that has occurred on the data connection.
        ///</summary> 
        string GetLastErrorString();

        ///<summary>
        /// Returns the error source of the last error 
        /// that has occurred on the data connection.
        ///</summary> 
        Jallavik.Shared.Common.E_ERRORSOURCE GetErrorSource();

        ///<summary>
        /// Returns the status of the connection
        ///</summary> 
        /// <returns>
        ///  { CONNECTED = 0, 
        ///  DISCONNECTED, 
        ///  ONLINE, 
        ///  ERROR, 
        ///  DISCONNECT_IN_PROGRESS, 
        ///  UNKNOWN };
        /// </returns> 
        Jallavik.Shared.Common.E_STATUSTYP GetStatus();

        ///<summary>
        /// Get TLS boolean
        ///</summary> 
        bool UseTLS { get; }

        /// <summary>
        /// Get LocalPort number.
        /// </summary>         
        int LocalPort { get; }

        /// <summary>
        /// Get RemotePort number.
        /// </summary>         
        int RemotePort { get; }

        /// <summary>
        /// Get DateLastCommandSend time value
        /// </summary>         
        DateTime GetDateLastCommandSend();


        ///<summary>
        /// GetDataSink  - holds a instance of ITransportLayerDataSink instance
        ///</summary> 
        ITransportLayerDataSink dataSink { get; set; }
    }
    #endregion


}
