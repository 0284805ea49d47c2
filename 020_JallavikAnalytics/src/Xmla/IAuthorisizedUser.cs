/*
 * Describes a user's name, password and the time they were authenticated.
 */
using System;

namespace Jallavik.Analytics.Xmla
{
    public interface IAuthorisizedUser
    {
        DateTime AuthenticatedAt { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
    }

}
