/*
 * Pairs a display name with a sip string; the constructor sets both, and read-only properties
 * expose them, so they never change afterwards.
 */
using System;

namespace Jallavik.Analytics.Engine.XMLA.Security
{
	public class User
	{
		private string _displayName;
        private string _sip;

		public String DisplayName
		{
			get{ return _displayName; }
		}

        public String sip
        {
            get { return _sip; }
        }
	
		public User( string displayName, string sip)
		{
			_displayName = displayName;
            _sip = sip;
		}
	}
}
