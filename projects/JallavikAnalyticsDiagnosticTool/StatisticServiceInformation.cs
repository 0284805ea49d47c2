using System;
using Microsoft.Win32;
using System.ServiceModel;
namespace Jallavik.Analytics.DiagnosticTool
{
    /// <summary>
    /// Holds the statistics service endpoint, defaulting to localhost port 8736 until Init reads
    /// the setup value.
    /// </summary>
    public class StatisticServiceInformation
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        private string _endPointUri = "http://localhost:8736/statisticService/";

        internal StatisticServiceInformation()
        {

        }
        /// <summary>
        /// Init gets the registry entries that are created during setup.
        /// </summary>
		internal Boolean Init(RegistryKey myKeyRoot)
        {
            try
            {
                if (myKeyRoot != null && myKeyRoot.GetValue("EndpointAddress") != null)
                {
                    String uri = (String)myKeyRoot.GetValue("EndpointAddress");

                    // Building an EndpointAddress checks the URI; a malformed value throws into
                    // the catch and Init returns false, and _endPointUri keeps the default.
                    EndpointAddress address = new EndpointAddress(uri);
                    _endPointUri = uri;

                    return true;
                }
            }
            catch (Exception ex)
            {
                _log.Error<Exception>("Error during reading of the 'EndpointAddress' registrykey occured: ", ex);
            }
            return false;
        }

        public EndpointAddress EndpointAddress
        {
            get
            {
                // A new instance on every read, built from the current URI.
                return new EndpointAddress(_endPointUri);
            }
        }
    }
}
