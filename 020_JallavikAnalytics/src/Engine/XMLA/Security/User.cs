/*
 * Immutable pair of a display name and a sip value, both fixed by the constructor and exposed only
 * through read-only getters.
 */
namespace Jallavik.Analytics.Engine.XMLA.Security
{
    public class User
    {
        private string _displayName;
        private string _sip;

        public string DisplayName
        {
            get { return _displayName; }
        }

        public string sip
        {
            get { return _sip; }
        }

        public User(string displayName, string sip)
        {
            this._displayName = displayName;
            this._sip = sip;
        }
    }
}
