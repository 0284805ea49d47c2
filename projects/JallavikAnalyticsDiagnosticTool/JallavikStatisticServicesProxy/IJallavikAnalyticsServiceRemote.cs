namespace Jallavik.Analytics.DiagnosticTool.JallavikStatisticServicesProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote")]
    public interface IJallavikAnalyticsServiceRemote {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetMode", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetModeResponse")]
        string GetMode();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/VerifyAccount", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/VerifyAccountResponse")]
        bool VerifyAccount(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationToUser", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationToUserResponse")]
        string SendNotificationToUser(string user, string priority, string subject, string body);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotification", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationResponse")]
        string SendNotification(string receiverList, string priority, string subject, string body, string attachmentName, byte[] attachmentDatas);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationConfigurated", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationConfiguratedResponse")]
        bool SendNotificationConfigurated();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/Logoff", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/LogoffResponse")]
        void Logoff(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/ProcessXmlaRequest", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/ProcessXmlaRequestResponse")]
        string ProcessXmlaRequest(System.Uri requestUri, string user, string soapBody, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/CreateDataXmlaRequest", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/CreateDataXmlaRequestResponse")]
        string CreateDataXmlaRequest(System.Uri requestUri, string user, System.Data.DataSet soapBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetTeams", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetTeamsResponse")]
        string[] GetTeams(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetDiagnosticContextValues", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetDiagnosticContextValuesResponse")]
        string[] GetDiagnosticContextValues();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/Diagnostic", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/DiagnosticResponse")]
        string Diagnostic(string[] var);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/ResolveTimeVariables", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/ResolveTimeVariablesResponse")]
        System.DateTime[] ResolveTimeVariables(string var, string language);
    }
}
