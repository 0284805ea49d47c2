// Message contracts of the data service proxy (JallavikAnalyticsServiceRemoteClient), written from
// the proxy's callers and the service contract IJallavikAnalyticsServiceRemote (013): wrapped in the
// operation's name in the tempuri.org namespace; arrays in the data contract arrays namespace.
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

namespace DrabeRa.JallavikStatisticServicesProxy
{
    /// <summary>
    /// Namespaces used by every contract below. Changing either one changes the XML each message
    /// carries, so both ends must use the same value.
    /// </summary>
    internal static class MessageNs
    {
        /// <summary>
        /// Namespace of each operation wrapper and of each body member.
        /// </summary>
        internal const string Ns = "http://tempuri.org/";
        /// <summary>
        /// Namespace in which array items are written. Each array member selects it through
        /// XmlArrayItem.
        /// </summary>
        internal const string ArraysNs = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
    }

    /// <summary>
    /// With IsWrapped, the body is a single element named by WrapperName in Ns. GetMode takes no
    /// parameters, so its wrapper stays empty.
    /// </summary>
    [MessageContract(WrapperName = "GetMode", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetModeRequest
    {
    }

    /// <summary>
    /// Response wrappers are named after the operation plus "Response", and each carries its result
    /// in a member named after the operation plus "Result".
    /// </summary>
    [MessageContract(WrapperName = "GetModeResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetModeResponse
    {
        /// <summary>
        /// IsNullable lets a null string travel as an element marked nil, instead of being left
        /// out, when XmlSerializer formats the message.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string GetModeResult;
    }

    [MessageContract(WrapperName = "VerifyAccount", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class VerifyAccountRequest
    {
        /// <summary>
        /// Element names come from the field names, so renaming a field changes the message and it
        /// no longer matches the service.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string user;
    }

    [MessageContract(WrapperName = "VerifyAccountResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class VerifyAccountResponse
    {
        /// <summary>
        /// A bool cannot be null, so this member has no IsNullable setting.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] public bool VerifyAccountResult;
    }

    /// <summary>
    /// Order puts the members in the wrapper in this sequence: user, priority, subject, body.
    /// Changing an Order value changes the sequence on the wire.
    /// </summary>
    [MessageContract(WrapperName = "SendNotificationToUser", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class SendNotificationToUserRequest
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string user;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 1)] [XmlElement(IsNullable = true)] public string priority;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 2)] [XmlElement(IsNullable = true)] public string subject;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 3)] [XmlElement(IsNullable = true)] public string body;
    }

    [MessageContract(WrapperName = "SendNotificationToUserResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class SendNotificationToUserResponse
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string SendNotificationToUserResult;
    }

    [MessageContract(WrapperName = "SendNotification", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class SendNotificationRequest
    {
        /// <summary>
        /// The receivers travel as one string, not as an array.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string receiverList;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 1)] [XmlElement(IsNullable = true)] public string priority;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 2)] [XmlElement(IsNullable = true)] public string subject;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 3)] [XmlElement(IsNullable = true)] public string body;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 4)] [XmlElement(IsNullable = true)] public string attachmentName;
        /// <summary>
        /// The attachment content travels as a single string next to its name.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 5)] [XmlElement(IsNullable = true)] public string attachmentDatasBase64;
    }

    [MessageContract(WrapperName = "SendNotificationResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class SendNotificationResponse
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string SendNotificationResult;
    }

    /// <summary>
    /// Logoff sends only the user name. Its response has no members, so the reply wrapper comes
    /// back empty.
    /// </summary>
    [MessageContract(WrapperName = "Logoff", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class LogoffRequest
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string user;
    }

    [MessageContract(WrapperName = "LogoffResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class LogoffResponse
    {
    }

    [MessageContract(WrapperName = "ProcessXmlaRequest", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class ProcessXmlaRequestRequest
    {
        /// <summary>
        /// The request text goes as the string soapBody, together with the request URI, the user
        /// and the language, and a single string comes back.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string requestUri;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 1)] [XmlElement(IsNullable = true)] public string user;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 2)] [XmlElement(IsNullable = true)] public string soapBody;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 3)] [XmlElement(IsNullable = true)] public string language;
    }

    [MessageContract(WrapperName = "ProcessXmlaRequestResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class ProcessXmlaRequestResponse
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string ProcessXmlaRequestResult;
    }

    [MessageContract(WrapperName = "CreateDataXmlaRequest", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class CreateDataXmlaRequestRequest
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string requestUri;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 1)] [XmlElement(IsNullable = true)] public string user;
        /// <summary>
        /// Here soapBody is a DataSet rather than a string, and so it carries no XmlElement
        /// setting.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 2)] public DataSet soapBody;
    }

    [MessageContract(WrapperName = "CreateDataXmlaRequestResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class CreateDataXmlaRequestResponse
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string CreateDataXmlaRequestResult;
    }

    [MessageContract(WrapperName = "GetTeams", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetTeamsRequest
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string user;
    }

    [MessageContract(WrapperName = "GetTeamsResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetTeamsResponse
    {
        /// <summary>
        /// The array element itself is in Ns, while each string item inside it is written in
        /// ArraysNs.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlArrayItem(Namespace = MessageNs.ArraysNs)] public string[] GetTeamsResult;
    }

    /// <summary>
    /// Takes no parameters and returns an array of strings.
    /// </summary>
    [MessageContract(WrapperName = "GetDiagnosticContextValues", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetDiagnosticContextValuesRequest
    {
    }

    [MessageContract(WrapperName = "GetDiagnosticContextValuesResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetDiagnosticContextValuesResponse
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlArrayItem(Namespace = MessageNs.ArraysNs)] public string[] GetDiagnosticContextValuesResult;
    }

    [MessageContract(WrapperName = "Diagnostic", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class DiagnosticRequest
    {
        /// <summary>
        /// The @ lets the C# keyword var be used as a field name; the member is named var in the
        /// message.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlArrayItem(Namespace = MessageNs.ArraysNs)] public string[] @var;
    }

    [MessageContract(WrapperName = "DiagnosticResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class DiagnosticResponse
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string DiagnosticResult;
    }

    [MessageContract(WrapperName = "GetSupportedFeatures", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetSupportedFeaturesRequest
    {
    }

    [MessageContract(WrapperName = "GetSupportedFeaturesResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetSupportedFeaturesResponse
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlArrayItem(Namespace = MessageNs.ArraysNs)] public string[] GetSupportedFeaturesResult;
    }

    [MessageContract(WrapperName = "ResolveTimeVariables", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class ResolveTimeVariablesRequest
    {
        /// <summary>
        /// The same var name as in Diagnostic, but here it is a single string sent together with a
        /// language.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string @var;
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 1)] [XmlElement(IsNullable = true)] public string language;
    }

    [MessageContract(WrapperName = "ResolveTimeVariablesResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class ResolveTimeVariablesResponse
    {
        /// <summary>
        /// The reply is an array of DateTime values, with each item in ArraysNs.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlArrayItem(Namespace = MessageNs.ArraysNs)] public System.DateTime[] ResolveTimeVariablesResult;
    }

    [MessageContract(WrapperName = "GetTemporaryAccessToken", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetTemporaryAccessTokenRequest
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string userName;
        /// <summary>
        /// Sent together with userName, and the token comes back in the response as one string.
        /// </summary>
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 1)] [XmlElement(IsNullable = true)] public string authorisationKey;
    }

    [MessageContract(WrapperName = "GetTemporaryAccessTokenResponse", WrapperNamespace = MessageNs.Ns, IsWrapped = true)]
    public class GetTemporaryAccessTokenResponse
    {
        [MessageBodyMember(Namespace = MessageNs.Ns, Order = 0)] [XmlElement(IsNullable = true)] public string GetTemporaryAccessTokenResult;
    }
}
