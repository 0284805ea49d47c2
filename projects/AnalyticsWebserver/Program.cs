/*
 * Runs the HTTP service worker either in a console or under the Windows service host. When the
 * process is interactive or a debugger is attached, it starts a HttpServiceWorker directly, prints
 * its URL or its error, waits on Console.ReadLine and then stops the worker. Otherwise it hands a
 * worker built with the command-line arguments to ServiceBase.Run.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using Jallavik.Shared;
using NLog;

namespace DrabeRa
{
    /// <summary>
    /// Analytics Webserver Service
    /// </summary>
    public class Program
    {
        static void Main(string[] args)
        {
            string sSrvName = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");

            if (System.Environment.UserInteractive || Debugger.IsAttached)
            {
                HttpServiceWorker serviceWorker = new HttpServiceWorker();

                serviceWorker.Start(args);

                if (serviceWorker.WebServiceStarted())
                {
                    Console.WriteLine($"Der {sSrvName} Webserver wurde gestartet. \n" +
                                      sSrvName + $" ist unter folgender url erreichbar: {serviceWorker.GetUrl().Replace("localhost:", (System.Environment.MachineName.ToLower() + ":"))}/pca");
                    Console.WriteLine("\n\nBitte drücken Sie eine Taste zum beenden...");
                    Console.ReadLine();
                    serviceWorker.Stop();
                }
                else
                {
                    // The failure branch prints the raw URL without the host-name swap, then the
                    // worker's error text.
                    Console.WriteLine($"Der {sSrvName} Webserver konnte nicht gestartet werden. \nURL: {serviceWorker.GetUrl()}...");
                    Console.WriteLine("Fehler: " + serviceWorker.Error());
                    Console.WriteLine("\n\nBitte drücken Sie eine Taste zum beenden...");
                    Console.ReadLine();
                    serviceWorker.Stop();
                }
            }
            else
            {
                // Service Host Version
                ServiceBase.Run(new HttpServiceWorker(args));
            }
        }
    }
}
