/*
 * Builds the result rows for journal statistic queries from in-memory sample tables kept in
 * _sampleDatas. RetrieveJournalDatas first maps the query to an agent, project or customer table
 * and loads that table once under thisLockReadSample. It then copies the rows matching the WHERE
 * clause of the given SELECT into one set and the rows matching compareWhereClause into another. A
 * direction filter (OUTBOUND 1 or 0) is taken out of that clause and later decides whether figures
 * count all, outbound or inbound calls. A second switch on the same query sums, groups, ranks and
 * caps those rows, or writes fixed or random figures, into dsResult.Tables[0]. SumOrZero does
 * every column sum.
 */
namespace Jallavik.Analytics.DataService.DataSource
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;
    using System.Linq;

    using CalteDex;

    using Microsoft.Win32;
    using NLog;

    using Parser;

    /// <summary>
    /// Diese Klasse stellt spezielle Standardabfragen für die Journale zur Verfügung.
    /// </summary>
    public partial class JallavikTrailLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        /// <summary>
        /// Computes a sum over the first table, or 0 when it is DBNull (no rows pass the filter).
        /// </summary>
        private static long SumOrZero(DataSet data, string expression)
        {
            // Compute runs on Tables[0] with an empty filter, so every row of that table enters
            // the aggregate. The expression may combine aggregates, as in
            // sum(ExternalCallsTotal)-sum(ExternalOutbound). The as-cast turns any result that is
            // not a boxed Int64 into 0.
            return (data.Tables[0].Compute(expression, "") as long?) ?? 0;
        }

        /// <summary>
        /// The retrieve jounal datas.
        /// </summary>
        /// <param name="dsResult">
        /// The ds result.
        /// </param>
        /// <param name="select">
        /// The select.
        /// </param>
        /// <param name="compareWhereClause">
        /// The compare where clause.
        /// </param>
        /// <param name="query">
        /// The query.
        /// </param>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <returns>
        /// The System.Data.DataSet.
        /// </returns>
        private DataSet RetrieveJournalDatas(ref DataSet dsResult, string select, string compareWhereClause, JounalSourceQuery query, Hashtable parameters)
        {
            // datatype picks which cached sample table serves the query. It stays Undefined for
            // any query the first switch doesn't list. Then no filtering happens, no case of the
            // second switch matches, and dsResult comes back unchanged.
            var datatype = SampleDataType.Undefined;
            // -1 means the SELECT carried no TOP n; otherwise it holds n. Only the project list,
            // project statistic and company statistic cases read it.
            var rowLimter = -1;
            // Direction taken from the WHERE clause. null counts all calls, 1 counts only outbound
            // calls, and 0 counts inbound calls, found as total minus outbound. Nearly every
            // aggregate in the second switch branches on it.
            int? outbound = null;

            // Once datatype is known, each set gets one table. The first holds rows matching the
            // main query, the second rows matching compareWhereClause for the compare variants.
            var filteredData = new DataSet("SampleDatas");
            var filteredCompareData = new DataSet("SampleDatas");

            // Maps each query to the sample table it reads. Every query handled by the second
            // switch is listed here. A query added below also needs an entry here; otherwise its
            // filtered sets have no table, and any read of Tables[0] on them throws.
            switch (query)
            {
                case JounalSourceQuery.AgentCountCallStatistic:
                case JounalSourceQuery.TotalExternalAgentCalls:
                case JounalSourceQuery.AgentWaitTimeCallStatistic:
                case JounalSourceQuery.ManagementSummaryWaitTimeCallStatistic:
                case JounalSourceQuery.MangementSummaryCallsPerHour:
                case JounalSourceQuery.ManagementSummaryRatiosCountStatistics:
                case JounalSourceQuery.ManagementSummaryRatiosDurationStatistics:
                case JounalSourceQuery.ManagementSummaryTimeCompare:
                case JounalSourceQuery.RatiosStatistics:
                case JounalSourceQuery.ManagementSummaryTimeCompare24h:
                case JounalSourceQuery.ManagementSummaryTimeCompareKW:
                case JounalSourceQuery.AgentDurationCallStatistic:
                case JounalSourceQuery.AgentTopCallerByDuration:
                case JounalSourceQuery.AgentTopCallerByDurationCompare:
                case JounalSourceQuery.AgentTopCallerCompare:
                case JounalSourceQuery.AgentInboundCallStatisticServicelevel:
                case JounalSourceQuery.AgentOutgoingCallStatisticServicelevel:
                case JounalSourceQuery.AgentTopCaller:
                case JounalSourceQuery.TotalExternalAgentDuration:
                case JounalSourceQuery.MissingCallStatisticInbound:
                    datatype = SampleDataType.Agent;
                    break;
                case JounalSourceQuery.GetProjects:
                case JounalSourceQuery.GetTopProjects:
                case JounalSourceQuery.TotalExternalProjectCalls:
                case JounalSourceQuery.ProjectWaitTimeCallStatistic:
                case JounalSourceQuery.ProjectTopCallsByDurationCompare:
                case JounalSourceQuery.ProjectRatiosStatistics:
                case JounalSourceQuery.ProjectCountCallStatistic:
                case JounalSourceQuery.ProjectDurationCallStatistic:
                case JounalSourceQuery.ProjectInboundCallStatisticServicelevel:
                case JounalSourceQuery.ProjectOutgoingCallStatisticServicelevel:
                case JounalSourceQuery.ProjectCallsPerHour:
                case JounalSourceQuery.ProjectTopCalls:
                case JounalSourceQuery.ProjectTopCallerCompare:
                case JounalSourceQuery.ProjectTopCallsByDuration:
                case JounalSourceQuery.TotalExternalProjectCallsDuration:
                    datatype = SampleDataType.Project;
                    break;

                case JounalSourceQuery.GetCustomers:
                case JounalSourceQuery.GetTopCustomers:
                case JounalSourceQuery.TotalExternalCompanyCalls:
                case JounalSourceQuery.CompanyWaitTimeCallStatistic:
                case JounalSourceQuery.CompanyTopCallsCompare:
                case JounalSourceQuery.CompanyTop5InternalTeam:
                case JounalSourceQuery.CompanyTop5ByDurationInternalTeam:
                case JounalSourceQuery.CompanyTopCallerByDurationCompare:
                case JounalSourceQuery.CompanyCountCallStatistic:
                case JounalSourceQuery.CompanyDurationCallStatistic:
                case JounalSourceQuery.CompanyDurationCallStatisticCompanyInternalTeam:
                case JounalSourceQuery.CompanyInboundCallStatisticServicelevel:
                case JounalSourceQuery.CompanyOutgoingCallStatisticServicelevel:
                case JounalSourceQuery.CompanyCountCallStatisticCompanyIternalTeam:
                case JounalSourceQuery.CustomerRatiosStatistics:
                case JounalSourceQuery.CompanyTopCalls:
                case JounalSourceQuery.CompanyTopCallsByDuration:
                case JounalSourceQuery.TotalExternalCompanyCallsDuration:
                case JounalSourceQuery.CompanyCallsPerHour:
                    datatype = SampleDataType.Customer;
                    break;
            }

            // Both sets get a table with the same schema from CreateSampleDataTable. ImportRow
            // matches columns by name, so it can copy rows from the cached table into them.
            if (datatype != SampleDataType.Undefined)
            {
                // daten für die verlaufskuve + cmpare hinzufügen
                filteredData.Tables.Add(this.CreateSampleDataTable(datatype));
                filteredCompareData.Tables.Add(this.CreateSampleDataTable(datatype));

                // The cached table is loaded on first use with a double check. The unlocked test
                // skips the lock once a table named after datatype exists. The test inside the
                // lock stops threads that waited on the lock from reading the same type again once
                // that table is there.
                if (!_sampleDatas.Tables.Contains(datatype.ToString()))
                {
                    lock (thisLockReadSample)
                    {
                        // testdaten erzeugen
                        if (!_sampleDatas.Tables.Contains(datatype.ToString()))
                        {
                            this.ReadSampleData(datatype);
                        }
                        else if (
                            !_lastSampleRetrieve.Equals(
                                new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)))
                        {
                            // _lastSampleRetrieve is compared by ticks with today's date at
                            // midnight. If they differ, every cached table is cleared, not only
                            // this type's. The other types are then read again on their next
                            // request, because their tables are missing and the first branch runs.
                            _sampleDatas.Tables.Clear();
                            this.ReadSampleData(datatype);
                        }
                    }
                }

                // Reads the n of a SELECT TOP n found anywhere in the statement. For example,
                // "select top 10 Name from T" becomes "SELECT TOP 10 NAME FROM T". The removal and
                // Trim leave "10 NAME FROM T", the text before the first space is "10", and
                // rowLimter becomes 10. With no space after the number, rowLimter keeps -1. A
                // non-numeric token makes TryParse write 0.
                if (select.ToUpper().IndexOf("SELECT TOP") >= 0)
                {
                    string rowLimiter = select.ToUpper().Replace("SELECT TOP", "").Trim();
                    int indexSpace = rowLimiter.IndexOf(' ');

                    if (indexSpace >= 0)
                    {
                        rowLimiter = rowLimiter.Substring(0, indexSpace);
                        int.TryParse(rowLimiter, out rowLimter);
                    }
                }

                // The parsed WhereClause becomes a DataTable.Select filter, so after the rewrites
                // below it must be valid in the DataColumn expression syntax. A clause that syntax
                // can't parse makes Select throw.
                var sqlParser = new SqlParser();
                sqlParser.Parse(select);

                if (sqlParser.WhereClause.Length > 0)
                {
                    string whereString = sqlParser.WhereClause;
                    // Drops the exact text "AND 1 <> 0". Replace is ordinal and case-sensitive, so
                    // other spacing or casing stays in the filter.
                    whereString = whereString.Replace("AND 1 <> 0", string.Empty);
                    // Removes the user list from "AND LineUserName in" up to the first closing
                    // parenthesis after it, plus the one character before AND. For example, "A = 1
                    // AND LineUserName in ('x','y') AND B = 2" becomes "A = 1" + " AND B = 2". The
                    // sample table is then filtered without any user restriction.
                    if (whereString.IndexOf("AND LineUserName in") >= 0 && datatype != SampleDataType.Undefined)
                    {
                        int indexStart = whereString.IndexOf("AND LineUserName in");
                        int indexEnd = whereString.IndexOf(")", indexStart);

                        string whereStringnew = whereString.Substring(0, indexStart - 1) + whereString.Substring(indexEnd + 1);
                        whereString = whereStringnew;
                    }

                    // Any TRACKERLASTCALL filter replaces the whole clause with (1=0), which no
                    // row satisfies. The main row set then stays empty for such queries, and every
                    // sum over it reads 0 through SumOrZero.
                    if (whereString.IndexOf("AND TRACKERLASTCALL = 1") >= 0)
                    {
                        whereString = whereString.Replace("AND TRACKERLASTCALL = 1", string.Empty);

                        whereString = " (1=0) ";
                    }

                    // Pulls the direction out of "AND OUTBOUND =". The first '1' and the first '0'
                    // at or after the clause start are found, and whichever comes first sets
                    // outbound. The text is cut from one character before AND through that digit.
                    // For example, "X > 5 AND OUTBOUND = 1 AND Y < 9" sets outbound to 1 and
                    // leaves "X > 5" + " AND Y < 9".
                    if (whereString.IndexOf("AND OUTBOUND =") >= 0)
                    {
                        var start = whereString.IndexOf("AND OUTBOUND =");

                        // The search starts at the clause start. The clause text itself contains
                        // no digit, so when the value follows the equals sign directly, the first
                        // digit found is that value.
                        var index1 = whereString.IndexOf("1", start);
                        var index2 = whereString.IndexOf("0", start);

                        var whereStringnew = whereString;
                        if (index1 != -1)
                        {
                            // index2 == -1 covers a clause with no '0' anywhere after the clause
                            // start. Otherwise the '1' has to come before the first '0'.
                            if (index1 < index2 || index2 == -1)
                            {
                                outbound = 1;
                                whereStringnew = whereString.Substring(0, start - 1) + whereString.Substring(index1 + 1); 
                            }
                        }

                        // This check runs after the '1' check. Only when the '0' comes first, or
                        // no '1' follows the clause start, outbound ends as 0 and the cut is made
                        // at that '0'.
                        if (index2 != -1 && (index2 < index1 || index1 == -1))
                        {
                            whereStringnew = whereString.Substring(0, start - 1) + whereString.Substring(index2 + 1);
                            outbound = 0;
                        }

                        // If neither digit is found, whereStringnew still holds the unchanged
                        // text. The OUTBOUND clause then stays in the filter and outbound stays
                        // null.
                        whereString = whereStringnew;
                    }

                    // Filters the cached table with the rewritten clause. ImportRow copies each
                    // hit into filteredData, so everything below works on those copies.
                    DataRow[] filteredRows = _sampleDatas.Tables[datatype.ToString()].Select(whereString);

                    foreach (var dataRow in filteredRows)
                    {
                        filteredData.Tables[0].ImportRow(dataRow);
                    }
                }
                else
                {
                    // With no WHERE clause, every cached row of the type is copied, and outbound
                    // stays null, so totals count all directions.
                    foreach (DataRow dataRow in _sampleDatas.Tables[datatype.ToString()].Rows)
                    {
                        filteredData.Tables[0].ImportRow(dataRow);
                    }
                }

                // daten für compare daten hinzufügen
                if (compareWhereClause.Length > 0)
                {
                    // The compare clause is applied as given. None of the LineUserName, OUTBOUND
                    // or TRACKERLASTCALL rewriting done for the main clause touches it, so it must
                    // already be in DataTable.Select syntax. An empty string leaves the compare
                    // set empty, and the compare cases below then add no compare rows.
                    DataRow[] filteredRows = _sampleDatas.Tables[datatype.ToString()].Select(compareWhereClause);

                    foreach (var dataRow in filteredRows)
                    {
                        filteredCompareData.Tables[0].ImportRow(dataRow);
                    }
                }
            }

            // Second pass: each query writes its rows into dsResult.Tables[0] and addresses the
            // columns by name. The caller must hand in a table that already has those columns,
            // apart from the dialTime columns some cases add here.
            switch (query)
            {

                case JounalSourceQuery.RatiosStatistics:
                case JounalSourceQuery.CustomerRatiosStatistics:
                case JounalSourceQuery.ProjectRatiosStatistics:

                    // Gesprächsgauge Statistik
                    long allExternalCalls = SumOrZero(filteredData, "Sum(ExternalCallsTotal)");
                    // Compute on an empty table returns DBNull, so these sums are read as 0 when
                    // no rows pass the filter. They also need the summed columns to come back as
                    // Int64.
                    long allExternalOutgoingCalls = SumOrZero(filteredData, "Sum(ExternalOutbound)");
                    long waitDurationSUM = SumOrZero(filteredData, "Sum(WaitDuration)");
                    long allExternalCallsMissing = SumOrZero(filteredData, "Sum(ExternalTotalMissing)");
                    long allExternalOutgoingCallsMissing = SumOrZero(filteredData, "Sum(ExternalOutboundMissing)");
                    // One row with ratiosValues 1 and hour 0 carries the totals. The
                    // RatiosStatistics and CustomerRatiosStatistics variants add a second row with
                    // ratiosValues 0 after it.
                    DataRow ratiosRow = dsResult.Tables[0].NewRow();

                    ratiosRow["ratiosValues"] = 1;
                    ratiosRow["hour"] = 0;

                    ratiosRow["missingIncomingCalls"] = allExternalCallsMissing;
                    // Integer division. For example, 900 seconds of wait over 40 calls minus 10
                    // missing gives 30. The average is 0 when every call in the period is
                    // missing.
                    ratiosRow["waitDurationAVG"] = (allExternalCalls - allExternalCallsMissing) == 0 ? 0 : (waitDurationSUM / (allExternalCalls - allExternalCallsMissing));
                    // Incoming calls are total minus outbound. Both columns get that same value,
                    // and neither depends on outbound.
                    ratiosRow["IncomingSuccessCalls"] = (allExternalCalls - allExternalOutgoingCalls);
                    ratiosRow["totalIncomingCalls"] = (allExternalCalls - allExternalOutgoingCalls);

                    // Direction choice, traced with 40 total, 15 outbound, 10 missing and 4
                    // outbound missing. null gives totalCalls 40 and missingCalls 10; 1 gives 15
                    // and 4; 0 gives 25 and 6. durcationSum follows from Duration,
                    // DurationOutbound or their difference.
                    if (!outbound.HasValue)
                    {
                        ratiosRow["totalCalls"] = allExternalCalls;
                        ratiosRow["missingCalls"] = allExternalCallsMissing;
                        ratiosRow["durcationSum"] = SumOrZero(filteredData, "Sum(Duration)");
                    }
                    else if (outbound == 1)
                    {
                        ratiosRow["totalCalls"] = allExternalOutgoingCalls;
                        ratiosRow["missingCalls"] = allExternalOutgoingCallsMissing;
                        ratiosRow["durcationSum"] = SumOrZero(filteredData, "Sum(DurationOutbound)");
                    }
                    else
                    {
                        ratiosRow["totalCalls"] = allExternalCalls - allExternalOutgoingCalls;
                        ratiosRow["missingCalls"] = allExternalCallsMissing - allExternalOutgoingCallsMissing;
                        ratiosRow["durcationSum"] = SumOrZero(filteredData, "Sum(Duration)") - SumOrZero(filteredData, "Sum(DurationOutbound)");
                    }

                    dsResult.Tables[0].Rows.Add(ratiosRow);

                    // Extra row for RatiosStatistics only. It has ratiosValues 0 and a fixed hour
                    // value picked by direction: 14 for all calls, 15 for outbound and 10 for
                    // inbound. No other column is set.
                    if (query == JounalSourceQuery.RatiosStatistics)
                    {
                        DataRow ratiosRowtwo = dsResult.Tables[0].NewRow();
                        ratiosRowtwo["ratiosValues"] = 0;

                        if (!outbound.HasValue)
                        {
                            ratiosRowtwo["hour"] = 14;
                        }
                        else if (outbound == 1)
                        {
                            ratiosRowtwo["hour"] = 15;
                        }
                        else
                        {
                            ratiosRowtwo["hour"] = 10;
                        }

                        dsResult.Tables[0].Rows.Add(ratiosRowtwo);
                    }

                    // Extra row for CustomerRatiosStatistics, whose totalCalls is the number of
                    // distinct ContactCompany values in the main rows. Field<string> reads DBNull
                    // as null, and Distinct counts null as one value.
                    if (query == JounalSourceQuery.CustomerRatiosStatistics)
                    {
                        var Companys = filteredData.Tables[0].AsEnumerable().
                           Select(rowCN => rowCN.Field<string>("ContactCompany")).Distinct();

                        int totalContactCount = 0;
                        totalContactCount = Companys.Count();

                        DataRow ratiosRowtwo = dsResult.Tables[0].NewRow();
                        ratiosRowtwo["ratiosValues"] = 0;
                        ratiosRowtwo["totalCalls"] = totalContactCount;

                        dsResult.Tables[0].Rows.Add(ratiosRowtwo);
                    }
                    break;

                case JounalSourceQuery.MangementSummaryCallsPerHour:
                case JounalSourceQuery.CompanyCallsPerHour:
                case JounalSourceQuery.ProjectCallsPerHour:
                // daten für eine normale Verlaufskurve
                //eine Serie
                double[] serieFaktor = { 0, 0, 0, 0, 0, 0, 0, 0.4, 3.68, 11.2, 15.20, 13.10, 6.5, 8.7, 15.40, 14.10, 10.5, 3.4, 1.1, 0.3, 0, 0, 0, 0 };
                // Each array has 24 entries, one per hour, indexed 0 to 23; the loop reads indexes
                // 5 to 20. The missing series is used on its own for inboundMissing and as a
                // subtrahend of serieFaktor for inboundSuccess.
                double[] serieMissingFaktor = { 0, 0, 0, 0, 0, 0, 0, 0.4, 2.68, 1.2, 5.20, 7.10, 2.5, 1.7, 12.40, 7.10, 10.5, 3.4, 1.1, 0.3, 0, 0, 0, 0 };


                // The hourly figures are scaled from the call total of the main rows. When that
                // total is 0, Random.Next(10, 100) supplies a value from 10 to 99 instead.
                long summeAllecalls = SumOrZero(filteredData, "Sum(ExternalCallsTotal)");

                if (summeAllecalls == 0)
                {
                    summeAllecalls = new Random().Next(10, 100);
                }

                var countRandomCalls = new Random();

                // One row per hour from 5 to 20. Traced with a total of 50 at hour 9 and
                // randomValue 30: count is 50/100*11.2*10 = 56. The redirect share is 56*30/100 =
                // 16.8, cut to 16, so inbound is 16 and outbound 40. inboundRedirect is 16*30/100
                // = 4.8, cut to 4. inboundMissing is 50/100*1.2*10 = 6, and inboundSuccess rounds
                // to 50.
                for (int i = 5; i < 21; i++)
                {
                    // Convert.ToInt32 rounds to the nearest integer, with ties to even. The (int)
                    // casts on the redirect figures cut toward zero, so a share can come out one
                    // lower than its rounded percentage.
                    long countCalls = Convert.ToInt32((summeAllecalls / 100.0) * serieFaktor[i] * 10);
                    // One random percentage from 0 to 99 per hour drives the inbound split.
                    // inboundRedirect, inboundMissingRedirect and inboundSuccessRedirect all get
                    // randomValueRedirect scaled by that same percentage.
                    var randomValue = countRandomCalls.Next(0, 100);
                    var randomValueRedirect = (int)((countCalls / 100.0) * randomValue);
                    DataRow rowCalls = dsResult.Tables[0].NewRow();
                    rowCalls["hour"] = i;
                    rowCalls["count"] = countCalls;
                    rowCalls["outbound"] = countCalls - randomValueRedirect;
                    rowCalls["inbound"] = randomValueRedirect;
                    rowCalls["inboundRedirect"] = (int)((randomValueRedirect / 100.0) * (randomValue));
                    rowCalls["inboundMissing"] = Convert.ToInt32((summeAllecalls / 100.00) * serieMissingFaktor[i] * 10);
                    // The outbound missing and success columns are the hour's total count less the
                    // matching inbound figure, not values from their own series.
                    rowCalls["outboundMissing"] = countCalls - ((int)rowCalls["inboundMissing"]);
                    var randomValueInboundMissingReadir = (int)((randomValueRedirect / 100.0) * (randomValue));
                    if (randomValueInboundMissingReadir < 0)
                    {
                        rowCalls["inboundMissingRedirect"] = 0;
                    }

                    rowCalls["inboundMissingRedirect"] = randomValueInboundMissingReadir;
                    rowCalls["inboundSuccess"] = Convert.ToInt32((summeAllecalls / 100.00) * (serieFaktor[i] - serieMissingFaktor[i]) * 10);
                    rowCalls["outboundSuccess"] = countCalls - ((int)rowCalls["inboundSuccess"]);

                    rowCalls["inboundSuccessRedirect"] = (int)((randomValueRedirect / 100.0) * (randomValue));
                    dsResult.Tables[0].Rows.Add(rowCalls);
                }
                break;
                
                    // Writes one row of fixed values and reads nothing from filteredData. The
                    // filtering above still runs because the query maps to the Agent table.
                    case JounalSourceQuery.MissingCallStatisticInbound:

                DataRow rowBusy = dsResult.Tables[0].NewRow();
                rowBusy["busy"] = 5;
                rowBusy["AppointmentOutOfOffice"] = 1;
                rowBusy["AppointmentBusy"] = 3;
                rowBusy["total"] = 12;

                dsResult.Tables[0].Rows.Add(rowBusy);
                break;
                case JounalSourceQuery.ProjectWaitTimeCallStatistic:
                case JounalSourceQuery.AgentWaitTimeCallStatistic:
                case JounalSourceQuery.CompanyWaitTimeCallStatistic:
                case JounalSourceQuery.ManagementSummaryWaitTimeCallStatistic:

                // für die übergebenen Alarmierungszeitspannen muss eine eine
                // spalten erzeug werden
                if (parameters.ContainsKey("SCOPE_LIMITER"))
                {
                    // Adds one int column per limiter entry (dialTimeSmaller_0, dialTimeSmaller_1
                    // and so on) before NewRow, so the row built next has them.
                    // DataColumnCollection.Add throws DuplicateNameException if the table already
                    // has a column with that name.
                    var tmp1 = (int[])parameters["SCOPE_LIMITER"];

                    for (int i = 0; i < tmp1.Length; i++)
                    {
                        dsResult.Tables[0].Columns.Add(new DataColumn("dialTimeSmaller_" + i, typeof(int)));
                    }
                }

                DataRow rowWaitTime = dsResult.Tables[0].NewRow();
                // Connected calls are the total minus the missing calls in the chosen direction.
                // In the inbound branch, missingCalls is the difference of the two missing sums,
                // while connected subtracts the separate ExternalInboundMissing sum.
                var missingCalls = SumOrZero(filteredData, "Sum(ExternalTotalMissing)");
                var missingCallsOutbound = SumOrZero(filteredData, "Sum(ExternalOutboundMissing)");

                var allCalls = SumOrZero(filteredData, "Sum(ExternalCallsTotal)");
                var allCallsOutbound = SumOrZero(filteredData, "Sum(ExternalOutbound)");

                long connected = 0;

                if (!outbound.HasValue)
                {
                    rowWaitTime["missingCalls"] = missingCalls;
                    connected = allCalls - missingCalls;
                }
                else if (outbound == 1)
                {
                    rowWaitTime["missingCalls"] = missingCallsOutbound;
                    connected = allCallsOutbound - missingCallsOutbound;
                }
                else
                {
                    rowWaitTime["missingCalls"] = missingCalls - missingCallsOutbound;

                    var missingCallsInbound = SumOrZero(filteredData, "sum(ExternalInboundMissing)");
                    var allCallsInbound = SumOrZero(filteredData, "sum(ExternalCallsTotal)-sum(ExternalOutbound)");

                    connected = allCallsInbound - missingCallsInbound;
                }

                // Percent shares per bucket; each row has four entries that add up to 100.
                // SCOPE_LIMITER must therefore have no more than four entries to match the row
                // length.
                var faktor = new List<int[]>();
                faktor.Add(new[] { 5, 5, 20, 70 });
                faktor.Add(new[] { 20, 10, 20, 50 });
                faktor.Add(new[] { 10, 30, 20, 40 });
                faktor.Add(new[] { 10, 30, 20, 40 });

                // Hashtable returns null for a missing key, and null casts to int[]. Without
                // SCOPE_LIMITER the array is empty, no bucket is written, and the row keeps only
                // missingCalls.
                var lstArray = (int[])parameters["SCOPE_LIMITER"] ?? new int[0];
                // Random.Next(0, 3) yields 0, 1 or 2, picking one of the first three share rows
                // for this call.
                var randomtNumberr = new Random().Next(0, 3);

                long calculated = 0;

                // Each bucket is its share of connected, cut to an integer, and the last bucket
                // absorbs the remainder so the buckets add up to connected. For example, connected
                // 200 with shares 20, 10, 20, 50 and three limiter entries gives 40, 20 and 40.
                // The last bucket then becomes 40 + (200 - 100) = 140.
                for (int i = 0; i < lstArray.Length; i++)
                {
                    long calcValue = (int)((connected / 100.0) * (faktor[randomtNumberr][i]));
                    calculated = calculated + calcValue;

                    rowWaitTime["dialTimeSmaller_" + i] = calcValue;

                    // True only at the last index, where the running remainder is added.
                    if (i > lstArray.Length - 2)
                    {
                        var differenceTobenormalizie = connected - calculated;
                        rowWaitTime["dialTimeSmaller_" + i] = calcValue + differenceTobenormalizie;
                    }
                }

                dsResult.Tables[0].Rows.Add(rowWaitTime);
                break;
                case JounalSourceQuery.AgentCountCallStatistic:
                case JounalSourceQuery.AgentDurationCallStatistic:
                // kummulierung durch zusammen fassung denormalisierter
                // calllog daten
                List<GroupSummeryDataItem> results = GroupBy(filteredData, "LineUserName");

                // GroupBy sums the filtered rows per LineUserName. Each group becomes one row, in
                // the order GroupBy returns them, with no cap on the count.
                foreach (GroupSummeryDataItem dataItem in results)
                {
                    DataRow row = dsResult.Tables[0].NewRow();

                    row["agent"] = this.GetAgentName(filteredData, dataItem.KEY);
                    row["LineUserName"] = dataItem.KEY;
                    row["callTotalCount"] = dataItem.ExternalOutbound;
                    row["outboundCallsSuccess"] = dataItem.ExternalOutbound - dataItem.ExternalOutboundMissing;
                    row["outboundCallsMissing"] = dataItem.ExternalOutboundMissing;
                    // Inbound success is total minus outbound minus inbound missing. For example,
                    // 30 calls with 12 outbound and 5 inbound missing give 13.
                    row["inboundCallsSuccess"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound - dataItem.ExternalInboundMissing;
                    row["inboundCallsMissing"] = dataItem.ExternalInboundMissing;
                    row["callDurationTotalCount"] = dataItem.Duration;
                    row["outboundCallsDuration"] = dataItem.DurationOutbound;
                    // Durations split the same way. With Duration 600, DurationOutbound 200 and
                    // redirect duration 100, inbound is 400 and direct inbound is 300.
                    row["inboundCallsDuration"] = dataItem.Duration - dataItem.DurationOutbound;
                    row["inboundCallsSuccessRedirected"] = dataItem.ExternalInboundRedirect;
                    row["inboundCallsDurationRedirect"] = dataItem.ExternalDurationInboundRedirect;
                    row["inboundCallsDurationDirect"] = dataItem.Duration - dataItem.DurationOutbound - dataItem.ExternalDurationInboundRedirect;

                    dsResult.Tables[0].Rows.Add(row);
                }
                break;
                case JounalSourceQuery.AgentTopCallerCompare:
                results = GroupBy(filteredData, "LineUserName");
                // Agents are ranked by ExternalCallsTotal, highest first, whatever the direction.
                // CallCounter shows the count for the chosen direction, so under a direction
                // filter the shown counts need not fall in order.
                var orderedList = results.OrderByDescending(i => i.ExternalCallsTotal).ToList();
                
                for (int i = 0; i < orderedList.Count(); i++)
                {
                    DataRow row = dsResult.Tables[0].NewRow();
                    if (!outbound.HasValue)
                    {
                        row["CallCounter"] = orderedList[i].ExternalCallsTotal;
                    }
                    else if (outbound == 1)
                    {
                        row["CallCounter"] = orderedList[i].ExternalOutbound;
                    }
                    else
                    {
                        row["CallCounter"] = orderedList[i].ExternalCallsTotal - orderedList[i].ExternalOutbound;
                    }

                    row["agent"] = this.GetAgentName(filteredData, orderedList[i].KEY);

                    // The cap is checked before Add and counts every row in the table, including
                    // rows already there when dsResult was passed in. At most five rows end up in
                    // the table; later agents are dropped.
                    if (dsResult.Tables[0].Rows.Count >= 5)
                    {
                        break;
                    }

                    dsResult.Tables[0].Rows.Add(row);
                }
                break;
                case JounalSourceQuery.AgentTopCaller:
                results = GroupBy(filteredData, "LineUserName");
                // Same ranking and five-row cap as AgentTopCallerCompare, with LineUserName added
                // to each row.
                orderedList = results.OrderByDescending(i => i.ExternalCallsTotal).ToList();
                for (int i = 0; i < orderedList.Count(); i++)
                {
                    DataRow row = dsResult.Tables[0].NewRow();
                    if (!outbound.HasValue)
                    {
                        row["CallCounter"] = orderedList[i].ExternalCallsTotal;
                    }
                    else if (outbound == 1)
                    {
                        row["CallCounter"] = orderedList[i].ExternalOutbound;
                    }
                    else
                    {
                        row["CallCounter"] = orderedList[i].ExternalCallsTotal - orderedList[i].ExternalOutbound;
                    }
                    row["agent"] = this.GetAgentName(filteredData, orderedList[i].KEY);
                    row["LineUserName"] = orderedList[i].KEY;
                    if (dsResult.Tables[0].Rows.Count >= 5)
                    {
                        break;
                    }

                    dsResult.Tables[0].Rows.Add(row);
                }
                break;
                   
                case JounalSourceQuery.AgentTopCallerByDuration:
                results = GroupBy(filteredData, "LineUserName");
                // Ranked by total Duration, highest first. CallDuration shows the duration for the
                // chosen direction, so with a direction filter the shown values need not fall in
                // order. The five-row cap works as above.
                orderedList = results.OrderByDescending(i => i.Duration).ToList();
                for (int i = 0; i < orderedList.Count(); i++)
                {
                    DataRow row = dsResult.Tables[0].NewRow();
                    if (!outbound.HasValue)
                    {
                        row["CallDuration"] = orderedList[i].Duration;
                    }
                    else if (outbound == 1)
                    {
                        row["CallDuration"] = orderedList[i].DurationOutbound;
                    }
                    else
                    {
                        row["CallDuration"] = orderedList[i].Duration - orderedList[i].DurationOutbound;
                    }

                    row["agent"] = this.GetAgentName(filteredData, orderedList[i].KEY);
                    row["LineUserName"] = orderedList[i].KEY;
                    if (dsResult.Tables[0].Rows.Count >= 5)
                    {
                        break;
                    }

                    dsResult.Tables[0].Rows.Add(row);
                }
                break;
                    
                case JounalSourceQuery.AgentTopCallerByDurationCompare:
                results = GroupBy(filteredData, "LineUserName");
                // Same ranking and cap as AgentTopCallerByDuration, without the LineUserName
                // column.
                orderedList = results.OrderByDescending(i => i.Duration).ToList();
                for (int i = 0; i < orderedList.Count(); i++)
                {
                    DataRow row = dsResult.Tables[0].NewRow();
                    if (!outbound.HasValue)
                    {
                        row["CallDuration"] = orderedList[i].Duration;
                    }
                    else if (outbound == 1)
                    {
                        row["CallDuration"] = orderedList[i].DurationOutbound;
                    }
                    else
                    {
                        row["CallDuration"] = orderedList[i].Duration - orderedList[i].DurationOutbound;
                    }

                    row["agent"] = this.GetAgentName(filteredData, orderedList[i].KEY);
                    if (dsResult.Tables[0].Rows.Count >= 5)
                    {
                        break;
                    }

                    dsResult.Tables[0].Rows.Add(row);
                }
                break;
                case JounalSourceQuery.AgentInboundCallStatisticServicelevel:
                case JounalSourceQuery.CompanyInboundCallStatisticServicelevel:
                case JounalSourceQuery.ProjectInboundCallStatisticServicelevel:

                // Inbound figures for the service level. The inbound total is computed in one
                // Compute as total minus outbound, and connected subtracts inbound missing from
                // it. For example, 80 total, 30 outbound and 6 inbound missing give 44.
                var missingCallsInboundSc = SumOrZero(filteredData, "sum(ExternalInboundMissing)");
                var allCallsInboundSc = SumOrZero(filteredData, "sum(ExternalCallsTotal)-sum(ExternalOutbound)");

                var connectedInbound = allCallsInboundSc - missingCallsInboundSc;

                // für die übergebenen Alarmierungszeitspannen muss eine eine
                // spalten erzeug werden
                if (parameters.ContainsKey("SCOPE_LIMITER"))
                {
                    // Same column set-up as the wait-time case, named dialTimeLimiter_ followed by
                    // the index, with the same DuplicateNameException rule.
                    var tmp1 = (int[])parameters["SCOPE_LIMITER"];

                    for (int i = 0; i < tmp1.Length; i++)
                    {
                        dsResult.Tables[0].Columns.Add(new DataColumn("dialTimeLimiter_" + i, typeof(int)));
                    }
                }

                DataRow rowInbound = dsResult.Tables[0].NewRow();
                rowInbound["callConnectedTotal"] = connectedInbound;
                rowInbound["callsMissing"] = missingCallsInboundSc;

                // Splits connectedInbound into the limiter buckets like the wait-time case, with
                // the last bucket taking the remainder. Without SCOPE_LIMITER the row has only
                // callConnectedTotal and callsMissing.
                if (parameters.ContainsKey("SCOPE_LIMITER"))
                {
                    var faktorLimiter = new List<int[]>();
                    faktorLimiter.Add(new[] { 5, 5, 20, 70 });
                    faktorLimiter.Add(new[] { 20, 10, 20, 50 });
                    faktorLimiter.Add(new[] { 10, 30, 20, 40 });
                    faktorLimiter.Add(new[] { 10, 30, 20, 40 });

                    var lstArrayLimiter = (int[])parameters["SCOPE_LIMITER"];
                    var randomtNumberrLimiter = new Random().Next(0, 3);

                    long calculatedLimiter = 0;

                    for (int i = 0; i < lstArrayLimiter.Length; i++)
                    {
                        long calcValue1 = (int)((connectedInbound / 100.0) * (faktorLimiter[randomtNumberrLimiter][i]));
                        calculatedLimiter = calculatedLimiter + calcValue1;

                        rowInbound["dialTimeLimiter_" + i] = calcValue1;

                        if (i > lstArrayLimiter.Length - 2)
                        {
                            var differenceTobe = connectedInbound - calculatedLimiter;
                            rowInbound["dialTimeLimiter_" + i] = calcValue1 + differenceTobe;
                        }
                    }
                }

                dsResult.Tables[0].Rows.Add(rowInbound);
                break;
                case JounalSourceQuery.AgentOutgoingCallStatisticServicelevel:

                // Two rows, told apart by callCountMissing. 0 carries all outbound calls and 1 the
                // missing outbound calls. outbound from the WHERE clause plays no part here.
                var missingCallsOutgoingSc = SumOrZero(filteredData, "sum(ExternalOutboundMissing)");
                var allCallsOutgoingSc = SumOrZero(filteredData, "sum(ExternalOutbound)");

                DataRow rowOutgoing = dsResult.Tables[0].NewRow();
                rowOutgoing["callCountMissing"] = 0;
                rowOutgoing["callCount"] = allCallsOutgoingSc;

                dsResult.Tables[0].Rows.Add(rowOutgoing);

                rowOutgoing = dsResult.Tables[0].NewRow();
                rowOutgoing["callCountMissing"] = 1;
                rowOutgoing["callCount"] = missingCallsOutgoingSc;

                dsResult.Tables[0].Rows.Add(rowOutgoing);
                break;
                case JounalSourceQuery.ManagementSummaryTimeCompare:

                // an die daten können mehrere Spalten angehängt werden
                // VERLAUF maskiert soll immer zuerst geschickt werden
                var resultsDate = GroupByDate(filteredData, "StartTime");
                // GroupByDate groups the main rows by the StartTime key. Each group becomes a row
                // with that key in datum and CompareValue 0. All main rows are written before any
                // compare row, as the comment above requires.
                foreach (GroupSummeryDataItemDate dataItem in resultsDate)
                {
                    var row = dsResult.Tables[0].NewRow();

                    row["datum"] = dataItem.KEY;

                    if (!outbound.HasValue)
                    {
                        row["totalCalls"] = dataItem.ExternalCallsTotal;
                        // With no direction, successes are total minus both missing counts. For
                        // example, 50 calls with 6 inbound and 4 outbound missing give 40
                        // successes and 10 missing.
                        row["successedCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalInboundMissing - dataItem.ExternalOutboundMissing;
                        row["missingCalls"] = dataItem.ExternalInboundMissing + dataItem.ExternalOutboundMissing;
                        row["totalCallDuration"] = dataItem.Duration;
                    }
                    else if (outbound == 1)
                    {
                        row["totalCalls"] = dataItem.ExternalOutbound;
                        row["successedCalls"] = dataItem.ExternalOutbound - dataItem.ExternalOutboundMissing;
                        row["missingCalls"] = dataItem.ExternalOutboundMissing;
                        row["totalCallDuration"] = dataItem.DurationOutbound;
                    }
                    else
                    {
                        row["totalCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound;
                        row["successedCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound - dataItem.ExternalInboundMissing;
                        row["missingCalls"] = dataItem.ExternalInboundMissing;
                        row["totalCallDuration"] = dataItem.Duration - dataItem.DurationOutbound;
                    }

                    // These two columns always use inbound figures, whatever the direction.
                    row["missingIncomingCalls"] = dataItem.ExternalInboundMissing;
                    row["IncomingSuccessCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound;
                    row["CompareValue"] = 0;

                    dsResult.Tables[0].Rows.Add(row);
                }

                // The compare rows repeat the same mapping over filteredCompareData with
                // CompareValue 1. An empty compare set adds nothing.
                resultsDate = GroupByDate(filteredCompareData, "StartTime");
                foreach (GroupSummeryDataItemDate dataItem in resultsDate)
                {
                    var row = dsResult.Tables[0].NewRow();

                    row["datum"] = dataItem.KEY;

                    if (!outbound.HasValue)
                    {
                        row["totalCalls"] = dataItem.ExternalCallsTotal;
                        row["successedCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalInboundMissing - dataItem.ExternalOutboundMissing;
                        row["missingCalls"] = dataItem.ExternalInboundMissing + dataItem.ExternalOutboundMissing;
                        row["totalCallDuration"] = dataItem.Duration;
                    }
                    else if (outbound == 1)
                    {
                        row["totalCalls"] = dataItem.ExternalOutbound;
                        row["successedCalls"] = dataItem.ExternalOutbound - dataItem.ExternalOutboundMissing;
                        row["missingCalls"] = dataItem.ExternalOutboundMissing;
                        row["totalCallDuration"] = dataItem.DurationOutbound;
                    }
                    else
                    {
                        row["totalCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound;
                        row["successedCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound - dataItem.ExternalInboundMissing;
                        row["missingCalls"] = dataItem.ExternalInboundMissing;
                        row["totalCallDuration"] = dataItem.Duration - dataItem.DurationOutbound;
                    }

                    row["missingIncomingCalls"] = dataItem.ExternalInboundMissing;
                    row["IncomingSuccessCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound;
                    row["CompareValue"] = 1;

                    dsResult.Tables[0].Rows.Add(row);
                }
                break;
                case JounalSourceQuery.ManagementSummaryTimeCompare24h:

                // an die daten können mehrere Spalten angehängt werden
                // VERLAUF maskiert soll immer zuerst geschickt werden
                var timeSerie24 = new[]
                    {
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },      // 0
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },      // 1
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },      // 2
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },      // 3
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },      // 4
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },      // 5
                        new TimeCompareItem() { ExternalCallsTotal = 7, ExternalOutboundTotal = 2, ExternalCallsMissing = 3,  MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },     // 6
                        new TimeCompareItem() { ExternalCallsTotal = 25, ExternalOutboundTotal = 12, ExternalCallsMissing = 5, MissingIncomingCalls = 2, IncomingSuccessCalls = 20 },  // 7
                        new TimeCompareItem() { ExternalCallsTotal = 77, ExternalOutboundTotal = 40, ExternalCallsMissing = 10, MissingIncomingCalls = 4, IncomingSuccessCalls = 60 }, // 8
                        new TimeCompareItem() { ExternalCallsTotal = 110, ExternalOutboundTotal = 75, ExternalCallsMissing = 20, MissingIncomingCalls = 11, IncomingSuccessCalls = 80 }, // 9
                        new TimeCompareItem() { ExternalCallsTotal = 90, ExternalOutboundTotal = 40, ExternalCallsMissing = 7, MissingIncomingCalls = 2, IncomingSuccessCalls = 72 },  // 10
                        new TimeCompareItem() { ExternalCallsTotal = 40, ExternalOutboundTotal = 12, ExternalCallsMissing = 7, MissingIncomingCalls = 4, IncomingSuccessCalls = 22 },  // 11
                        new TimeCompareItem() { ExternalCallsTotal = 60, ExternalOutboundTotal = 33, ExternalCallsMissing = 10, MissingIncomingCalls = 8, IncomingSuccessCalls = 53 }, // 12
                        new TimeCompareItem() { ExternalCallsTotal = 120, ExternalOutboundTotal = 72, ExternalCallsMissing = 25, MissingIncomingCalls = 11, IncomingSuccessCalls = 82 }, // 13
                        new TimeCompareItem() { ExternalCallsTotal = 95, ExternalOutboundTotal = 33, ExternalCallsMissing = 30, MissingIncomingCalls = 22, IncomingSuccessCalls = 62 }, // 14
                        new TimeCompareItem() { ExternalCallsTotal = 67, ExternalOutboundTotal = 44, ExternalCallsMissing = 12, MissingIncomingCalls = 6, IncomingSuccessCalls = 44 }, // 15
                        new TimeCompareItem() { ExternalCallsTotal = 22, ExternalOutboundTotal = 11, ExternalCallsMissing = 7, MissingIncomingCalls = 2, IncomingSuccessCalls = 3 }, // 16
                        new TimeCompareItem() { ExternalCallsTotal = 5, ExternalOutboundTotal = 2, ExternalCallsMissing = 2, MissingIncomingCalls = 1, IncomingSuccessCalls = 1 }, // 17
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 }, // 18
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 }, // 19
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 }, // 20
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 }, // 21
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 }, // 22
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 }                                             // 23
                    };

                // The 24-hour case writes the fixed figures from the array, not values from
                // filteredData. hourIndex turns each array position into the datum text "0" to
                // "23".
                var hourIndex = 0;

                foreach (var tr in timeSerie24)
                {
                    var row = dsResult.Tables[0].NewRow();

                    row["datum"] = hourIndex.ToString();

                    if (!outbound.HasValue)
                    {
                        row["totalCalls"] = tr.ExternalCallsTotal;
                        row["successedCalls"] = tr.ExternalCallsTotal - tr.ExternalCallsMissing;
                        row["missingCalls"] = tr.ExternalCallsMissing;
                        // totalCallDuration is 0 for every hour in this case.
                        row["totalCallDuration"] = 0;
                    }
                    else if (outbound == 1)
                    {
                        row["totalCalls"] = tr.ExternalOutboundTotal;
                        row["successedCalls"] = tr.ExternalOutboundTotal - tr.ExternalOutboundMissing;
                        // Outbound missing is total missing less missing incoming; at hour 9 that
                        // is 20 - 11 = 9.
                        row["missingCalls"] = tr.ExternalCallsMissing - tr.MissingIncomingCalls;
                        row["totalCallDuration"] = 0;
                    }
                    else
                    {
                        row["totalCalls"] = tr.ExternalCallsTotal - tr.ExternalOutboundTotal;
                        row["successedCalls"] = tr.IncomingSuccessCalls;
                        row["missingCalls"] = tr.MissingIncomingCalls;
                        row["totalCallDuration"] = 0;
                    }

                    row["IncomingSuccessCalls"] = tr.IncomingSuccessCalls;
                    row["missingIncomingCalls"] = tr.MissingIncomingCalls;
                    row["CompareValue"] = 0;

                    dsResult.Tables[0].Rows.Add(row);
                    hourIndex++;
                }

                // The compare series is written only when a compare clause was given, even though
                // its figures are fixed too. Its rows get CompareValue 1.
                if (compareWhereClause.Length > 0)
                {
                    timeSerie24 = new[]
                    {
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },       // 0
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },       // 1
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },       // 2
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },       // 3
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },       // 4
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },       // 5
                        new TimeCompareItem() { ExternalCallsTotal = 12, ExternalOutboundTotal = 3, ExternalCallsMissing = 5,  MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },     // 6
                        new TimeCompareItem() { ExternalCallsTotal = 21, ExternalOutboundTotal = 18, ExternalCallsMissing = 2, MissingIncomingCalls = 1, IncomingSuccessCalls = 8 },   // 7
                        new TimeCompareItem() { ExternalCallsTotal = 44, ExternalOutboundTotal = 11, ExternalCallsMissing = 14, MissingIncomingCalls = 8, IncomingSuccessCalls = 40 }, // 8
                        new TimeCompareItem() { ExternalCallsTotal = 130, ExternalOutboundTotal = 72, ExternalCallsMissing = 32, MissingIncomingCalls = 6, IncomingSuccessCalls = 77 }, // 9
                        new TimeCompareItem() { ExternalCallsTotal = 105, ExternalOutboundTotal = 70, ExternalCallsMissing = 9, MissingIncomingCalls = 4, IncomingSuccessCalls = 70 },  // 10
                        new TimeCompareItem() { ExternalCallsTotal = 30, ExternalOutboundTotal = 11, ExternalCallsMissing = 5, MissingIncomingCalls = 6, IncomingSuccessCalls = 20 },  // 11
                        new TimeCompareItem() { ExternalCallsTotal = 80, ExternalOutboundTotal = 75, ExternalCallsMissing = 7, MissingIncomingCalls = 11, IncomingSuccessCalls = 43 },  // 12
                        new TimeCompareItem() { ExternalCallsTotal = 110, ExternalOutboundTotal = 81, ExternalCallsMissing = 44, MissingIncomingCalls = 14, IncomingSuccessCalls = 64 }, // 13
                        new TimeCompareItem() { ExternalCallsTotal = 75, ExternalOutboundTotal = 31, ExternalCallsMissing = 32, MissingIncomingCalls = 20, IncomingSuccessCalls = 42 }, // 14
                        new TimeCompareItem() { ExternalCallsTotal = 88, ExternalOutboundTotal = 11, ExternalCallsMissing = 10, MissingIncomingCalls = 8, IncomingSuccessCalls = 24 },   // 15
                        new TimeCompareItem() { ExternalCallsTotal = 14, ExternalOutboundTotal = 7, ExternalCallsMissing = 2, MissingIncomingCalls = 4, IncomingSuccessCalls = 1 },    // 16
                        new TimeCompareItem() { ExternalCallsTotal = 3, ExternalOutboundTotal = 1, ExternalCallsMissing = 4, MissingIncomingCalls = 3, IncomingSuccessCalls = 1 },    // 17
                        new TimeCompareItem() { ExternalCallsTotal = 2, ExternalOutboundTotal = 1, ExternalCallsMissing = 0, MissingIncomingCalls = 1, IncomingSuccessCalls = 0 },    // 18
                        new TimeCompareItem() { ExternalCallsTotal = 7, ExternalOutboundTotal = 4, ExternalCallsMissing = 0, MissingIncomingCalls = 7, IncomingSuccessCalls = 7 },    // 19
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },       // 20
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },       // 21
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 },       // 22
                        new TimeCompareItem() { ExternalCallsTotal = 0, ExternalOutboundTotal = 0, ExternalCallsMissing = 0, MissingIncomingCalls = 0, IncomingSuccessCalls = 0 }        // 23
                    };

                    hourIndex = 0;

                    foreach (var tr in timeSerie24)
                    {
                        var row = dsResult.Tables[0].NewRow();

                        row["datum"] = hourIndex.ToString();

                        if (!outbound.HasValue)
                        {
                            row["totalCalls"] = tr.ExternalCallsTotal;
                            row["successedCalls"] = tr.ExternalCallsTotal - tr.ExternalCallsMissing;
                            row["missingCalls"] = tr.ExternalCallsMissing;
                            row["totalCallDuration"] = 0;
                        }
                        else if (outbound == 1)
                        {
                            row["totalCalls"] = tr.ExternalOutboundTotal;
                            row["successedCalls"] = tr.ExternalOutboundTotal - tr.ExternalOutboundMissing;
                            row["missingCalls"] = tr.ExternalCallsMissing - tr.MissingIncomingCalls;
                            row["totalCallDuration"] = 0;
                        }
                        else
                        {
                            row["totalCalls"] = tr.ExternalCallsTotal - tr.ExternalOutboundTotal;
                            row["successedCalls"] = tr.IncomingSuccessCalls;
                            row["missingCalls"] = tr.MissingIncomingCalls;
                            row["totalCallDuration"] = 0;
                        }

                        row["IncomingSuccessCalls"] = tr.IncomingSuccessCalls;
                        row["missingIncomingCalls"] = tr.MissingIncomingCalls;
                        row["CompareValue"] = 1;

                        dsResult.Tables[0].Rows.Add(row);
                        hourIndex++;
                    }
                }
                break;
                case JounalSourceQuery.ManagementSummaryTimeCompareKW:

                // an die daten können mehrere Spalten angehängt werden
                // VERLAUF maskiert soll immer zuerst geschickt werden
                var myda = DateTimeFormatInfo.CurrentInfo;

                // Week numbers come from the current thread culture: its calendar,
                // CalendarWeekRule and FirstDayOfWeek. The same date can land in a different week
                // under another culture.
                var myCal = myda.Calendar;

                var weekofyear = 0;

                // Groups are folded into one row per week number and CompareValue. The duration
                // columns are not set in this case.
                resultsDate = GroupByDate(filteredData, "StartTime");

                foreach (GroupSummeryDataItemDate dataItem in resultsDate)
                {
                    var row = dsResult.Tables[0].NewRow();

                    if (!outbound.HasValue)
                    {
                        row["totalCalls"] = dataItem.ExternalCallsTotal;
                        row["successedCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalInboundMissing - dataItem.ExternalOutboundMissing;
                        row["missingCalls"] = dataItem.ExternalInboundMissing + dataItem.ExternalOutboundMissing;
                    }
                    else if (outbound == 1)
                    {
                        row["totalCalls"] = dataItem.ExternalOutbound;
                        row["successedCalls"] = dataItem.ExternalOutbound - dataItem.ExternalOutboundMissing;
                        row["missingCalls"] = dataItem.ExternalOutboundMissing;
                    }
                    else
                    {
                        row["totalCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound;
                        row["successedCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound - dataItem.ExternalInboundMissing;
                        row["missingCalls"] = dataItem.ExternalInboundMissing;
                    }

                    row["missingIncomingCalls"] = dataItem.ExternalInboundMissing;
                    row["IncomingSuccessCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound;
                    row["CompareValue"] = 0;

                    // dataItem.KEY is passed to GetWeekOfYear, so it is used as a DateTime here.
                    weekofyear = myCal.GetWeekOfYear(dataItem.KEY, myda.CalendarWeekRule, myda.FirstDayOfWeek);
                    row["datum"] = weekofyear;

                    // Looks for a row of the same week and CompareValue 0 already in the table.
                    // The first match receives the sums; otherwise the new row is added, and an
                    // unused NewRow is simply dropped. For example, two dates in week 12 with 30
                    // and 25 calls end as one row with totalCalls 55.
                    var dataRows = dsResult.Tables[0].Select("datum='" + weekofyear + "'  and CompareValue = 0");

                    if (dataRows.Length == 0)
                    {
                        dsResult.Tables[0].Rows.Add(row);
                    }
                    else
                    {
                        dataRows[0]["totalCalls"] = (int)dataRows[0]["totalCalls"] + (int)row["totalCalls"];
                        dataRows[0]["successedCalls"] = (int)dataRows[0]["successedCalls"] + (int)row["successedCalls"];
                        dataRows[0]["IncomingSuccessCalls"] = (int)dataRows[0]["IncomingSuccessCalls"] + (int)row["IncomingSuccessCalls"];
                        dataRows[0]["missingCalls"] = (int)dataRows[0]["missingCalls"] + (int)row["missingCalls"];
                        dataRows[0]["missingIncomingCalls"] = (int)dataRows[0]["missingIncomingCalls"] + (int)row["missingIncomingCalls"];
                    }
                }

                resultsDate = GroupByDate(filteredCompareData, "StartTime");
                foreach (GroupSummeryDataItemDate dataItem in resultsDate)
                {
                    var row = dsResult.Tables[0].NewRow();

                    if (!outbound.HasValue)
                    {
                        row["totalCalls"] = dataItem.ExternalCallsTotal;
                        row["successedCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalInboundMissing - dataItem.ExternalOutboundMissing;
                        row["missingCalls"] = dataItem.ExternalInboundMissing + dataItem.ExternalOutboundMissing;
                    }
                    else if (outbound == 1)
                    {
                        row["totalCalls"] = dataItem.ExternalOutbound;
                        row["successedCalls"] = dataItem.ExternalOutbound - dataItem.ExternalOutboundMissing;
                        row["missingCalls"] = dataItem.ExternalOutboundMissing;
                    }
                    else
                    {
                        row["totalCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound;
                        row["successedCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound - dataItem.ExternalInboundMissing;
                        row["missingCalls"] = dataItem.ExternalInboundMissing;
                    }

                    row["missingIncomingCalls"] = dataItem.ExternalInboundMissing;
                    row["IncomingSuccessCalls"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound;
                    row["CompareValue"] = 1;

                    weekofyear = myCal.GetWeekOfYear(dataItem.KEY, myda.CalendarWeekRule, myda.FirstDayOfWeek);
                    row["datum"] = weekofyear;

                    // Same merge for the compare rows, matched on CompareValue=1, so main and
                    // compare rows of one week stay separate.
                    var dataRows = dsResult.Tables[0].Select("datum='" + weekofyear + "' and CompareValue=1");

                    if (dataRows.Length == 0)
                    {
                        dsResult.Tables[0].Rows.Add(row);
                    }
                    else
                    {
                        dataRows[0]["totalCalls"] = (int)dataRows[0]["totalCalls"] + (int)row["totalCalls"];
                        dataRows[0]["successedCalls"] = (int)dataRows[0]["successedCalls"] + (int)row["successedCalls"];
                        dataRows[0]["IncomingSuccessCalls"] = (int)dataRows[0]["IncomingSuccessCalls"] + (int)row["IncomingSuccessCalls"];
                        dataRows[0]["missingCalls"] = (int)dataRows[0]["missingCalls"] + (int)row["missingCalls"];
                        dataRows[0]["missingIncomingCalls"] = (int)dataRows[0]["missingIncomingCalls"] + (int)row["missingIncomingCalls"];
                    }
                }
                break;
                case JounalSourceQuery.ManagementSummaryRatiosCountStatistics:

                // versionierung der daten
                allExternalCalls = SumOrZero(filteredData, "Sum(ExternalCallsTotal)");
                allExternalOutgoingCalls = SumOrZero(filteredData, "Sum(ExternalOutbound)");
                waitDurationSUM = SumOrZero(filteredData, "Sum(WaitDuration)");
                allExternalCallsMissing = SumOrZero(filteredData, "Sum(ExternalTotalMissing)");
                allExternalOutgoingCallsMissing = SumOrZero(filteredData, "Sum(ExternalOutboundMissing)");
                // The first row, with compareValue 0, uses the same sums and direction branches as
                // the ratios case, without the ratiosValues and hour columns.
                var ratiosRow1 = dsResult.Tables[0].NewRow();

                ratiosRow1["compareValue"] = 0;

                ratiosRow1["missingIncomingCalls"] = allExternalCallsMissing;
                // The average is 0 when every call is missing, in the compare row below too.
                ratiosRow1["waitDurationAVG"] = (allExternalCalls - allExternalCallsMissing) == 0 ? 0 : (waitDurationSUM / (allExternalCalls - allExternalCallsMissing));
                ratiosRow1["IncomingSuccessCalls"] = (allExternalCalls - allExternalOutgoingCalls);
                ratiosRow1["totalIncomingCalls"] = (allExternalCalls - allExternalOutgoingCalls);

                if (!outbound.HasValue)
                {
                    ratiosRow1["totalCalls"] = allExternalCalls;
                    ratiosRow1["missingCalls"] = allExternalCallsMissing;
                    ratiosRow1["durcationSum"] = SumOrZero(filteredData, "Sum(Duration)");
                }
                else if (outbound == 1)
                {
                    ratiosRow1["totalCalls"] = allExternalOutgoingCalls;
                    ratiosRow1["missingCalls"] = allExternalOutgoingCallsMissing;
                    ratiosRow1["durcationSum"] = SumOrZero(filteredData, "Sum(DurationOutbound)");
                }
                else
                {
                    ratiosRow1["totalCalls"] = allExternalCalls - allExternalOutgoingCalls;
                    ratiosRow1["missingCalls"] = allExternalCallsMissing - allExternalOutgoingCallsMissing;
                    ratiosRow1["durcationSum"] = SumOrZero(filteredData, "Sum(Duration)") - SumOrZero(filteredData, "Sum(DurationOutbound)");
                }

                dsResult.Tables[0].Rows.Add(ratiosRow1);

                // A compare row with compareValue 1 is added only when the compare clause matched
                // at least one row. Its missingIncomingCalls, waitDurationAVG and incoming totals
                // come from the compare sums the same way as in the first row.
                if (filteredCompareData.Tables[0].Rows.Count > 0)
                {
                    var allExternalCals2 = SumOrZero(filteredCompareData, "Sum(ExternalCallsTotal)");
                    var allExternalOutgoingCalls2 = SumOrZero(filteredCompareData, "Sum(ExternalOutbound)");
                    var waitDurationSUM2 = SumOrZero(filteredCompareData, "Sum(WaitDuration)");
                    var allExternalCallsMissing2 = SumOrZero(filteredCompareData, "Sum(ExternalTotalMissing)");
                    var allExternalOutgoingCallsMissing2 = SumOrZero(filteredCompareData, "Sum(ExternalOutboundMissing)");

                    var row1 = dsResult.Tables[0].NewRow();
                    if (!outbound.HasValue)
                    {
                        row1["totalCalls"] = allExternalCals2;
                        row1["missingCalls"] = allExternalCallsMissing2;
                        row1["durcationSum"] = SumOrZero(filteredCompareData, "Sum(Duration)");
                    }
                    else if (outbound == 1)
                    {
                        row1["totalCalls"] = allExternalOutgoingCalls2;
                        row1["missingCalls"] = allExternalOutgoingCallsMissing2;
                        row1["durcationSum"] = SumOrZero(filteredCompareData, "Sum(DurationOutbound)");
                    }
                    else
                    {
                        row1["totalCalls"] = allExternalCals2 - allExternalOutgoingCalls2;
                        row1["missingCalls"] = allExternalCallsMissing2 - allExternalOutgoingCallsMissing2;
                        row1["durcationSum"] = SumOrZero(filteredCompareData, "Sum(Duration)")
                                               - SumOrZero(filteredCompareData, "Sum(DurationOutbound)");
                    }

                    row1["missingIncomingCalls"] = allExternalCallsMissing2;
                    row1["waitDurationAVG"] = (allExternalCals2 - allExternalCallsMissing2) == 0 ? 0 : (waitDurationSUM2 / (allExternalCals2 - allExternalCallsMissing2));
                    row1["IncomingSuccessCalls"] = (allExternalCals2 - allExternalOutgoingCalls2);
                    row1["totalIncomingCalls"] = (allExternalCals2 - allExternalOutgoingCalls2);
                    row1["compareValue"] = 1;

                    dsResult.Tables[0].Rows.Add(row1);
                }
                break;
                    case JounalSourceQuery.ManagementSummaryRatiosDurationStatistics:
                
                // gesprachsdauer
                var summeCallsDuration = SumOrZero(filteredData, "sum(Duration)");
                var summeWaitTimeDuration = SumOrZero(filteredData, "Sum(WaitDuration)");
                // Average wait per answered call, using integer division. For example, 1200
                // seconds over 60 answered calls gives 20. It is 0 when no call was answered.
                var summeCalls = SumOrZero(filteredData, "sum(ExternalCallsTotal)-sum(ExternalTotalMissing)");

                // callDurationSec is the plain Duration sum, whatever the direction, and internal
                // is 0 in both rows.
                var rowData = dsResult.Tables[0].NewRow();

                rowData["callDurationSec"] = summeCallsDuration;
                rowData["internal"] = 0;
                rowData["compareValue"] = 0;
                rowData["waitDurationSec"] = summeCalls == 0 ? 0 : (summeWaitTimeDuration / summeCalls);

                dsResult.Tables[0].Rows.Add(rowData);
                // The second row, with compareValue 1, is written only when compare rows exist.
                if (filteredCompareData.Tables[0].Rows.Count > 0)
                {
                    summeCallsDuration = SumOrZero(filteredCompareData, "sum(Duration)");
                    summeWaitTimeDuration = SumOrZero(filteredCompareData, "Sum(WaitDuration)");
                    summeCalls = SumOrZero(filteredCompareData, "sum(ExternalCallsTotal)-sum(ExternalTotalMissing)");

                    rowData = dsResult.Tables[0].NewRow();

                    rowData["callDurationSec"] = summeCallsDuration;
                    rowData["internal"] = 0;
                    rowData["compareValue"] = 1;
                    rowData["waitDurationSec"] = summeCalls == 0 ? 0 : (summeWaitTimeDuration / summeCalls);

                    dsResult.Tables[0].Rows.Add(rowData);
                }
                break;
                    case JounalSourceQuery.GetProjects:
                case JounalSourceQuery.GetTopProjects:
                // Projects are grouped by ProjectName and ranked by call total. row[0] gets the
                // key and row[1] the result of GetProjectName for it, so the first two columns of
                // the result table must accept these values.
                var results1 = GroupBy(filteredData, "ProjectName");
                var ordererList = results1.OrderByDescending(i => i.ExternalCallsTotal).ToList();

                foreach (GroupSummeryDataItem dataItem in ordererList)
                {
                    DataRow row = dsResult.Tables[0].NewRow();

                    row[0] = dataItem.KEY;
                    row[1] = this.GetProjectName(filteredData, dataItem.KEY);

                    dsResult.Tables[0].Rows.Add(row);

                    // With a TOP n, the loop stops once the table holds n rows, counting rows
                    // passed in; TOP 3 adds rows until Count reaches 3. With -1, every project is
                    // listed.
                    if (rowLimter > -1 && dsResult.Tables[0].Rows.Count > rowLimter - 1)
                    {
                        break;
                    }
                }
                break;
                    case JounalSourceQuery.TotalExternalAgentCalls:
                case JounalSourceQuery.TotalExternalProjectCalls:
                case JounalSourceQuery.TotalExternalCompanyCalls:
                // gesamt zahl anrufer
                var rowTotalCalls = dsResult.Tables[0].NewRow();

                // Totals per direction, with no_company set to a tenth by integer division; 57
                // calls give 5.
                allCalls = SumOrZero(filteredData, "sum(ExternalCallsTotal)");
                allCallsOutbound = SumOrZero(filteredData, "sum(ExternalOutbound)");

                if (!outbound.HasValue)
                {
                    rowTotalCalls["other"] = allCalls;
                    rowTotalCalls["no_company"] = allCalls / 10;
                }
                else if (outbound == 1)
                {
                    rowTotalCalls["other"] = allCallsOutbound;
                    rowTotalCalls["no_company"] = allCallsOutbound / 10;
                }
                else
                {
                    rowTotalCalls["other"] = allCalls - allCallsOutbound;
                    rowTotalCalls["no_company"] = (allCalls - allCallsOutbound) / 10;
                }

                dsResult.Tables[0].Rows.Add(rowTotalCalls);
                break;
                case JounalSourceQuery.ProjectCountCallStatistic:
                case JounalSourceQuery.ProjectDurationCallStatistic:
                // kummulierung durch zusammen fassung denormalisierter
                // calllog daten
                var results3 = GroupBy(filteredData, "ProjectID");

                // Count queries rank by call total, duration queries by Duration.
                if (query == JounalSourceQuery.ProjectCountCallStatistic)
                {
                    orderedList = results3.OrderByDescending(i => i.ExternalCallsTotal).ToList();
                }
                else
                {
                    orderedList = results3.OrderByDescending(i => i.Duration).ToList();
                }

                var countRows = 0;

                foreach (GroupSummeryDataItem dataItem in orderedList)
                {
                    // countRows rises before the check, so TOP 3 lets the first three projects
                    // through and stops at the fourth. Unlike the project list, only rows written
                    // here are counted. Without TOP, every project is written.
                    if (rowLimter != -1)
                    {
                        countRows++;

                        if (countRows > rowLimter)
                        {
                            break;
                        }
                    }

                    var rowProjectStatistic = dsResult.Tables[0].NewRow();

                    rowProjectStatistic["project"] = this.GetProjectName(filteredData, dataItem.KEY);
                    rowProjectStatistic["callTotalCount"] = dataItem.ExternalOutbound;
                    rowProjectStatistic["outboundCallsSuccess"] = dataItem.ExternalOutbound - dataItem.ExternalOutboundMissing;
                    rowProjectStatistic["outboundCallsMissing"] = dataItem.ExternalOutboundMissing;
                    rowProjectStatistic["inboundCallsSuccess"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound - dataItem.ExternalInboundMissing;
                    rowProjectStatistic["inboundCallsMissing"] = dataItem.ExternalInboundMissing;
                    rowProjectStatistic["callDurationTotalCount"] = dataItem.Duration;
                    rowProjectStatistic["outboundCallsDuration"] = dataItem.DurationOutbound;
                    rowProjectStatistic["inboundCallsDuration"] = dataItem.Duration - dataItem.DurationOutbound;
                    rowProjectStatistic["inboundCallsSuccessRedirected"] = dataItem.ExternalInboundRedirect;
                    rowProjectStatistic["inboundCallsDurationRedirect"] = dataItem.ExternalDurationInboundRedirect;
                    rowProjectStatistic["inboundCallsDurationDirect"] = dataItem.Duration - dataItem.DurationOutbound - dataItem.ExternalDurationInboundRedirect;

                    dsResult.Tables[0].Rows.Add(rowProjectStatistic);
                }
                break;
                case JounalSourceQuery.ProjectOutgoingCallStatisticServicelevel:

                // Same two-row outbound layout as the agent service-level case: flag 0 for all
                // outbound calls, flag 1 for the missing ones.
                var missingCallsOutgoing = SumOrZero(filteredData, "sum(ExternalOutboundMissing)");
                var allCallsOutgoing = SumOrZero(filteredData, "sum(ExternalOutbound)");

                var rowProjectOutgoing = dsResult.Tables[0].NewRow();
                rowProjectOutgoing["callCountMissing"] = 0;
                rowProjectOutgoing["callCount"] = allCallsOutgoing;

                dsResult.Tables[0].Rows.Add(rowProjectOutgoing);

                rowProjectOutgoing = dsResult.Tables[0].NewRow();
                rowProjectOutgoing["callCountMissing"] = 1;
                rowProjectOutgoing["callCount"] = missingCallsOutgoing;

                dsResult.Tables[0].Rows.Add(rowProjectOutgoing);
                break;
                case JounalSourceQuery.ProjectTopCalls:
                case JounalSourceQuery.ProjectTopCallerCompare:
                // Projects grouped by ProjectID and ranked by call total, with the five-row cap
                // checked before Add as in the agent top-caller cases. CallCounter follows the
                // direction.
                results = GroupBy(filteredData, "ProjectID");
                orderedList = results.OrderByDescending(i => i.ExternalCallsTotal).ToList();
                for (int i = 0; i < orderedList.Count(); i++)
                {
                    DataRow rowProject = dsResult.Tables[0].NewRow();
                    if (!outbound.HasValue)
                    {
                        rowProject["CallCounter"] = orderedList[i].ExternalCallsTotal;
                    }
                    else if (outbound == 1)
                    {
                        rowProject["CallCounter"] = orderedList[i].ExternalOutbound;
                    }
                    else
                    {
                        rowProject["CallCounter"] = orderedList[i].ExternalCallsTotal - orderedList[i].ExternalOutbound;
                    }

                    rowProject["project"] = this.GetProjectName(filteredData, orderedList[i].KEY);
                    if (dsResult.Tables[0].Rows.Count >= 5)
                    {
                        break;
                    }

                    dsResult.Tables[0].Rows.Add(rowProject);
                }
                break;
                case JounalSourceQuery.ProjectTopCallsByDurationCompare:
                case JounalSourceQuery.ProjectTopCallsByDuration:
                // Projects ranked by Duration with the five-row cap. CallDuration follows the
                // direction, so the shown values need not fall in order.
                results = GroupBy(filteredData, "ProjectID");
                orderedList = results.OrderByDescending(i => i.Duration).ToList();
                for (int i = 0; i < orderedList.Count(); i++)
                {
                    DataRow row2 = dsResult.Tables[0].NewRow();
                    if (!outbound.HasValue)
                    {
                        row2["CallDuration"] = orderedList[i].Duration;
                    }
                    else if (outbound == 1)
                    {
                        row2["CallDuration"] = orderedList[i].DurationOutbound;
                    }
                    else
                    {
                        row2["CallDuration"] = orderedList[i].Duration - orderedList[i].DurationOutbound;
                    }

                    row2["project"] = this.GetProjectName(filteredData, orderedList[i].KEY);
                    if (dsResult.Tables[0].Rows.Count >= 5)
                    {
                        break;
                    }

                    dsResult.Tables[0].Rows.Add(row2);
                }
                break;
                    case JounalSourceQuery.GetCustomers:
                // Companies grouped by ContactCompany and ranked by call total. The first column
                // gets an empty string and the second the company. The check runs after Add and
                // breaks once the table holds more than 20 rows, so up to 21 rows are written.
                results1 = GroupBy(filteredData, "ContactCompany");

                ordererList = results1.OrderByDescending(i => i.ExternalCallsTotal).ToList();
                foreach (GroupSummeryDataItem dataItem in ordererList)
                {
                    var rowcomps = dsResult.Tables[0].NewRow();
                    rowcomps[0] = "";
                    rowcomps[1] = dataItem.KEY;

                    dsResult.Tables[0].Rows.Add(rowcomps);

                    if (dsResult.Tables[0].Rows.Count > 20)
                    {
                        break;
                    }
                }
                break;
                case JounalSourceQuery.CompanyTopCallerByDurationCompare:
                case JounalSourceQuery.CompanyTopCallsByDuration:
                // Companies ranked by Duration with the five-row cap checked before Add. The
                // company column takes the grouping key directly.
                results = GroupBy(filteredData, "ContactCompany");
                orderedList = results.OrderByDescending(i => i.Duration).ToList();
                for (int i = 0; i < orderedList.Count(); i++)
                {
                    DataRow row2 = dsResult.Tables[0].NewRow();
                    if (!outbound.HasValue)
                    {
                        row2["CallDuration"] = orderedList[i].Duration;
                    }
                    else if (outbound == 1)
                    {
                        row2["CallDuration"] = orderedList[i].DurationOutbound;
                    }
                    else
                    {
                        row2["CallDuration"] = orderedList[i].Duration - orderedList[i].DurationOutbound;
                    }

                    row2["company"] = orderedList[i].KEY;
                    if (dsResult.Tables[0].Rows.Count >= 5)
                    {
                        break;
                    }

                    dsResult.Tables[0].Rows.Add(row2);
                }
                break;
                case JounalSourceQuery.GetTopCustomers:
                // Same as GetCustomers: up to 21 rows because of the check after Add.
                results1 = GroupBy(filteredData, "ContactCompany");

                ordererList = results1.OrderByDescending(i => i.ExternalCallsTotal).ToList();
                foreach (GroupSummeryDataItem dataItem in ordererList)
                {
                    var rowcomps = dsResult.Tables[0].NewRow();
                    rowcomps[0] = "";
                    rowcomps[1] = dataItem.KEY;

                    dsResult.Tables[0].Rows.Add(rowcomps);

                    if (dsResult.Tables[0].Rows.Count > 20)
                    {
                        break;
                    }
                }
                break;
                case JounalSourceQuery.TotalExternalAgentDuration:
                case JounalSourceQuery.TotalExternalCompanyCallsDuration:
                case JounalSourceQuery.TotalExternalProjectCallsDuration:
                    var rowTotal = dsResult.Tables[0].NewRow();

                // Duration totals per direction, with no_company again a tenth by integer
                // division; 1234 gives 123.
                var allCallDuration = SumOrZero(filteredData, "sum(Duration)");
                var allCallDurationOutbound = SumOrZero(filteredData, "sum(DurationOutbound)");

                if (!outbound.HasValue)
                {
                    rowTotal["other"] = allCallDuration;
                    rowTotal["no_company"] = allCallDuration / 10;
                }
                else if (outbound == 1)
                {
                    rowTotal["other"] = allCallDurationOutbound;
                    rowTotal["no_company"] = allCallDurationOutbound / 10;
                }
                else
                {
                    rowTotal["other"] = allCallDuration - allCallDurationOutbound;
                    rowTotal["no_company"] = (allCallDuration - allCallDurationOutbound) / 10;
                }

                dsResult.Tables[0].Rows.Add(rowTotal);
                break;
                case JounalSourceQuery.CompanyDurationCallStatisticCompanyInternalTeam:
                // Writes three rows of fixed values from parallel arrays indexed 0 to 2, with a
                // fixed company and fixed user names. The filtered rows are not read.
                string[] aliceSo = new string[] { "agent.one@company.example", "agent.two@company.example", "agent.three@company.example" };
                var alicecountOutbound = new[] { 512, 821, 122 };
                var aliceOutbound = new[] { 211, 112, 422 };
                var alicecountInbound = new[] { 1121, 221, 321 };
                var alicecountRedirect = new[] { 511, 522, 233 };
                var alicecountInbound2 = new[] { 422, 432, 232 };
                var alicecountRedirect2 = new[] { 912, 221, 121 };

                for (int i = 0; i < 3; i++)
                {
                    var row2 = dsResult.Tables[0].NewRow();

                    row2["company"] = "DEMOCORP";
                    row2["CTIServerUserName"] = aliceSo[i];
                    row2["callDurationTotalCount"] = alicecountOutbound[i];
                    row2["outboundCallsDuration"] = aliceOutbound[i];
                    row2["inboundCallsDuration"] = alicecountInbound[i];
                    row2["inboundCallsSuccessRedirected"] = alicecountRedirect[i];
                    row2["inboundCallsDurationRedirect"] = alicecountRedirect2[i];
                    row2["inboundCallsDurationDirect"] = alicecountInbound2[i];

                    dsResult.Tables[0].Rows.Add(row2);
                }
                break;
                case JounalSourceQuery.CompanyCountCallStatisticCompanyIternalTeam:
                // Same fixed three-row pattern with count columns instead of durations.
                aliceSo = new[] { "agent.one@company.example", "agent.two@company.example", "agent.three@company.example" };
                var aliceCountTotal = new[] { 5, 8, 12 };
                var aliceSC = new[] { 2, 1, 4 };
                var aliceSC2 = new[] { 1, 2, 3 };
                var aliceSC3 = new[] { 5, 5, 2 };
                var aliceSC4 = new[] { 4, 4, 2 };
                var aliceSC5 = new[] { 3, 2, 1 };

                for (int i = 0; i < 3; i++)
                {
                    var rowAlice = dsResult.Tables[0].NewRow();

                    rowAlice["company"] = "DEMOCORP";
                    rowAlice["CTIServerUserName"] = aliceSo[i];
                    rowAlice["callTotalCount"] = aliceCountTotal[i];
                    rowAlice["outboundCallsSuccess"] = aliceSC[i];
                    rowAlice["outboundCallsMissing"] = aliceSC2[i];
                    rowAlice["inboundCallsSuccess"] = aliceSC3[i];
                    rowAlice["inboundCallsSuccessRedirected"] = aliceSC5[i];
                    rowAlice["inboundCallsMissing"] = aliceSC4[i];

                    dsResult.Tables[0].Rows.Add(rowAlice);
                }
                break;
                case JounalSourceQuery.CompanyCountCallStatistic:
                case JounalSourceQuery.CompanyDurationCallStatistic:
                // kummulierung durch zusammen fassung denormalisierter
                            // calllog daten
                            var results5 = GroupBy(filteredData, "ContactCompany");

                            // The ranking depends on the query, as in the project statistic: call
                            // total for counts, Duration for durations.
                            if (query == JounalSourceQuery.CompanyCountCallStatistic)
                            {
                                orderedList = results5.OrderByDescending(i => i.ExternalCallsTotal).ToList();
                            }
                            else
                            {
                                orderedList = results5.OrderByDescending(i => i.Duration).ToList();
                            }

                            var countItem = 0;

                            // Without a TOP n, the company list is capped at 50. The check after
                            // Add stops once countItem reaches the limit, so TOP 10 writes 10
                            // rows. Only rows written here are counted.
                            if (rowLimter == -1)
                            {
                                rowLimter = 50;
                            }

                            foreach (GroupSummeryDataItem dataItem in orderedList)
                            {
                                DataRow row2 = dsResult.Tables[0].NewRow();

                                row2["company"] = dataItem.KEY;
                                row2["callTotalCount"] = dataItem.ExternalOutbound;
                                row2["outboundCallsSuccess"] = dataItem.ExternalOutbound - dataItem.ExternalOutboundMissing;
                                row2["outboundCallsMissing"] = dataItem.ExternalOutboundMissing;
                                row2["inboundCallsSuccess"] = dataItem.ExternalCallsTotal - dataItem.ExternalOutbound
                                                              - dataItem.ExternalInboundMissing;
                                row2["inboundCallsMissing"] = dataItem.ExternalInboundMissing;
                                row2["callDurationTotalCount"] = dataItem.Duration;
                                row2["outboundCallsDuration"] = dataItem.DurationOutbound;
                                row2["inboundCallsDuration"] = dataItem.Duration - dataItem.DurationOutbound;
                                row2["inboundCallsSuccessRedirected"] = dataItem.ExternalInboundRedirect;
                                row2["inboundCallsDurationRedirect"] = dataItem.ExternalDurationInboundRedirect;
                                row2["inboundCallsDurationDirect"] = dataItem.Duration - dataItem.DurationOutbound - dataItem.ExternalDurationInboundRedirect;

                                dsResult.Tables[0].Rows.Add(row2);

                                countItem++;
                                if (countItem >= rowLimter)
                                {
                                    break;
                                }
                            }
                        break;
                case JounalSourceQuery.CompanyOutgoingCallStatisticServicelevel:

                            // Same two-row outbound layout as the agent and project service-level
                            // cases.
                            var missingCallsOutgoingCompany = SumOrZero(filteredData, "sum(ExternalOutboundMissing)");
                            var allCallsOutgoingCompany = SumOrZero(filteredData, "sum(ExternalOutbound)");

                            rowOutgoing = dsResult.Tables[0].NewRow();
                            rowOutgoing["callCountMissing"] = 0;
                            rowOutgoing["callCount"] = allCallsOutgoingCompany;

                            dsResult.Tables[0].Rows.Add(rowOutgoing);

                            rowOutgoing = dsResult.Tables[0].NewRow();
                            rowOutgoing["callCountMissing"] = 1;
                            rowOutgoing["callCount"] = missingCallsOutgoingCompany;

                            dsResult.Tables[0].Rows.Add(rowOutgoing);
                        break;
                case JounalSourceQuery.CompanyTop5InternalTeam:
                // Three fixed rows with a call counter per user; the filtered rows are not read.
                aliceSo = new[] { "agent.one@company.example", "agent.two@company.example", "agent.three@company.example" };

                var aliceCount = new[] { 5223, 2332, 12232 };

                for (int i = 0; i < 3; i++)
                {
                    var row2 = dsResult.Tables[0].NewRow();
                    row2["company"] = "DEMOCORP";
                    row2["CTIServerUserName"] = aliceSo[i];
                    row2["CallCounter"] = aliceCount[i];

                    dsResult.Tables[0].Rows.Add(row2);
                }
                break;
                case JounalSourceQuery.CompanyTop5ByDurationInternalTeam:
                // Three fixed rows with a duration per user; the filtered rows are not read.
                aliceSo = new[] { "agent.one@company.example", "agent.two@company.example", "agent.three@company.example" };

                var aliceDuration = new[] { 522123, 223232, 1232232 };

                for (int i = 0; i < 3; i++)
                {
                    var row2 = dsResult.Tables[0].NewRow();
                    row2["company"] = "DEMOCORP";
                    row2["CTIServerUserName"] = aliceSo[i];
                    row2["CallDuration"] = aliceDuration[i];

                    dsResult.Tables[0].Rows.Add(row2);
                }
                break;
                case JounalSourceQuery.CompanyTopCallsCompare:
                case JounalSourceQuery.CompanyTopCalls:
                // Companies ranked by call total with the five-row cap checked before Add. The
                // company column comes from the key, and CallCounter follows the direction.
                results = GroupBy(filteredData, "ContactCompany");
                orderedList = results.OrderByDescending(i => i.ExternalCallsTotal).ToList();

                for (int i = 0; i < orderedList.Count(); i++)
                {
                    DataRow rowCompany = dsResult.Tables[0].NewRow();
                    if (!outbound.HasValue)
                    {
                        rowCompany["CallCounter"] = orderedList[i].ExternalCallsTotal;
                    }
                    else if (outbound == 1)
                    {
                        rowCompany["CallCounter"] = orderedList[i].ExternalOutbound;
                    }
                    else
                    {
                        rowCompany["CallCounter"] = orderedList[i].ExternalCallsTotal - orderedList[i].ExternalOutbound;
                    }

                    rowCompany["company"] = orderedList[i].KEY;
                    if (dsResult.Tables[0].Rows.Count >= 5)
                    {
                        break;
                    }

                    dsResult.Tables[0].Rows.Add(rowCompany);
                }
                break;
            }

            // dsResult is passed by ref and filled in place, so the returned object is that same
            // instance.
            return dsResult;
        }
    }
}
