/*
 * Routes an XMLA Discover request, by RequestType alone, to the code that builds its rowset.
 * Datasource and catalog requests go to a new DatasourceManager, and enumerator, property and
 * schema-rowset requests go to their own managers. Keyword and literal requests get a table with
 * columns but no rows. Every other request type returns a DataSet with no tables at all.
 */
using System;
using System.Collections.Generic;
using Jallavik.Analytics.Settings;
using Jallavik.Analytics.Structures.XMLA;
using System.Data;

namespace Jallavik.Analytics.Xmla {
    /// <summary>
    /// The main controller class for managing discover requests
    /// </summary>
    public class DiscoveryManager {
        /// <summary>
        /// Handles the routing of discover actions to the required method
        /// </summary>
        /// <param name="RequestType">The Request Type of the discover being performed</param>
        /// <param name="Restrictions">The list of restrictions being performed</param>
        /// <param name="Properties">The list of connection properties</param>
        /// <returns>DataSet</returns>
        public DataSet Discover(Jallavik.Analytics.Structures.XMLA.RequestTypes RequestType, RestrictionList Restrictions, PropertyList Properties, List<string> categoryList, List<ICube> cubes, ServerSettings MySettings, string UserName, Uri baseUri, ConnectionParameters MyConnection) {
        #region Indirecting the call
        // Each branch creates its manager anew, so no state carries between requests. Each branch
        // passes on only the arguments its builder takes: cubes reach only DISCOVER_DATASOURCES
        // and categoryList only DBSCHEMA_CATALOGS.
        switch (RequestType) {
        /* Natively implemented or core discover methods */
        case RequestTypes.DISCOVER_DATASOURCES:
            DatasourceManager MyDataSources = new DatasourceManager();
            return MyDataSources.GetDatasources(Restrictions, Properties, MySettings, cubes, UserName, baseUri);

        case RequestTypes.DISCOVER_ENUMERATORS:
            EnumerationManager MyEnumerators = new EnumerationManager();
            return MyEnumerators.GetEnumerators(Restrictions, Properties, MySettings, UserName, baseUri);

        // The client receives a valid one-column rowset that has no rows, rather than no table.
        case RequestTypes.DISCOVER_KEYWORDS:
            DataSet MyKeywords = new DataSet();
            DataTable keywordTable = new DataTable("Keywords");
            keywordTable.Columns.Add("Keyword", typeof(string));
            MyKeywords.Tables.Add(keywordTable);
            return MyKeywords;

        case RequestTypes.DISCOVER_LITERALS:
            DataSet MyLiterals = new DataSet();
            // This table, like the keyword table, is returned with its schema and no rows.
            // LiteralMaxLength is typed int, and the other four columns hold strings.
            DataTable literalsTable = new DataTable("Liternals");
            literalsTable.Columns.Add("LiteralName", typeof(string));
            literalsTable.Columns.Add("LiteralValue", typeof(string));
            literalsTable.Columns.Add("LiteralInvalidChars", typeof(string));
            literalsTable.Columns.Add("LiteralInvalidStartingChars", typeof(string));
            literalsTable.Columns.Add("LiteralMaxLength", typeof(int));
            MyLiterals.Tables.Add(literalsTable);
            return MyLiterals;

        case RequestTypes.DISCOVER_PROPERTIES:
            PropertyManager MyProperties = new PropertyManager();
                // Only this branch receives MyConnection, which supplies the connection-dependent
                // property values.
                return MyProperties.GetProperties(Restrictions, Properties, MySettings, UserName, baseUri, MyConnection);

        case RequestTypes.DISCOVER_SCHEMA_ROWSETS:
            SchemaManager MySchemaRowsets = new SchemaManager();
            return MySchemaRowsets.GetSchemaRowsets(Restrictions, Properties, MySettings, UserName, baseUri);

        case RequestTypes.DBSCHEMA_CATALOGS:
            DatasourceManager MyCatalogs = new DatasourceManager();
            // categoryList becomes the list of names that GetCatalogs filters by CatalogName.
            return MyCatalogs.GetCatalogs(Restrictions, Properties, MySettings, categoryList, UserName, baseUri);

        /* OLAP Discover methods NOT natively implemented (currently) */
        case RequestTypes.MDSCHEMA_ACTIONS:
        case RequestTypes.MDSCHEMA_DIMENSIONS:
        case RequestTypes.MDSCHEMA_FUNCTIONS:
        case RequestTypes.MDSCHEMA_HIERARCHIES:
        case RequestTypes.MDSCHEMA_MEASURES:
        case RequestTypes.MDSCHEMA_MEMBERS:
        case RequestTypes.MDSCHEMA_PROPERTIES:
        case RequestTypes.MDSCHEMA_SETS:
        case RequestTypes.MDSCHEMA_KPIS:
        // Any request type without its own case also ends here. The result has zero tables, unlike
        // the keyword and literal branches, which return one empty table.
        default:
                return new DataSet();
        }
        #endregion
            
        }
    }
}
