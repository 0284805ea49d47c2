/*
 * Wraps each call to the remote analytics data service in a short-lived WCF client and turns
 * service failures into logged errors plus fallback return values. Every public method gets a
 * fresh client from GetJallavikStatisticService, makes one remote call and closes the client. The
 * endpoint address is held in a static field and shared by all instances. It is read lazily from
 * configuration and re-read when ProcessXmlaRequest or InspectLicenseMode meets an
 * EndpointNotFoundException.
 */
using DrabeRa.JallavikStatisticServicesProxy;
using Jallavik.Shared;
using NLog;
using System;
using System.Data;
using System.Globalization;
using System.Net.Mail;
using System.ServiceModel;
using System.Text;

namespace DrabeRa
{
	class AnalyticsDataServiceAccess
	{
		// für jeden Aufruf clientseitig einen E-Endpunkt anlegen, ein Endpunkt intern bereits im Service enthalten zu
		// sein scheint.

		private static EndpointAddress _statisticServerEndpointAddress = null;
		private static Logger _log = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Builds a new client for a single call, pointed at the cached endpoint address. Callers
		/// own the returned client and close it after use.
		/// </summary>
		private JallavikAnalyticsServiceRemoteClient GetJallavikStatisticService()
		{
			// The address is loaded only while the static field is still null. If configuration
			// returns null, the field stays null and the lookup is tried again on the next call.
			if (_statisticServerEndpointAddress == null)
			{
				// Zu Debugzwecken kann dieser String direkt angepasst werden z.B. "localhost" oder unsere IP-Nr
				AnalyticsDataServiceInformation analyticsInformations = ConfigurationManager.GetStatisticServiceInformations("");
				if (analyticsInformations != null)
					_statisticServerEndpointAddress = analyticsInformations.EndpointAddress;
			}

			// Endpunkt muss in jedem Fall neu gesetzt werden, da sich das Analytics-Programm in einem anderen AppDomain
			// befindet :-(
			EndpointAddress endpointAddress = _statisticServerEndpointAddress;

			// CacheSetting is referenced only inside SetProxyCaching. A TypeLoadException from a
			// runtime that lacks that type is raised when that separate method is compiled, so it
			// can be caught here instead of breaking this method.
			try
			{
				SetProxyCaching();
			}
			catch (TypeLoadException)
			{
				// Mono's WCF has no proxy cache (ClientBase.CacheSetting).
			}
			// A new client is created on every call and is never shared between calls or threads.
			return new JallavikAnalyticsServiceRemoteClient
			{
				Endpoint = { Address = endpointAddress}
			};
		}
		/// <summary>
		/// CacheSetting is a static property of ClientBase for this contract, so the choice made
		/// here applies to every client of this type in the process.
		/// </summary>
		private static void SetProxyCaching()
		{
			//Wir müssen den Caching Mode ändern, da es ansonsten zu einem Exception kommt in dem Pferam in andere Programmdomain
			//übergeben werden, weil im Hintergrund Bufferobjekte intern übergeben werden die von der XMLA-Prä-Kompilierung
			//nicht verwendet werden.
			if (ConfigurationManager.IsWcfProxyCachingEnabled())
			{
				//Cache aktivieren,das ermöglicht die Wiederverwendung, 30% weniger CPU Last.
				ClientBase<IJallavikAnalyticsServiceRemote>.CacheSetting = CacheSetting.AlwaysOn;
			}
			else
			{
				ClientBase<IJallavikAnalyticsServiceRemote>.CacheSetting = CacheSetting.Default;
			}
		}

		public string GetTemporaryAccessToken(string userName)
		{
			string accessToken = "";
			try
			{
				// The salt is the hash code of "version$userName", for example "<installed
				// version>$admin", formatted as invariant digits. The service receives the user
				// name together with this derived value.
				string salt = string.Concat(ConfigurationManager.GetInstalledVersion(), '$',userName).GetHashCode().ToString(CultureInfo.InvariantCulture);

				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();

				_log.Debug("Create a temporary access token with the analytics data service");
				// On any exception the method returns the empty string it started with, so callers
				// cannot tell a failure from an empty token.
				accessToken = dataservice.GetTemporaryAccessToken(userName, salt);
				dataservice.Close();

				_log.Debug("Call GetTemporaryAccessToken successfully called.");
			}
			catch (Exception ex)
			{
				_log.Error(ex, "Can´t call GetTemporaryAccessToken method of the Analytics dataservice.");
			}

			return accessToken;

		}

