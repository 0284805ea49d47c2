/*
 * Holds one analytics user's name, login name, password and SIP address, with the SIP address kept
 * lowercased and with single quotes doubled.
 */
using System;
using System.Security.Principal;


using MelmeDex;
using MelmeDex.Security;
using CalteDex;

namespace Jallavik.Analytics.DataService
{
    public class JallavikAnalyticsUser : IJallavikAnalyticsUser
    {

        private string _userName = "";
        private string _sipAddress = "";
        private string _pwd = "";
        private string _loginUserName = "";


        public JallavikAnalyticsUser(string userName, string pwd, string sip, string loginUserName)
        {
            _userName = userName;
            _pwd = pwd;
            _sipAddress = sip.ToLower().Replace("'", "''");
            _loginUserName = loginUserName;

        }


        #region IJallavikAnalyticsUser Members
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


        public string SipAddress
        {
            get
            {
                return _sipAddress;
            }

            set
            {
                _sipAddress = value;
                // A null value is stored as null without changes.
                if (_sipAddress != null)
                {
                    _sipAddress = _sipAddress.ToLower().Replace("'", "''");
                }
            }
        }

        public string LoginUserName
        {
            get
            {
                return _loginUserName;
            }

            set
            {
                _loginUserName = value;
            }
        }

        /// <summary>
        /// The password can only be read; it is set only through the constructor.
        /// </summary>
        public string Password
        {
            get { return _pwd; }

        }
        #endregion
    }
}
