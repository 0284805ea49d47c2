using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// The server address from the Auto Login Provider Settings
    /// Settings are updated in reg in @"User Name\Software\JALLAVIK\UCAgent\Server\ElementN"
    /// Names are: "ServerName", "ServerPort", "PresenceDomain"
    /// Note: currently presence domain is a mayor mean to identify
    /// different servers
    /// </summary>
    public class UCServerItem
    {
        #region attributes used for clipboard transmission

        /// <summary>
        /// The name of the server, maybe a host name or an ip adress
        /// </summary>
        public string ServerName { get; private set; }

        /// <summary>
        /// The port of the server in fact always 7222
        /// </summary>
        public int ServerPort { get; private set; }

        /// <summary>
        /// The setting which terminal server group the server is part of
        /// </summary>
        public string PresenceDomain { get; private set; }

        /// <summary>
        /// Last ip endpoint accessed for ServerName:ServerPort
        /// </summary>
        public IPEndPoint LastAccessedIPEndPoint { get; private set; }
        #endregion attributes used for clipboard transmission

        /// <summary>
        /// Constructor which sets all attributes from passed parameter.
        /// </summary>
        /// <param name="elementValue">Is the value to be parsed, the result is ""<ServerName>:<ServerPort>:<PresenceDomain>""</param>
        public UCServerItem(string elementValue) : this()
        {
            // NetBIOS names can't have an IP address:port format, so parse that first
            Regex regexServerPort = new Regex(string.Format("^(?<servername>({0})?)[:]+(?<port>({1})?)[:]+(?<domain>({2})?)$",
                "(\\[[a-zA-Z0-9\\%:][a-zA-Z0-9.\\%:\\-_]*\\])|([a-zA-Z0-9:][a-zA-Z0-9.:\\-_]*)", "[0-9]+", "[a-zA-Z0-9][a-zA-Z0-9.\\-_]*"), RegexOptions.IgnorePatternWhitespace);
            // Example: "host.local:7222:group.local" gives server "host.local", port 7222, domain
            // "group.local".
            Match matchServerPort = regexServerPort.Match(elementValue);
            if (matchServerPort.Success == false)
            {
                Debug.WriteLine("*UCServerItem.UCServerItem. ERROR Regexp isn't a match");
                // On no match the object keeps port 7222 with null name and domain; no exception
                // is raised.
                return;
            }

            int this_port;
            string ServerName = matchServerPort.Groups["servername"].Value;

            // An empty or too large port group fails to parse and falls back to 7222.
            if (int.TryParse(matchServerPort.Groups["port"].Value, out this_port) == false)
            {
                // assume default
                this_port = 7222;
            }
            string PresenceDomain = matchServerPort.Groups["domain"].Value;

            this.InitializeData(ServerName, this_port, PresenceDomain);
        }

        /// <summary>
        /// Replaces server name by SRV record from group DNS if present.
        /// </summary>
        /// <returns>Whether the update was successfull.</returns>
        public bool ResolveDns()
        {
            // Port and name passed by ref: if the lookup leaves them unchanged, the server becomes
            // "" with port 7222.
            int safePort = 7222;
            string safeName = "";
            // Without a presence domain there is nothing to look up, and the current name and port
            // are kept.
            if (string.IsNullOrEmpty(this.PresenceDomain) == false)
            {
                NetworkTools.GetSIPSrvRecordFromLocal(this.PresenceDomain, ref safeName, ref safePort, null);
                // The looked-up values replace the current name and port, even when they are only
                // the defaults set above.
                this.InitializeData(safeName, safePort, this.PresenceDomain);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Constructor to supply all entries as parameters.
        /// </summary>
        /// <param name="name">Is the name of the host where ES-UserManager resides.</param>
        /// <param name="presenceDomain">Is the name which is used to resolve (DNS) the best fitting host for a given host.</param>
        public UCServerItem(string name, string presenceDomain) : this(name, 7222, presenceDomain)
        {
        }

        /// <summary>
        /// Constructor to supply all entries as parameters.
        /// </summary>
        /// <param name="name">Is the name of the host where ES-UserManager resides.</param>
        /// <param name="port">Is the port TCP and UDP where the ES-UserManager is listening on.</param>
        /// <param name="presenceDomain">Is the name which is used to resolve (DNS) the best fitting host for a given host.</param>
        public UCServerItem(string name, int port, string presenceDomain) : this()
        {
            this.InitializeData(name, port, presenceDomain);
        }

        /// <summary>
        /// Every constructor chains here, so the port is 7222 before any parsing.
        /// </summary>
        internal UCServerItem()
        {
            this.ServerPort = 7222;
        }

        #region ICloneable

        /// <summary>
        /// Simple Cloning method.
        /// </summary>
        /// <returns>A deep copy of this Settings object.</returns>
        public object Clone()
        {
            UCServerItem item = new UCServerItem();
            item.InitializeData(this.ServerName, this.ServerPort, this.PresenceDomain);
            // The endpoint reference is shared, not copied.
            item.LastAccessedIPEndPoint = this.LastAccessedIPEndPoint;
            return item;
        }
        #endregion

        /// <summary>
        /// This method overrides ToString
        /// </summary>
        /// <returns>The server data string in the format "<ServerName>:<ServerPort>:<PresenceDomain>"</returns>
        public override string ToString()
        {
            return string.Format("{0}:{1}:{2}", this.ServerName, this.ServerPort, this.PresenceDomain);
        }

        #region private methods
        /// <summary>
        /// Sets all attributes from the passed values, using the default port if none is given.
        /// </summary>
        private void InitializeData(string name, int port, string presenceDomain)
        {
            // Names are lowercased and trimmed so the same server compares equal whatever the
            // input case or spacing.
            this.ServerName = StringManipulation.ToLowerTrimmedString(name, false);

            // Zero or a negative port means no port given and is replaced by 7222.
            if (port > 0)
            {
                this.ServerPort = port;
            }
            else
            {
                this.ServerPort = 7222;
            }

            // Normalized the same way as the name, since the presence domain identifies the
            // server.
            this.PresenceDomain = StringManipulation.ToLowerTrimmedString(presenceDomain, false);
        }
        #endregion
    }
}
