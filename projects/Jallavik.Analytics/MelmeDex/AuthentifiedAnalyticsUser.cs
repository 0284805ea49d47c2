/*
 * Serializable user record with settable domain, user name, full name and admin flag, plus a
 * domain user name that only the two-argument constructor can set. The parameterless constructor
 * leaves every string empty and IsAdmin false. The second constructor fills FullName from the
 * display name and sets DomainUserName, and leaves Domain and UserName empty.
 */
using NLog;
using System;

using Jallavik.Analytics.DataService;

namespace MelmeDex {
    [Serializable]
    public class AuthentifiedAnalyticsUser : IAuthentifiedAnalyticsUser
    {

        private bool _isAdmin = false;
        private string _domain = "";
        private string _userName = "";
        private string _fullName = "";
        private string _domainUserName = "";
        public AuthentifiedAnalyticsUser()
        {
        }
        public AuthentifiedAnalyticsUser(string displayname,string domainusername)
        {
            _fullName = displayname;
            _domainUserName = domainusername;
        }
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

        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        public string FullName
        {
            get
            {
                return _fullName;
            }
            set
            {
                _fullName = value;
            }
        }

        public bool IsAdmin
        {
            get
            {
                return _isAdmin;
            }
            set
            {
                _isAdmin = value;
            }
        }

        /// <summary>
        /// Has no setter, so after construction the value cannot change; from the parameterless
        /// constructor it stays empty.
        /// </summary>
        public string DomainUserName
        {
            get {
                return _domainUserName;
            }
        }

     
    }
}
