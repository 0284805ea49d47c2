namespace Jallavik.Shared.Common
{
    #region E_PROTOCOL_ERROR_TYP
    /// <summary>
    /// This Enumeration describes possible protocol error types
    /// </summary>
    public enum E_PROTOCOL_ERROR_TYP
    {
        /// <summary>
        /// Request error
        /// </summary>
        REQUESTERROR = 1,
        /// <summary>
        /// Logon error
        /// </summary>
        LOGONERROR = 2
    }
    #endregion
}
