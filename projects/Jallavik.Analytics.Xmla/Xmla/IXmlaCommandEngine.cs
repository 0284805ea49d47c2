using System;
using Jallavik.Analytics.Structures.XMLA;

namespace Jallavik.Analytics.Xmla
{
  /// <summary>
  /// Provider-Interface der dem XmlaProvider die fr auszufhrenden XML/a-Befehle
  /// zur Verfgung stellt.
  /// </summary>
  public interface IXmlaCommandEngine
  {
    /// <summary>
    /// Throw AccessViolationException to have XMLAProvider report an authorisation fault. The
    /// returned string goes back to the client unchanged.
    /// </summary>
    String DiscoverRequest(IAuthorisizedUser user, RequestTypes requestType, RestrictionList restrictions,
                           PropertyList properties, Uri baseUri);

    /// <summary>
    /// The same AccessViolationException rule applies as for DiscoverRequest.
    /// </summary>
    String ExecuteRequest(IAuthorisizedUser user, String language, ICommand command, PropertyList properties);
  }
}
