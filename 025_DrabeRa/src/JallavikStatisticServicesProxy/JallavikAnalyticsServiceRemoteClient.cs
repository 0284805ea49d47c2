namespace DrabeRa.JallavikStatisticServicesProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JallavikAnalyticsServiceRemoteClient : System.ServiceModel.ClientBase<IJallavikAnalyticsServiceRemote>, IJallavikAnalyticsServiceRemote {
        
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DrabeRa.JallavikStatisticServicesProxy.GetModeResponse DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote.GetMode(DrabeRa.JallavikStatisticServicesProxy.GetModeRequest request) {
            return base.Channel.GetMode(request);
        }

        public string GetMode() {
            DrabeRa.JallavikStatisticServicesProxy.GetModeRequest inValue = new DrabeRa.JallavikStatisticServicesProxy.GetModeRequest();
            DrabeRa.JallavikStatisticServicesProxy.GetModeResponse retVal = ((DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote)(this)).GetMode(inValue);
            return retVal.GetModeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DrabeRa.JallavikStatisticServicesProxy.LogoffResponse DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote.Logoff(DrabeRa.JallavikStatisticServicesProxy.LogoffRequest request) {
            return base.Channel.Logoff(request);
        }
        
        public void Logoff(string user) {
            DrabeRa.JallavikStatisticServicesProxy.LogoffRequest inValue = new DrabeRa.JallavikStatisticServicesProxy.LogoffRequest();
            inValue.user = user;
            ((DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote)(this)).Logoff(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DrabeRa.JallavikStatisticServicesProxy.ProcessXmlaRequestResponse DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote.ProcessXmlaRequest(DrabeRa.JallavikStatisticServicesProxy.ProcessXmlaRequestRequest request) {
            return base.Channel.ProcessXmlaRequest(request);
        }
        
        public string ProcessXmlaRequest(string requestUri, string user, string soapBody, string language) {
            DrabeRa.JallavikStatisticServicesProxy.ProcessXmlaRequestRequest inValue = new DrabeRa.JallavikStatisticServicesProxy.ProcessXmlaRequestRequest();
            inValue.requestUri = requestUri;
            inValue.user = user;
            inValue.soapBody = soapBody;
            inValue.language = language;
            DrabeRa.JallavikStatisticServicesProxy.ProcessXmlaRequestResponse retVal = ((DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote)(this)).ProcessXmlaRequest(inValue);
            return retVal.ProcessXmlaRequestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DrabeRa.JallavikStatisticServicesProxy.CreateDataXmlaRequestResponse DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote.CreateDataXmlaRequest(DrabeRa.JallavikStatisticServicesProxy.CreateDataXmlaRequestRequest request) {
            return base.Channel.CreateDataXmlaRequest(request);
        }
        
        public string CreateDataXmlaRequest(string requestUri, string user, System.Data.DataSet soapBody) {
            DrabeRa.JallavikStatisticServicesProxy.CreateDataXmlaRequestRequest inValue = new DrabeRa.JallavikStatisticServicesProxy.CreateDataXmlaRequestRequest();
            inValue.requestUri = requestUri;
            inValue.user = user;
            inValue.soapBody = soapBody;
            DrabeRa.JallavikStatisticServicesProxy.CreateDataXmlaRequestResponse retVal = ((DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote)(this)).CreateDataXmlaRequest(inValue);
            return retVal.CreateDataXmlaRequestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DrabeRa.JallavikStatisticServicesProxy.GetDiagnosticContextValuesResponse DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote.GetDiagnosticContextValues(DrabeRa.JallavikStatisticServicesProxy.GetDiagnosticContextValuesRequest request) {
            return base.Channel.GetDiagnosticContextValues(request);
        }
        
        public string[] GetDiagnosticContextValues() {
            DrabeRa.JallavikStatisticServicesProxy.GetDiagnosticContextValuesRequest inValue = new DrabeRa.JallavikStatisticServicesProxy.GetDiagnosticContextValuesRequest();
            DrabeRa.JallavikStatisticServicesProxy.GetDiagnosticContextValuesResponse retVal = ((DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote)(this)).GetDiagnosticContextValues(inValue);
            return retVal.GetDiagnosticContextValuesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DrabeRa.JallavikStatisticServicesProxy.DiagnosticResponse DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote.Diagnostic(DrabeRa.JallavikStatisticServicesProxy.DiagnosticRequest request) {
            return base.Channel.Diagnostic(request);
        }
        
        public string Diagnostic(string[] var) {
            DrabeRa.JallavikStatisticServicesProxy.DiagnosticRequest inValue = new DrabeRa.JallavikStatisticServicesProxy.DiagnosticRequest();
            inValue.var = var;
            DrabeRa.JallavikStatisticServicesProxy.DiagnosticResponse retVal = ((DrabeRa.JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote)(this)).Diagnostic(inValue);
            return retVal.DiagnosticResult;
        }
    }
}
