/*
 * Declares the WCF contract that remote clients call to read the service mode, verify or log off
 * accounts, send notifications, process XMLA requests, fetch teams and diagnostics, and resolve
 * time variables. It also defines an enum listing three service modes.
 */
using System;
using System.Data;
using System.ServiceModel;

namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// Only members marked OperationContract are exposed to clients as remote operations.
    /// </summary>
    [ServiceContract()]
    public interface IJallavikAnalyticsServiceRemote
    {
        [OperationContract()]
        string GetMode();

        [OperationContract()]
        bool VerifyAccount(string user);

        [OperationContract()]
        string SendNotificationToUser(string user, string priority, string subject, string body);

        /// <summary>
        /// attachmentDatasBase64 carries the attachment content as Base64 text, paired with
        /// attachmentName.
        /// </summary>
        [OperationContract()]
        string SendNotification(string receiverList, string priority, string subject, string body, string attachmentName, string attachmentDatasBase64);

        [OperationContract()]
        bool SendNotificationConfigurated();

        [OperationContract()]
        void Logoff(string user);

        [OperationContract()]
        string ProcessXmlaRequest(Uri requestUri, string user, string soapBody, string language);

        [OperationContract()]
        string CreateDataXmlaRequest(Uri requestUri, string user, DataSet soapBody);

        [OperationContract()]
        string[] GetTeams(string user);

        [OperationContract()]
        string[] GetDiagnosticContextValues();

        [OperationContract()]
        string Diagnostic(string[] var);

        [OperationContract()]
        string[] GetSupportedFeatures();

        [OperationContract()]
        DateTime[] ResolveTimeVariables(string var, string language);

        [OperationContract()]
        string GetTemporaryAccessToken(string userName, string authorisationKey);
    }

    /// <summary>
    /// Because no member sets a value explicitly, the members are numbered LICENSED 0, TRIAL 1 and
    /// TEST 2.
    /// </summary>
    public enum enumJallavikAnalyticServicesMode
    {
        LICENSED, TRIAL, TEST

    }
}
