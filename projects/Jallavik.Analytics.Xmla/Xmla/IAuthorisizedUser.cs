/*
 * Describes the caller handed to the command engine; the provider reads only UserName, for
 * logging.
 */
using System;

namespace Jallavik.Analytics.Xmla
{
  public interface IAuthorisizedUser
  {
    DateTime AuthenticatedAt { get; set; }
    String UserName { get; set; }
    String Password { get; set; }

    Boolean IsAdmin { get; set; }
  }
}
