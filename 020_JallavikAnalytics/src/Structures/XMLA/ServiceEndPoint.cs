/*
 * Describes where and how to reach the service: endpoint kind, server, port and whether integrated
 * authentication is used. New instances default to NetTcp on the local machine name and port
 * 10000, with integrated authentication on; only the four [DataMember] properties take part in
 * data-contract serialization.
 */
using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [DataContract]
    public class ServiceEndPoint
    {
        private ServiceEndPointType _endpointtype = ServiceEndPointType.NetTcp;
        private string _server = System.Environment.MachineName;
        private int _port = 10000;
        private bool _integratedauthentication = true;

        [DataMember] public ServiceEndPointType EndpointType
        {
            get { return this._endpointtype; }
            set { this._endpointtype = value; }
        }

        [DataMember]
        public string Server
        {
            get { return this._server; }
            set { this._server = value; }
        }

        [DataMember]
        public int Port
        {
            get { return this._port; }
            set { this._port = value; }
        }

        [DataMember]
        public bool IntegratedAuthentication
        {
            get { return this._integratedauthentication; }
            set { this._integratedauthentication = value; }
        }
    }
}
