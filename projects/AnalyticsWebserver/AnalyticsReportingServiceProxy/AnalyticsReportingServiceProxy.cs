namespace DrabeRa.AnalyticsReportingServiceProxy
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName = "AnalyticsReportingServiceProxy.IJallavikAnalyticsReportingRemote")]
	public interface IJallavikAnalyticsReportingRemote
	{
		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsReportingRemote/CreateReport", ReplyAction = "http://tempuri.org/IJallavikAnalyticsReportingRemote/CreateReportResponse")]
		byte[] CreateReport(out string error, string xmlReportDefinition);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsReportingRemote/GetInstalledReportTemplates", ReplyAction = "http://tempuri.org/IJallavikAnalyticsReportingRemote/GetInstalledReportTemplatesResponse")]
		string GetInstalledReportTemplates(string language, string userName, string dashboard, string[] teams);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsReportingRemote/JsonGetInstalledReportTemplates", ReplyAction = "http://tempuri.org/IJallavikAnalyticsReportingRemote/JsonGetInstalledReportTemplatesResponse")]
		string JsonGetInstalledReportTemplates(string language, string userName, string dashboard, string[] teams);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsReportingRemote/GetCompanyLogoAsBase64", ReplyAction = "http://tempuri.org/IJallavikAnalyticsReportingRemote/GetCompanyLogoAsBase64Response")]
		string GetCompanyLogoAsBase64(string language);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsReportingRemote/GetCompanyLogo", ReplyAction = "http://tempuri.org/IJallavikAnalyticsReportingRemote/GetCompanyLogoResponse")]
		byte[] GetCompanyLogo(string language);
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class JallavikAnalyticsReportingRemoteClient : System.ServiceModel.ClientBase<DrabeRa.AnalyticsReportingServiceProxy.IJallavikAnalyticsReportingRemote>, DrabeRa.AnalyticsReportingServiceProxy.IJallavikAnalyticsReportingRemote
	{

		public JallavikAnalyticsReportingRemoteClient()
		{

		}

		public JallavikAnalyticsReportingRemoteClient(string endpointConfigurationName) :
				base(endpointConfigurationName)
		{
		}

		public JallavikAnalyticsReportingRemoteClient(string endpointConfigurationName, string remoteAddress) :
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public JallavikAnalyticsReportingRemoteClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public JallavikAnalyticsReportingRemoteClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
				base(binding, remoteAddress)
		{
		}

		public byte[] CreateReport(out string error, string xmlReportDefinition)
		{
			return base.Channel.CreateReport(out error, xmlReportDefinition);
		}

		public string GetInstalledReportTemplates(string language, string userName, string dashboard, string[] teams)
		{
			return base.Channel.GetInstalledReportTemplates(language, userName, dashboard, teams);
		}

		public string JsonGetInstalledReportTemplates(string language, string userName, string dashboard, string[] teams)
		{
			return base.Channel.JsonGetInstalledReportTemplates(language, userName, dashboard, teams);
		}

		public string GetCompanyLogoAsBase64(string language)
		{
			return base.Channel.GetCompanyLogoAsBase64(language);
		}

		public byte[] GetCompanyLogo(string language)
		{
			return base.Channel.GetCompanyLogo(language);
		}
	}
}
