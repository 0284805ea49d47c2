/*
 * Copies the fields of an XMLA PropertyList into a string-keyed Hashtable so callers can read them
 * by name, as Execute does with Catalog and Cube.
 */
using System.Data;

using Jallavik.Analytics.Structures.XMLA;
using CalteDex;
using System.Collections;
using System.ServiceModel;

namespace Jallavik.Analytics.DataService
{
	public class JallavikAnalyticsProperties : IJallavikAnalyticsProperties
	{
		private Hashtable _parameters = new Hashtable();

        public JallavikAnalyticsProperties(PropertyList properties)
        {
            // Hashtable.Add throws on a repeated key, so each name added here must stay unique.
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

		/// <summary>
		/// Lookup is case-sensitive. An unknown name returns null, and so does a field that was
		/// null in the source list.
		/// </summary>
		public object GetPropertyValue(string name)
		{
			if (_parameters.ContainsKey(name))
			{
				return _parameters[name];
			}

			return null;
		}
	}
}
