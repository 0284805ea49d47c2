/*
 * Declares the callback signature that reports which configuration category changed.
 */
namespace Jallavik.Analytics.Configuration
{
    public delegate void ConfigurationChanged(ConfigurationManager.ConfigurationCategory category); 
}
