using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Jallavik.Analytics.Server
{
    /// <summary>
    /// Zum Installieren eines Windows-Diensts muss für jedem Win-Dienst in der Installer-Klasse,
    /// die mit RunInstallerAttribute(true) gekennzeichnet ist, eine Instanz des
    /// ServiceProcessInstallers und des ServiceInstallers bereitgestellt werden.
    /// ServiceProcessInstaller-Instanzen schreiben normalerweise sorgfältig geprüftes Informationen wie Benutzer, Gruppe
    /// und Berechtigungen für den Dienst in die Registrierung. ServiceInstaller-Instanzen schreiben normalerweise den
    /// Dienstnamen und Anzeigenamen des Diensts auch in die Registrierung. Ein Beispiel für einen Service
    /// Projektinstallationsklasse enthält Code für das Hinzufügen von ServiceProcessInstaller- und ServiceInstaller-Instanzen
    /// zu einer Projektinstallerklasse.
    /// </summary>
    [RunInstaller(true)]
    public class JallavikStatisticServiceInstaller : Installer
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The installer creates a throwaway ServiceWorker only to read its ServiceName, so the
        /// registered name always matches the name the running service reports to the Service
        /// Control Manager.
        /// </summary>
        public JallavikStatisticServiceInstaller()
        {
            try
            {
                ServiceProcessInstaller process_install = new ServiceProcessInstaller();
                // LocalSystem means no user account or password is requested during installation.
                process_install.Account = ServiceAccount.LocalSystem;

                ServiceInstaller service_install = new ServiceInstaller();
                service_install.ServiceName = new ServiceWorker().ServiceName;
                service_install.DisplayName = "JALLAVIK Statistic Service";
                service_install.Description = "Dieser Dienst erstellte Kommunikationsstatistiken für den JALLAVIK UC-Server";
                // Automatic start means the service starts at boot without a logon.
                service_install.StartType = ServiceStartMode.Automatic;
                
                Installers.Add(process_install);
                Installers.Add(service_install);
            }
            catch (System.Exception exp)
            {
                // Installer exceptions are written to the console before rethrowing so the cause
                // is visible when installing from a command prompt.
                Console.WriteLine(exp.ToString());
                throw;
            }
        }

        /// <summary>
        /// Bereinigen Sie alle verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung -
        /// ändern Sie den Inhalt dieser Methode nicht mit dem Code-Editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
