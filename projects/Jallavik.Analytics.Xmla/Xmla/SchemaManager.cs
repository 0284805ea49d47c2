/*
 * Builds a DataSet holding one SchemaRowsets table, with a row for each supported schema rowset
 * giving its name, the restriction column names it accepts and a description. The requested schema
 * names are upper-cased first. An empty request returns all sixteen rows; otherwise only rows
 * whose name exactly matches one of the requested names are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallavik.Analytics.Structures.XMLA;
using Jallavik.Analytics.Settings;
using System.Data;
using Jallavik.Analytics.Xmla;

namespace Jallavik.Analytics.Xmla
{
    public class SchemaManager
    {
        public DataSet GetSchemaRowsets(RestrictionList Restrictions, PropertyList Properties, ServerSettings MySettings, String UserName, System.Uri baseUri)
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("SchemaRowsets");
			dt.Columns.Add("SchemaName", typeof(string));
			// The Restrictions column holds a string array per row, so each row carries its full
			// list of restriction names rather than one joined string.
			dt.Columns.Add("Restrictions", typeof(string[]));
			dt.Columns.Add("Description", typeof(string));


			// Holds the upper-cased requested schema rowset names; "mdschema_cubes" becomes
			// "MDSCHEMA_CUBES" and matches exactly one row.
			List<string> Catalogs = new List<string>();
			foreach( string s in Restrictions.SchemaName)
			{
				Catalogs.Add( s.ToUpper());
			}

			// Each check below applies the same rule: with no requested names the row is included,
			// and otherwise a requested name must equal the rowset name after upper-casing, so
			// duplicates in the request add no extra rows and unknown names add none.
			if ((Catalogs.Count == 0) || (Catalogs.Contains("DISCOVER_DATASOURCES")))
			{
				// Rows are added in this fixed order, whatever order the names were requested in.
				dt.Rows.Add(new object[] { "DISCOVER_DATASOURCES", new string[] { "DataSourceName", "DataSourceDescription", "URL", "ProviderName", "ProviderType", "AuthenticationMode" }, "Returns a list of the cubes on this server" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("DISCOVER_PROPERTIES")))
			{
				dt.Rows.Add(new object[] { "DISCOVER_PROPERTIES", new string[] { "PropertyName" }, "Returns a list of properties supported by Cubed" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("DISCOVER_SCHEMA_ROWSETS")))
			{
				dt.Rows.Add(new object[] { "DISCOVER_SCHEMA_ROWSETS", new string[] { "SchemaName" }, "Returns a list of the schema rowsets available through Cubed" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("DISCOVER_ENUMERATORS")))
			{
				dt.Rows.Add(new object[] { "DISCOVER_ENUMERATORS", new string[] { "EnumName" }, "Returns a list of the enumerators supported by Cubed" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("DISCOVER_KEYWORDS")))
			{
				dt.Rows.Add(new object[] { "DISCOVER_KEYWORDS", new string[] { "Keyword" }, "Returns a list of the keywords used by Cubed" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("DISCOVER_LITERALS")))
			{
				dt.Rows.Add(new object[] { "DISCOVER_LITERALS", new string[] { "LiteralName" }, "Returns a list of the literals used by Cubed" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("DBSCHEMA_CATALOGS")))
            {
                dt.Rows.Add(new object[] { "DBSCHEMA_CATALOGS", new string[] { "Catalog_Name" }, "Returns a list of the catalogs (cubes) available on the server" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("MDSCHEMA_ACTIONS")))
			{
				dt.Rows.Add(new object[] { "MDSCHEMA_ACTIONS", new string[] { "Action_Name" }, "Returns a list of the actions supported by Cubed" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("MDSCHEMA_CUBES")))
			{
				dt.Rows.Add(new object[] { "MDSCHEMA_CUBES", new string[] { "Cube_Name" }, "Returns a list of the Cubes on the server" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("MDSCHEMA_DIMENSIONS")))
			{
				dt.Rows.Add(new object[] { "MDSCHEMA_DIMENSIONS", new string[] { "Dimension_Name", "Cube_Name" }, "Returns a list of the dimensions of cubes on the server" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("MDSCHEMA_FUNCTIONS")))
			{
				dt.Rows.Add(new object[] { "MDSCHEMA_FUNCTIONS", new string[] { "Function_Name" }, "Returns a list of the MDX functions available in Cubed" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("MDSCHEMA_HIERARCHIES")))
			{
				// MDSCHEMA_HIERARCHIES restricts on hierarchy, dimension and cube names, in that
				// order.
				dt.Rows.Add(new object[] { "MDSCHEMA_HIERARCHIES", new string[] { "Hierarchy_Name", "Dimension_Name", "Cube_Name" }, "Returns a list of the hierarchies available" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("MDSCHEMA_MEASURES")))
			{
				dt.Rows.Add(new object[] { "MDSCHEMA_MEASURES", new string[] { "Measure_Name", "Cube_Name" }, "Returns a list of the measures available in the cubes" });
			}
			// MDSCHEMA_MEMBERS lists four restriction names, the most of any row here.
			if ((Catalogs.Count == 0) || (Catalogs.Contains("MDSCHEMA_MEMBERS")))
			{
				dt.Rows.Add(new object[] { "MDSCHEMA_MEMBERS", new string[] { "Member_Name", "Cube_Name", "Level_Number", "Dimension_Name" }, "Returns a list of the members available in the cubes" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("MDSCHEMA_PROPERTIES")))
			{
				dt.Rows.Add(new object[] { "MDSCHEMA_PROPERTIES", new string[] { "Property_Name", "Cube_Name", "Dimension_Name" }, "Returns a list of the properties available in the cubes" });
			}
			if ((Catalogs.Count == 0) || (Catalogs.Contains("MDSCHEMA_SETS")))
			{
				dt.Rows.Add(new object[] { "MDSCHEMA_SETS", new string[] { "Set_Name", "Cube_Name", "Dimension_Name" }, "Returns a list of the sets available in the cubes" });
			}

			// The table is attached even when no row matched, so callers always get a
			// SchemaRowsets table, possibly an empty one.
			ds.Tables.Add(dt);

			return ds;
		}
    }
}
