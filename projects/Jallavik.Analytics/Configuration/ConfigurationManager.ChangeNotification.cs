/*
 * Declares the callback signature for configuration-change notices, which carries a
 * ConfigurationManager category, and a flags enum of registry change filters.
 */
using System;
using System.Security.AccessControl;

using Jallavik.Statistic.Services.SDK;

using NLog;

namespace Jallavik.Analytics.Configuration
{
    public delegate void ConfigurationChanged(ConfigurationManager.ConfigurationCategory category);

    [Flags]
    public enum RegChangeNotifyFilter
    {
        Key = 1,
        Attribute = 2,
        Value = 4,
        Security = 8
    }
}
