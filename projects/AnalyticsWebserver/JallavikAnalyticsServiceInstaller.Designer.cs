using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace DrabeRa
{
    [RunInstaller(true)]
    public class JallavikAnalyticsServiceInstaller : Installer
    {
        private System.ComponentModel.IContainer components;

        public JallavikAnalyticsServiceInstaller()
        {
            try
            {
                System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
                serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
               
                

                System.ServiceProcess.ServiceInstaller serviceInstaller = new System.ServiceProcess.ServiceInstaller();
                DrabeRa.HttpServiceWorker httpService = new DrabeRa.HttpServiceWorker();
                serviceInstaller.ServiceName = httpService.ServiceName;
                serviceInstaller.DisplayName = "JALLAVIK Statistic WebServer";
                serviceInstaller.Description = "Dieser Dienst stellt, via http(s) dem Client die daten,js,http,css,... Daten zu Verfügung";
                serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;


                this.Installers.AddRange(new System.Configuration.Install.Installer[] { serviceProcessInstaller, serviceInstaller });
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
                throw;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    }
}
