using System;

namespace Jallavik.Shared.Common
{
    /// <summary>
    /// Used for check in wich state the protocol object is
    /// </summary>
    public enum E_STATUSTYP
    {
        /// <summary>Client connected</summary>
        CONNECTED = 0,
        /// <summary>Client disconnected</summary>
        DISCONNECTED = 1,
        /// <summary>Client online</summary>
        ONLINE = 2,
        /// <summary>Error</summary>
        ERROR = 3,
        /// <summary>Client disconnect is in Progress</summary>
        DISCONNECT_IN_PROGRESS = 4,
        /// <summary>
        /// UNKNOWN is 5, while the default value 0 is CONNECTED, so an unset status reads as
        /// connected.
        /// </summary>
        UNKNOWN = 5
    }
}
