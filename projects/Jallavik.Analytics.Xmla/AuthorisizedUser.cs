/*
 * Holds the identity of a signed-in user as a serializable record: when it was authenticated, a
 * fresh Guid, domain, user name, password, full name and an admin flag. Both constructors stamp
 * the current local time and a new Guid, and both start the user as non-admin.
 */
using System;

namespace Jallavik.Analytics
{
    [Serializable]
    public class AuthorisizedUser : Jallavik.Analytics.Xmla.IAuthorisizedUser
    {
        private DateTime _authenticatedate;
        public DateTime AuthenticatedAt { get { return _authenticatedate; } set { _authenticatedate = value; } }

        private Guid _id;
        public Guid ID { get { return _id; } set { _id = value; } }

        private string _pwd;

        private string _domain;
        public string Domain { get { return _domain; } set { _domain = value; } }

        private string _username;
        public string UserName { get { return _username; } set { _username = value; } }

        public string Password { get { return _pwd; } set { _pwd = value; } }

        private string _fullname;
        public string FullName { get { return _fullname; } set { _fullname = value; } }

        private bool _isadmin;
        public bool IsAdmin { get { return _isadmin; } set { _isadmin = value; } }

        /// <summary>
        /// Falls back to the account running the process for the user name, with an empty password;
        /// Domain and FullName stay null.
        /// </summary>
        public AuthorisizedUser()
        {
            _authenticatedate = System.DateTime.Now;
            _pwd = string.Empty;
            _id = Guid.NewGuid();
            _username = Environment.UserName;
            _pwd = string.Empty;
            _isadmin = false;
        }

        /// <summary>
        /// Takes the name and password as given, without checks, so either may be null; Domain and
        /// FullName stay null.
        /// </summary>
        public AuthorisizedUser(string username, string pwd)
        {
            _authenticatedate = System.DateTime.Now;
            _id = Guid.NewGuid();
            _username = username;
            _isadmin = false;
            _pwd = pwd;
        }


    }
}
