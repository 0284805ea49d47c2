using System;
using System.Linq;
using System.Xml.Linq;

using System.Net;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <summary>
    /// Defines underlying properties for an xmla message.  See specifications or examples for more xmla details.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PropertyList
    {
        private AxisFormatTypes axisformat;
        /// <summary>
        /// AxisFormat tells the server whether to flatten and/or recurse a multidimensional dataset.
        /// 1. CompatibilityFormat                                      - For backward compatibility with data provider applications developed for Microsoft® SQL Server™ 2000 Analysis Services
        /// 2. TupleFormat (default)                                       - Response must be 2 dimensional. This format identifies the two axes as Columns and Rows respectively.
        /// 3. ClusterFormat                                                   - Flattened and filtered data with parent child information for subcube pruning.See XMLA specifications for more details.
        /// 4. FlattenedFormat                                             - Response must be flattened.
        /// 5. RecursiveCellset                                                - Response must be recursively nested.
        /// </summary>
        [DataMember]
        public AxisFormatTypes AxisFormat { get { return axisformat; } set { axisformat = value; } }

        private string catalog;
        [DataMember]
        public string Catalog { get { return catalog; } set { catalog = value; } } 

        private int beginrange;
        /// <summary>
        /// The beginning of a range that identifies a subset of rows in a result set to include in the response to the request.  Used in conjuction with EndRange.
        /// </summary>
        [DataMember]
        public int BeginRange { get { return beginrange; } set { beginrange = value; } }

        private ContentTypes content;
        /// <summary>
        /// 1. DataOnly         -   The provider must return only data values from the result set.
        /// 2. SchemaData     -    The provider must return schema information about the result set along with the data values.  Informs the provider of the expected output format.
        /// 3. Schema            -   The provider must return schema information about the result set, but not the actual data values.
        /// </summary>
        [DataMember]
        public ContentTypes Content { get { return content; } set { content = value; } } 

        private string commandtype;
        [DataMember]
        public string CommandType { get { return commandtype; } set { commandtype = value; } }

        private string cube;
        [DataMember]
        public string Cube { get { return cube; } set { cube = value; } }

        private string datasourceinfo;
        [DataMember]
        public string DataSourceInfo { get { return datasourceinfo; } set { datasourceinfo = value; } }

        //  Null is not equal to zero in this context.  Zero is a valid value and would return only single row from result set.
        private int endrange;
        /// <summary>
        /// The end of a range that identifies a subset of rows in a result set to include in the response to the request.
        /// </summary>
        [DataMember] 
        public int EndRange { get { return endrange; } set { endrange = value; } }

        private FormatTypes format;
        /// <summary>
        /// 1. Tabular                  -       Response must be in a tabular format
        /// 2. Multidimensional  -       Response must be multidimensional. (Induces AxisFormat behavior) 
        /// 3. Native (DataOnly)  -      The provider must return the data in a provider-specific, native format.
        /// </summary>
        [DataMember]
        public FormatTypes Format { get { return format; } set { format = value; } }

        private int localeidenfitier;
        [DataMember]
        public int LocaleIdentifier { get { return localeidenfitier; } set { localeidenfitier = value; } }

        private MDXSupportTypes mdxsupport;
        /// <summary>
        /// A provider-specific constant that specifies the level of support for MDX queries.  MDXSupport can be 
        /// 1. Core      -            Basic support of the SELECT axis syntax without any functions.
        /// 2. Mandatory -           Minimum level of acceptable support.  Includes SELECT… FROM &lt;cube&gt; WHERE, and CALCULATED MEMBER clauses.
        /// </summary>
        [DataMember]
        public MDXSupportTypes MDXSupport { get { return mdxsupport; } set { mdxsupport = value; } }

        private string password;
        [DataMember]
        public string Password { get { return password; } set { password = value; } }

        private string providername;
        [DataMember]
        public string ProviderName { get { return providername; } set { providername = value; } }

        private string providerversion;
        [DataMember]
        public string ProviderVersion { get { return providerversion; } set { providerversion = value; } }

        private StateSupportTypes statesupport;
        /// <summary>
        /// 1. GlobalCube                -  Provider does not maintain the session cube context.
        /// 2. SessionDynamicCube  -  Provider maintains the session cube context and recognizes a SELECT...FROM statement as an implicit CREATE CUBE.
        /// </summary>
        [DataMember]
        public StateSupportTypes StateSupport { get { return statesupport; } set { statesupport = value; } }

        private int timeout;
        /// <summary>
        /// Specifies the number of seconds to wait while executing the request before terminating the request and generating an error. If the property value is 0, the connection does not time out. If this property is omitted, the default value is provider-specific.
        /// </summary>
        [DataMember]
        public int Timeout { get { return timeout; } set { timeout = value; } }

        private string username;
        [DataMember]
        public string UserName { get { return username; } set { username = value; } }

        private bool admin;
        [DataMember]
        public bool Admin { get { return admin; } set { admin = value; } }

        private string server;
        [DataMember]
        public string Server { get { return server; } set { server = value; } }


        /// <summary>
        /// Initializes default xmla properties.
        /// </summary>
        public PropertyList()
        {
            axisformat = AxisFormatTypes.TupleFormat;       //  AxisFormat default value is TupleFormat
            beginrange = -1;
            catalog = String.Empty;
            content = ContentTypes.SchemaData;
            commandtype = "MDX";
            cube = string.Empty;
            datasourceinfo = string.Empty;
            endrange = -1;
            format = FormatTypes.Native;         //  Format default value is Native
            localeidenfitier = System.Globalization.CultureInfo.CurrentUICulture.LCID;
            mdxsupport = MDXSupportTypes.Core;
            password = String.Empty;
            providername = "Jallavik Statistic Services";
            providerversion = "1.0";
            statesupport = StateSupportTypes.None;
            timeout = 30;
            username = Environment.UserDomainName + "\\" + Environment.UserName;
            admin = false;
            server = Environment.MachineName;
            _includezeros = true;
        }

        /// <summary>
        /// Try to fill properties from an XML source.
        /// </summary>
        public void Fill(XElement element)
        {
            foreach (var descendant in element.Descendants())
            {
                if (descendant.Name.LocalName == "PropertyList")
                {
                    foreach (var property in descendant.Elements())
                    {

                        switch (property.Name.LocalName)
                        {
                            case "AxisFormat":
                                AxisFormatTypes paxisformat;
                                if (Enum.TryParse(property.Value, true, out paxisformat))
                                    this.AxisFormat = paxisformat;
                                break;
                            case "Catalog":
                                this.Catalog = property.Value;
                                break;
                            case "BeginRange":
                                this.BeginRange = Convert.ToInt32(property.Value);
                                break;
                            case "Content":
                                ContentTypes pContent;
                                if (Enum.TryParse(property.Value, true, out pContent))
                                    this.Content = pContent;
                                break;
                            case "Cube":
                                this.Cube = property.Value;
                                break;
                            case "DataSourceInfo":
                                this.DataSourceInfo = property.Value;
                                break;
                            case "EndRange":
                                this.EndRange = Convert.ToInt32(property.Value);
                                break;
                            case "Format":
                                FormatTypes pFormat;
                                if (Enum.TryParse(property.Value, true, out pFormat))
                                    this.Format = pFormat;
                                break;
                            case "LocaleIdentifier":
                                this.LocaleIdentifier = Convert.ToInt32(property.Value);
                                break;
                            case "MDXSupport":
                                MDXSupportTypes pMDXSupport;
                                if (Enum.TryParse(property.Value, true, out pMDXSupport))
                                    this.MDXSupport = pMDXSupport;
                                break;
                            case "Password":
                                this.Password = property.Value;
                                break;
                            case "ProviderName":
                                this.ProviderName = property.Value;
                                break;
                            case "ProviderVersion":
                                this.ProviderVersion = property.Value;
                                break;
                            case "StateSupport":
                                StateSupportTypes pStateSupport;
                                if (Enum.TryParse(property.Value, true, out pStateSupport))
                                    this.StateSupport = pStateSupport;
                                break;
                            case "Timeout":
                                this.Timeout = Convert.ToInt32(property.Value);
                                break;
                            case "UserName":
                                this.UserName = property.Value;
                                break;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Initializes xmla properties.
        /// </summary>
        public PropertyList(ConnectionParameters _connectionparameters)
        {
            axisformat = AxisFormatTypes.TupleFormat;       //  AxisFormat default value is TupleFormat
            beginrange = -1;
            catalog = String.Empty;
            content = ContentTypes.SchemaData;
            commandtype = "MDX";     
            cube = _connectionparameters.Cube;
            datasourceinfo = string.Empty;
            endrange = -1;
            format = FormatTypes.Native;         //  Format default value is Native
            localeidenfitier = System.Globalization.CultureInfo.CurrentUICulture.LCID;
            mdxsupport = MDXSupportTypes.Core;
            password = String.Empty;
            providername = "JallavikStatisticProvider";
            providerversion = "1.0";
            statesupport = StateSupportTypes.None;
            timeout = _connectionparameters.Timeout;
            username = _connectionparameters.UserName;
            admin = _connectionparameters.Admin;
            server = _connectionparameters.EndPoint.Server;
            _includezeros = true;

        }

        /// <summary>
        /// Initializes xmla properties.
        /// </summary>
        public PropertyList(string _server, string _commandtype, string _cube, string _username, bool _admin, int _timeout)
        {
            axisformat = AxisFormatTypes.TupleFormat;       //  AxisFormat default value is TupleFormat
            beginrange = -1;
            catalog = String.Empty;
            content = ContentTypes.SchemaData;
            commandtype = _commandtype;
            cube = _cube;
            datasourceinfo = string.Empty;
            endrange = -1;
            format = FormatTypes.Native;         //  Format default value is Native
            localeidenfitier = System.Globalization.CultureInfo.CurrentUICulture.LCID;
            mdxsupport = MDXSupportTypes.Core;
            password = String.Empty;
            providername = "JallavikStatisticProvider";
            providerversion = "1.0";
            statesupport = StateSupportTypes.None;
            timeout = _timeout;
            username = _username;
            admin = _admin;
            server = _server;
            _includezeros = true;

        }

        public string ConnectionString
        {
            get { return "Server=" + server + ";Username=" + username + ";Cube=" + cube + ";Timeout=" + Convert.ToInt32(timeout).ToString() + ";Admin=" + admin.ToString(); }
        }

        private bool _includezeros;
        [DataMember]
        public bool IncludeZeros {get {return _includezeros ;} set { _includezeros = value; }}
        
    }
}
