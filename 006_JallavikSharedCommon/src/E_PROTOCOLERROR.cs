namespace Jallavik.Shared.Common
{
    /// <summary>
    /// Backed by long, like E_PROTOCOL_LOGONERROR, so codes from either enum fit the same long
    /// value without overlapping: none of these numbers falls in 100 to 114. The values are not
    /// contiguous. 0 means no error, 1 to 3 are transport errors, 16 and 32 are single-bit reject
    /// codes, and 256 to 1536 step by 256 (1280 is 5 × 256). 4096 is the generic error.
    /// </summary>
    public enum E_PROTOCOLERROR : long
    {
        /// <summary>
        /// ROSE:NOERROR
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_NOERROR = 0,
        /// <summary>
        /// ROSE:TE_TRANSPORTFAILED
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_TE_TRANSPORTFAILED = 1,
        /// <summary>
        /// ROSE:TE_SHUTDOWN
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_TE_SHUTDOWN = 2,
        /// <summary>
        /// ROSE:TE_TIMEOUT
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_TE_TIMEOUT = 3,
        /// <summary>
        /// ROSE:ERROR
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_ERROR = 4096,
        /// <summary>
        /// ROSE:REJECT_INVALID_ANSWER
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_REJECT_INVALID_ANSWER = 16,
        /// <summary>
        /// ROSE:REJECT_DECODE_FAILED
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_REJECT_DECODE_FAILED = 32,
        /// <summary>
        /// ROSE:UNKNOWNOPERATION
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_REJECT_UNKNOWNOPERATION = 256,
        /// <summary>
        /// ROSE:MISTYPEDARGUMENT
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_REJECT_MISTYPEDARGUMENT = 512,
        /// <summary>
        /// ROSE:FUNCTIONMISSING
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_REJECT_FUNCTIONMISSING = 768,
        /// <summary>
        /// ROSE:UNKNOWN
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_REJECT_UNKNOWN = 1024,
        /// <summary>
        /// ROSE:INVALIDSESSIONID
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_REJECT_INVALIDSESSIONID = 1280,
        /// <summary>
        /// ROSE:STARTSSLREQUIRED
        /// </summary>
        /// <remarks>ROSE is Jallavik.Shared.RemoteGateway - the protocol Jallavik UC Client and UC Server is using for their communication.</remarks>
        ROSE_REJECT_STARTSSLREQUIRED = 1536

    }; // endenum E_PROTOCOLERROR
}
