/*
 * Entry point that runs the ServiceWorker either in a console or under the service control
 * manager. Test mode is switched off and the logger is configured before either path. In a console
 * or under a debugger, the worker is started directly, its port is printed and pressing Enter
 * stops it; otherwise ServiceBase.Run hands control to the service control manager.
 */
using System;
using System.ServiceProcess;
using System.Diagnostics;

using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService;

namespace Jallavik.Analytics.Server
{
    class Startup
    {

        /// <summary>
        /// Main method of the Windows service
        /// </summary>
        static void Main(string[] args)
        {
            JallavikAnalyticsDatasourceManager.SetTestMode(false);

            ConfigurationManager.ConfigurateLogger();

            if (Environment.UserInteractive || Debugger.IsAttached)
            {
                ServiceWorker service = new ServiceWorker();
                service.Start(args);
                string sProCall = new Pcoem.PCOEM().OEMGetProCallString(Pcoem.EnumOEMStringIDs.ID_OEM_PROCALL);

                System.Console.WriteLine(String.Format(MelmeDex.ResAnalytics.ID_CONSOLE_MSG1, service.UsedPort(), sProCall));
                System.Console.WriteLine();
                System.Console.WriteLine();
                System.Console.WriteLine(MelmeDex.ResAnalytics.ID_CONSOLE_MSG2);
                System.Console.ReadLine();

                // ServiceBase.Stop leads to OnStop, which closes the host and stops the license
                // check when the start succeeded.
                service.Stop();
            }
            else
            {
                ServiceWorker service = new ServiceWorker(args);
                ServiceBase.Run(service);

            }
        }
    }
}