		public string[] GetSupportedFeatures()
		{
			// Stays null when the service cannot be reached, so callers must check for null before
			// using the array.
			string[] supportedFeatures = null;

			try
			{
				JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();
				supportedFeatures = dataservice.GetSupportedFeatures();
				dataservice.Close();

				_log.Debug("inspact supported feature from the Analytics dataservice successfully.");
			}
			catch (Exception ex)
			{
				_log.Error(ex, "Can´t inspact supported feature from the Analytics dataservice.");
			}


			return supportedFeatures;

		}

		public string SendNotificationToUser(string user, string subject, string body)
		{
			// Convenience overload that sends with MailPriority.Normal.
			return SendNotificationToUser(user, MailPriority.Normal, subject, body);
		}

		public string SendNotificationToUser(string user, MailPriority priority, string subject, string body)
		{
			string feedback = "";
			try
			{
				var dataservice = GetJallavikStatisticService();
				_log.Debug("Call the SendNotificationToUser methode of the Analytics dataservice");
				// The service is asked first whether mail delivery is configured. If it is not,
				// the client is closed and a fixed explanatory text is returned without sending
				// anything.
				if (dataservice.SendNotificationConfigurated() == false)
				{
					dataservice.Close();
					_log.Debug("SendNotificationToUser: No Smtp Server is configurated, no eMail send.");
					return "SendNotificationToUser: No Smtp Server is configurated, no eMail send.";
				}

				// Priority is passed as the enum name, for example "High" or "Normal".
				feedback = dataservice.SendNotificationToUser(user, priority.ToString(), subject, body);
				dataservice.Close();

				_log.Debug("SendNotificationToUser successfully called.");
			}
			catch (Exception ex)
			{
				_log.Error(
				   ex,
				   "Can´t send notification by call of SendNotificationToUser method of the Analytics dataservice.");
			}
			// An empty string means an exception was logged. Otherwise the text comes from the
			// service.
			return feedback;
		}

		public bool SendNotificationConfigurated()
		{
			bool feedback = false;

			try
			{
				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();

				_log.Debug("Call the SendNotificationConfigurated methode of the Analytics dataservice");
				feedback = dataservice.SendNotificationConfigurated();
				dataservice.Close();

				_log.Debug("SendNotificationConfigurated successfully called.");
			}
			catch (Exception ex)
			{
				_log.Error(
				   ex,
				   "Can´t send notification by call of SendNotificationConfigurated method of the Analytics dataservice.");
			}
			return feedback;
		}

		public string SendNotification(string receiverList, MailPriority priority, string subject, string body, string attachmentName, byte[] attachmentDatas)
		{

			string feedback = "";

			// Convert.ToBase64String emits no line breaks by default. A null attachment makes it
			// throw ArgumentNullException, which the catch below turns into an error text.
			try
			{
				// Include without line breaks
				string attachmentDatasEncodedToBase64 = Convert.ToBase64String(attachmentDatas);

				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();
				_log.Debug("Call the SendNotification methode of the Analytics dataservice");

				feedback = dataservice.SendNotification(receiverList, priority.ToString(), subject, body, attachmentName, attachmentDatasEncodedToBase64);
				dataservice.Close();

				_log.Debug("SendNotification successfully called.");
			}
			catch (Exception ex)
			{
				// Unlike SendNotificationToUser, this returns the error text with the exception
				// message, so callers see why sending failed.
				feedback = "Can´t send notification by call of SendNotificationToUser method of the Analytics dataservice. Error:" + ex.Message;
				_log.Error(
				   ex,
				   "Can´t send notification by call of SendNotificationToUser method of the Analytics dataservice.");
			}
			return feedback;
		}

