namespace DrabeRa.JallavikStatisticServicesProxy {
    using System.Data;
    
    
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
        GetModeResponse IJallavikAnalyticsServiceRemote.GetMode(GetModeRequest request) {
            return base.Channel.GetMode(request);
        }
        
        public string GetMode() {
            GetModeRequest inValue = new GetModeRequest();
            GetModeResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).GetMode(inValue);
            return retVal.GetModeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerifyAccountResponse IJallavikAnalyticsServiceRemote.VerifyAccount(VerifyAccountRequest request) {
            return base.Channel.VerifyAccount(request);
        }
        
        public bool VerifyAccount(string user) {
            VerifyAccountRequest inValue = new VerifyAccountRequest();
            inValue.user = user;
            VerifyAccountResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).VerifyAccount(inValue);
            return retVal.VerifyAccountResult;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendNotificationToUserResponse IJallavikAnalyticsServiceRemote.SendNotificationToUser(SendNotificationToUserRequest request) {
            return base.Channel.SendNotificationToUser(request);
        }
        
        public string SendNotificationToUser(string user, string priority, string subject, string body) {
            SendNotificationToUserRequest inValue = new SendNotificationToUserRequest();
            inValue.user = user;
            inValue.priority = priority;
            inValue.subject = subject;
            inValue.body = body;
            SendNotificationToUserResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).SendNotificationToUser(inValue);
            return retVal.SendNotificationToUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendNotificationResponse IJallavikAnalyticsServiceRemote.SendNotification(SendNotificationRequest request) {
            return base.Channel.SendNotification(request);
        }
        
        public string SendNotification(string receiverList, string priority, string subject, string body, string attachmentName, string attachmentDatasBase64) {
            SendNotificationRequest inValue = new SendNotificationRequest();
            inValue.receiverList = receiverList;
            inValue.priority = priority;
            inValue.subject = subject;
            inValue.body = body;
            inValue.attachmentName = attachmentName;
            inValue.attachmentDatasBase64 = attachmentDatasBase64;
            SendNotificationResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).SendNotification(inValue);
            return retVal.SendNotificationResult;
        }
        
        public bool SendNotificationConfigurated() {
            return base.Channel.SendNotificationConfigurated();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LogoffResponse IJallavikAnalyticsServiceRemote.Logoff(LogoffRequest request) {
            return base.Channel.Logoff(request);
        }
        
        public void Logoff(string user) {
            LogoffRequest inValue = new LogoffRequest();
            inValue.user = user;
            ((IJallavikAnalyticsServiceRemote)(this)).Logoff(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProcessXmlaRequestResponse IJallavikAnalyticsServiceRemote.ProcessXmlaRequest(ProcessXmlaRequestRequest request) {
            return base.Channel.ProcessXmlaRequest(request);
        }
        
        public string ProcessXmlaRequest(string requestUri, string user, string soapBody, string language) {
            ProcessXmlaRequestRequest inValue = new ProcessXmlaRequestRequest();
            inValue.requestUri = requestUri;
            inValue.user = user;
            inValue.soapBody = soapBody;
            inValue.language = language;
            ProcessXmlaRequestResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).ProcessXmlaRequest(inValue);
            return retVal.ProcessXmlaRequestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateDataXmlaRequestResponse IJallavikAnalyticsServiceRemote.CreateDataXmlaRequest(CreateDataXmlaRequestRequest request) {
            return base.Channel.CreateDataXmlaRequest(request);
        }
        
        public string CreateDataXmlaRequest(string requestUri, string user, DataSet soapBody) {
            CreateDataXmlaRequestRequest inValue = new CreateDataXmlaRequestRequest();
            inValue.requestUri = requestUri;
            inValue.user = user;
            inValue.soapBody = soapBody;
            CreateDataXmlaRequestResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).CreateDataXmlaRequest(inValue);
            return retVal.CreateDataXmlaRequestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTeamsResponse IJallavikAnalyticsServiceRemote.GetTeams(GetTeamsRequest request) {
            return base.Channel.GetTeams(request);
        }
        
        public string[] GetTeams(string user) {
            GetTeamsRequest inValue = new GetTeamsRequest();
            inValue.user = user;
            GetTeamsResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).GetTeams(inValue);
            return retVal.GetTeamsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDiagnosticContextValuesResponse IJallavikAnalyticsServiceRemote.GetDiagnosticContextValues(GetDiagnosticContextValuesRequest request) {
            return base.Channel.GetDiagnosticContextValues(request);
        }
        
        public string[] GetDiagnosticContextValues() {
            GetDiagnosticContextValuesRequest inValue = new GetDiagnosticContextValuesRequest();
            GetDiagnosticContextValuesResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).GetDiagnosticContextValues(inValue);
            return retVal.GetDiagnosticContextValuesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DiagnosticResponse IJallavikAnalyticsServiceRemote.Diagnostic(DiagnosticRequest request) {
            return base.Channel.Diagnostic(request);
        }
        
        public string Diagnostic(string[] var) {
            DiagnosticRequest inValue = new DiagnosticRequest();
            inValue.var = var;
            DiagnosticResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).Diagnostic(inValue);
            return retVal.DiagnosticResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSupportedFeaturesResponse IJallavikAnalyticsServiceRemote.GetSupportedFeatures(GetSupportedFeaturesRequest request) {
            return base.Channel.GetSupportedFeatures(request);
        }
        
        public string[] GetSupportedFeatures() {
            GetSupportedFeaturesRequest inValue = new GetSupportedFeaturesRequest();
            GetSupportedFeaturesResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).GetSupportedFeatures(inValue);
            return retVal.GetSupportedFeaturesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResolveTimeVariablesResponse IJallavikAnalyticsServiceRemote.ResolveTimeVariables(ResolveTimeVariablesRequest request) {
            return base.Channel.ResolveTimeVariables(request);
        }
        
        public System.DateTime[] ResolveTimeVariables(string var, string language) {
            ResolveTimeVariablesRequest inValue = new ResolveTimeVariablesRequest();
            inValue.var = var;
            inValue.language = language;
            ResolveTimeVariablesResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).ResolveTimeVariables(inValue);
            return retVal.ResolveTimeVariablesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTemporaryAccessTokenResponse IJallavikAnalyticsServiceRemote.GetTemporaryAccessToken(GetTemporaryAccessTokenRequest request) {
            return base.Channel.GetTemporaryAccessToken(request);
        }
        
        public string GetTemporaryAccessToken(string userName, string authorisationKey) {
            GetTemporaryAccessTokenRequest inValue = new GetTemporaryAccessTokenRequest();
            inValue.userName = userName;
            inValue.authorisationKey = authorisationKey;
            GetTemporaryAccessTokenResponse retVal = ((IJallavikAnalyticsServiceRemote)(this)).GetTemporaryAccessToken(inValue);
            return retVal.GetTemporaryAccessTokenResult;
        }
    }
}
