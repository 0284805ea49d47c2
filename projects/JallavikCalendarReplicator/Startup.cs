using System;
using System.Diagnostics;
using System.ServiceProcess;

using NLog;

using Jallavik.Shared;

namespace Jallavik.Client.CalendarReplicator
{
    class Startup
    {
        /// <summary>
        /// Runs as a console program when interactive or under a debugger, otherwise hands control
        /// to the service controller.
        /// </summary>
        static void Main(string[] args)
        {
            #region Init WEL

            // A failed init leaves the event log unset, and later WEL calls silently do nothing,
            // so startup continues.
            try
            {
                WEL.Init();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error while init Windows Event Log: " + ex.Message + "\r\n");
            }

            #endregion

            // MANTIS 29524 - Maintain the correct O365 connection status for the main replication and loop status
            Common.MStatusString += "e";

            // Started from a console or debugger, OnStart is never called by the service
            // controller, so Start is invoked directly.
            if (Environment.UserInteractive || Debugger.IsAttached)
            {
                ReplicationService service = new ReplicationService();

                // A result of -1 means startup failed, so the program exits without waiting for a
                // key press.
                if (service.Start(args) == -1)
                    return;

                // Ask the user to press any key, in order not to abruptly end the application.
                System.Console.WriteLine("Press any key to exit the " + Pcoem.OEMGetString(Pcoem.Constants.PCOEM_RegEEWSCalSvc) + ".");
                System.Console.ReadKey();
            }
            else
            {
                // Blocks until the service is stopped; only then is the stop message written.
                ServiceBase.Run(new ReplicationService(args));

                WEL.Info("Service stopped.");
            }
        }
    }
}
