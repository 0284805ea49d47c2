/*
 * Builds the DISCOVER_PROPERTIES rowset as one Properties table with a row for each supported
 * property. Each row gives the property's name, description, type label, access mode, required
 * flag and current value as text. The connection-level values, Admin, Catalog, ConnectionString,
 * Cube and Timeout, come from MyConnection, and the rest come from the request's PropertyList.
 * PropertyName restrictions choose which of the sixteen fixed rows appear, and the chosen rows
 * keep their written order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jallavik.Analytics.Settings;
using Jallavik.Analytics.Structures.XMLA;

namespace Jallavik.Analytics.Xmla
{
    /// <summary>
    /// Handles the data for the Discover_Properties schema rowset
    /// </summary>
    public class PropertyManager
    {
        /// <summary>
        /// With no restriction, every row is built, so Restrictions.PropertyName, Properties and
        /// MyConnection are all read and must not be null. With a restriction, only the objects
        /// behind the selected rows are read.
        /// </summary>
        public DataSet GetProperties(RestrictionList Restrictions, PropertyList Properties, ServerSettings MySettings, string UserName, Uri baseUri, ConnectionParameters MyConnection)
        {
            DataSet MyDataSet = new DataSet();
            DataTable MyTable = new DataTable("Properties");
            MyTable.Columns.Add("PropertyName", typeof(System.String));
            MyTable.Columns.Add("PropertyDescription", typeof(System.String));
            MyTable.Columns.Add("PropertyType", typeof(System.String));
            // This column holds PropertyAccessTypes enum values themselves, not their names as
            // text.
            MyTable.Columns.Add("PropertyAccessType", typeof(PropertyAccessTypes));
            MyTable.Columns.Add("IsRequired", typeof(System.Boolean));
            MyTable.Columns.Add("Value", typeof(System.String));

            List<string> PropertyFilter = new List<string>();
            // Upper-casing the names makes matching case-insensitive and whole-name. A restriction
            // of "catalog" returns only the Catalog row, not Cube, even though both rows show the
            // same value.
            foreach (string PropertyName in Restrictions.PropertyName) { PropertyFilter.Add(PropertyName.ToUpper()); }

            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("ADMIN"))
            {
                // The bool is converted with ToString, so the Value column holds "True" or
                // "False".
                MyTable.Rows.Add("Admin", "Defines whether a user is connector as an administator or not", "Boolean", PropertyAccessTypes.Read, false, MyConnection.Admin.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("AXISFORMAT"))
            {
                // AxisFormat is the only row whose IsRequired is true.
                MyTable.Rows.Add("AxisFormat", "Defines the axis format to return query results in", "EnumString", PropertyAccessTypes.Write, true, Properties.AxisFormat.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("BEGINRANGE"))
            {
                MyTable.Rows.Add("BeginRange", "Defines the start of the cell range to return", "Integer", PropertyAccessTypes.Write, false, Properties.BeginRange.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("CATALOG"))
            {
                // Catalog and the Cube row below both report MyConnection.Cube, so they always
                // show the same value.
                MyTable.Rows.Add("Catalog", "The name of the cube which is currently connected", "String", PropertyAccessTypes.ReadWrite, false, MyConnection.Cube);
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("CONNECTIONSTRING"))
            {
                MyTable.Rows.Add("ConnectionString", "The connection string used to establish this connection", "String", PropertyAccessTypes.ReadWrite, false, MyConnection.ConnectionString);
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("CONTENT"))
            {
                MyTable.Rows.Add("Content", "The type of content requested", "EnumString", PropertyAccessTypes.Write, false, Properties.Content.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("CUBE"))
            {
                MyTable.Rows.Add("Cube", "The cube which has been connected to", "String", PropertyAccessTypes.ReadWrite, false, MyConnection.Cube);
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("DATASOURCEINFO"))
            {
                // This value comes from the request's PropertyList. It is not rebuilt from the
                // cube name in the way GetDatasources writes "Initial Catalog=<name>;".
                MyTable.Rows.Add("DataSourceInfo", "The specific data source info for this cube", "String", PropertyAccessTypes.ReadWrite, false, Properties.DataSourceInfo.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("ENDRANGE"))
            {
                MyTable.Rows.Add("EndRange", "Defines the end of the cell range to return", "Integer", PropertyAccessTypes.Write, false, Properties.EndRange.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("FORMAT"))
            {
                MyTable.Rows.Add("Format", "The format of the returned result set", "EnumString", PropertyAccessTypes.Write, false, Properties.Format.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("LOCALEIDENTIFIER"))
            {
                MyTable.Rows.Add("LocaleIdentifier", "The identifier of the current locale", "Integer", PropertyAccessTypes.ReadWrite, false, Properties.LocaleIdentifier.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("MDXSUPPORT"))
            {
                MyTable.Rows.Add("MDXSupport", "The extent of MDX Support provided by this provider", "EnumString", PropertyAccessTypes.Read, false, Properties.MDXSupport.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("PROVIDERNAME"))
            {
                // ProviderName and ProviderVersion are stored as they are, while the other
                // PropertyList values go through ToString to fit the string-typed Value column.
                MyTable.Rows.Add("ProviderName", "The name of the provider", "String", PropertyAccessTypes.Read, false, Properties.ProviderName);
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("PROVIDERVERSION"))
            {
                MyTable.Rows.Add("ProviderVersion", "The version of the provider", "String", PropertyAccessTypes.Write, false, Properties.ProviderVersion);
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("STATESUPPORT"))
            {
                MyTable.Rows.Add("StateSupport", "The level of state support provided", "EnumString", PropertyAccessTypes.Read, false, Properties.StateSupport.ToString());
            }
            if (PropertyFilter.Count == 0 || PropertyFilter.Contains("TIMEOUT"))
            {
                // This value is read from the connection, not from the request's PropertyList.
                MyTable.Rows.Add("Timeout", "The number of seconds before a connection is ended", "Integer", PropertyAccessTypes.ReadWrite, false, MyConnection.Timeout.ToString());
            }

            // The table is added even when a restriction matched no property, so the caller always
            // receives one table.
            MyDataSet.Tables.Add(MyTable);
            return MyDataSet;
        }
    }
}
