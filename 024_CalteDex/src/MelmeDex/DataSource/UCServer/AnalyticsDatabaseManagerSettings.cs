/*
 * Holds database settings as public string fields: engine, server, file path, login, password,
 * database name and the names of several tables. GetDatabaseManagerSettings hands this type back
 * through its out parameter.
 */
using System;


namespace MelmeDex.DataSource.UCServer
{
#pragma warning disable 0659, 0661

    public class AnalyticsDatabaseManagerSettings
    {
        public String sEngine;
        public String sServer;
        public String sFilePath;
        public String sLoginName;
        public String sPassword;
        public String sDatabaseName;
        public String sOfflineTable;
        public String sJournalTable;
        public String sTrackerTable;
        public String sConversationTable;
        public String sAppointmentTable;
        public String sTaskTable;
    }
#pragma warning restore 0659, 0661

}
