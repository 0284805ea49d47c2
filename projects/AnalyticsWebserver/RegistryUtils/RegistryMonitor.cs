extern alias analytics;

using Microsoft.Win32;

namespace RegistryUtils
{
    /// <summary>
    /// Watches the key hive\subKey with the registry watcher of the analytics services.
    /// </summary>
    public class RegistryMonitor : analytics::Jallavik.Analytics.Configuration.RegistryMonitor
    {
        public RegistryMonitor(RegistryHive hive, string subKey)
            : base(RegistryKey.OpenBaseKey(hive, RegistryView.Default).OpenSubKey(subKey))
        {
        }
    }
}
