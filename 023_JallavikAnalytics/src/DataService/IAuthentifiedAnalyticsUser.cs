namespace Jallavik.Analytics.DataService
{
    // intern user identity in this serivce
    /// <summary>
    /// the interface for an authentified user
    /// </summary>
    public interface IAuthentifiedAnalyticsUser
    {

        string Domain { get; set; }
        string UserName { get; set; }
        string FullName { get; set; }
        bool IsAdmin { get; set; }

        /// <summary>
        /// Read-only, built from Domain and UserName.
        /// </summary>
        string DomainUserName { get; }
    }
}
