/*
 * Carries server-wide configuration as a serializable bag of settable values: an add-in folder,
 * root users, names for the structure and data tables, SMTP mail settings, service endpoints, a
 * metadata flag, a memory budget and a key. The constructor fills in defaults but leaves the
 * add-in folder null and both lists empty. CachedNodes derives a cache size from the memory
 * budget.
 */
using System;
using System.Collections.Generic;

using Jallavik.Analytics.Structures.XMLA;

namespace Jallavik.Analytics.Settings
{
    [Serializable]
    public class ServerSettings
    {
        private string _addinsdirectory;
        private List<string> _rootusers;
        private string _structurestablename;
        private string _datatableprefix;
        private string _smtpserver;
        private int _smtpport;
        private bool _smtpssl;
        private bool _smtpauthenticated;
        private string _smtpuser;
        private string _smtppassword;
        private List<ServiceEndPoint> _endpoints;
        private bool _exposemetadata;
        private int _maxmemory;
        private string _key;

        public ServerSettings()
        {
            // The lists start empty rather than null, so callers can add root users and endpoints
            // straight away.
            _rootusers = new List<string>();
            _structurestablename = "Cubed_Structures";
            _datatableprefix = "Cubed_Data";
            _smtpserver = "smtp.gmail.com";
            _smtpport = 465;
            _smtpauthenticated = true;
            _smtpssl = true;
            _smtpuser = "user@gmail.com";
            _smtppassword = "password";
            _endpoints = new List<ServiceEndPoint>();
            _exposemetadata = false;
            // Memory budget read by CachedNodes, which multiplies it by 1024.
            _maxmemory = 512;
            _key = string.Empty;
        }

        public string AddInsDirectory { get { return _addinsdirectory; } set { _addinsdirectory = value; } }
        public List<string> RootUsers { get { return _rootusers; } set { _rootusers = value; } }
        public string StructuresTableName { get { return _structurestablename; } set { _structurestablename = value; } }
        public string DataTablePrefix { get { return _datatableprefix; } set { _datatableprefix = value; } }
        public string SMTPServer { get { return _smtpserver; } set { _smtpserver = value; } }
        public int SMTPPort { get { return _smtpport; } set { _smtpport = value; } }
        public bool SMTPSSL { get { return _smtpssl; } set { _smtpssl = value; } }
        public bool SMTPAuthenticated { get { return _smtpauthenticated; } set { _smtpauthenticated = value; } }
        public string SMTPUser { get { return _smtpuser; } set { _smtpuser = value; } }
        public string SMTPPassword { get { return _smtppassword; } set { _smtppassword = value; } }
        public List<ServiceEndPoint> EndPoints { get { return _endpoints; } set { _endpoints = value; } }
        public bool ExposeMetaData { get { return _exposemetadata; } set { _exposemetadata = value; } }

        public int MaxMemory { 
            get { 
                return _maxmemory;
            } 
            set {
                _maxmemory = value; 
            }
        }

        /// <summary>
        /// Derives a node count from MaxMemory: the value times 1024, halved, but never below 5000.
        /// With the default of 512, 512 * 1024 = 524288, which exceeds 5000, so 262144 is returned.
        /// With 4, the product 4096 is not above 5000, so 5000 is returned.
        /// </summary>
        public int CachedNodes
        {
            get
            {
                int numberofnodes = (_maxmemory * 1024);
                if(numberofnodes > 5000)
                    return (numberofnodes / 2);
                else
                    return 5000;
            }
        }

        public string Key { get { return _key; } set { _key = value; } }
    }
}
