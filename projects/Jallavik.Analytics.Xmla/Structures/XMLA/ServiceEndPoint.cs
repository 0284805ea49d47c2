using System;
using System.Net.Sockets;


using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <summary>
    /// Defines endpoint to define the host &amp; method used to transfer data (endpoint type)
    /// The endpoints are used to receive incoming requests.
    /// </summary>
    [DataContract]
    public class ServiceEndPoint
    {
        private ServiceEndPointType _endpointtype;
        [DataMember]
        public ServiceEndPointType EndpointType { get { return _endpointtype; } set { _endpointtype = value; } }

        private string _server;
        [DataMember]
        public string Server { get { return _server; } set { _server = value; } }

        private int _port;
        [DataMember]
        public int Port { get { return _port; } set { _port = value; } }

        private bool _integratedauthentication;
        [DataMember]
        public bool IntegratedAuthentication { get { return _integratedauthentication; } set { _integratedauthentication = value; } }

        /// <summary>
        /// Initializes a default endpoint.  This is going to be a 'net.tcp' endpoint hosted on the local machine listening on port 10000.
        /// </summary>
        public ServiceEndPoint()
        {
            // DataContractSerializer does not run this constructor. Members missing from the data
            // come back as null, 0 or false, not these defaults.
            _endpointtype = ServiceEndPointType.NetTcp;
            _server = System.Environment.MachineName;
            _port = 10000;
            _integratedauthentication = true;

        }
    }
}
