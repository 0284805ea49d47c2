/*
 * Holds the endpoint of the reporting service. A local HTTP default can be replaced by the
 * "Rpt_EndpointAddress" registry value, which Init checks for valid syntax before accepting it.
 */
using Microsoft.Win32;
using NLog;
using System;
using System.ServiceModel;

namespace DrabeRa
{
	public class AnalyticsReportingService
	{
		private static Logger _log = LogManager.GetCurrentClassLogger();
		private string _endPointUri = "http://localhost:8737/analyticsReportingService/";

		internal AnalyticsReportingService()
		{
		}

		/// <summary>
		/// Returns false and keeps the default URI when the key is null, the value is missing, is
		/// not a string, or is not a valid endpoint address.
		/// </summary>
		internal bool Init(RegistryKey myKeyRoot)
		{
			try
			{
				if (myKeyRoot != null && myKeyRoot.GetValue("Rpt_EndpointAddress") != null)
				{
					string uri = (string)myKeyRoot.GetValue("Rpt_EndpointAddress");

					// Testen, ob URL Syntax ok ist
					new EndpointAddress(uri); //throws Exception if not
					_endPointUri = uri;
					return true;
				}
			}
			catch (Exception ex)
			{
				_log.Error("Error during reading of the 'Rpt_EndpointAddress' registrykey occured: ", ex);
			}

			return false;
		}

		public EndpointAddress EndpointAddress
		{
			// Builds a new EndpointAddress on every read from the current URI.
			get { return new EndpointAddress(_endPointUri); }
		}
	}
}
