using NLog.Config;

namespace CalteDex
{
    /// <summary>
    /// Defines an interface for a configuration manager that is exchange between UCServer Access Layer assembly to accessing and external provide correct configuration settings.
    /// </summary>
    /// <remarks>
    /// UCServer Access Layer even and every single Wallboard Engine could provide its own ConfigManager with function included. Implement the interface
    /// and out-source the configuration firmware project.
    /// </remarks>
    public interface IConfigurationMangerUCServer
    {
        /// <summary>
        /// Gets the configuration for NLog logging.
        /// </summary>
        /// <returns>A <see cref="LoggingConfiguration"/> object containing all correct and valid settings anf file target infos.</returns>
        LoggingConfiguration GetLogConfiguration();

        /// <summary>
        /// Gets the IP protocol.
        /// </summary>
        /// <returns></returns>
        IP_PROTOCOL GetIPProtocol();

        /// <summary>
        /// Returns connection data for the server; the format is the implementation's choice.
        /// </summary>
        string GetUcServerConnection();

        string GetUcServerAdminUser();

        string GetUcServerAdminPassword();

        bool IsUCServerTLSRequired();
    }

    /// <summary>
    /// Values match the Windows socket address family numbers, so keep them when passing to socket
    /// calls.
    /// </summary>
    public enum IP_PROTOCOL
    {
        AF_UNSPEC = 0, //Unspecified                    
        AF_INET = 2, //Internetwork: UDP, TCP, etc.    
        AF_INET6 = 23,
    }
}
