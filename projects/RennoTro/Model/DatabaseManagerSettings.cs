/*
 * Holds the database connection and table-name settings returned by a settings request. The
 * internal constructor copies each of the twelve encoded strings from the result into the plain
 * string field of the matching name. The public constructor leaves every field null for callers
 * that fill them in themselves.
 */
using BradaZa;

namespace RennoTro.Model
{
    public class DatabaseManagerSettings
    {
        /// <summary>
        /// Each sX field comes from the result's u8sX member, so adding a setting needs a field
        /// here and a line in the internal constructor.
        /// </summary>
        public string sEngine;
        public string sServer;
        public string sFilePath;
        public string sLoginName;
        public string sPassword;
        public string sDatabaseName;
        public string sOfflineTable;
        public string sJournalTable;
        public string sTrackerTable;
        public string sConversationTable;
        public string sAppointmentTable;
        public string sTaskTable;

        public DatabaseManagerSettings()
        { }

        internal DatabaseManagerSettings(AsnGetDatabaseManagerSettingsResult asnDatabaseManagerSettingsResult)
        {
            // The assignments are independent of each other, so their order does not matter.
            sAppointmentTable = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sAppointmentTable);
            sConversationTable = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sConversationTable);
            sDatabaseName = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sDatabaseName);
            sEngine = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sEngine);
            sFilePath = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sFilePath);
            sJournalTable = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sJournalTable);
            sLoginName = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sLoginName);
            sOfflineTable = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sOfflineTable);
            sPassword = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sPassword);
            sServer = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sServer);
            sTaskTable = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sTaskTable);
            sTrackerTable = IxmeRen.Common.Asn1ToString(asnDatabaseManagerSettingsResult.u8sTrackerTable);
        }
    }
}
