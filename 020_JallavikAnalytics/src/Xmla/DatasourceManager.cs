/*
 * Answers the data-source and catalog discover requests by building a one-table DataSet from the
 * given cubes or catalog names, applying the request's restrictions row by row. Each call builds
 * its DataSet from scratch, so nothing carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jallavik.Analytics.Structures.XMLA;
using Jallavik.Analytics.Xmla.Datasource;

namespace Jallavik.Analytics.Xmla
{
	public class DatasourceManager
	{
		#region Private Members

        List<IDataSource> _statisticsDataSource = new List<IDataSource>();

		#endregion

		#region Constructors

		internal DatasourceManager()
		{
		}
		#endregion

		#region Public Methods

		private void LoadDataSources()
		{

		}

        /// <summary>
        /// Each cube starts unfiltered, and any failing restriction marks it. DataSourceName must
        /// be a case-sensitive substring of the cube name ("Sal" keeps "Sales"), ProviderTypes must
        /// not contain DMP, and AuthenticationMode, when non-null, must equal "Integrated" exactly.
        /// URL must match baseUri ignoring case. ProviderName is checked last, against the row's
        /// fixed provider name.
        /// </summary>
        public DataSet GetDatasources(RestrictionList Restrictions, PropertyList Properties, Settings.ServerSettings MySettings, List<ICube> cubes, string UserName, Uri baseUri)
        {
            DataSet result = new DataSet();
            var datatable = new DataTable("DataSources");

            datatable.Columns.Add("DataSourceName", typeof(System.String));
            datatable.Columns.Add("DataSourceDescription", typeof(System.String));
            datatable.Columns.Add("URL", typeof(System.String));
            datatable.Columns.Add("DataSourceInfo", typeof(System.String));
            datatable.Columns.Add("ProviderName", typeof(System.String));
            datatable.Columns.Add("ProviderTypes", typeof(System.Collections.Generic.List<ProviderType>));
            datatable.Columns.Add("AuthenticationMode", typeof(System.String));

            var providerTypes = new System.Collections.Generic.List<ProviderType>();
            providerTypes.Add(ProviderType.MDP);
            providerTypes.Add(ProviderType.TDP);

            foreach (ICube cube in cubes)
            {
                bool filteredIt = false;

                if (Restrictions.DataSourceName != null)
                {
                    // Plain assignment works because this is the first check for each cube; the
                    // later checks can only set the flag, never clear it.
                    filteredIt = !string.IsNullOrEmpty(Restrictions.DataSourceName) && !cube.Name.Contains(Restrictions.DataSourceName);
                }

                if (Restrictions.ProviderTypes != null && Restrictions.ProviderTypes.Count > 0)
                {
                    foreach (ProviderType providerType in Restrictions.ProviderTypes)
                    {
                        if (providerType == ProviderType.DMP)
                        {
                            filteredIt = true;
                        }
                    }
                }

                if (Restrictions.AuthenticationMode != null)
                {
                    if (Restrictions.AuthenticationMode != AuthenticationModeTypes.Integrated.ToString())
                    {
                        filteredIt = true;
                    }
                }

                if (Restrictions.URL != null && !string.IsNullOrEmpty(Restrictions.URL) && Restrictions.URL.ToUpper() != baseUri.AbsoluteUri.ToUpper())
                {
                    filteredIt = true;
                }

                if (!filteredIt)
                {
                    DataRow line = datatable.NewRow();
                    line["DataSourceName"] = cube.Name;
                    line["DataSourceDescription"] = cube.Description;
                    line["URL"] = baseUri.AbsoluteUri;
                    // Names the cube as the initial catalog, e.g. "Initial Catalog=Sales;".
                    line["DataSourceInfo"] = "Initial Catalog=" + cube.Name + ";";
                    line["ProviderName"] = "Jallavik Statistics Services";
                    // Every row shares this one list of MDP and TDP; XmlaRowSet writes this column
                    // under the name ProviderType as an xsd:string.
                    line["ProviderTypes"] = providerTypes;
                    line["AuthenticationMode"] = AuthenticationModeTypes.Integrated.ToString();

                    // Only a non-empty ProviderName restriction that differs, ignoring case, from
                    // "Jallavik Statistics Services" keeps the row out of the table.
                    if (!(Restrictions.ProviderName != null && !string.IsNullOrEmpty(Restrictions.ProviderName) && Restrictions.ProviderName.ToUpper() != line["ProviderName"].ToString().ToUpper()))
                    {
                        datatable.Rows.Add(line);
                    }
                }
            }
            result.Tables.Add(datatable);
            return result;
        }

        public DataSet GetCatalogs(Structures.XMLA.RestrictionList Restrictions, Structures.XMLA.PropertyList Properties, Jallavik.Analytics.Settings.ServerSettings MySettings, List<string> catalogList, string UserName, Uri baseUri)
        {
            DataSet result = new DataSet();
            DataTable datatable = new DataTable("Catalogs");
            datatable.Columns.Add("Catalog_Name", typeof(System.String));
            foreach (string catalog in catalogList)
            {
                // Keeps a catalog when CatalogName is null or empty, or when it is a
                // case-sensitive substring of the catalog, e.g. "Fin" keeps "Finance" but not
                // "finance"; an empty catalog list returns the table with no rows.
                if (!(!string.IsNullOrEmpty(Restrictions.CatalogName) && !catalog.Contains(Restrictions.CatalogName)))
                {
                    DataRow line = datatable.NewRow();
                    line["Catalog_Name"] = catalog;
                    datatable.Rows.Add(line);
                }
            }
            result.Tables.Add(datatable);
            return result;
        }

		#endregion
	}
}
