namespace DrabeRa.JallavikStatisticServicesProxy {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote")]
    public interface IJallavikAnalyticsServiceRemote {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetMode", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetModeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DrabeRa.JallavikStatisticServicesProxy.GetModeResponse GetMode(DrabeRa.JallavikStatisticServicesProxy.GetModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/Logoff", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/LogoffResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DrabeRa.JallavikStatisticServicesProxy.LogoffResponse Logoff(DrabeRa.JallavikStatisticServicesProxy.LogoffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/ProcessXmlaRequest", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/ProcessXmlaRequestResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DrabeRa.JallavikStatisticServicesProxy.ProcessXmlaRequestResponse ProcessXmlaRequest(DrabeRa.JallavikStatisticServicesProxy.ProcessXmlaRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/CreateDataXmlaRequest", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/CreateDataXmlaRequestResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DrabeRa.JallavikStatisticServicesProxy.CreateDataXmlaRequestResponse CreateDataXmlaRequest(DrabeRa.JallavikStatisticServicesProxy.CreateDataXmlaRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetDiagnosticContextValues", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetDiagnosticContextValuesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DrabeRa.JallavikStatisticServicesProxy.GetDiagnosticContextValuesResponse GetDiagnosticContextValues(DrabeRa.JallavikStatisticServicesProxy.GetDiagnosticContextValuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/Diagnostic", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/DiagnosticResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DrabeRa.JallavikStatisticServicesProxy.DiagnosticResponse Diagnostic(DrabeRa.JallavikStatisticServicesProxy.DiagnosticRequest request);
    }
}
