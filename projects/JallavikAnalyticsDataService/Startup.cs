/*
 * Entry point that either runs the worker in the console or hands it to the Service Control
 * Manager. In an interactive session or under a debugger, it starts a ServiceWorker directly and
 * waits two seconds. It prints the listening port if startup has finished by then, and stops the
 * worker after Enter is pressed. Otherwise ServiceBase.Run blocks until the service is stopped.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Jallavik.Analytics.DataService;
using System.ServiceProcess;
using System.Security.Cryptography;
using System.Security.AccessControl;
using MelmeDex;
using Jallavik.Analytics.Configuration;
using Jallavik.Shared;

namespace Jallavik.Analytics.Server
{
    class Startup
    {
        static void Main(string[] args)
        {
            JallavikAnalyticsDatasourceManager.SetTestMode(false);            

            //Logger initialisieren
            ConfigurationManager.ConfigurateLogger();

            if (Environment.UserInteractive ||
                System.Diagnostics.Debugger.IsAttached)
            {
                ServiceWorker traceServer = new ServiceWorker();

                traceServer.Start(args);

                string applicationName = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
                // If the start thread has not finished within this fixed wait, the port message is
                // simply skipped.
                System.Threading.Thread.Sleep(2000);

                if (traceServer.StartedThreadFinished() == true)
                {
                    Console.WriteLine(String.Format(AnalyticsDataService.ID_CONSOLE_MSG1, traceServer.UsedPort(), applicationName));
                }
                Console.WriteLine();

                Console.WriteLine();

                Console.WriteLine(AnalyticsDataService.ID_CONSOLE_MSG2);

                Console.ReadLine();

                // Stop runs OnStop, which closes the host if it started and sends no native status
                // because the handle is zero here.
                traceServer.Stop();                
            }
            else
            {
                System.ServiceProcess.ServiceBase[] ServicesToRun;
                ServicesToRun = new System.ServiceProcess.ServiceBase[] { new ServiceWorker(args) };
                ServiceBase.Run(ServicesToRun);
            }
        }        
    }
}
