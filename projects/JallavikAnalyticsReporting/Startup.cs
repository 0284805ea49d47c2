/*
 * The entry point: when the process is interactive or a debugger is attached, it runs
 * ServiceWorker in the console, prints the port and service name, and waits for Enter before
 * stopping. Otherwise it hands control to the Windows service host.
 */
using System;
using System.Configuration.Install;
using System.ServiceProcess;
using Microsoft.Win32.SafeHandles;
using NLog;

namespace Jallavik.Analytics.Reporting
{
    class Startup
    {
        static void Main(string[] args)
        {
            if (Environment.UserInteractive || System.Diagnostics.Debugger.IsAttached)
            {
                ServiceWorker worker = new ServiceWorker();
                worker.Start(args);
                string servicename = Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                Console.WriteLine(string.Format(ResAnalyticsReporting.ID_CONSOLE_MSG1, worker.UsedPort(), servicename));
                Console.WriteLine();
                Console.WriteLine();
                Console.WriteLine(ResAnalyticsReporting.ID_CONSOLE_MSG2);
                // Blocks until Enter is pressed; the worker keeps serving until then.
                Console.ReadLine();
                
                worker.Stop();
            }
            else
            {
                ServiceBase.Run(new ServiceWorker(args));
            }
        }
    }
}
