/*
 * Returns a one-row table whose ServiceAuthentificationToken column holds the caller's password in
 * encrypted form. The password is encrypted through EDefaultEncryptionWithMAC under the key in
 * Common.MStatusString, then taken as UTF-16 bytes, Base64-encoded and given a fixed
 * three-character prefix. Unlike the journal statistics, it reads no time or scope variables from
 * the command.
 */
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.Security;
using CalteDex;
using Jallavik.Analytics.Statistics.Journal;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using RennoTro.Crypto;

namespace Jallavik.Analytics.Statistics.Core
{
    public class ServiceAuthentificate : JallavikAnalyticsModule
    {
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();


        public override IJallavikAnalyticsModule Create()
        {
            return new ServiceAuthentificate();
        }

        public override string Description
        {
            get { return "Liefert eine AccessToken für die Analytics Anmeldung"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        public override string Author
        {
            get { return "Jallavik GmbH"; }
        }



        /// <summary>
        /// Für alle aktuellen Nutzer verfügbar
        /// </summary>
        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

        public override Guid ID
        {
            // A new Guid is created on every read.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "ServiceAuthentificate"; }
        }

        public override string Catalog
        {
            get { return "Core"; }
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                 DataSet datas = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("ServiceAuthentificationToken", typeof(string)));
                datas.Tables.Add(table);

                
                // If encryption fails, EncryptString returns null and GetBytes below throws; the
                // catch then logs and rethrows that exception.
                string anonymedInternalPassword = this.EncryptString(user.Password, Jallavik.Analytics.DataService.Common.MStatusString);
                // Encoding.Unicode is UTF-16 little-endian with two bytes per character, so a
                // 3-character cipher text gives 6 bytes and 8 Base64 characters.
                var data = Encoding.Unicode.GetBytes(anonymedInternalPassword);
                // The prefix is put in front of the Base64 text and is not itself encoded.
                var encodetconnectionstring = "!§!" + Convert.ToBase64String(data);

                DataRow row = table.NewRow();
                row["ServiceAuthentificationToken"] = encodetconnectionstring;
                table.Rows.Add(row);

                return datas;
            }
            catch (Exception e)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }

        /// <summary>
        /// Encrypts text under key through EDefaultEncryptionWithMAC. On any exception it logs the
        /// error and returns null instead of throwing.
        /// </summary>
        private string EncryptString(string text, string key)
        {
            try
            {
                string cipherText = "";
                // The cipher text comes back through the ref argument.
                EDefaultEncryptionWithMAC.Encode(text, key, ref cipherText);
                return cipherText;
            }
            catch (Exception ex)
            {
                _log.Error("Can´t encrypt the password: {0}", ex);
            }
            return null;
        }
    }
}
