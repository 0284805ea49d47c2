/*
 * Answers two XMLA discovery requests by building DataSets that each hold one table.
 * GetDatasources turns the supplied cubes into DataSources rows, and GetCatalogs turns a list of
 * catalog names into Catalogs rows. Both walk their input once and test each item against the
 * request's restrictions through a local exclusion flag. They add a row only when no restriction
 * rejected the item. Nothing is kept between calls, and the caller supplies the cubes, the catalog
 * names and the base URI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jallavik.Analytics.Structures.XMLA;
using Jallavik.Analytics.Settings;

namespace Jallavik.Analytics.Xmla
{
    /// <summary>
    /// This class handles all the requests for discovering Data Sources (DISCOVER_DATASOURCES) and Catalogs (DBSCHEMA_CATALOGS)
    /// </summary>
    public class DatasourceManager
    {

        private List<IDataSource> _statisticsDataSource = new List<IDataSource>();

        #region Constructors

        /// <summary>
        /// Default Constructor for the DatasourceManager
        /// </summary>
        internal DatasourceManager()
		{
		}

        #endregion //Constructors

        #region Private Methods

        private void LoadDataSources()
        {
        }

        #endregion //Private Methods

        #region Public Methods
        
        /// <summary>
        /// Retrieves a list of the available Data Sources on the server
        /// </summary>
        /// <param name="Restrictions">The list of restrictions from the query</param>
        /// <param name="Properties">The set of connection settings to use when returning data</param>
        /// <returns>A System.Data.DataSet containing the DATASOURCE information</returns>
        /// <remarks>
        /// The actual XMLA standard calls this function DISCOVER_DATASOURCES, and returns an XML structure containing
        /// the information requested. The restrictions that can be supplied to this function are :-
        /// DataSourceName
        /// ProviderName
        /// ProviderType
        /// AuthenticationMode
        /// DataSourceDescription
        /// URL
        /// DataSourceInfo
        /// </remarks>
        public DataSet GetDatasources(RestrictionList Restrictions, PropertyList Properties, ServerSettings MySettings, List<ICube> cubes, string UserName, Uri baseUri)
        {
            // Every restriction test below can only exclude a cube, and a null or empty
            // restriction leaves it in. With an empty RestrictionList, the result is one row per
            // cube, in the order of cubes. cubes must not be null, and Restrictions and baseUri
            // are read once per cube.
            DataSet returnSet = new DataSet();

            #region Instantiate Results Table
            DataTable results = new DataTable("DataSources");
            results.Columns.Add("DataSourceName", typeof(string));
            results.Columns.Add("DataSourceDescription", typeof(string));
            results.Columns.Add("URL", typeof(string));
            results.Columns.Add("DataSourceInfo", typeof(string));
            results.Columns.Add("ProviderName", typeof(string));
            // This column holds the list object itself rather than text.
            results.Columns.Add("ProviderTypes", typeof(List<ProviderType>));
            results.Columns.Add("AuthenticationMode", typeof(string));
            #endregion

            #region Instantiate return data structures
            // The list is built once, and this same instance is stored in every row added below,
            // so a change made to it through one row shows in all rows.
            List<ProviderType> ProviderTypes = new List<ProviderType>();
            ProviderTypes.Add(ProviderType.MDP);
            ProviderTypes.Add(ProviderType.TDP);
            #endregion

            #region Loop through the list of cubes, filter and add to the results
            foreach (ICube cube in cubes)
            {
                // True means the current cube is excluded. Each later test can only set it to
                // true, never back to false.
                bool blnFilterMatched = false;
                if (Restrictions.DataSourceName != null)
                {
                    // This is a case-sensitive substring match: the restriction "Sales" keeps a
                    // cube named "SalesEU" and drops one named "sales". The line assigns the flag
                    // rather than only setting it, which is harmless because it is the first test.
                    blnFilterMatched = (!string.IsNullOrEmpty(Restrictions.DataSourceName) && !cube.Name.Contains( Restrictions.DataSourceName));
                }

                if (Restrictions.ProviderTypes != null && Restrictions.ProviderTypes.Count > 0)
                {
                    // A DMP entry anywhere in the list excludes every cube, even when MDP or TDP
                    // is listed as well. A list without DMP excludes nothing.
                    foreach (Jallavik.Analytics.Structures.XMLA.ProviderType pType in Restrictions.ProviderTypes)
                    {
                        //The statistics provider is not a Data Mining Provider
                        if (pType == ProviderType.DMP) { blnFilterMatched = true; }
                    }
                }

                // The restriction is compared as a string to the enum member's name, with exact
                // case, so any value other than "Integrated", even "integrated", drops every cube.
                if (Restrictions.AuthenticationMode != null && Restrictions.AuthenticationMode != AuthenticationModeTypes.Integrated.ToString())
                {
                    blnFilterMatched = true;
                }

                // The restriction is compared case-insensitively to the whole absolute base URI,
                // so a URL restriction keeps rows only when it names this endpoint exactly.
                if (Restrictions.URL != null && !string.IsNullOrEmpty(Restrictions.URL) && Restrictions.URL.ToUpper() != baseUri.AbsoluteUri.ToUpper())
                {
                    blnFilterMatched = true;
                }

                if (!blnFilterMatched)
                { 
                    DataRow newRow = results.NewRow();
                    newRow["DataSourceName"] = cube.Name;
                    newRow["DataSourceDescription"] = cube.Description;
                    newRow["URL"] = baseUri.AbsoluteUri;
                    newRow["DataSourceInfo"] = "Initial Catalog=" + cube.Name + ";";
                    newRow["ProviderName"] = "Jallavik Statistics Services";
                    newRow["ProviderTypes"] = ProviderTypes;
                    newRow["AuthenticationMode"] = AuthenticationModeTypes.Integrated.ToString();
                    // The provider name is tested only after the row is filled, against the fixed
                    // name just written into it, ignoring case. A rejected row is created with
                    // NewRow but never added, so it does not appear in the table.
                    if (Restrictions.ProviderName != null && !string.IsNullOrEmpty(Restrictions.ProviderName) && Restrictions.ProviderName.ToUpper() != ((string)newRow["ProviderName"]).ToUpper())
                    {
                        //don't add this row
                    }
                    else
                    {
                        results.Rows.Add(newRow);
                    }
                }
            }


            #endregion

            #region Assemble the DataSet
            returnSet.Tables.Add(results);
            #endregion
            return returnSet;
        }


        /// <summary>
        /// Keeps the catalog names that contain Restrictions.CatalogName, case-sensitively. A null
        /// or empty CatalogName returns every name in input order, and duplicate names give
        /// duplicate rows.
        /// </summary>
        public DataSet GetCatalogs(RestrictionList Restrictions, PropertyList Properties, ServerSettings MySettings, List<string> catalogList, string UserName, Uri baseUri)
        {
            DataSet returnSet = new DataSet();

            #region Instantiate Results Table
            DataTable results = new DataTable("Catalogs");
            results.Columns.Add("Catalog_Name", typeof(string));
            #endregion

            #region Loop through the list of catalogs, filter and add to the results
            foreach (var catalog in catalogList)
            {
                bool blnFilterMatched = false;
                if (!string.IsNullOrEmpty(Restrictions.CatalogName) && !catalog.Contains(Restrictions.CatalogName))
                {
                    blnFilterMatched = true;
                }

                if (!blnFilterMatched)
                {
                    DataRow newRow = results.NewRow();
                    newRow["Catalog_Name"] = catalog;

                    results.Rows.Add(newRow);
                }
            }


            #endregion

            #region Assemble the DataSet
            returnSet.Tables.Add(results);
            #endregion
            return returnSet;
        }
        #endregion //Public Methods
    }
}
