/*
 * Routes an XMLA discover request by its request type to the code that builds the answer. Data
 * sources and catalogs come from a fresh DatasourceManager, while enumerators, properties and
 * schema rowsets come from their own managers. Keywords and literals get empty tables that only
 * declare their columns. The listed MDSCHEMA types and any unlisted type get a DataSet with no
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Jallavik.Analytics.Settings;
using Jallavik.Analytics.Structures.XMLA;
using Jallavik.Analytics.Xmla.Datasource;

namespace Jallavik.Analytics.Xmla
{
    public class DiscoveryManager
    {
        /// <summary>
        /// Each handler gets only some of the arguments: cubes goes to data sources, categoryList
        /// serves as the catalog list for DBSCHEMA_CATALOGS, and MyConnection is passed only for
        /// DISCOVER_PROPERTIES.
        /// </summary>
        public DataSet Discover(RequestTypes RequestType, RestrictionList Restrictions, PropertyList Properties, List<string> categoryList, List<ICube> cubes, ServerSettings MySettings, string UserName, Uri baseUri, ConnectionParameters MyConnection)
        {
            switch (RequestType)
            {
                case RequestTypes.DISCOVER_DATASOURCES:

                    // A new manager is made per request; DatasourceManager's constructor is
                    // internal, so only code in this assembly can create one.
                    DatasourceManager datasourceManager = new DatasourceManager();
                    return datasourceManager.GetDatasources(Restrictions, Properties, MySettings, cubes, UserName, baseUri);

                case RequestTypes.DISCOVER_ENUMERATORS:

                    EnumerationManager enumerationManager = new EnumerationManager();
                    return enumerationManager.GetEnumerators(Restrictions, Properties, MySettings, UserName, baseUri);

                case RequestTypes.DISCOVER_KEYWORDS:

                    DataSet Keywords = new DataSet();
                    DataTable keywordsTable = new DataTable("Keywords");
                    keywordsTable.Columns.Add("Keyword", typeof(System.String));
                    Keywords.Tables.Add(keywordsTable);

                    return Keywords;

                case RequestTypes.DISCOVER_LITERALS:
                    DataSet Literals = new DataSet();
                    // The table name becomes the row element when the set is written with
                    // DataSet.WriteXml, and XmlaRowSet renames that element to row; with no rows
                    // added, only the schema carries content.
                    DataTable tableLiterals = new DataTable("Liternals");
                    tableLiterals.Columns.Add("LiteralName", typeof(System.String));
                    tableLiterals.Columns.Add("LiteralValue", typeof(System.String));
                    tableLiterals.Columns.Add("LiteralInvalidChars", typeof(System.String));
                    tableLiterals.Columns.Add("LiteralInvalidStartingChars", typeof(System.String));
                    // Int32, which XmlaRowSet's type mapping writes as xsd:int.
                    tableLiterals.Columns.Add("LiteralMaxLength", typeof(System.Int32));

                    Literals.Tables.Add(tableLiterals);
                    return Literals;

                case RequestTypes.DISCOVER_PROPERTIES:

                    PropertyManager propertyManager = new PropertyManager();
                    return propertyManager.GetProperties(Restrictions, Properties, MySettings, UserName, baseUri,MyConnection);

                case RequestTypes.DISCOVER_SCHEMA_ROWSETS:

                    SchemaManager schemaManager = new SchemaManager();
                    return schemaManager.GetSchemaRowsets(Restrictions, Properties, MySettings, UserName, baseUri);

                case RequestTypes.DBSCHEMA_CATALOGS:

                    DatasourceManager xdatasourceManager = new DatasourceManager();
                    return xdatasourceManager.GetCatalogs(Restrictions, Properties, MySettings, categoryList, UserName, baseUri);

                case RequestTypes.MDSCHEMA_ACTIONS:
                case RequestTypes.MDSCHEMA_DIMENSIONS:
                case RequestTypes.MDSCHEMA_FUNCTIONS:
                case RequestTypes.MDSCHEMA_HIERARCHIES:
                case RequestTypes.MDSCHEMA_MEASURES:
                case RequestTypes.MDSCHEMA_MEMBERS:
                case RequestTypes.MDSCHEMA_PROPERTIES:
                case RequestTypes.MDSCHEMA_SETS:
                case RequestTypes.MDSCHEMA_KPIS:
                default:
                    // A DataSet with no tables makes XmlaRowSet.CreateFromDataSet return an empty
                    // string rather than a rowset.
                    return new DataSet();
            }
        }

    }
}
