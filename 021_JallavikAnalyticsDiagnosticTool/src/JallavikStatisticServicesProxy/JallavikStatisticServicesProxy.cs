namespace Jallavik.Analytics.DiagnosticTool.JallavikStatisticServicesProxy {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System;
    
    
    /// <summary>
    ///     Anshluss an den Statistik Dienst
    /// </summary>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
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
        
        /// <summary>
        ///     Gets the mode of the logger service.
        /// </summary>
        public string GetMode() {
            return base.Channel.GetMode();
        }
        
        /// <summary>
        ///     Removes a specified user from the session of the current instance from the Mutex list.
        /// </summary>
        /// <param name="user"> benutzer, der im Modus Logger adminstriert wird</param>
        public void Logoff(string user) {
            base.Channel.Logoff(user);
        }
        
        /// <summary>
        ///     Creates an Answer from an Send-messsage in SOAP-format via xmla-interface
        /// </summary>
        public string ProcessXmlaRequest(System.Uri requestUri, string user, string soapBody, string language) {
            return base.Channel.ProcessXmlaRequest(requestUri, user, soapBody, language);
        }
        
        /// <summary>
        ///     Creates an Answer to an Send-messsage in dataset-format via data-interface
        /// </summary>
        public string CreateDataXmlaRequest(System.Uri requestUri, string user, System.Data.DataSet soapBody) {
            return base.Channel.CreateDataXmlaRequest(requestUri, user, soapBody);
        }
        
        /// <summary>
        ///     Gets the current diagnostic context session param values.
        /// </summary>
        public string[] GetDiagnosticContextValues() {
            return base.Channel.GetDiagnosticContextValues();
        }
        
        /// <summary>
        ///     Sets the diagnostics state for the specified session.
        /// </summary>
        /// <param name="var">States on|off to set the diagnostic state</param>
        public string Diagnostic(string[] var) {
            return base.Channel.Diagnostic(var);
        }
    }
    
    [ServiceContractAttribute(ConfigurationName="JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IJallavikAnalyticsServiceRemote {
        
        /// <summary>
        ///     Gets the mode of the logger service.
        /// </summary>
        [OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetMode", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetModeResponse")]
        string GetMode();
        
        /// <summary>
        ///     Removes a specified user from the session of the current instance from the Mutex list.
        /// </summary>
        /// <param name="user"> benutzer, der im Modus Logger adminstriert wird</param>
        [OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/Logoff", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/LogoffResponse")]
        void Logoff(string user);
        
        /// <summary>
        ///     Creates an Answer from an Send-messsage in SOAP-format via xmla-interface
        /// </summary>
        [OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/ProcessXmlaRequest", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/ProcessXmlaRequestResponse")]
        string ProcessXmlaRequest(System.Uri requestUri, string user, string soapBody, string language);
        
        /// <summary>
        ///     Creates an Answer to an Send-messsage in dataset-format via data-interface
        /// </summary>
        [OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/CreateDataXmlaRequest", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/CreateDataXmlaRequestResponse")]
        string CreateDataXmlaRequest(System.Uri requestUri, string user, System.Data.DataSet soapBody);
        
        /// <summary>
        ///     Gets the current diagnostic context session param values.
        /// </summary>
        [OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetDiagnosticContextValues", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/GetDiagnosticContextValuesResponse")]
        string[] GetDiagnosticContextValues();
        
        /// <summary>
        ///     Sets the diagnostics state for the specified session.
        /// </summary>
        /// <param name="var">States on|off to set the diagnostic state</param>
        [OperationContractAttribute(Action="http://tempuri.org/IJallavikAnalyticsServiceRemote/Diagnostic", ReplyAction="http://tempuri.org/IJallavikAnalyticsServiceRemote/DiagnosticResponse")]
        string Diagnostic(string[] var);
    }
}
