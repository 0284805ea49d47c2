/*
 * Declares a callback for configuration changes by category, and the mode values for the analytic
 * services.
 */
namespace DrabeRa
{
    public delegate void ConfigurationChanged(ConfigurationManager.ConfigurationCategory category);

    public enum enumJallavikAnalyticServicesMode
    {
        UNKNOWNED,
        LICENSED,
        LESS_LICENSED,
        TRAIL,
        TEST
    }
}
