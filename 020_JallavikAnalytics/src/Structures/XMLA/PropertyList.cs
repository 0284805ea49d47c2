/*
 * Holds the XMLA request properties that travel with a command, starting from defaults taken from
 * the running process. Fill sets them from a request body, and the two overload constructors set
 * them from connection settings. Fill looks for the first PropertyList element anywhere below the
 * given element and copies only the children it recognises, so anything it does not name keeps its
 * default or earlier value. ConnectionString then joins server, user, cube, timeout and admin into
 * one string. A DataContractSerializer writes only the [DataMember] properties, and
 * ConnectionString, having no attribute, is recomputed on each read.
 */
using System;
using System.Data;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class PropertyList
    {
        /// <summary>
        /// These field initializers give a new PropertyList its defaults, but a
        /// DataContractSerializer does not run them when deserializing, so properties missing from
        /// the payload come back as null, zero or the enum's zero value.
        /// </summary>
        private AxisFormatTypes axisformat = AxisFormatTypes.TupleFormat;
        /// <summary>
        /// BeginRange and EndRange start at -1 and change only when Fill, a caller or
        /// deserialization sets them.
        /// </summary>
        private Int32 beginrange = -1;
        private string catalog = String.Empty;                     // return in schema rowset
        private ContentTypes content = ContentTypes.SchemaData;

        private string commandtype = "MDX";

        private string cube = String.Empty;
        private string datasourceinfo = String.Empty;
        private Int32 endrange = -1;
        private FormatTypes format = FormatTypes.Native;
        /// <summary>
        /// Captured from the current UI culture when the object is created, e.g. 1033 under en-US,
        /// and overwritten by a LocaleIdentifier element.
        /// </summary>
        private int localeidenfitier = System.Globalization.CultureInfo.CurrentUICulture.LCID;
        private MDXSupportTypes mdxsupport = MDXSupportTypes.Core;
        private string password = String.Empty;
        private string providername = "Jallavik Statistic Services";
        private string providerversion = "1.0";
        private StateSupportTypes statesupport = StateSupportTypes.None;
        private int timeout = 30;         // seconds

        private string username = System.Environment.UserDomainName + "\\" + System.Environment.UserName;
        private bool admin = false;
        /// <summary>
        /// Defaults to the local machine name; Fill never changes it, only the overload
        /// constructors and the setter do.
        /// </summary>
        private string server = System.Environment.MachineName;

        public PropertyList()
        {
        }

        /// <summary>
        /// Descendants walks in document order, so the first PropertyList at any depth wins; with
        /// none present nothing changes. Child names are matched on local name only, ignoring
        /// namespace, and are case-sensitive, while enum values are parsed ignoring case. Unknown
        /// children are skipped, and Admin, Server, CommandType and IncludeZeros are never set
        /// here.
        /// </summary>
        public void Fill(XElement element)
        {
            // Descendants yields only elements, so text and comment nodes in the request body
            // are skipped.
            foreach (XElement node in element.Descendants())
            {
                if (node.Name.LocalName == "PropertyList")
                {
                    foreach (XElement child in node.Elements())
                    {
                        switch (child.Name.LocalName)
                        {
                            case "AxisFormat":
                                AxisFormatTypes AxisFormat;
                                // A value that does not parse leaves AxisFormat as it was, and
                                // continue moves on to the next child just as break would;
                                // Enum.TryParse also accepts numeric text such as "1", even when
                                // no member has that value.
                                if (Enum.TryParse(child.Value, true, out AxisFormat))
                                    this.AxisFormat = AxisFormat;
                                else
                                    continue;
                                break;

                            case "Catalog":
                                this.Catalog = child.Value;
                                break;

                            case "BeginRange":
                                // Convert.ToInt32 throws FormatException on non-numeric text and
                                // OverflowException beyond the Int32 range, ending Fill with the
                                // properties set so far kept.
                                this.BeginRange = Convert.ToInt32(child.Value);
                                break;

                            case "Content":
                                ContentTypes Content;

                                if (Enum.TryParse(child.Value, true, out Content))
                                    this.Content = Content;
                                else
                                    continue;
                                break;

                            case "Cube":
                                this.Cube = child.Value;
                                break;

                            case "DataSourceInfo":
                                this.DataSourceInfo = child.Value;
                                break;

                            case "EndRange":
                                this.EndRange = Convert.ToInt32(child.Value);
                                break;

                            case "Format":
                                FormatTypes Format;

                                if (Enum.TryParse(child.Value, true, out Format))
                                    this.Format = Format;
                                else
                                    continue;
                                break;

                            case "LocaleIdentifier":
                                // Same conversion rules as BeginRange; the number is stored as
                                // given, with no check that it is a known LCID.
                                this.LocaleIdentifier = Convert.ToInt32(child.Value);
                                break;

                            case "MDXSupport":
                                MDXSupportTypes MDXSupport;

                                if (Enum.TryParse(child.Value, true, out MDXSupport))
                                    this.MDXSupport = MDXSupport;
                                else
                                    continue;
                                break;

                            case "Password":
                                // Kept as plain text and not part of ConnectionString.
                                this.Password = child.Value;
                                break;

                            case "ProviderName":
                                this.ProviderName = child.Value;
                                break;

                            case "ProviderVersion":
                                this.ProviderVersion = child.Value;
                                break;

                            case "StateSupport":
                                StateSupportTypes StateSupport;

                                if (Enum.TryParse(child.Value, true, out StateSupport))
                                    this.StateSupport = StateSupport;
                                else
                                    continue;
                                break;

                            case "Timeout":
                                // Overrides the 30-second default or whatever value a constructor
                                // set.
                                this.Timeout = Convert.ToInt32(child.Value);
                                break;

                            case "UserName":
                                this.UserName = child.Value;
                                break;
                        }
                    }

                    // Returning here ends the outer loop, so no element after the first
                    // PropertyList, nested or not, is visited.
                    return;
                }
            }
        }

        /// <summary>
        /// Takes cube, timeout, user, admin flag and server from the connection parameters, while
        /// every other field keeps its initializer; the provider name becomes
        /// "JallavikStatisticProvider" rather than the parameterless default.
        /// </summary>
        public PropertyList(ConnectionParameters _connectionparameters)
        {
            this.cube = _connectionparameters.Cube;
            this.providername = "JallavikStatisticProvider";
            this.timeout = _connectionparameters.Timeout;
            this.username = _connectionparameters.UserName;
            this.admin = _connectionparameters.Admin;
            this.server = _connectionparameters.EndPoint.Server;
        }

        /// <summary>
        /// Sets the same fields as the ConnectionParameters constructor, plus CommandType, from
        /// plain arguments; null arguments are stored as given.
        /// </summary>
        public PropertyList(string _server, string _commandtype, string _cube, string _username, bool _admin, int _timeout)
        {
            this.server = _server;
            this.commandtype = _commandtype;

            this.cube = _cube;
            this.providername = "JallavikStatisticProvider";
            this.username = _username;
            this.admin = _admin;
            this.timeout = _timeout;
        }

        [DataMember]
        public AxisFormatTypes AxisFormat
        {
            get { return this.axisformat; }
            set { this.axisformat = value; }
        }

        [DataMember]
        public Int32 BeginRange
        {
            get { return this.beginrange; }
            set { this.beginrange = value; }
        }

        [DataMember]
        public String Catalog
        {
            get { return this.catalog; }
            set { this.catalog = value; }
        }

        /// <summary>
        /// Gets or sets the content type of the result.
        /// </summary>
        [DataMember]
        public ContentTypes Content
        {
            get { return this.content; }
            set { this.content = value; }
        }

        /// <summary>
        /// Gets or sets the type of command specified in the &lt;Statement&gt; element within the Execute method.
        /// </summary>
        [DataMember]
        public string CommandType
        {
            get { return this.commandtype; }
            set { this.commandtype = value; }
        }

        [DataMember]
        public string Cube
        {
            get { return this.cube; }
            set { this.cube = value; }
        }

        [DataMember]
        public string DataSourceInfo
        {
            get { return this.datasourceinfo; }
            set { this.datasourceinfo = value; }
        }

        [DataMember]
        public Int32 EndRange
        {
            get { return this.endrange; }
            set { this.endrange = value; }
        }

        [DataMember]
        public FormatTypes Format
        {
            get { return this.format; }
            set { this.format = value; }
        }

        [DataMember]
        public Int32 LocaleIdentifier
        {
            get { return this.localeidenfitier; }
            set { this.localeidenfitier = value; }
        }

        [DataMember]
        public MDXSupportTypes MDXSupport
        {
            get { return this.mdxsupport; }
            set { this.mdxsupport = value; }
        }

        /// <summary>
        /// Gets or sets the password to be passed on the connection string.
        /// </summary>
        [DataMember]
        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }

        [DataMember]
        public string ProviderName
        {
            get { return this.providername; }
            set { this.providername = value; }
        }

        [DataMember]
        public string ProviderVersion
        {
            get { return this.providerversion; }
            set { this.providerversion = value; }
        }

        [DataMember]
        public StateSupportTypes StateSupport
        {
            get { return this.statesupport; }
            set { this.statesupport = value; }
        }

        [DataMember]
        public Int32 Timeout
        {
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        [DataMember]
        public string UserName
        {
            get { return this.username; }
            set { this.username = value; }
        }

        [DataMember]
        public bool Admin
        {
            get { return this.admin; }
            set { this.admin = value; }
        }

        /// <summary>
        /// Gets or sets the Server-Eigenschaft.
        /// </summary>
        [DataMember]
        public string Server
        {
            get
            {
                return this.server;
            }
            set
            {
                this.server = value;
            }
        }

        public string ConnectionString
        {
            get
            {
                return "Server=" + this.server
                    + ";Username=" + this.username
                    + ";Cube=" + this.cube
                    + ";Timeout=" + Convert.ToInt32(this.timeout).ToString()
                    + ";Admin=" + this.admin.ToString();
            }
        }

		/// <summary>
		/// Starts true and is touched neither by Fill nor by the constructors, so only the setter
		/// or deserialization changes it.
		/// </summary>
		private bool _includezeros = true;
		[DataMember]
		public bool IncludeZeros
		{
			get { return this._includezeros; }
			set { this._includezeros = value; }
		}
	}
}
