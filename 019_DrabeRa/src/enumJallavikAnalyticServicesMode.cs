using System.ServiceProcess;
using System.Configuration.Install;


using System.Resources;
using Microsoft.Win32;

using DrabeRa.JallavikStatisticServicesProxy;
using DrabeRa.Services.TaskScheduler;
using DrabeRa.TemplateLoader;


using DrabeRa.AccountManagementAPI;
using DrabeRa.AccountManagementAPI.LdapApi;
using NLog;
using System.Timers;
using DrabeRa.Services.UserProfiles;
using DrabeRa.Services.DataExport;

namespace DrabeRa
{
    /// <summary>
    /// The numeric values are the ones exchanged with the statistics service, so they must not be
    /// renumbered.
    /// </summary>
    public enum enumJallavikAnalyticServicesMode
    {
        UNKNOWNED = 0,
        LICENSED = 1,
        TRAIL = 2,
        TEST = 3
    }
}
