/*
 * Starts and stops three Windows services as a group through ServiceController, reporting failures
 * through ref parameters instead of exceptions. StartAllServices starts the services in array
 * order and stops at the first one that is not Running. It then calls StopAllServices in silent
 * mode to roll the group back. StartService and StopService catch every exception, set msg and
 * error, and return Stopped. Error values are 0 for success, -1 for a general failure, or a
 * negated Win32 error code.
 */
using System;
using System.ServiceProcess;
namespace Jallavik.Analytics.DiagnosticTool
{
    public class Services
    {
        public const string SrvNameProCallAnalyticsWebServer = "UCAnalyticsWebserver";
        public const string SrvNameProCallAnalyticsDataService = "UCAnalyticsServer";
        public const string SrvNameProCallAnalyticsReportingService = "UCAnalyticsReportingService";

		/// <summary>
		/// Returns true only when all three services reach Running. error_service is written only
		/// on failure, so on success it keeps whatever value the caller passed in.
		/// </summary>
		public static Boolean StartAllServices(ref String msg, ref string error_service, ref Int32 error)
        {
            // default
            error = 0;
            msg = "";

            String[] services = new[] 
            {
                SrvNameProCallAnalyticsWebServer,
                SrvNameProCallAnalyticsDataService,
                SrvNameProCallAnalyticsReportingService
            };
            Boolean failure = false;

            foreach (string service in services)
            {
                // A start timeout raises an exception, which StartService turns into Stopped, so a
                // timeout also fails this check.
                if (StartService(service, ref msg, ref error) != ServiceControllerStatus.Running)
                {
                    error_service = service;
                    failure = true;
                    break;
                }
            }
            if (failure)
            {
                // undo started services
                string ignoredMessage = "";
				Int32 ignoredErrorCode = 0;
				// Rollback passes its own local variables, so the caller's msg and error still
				// describe the start failure. Silent mode tries to stop every service, including
				// ones that were already running before the call.
				StopAllServices(true, ref ignoredMessage, ref ignoredMessage, ref ignoredErrorCode);
                return false;
            }
            else
                return true;
        }

		public static Boolean StopAllServices(Boolean silent, ref String msg, ref string error_service, ref Int32 error)
        {
            // default
            error = 0;
            msg = "";
            error_service = "";

            String[] services = new[] 
            {
                SrvNameProCallAnalyticsWebServer,
                SrvNameProCallAnalyticsDataService,
                SrvNameProCallAnalyticsReportingService
            };

            foreach (string service in services)
            {
                // When silent is true, this condition is always false, so all three stops are
                // attempted and the method returns true. When silent is false, the first failure
                // returns at once and later services are not touched. The error check is needed
                // because StopService also returns Stopped when it catches an exception.
                if ((StopService(service, ref msg, ref error) != ServiceControllerStatus.Stopped || error != 0) && !silent)
                {
                    error_service = service;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Start a service 
        /// </summary>
		public static ServiceControllerStatus StartService(String serviceName, ref String msg, ref Int32 error)
        {
            ServiceController service = new ServiceController(serviceName);
            error = 0;
            try
            {
                // An already running service is not restarted. Its current status is returned at
                // once.
                TimeSpan time = TimeSpan.FromMilliseconds(20000);// 20sec.
                if (service.Status != ServiceControllerStatus.Running)
                {
                    service.Start();
                    service.WaitForStatus(ServiceControllerStatus.Running, time);
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                error = -1;
                if (ex.InnerException != null)
                {
                    // NativeErrorCode is negated so that error stays negative; for example, native
                    // code 5 becomes -5.
                    System.ComponentModel.Win32Exception innerException = (System.ComponentModel.Win32Exception)ex.InnerException;
                    msg = msg + ex.InnerException.Message;
                    error = -1 * innerException.NativeErrorCode;
                }
                // Any failure reports Stopped, so callers testing for Running treat it as not
                // started.
                return ServiceControllerStatus.Stopped;
            }
            return service.Status;
        }

        /// <summary>
        /// Stop a service
        /// </summary>
		public static ServiceControllerStatus StopService(String serviceName, ref String msg, ref Int32 error)
        {
            ServiceController service = new ServiceController(serviceName);
            error = 0;
            try
            {
                // Stopping waits at most 10 seconds, half the start timeout. A longer shutdown
                // ends in the catch block.
                TimeSpan time = TimeSpan.FromMilliseconds(10000);// 10sec.
                if (service.Status != ServiceControllerStatus.Stopped)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, time);
                }
            }
            catch(Exception ex)
            {
                msg = ex.Message;
                error = -1;
                if (ex.InnerException != null)
                {
                    System.ComponentModel.Win32Exception innerException = (System.ComponentModel.Win32Exception)ex.InnerException;
                    msg = msg + ex.InnerException.Message;
                    error = -1 * innerException.NativeErrorCode;
                }
                // Stopped is also returned here, so error is the only way to tell a failed stop
                // from a successful one.
                return ServiceControllerStatus.Stopped;
            }
            return service.Status;
        }



    }
}
