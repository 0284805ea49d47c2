/*
 * Holds plain public string fields for a database connection and its table names. Every field
 * starts null until a caller assigns it, since none has an initializer.
 */
namespace MelmeDex.DataSource.UCServer
{
    public class AnalyticsDatabaseManagerSettings
    {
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
    }
}