		/// <summary>
		/// Decodes a Base64 UTF-8 value and keeps only the part before the first ':'. For example,
		/// Base64 of "admin:secret" yields "admin". Null or empty input yields the fixed
		/// placeholder text.
		/// </summary>
		private string GetAuthUser(string userID)
		{
			if (!string.IsNullOrEmpty(userID))
			{
				userID = Encoding.UTF8.GetString(Convert.FromBase64String(userID));
				int i = userID.IndexOf(':');

				userID = userID.Substring(0, i);
			}
			else
				userID = "(nicht authentifiziert)";
			return userID;
		}
		/// <summary>
		/// Diese Methode erhält den einzelnen XMLA-Request und wertet ihn aus.
		/// </summary>
		/// <param name="soapBody">SOAP XML body als String, dekomprimiert</param>
		/// <param name="language">url-Parameter (LanguageVariable) mit der die gewünschte Sprache geliefert werden soll.</param>
		/// <returns>SOAP XML Antwort als String</returns>
		public string ProcessXmlaRequest(string uri, string authorisizedUser, string soapBody, string language)
		{
			// Only EndpointNotFoundException is handled. Every other exception reaches the caller
			// unchanged.
			try
			{
				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();
				string feedback = dataservice.ProcessXmlaRequest(uri, authorisizedUser, soapBody, language);
				dataservice.Close();
				return feedback;
			}
			catch (EndpointNotFoundException ex)
			{
				_log.Error("No answer from the anayltics data service on url: {0}, following error occurred:{1}", _statisticServerEndpointAddress, ex.Message);

				// read the url for the analytics service new. possible the analytics data service  listen on
				// a other port.
				_log.Debug("Read the url for the analytics service new. Possible the analytics data service listen on a other port.");
				// Re-reads the endpoint from configuration and overwrites the shared address,
				// which also affects later calls from every instance. The single retry below then
				// uses the new address through GetJallavikStatisticService.
				if (ConfigurationManager.GetStatisticServiceInformations("") != null)
					_statisticServerEndpointAddress = ConfigurationManager.GetStatisticServiceInformations("").EndpointAddress;
				try
				{

					JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();
					string feedback = dataservice.ProcessXmlaRequest(uri, authorisizedUser, soapBody, language);
					dataservice.Close();
					return feedback;
				}
				catch
				{
					// If the retry also fails, its exception goes to the caller. There is no
					// further retry.
					throw;  //bouble down interface
				}

			}

		}

		public string CreateDataXmlaRequest(string uri, string authorisizedUser, DataSet dsResponse)
		{
			string url = "";
			try
			{

				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();
				url = dataservice.CreateDataXmlaRequest(uri, authorisizedUser, dsResponse);
				dataservice.Close();
			}
			catch (Exception ex)
			{
				_log.Error("Can´t execute CreateDataXmlaRequest on Analytics Server: ", ex);
			}
			return url;
		}

		public void LogOff(string authorisizedUser)
		{
			// Has no try/catch, so connection or service errors propagate to the caller.
			JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();
			_log.Debug("Call the Logoff methode of the Analytics dataservice");
			dataservice.Logoff(authorisizedUser);
			dataservice.Close();

			_log.Debug("Logoff successfully called.");

		}
		public bool ValidateAccount(string authorisizedUser)
		{
			bool loginok = false;
			try
			{

				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();
				_log.Debug("Validate of the Analytics dataservice");
				// Returns false both when the service rejects the account and when the call
				// throws.
				loginok = dataservice.VerifyAccount(authorisizedUser);
				dataservice.Close();

				_log.Debug("Logoff successfully called.");
				return loginok;
			}
			catch (Exception ex)
			{
				_log.Error("Can´t validate user account: ", ex);
			}
			return loginok;
		}

