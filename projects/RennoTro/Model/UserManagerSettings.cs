using System.Collections.Generic;
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// Settings of the UserManager
    /// </summary>
    public class UserManagerSettings
    {
        #region Public Api

        /// <summary>
        /// The <see cref="E_USERMANAGER_INTERFACETYPE"/> the user manager is using to get it's users
        /// </summary>
        public E_USERMANAGER_INTERFACETYPE eSelectedUMMode;

        /// <summary>
        /// The <see cref="E_USERMANAGER_AUTHENTICATION">security level</see> for logging in
        /// </summary>
        public E_USERMANAGER_AUTHENTICATION eUMSecurity;

        /// <summary>
        /// The <see cref="E_USERMANAGER_SELFINSTALL">level</see> of self install
        /// </summary>
        public E_USERMANAGER_SELFINSTALL eUMSelfInstall;

        /// <summary>
        /// Whether to automatically bind the first Phone Line after login
        /// </summary>
        public bool bAutoBindFirstLine;

        /// <summary>
        /// Whether to automatically bind the second Phone Line after login
        /// </summary>
        public bool bAutoBindSecondLine;

        /// <summary>
        /// (0)Do not preformat a phone number (1)Format it with international, national or local prefix
        /// </summary>
        public E_PHONENUMBERFORMATS ePhoneNumberPreformatFormat;

        /// <summary>
        /// Whether writing back the LDAP base attribute is enabled
        /// </summary>
        public bool bLDAPBaseAttributeWriteBackEnabled;

        /// <summary>
        /// List of the predefined server domains like "server.local"
        /// </summary>
        public List<string> listPresenceDomain;

        /// <summary>
        /// The domain the UserManager is running (e.g. "es.local" when UserManager is "terminal.es.local")
        /// </summary>
        public string sActiveDirectoryDomain;

        /// <summary>
        /// The BaseDN of the users in ActiveDirectory (e.g. "DC=server,DC=de,CN=Users") 
        /// </summary>
        public string sActiveDirectoryBaseDNUsers;

        /// <summary>
        /// Host name of the LDAP service
        /// </summary>
        public string sActiveDirectoryHostName;

        /// <summary>
        /// Port where the LDAP service is listening
        /// </summary>
        public int iActiveDirectoryHostPort;

        /// <summary>
        /// Whether ActiveDirectory or LDAP is in use by server access
        /// </summary>
        public bool bUserManagerByActiveDirectoryOrLDAP;

        #endregion Public Api

        #region OptionalParameter stuff

        /// <summary>
        /// Optional Parameters provided by the server
        /// </summary>
        internal OptionalParameters optionalParams = new OptionalParameters();

        /// <summary>
        /// Constructs an instance from Asn.1 object
        /// </summary>
        /// <param name="asnUserManagerSettingsResult"></param>
        internal UserManagerSettings(AsnGetUserManagerSettingsResult asnUserManagerSettingsResult)
        {
            // Enum values are cast without range checks; unknown numbers keep their raw value.
            this.eSelectedUMMode = (E_USERMANAGER_INTERFACETYPE)asnUserManagerSettingsResult.iSelectedUMMode.mValue;
            this.eUMSecurity = (E_USERMANAGER_AUTHENTICATION)asnUserManagerSettingsResult.iUMSecurity.mValue;
            this.eUMSelfInstall = (E_USERMANAGER_SELFINSTALL)asnUserManagerSettingsResult.iUMSelfInstall.mValue;
            this.ePhoneNumberPreformatFormat = (E_PHONENUMBERFORMATS)asnUserManagerSettingsResult.iPhoneNumberPreformatFormat.mValue;

            // Always non-null; stays empty when the server sends no domains.
            this.listPresenceDomain = new List<string>();
            if (asnUserManagerSettingsResult.u8slistPresenceDomain != null && asnUserManagerSettingsResult.u8slistPresenceDomain.elements != null)
            {
                foreach (var item in asnUserManagerSettingsResult.u8slistPresenceDomain.elements)
                {
                    this.listPresenceDomain.Add(Common.Asn1ToString(item));
                }
            }

            this.bAutoBindFirstLine = asnUserManagerSettingsResult.bAutoBindFirstLine.mValue;
            this.bAutoBindSecondLine = asnUserManagerSettingsResult.bAutoBindSecondLine.mValue;
            this.bLDAPBaseAttributeWriteBackEnabled = asnUserManagerSettingsResult.bLDAPBaseAttributeWriteBackEnabled.mValue;

            // Optional parameters must be read before the switch, which takes the directory
            // settings from them.
            this.optionalParams = new OptionalParameters(asnUserManagerSettingsResult.optionalParams);

            // Default values: null strings and port -1 mean "not provided".
            this.sActiveDirectoryDomain = null;
            this.sActiveDirectoryBaseDNUsers = null;
            this.sActiveDirectoryHostName = null;
            this.iActiveDirectoryHostPort = -1;

            switch (this.eSelectedUMMode)
            {
                // Only Active Directory and LDAP modes carry directory details; each is read from
                // an optional parameter by name.
                case E_USERMANAGER_INTERFACETYPE.eActiveDirectory:
                case E_USERMANAGER_INTERFACETYPE.eLDAP:
                    this.bUserManagerByActiveDirectoryOrLDAP = true;
                    {
                        OptionalParamValue param = this.optionalParams.GetParamValue("ActiveDirectoryDomain");
                        // A missing parameter keeps null, so callers can tell it apart from an
                        // empty value.
                        this.sActiveDirectoryDomain = param != null ? param.GetElement().ToString() : null;
                    }
                    {
                        OptionalParamValue param = this.optionalParams.GetParamValue("ActiveDirectoryBaseDNUsers");
                        this.sActiveDirectoryBaseDNUsers = param != null ? param.GetElement().ToString() : null;
                    }
                    {
                        OptionalParamValue param = this.optionalParams.GetParamValue("ActiveDirectoryHostName");
                        this.sActiveDirectoryHostName = param != null ? param.GetElement().ToString() : null;
                    }
                    {
                        OptionalParamValue param = this.optionalParams.GetParamValue("ActiveDirectoryHostPort");
                        if (param != null)
                        {
                            // TryParse writes 0 on failure, so the -1 "not provided" value is put
                            // back explicitly.
                            if (int.TryParse(param.GetElement().ToString(), out this.iActiveDirectoryHostPort) == false)
                            {
                                this.iActiveDirectoryHostPort = -1;
                            }
                        }
                    }
                    break;

                default:
                    // All other modes reset the directory fields, so values from the optional
                    // parameters are never used there.
                    this.bUserManagerByActiveDirectoryOrLDAP = false;
                    this.sActiveDirectoryDomain = null;
                    this.sActiveDirectoryBaseDNUsers = null;
                    this.sActiveDirectoryHostName = null;
                    this.iActiveDirectoryHostPort = -1;
                    break;
            }
        }

        #endregion OptionalParameter stuff
    }
}
