/*
 * Holds the settings for reaching an analysis server: server, port, protocol and integrated
 * authentication on a shared ServiceEndPoint object, plus user, domain, password, cube, admin mode
 * and timeout as plain fields. A semicolon-separated key=value string is turned into these
 * settings by ParseString, which the string constructor and the ConnectionString setter both call.
 * The ConnectionString getter does not return the text it was given. It rebuilds a string from the
 * current settings.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class ConnectionParameters
    {
        private string _connectionstring;
        private ServiceEndPoint _endpoint;
        private string _username;
        private string _domain;
        private string _password;
        private string _cube;
        private bool _admin;
        private int _timeout;
        /// <summary>
        /// Defaults are a 300-second timeout, a cube named Default, admin mode off and empty
        /// credentials; the string constructor instead starts the cube as empty.
        /// </summary>
        public ConnectionParameters()
        {
            _endpoint = new ServiceEndPoint();
            _timeout = 300; //seconds
            _username = String.Empty;
            _domain = String.Empty;
            _cube = "Default";
            _admin = false;
            _password = String.Empty;
            _connectionstring = String.Empty;
        }
        public ConnectionParameters(string connectionstring)
        {
            _endpoint = new ServiceEndPoint();
            _domain = String.Empty;
            _cube = String.Empty;
            _admin = false;
            _timeout = 300;
            _password = String.Empty;
            _connectionstring = connectionstring;
            ParseString(connectionstring);
        }
        /// <summary>
        /// Splits on ';' and then each piece on '='. Pieces without '=' are skipped, text after a
        /// second '=' in a piece is dropped, and an empty string changes nothing. Keys are trimmed
        /// and upper-cased, values only trimmed, unknown keys ignored and a later duplicate key
        /// overwrites an earlier one. Example: " server = olap01 ; Cube=Sales" sets Server to
        /// "olap01" and the cube to "Sales".
        /// </summary>
        private void ParseString(string connectionstring)
        {
            string[] parameter = connectionstring.Split(';');
            foreach (string p in parameter)
            {
                string[] pv = p.Split('=');
                if (pv.Length > 1)
                {
                    string pn = pv[0].ToUpper().Trim();
                    string val = pv[1].Trim();
                    //Parse server info
                    if (pn.Equals("SERVER") || pn.Equals("LOCATION") || pn.Equals("DATA SOURCE"))
                    {
                        _endpoint.Server = val;
                    }
                    //Parse port number
                    else if (pn.Equals("PORT"))
                    {
                        int port = 10000;
                        int.TryParse(val, out port);
                        _endpoint.Port = port;
                    } //Parse end point type
                    else if (pn.Equals("PROTOCOL") || pn.Equals("METHOD"))
                    {
                        try
                        {
                            // Enum.Parse is case-sensitive here and also accepts a numeric string;
                            // a value it rejects leaves the endpoint type unchanged because the
                            // exception is swallowed.
                            _endpoint.EndpointType = (ServiceEndPointType)Enum.Parse(typeof(ServiceEndPointType), val);
                        }
                        catch { }
                    }
                    else if (pn.Equals("USERNAME") || pn.Equals("USER") || pn.Equals("USER ID") || pn.Equals("USER NAME") || pn.Equals("USER ID") || pn.Equals("USERID"))
                    {
                        // A value with exactly one backslash is split into domain and user, so
                        // "SALES\analyst" gives domain SALES and user analyst; with no backslash
                        // or several, the whole value becomes the user name and the domain is
                        // empty.
                        string[] userparse = val.Split('\\');
                        if (userparse.Length == 2)
                        {
                            _domain = userparse[0];
                            _username = userparse[1];
                        }
                        else
                        {
                            _domain = String.Empty;
                            _username = val;
                        }
                    }
                    else if (pn.Equals("PASSWORD") || pn.Equals("PWD"))
                    {
                        _password = val;
                    }
                    else if (pn.Equals("INTEGRATEDSECURITY") || pn.Equals("INTEGRATED SECURITY") || pn.Equals("INTEGRATEDAUTHENTICATION") || pn.Equals("INTEGRATED AUTHENTICATION"))
                    {
                        // SSPI or yes turn integrated authentication on; no and other
                        // unparseable values turn it off.
                        bool ia = true;
                        // bool.TryParse accepts true or false in any letter case, so "True" gives
                        // true directly; only when it fails does the SSPI/yes test run.
                        if (!bool.TryParse(val, out ia))
                            ia = val.Equals("SSPI", StringComparison.OrdinalIgnoreCase) || val.Equals("yes", StringComparison.OrdinalIgnoreCase);
                        _endpoint.IntegratedAuthentication = ia;
                    }
                    else if (pn.Equals("INITIAL CATALOG") || pn.Equals("CATALOG") || pn.Equals("CUBE"))
                    {
                        _cube = val;
                    }
                    //Get request timeout as number of seconds
                    else if (pn.Equals("TIMEOUT") || pn.Equals("TIME OUT") || pn.Equals("CONNECT TIMEOUT"))
                    {
                        try
                        {
                            // Convert.ToInt16 reads a 16-bit number: "30" gives 30, while text
                            // that is not a number or lies above 32767 throws and lands in the
                            // catch, giving 0.
                            _timeout = Convert.ToInt16(val);
                        }
                        catch
                        {
                            _timeout = 0;
                        }
                    }
                    //Set administration mode
                    else if (pn.Equals("ADMIN") || pn.Equals("ADMINSTRATION") || pn.Equals("ADMINMODE") || pn.Equals("ADMIN MODE"))
                    {
                        try
                        {
                            // Convert.ToBoolean on a string accepts only true or false in any
                            // case; anything else, such as "1", throws and admin mode stays off.
                            _admin = Convert.ToBoolean(val);
                        }
                        catch
                        {
                            _admin = false;
                        }
                    }
                }
            }
        }
        [DataMember]
        public string ConnectionString
        {
            get
            {
                // Each key comes back under a single name, so DATA SOURCE becomes SERVER. USER
                // always carries a backslash: with an empty domain it reads USER=\analyst, which
                // ParseString splits back into an empty domain and analyst. PASSWORD is written
                // only without integrated authentication and CUBE only outside admin mode, so
                // reparsing an admin string leaves the cube empty.
                string constr = "SERVER=" + _endpoint.Server + ";PORT=" + _endpoint.Port.ToString() + ";";
                constr += "USER=" + _domain + "\\" + _username + ";PROTOCOL=" + _endpoint.EndpointType.ToString() + ";";
                if (_endpoint.IntegratedAuthentication)
                {
                    constr += "INTEGRATED SECURITY=true;";
                }
                else
                {
                    constr += "PASSWORD=" + _password + ";";
                }
                if (_admin)
                {
                    constr += "ADMIN=true;";
                }
                else
                {
                    constr += "CUBE=" + _cube + ";";
                }
                constr += "TIMEOUT=" + _timeout.ToString();
                return constr;
            }
            // Replaces the endpoint and resets domain, cube, admin, timeout and password before
            // parsing, so those fall back to defaults when the new string omits them; the user
            // name keeps its previous value unless the string sets it.
            set
            {
                _connectionstring = value;
                _endpoint = new ServiceEndPoint();
                _domain = String.Empty;
                _cube = String.Empty;
                _admin = false;
                _timeout = 300;
                _password = String.Empty;

                ParseString(_connectionstring);
            }
        }
        /// <summary>
        /// Returns the live endpoint object, so changing its Server or Port changes what
        /// ConnectionString produces.
        /// </summary>
        [DataMember]
        public ServiceEndPoint EndPoint
        {
            get
            {
                return _endpoint;
            }
            set
            {
                _endpoint = value;
            }
        }
        [DataMember]
        public string UserName
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }
        [DataMember]
        public string Domain
        {
            get
            {
                return _domain;
            }
            set
            {
                _domain = value;
            }
        }
        public string DomainUser
        {
            get
            {
                if (_domain != String.Empty)
                {
                    return _domain + "\\" + _username;
                }
                else
                {
                    return _username;
                }
            }
        }
        [DataMember]
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }
        [DataMember]
        public string Cube
        {
            get
            {
                return _cube;
            }
            set
            {
                _cube = value;
            }
        }
        [DataMember]
        public bool Admin
        {
            get
            {
                return _admin;
            }
            set
            {
                _admin = value;
            }
        }
        [DataMember]
        public int Timeout
        {
            get
            {
                return _timeout;
            }
            // ConnectionString writes this back out and reparsing goes through Convert.ToInt16, so
            // a value above 32767 returns as 0.
            set
            {
                _timeout = value;
            }
        }
    }
}
