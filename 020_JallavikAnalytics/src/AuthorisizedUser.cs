/*
 * Holds one user's name and password together with the local time of construction and a fresh
 * random identifier, exposed as plain read-write properties that implement IAuthorisizedUser.
 */
using System;
using Jallavik.Analytics.Xmla;
namespace Jallavik.Analytics
{
    [Serializable]
    public class AuthorisizedUser:IAuthorisizedUser
    {
        #region privates
        private DateTime _authenticatedate;
        private Guid     _id;
        private string   _username;
        private string   _pwd;
        #endregion

        #region Constructors
        public AuthorisizedUser(string username, string pwd)
        {
         // DateTime.Now records local clock time rather than UTC, and the public setters can later
         // overwrite this and the identifier.
         _authenticatedate = DateTime.Now;
         _id = Guid.NewGuid(); 
         _username = username;
         _pwd = pwd;
        }
        #endregion

        #region Public Properties
        public DateTime AuthenticatedAt
        {
         get { return _authenticatedate; }
         set { _authenticatedate = value; }
        }

        public Guid ID
        {
         get { return _id; }
         set { _id = value; }
        }

        public string UserName
        {
         get { return _username; }
         set { _username = value; }
        }

        public string Password
        {
         get { return _pwd; }
         set { _pwd = value; }
        }
        #endregion
    }
}
