using Jallavik.Shared.Common;
using NLog;
using System.Net;
using System.Net.Sockets;

namespace Jallavik.Shared.Common.DNS
{
    /// <summary>
    /// ushort matches the 16-bit class field of a DNS record, so these values are the wire numbers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    public enum Class : ushort
    {
        IN = 1,  // aka INternet

        CS = 2,

        CH = 3, // aka CHaos  // unofficial 

        HS = 4  // aka Hesiod // unofficial

    }

   
    [System.Runtime.InteropServices.ComVisible( false )]
    public enum QClass : ushort
    {
        IN = 1, // aka INternet 

        CS = 2, // aka CS (CSNET)

        CH = 3, // aka CH aka Chaos

        HS = 4, // aka HS (Hesiod).

        /// <summary>
        /// 255 is the wildcard class, valid only in questions, so Class has no counterpart.
        /// </summary>
        ANY = 255

    }

    [System.Runtime.InteropServices.ComVisible( false )]
    public enum TransportType
    {
        Udp,
        Tcp
    }
}
