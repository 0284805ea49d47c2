namespace Jallavik.Shared.Common
{
    #region E_PROTOCOL_LOGONERROR

    /// <summary>
    /// Logon codes run without gaps from 100 to 114. Zero is not a member, so the default value of
    /// this enum matches no named code and must not be read as success. NETLOGIN_MISSINGRIGHTS
    /// (110) and NETLOGIN_MISSINGRIGHTSTS (111) have the same summary and differ only by their
    /// remarks, so code that reacts to missing rights must check both values.
    /// </summary>
    public enum E_PROTOCOL_LOGONERROR : long
    {
        /// <summary>
        /// Internal error on the UC Server. This error message can be returned by the UC server during the logon procedure.
        /// </summary>
        NETLOGIN_INTERNALSERVERERROR = 100,
        /// <summary>
        /// Username invalid or password invalid. The database driver also returns this error when no matching user has been found in the database.
        /// </summary>
        NETLOGIN_INVALUSERNAME = 101,
        /// <summary>
        /// Invalid password. The database driver returns this error when the login procedure fails. Note: When calling the login function, computed JallavikHash (e.q. Use JallavikHash to allow secure logins.) of the user password will be sent in the login message.
        /// </summary>
        NETLOGIN_INVALIDPASS = 102,
        /// <summary>
        /// There are no more users available - licence limit reached.
        /// </summary>
        NETLOGIN_NOMOREUSERS = 103,
        /// <summary>
        /// The version is not supported. This error message is sent when the UC server could not interpret the protocol version of the client.
        /// </summary>
        NETLOGIN_INVALIDVERSION = 104,
        /// <summary>
        /// Negotiation with the server is necessary.
        /// </summary>
        NETLOGIN_NEGOTIATIONREQUIRED = 105,
        /// <summary>
        /// The authentication method is invalid. The client has sent an invalid authentication method during the login.
        /// </summary>
        NETLOGIN_INVALIDAUTHENTICATIONMETHOD = 106,
        /// <summary>
        /// User contact is not enabled.
        /// </summary>
        NETLOGIN_USERNOTENABLED = 107,
        /// <summary>
        /// The computer name is invalid. The UC Client has sent an invalid computer name during the login.
        /// </summary>
        NETLOGIN_INVALIDCOMPUTERNAME = 108,
        /// <summary>
        /// Domain authentication failed.
        /// </summary>
        NETLOGIN_DOMAINAUTHFAILED = 109,
        /// <summary>
        /// There are missing right when login
        /// </summary>
        /// <remarks>Up to UC version 4.0</remarks>
        NETLOGIN_MISSINGRIGHTS = 110,
        /// <summary>
        /// There are missing right when login
        /// </summary>
        /// <remarks>Since UC version 4.5</remarks>
        NETLOGIN_MISSINGRIGHTSTS = 111,
        /// <summary>
        /// The Server is not compatible.
        /// </summary>
        NETLOGIN_SERVERNOTCOMPATIBLE = 112,
        /// <summary>
        /// Client is already authenticated but is has tried to log on again
        /// </summary>
        NETLOGIN_ALREADYAUTHENTICATED = 113,
        /// <summary>
        /// TLS is required.
        /// </summary>
        NETLOGIN_TLSREQUIRED = 114
    }
    #endregion // end of E_PROTOCOL_LOGONERROR
}
