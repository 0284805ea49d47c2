/*
 * Declares the WCF service contract for the reporting service: building a report from an XML
 * definition, listing installed report templates in two string forms, and fetching the company
 * logo as bytes or Base64 text.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.Drawing.Imaging;

namespace Jallavik.Analytics.Reporting
{
    [ServiceContract]
    public interface IJallavikAnalyticsReportingRemote
    {
        [OperationContract]
        byte[] CreateReport(out string error, string xmlReportDefinition);

        [OperationContract]
        string GetInstalledReportTemplates(string language, string userName, string dashboard, string[] teams);

        [OperationContract]
        string JsonGetInstalledReportTemplates(string language, string userName, string dashboard, string[] teams);

        [OperationContract]
        string GetCompanyLogoAsBase64(string language);

        [OperationContract]
        byte[] GetCompanyLogo(string language);
    }
}
