/*
 * Defines the two operations that parsed requests are forwarded to: discovery by request type with
 * restrictions and properties, and execution of a command. Both return the response as text.
 */
using Jallavik.Analytics.Structures.XMLA;
using System;

namespace Jallavik.Analytics.Xmla
{
    public interface IXmlaCommandEngine
    {
        string DiscoverRequest(IAuthorisizedUser user, RequestTypes requestType, RestrictionList restrictions, PropertyList properties, Uri baseUri);
        string ExecuteRequest(IAuthorisizedUser user, string language, ICommand command, PropertyList properties);
    }
}
