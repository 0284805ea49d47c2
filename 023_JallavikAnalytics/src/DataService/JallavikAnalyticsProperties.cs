/*
 * Copies eleven fixed properties of an XMLA PropertyList into a table keyed by name, so callers
 * such as the module manager can read them by string. Key lookups are case-sensitive, and unknown
 * names return null instead of throwing.
 */
using MelmeDex.SDK;
using System.Collections;
using Jallavik.Analytics.Structures.XMLA; 

namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// XML for Analysis - Produces a list of the names that identifies the data sources
    /// </summary>
    public class JallavikAnalyticsProperties : IJallavikAnalyticsProperties
    {
        #region Fields
        /// <summary>
        /// Filled once in the constructor and only read afterwards.
        /// </summary>
        private Hashtable _parameters = new Hashtable();

        #endregion

        #region Construction
        /// <summary>
        /// C´tor
        /// </summary>
        /// <param name="properties"></param>
        public JallavikAnalyticsProperties(PropertyList properties)
        {
            _parameters.Add("Admin", properties.Admin);
            _parameters.Add("AxisFormat", properties.AxisFormat);
            _parameters.Add("BeginRange", properties.BeginRange);
            _parameters.Add("Catalog", properties.Catalog);
            _parameters.Add("CommandType", properties.CommandType);
            _parameters.Add("ConnectionString", properties.ConnectionString);
            _parameters.Add("Content", properties.Content);
            _parameters.Add("Cube", properties.Cube);
            _parameters.Add("DataSourceInfo", properties.DataSourceInfo);
            _parameters.Add("EndRange", properties.EndRange);
            _parameters.Add("Format", properties.Format);
        }
        #endregion

        public object GetPropertyValue(string name)
        {
            // Checking the key first makes a missing name return null. A stored value can also be
            // null when the matching PropertyList member was null.
            if (_parameters.ContainsKey(name))
            {
                return _parameters[name];
            }
            return null;
        }
    }
}
