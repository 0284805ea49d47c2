using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;

using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// Settings to retrieve a meta directory
    /// </summary>
    public class MetaDirectorySettings
    {
        #region Public Api

        /// <summary>
        /// (0)Disabled (1)Enabled
        /// </summary>
        public long lMetaEnabled;

        /// <summary>
        /// Port where meta directory is listening (default 389 / 636)
        /// </summary>
        public long lMetaPort;

        /// <summary>
        /// Server where meta directory is running
        /// </summary>
        public string sMetaServer;

        /// <summary>
        /// BaseDN of current environment (e.g. "DC=server,DC=de")
        /// </summary>
        public string sBaseDN;

        /// <summary>
        /// (0)Normal connection (1)Connect over SSL
        /// </summary>
        public long lMetaForceSSL;

        /// <summary>
        /// (0)Use anonymous login (1)Use account based login
        /// </summary>
        public long lMetaUseAccount;

        /// <summary>
        /// Simple Auth user
        /// </summary>
        public string sMetaUser;

        /// <summary>
        /// The <see cref="E_META_DIRECTORY_PASSWORD_ENCRYPTION">encryption method</see> used for <see cref="sMetaPassword"/>
        /// </summary>
        public E_META_DIRECTORY_PASSWORD_ENCRYPTION ePasswordEncryption;

        /// <summary>
        /// Simple Auth password
        /// </summary>
        public string sMetaPassword;

        /// <summary>
        /// (0)Do not use MetaDirectory in Server (1)Use MetaDirectory in server
        /// </summary>
        public long lMetaUseInServer;

        /// <summary>
        /// (0)Disabled (1)Enabled for client
        /// </summary>
        public long lMetaUseInClient;

        /// <summary>
        /// Not read from or written to the server message; it keeps whatever value the caller sets.
        /// </summary>
        public bool bMetaUseUserAccount;

        #endregion Public Api

        /// <summary>
        /// Eventuel existing Parameters
        /// </summary>
        internal OptionalParameters optionalParams = new OptionalParameters();

        /// <summary>
        /// Default ctor
        /// </summary>
        public MetaDirectorySettings()
        {
        }

        /// <summary>
        /// Initializing ctor
        /// </summary>
        /// <param name="asnMetaDirectorySettings"></param>
        internal MetaDirectorySettings(AsnMetaDirectorySettings asnMetaDirectorySettings)
        {
            // No null check: a null message throws a NullReferenceException here.
            this.lMetaEnabled = asnMetaDirectorySettings.iMetaEnabled.mValue;
            this.lMetaPort = asnMetaDirectorySettings.iMetaPort.mValue;
            this.sMetaServer = Common.Asn1ToString(asnMetaDirectorySettings.u8sMetaServer);
            this.sBaseDN = Common.Asn1ToString(asnMetaDirectorySettings.u8sBaseDN);
            this.lMetaForceSSL = asnMetaDirectorySettings.iMetaForceSSL.mValue;
            this.lMetaUseAccount = asnMetaDirectorySettings.iMetaUseAccount.mValue;
            this.sMetaUser = Common.Asn1ToString(asnMetaDirectorySettings.u8sMetaUser);
            // The double cast makes the integer value of the wire enum an
            // E_META_DIRECTORY_PASSWORD_ENCRYPTION; unknown values pass through unchecked.
            this.ePasswordEncryption = (E_META_DIRECTORY_PASSWORD_ENCRYPTION)(long)asnMetaDirectorySettings.ePasswordEncryption.mValue;
            this.sMetaPassword = Common.Asn1ToString(asnMetaDirectorySettings.u8sMetaPassword);
            this.lMetaUseInServer = asnMetaDirectorySettings.iMetaUseInServer.mValue;
            this.lMetaUseInClient = asnMetaDirectorySettings.iMetaUseInClient.mValue;
        }

        /// <summary>
        /// Create the Asn.1 object
        /// </summary>
        /// <returns></returns>
        internal AsnMetaDirectorySettings GetAsnObject()
        {
            // EnsureAsn1String is used for each string so that null fields still produce a string
            // element in the message.
            AsnMetaDirectorySettings result = new AsnMetaDirectorySettings()
            {
                iMetaEnabled = new Asn1Integer(this.lMetaEnabled),
                iMetaPort = new Asn1Integer(this.lMetaPort),
                u8sMetaServer = Common.EnsureAsn1String(this.sMetaServer),
                u8sBaseDN = Common.EnsureAsn1String(this.sBaseDN),
                iMetaForceSSL = new Asn1Integer(this.lMetaForceSSL),
                iMetaUseAccount = new Asn1Integer(this.lMetaUseAccount),
                u8sMetaUser = Common.EnsureAsn1String(this.sMetaUser),
                ePasswordEncryption = new AsnMetaDirectoryPasswordEncryption((int)this.ePasswordEncryption),
                u8sMetaPassword = Common.EnsureAsn1String(this.sMetaPassword),
                iMetaUseInServer = new Asn1Integer(this.lMetaUseInServer),
                iMetaUseInClient = new Asn1Integer(this.lMetaUseInClient)
            };

            return result;
        }
    }
}
