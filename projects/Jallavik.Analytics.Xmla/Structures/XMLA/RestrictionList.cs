/*
 * Holds the restriction values of an XMLA discover request: data source and catalog names, a URL,
 * provider details, an authentication mode, and lists of property, schema, enum, keyword and
 * literal names. The constructor sets every string to empty, every list to an empty list, and
 * AuthenticationMode to Authenticated, so reads see no null until a setter assigns one. Fill then
 * overwrites some of the string values from the child elements of a restrictions XML element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.Serialization;

using Jallavik.Analytics.Utilities;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <summary>
    /// Defines a restriction based xmla message.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RestrictionList
    {
        private string datasourcename;
        [DataMember]
        public string DataSourceName { get { return datasourcename; } set { datasourcename = value; } }

        private string datasourcedescription;
        [DataMember]
        public string DataSourceDescription { get { return datasourcedescription; } set { datasourcedescription = value; } }

        private string catalogname;
        [DataMember]
        public string CatalogName { get { return catalogname; } set { catalogname = value; } }

        private string url;
        [DataMember]
        public string URL { get { return url; } set { url = value; } }

        private string providername;
        [DataMember]
        public string ProviderName { get { return providername; } set { providername = value; } }

        private List<ProviderType> providertypes;
        [DataMember]
        public List<ProviderType> ProviderTypes { get { return providertypes; } set { providertypes = value; } }

        /// <summary>
        /// Kept as free text; neither the setter nor Fill checks it against the three modes listed
        /// below.
        /// </summary>
        private string authenticationmode;
        /// <summary>
        /// 1. Authenticated                   -    Requires authentication for all access to data sources.
        /// 2. Unauthenticated                -    Does not require authentication for access to data sources.
        /// 3. Integrated                           -    Requires integrated authentication for access to data sources.
        /// </summary>
        [DataMember]
        public string AuthenticationMode { get { return authenticationmode; } set { authenticationmode = value; } }

        /// <summary>
        /// These name lists are serialized, but Fill never fills them.
        /// </summary>
        private List<string> propertyname;
        [DataMember]
        public List<string> PropertyName { get { return propertyname; } set { propertyname = value; } }

        private List<string> schemaname;

        [DataMember]
        public List<string> SchemaName { get { return schemaname; } set { schemaname = value; } }

        private List<string> enumname;
        [DataMember]
        public List<string> EnumName { get { return enumname; } set { enumname = value; } }

        private List<string> keyword;
        [DataMember]
        public List<string> KeyWord { get { return keyword; } set { keyword = value; } }

        private List<string> literalname;
        [DataMember]
        public List<string> LiteralName { get { return literalname; } set { literalname = value; } }

        /// <summary>
        /// Initializes the default restriction list
        /// </summary>
        public RestrictionList()
        {
            datasourcename = String.Empty;
            datasourcedescription = string.Empty;
            url = string.Empty;
            catalogname = string.Empty;
            providername = string.Empty;
            providertypes = new List<ProviderType>();
            // This is the mode used when the request names none.
            authenticationmode = "Authenticated";
            propertyname = new List<string>();
            schemaname = new List<string>();
            enumname = new List<string>();
            keyword = new List<string>();
            literalname = new List<string>();
        }

        /// <summary>
        /// Try to fill restriction list from an XML source.
        /// </summary>
        public void Fill(XElement element)
        {
            // Reads only the direct children of element, not deeper descendants, and matches on
            // the local name, so any XML namespace prefix is ignored. Names not handled here, and
            // all of the lists, keep their current values. A later duplicate element overwrites an
            // earlier one, because each match simply assigns. An element that has child markup
            // yields its concatenated text through Value.
            foreach (XElement xr in element.Elements())
            {
                switch (xr.Name.LocalName)
                {
                    // Recognised but skipped, so ProviderTypes is not filled from XML.
                    case "ProviderType":
                        break;
                    case "AuthenticationMode":
                        // An empty element sets an empty string, replacing the Authenticated
                        // default.
                        this.AuthenticationMode = xr.Value;
                        break;
                    case "DataSourceName":
                        this.DataSourceName = xr.Value;
                        break;
                    case "CatalogName":
                        this.CatalogName = xr.Value;
                        break;
                    case "URL":
                        this.URL = xr.Value;
                        break;
                    case "ProviderName":
                        this.ProviderName = xr.Value;
                        break;
                }
            }
        }
    }
}
