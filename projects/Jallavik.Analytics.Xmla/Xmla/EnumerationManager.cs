/*
 * Builds the DISCOVER_ENUMERATORS rowset as a single Enumerators table. Each row pairs an
 * enumeration's name, description and type with one of its elements and that element's value. All
 * rows are fixed text in the code, and the request's EnumName restrictions only choose which
 * enumerations' blocks are written. Blocks always come out in the order written here, whatever
 * order the restrictions arrive in, and every value is stored as a string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jallavik.Analytics.Settings;
using Jallavik.Analytics.Structures.XMLA;

namespace Jallavik.Analytics.Xmla {
    /// <summary>
    /// Handles the methods required to output the DISCOVER_ENUMERATORS structure
    /// </summary>
    public class EnumerationManager {
    /// <summary>
    /// Returns a DataSet with exactly one table. The table may have no rows when the restrictions
    /// name no enumeration listed here.
    /// </summary>
    public DataSet GetEnumerators(RestrictionList Restrictions, PropertyList Properties, ServerSettings MySettings, string UserName, Uri baseUri) {
        #region Instantiate return structures
        DataSet MyDataSet = new DataSet();
        // Every Rows.Add call below passes six values by position in this column order, so adding
        // or moving a column means changing every one of those calls.
        DataTable MyTable = new DataTable("Enumerators");
        MyTable.Columns.Add("EnumName", typeof(string));
        MyTable.Columns.Add("EnumDescription", typeof(string));
        MyTable.Columns.Add("EnumType", typeof(string));
        MyTable.Columns.Add("ElementName", typeof(string));
        MyTable.Columns.Add("ElementDescription", typeof(string));
        MyTable.Columns.Add("ElementValue", typeof(string));
        #endregion
        #region Handle Filters
        // Upper-casing each restriction makes matching case-insensitive but whole-name:
        // "treeoptype" selects the TreeOpType block, while "TreeOp" selects nothing. This differs
        // from the substring matching in DatasourceManager.
        List<string> EnumFilter = new List<string>();
        // Restrictions.EnumName must not be null, since foreach over null throws. An empty list
        // leaves EnumFilter empty, which selects every block.
        foreach (string EnumName in Restrictions.EnumName) { EnumFilter.Add(EnumName.ToUpper()); }

        // Each block is written when no restriction was given or when its upper-case name was
        // requested. For example, requesting "FormatType" and "ProviderType" yields 3 + 3 = 6
        // rows, and an unknown name alone yields an empty table.
        if (EnumFilter.Count == 0 || EnumFilter.Contains("CONTENTTYPE")) {
        // ElementValue is stored as the text "1", not a number, because its column is typed
        // string.
        MyTable.Rows.Add("ContentType", "The type of content returned from a Discover or Execute method", "String", "Schema", "Return only the schema of the request", "1");
        MyTable.Rows.Add("ContentType", "The type of content returned from a Discover or Execute method", "String", "Data", "Return only the data of the request", "2");
            MyTable.Rows.Add("ContentType", "The type of content returned from a Discover or Execute method", "String", "SchemaData", "Return both the schema and the data of the request", "3");
        }
        if (EnumFilter.Count == 0 || EnumFilter.Contains("AXISFORMATTYPE")) {
            // This block follows the same pattern as ContentType: three elements with the values
            // "1" to "3".
            MyTable.Rows.Add("AxisFormatType", "The format of the axis for a Multi Dimensional dataset", "String", "TupleFormat", "The dataset includes Tuple elements", "1");
            MyTable.Rows.Add("AxisFormatType", "The format of the axis for a Multi Dimensional dataset", "String", "ClusterFormat", "The dataset includes CrossProduct elements", "2");
            MyTable.Rows.Add("AxisFormatType", "The format of the axis for a Multi Dimensional dataset", "String", "CustomFormat", "A custom dataset format", "3");
        }
        if (EnumFilter.Count == 0 || EnumFilter.Contains("FORMATTYPE")) {
            // These three elements are the names the format setting is given in, with the values
            // "1" to "3".
            MyTable.Rows.Add("FormatType", "The format of the data to return", "String", "Tabular", "Returns a flat or hierarchical rowset", "1");
            MyTable.Rows.Add("FormatType", "The format of the data to return", "String", "MultiDimensional", "Returns a multi-dimensional dataset", "2");
            MyTable.Rows.Add("FormatType", "The format of the data to return", "String", "Native", "Returns whatever is deemed to be the most appropriate for the query", "3");
        }
        if (EnumFilter.Count == 0 || EnumFilter.Contains("MDXSUPPORTTYPE")) {
            // This enumeration has only one element, so selecting it adds a single row.
            MyTable.Rows.Add("MDXSupportType", "Indicates the level of MDX Support", "String", "Core", "Indicates core level MDX Support", "1");
        }
        if (EnumFilter.Count == 0 || EnumFilter.Contains("STATESUPPORTTYPE")) {
            // These two elements list the state-support levels, with "None" as "1".
            MyTable.Rows.Add("StateSupportType", "Indicates the level of State Support available", "String", "None", "No Support for saving state", "1");
            MyTable.Rows.Add("StateSupportType", "Indicates the level of State Support available", "String", "Sessions", "Indicates support for using sessions for saving state", "2");
        }
        if (EnumFilter.Count == 0 || EnumFilter.Contains("TREEOPTYPE")) {
            // These values are powers of two, 1, 2, 4, 8, 16 and 32, unlike the counting sequences
            // in the other blocks. Each is a distinct bit, so a sum of them decodes to one set
            // only: 9 can only be CHILDREN (1) + SELF (8).
            MyTable.Rows.Add("TreeOpType", "Indicates the desired tree operation", "String", "MDTREEOP_CHILDREN", "Returns children of the selected member", "1");
            MyTable.Rows.Add("TreeOpType", "Indicates the desired tree operation", "String", "MDTREEOP_SIBLINGS", "Returns the siblings of the selected member", "2");
            MyTable.Rows.Add("TreeOpType", "Indicates the desired tree operation", "String", "MDTREEOP_PARENT", "Returns the parent of the selected member", "4");
            MyTable.Rows.Add("TreeOpType", "Indicates the desired tree operation", "String", "MDTREEOP_SELF", "Returns the selected member", "8");
            MyTable.Rows.Add("TreeOpType", "Indicates the desired tree operation", "String", "MDTREEOP_DESCENDANTS", "Returns the descendants of the selected member", "16");
            MyTable.Rows.Add("TreeOpType", "Indicates the desired tree operation", "String", "MDTREEOP_ANCESTORS", "Returns the ancestors of the selected member", "32");
        }
        if (EnumFilter.Count == 0 || EnumFilter.Contains("REQUESTTYPES")) {
            // There are 17 elements, numbered "1" to "17" in the listed order. The numbers are
            // literal text and are not read from the RequestTypes enum.
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "DISCOVER_DATASOURCES", "Returns the discover datasources rowset", "1");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "DISCOVER_PROPERTIES", "Returns the discover properties rowset", "2");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "DISCOVER_SCHEMA_ROWSETS", "Returns the discover schema rowsets rowset", "3");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "DISCOVER_ENUMERATORS", "Returns the discover enumerators rowset", "4");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "DISCOVER_KEYWORDS", "Returns the discover keywords rowset", "5");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "DISCOVER_LITERALS", "Returns the discover literals rowset", "6");
            // DiscoveryManager.Discover has no case naming DISCOVER_XML_METADATA or
            // MDSCHEMA_CUBES, so such requests get its default DataSet with no tables.
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "DISCOVER_XML_METADATA", "Returns the discover XML Metadata rowset", "7");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "DBSCHEMA_CATALOGS", "Returns the DBSchema Catalogs rowset", "8");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "MDSCHEMA_ACTIONS", "Returns the MDSchema Catalogs rowset", "9");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "MDSCHEMA_CUBES", "Returns the MDSchema Cubes rowset", "10");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "MDSCHEMA_DIMENSIONS", "Returns the MDSchema Dimensions rowset", "11");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "MDSCHEMA_FUNCTIONS", "Returns the MDSchema Functions rowset", "12");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "MDSCHEMA_HIERARCHIES", "Returns the MDSchema Hierarchies rowset", "13");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "MDSCHEMA_MEASURES", "Returns the MDSchema Measures rowset", "14");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "MDSCHEMA_MEMBERS", "Returns the MDSchema Members rowset", "15");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "MDSCHEMA_PROPERTIES", "Returns the MDSchema Properties rowset", "16");
            MyTable.Rows.Add("RequestTypes", "Determines the returned rowset from an XMLA Discover method", "String", "MDSCHEMA_SETS", "Returns the MDSchema Sets rowset", "17");
        }
        if (EnumFilter.Count == 0 || EnumFilter.Contains("PROVIDERTYPE")) {
            // These values are literal strings from "1" to "3". DatasourceManager excludes every
            // data source when DMP is among the requested provider types.
            MyTable.Rows.Add("ProviderType", "The types of connection supported by this provider", "String", "TDP", "Indicates a Tabular Data Provider", "1");
            MyTable.Rows.Add("ProviderType", "The types of connection supported by this provider", "String", "MDP", "Indicates a Multi-Dimensional Data Provider", "2");
            MyTable.Rows.Add("ProviderType", "The types of connection supported by this provider", "String", "DMP", "Indicates a Data Mining Provider", "3");
        }
        // Either spelling of the restriction selects this block, and the rows are named
        // AuthenticationModeType in both cases.
        if (EnumFilter.Count == 0 || EnumFilter.Contains("AUTHORISATIONMODETYPE") || EnumFilter.Contains("AUTHENTICATIONMODETYPE")) {
            MyTable.Rows.Add("AuthenticationModeType", "The types of authentication mode supported by this provider", "String", "Unauthenticated", "The provider requires no username or password", "1");
            MyTable.Rows.Add("AuthenticationModeType", "The types of authentication mode supported by this provider", "String", "Authenticated", "The provider requires a plain username and password", "2");
            // Integrated is the mode DatasourceManager writes into every DataSources row, and it
            // is the only AuthenticationMode restriction value that keeps rows there.
            MyTable.Rows.Add("AuthenticationModeType", "The types of authentication mode supported by this provider", "String", "Integrated", "The provider requires integrated system authentication", "3");
        }
        if (EnumFilter.Count == 0 || EnumFilter.Contains("PROPERTYACCESSTYPE")) {
            // These are the same three names that PropertyManager stores as PropertyAccessTypes
            // values in its Properties rows.
            MyTable.Rows.Add("PropertyAccessType", "The types of access a property supports", "String", "Read", "Permits Read-Only access", "1");
            MyTable.Rows.Add("PropertyAccessType", "The types of access a property supports", "String", "Write", "Permits Write-Only access", "2");
            MyTable.Rows.Add("PropertyAccessType", "The types of access a property supports", "String", "ReadWrite", "Permits both Read & Write Access", "3");
        }
        if (EnumFilter.Count == 0 || EnumFilter.Contains("SCHEMAROWSETS")) {
            // There are 11 elements here, numbered "1" to "11" by position.
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "DBSCHEMA_CATALOGS", "Returns a list of the Catalogs (Cubes) available on the server", "1");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_ACTIONS", "Returns a list of available actions on the server", "2");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_CUBES", "Returns a list of available cubes on the server (which in Cubed is the same as the catalogs)", "3");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_DIMENSIONS", "Returns a list of the dimensions in the selected cube", "4");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_FUNCTIONS", "Returns a list of the MDX and external functions available", "5");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_HIERARCHIES", "Returns a list of the hierarchies in the cube", "6");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_MEASURES", "Returns a list of the measures available in the selected cube", "7");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_MEMBERS", "Returns a list of the members available in the selected cube", "8");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_PROPERTIES", "Returns a list of the properties on the server", "9");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_SETS", "Returns a list of the sets available in the selected cube", "10");
            MyTable.Rows.Add("SchemaRowsets", "Contains the Schema Rowsets that can be returned through the DISCOVER_SCHEMA_ROWSETS option", "String", "MDSCHEMA_KPIS", "Returns a list of the KPIs available in the selected cube", "11");
        }
        #endregion
        // The table is added even when it has no rows, so the caller always finds exactly one
        // table.
        MyDataSet.Tables.Add(MyTable);
        return MyDataSet;
    }
    }
}
