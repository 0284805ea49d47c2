/*
 * Describes an authenticated user's domain, names and admin flag, plus a read-only DomainUserName.
 */
namespace Jallavik.Analytics.DataService
{
    public interface IAuthentifiedAnalyticsUser
    {
        string Domain { get; set; }
        string UserName { get; set; }
        string FullName { get; set; }
        bool IsAdmin { get; set; }
        string DomainUserName { get; }
    }
}
