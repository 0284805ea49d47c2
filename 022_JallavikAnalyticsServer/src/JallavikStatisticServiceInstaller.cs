using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

using Jallavik.Analytics.Configuration;
using MelmeDex;

namespace Jallavik.Analytics.Server
{
    /// <summary>
    /// Picked up by installutil through this attribute; the constructor runs at install and
    /// uninstall time, not when the service runs.
    /// </summary>
    [RunInstaller(true)]
    public class JallavikStatisticServiceInstaller : Installer
    {
        /// <summary>
        /// required service installer of the jallavik Stastistic data service
        /// </summary>
        public JallavikStatisticServiceInstaller()
        {
            try
            {
                // Instantiate installer for process and service.

                ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
                // The service runs under the system account.
                processInstaller.Account = ServiceAccount.LocalSystem;

                ServiceInstaller serviceInstaller = new ServiceInstaller();
                // A worker is created only to read its ServiceName, so the installed name always
                // matches what the running service reports.
                ServiceWorker service = new ServiceWorker();

                serviceInstaller.ServiceName = service.ServiceName;
                serviceInstaller.DisplayName = "JALLAVIK Statistic Service";
                serviceInstaller.Description = "Dieser Dienst erstellte Kommunikationsstatistiken für den JALLAVIK UC-Server";
                // Automatic start means the service comes up at boot without a user logging on.
                serviceInstaller.StartType = ServiceStartMode.Automatic;
            
                // Add installers to collection. Order is not important.
                Installers.AddRange(new Installer[] { processInstaller, serviceInstaller });
            }
            catch (Exception Ex)
            {
                // Writes the failure to the installer's console before rethrowing, so the install
                // still fails but the cause is visible.
                Console.WriteLine(Ex.ToString());
                throw;
            }
        }
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // components is only assigned in InitializeComponent, which this class never calls, so
            // the null check keeps disposal from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion


    }
}
