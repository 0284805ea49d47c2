/*
 * Holds the display name, SIP address and user name of one user. A static domain setting, shared
 * by all instances, rewrites the SIP address when it is read.
 */
using System;

namespace Jallavik.Analytics.DataService.Security
{
    public class UcServerUser
    {
        private string _displayName;
        private string _sip;
        private string _userName = "";
        /// <summary>
        /// This field is static, so a single call to FeakUserDomains affects every instance,
        /// including instances created earlier.
        /// </summary>
        static string _feakUserDomains = "";

        public static void FeakUserDomains(string domainName)
        {
            _feakUserDomains = domainName; 
        }
        public UcServerUser(string displayName, string sip, string userName)
        {
            _displayName = displayName;
            _userName = userName;
            _sip = sip;
        }

        public string DisplayName
        {
            get
            {
                return _displayName;
            }
        }

        public string UserName
        {
            get
            {
                return _userName;
            }
        }

        public string sip
        {
            get
            {
                // The getter overwrites _sip, so the rewritten value persists. For example, with
                // the domain set to "b", "sip:x@a" becomes "sip:x@b" and then "x@b". A null _sip
                // throws at StartsWith, even when no domain is set.
                if(!string.IsNullOrEmpty(_feakUserDomains) && _sip.IndexOf('@') >=0)
                {
                    _sip = _sip.Substring(0, _sip.IndexOf('@'));
                    _sip = String.Format("{0}@{1}", _sip, _feakUserDomains); 
                }
                if (_sip.StartsWith("sip:"))
                {
                    // Replace removes every occurrence of "sip:", not only the leading one.
                    _sip = _sip.Replace("sip:", "");
                }
                return _sip;
            }
        }
    }
}
