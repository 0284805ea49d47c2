/*
 * Parses a semicolon-separated key=value connection string into an endpoint, credentials, cube,
 * admin flag and timeout, and can rebuild such a string from the current fields. The string
 * constructor and the ConnectionString setter both set most fields to defaults before calling
 * ParseString, so any key missing from the string keeps its default. The rebuilt string comes from
 * the parsed fields, not from the stored original text.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable()]
    [DataContractAttribute()]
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

        public ConnectionParameters()
        {
            _endpoint = new ServiceEndPoint();
            _timeout = 300;
			_username = string.Empty;
			_domain = string.Empty;
            // The parameterless constructor starts with the cube "Default", while parsing starts
            // from an empty cube.
            _cube = "Default";
            _admin = false;
			_password = string.Empty;
			_connectionstring = string.Empty;
        }

        public ConnectionParameters(String connectionstring)
        {
            _endpoint = new ServiceEndPoint();
			_domain = string.Empty;
			_cube = string.Empty;
			_admin = false;
			_timeout =300;
			_password = string.Empty;
			_connectionstring = connectionstring;
			ParseString(connectionstring);
		}

		private void ParseString(string connectionstring)
		{
			// Each part is split on '=' and only the first two pieces are used, so "PWD=a=b"
			// yields the password "a"; parts without '=' and unknown keys are ignored.
			String[] parts = connectionstring.Split(new char[] {';'});
			foreach (var str in parts)
			{
				var keyvalpair = str.Split(new char[] { '=' });

				if( keyvalpair.Length > 1)
				{
					// Keys are upper-cased and trimmed, so "data source = srv" matches; values are
					// only trimmed and keep their case.
					var key = keyvalpair[0].ToUpper().Trim();
					var val = keyvalpair[1].Trim();

						if (key.Equals("SERVER") || key.Equals("LOCATION") || key.Equals("DATA SOURCE"))
						{
							_endpoint.Server = val;
						}
						else
							if (key.Equals("PORT"))
							{
								int port = 10000;
								// An unparseable PORT value sets Port to 0, since TryParse writes
								// 0 on failure.
								int.TryParse(val, out port);
								_endpoint.Port = port;
							}
							else
								if (key.Equals("PROTOCOL") || key.Equals("METHOD"))
								{
									try
									{
										// Enum.Parse is called without ignoring case, so the value
										// must match a ServiceEndPointType name or number exactly;
										// otherwise the endpoint keeps the type it was created
										// with.
										_endpoint.EndpointType = (Structures.XMLA.ServiceEndPointType)Enum.Parse(typeof(Structures.XMLA.ServiceEndPointType), val);
									}
									catch
									{
										// Nothing to do, default is http
									}
								}
								else
									if (key.Equals("USERNAME") || key.Equals("USER") || key.Equals("USER ID")
										|| key.Equals("USER NAME") || key.Equals("USER ID") || key.Equals("USERID"))
									{
										var user = val.Split(new char[] { '\\' });
										if (user.Length == 2)
										{
											_domain = user[0];
											_username = user[1];
										}
										else
										{
											_domain = string.Empty;
											_username = val;
										}
									}
									else
										if (key.Equals("PASSWORD") || key.Equals("PWD"))
										{
											_password = val;
										}
										else
											if (key.Equals("INTEGRATEDSECURITY") || key.Equals("INTEGRATED SECURITY")
												|| key.Equals("INTEGRATEDAUTHENTICATION") || key.Equals("INTEGRATED AUTHENTICATION"))
											{
												Boolean integratedAuthentication = true;
												// SSPI or yes turn integrated authentication on;
												// no and other unparseable values turn it off.
												if (!Boolean.TryParse(val, out integratedAuthentication))
												{
													integratedAuthentication = val.Equals("SSPI", StringComparison.OrdinalIgnoreCase) || val.Equals("yes", StringComparison.OrdinalIgnoreCase);
												}
												_endpoint.IntegratedAuthentication = integratedAuthentication;
											}
											else
												if (key.Equals("INITIAL CATALOG") || key.Equals("CATALOG") || key.Equals("CUBE"))
												{
													_cube = val;
												}
												else
													if (key.Equals("TIMEOUT") || key.Equals("TIME OUT") || key.Equals("CONNECT TIMEOUT"))
													{
														try
														{
															// Convert.ToInt16 limits the timeout to the short
															// range, so "TIMEOUT=40000" or a non-numeric value
															// throws and sets the timeout to 0.
															_timeout = Convert.ToInt16(val);
														}
														catch
														{
															_timeout = 0;
														}
													}
													else
														if (key.Equals("ADMIN") || key.Equals("ADMINSTRATION") || key.Equals("ADMINMODE") || key.Equals("ADMIN MODE"))
														{
															try
															{
																// Convert.ToBoolean accepts "true" or "false" in any
																// case; anything else, such as "yes", leaves admin
																// mode off.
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

        #region Serializable
        [DataMemberAttribute()]
        public string ConnectionString
        {
            get
            {
                string connectionstring = "SERVER=" + _endpoint.Server + ";PORT=" + _endpoint.Port + ";";
                    connectionstring += "USER=" + _domain + "\\" + _username + ";PROTOCOL=" + _endpoint.EndpointType + ";";
                // The password is written only when integrated authentication is off, and CUBE
                // only when admin mode is off, so a round trip through this string drops that
                // value in the other case.
                if (_endpoint.IntegratedAuthentication)
                    {
                        connectionstring += "INTEGRATED SECURITY=true;";
                    }
                    else
                    {
                        connectionstring += "PASSWORD=" + _password + ";";
                    }

                if (_admin)
                    {
                        connectionstring += "ADMIN=true;";
                    }
                    else
                    {
                        connectionstring += "CUBE=" + _cube + ";";
                    }
                    
                    // TIMEOUT ends the string, with no trailing semicolon.
                    connectionstring += "TIMEOUT=" + _timeout.ToString();
                

                return connectionstring;
            }
            set
            {
				// The raw text is kept in _connectionstring, but the getter ignores it and
				// rebuilds the string from the parsed fields.
				_connectionstring = value;
				_endpoint = new ServiceEndPoint();
				_domain = string.Empty;
				_cube = string.Empty;
				_admin = false;
				_timeout = 300;
				_password = string.Empty;
				ParseString(_connectionstring);
			}
        }

        [DataMemberAttribute()]
        public ServiceEndPoint EndPoint
        {
            get { return _endpoint; }
            set { _endpoint = value; }
        }

        [DataMemberAttribute()]
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        [DataMemberAttribute()]
        public string Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        public string DomainUser
        {
            get
            {
                if (_domain != string.Empty)
                {
                    return _domain + "\\" + _username;
                }
                else
                {
                    return _username;
                }
            }
        }

        [DataMemberAttribute()]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        [DataMemberAttribute()]
        public string Cube
        {
            get { return _cube; }
            set { _cube = value; }
        }

        [DataMemberAttribute()]
        public bool Admin
        {
            get { return _admin; }
            set { _admin = value;}
        }

        [DataMemberAttribute()]
        public int Timeout
        {
			get { return _timeout; }
            set { _timeout = value; }
        }

        #endregion
    }
}
