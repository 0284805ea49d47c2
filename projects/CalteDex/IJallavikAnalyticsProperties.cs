namespace CalteDex
{
    /// <summary>
    /// Defines an interface for access the dynamic listed properties.
    /// </summary>
    public interface IJallavikAnalyticsProperties
    {
        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        object GetPropertyValue(string name);
    }
}
