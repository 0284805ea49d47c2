using System;
using System.ComponentModel;
using System.ServiceProcess;

namespace Jallavik.Analytics.DiagnosticTool
{
    /// <summary>
    /// Starts and stops windows services.
    /// </summary>
    public class Services
    {
        #region services

        /// <summary>
        /// Windows service names of the web server and the data service; these must match the names
        /// the services are installed under.
        /// </summary>
        public const string SrvNameProCallAnalyticsWebServer = @"UCAnalyticsWebserver";
        public const string SrvNameProCallAnalyticsDataService = @"UCAnalyticsServer";


        /// <summary>
        /// Starts the windows service.
        /// </summary>
        /// <param name="serviceName">Name of the service.</param>
        /// <param name="msg"> The MSG.</param>
        /// <param name="error"> The error.</param>
        /// <returns> Status of the service (Stopped on error) </returns>
        public static ServiceControllerStatus StartService(string serviceName, ref string msg, ref int error)
        {
            // The controller does not query the service here; a missing service only fails when
            // Status is first read inside the try.
            var serviceController = new ServiceController(serviceName);

            error = 0;

            try
            {
                // Waits at most 10 seconds (10 * 1000 ms) for the service to reach Running.
                var timeout = TimeSpan.FromMilliseconds(10 * 1000);

                // A running service is left alone, so calling this twice is harmless.
                if (serviceController.Status != ServiceControllerStatus.Running)
                {
                    serviceController.Start();
                    serviceController.WaitForStatus(ServiceControllerStatus.Running, timeout);
                }
            }

            catch (Exception e)
            {
                msg = e.Message;

                // Error is -1 when there is no inner exception, otherwise the negated Win32 code,
                // e.g. native code 5 gives -5.
                error = -1;
                if (e.InnerException != null)
                {
                    // The cast throws out of the catch block if the inner exception is not a
                    // Win32Exception.
                    var win32Exception = (Win32Exception)e.InnerException;

                    msg = msg + e.InnerException.Message;

                    error = -1*win32Exception.NativeErrorCode;
                }

                // Stopped is returned on any failure, so callers must check error to tell a
                // failure from a stopped service.
                return ServiceControllerStatus.Stopped;
            }

            // After a timeout this reads the live status, which may still be StartPending.
            return serviceController.Status;
        }

        /// <summary>
        /// Stoppt an Windows-Service.
        /// </summary>
        /// <param name="serviceName">Name of the service.</param>
        /// <param name="msg"> The MSG.</param>
        /// <param name="error"> The error/</param>
        /// <returns> Status of the service (Stopped on error) </returns>
        public static ServiceControllerStatus StopService(string serviceName, ref string msg, ref int error)
        {
            var serviceController = new ServiceController(serviceName);

            error = 0;

            try
            {
                // Same 10-second wait as StartService, here for Stopped.
                var timeout = TimeSpan.FromMilliseconds(10 * 1000);

                if (serviceController.Status != ServiceControllerStatus.Stopped)
                {
                    serviceController.Stop();
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }
            }
            catch (Exception e)
            {
                msg = e.Message;

                error = -1;
                if (e.InnerException != null)
                {
                    var win32Exception = (Win32Exception) e.InnerException;

                    msg = msg + e.InnerException.Message;

                    error = -1*win32Exception.NativeErrorCode;
                }

                // A failed stop also reports Stopped; only error shows that the service may still
                // be running.
                return ServiceControllerStatus.Stopped;
            }

            return serviceController.Status;
        }
        #endregion
    }
}
