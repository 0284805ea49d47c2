using MelmeDex.SDK;

namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// User identity passed to statistic modules. The password is kept in plain text and can only
    /// be read.
    /// </summary>
    public class JallavikAnalyticsUser : IJallavikAnalyticsUser
    {
        #region Fields

        /// <summary>
        /// Defaults to false until it is set explicitly.
        /// </summary>
        private bool _isAdmin;
        /// <summary>
        /// DisplayedName
        /// </summary>
        private string _userName = "";

        /// <summary>
        /// SIPAddress of the user
        /// </summary>
        private string _sipAddress = "";

        /// <summary>
        /// Password of the user
        /// </summary>
        private string _pwd = "";

        /// <summary>
        /// Loginname (kann sich vom Name unterscheiden - siehe ucserver)
        /// </summary>
        private string _loginUserName = "";
        #endregion

        #region Construction
        /// <summary>
        /// C´tor
        /// </summary>
        /// <param name="userName">DisplayedName des Benutzers</param>
        /// <param name="pwd">Passwort in PlainText</param>
        /// <param name="sip">SIP-Adresse des Benutzers</param>
        /// <param name="loginUserName">Loginname des Benutzers</param>
        public JallavikAnalyticsUser(string userName, string pwd, string sip, string loginUserName)
        {
            _userName = userName;
            _pwd = pwd;
            _sipAddress = sip;
            _loginUserName = loginUserName;
        }
        #endregion

        /// <summary>
        /// DisplataName
        /// </summary>
        public string UserName { get { return _userName; } set { _userName = value; } }

        /// <summary>
        /// SIP-Adresse
        /// </summary>
        public string SipAddress { get { return _sipAddress; } set { _sipAddress = value; } }

        /// <summary>
        /// Loginname
        /// </summary>
        public string LoginUserName { get { return _loginUserName; } set { _loginUserName = value; } }

        /// <summary>
        /// Passwort in PlainText
        /// </summary>
        public string Password { get { return _pwd; } }

        public bool IsAdmin
        {
            get { return _isAdmin; }
            set { _isAdmin = value; }
        }
    }
}
