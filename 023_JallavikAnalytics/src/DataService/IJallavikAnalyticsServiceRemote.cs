/*
 * Declares the WCF service contract for remote access to the analytics service. It covers the
 * service mode, logoff, processing of XMLA requests given as a SOAP body or a DataSet, and
 * diagnostic values.
 */
using System;
using System.Data;
using System.ServiceModel;


namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// Unnumbered members take 0 to 3 in order, so LICENSED is also the value of
    /// default(enumJallavikAnalyticServicesMode).
    /// </summary>
    public enum enumJallavikAnalyticServicesMode
    {
        LICENSED, // default
        LESS_LICENSED,      
        TRAIL,
        TEST
    }

    /// <summary>
    /// Implements a Interface to encapsulate the remote sccess to the jallavik analytic Service
    /// </summary>
    [ServiceContract]
    public interface IJallavikAnalyticsServiceRemote
    {
        [OperationContract]
        string GetMode();

        [OperationContract]
        void Logoff(string user);

        [OperationContract]
        string ProcessXmlaRequest(Uri requestUri, string user, string soapBody, string language);

        [OperationContract]
        string CreateDataXmlaRequest(Uri requestUri, string user, DataSet soapBody);

        [OperationContract]
        string[] GetDiagnosticContextValues();

        [OperationContract]
        string Diagnostic(string[] var);        
    }
}
