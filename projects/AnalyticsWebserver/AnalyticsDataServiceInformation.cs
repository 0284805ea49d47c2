using System;
using System.ServiceModel;
using Microsoft.Win32;
using NLog;

namespace DrabeRa
{
    /// <summary>
    /// Diese Klasse liefert die Informationen um Performancedaten vom eStatistics 
    /// Rest-Dienst zu bekommen.
    /// </summary>
    public class AnalyticsDataServiceInformation
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// This default is kept when the registry key is null, holds no EndpointAddress value, or
        /// cannot be read.
        /// </summary>
        private string _endPointUri = "http://localhost:8736/statisticService/";

        internal AnalyticsDataServiceInformation()
        {
        }

        internal bool Init(RegistryKey myKeyRoot)
        {
            try
            {
                // hole die Informationen die der eStatistics-Dienst in die Registry geschrieben hat.
                if (myKeyRoot != null && (myKeyRoot.GetValue("EndpointAddress") != null))
                {
                    // The value is stored only after it is validated. An invalid URI makes Init
                    // return false and keeps the default. A non-string value throws in the cast and
                    // is caught below.
                    string uri = (string) myKeyRoot.GetValue("EndpointAddress");
                    // ist die uri gültig, dann soll die true zurückgeliefert werden
                    var address = new EndpointAddress(uri);
                    _endPointUri = uri;
                    return true;
                }
            }
            catch (Exception e)
            {
                _log.Error("Error during reading of the 'EndpointAddress' registrykey occured:", e);
            }
            return false;
        }

        public EndpointAddress EndpointAddress
        {
            // A new EndpointAddress is built on every access.
            get { return new EndpointAddress(_endPointUri); }
        }
    }
}
