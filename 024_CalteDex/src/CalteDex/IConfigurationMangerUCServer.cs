/*
 * Supplies the UC server IP protocol, connection string, admin credentials and logging
 * configuration.
 */
using System;

namespace CalteDex
{
    public interface IConfigurationMangerUCServer
    {
        IP_PROTOCOL GetIPProtocol();

        String GetUcServerConnection();

        String GetUcServerAdminUser();
        
        String GetUcServerAdminPassword();

        NLog.Config.LoggingConfiguration GetLogConfiguration();
    }
}
