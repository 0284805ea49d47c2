#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace Jallavik.Shared.Common
{
    /// <summary>
    /// Common used enums over different applications
    /// </summary>
    [ComVisible(false)]
    public enum E_ERRORSOURCE
    {
        NETWORK,
        PROTOCOL,
        UCFRAMEWORK,
        UCSERVER,
        METACONNECTOR,
        UNDEFINED,
        // the names the client SDK (RennoTro) and its callers use
        NOTSET = UNDEFINED,
        SERVER = UCSERVER, Server = UCSERVER, SOURCE_SERVER = UCSERVER, REMOTE = UCSERVER, External = UCSERVER, ErrSrc_PEER = UCSERVER, ErrSrc_PROV = UCSERVER,
        ROSE = PROTOCOL, ENET = PROTOCOL, ENASN1 = PROTOCOL, SNACCCLIENT = PROTOCOL, ERROR_SOURCE_PROTOCOL = PROTOCOL,
        TransportLayer = NETWORK, ERRSOURCE_TRANSPORT = NETWORK,
        CLIENT = UCFRAMEWORK, Client = UCFRAMEWORK, eClient = UCFRAMEWORK, LOCAL = UCFRAMEWORK, ERROR_SRC_LOCAL = UCFRAMEWORK, Internal = UCFRAMEWORK, INTERN = UCFRAMEWORK,
        ENSHARED = UCFRAMEWORK, ERRORSOURCE_RENNOTRO = UCFRAMEWORK, SOURCE_UCSC = UCFRAMEWORK, SOURCE_FRAMEWORK_NET = UCFRAMEWORK, BUSINESSERROR = UCFRAMEWORK,
        CONNECTOR = METACONNECTOR, ERRSOURCE_WEDGE = METACONNECTOR
    };

    internal enum E_CHECK_SIPURI_RESULT
    {
        NO_PROTOCOL = 0,
        COMPLETE = 1,
        NO_URI = -1
    };

    [ComVisible(false)]
    public enum E_IpAddressFamily
    {
        IPv4 = 4,
        IPv6 = 6,
        Both = 10
    };

    [ComVisible(false)]
    public enum E_ProcessorArchitecture
    {
        Unknown = 0,
        Bit32 = 1,
        Bit64 = 2,
        Itanium64 = 3
    }

    [ComVisible(false)]
    public enum E_SoftwareArchitecture
    {
        Unknown = 0,
        Bit32 = 1,
        Bit64 = 2,
    }

    [ComVisible(false)]
    public enum E_OperatingSystem
    {
        Windows31 = 1,
        WindowsCE = 2,
        Windows95OSR2 = 3,
        Windows95 = 4,
        Windows98SecondEdition = 5,
        Windows98 = 6,
        WindowsMe = 7,
        WindowsNT351 = 8,
        WindowsNT40 = 9,
        WindowsNT40Server = 10,
        Windows2000 = 11,
        WindowsXP = 12,
        WindowsServer2003 = 13,
        WindowsVista = 14,
        WindowsServer2008 = 15,
        Windows7 = 16,
        WindowsServer2008R2 = 17,
        Windows8 = 18,
        WindowsServer2012 = 19,
        other = 0,
        unknown = -1
    }

    [ComVisible(false)]
    public enum E_PROTOCOLERROR : long
    {
        ROSE_NOERROR = 0,
        ROSE_TE_TRANSPORTFAILED,
        ROSE_TE_SHUTDOWN,
        ROSE_TE_TIMEOUT,


        ROSE_ERROR = 0x1000,         /* 4096 */
        ROSE_REJECT_INVALID_ANSWER = 0x0010,
        ROSE_REJECT_DECODE_FAILED = 0x0020,
        ROSE_REJECT_UNKNOWNOPERATION = 0x0100, //256
        ROSE_REJECT_MISTYPEDARGUMENT = 0x0200, //512
        ROSE_REJECT_FUNCTIONMISSING = 0x0300, //768
        ROSE_REJECT_UNKNOWN = 0x0400, //1024
        ROSE_REJECT_INVALIDSESSIONID = 0x0500, //1280
        ROSE_REJECT_STARTSSLREQUIRED = 0x600, //1536
        // the names the client SDK (RennoTro) uses: success, the server's error answer and the transport errors
        NO_ERROR = ROSE_NOERROR, NOERROR = ROSE_NOERROR, NONE = ROSE_NOERROR, SUCCESS = ROSE_NOERROR, SUCCEEDED = ROSE_NOERROR, ERROR_SUCCESS = ROSE_NOERROR, ERR_SUCCESS = ROSE_NOERROR,
        E_NO_ERROR = ROSE_NOERROR, PROTERR_ALL_OK = ROSE_NOERROR, PROTOCOL_NO_ERROR = ROSE_NOERROR, ProtocolSuccess = ROSE_NOERROR, rOk = ROSE_NOERROR,
        RESULTERROR = ROSE_ERROR, APPLICATION_ERROR = ROSE_ERROR, AsynApplicationError = ROSE_ERROR, E_REMOTEERROR = ROSE_ERROR, REQUREST_ERROR = ROSE_ERROR, SPECIFIC = ROSE_ERROR,
        PROTOCOL_ROSE_REQUEST_FAILED = ROSE_ERROR, SERVERERROR = ROSE_ERROR, ERR_ROSE = ROSE_ERROR, RoseError = ROSE_ERROR, rLocalError = ROSE_ERROR, ERROR_USERNOTFOUND = ROSE_ERROR,
        PROTERR_ROSE_REJECTEDRESPONSE = ROSE_ERROR,
        TRANSPORTFAILED = ROSE_TE_TRANSPORTFAILED, INSHUTDOWN = ROSE_TE_SHUTDOWN, INTIMEOUT = ROSE_TE_TIMEOUT
    }

    [ComVisible(false)]
    public enum E_PROTOCOL_LOGONERROR : long
    {
        NETLOGIN_INTERNALSERVERERROR = 100,         /* 100*/
        NETLOGIN_INVALUSERNAME = 101, //Invalid User Documntation Description: The user name is invalid
        NETLOGIN_INVALIDPASS = 102,//	Invalid user password
        NETLOGIN_NOMOREUSERS = 103,//	No more clients allowed
        NETLOGIN_INVALIDVERSION = 104,// Invalid application version code
        NETLOGIN_NEGOTIATIONREQUIRED = 105,//	Protocol negotiation required
        NETLOGIN_INVALIDAUTHENTICATIONMETHOD = 106,//	Authentication method not supported
        NETLOGIN_USERNOTENABLED = 107,//	User not enabled
        NETLOGIN_INVALIDCOMPUTERNAME = 108,//	Invalid computer name for: unknown
        NETLOGIN_DOMAINAUTHFAILED = 109,//	Domain authentication failed
        NETLOGIN_MISSINGRIGHTS = 110,//	Missing rights: missingRight
        NETLOGIN_MISSINGRIGHTSTS = 111,//	Missing rights for Telephony Server
        NETLOGIN_SERVERNOTCOMPATIBLE = 112,//	Server not compatible
        NETLOGIN_ALREADYAUTHENTICATED = 113, // Client is already authenticated.
        NETLOGIN_TLSREQUIRED = 114 // Client requests secure connection, but server does not offer this service. 
    }

    [ComVisible(false)]
    public enum E_PROTOCOL_ERROR_TYP
    {
        REQUESTERROR = 1,
        LOGONERROR,
        NONE = 0, PET_RESULTERROR = REQUESTERROR
    }


    /// <summary>
    /// Describes the status of a connection
    /// </summary>
    [ComVisible(false)]
    public enum E_STATUSTYP
    {
        CONNECTED = 0,
        DISCONNECTED,
        ONLINE,
        ERROR,
        DISCONNECT_IN_PROGRESS,
        UNKNOWN,
        // the client connection states of the client SDK (RennoTro): connected (not logged on), logged on, logging off
        Connected = CONNECTED, NO = CONNECTED, UCS_CONNECTED = CONNECTED, UCS_WORKING = ONLINE,
        UCS_DISCONNECT = DISCONNECTED, eDisconnected = DISCONNECTED, STATUSTYP_DISCONNECTED = DISCONNECTED, UCS_LOGOUT = DISCONNECT_IN_PROGRESS, LOGGINGOFF = DISCONNECT_IN_PROGRESS
    }

    /// <summary>
    /// Validity of a Host 
    /// obtained by DNS querying methods <see cref="DNSQuery.GetServerOrIpValid"/> 
    /// </summary>
    [ComVisible(false)]
    public enum E_ServerOrIpValid
    {
        /// <summary>
        /// Invalid value
        /// </summary>
        invalidValue = -1,

        /// <summary>
        /// the host is valid server Name
        /// </summary>
        validServerName = 1,

        /// <summary>
        /// the host is valid IPv4
        /// </summary>
        validIPv4 = 4, 

        /// <summary>
        /// the host is valid IPv6
        /// </summary>
        validIPv6 = 6
    }  

}
