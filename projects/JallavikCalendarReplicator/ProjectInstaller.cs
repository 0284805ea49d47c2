using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

using Jallavik.Shared;

namespace Jallavik.Client.CalendarReplicator
{
    /// <summary>
    /// Picked up by installutil through reflection; registers the service to run as LocalSystem and
    /// start automatically.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            // Account Configuration
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
            // LocalSystem has the rights needed to create the event source in WEL.Init on first
            // start.
            processInstaller.Account = ServiceAccount.LocalSystem;

            // Define all necessary initial values at the ReplicationService-Class itself
            // – in order to get away with having to repeat it here.
            ReplicationService svc = new ReplicationService();

            // Service name is taken from the ReplicationService instance so the installed name and
            // the runtime name cannot drift apart.
            ServiceInstaller serviceInstaller = new ServiceInstaller();

            // Service Name
            serviceInstaller.ServiceName = svc.ServiceName;

            // Starttyp and DisplayName Configuration
            serviceInstaller.StartType = ServiceStartMode.Automatic;
            // Display name comes from the native OEM library, so pcoem3.dll must be loadable while
            // installing, not only at run time.
            serviceInstaller.DisplayName = Pcoem.OEMGetString(Pcoem.Constants.PCOEM_RegEEWSCalSvc);

            // Description Configuration
            serviceInstaller.Description = "This service replicates the exchange calendar entries to the UCServer";

            // Add the installers to the Installers collection. 
            Installers.AddRange(new Installer[] {
                processInstaller,
                serviceInstaller});
        }
    }
}
