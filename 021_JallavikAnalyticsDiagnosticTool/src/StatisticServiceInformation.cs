using System;
using System.ServiceModel;
using Microsoft.Win32;
using NLog;

namespace Jallavik.Analytics.DiagnosticTool
{
    /// <summary>
    /// Provides access to the client-specific information for the web-service.
    /// </summary>
    public class StatisticServiceInformation
    {
        private static readonly Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Used when the registry key or its EndpointAddress value is missing.
        /// </summary>
        private string _endPointUri = "http://localhost:8736/statisticService/";

        internal StatisticServiceInformation()
        {
        }

        internal bool Init(RegistryKey myKeyRoot)
        {
            try
            {
                if (myKeyRoot != null)
                {
                    if (myKeyRoot.GetValue(@"EndpointAddress") != null)
                    {
                        // read address of the webservice
                        string uri = (string) myKeyRoot.GetValue(@"EndpointAddress");
                        // Building an EndpointAddress throws for a string that is not an absolute
                        // URI, so a bad value is logged, the default stays and Init returns false.
                        // test, if the endpoint address is valid
                        new EndpointAddress(uri);
                        _endPointUri = uri;
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                _log.ErrorException("Error during reading of the 'EndpointAddress' registrykey occured:", e);
            }
            // False on a null key, a missing value or an invalid address.
            return false;
        }


        /// <summary>
        /// The <see cref="EndpointAddress"/> to connect with the server.
        /// </summary>
        public EndpointAddress EndpointAddress
        {
            get
            {
                // A new instance on each read, built from the default or the registry value.
                return new EndpointAddress(_endPointUri);
            }
        }
    }
}
