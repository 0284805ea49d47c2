namespace DrabeRa.JallavikStatisticServicesProxy
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName = "JallavikStatisticServicesProxy.IJallavikAnalyticsServiceRemote")]
	public interface IJallavikAnalyticsServiceRemote
	{
		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetMode", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetModeResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		GetModeResponse GetMode(GetModeRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/VerifyAccount", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/VerifyAccountResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		VerifyAccountResponse VerifyAccount(VerifyAccountRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationToUser", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationToUserResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		SendNotificationToUserResponse SendNotificationToUser(SendNotificationToUserRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotification", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		SendNotificationResponse SendNotification(SendNotificationRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationConfigurated", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/SendNotificationConfiguratedResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		bool SendNotificationConfigurated();

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/Logoff", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/LogoffResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		LogoffResponse Logoff(LogoffRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/ProcessXmlaRequest", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/ProcessXmlaRequestResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		ProcessXmlaRequestResponse ProcessXmlaRequest(ProcessXmlaRequestRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/CreateDataXmlaRequest", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/CreateDataXmlaRequestResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		CreateDataXmlaRequestResponse CreateDataXmlaRequest(CreateDataXmlaRequestRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetTeams", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetTeamsResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		GetTeamsResponse GetTeams(GetTeamsRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetDiagnosticContextValues", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetDiagnosticContextValuesResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		GetDiagnosticContextValuesResponse GetDiagnosticContextValues(GetDiagnosticContextValuesRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/Diagnostic", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/DiagnosticResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		DiagnosticResponse Diagnostic(DiagnosticRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetSupportedFeatures", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetSupportedFeaturesResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		GetSupportedFeaturesResponse GetSupportedFeatures(GetSupportedFeaturesRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/ResolveTimeVariables", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/ResolveTimeVariablesResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		ResolveTimeVariablesResponse ResolveTimeVariables(ResolveTimeVariablesRequest request);

		[System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetTemporaryAccessToken", ReplyAction = "http://tempuri.org/IJallavikAnalyticsServiceRemote/GetTemporaryAccessTokenResponse")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
		GetTemporaryAccessTokenResponse GetTemporaryAccessToken(GetTemporaryAccessTokenRequest request);
	}
}
