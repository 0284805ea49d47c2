namespace Jallavik.Analytics {

    public enum E_IpAddressFamily {
        IPv4 = 4,
        IPv6 = 6,
        Both = 10,
    }
}
namespace Jallavik.Analytics.DiagnosticTool.JallavikStatisticServicesProxy {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class JallavikAnalyticsServiceRemoteClient : System.ServiceModel.ClientBase<Jallavik.Analytics.DiagnosticTool.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote>, Jallavik.Analytics.DiagnosticTool.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote {
        
        public JallavikAnalyticsServiceRemoteClient() {
        }
        
        public JallavikAnalyticsServiceRemoteClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public JallavikAnalyticsServiceRemoteClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JallavikAnalyticsServiceRemoteClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JallavikAnalyticsServiceRemoteClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetMode() {
            return base.Channel.GetMode();
        }
        
        public bool VerifyAccount(string user) {
            return base.Channel.VerifyAccount(user);
        }
        
        public string SendNotificationToUser(string user, string priority, string subject, string body) {
            return base.Channel.SendNotificationToUser(user, priority, subject, body);
        }
        
        public string SendNotification(string receiverList, string priority, string subject, string body, string attachmentName, byte[] attachmentDatas) {
            return base.Channel.SendNotification(receiverList, priority, subject, body, attachmentName, attachmentDatas);
        }
        
        public bool SendNotificationConfigurated() {
            return base.Channel.SendNotificationConfigurated();
        }
        
        public void Logoff(string user) {
            base.Channel.Logoff(user);
        }
        
        public string ProcessXmlaRequest(System.Uri requestUri, string user, string soapBody, string language) {
            return base.Channel.ProcessXmlaRequest(requestUri, user, soapBody, language);
        }
        
        public string CreateDataXmlaRequest(System.Uri requestUri, string user, System.Data.DataSet soapBody) {
            return base.Channel.CreateDataXmlaRequest(requestUri, user, soapBody);
        }
        
        public string[] GetTeams(string user) {
            return base.Channel.GetTeams(user);
        }
        
        public string[] GetDiagnosticContextValues() {
            return base.Channel.GetDiagnosticContextValues();
        }
        
        public string Diagnostic(string[] var) {
            return base.Channel.Diagnostic(var);
        }
        
        public System.DateTime[] ResolveTimeVariables(string var, string language) {
            return base.Channel.ResolveTimeVariables(var, language);
        }
    }
}
