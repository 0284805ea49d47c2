/*
 * Carries the restriction values of an XMLA discover request; Fill sets them from the children of
 * a restrictions element, and the discover handlers read them to narrow their rows. Fill reads
 * direct children only and sets just the five string restrictions it names, so ProviderTypes and
 * the list-valued restrictions stay as created unless set through their properties. The defaults
 * matter to the readers: DataSourceName and CatalogName start empty, AuthenticationMode starts as
 * "Authenticated", and every list starts empty rather than null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class RestrictionList
    {
        public RestrictionList()
        {
        }

        /// <summary>
        /// Unlike PropertyList.Fill, only immediate children are checked, matched by case-sensitive
        /// local name; a repeated element overwrites the earlier value and unknown names are
        /// ignored.
        /// </summary>
        public void Fill(XElement element)
        {
            foreach (XElement child in element.Elements())
            {
                switch (child.Name.LocalName)
                {
                    case "AuthenticationMode":
                        this.AuthenticationMode = child.Value;
                        break;

                    case "DataSourceName":
                        this.DataSourceName = child.Value;
                        break;

                    case "CatalogName":
                        this.CatalogName = child.Value;
                        break;

                    case "URL":
                        this.URL = child.Value;
                        break;

                    case "ProviderName":
                        this.ProviderName = child.Value;
                        break;

                    // A ProviderType element is matched but ignored, so ProviderTypes keeps
                    // whatever list it already held.
                    case "ProviderType":
                        break;
                }
            }
        }

        /// <summary>
        /// String.Empty rather than null, so GetDatasources treats an unset name as no filter
        /// through its IsNullOrEmpty test.
        /// </summary>
        private string datasourcename = String.Empty;
        private string datasourcedescription = "";
        private string catalogname = String.Empty;
        private string url = "";
        private string providername = "";
        /// <summary>
        /// GetDatasources drops every cube when this list contains ProviderType.DMP; an empty list
        /// applies no filter.
        /// </summary>
        private List<ProviderType> providertypes = new List<ProviderType>();
        /// <summary>
        /// This default is non-null, and GetDatasources keeps a cube only when this value equals
        /// the text of AuthenticationModeTypes.Integrated, so a list left at the default yields no
        /// data source rows.
        /// </summary>
        private string authenticationmode = "Authenticated";

        private List<string> propertyname = new List<string>();       // name of the property that describes the meta data
        private List<string> schemaname = new List<string>();       // the name of the schema
        private List<string> enumname = new List<string>();         // name of the enumeration
        private List<string> keyword = new List<string>();          // name of the keyword
        private List<string> literalname = new List<string>();      // name of the literal

        [DataMember]
        public string DataSourceName
        {
            get { return this.datasourcename; }
            set { this.datasourcename = value; }
        }

        [DataMember]
        public string DataSourceDescription
        {
            get { return this.datasourcedescription; }
            set { this.datasourcedescription = value; }
        }

        [DataMember]
        public string CatalogName
        {
            get { return this.catalogname; }
            set { this.catalogname = value; }
        }

        [DataMember]
        public string URL
        {
            get { return this.url; }
            set { this.url = value; }
        }

        [DataMember]
        public string ProviderName
        {
            get { return this.providername; }
            set { this.providername = value; }
        }

        [DataMember]
        public List<ProviderType> ProviderTypes
        {
            get { return this.providertypes; }
            set { this.providertypes = value; }
        }

        [DataMember]
        public string AuthenticationMode
        {
            get { return this.authenticationmode; }
            set { this.authenticationmode = value; }
        }

        [DataMember]
        public List<string> PropertyName
        {
            get { return this.propertyname; }
            set { this.propertyname = value; }
        }

        [DataMember]
        public List<string> SchemaName
        {
            get { return this.schemaname; }
            set { this.schemaname = value; }
        }

        [DataMember]
        public List<string> EnumName
        {
            get { return this.enumname; }
            set { this.enumname = value; }
        }

        [DataMember]
        public List<string> KeyWord
        {
            get { return this.keyword; }
            set { this.keyword = value; }
        }

        [DataMember]
        public List<string> LiteralName
        {
            get { return this.literalname; }
            set { this.literalname = value; }
        }
    }
}
