namespace CalteDex
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// A report request: the statement, parameters and rules plus the DST data used to build period
    /// filters.
    /// </summary>
    public interface IJallavikAnalyticsCommand
    {
        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        Guid Id { get; }

        /// <summary>
        /// Gets or sets the statement.
        /// </summary>
        /// <value>
        /// The statement.
        /// </value>
        string Statement { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>
        /// The language.
        /// </value>
        string Language { get; set; }

        /// <summary>
        /// Gets or sets the global time offset for datetime entries in database.
        /// Calculated in minutes.
        /// </summary>
        int TimeOffset { get; set; }

        /// <summary>
        /// Sets the DST timezone data infos.
        /// </summary>
        /// <param name="datas">The DST timezone data set.</param>
        void SetDstTimezoneDatas(List<JallavikAnalyticsDstData> datas);

        /// <summary>
        /// Gets the DST timezone data set.
        /// </summary>
        /// <returns></returns>
        List<JallavikAnalyticsDstData> GetDstTimezoneDatas();

        /// <summary>
        /// Determines whether [has DST switch] [the specified dt start].
        /// </summary>
        /// <param name="dtStart">The dt start.</param>
        /// <param name="dtEnd">The dt end.</param>
        /// <returns></returns>
        bool HasDstSwitch(DateTime dtStart, DateTime dtEnd);

        /// <summary>
        /// Creates the where clauses for DST time zones.
        /// </summary>
        /// <param name="dtStart">The dt start.</param>
        /// <param name="dtEnd">The dt end.</param>
        /// <param name="winterTimeWhereClause">The winter time where clause.</param>
        /// <param name="summerTimeWhereClause">The summer time where clause.</param>
        void CreateWhereClausesForDstTimeZones(DateTime dtStart, DateTime dtEnd, ref string winterTimeWhereClause, ref string summerTimeWhereClause);

        /// <summary>
        /// Gets the offset of the time zone applied to the datetime entry.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <returns></returns>
        int GetTimeZoneOffset(DateTime dt);

        /// <summary>
        /// Gets the time zone offset for the given year.
        /// </summary>
        /// <returns></returns>
        int GetTimeZoneOffsetSummer(int year);

        /// <summary>
        /// Gets the time zone offset for the given year.
        /// </summary>
        /// <returns></returns>
        int GetTimeZoneOffsetWinter(int year);

        /// <summary>
        /// returns array like Where Teamname in ('Apfel', 'Banane')
        /// </summary>
        string[] GetTeamsInSelect();

        /// <summary>
        /// Gets or sets the parameters for the command. Usage:
        /// cmd.Parameters["@usertoken"] = "paul";
        /// cmd.Parameters["@fromdate"] = "20.12.2012"; 
        /// 
        /// Parametername: Description
        /// @usertoken: this parameter is the unique token for the calling user
        /// @fromdate: this parameter should be used to determine start date of a timerange calculation.
        /// @todate: this parameter should be used to determine end date of a timerange calculation.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        Hashtable Parameters { get; set; }

        /// <summary>
        /// Gets or sets the calculation rules.
        /// 
        /// Usage:
        /// cmd.CalculationRules["OnlyCallsWithoutInternals"] = "true";
        /// </summary>
        /// <value>
        /// The calculation rules.
        /// </value>
        Hashtable CalculationRules { get; set; }

        /// <summary>
        /// Clones the command for internal use currently only.
        /// </summary>
        /// <returns></returns>
        IJallavikAnalyticsCommand Clone();

        /// <summary>
        /// Replaces the start time where clause.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        void ReplaceStartTimeWhereClause(string whereClause);
    }
}
