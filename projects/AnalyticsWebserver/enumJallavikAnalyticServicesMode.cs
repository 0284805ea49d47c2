/*
 * Declares the analytics service modes, with UNKNOWNED as the zero value an unassigned field of
 * this enum holds.
 */
using System.ServiceProcess;
using System.Configuration.Install;


using System.Resources;
using Microsoft.Win32;

using DrabeRa.JallavikStatisticServicesProxy;
using DrabeRa.Services.TaskScheduler;


using NLog;
using System.Timers;
using DrabeRa.Services.DataExport;

namespace DrabeRa
{
    public enum enumJallavikAnalyticServicesMode
    {
        UNKNOWNED = 0,
        LICENSED = 1,
        TRIAL = 2,
        TEST = 3
    }
}
