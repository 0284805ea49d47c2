using Jallavik.Shared.Common;
using System;

namespace IxmeRen
{

    /// <summary>
    /// Abstract Interface for TransportLayer
    /// </summary>
    public interface ITransportLayer
    {
        /// <summary>
        /// Connect to ClientApplication
        /// </summary>
        /// <returns>
        /// 0: means OK
        /// -1: means error
        /// </returns>
        long Connect();


        /// <summary>
        /// Disconnect ClientApplication
        /// </summary>
        /// <returns>
        /// 0: means OK
        /// -1: means error
        /// </returns>
        long Disconnect();


        /// <summary>
        /// Starts the Dataprocessing 
        /// </summary>
        /// <returns>
        /// 0: means OK
        /// -1: means error
        /// </returns>
        long StartProcessing();


        /// <summary>
        /// Stops the Dataprocessing
        /// </summary>
        /// <returns>
        /// 0: means OK
        /// -1: means error
        /// </returns>
        long StopProcessing();


        /// <summary>
        /// Prepares the data stream for entering or leaving TLS mode
        /// </summary>
        /// <param name="bEnable">
        /// True = prepare to enter tls
        /// False = prepare to leave tls
        /// </param>
        /// <returns>
        ///  0 OK
        /// -1 Error
        /// </returns>
        long PrepareStartTLS(bool bEnable);


        /// <summary>
        /// Starts the TLS Mode
        /// </summary>
        /// <param name="bValidateCert">
        /// True    = use a valid certificate
        /// False   = do not check the certificate
        /// </param>
        /// <returns>
        ///  0 OK
        /// -1 Error
        /// </returns>
        long StartTLS(bool bValidateCert);

        /// <summary>
        /// Set's the DAta Sink for the receiving data
        /// </summary>
        ITransportLayerDataSink dataSink
        {
            // The TCP transport copies this sink into the listener in StartProcessing, so set it
            // before processing starts; a later change does not reach a running listener.
            get;
            set;
        }

        /// <summary>
        /// Send the data
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        long Send(byte[] data);

        /// <summary>
        /// GetLast Error from Transport Layer (s. ErrorCode)
        /// </summary>
        /// <returns>a readable error String</returns>
        string GetLastErrorString();


        /// <summary>
        /// Get the current error source
        /// </summary>
        /// <returns>
        /// Error Source = where does the error come from
        /// </returns>
        E_ERRORSOURCE GetErrorSource();


        /// <summary>
        /// Get the current status
        /// </summary>
        /// <returns>
        /// the status of the transport layer
        /// </returns>
        E_STATUSTYP GetStatus();


        /// <summary>
        /// Get Last Command send to Server Date/Time
        /// </summary>
        /// <returns>Date/Time of last command send to server</returns>
        DateTime GetDateLastCommandSend();

        /// <summary>
        /// In the TCP transport this is true only after StartTLS has handed the TLS stream to the
        /// listener.
        /// </summary>
        bool UseTLS { get;}

        /// <summary>
        /// Both ports read the live socket endpoints; once the socket is gone they return the last
        /// value read, or 0 after an exception.
        /// </summary>
        int LocalPort { get; }
        int RemotePort { get; }

    }
    #region interface ITransportLayerDataSink

    /// <summary>
    /// Receives each chunk the transport reads, as its own array holding exactly the bytes
    /// received, at most 8192.
    /// </summary>
    public interface ITransportLayerDataSink
    {
        ITransportLayer transportLayer
        {
            get;
            set;
        }
        /// <summary>
        /// Called on the thread that completes the asynchronous read, not on the thread that
        /// started processing.
        /// </summary>
        bool OnData(byte[] data);
    }
    #endregion
}
