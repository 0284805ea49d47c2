/*
 * Lists the transports through which a service endpoint can be exposed.
 */
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [DataContract]
    public enum ServiceEndPointType
    {
        [EnumMember]
        NetTcp = 1,
        [EnumMember]
        Soap
    }
}