		/// <summary>
		/// Ermittelt den Lizenzmodus des Analytics-Service; bei einem nicht vorhandenen Analytics-Service
		/// wird UNKNOWNED geliefert.
		/// </summary>
		/// <returns></returns>
		public enumJallavikAnalyticServicesMode InspectLicenseMode()
		{
			enumJallavikAnalyticServicesMode licenseMode = enumJallavikAnalyticServicesMode.UNKNOWNED;
			try
			{
				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();
				// The mode text is matched case-insensitively against the enum names. When parsing
				// fails, TryParse writes the enum's default value into licenseMode. The boolean
				// result is ignored.
				Enum.TryParse<enumJallavikAnalyticServicesMode>(dataservice.GetMode(),true, out licenseMode);
				dataservice.Close();
			}
			catch (EndpointNotFoundException)
			{
				// After logging, the endpoint address is re-read from configuration so the next
				// call can reach a service that moved. No retry happens in this call.
				_log.Error(
					"Can´t find the Analytics data service. Possible the service is not started. No licensemode inspected, the service run in the trail mode and try it again in 30 seconds.");
				licenseMode = enumJallavikAnalyticServicesMode.UNKNOWNED;

				// read the url for the analytics service new. possible the analytics data service  listen on
				// a other port.
				if (ConfigurationManager.GetStatisticServiceInformations("") != null)
					_statisticServerEndpointAddress = ConfigurationManager.GetStatisticServiceInformations("").EndpointAddress;

			}
			catch (Exception)
			{
				_log.Error(
					"Can´t find the Analytics data service. Possible the service is not started. No licensemode inspected, the service run in the trail mode and try it again in 30 seconds.");
				licenseMode = enumJallavikAnalyticServicesMode.UNKNOWNED;
			}
			return licenseMode;

		}



		public bool InspectDataMigrated()
		{
			bool migrationNecessary = false;
			try
			{
				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();

				string[] requestParameters = new string[1];
				requestParameters[0] = "SQLSERVER"; // we must send at least one param, because the the option is sql is required -> because later on we will even migrates other sources
				// The feedback is scanned for marker texts. If neither marker appears, the result
				// stays false.
				string feedback = dataservice.Diagnostic(requestParameters);
				//dataMigrationNecessary:False  (& DataMigrationNecessary in  den OC-Param : 1)
				//dataMigrationNecessary:True  (& DataMigrationNecessary in  den OC-Param : 0)  
				if (feedback.IndexOf("dataMigrationNecessary:True") >= 0)
				{
					migrationNecessary = true;
				}

				// This check runs after the True check, so if both markers are present, false
				// wins.
				if (feedback.IndexOf("dataMigrationNecessary:False") >= 0)
				{
					migrationNecessary = false;
				}

				dataservice.Close();


			}
			catch (Exception ex)
			{
				_log.Error("Can´t inspect data migration status from analytics data service: ", ex);

			}
			// A null feedback throws inside the try and ends up here as false.
			return migrationNecessary;

		}


		public bool ResolveTimeVariable(string timeVariable, string language, out DateTime startDate, out DateTime endDate)
		{
			startDate = DateTime.MinValue;
			endDate = DateTime.MinValue;

			try
			{
				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();


				// Success needs at least two dates with a first date other than MinValue. For
				// example, {MinValue, d} returns false and both out values stay MinValue. {a, b}
				// sets startDate = a and endDate = b.
				DateTime[] timeVariableVauleAsDateTime = dataservice.ResolveTimeVariables(timeVariable, language);

				dataservice.Close();

				//es können zwei Zeitvariablen Blöcke anstehen
				if (timeVariableVauleAsDateTime.Length < 2 || timeVariableVauleAsDateTime[0] == DateTime.MinValue)
				{
					return false;
				}
				else
				{
					startDate = timeVariableVauleAsDateTime[0];
					endDate = timeVariableVauleAsDateTime[1];
				}
			}
			catch (Exception)
			{
				_log.Error(
					"Can´t find the Analytics data service. Possible the service is not started. No licensemode inspected, the service run in the trail mode and try it again in 30 seconds.");
			}

			return true;


		}

		public string[] GetTeams(string authorisizedUser)
		{
			// Starts as an empty array so callers get a non-null result when the service call
			// throws.
			string[] teams = new string[0];
			try
			{

				JallavikStatisticServicesProxy.JallavikAnalyticsServiceRemoteClient dataservice = GetJallavikStatisticService();
				teams = dataservice.GetTeams(authorisizedUser);
				dataservice.Close();

			}
			catch (Exception)
			{

				_log.Error(
					"Can´t find the Analytics data service. Possible the service is not started. No licensemode inspected, the service run in the trail mode and try it again in 30 seconds.");
			}
			return teams;
		}
	}
}
