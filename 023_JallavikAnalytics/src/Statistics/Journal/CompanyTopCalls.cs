/*
 * Builds a DATAS table of the companies with the most external calls. Execute reads the top
 * companies and the overall external and undefined call counts from the journal source,
 * subtracting each listed company from the external total to get a remainder. Without team
 * grouping the remainder becomes a localized "other" row. With grouping, each internal agent's
 * calls for a company are added to a row per company and team, or to the company's own row when
 * the user-group source reports no team; the table is then cut to the five highest rows. An
 * undefined row is appended last when such calls exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;

using NLog;

using MelmeDex.SDK;
using MelmeDex;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.Statistics.Journal
{
    // Ermittlung der Top Firmen
    public class CompanyTopCalls : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyTopCalls();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                bool showGroups = ParseShowGroupsVariable(ref command, true);

                DataSet journals = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTopCalls);
                DataSet journalsExt = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalCompanyCalls);

                // The second query's first row carries the total external calls in column 0 and
                // the undefined calls in column 1; a null value or an empty result leaves the
                // count at 0.
                int totalExternalCalls = 0;
                int undefinedCalls = 0;

                // Gesamtanzahl anrufe eines Kunden und Anzahl für "undefined" zurückgeliefert
                if (journalsExt.Tables[0].Rows.Count > 0)
                {
                    if (journalsExt.Tables[0].Rows[0][0] != Convert.DBNull)
                    {
                        totalExternalCalls = (Int32)journalsExt.Tables[0].Rows[0][0];
                    }

                    if (journalsExt.Tables[0].Rows[0][1] != Convert.DBNull)
                    {
                        undefinedCalls = (Int32)journalsExt.Tables[0].Rows[0][1];
                    }
                }

                DataSet ds = new DataSet("NewDataSet");
                DataTable dtable = new DataTable("DATAS");

                dtable.Columns.Add(new DataColumn("CompanyName"));
                dtable.Columns.Add(new DataColumn("CallCounter", typeof(Int32)));

                ds.Tables.Add(dtable);

                foreach(DataRow jrow in journals.Tables[0].Rows)
                {
                    DataRow drow = ds.Tables[0].NewRow();

                    drow["CompanyName"] = jrow["company"];
                    drow["CallCounter"] = jrow["CallCounter"];

                    ds.Tables[0].Rows.Add(drow);

                    // Leaves the calls outside the listed companies: a total of 100 with companies
                    // at 40, 30 and 10 leaves 20.
                    totalExternalCalls -= (Int32)jrow["CallCounter"];
                }

                // DataRow für die "Rest" Buchungen
                DataRow drowOthers = ds.Tables[0].NewRow();

                // Sets the resource culture from the command's language before the localized label
                // for the remainder row is read.
                MelmeDex.ResAnalytics.Culture = new CultureInfo(command.Language);
                drowOthers["CompanyName"] = MelmeDex.ResAnalytics.ID_OTHER;
                drowOthers["CallCounter"] = totalExternalCalls;

                // The remainder row needs at least one company row and a positive remainder, and
                // is left out when grouping by team is on.
                if (ds.Tables[0].Rows.Count > 0 && totalExternalCalls > 0 && !showGroups)
                {
                    ds.Tables[0].Rows.Add(drowOthers);
                }

                // Gruppierung auf die Teams.. dritter LVL ... Firma -> Team -> Agents
                if (showGroups)
                {
                    DataSet internalAgentsAsigned = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTop5InternalTeam);
                    IJallavikUCServerUserGroupDataSource userGroupSource = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource();

                    // iteriere über alle gefundenen Agenten zu der Firma
                    foreach (DataRow row in internalAgentsAsigned.Tables[0].Rows)
                    {
                        string ctiServerUserName = row["CTIServerUserName"].ToString();
                        // With the mock user-group source this list is always empty, so every
                        // agent falls back to the empty team name.
                        List<string> teams = userGroupSource.GetTeamsOfUser(ctiServerUserName);

                        if (teams.Count == 0)
                        {
                            // An agent without teams is handled once with an empty name, which
                            // leads to the company's own row below.
                            teams.Add("");
                        }

                        // da ein Agent in mehreren Teams sein kann -> Splitting der Agenten auf die entsprechenden Datawhouserows
                        foreach (string teamName in teams)
                        {
                            // ermittle die evtl vorhandene Datenzeile
                            string nameToFind = row["company"].ToString() + " <br> " + teamName;
                            // Single quotes are doubled so the name stays valid inside the Select
                            // filter expression.
                            DataRow[] arrFound = ds.Tables[0].Select("CompanyName='" + nameToFind.Replace("'", "''") + "'");

                            // als wird die aktuell für den Agenten zu verwendende DatenWhouseReihe ermitteln
                            if (string.IsNullOrEmpty(teamName))
                            {
                                // For the empty team the plain company name is looked up instead;
                                // if that row is absent, the new row below still gets the company
                                // name followed by the separator and an empty team.
                                arrFound = ds.Tables[0].Select("CompanyName='" + row["company"].ToString().Replace("'", "''") + "'");
                            }
                            DataRow rowToUse = null;

                            if (arrFound.Length > 0)
                            {
                                // eine vorhandene Zeile wird verwendet
                                rowToUse = arrFound[0];
                            }
                            else
                            {
                                // neue Zeile meiner Datenstrucktur anlegen
                                rowToUse = ds.Tables[0].NewRow();
                                rowToUse["CompanyName"] = nameToFind;
                                rowToUse["CallCounter"] = 0;
                            }

                            // teile Anrufanzahl dem Agenten zu. und addieren auf die Gesamtzahl... je nach menge der teams pro Agent variiert die zählung
                            rowToUse["CallCounter"] = (Int32) rowToUse["CallCounter"] + (Int32)row["CallCounter"];
                            totalExternalCalls -= (Int32)row["CallCounter"];

                            // A found row is already in the table and was updated in place, so
                            // only new rows are added.
                            if (arrFound.Length == 0)
                            {
                                ds.Tables[0].Rows.Add(rowToUse);
                            }
                        }
                    }
                    // Ende der Aufteilung auf die Teams

                    // Maximal 5 anzeigen
                    // sortiere mehr rows gegen Anrufzahl herunter
                    DataRow[] arrSortFound = ds.Tables[0].Select("", "CallCounter DESC,CompanyName ASC");
                    // jetzt am Ende kürzen mit FIFO... da liste von oben nach unten sortiert.
                    if (arrSortFound.Length > 5)
                    {
                        // arrSortFound is a snapshot sorted by count descending, then name
                        // ascending. The loop holds rowIndex at 5 by undoing each increment and
                        // removes the next snapshot entry until five rows remain: with 8 rows it
                        // removes sorted positions 5, 6 and 7 and subtracts their counts from the
                        // remainder.
                        int maxRows = 5;
                        // zeile 5 kann ab 6 anfangen zu kürzen.
                        for (int rowIndex = 5; rowIndex < ds.Tables[0].Rows.Count; rowIndex++)
                        {
                            totalExternalCalls -= (Int32)arrSortFound[maxRows]["CallCounter"];
                            ds.Tables[0].Rows.Remove(arrSortFound[maxRows]);
                            rowIndex--;
                            maxRows++;
                        }
                    }
                }

                // Added after the cut, with or without grouping, so the table can hold six rows
                // when undefined calls exist.
                if (undefinedCalls > 0)
                {
                    DataRow drow = ds.Tables[0].NewRow();

                    drow["CompanyName"] = "*undefined*";
                    drow["CallCounter"] = undefinedCalls;

                    ds.Tables[0].Rows.Add(drow);
                }

                return ds;
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Generated when the type is first used in a process, so the value differs from one run to
        /// the next.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();

        public override Guid ID
        {
            // The Guid is created once, so every read returns the same value.
            get { return _id; }
        }

        public override string Name
        {
            get { return "CompanyTopCallsStatistic"; }
        }

        public override string Description
        {
            get { return "Die 5 am häufigsten Anrufe"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
