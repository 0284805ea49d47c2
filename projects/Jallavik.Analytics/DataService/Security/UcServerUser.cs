/*
 * Holds a user's display name, sip address, user name and email, and the sip getter normalizes the
 * stored address on each read: when a test domain override is set the part after '@' is replaced,
 * and any "sip:" text is removed.
 */
using System;

namespace Jallavik.Analytics.DataService.Security
{
    public  class UcServerUser
    {
        string _displayName;
        string _userName = "";
        string _sip;
        string _email;

        /// <summary>
        /// Static, so a value set through FeakUserDomains applies to every instance in the process
        /// until it is set again; an empty string means no override.
        /// </summary>
        private static string _feakUserDomains = "";

        /// <summary>
        /// ** CAN ONLY BE CALLED FROM TEST **
        /// For testing : We cannot reference :
        /// Jallavik.Analytics.DataService.ConverHelper because it access the OUTLOOK ADDIN CODE
        /// </summary>
        /// <param name="domainName"></param>
        public static void FeakUserDomains(string domainName)
        {
            _feakUserDomains = domainName;
        }
        public string DisplayName
        { 
            get { return _displayName; }
        }
        public string UserName
        {
            get { return _userName; }
        }
        public string Email
        {
            get { return _email; }
        }

        public string sip
        {
            get
            {
                // Rewrites the stored _sip, so the change persists across reads: with override
                // "d2", "sip:u@d1" becomes "sip:u@d2" and then "u@d2". A null sip throws in this
                // getter.
                if (!string.IsNullOrEmpty(_feakUserDomains) && _sip.IndexOf('@')>=0)
                {
                    _sip = _sip.Substring(0, _sip.IndexOf('@'));
                    _sip +='@'+ _feakUserDomains;

                }
                if (_sip.StartsWith("sip:"))
                {
                     // Replace removes every occurrence of "sip:", not only the leading one.
                     _sip = _sip.Replace("sip:", "");
                }
                return _sip;
            }
        }
        public UcServerUser(string displayName, string sip, string userName, string email)
        {
            _displayName = displayName;
            _userName = userName;
            _sip = sip;
            _email = email;
          
        }
    }
}
