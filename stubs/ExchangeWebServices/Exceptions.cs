// Stand-in for the Exchange Web Services managed API: the exceptions the calendar replicator catches.
using System;

namespace Microsoft.Exchange.WebServices.Data
{
    public class ServiceLocalException : Exception
    {
        public ServiceLocalException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>Thrown when a request is made with settings that cannot be sent (no URL, no attendee).</summary>
    public class ServiceValidationException : ServiceLocalException
    {
        public ServiceValidationException(string message) : base(message) { }
    }

    public class ServiceRemoteException : Exception
    {
        public ServiceRemoteException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>The HTTP request failed: no connection, or an HTTP error status such as 401.</summary>
    public class ServiceRequestException : ServiceRemoteException
    {
        public ServiceRequestException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>The server answered with a SOAP fault or an error response code.</summary>
    public class ServiceResponseException : ServiceRemoteException
    {
        public ServiceResponseException(string message) : base(message) { }
    }

    /// <summary>The account is locked.</summary>
    public class AccountIsLockedException : ServiceRemoteException
    {
        public AccountIsLockedException(string message) : base(message) { }
    }

    /// <summary>Autodiscover found no EWS URL for the address.</summary>
    public class AutodiscoverLocalException : ServiceLocalException
    {
        public AutodiscoverLocalException(string message, Exception inner = null) : base(message, inner) { }
    }
}

namespace Microsoft.Exchange.WebServices.Autodiscover
{
    /// <summary>The autodiscover server answered with an error.</summary>
    public class AutodiscoverRemoteException : Microsoft.Exchange.WebServices.Data.ServiceRemoteException
    {
        public AutodiscoverRemoteException(string message) : base(message) { }
    }
}
