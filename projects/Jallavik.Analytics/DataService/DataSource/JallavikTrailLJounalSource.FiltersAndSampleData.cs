/*
 * Private helpers of a partial data-source class that rewrite SQL WHERE text, check a WHERE string
 * against a list of allowed query parameters, build in-memory sample tables from CSV files, and
 * sum rows per key. AddWhereToSelect adds a condition to every part of a union through SqlParser,
 * while RemoveTimeSpanFromWhere strips StartTime conditions so that CreateCompareWhereClause can
 * append a new date range. ReadSampleData gets its table from CreateSampleDataTable when the
 * shared _sampleDatas set lacks it and its path from GetSampleFile. It then fills the table with
 * rows shifted towards today and records _lastSampleRetrieve. GroupBy and GroupByDate sum the same
 * numeric columns of the first table of a DataSet for each key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.IO;
using Parser;
using CalteDex;
namespace Jallavik.Analytics.DataService.DataSource
{
    using System.Data.OleDb;

    public partial class JallavikTrailLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        #region private members
        /// <summary>
        /// Each union part is parsed on its own so the extra condition lands in every SELECT. For
        /// "select a from t union select a from u" with where "x=1", both parts get the condition
        /// and are joined again with " union ".
        /// </summary>
        private string AddWhereToSelect(string sqlSelect, string where)
        {

            // The split matches only the lowercase word "union", and empty pieces are dropped.
            string[] selSQLs = sqlSelect.Split(new string[] { "union" }, StringSplitOptions.RemoveEmptyEntries);
            sqlSelect = "";
            for (int i = 0; i < selSQLs.Length; i++)
            {
                SqlParser parser = new SqlParser();
                parser.Parse(selSQLs[i]);
                // An existing WHERE is kept, and the new condition is joined to it with " and ".
                if (parser.WhereClause.Length > 0)
                {
                    parser.WhereClause += " and ";
                }
                parser.WhereClause += where;
                selSQLs[i] = parser.ToText();
                sqlSelect += parser.ToText();
                if (i + 1 < selSQLs.Length)
                    sqlSelect += " union ";
            }
            return sqlSelect;
        }



        /// <summary>
        /// Repeatedly cuts one StartTime condition out of the text until no "starttime" remains,
        /// matching case-insensitively on a lowercase copy while slicing the original. Trace:
        /// "Agent='A' AND StartTime&gt;='x' AND x=1" cuts from the last " and " before StartTime
        /// through the closing quote and the following spaces, giving "Agent='A' AND x=1".
        /// </summary>
        private string RemoveTimeSpanFromWhere(string where)
        {
            string w = where.ToLower();
            string newSQL = "";
            while (w.IndexOf("starttime") >= 0)
            {
                int index1 = w.IndexOf("starttime");
                // The condition must carry a quoted value. If no quote follows the name, the loop
                // stops and the remaining text is returned as it is.
                int index2 = w.IndexOf("'", index1);
                if (index2 > 0)
                {
                    int index3 = w.IndexOf("'", index2 + 1);
                    // Widens the cut past spaces and closing parentheses after the closing quote,
                    // so no stray ")" or double space is left behind.
                    for (int i = index3 + 1; i < w.Length; i++)
                    {
                        if (w[i] == ' ' || w[i] == ')')
                            index3++;
                        else
                            break;
                    }
                    int preAnd = -1;
                    newSQL = "";
                    // When the condition is not at the start, everything up to and including the
                    // space of the preceding " and " is kept. If no " and " precedes it, preAnd
                    // stays -1 and nothing before the condition is kept.
                    if(index1 > 0)
                    {
                        preAnd = w.Substring(0, index1).LastIndexOf(" and ");
                        newSQL = where.Substring(0, preAnd + 1);
                    }
                    string rest = where.Substring(index3 + 1);
                    // With no preceding " and ", the connector that followed the removed condition
                    // is dropped instead, so the text does not begin with "and ".
                    if (preAnd < 0 && rest.ToLower().StartsWith("and "))
                        rest = rest.Substring(4);
                    newSQL = newSQL + rest;
                    where = newSQL;
                    w = where.ToLower();
                }
                else
                    break;
            }
            return where;
        }

        /// <summary>
        /// The WHERE text comes back unchanged unless it already mentions StartTime in any letter
        /// case. Only then is its time range swapped for the given start and end.
        /// </summary>
        private string CreateCompareWhereClause(string where, DateTime startDate, DateTime endDate)
        {
            if (where.ToLower().IndexOf("starttime") >= 0)
            {
                // remove the time parameter from where (compare)
                where = RemoveTimeSpanFromWhere(where);
                // The connector is added only if something is left after removal, so a WHERE made
                // only of StartTime conditions becomes just the new range.
                if (where.Length > 0)
                    where += " AND ";

                // then add the time parameter from the CompareWhere
                where += string.Format("(StartTime>=#{0}# AND StartTime<=#{1}#) ", startDate.ToString("MM-dd-yyyy  HH:mm:ss"), endDate.ToString("MM-dd-yyyy HH:mm:ss"));
                where = where.Trim();
            }
            return where;
        }

        /// <summary>
        /// Checks each AND-separated condition against the allowed parameters and returns false
        /// when a field is unknown or its operator is not allowed. On success it rewrites
        /// whereStatement by reference, and it also stores each compared value into the matching
        /// parameter's Value, even if a later condition fails.
        /// </summary>
        private bool VerifyQueryParameters(List<QueryParameter> queryParameters, ref string whereStatement)
        {
            char[] operands = { '=', '>', '<' };
            // The separator " AND " is case-sensitive, and the "(AND" token is dropped entirely
            // from the rebuilt text.
            string[] selects = whereStatement.Split(new string[] { " AND ", "(AND" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < selects.Length; i++)
            {
                string select = selects[i];
                // "like" takes precedence over =, < and >. The word is cut out of the condition,
                // and index then marks where the value part begins.
                int index = select.IndexOf("like", StringComparison.OrdinalIgnoreCase);
                string op = "";
                if (index < 0)
                    index = select.IndexOfAny(operands, 0);
                else
                {
                    op = "like";
                    select = select.Remove(index, 4);
                }
                if (index >= 0)
                {
                    int opLength = 1;
                    if (op == "")
                    {
                        op = select[index].ToString();
                        // A second operator character directly after the first makes a
                        // two-character operator such as ">=" or "<>", so the value starts after
                        // both.
                        if (index + 1 < select.Length && operands.Contains(select[index + 1]))
                            opLength = 2;
                    }
                    string field = select.Substring(0, index).Trim().ToLower();
                    int i2 = 0;
                    char[] space = { ' ', '(' };
                    // Leading spaces and opening parentheses are stripped from the field name so
                    // that "(agent" matches the parameter "agent".
                    foreach (char c in field.ToCharArray())
                    {
                        if (!space.Contains(c))
                            break;
                        i2++;
                    }
                    field = field.Substring(i2);
                    string compareTo = select.Substring(index + opLength);
                    compareTo = compareTo.Replace('\'', ' ').Trim();
                    // The lowercased parameter name is matched against the field without its
                    // brackets. SingleOrDefault throws if two parameters share that name.
                    QueryParameter qp1 = queryParameters.SingleOrDefault(qp => qp.Name.ToLower() == field.Replace('[', ' ').Replace(']', ' ').Trim());
                    if (qp1 != null)
                    {
                        if (!qp1.Operators.Contains(op))
                            return false;
                        qp1.Value = compareTo;
                        if (op == "like")
                            select = select.Replace("'" + compareTo + "'", " like '%" + compareTo + "%'");
                        selects[i] = select;
                        // When the public name differs from the database column, the lowercase
                        // name in the condition is replaced with DbField.
                        if (qp1.Name != qp1.DbField)
                            selects[i] = select.Replace(qp1.Name.ToLower(), qp1.DbField);
                    }
                    else
                        return false;
                }
            }
            whereStatement = "";
            foreach (string s in selects)
            {
                whereStatement += s + " AND ";
            }
            // Removes the last "AND " but keeps its leading space. An empty input yields an empty
            // string.
            if (whereStatement.LastIndexOf(" AND ") >= 0)
                whereStatement = whereStatement.Substring(0, whereStatement.Length - 4);
            return true;
        }

        /// <summary>
        /// The table is named after the enum value, which is how ReadSampleData finds it in
        /// _sampleDatas. StartTime comes first, then the identity columns for the type, then the
        /// numeric columns shared by all types. DurationOutbound and
        /// ExternalDurationInboundRedirect are Int64, and GroupBy reads them as Int64, so both
        /// places must change together.
        /// </summary>
        private DataTable CreateSampleDataTable(SampleDataType type)
        {
            DataTable dt = new DataTable(type.ToString());
            dt.Columns.Add(new DataColumn("StartTime", typeof(DateTime)));
            if (type == SampleDataType.Agent)
            {
                dt.Columns.Add(new DataColumn("LineUserName", typeof(string)));
                dt.Columns.Add(new DataColumn("Agent", typeof(string)));
            }
            if (type == SampleDataType.Project)
            {
                dt.Columns.Add(new DataColumn("ProjectID", typeof(string)));
                dt.Columns.Add(new DataColumn("ProjectName", typeof(string)));
            }
            if (type == SampleDataType.Customer)
            {
                dt.Columns.Add(new DataColumn("ContactCompany", typeof(string)));
            }
            dt.Columns.Add(new DataColumn("ExternalCallsTotal", typeof(int)));
            dt.Columns.Add(new DataColumn("ExternalOutbound", typeof(int)));
            dt.Columns.Add(new DataColumn("ExternalTotalMissing", typeof(int)));
            dt.Columns.Add(new DataColumn("ExternalOutboundMissing", typeof(int)));
            dt.Columns.Add(new DataColumn("ExternalInboundMissing", typeof(int)));
            dt.Columns.Add(new DataColumn("Duration", typeof(int)));
            dt.Columns.Add(new DataColumn("DurationOutbound", typeof(Int64)));
            dt.Columns.Add(new DataColumn("WaitDuration", typeof(int)));
            dt.Columns.Add(new DataColumn("ExternalInboundRedirect", typeof(int)));
            dt.Columns.Add(new DataColumn("ExternalDurationInboundRedirect", typeof(Int64)));
            return dt;
        }

        /// <summary>
        /// Sample files live in a Samples folder under the application base directory. Any type
        /// other than the three listed yields "", for which File.Exists is false, so no rows are
        /// read.
        /// </summary>
        private string GetSampleFile(SampleDataType type)
        {
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Samples\\");
             string fileName = "";
            switch (type)
            {
                case SampleDataType.Agent:
                    fileName = "AgentSampleDatas.csv";
                    break;
                case SampleDataType.Project:
                    fileName = "ProjectSampleDatas.csv";
                    break;
                case SampleDataType.Customer:
                    fileName = "CompanySampleDatas.csv";
                    break;

            }
            if (fileName.Length > 0)
            {
                return (filePath + fileName);
            }
            return "";
        }

        /// <summary>
        /// Rows are appended to whatever the table already holds. The table is created only on the
        /// first call for a type.
        /// </summary>
        private void ReadSampleData(SampleDataType type)
        {
            if (!_sampleDatas.Tables.Contains(type.ToString()))
                _sampleDatas.Tables.Add(CreateSampleDataTable(type));
            DataTable dt = _sampleDatas.Tables[type.ToString()];
            if (File.Exists(GetSampleFile(type)))
            {
                byte[] bytes = File.ReadAllBytes(GetSampleFile(type));
                string lines = Encoding.UTF8.GetString(bytes);
                string[] rows = lines.Split('\n');
                // the second line holds the date of the data; the StartTime is shifted by the days passed since then.
                DateTime sampleDate;
                // The date on the second line is split at '.' or '/' and read day first, month
                // second, year third.
                string[] d = rows[1].Replace("\r", "").Split('.', '/');
                int year = Convert.ToInt32(d[2]);
                int month = Convert.ToInt32(d[1]);
                int day = Convert.ToInt32(d[0]);
                sampleDate = new DateTime(year, month, day);
                if (sampleDate == DateTime.MinValue)
                    sampleDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // Every StartTime moves forward by the days between the file's date and today's
                // midnight. A file dated ten days ago therefore shows data as if recorded over the
                // last ten days.
                TimeSpan timeSpanToAdd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day) - sampleDate;
                Random r = new Random();
                foreach (string line in rows)
                {
                    string[] cols = line.Replace("\r", "").Split(new char[] { ';' });
                    // Only lines with exactly 11 semicolon-separated fields become rows, which
                    // skips the one-field date line. Columns 0 and 1 hold identity values, column
                    // 2 the start time and columns 3 to 10 the numbers.
                    if (cols.Length == 11)
                    {
                        try
                        {
                            DataRow row = dt.NewRow();
                            // A line whose time or numbers fail to parse or convert to the column
                            // types throws, and the empty catch below skips that row silently.
                            row["StartTime"] = DateTime.Parse(cols[2]).Add(timeSpanToAdd);
                            if (type == SampleDataType.Agent)
                            {
                                row["LineUserName"] = cols[0];
                                row["Agent"] = cols[1];
                            }
                            if (type == SampleDataType.Project)
                            {
                                row["ProjectID"] = cols[0];
                                row["ProjectName"] = cols[1];

                            }
                            if (type == SampleDataType.Customer)
                            {
                                row["ContactCompany"] = cols[0];

                            }
                            row["ExternalCallsTotal"] = cols[3];
                            row["ExternalOutbound"] = cols[4];
                            row["ExternalTotalMissing"] = cols[5];
                            row["ExternalOutboundMissing"] = cols[6];
                            row["ExternalInboundMissing"] = cols[7];
                            row["Duration"] = cols[8];
                            row["DurationOutbound"] = cols[9];
                            row["WaitDuration"] = cols[10];
                            // A new Random per call with a 0–99 percentage means the redirect
                            // figures differ on every read.
                            int prcnt = r.Next(0, 100);
                            int recreated = ((int)row["ExternalCallsTotal"] - (int)row["ExternalOutbound"] - (int)row["ExternalInboundMissing"]);
                            // The redirect count is that share of total minus outbound minus
                            // inbound missing, truncated. With 20, 8 and 2 the base is 10, and at
                            // 35 percent it becomes 3.
                            row["ExternalInboundRedirect"] = (int)(((double)recreated / 100) * prcnt);
                            Int64 dInt = ((int)row["Duration"] - (Int64)row["DurationOutbound"]);
                            // The same percentage is applied to Duration minus DurationOutbound,
                            // computed in Int64.
                            row["ExternalDurationInboundRedirect"] = (Int64)(((double)dInt / 100) * prcnt);
                            dt.Rows.Add(row);
                        }
                        catch (Exception)
                        { }
                    }
                }
                // The date part alone is recorded, and only when the file existed.
                _lastSampleRetrieve = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            }
        }

        /// <summary>
        /// Groups the rows of the first table by a string column and sums each numeric column per
        /// group. Field&lt;int&gt; and Field&lt;Int64&gt; expect these column types and throw on
        /// DBNull values.
        /// </summary>
        private List<GroupSummeryDataItem> GroupBy(DataSet ds, string colName)
        {
            var query = from table in ds.Tables[0].AsEnumerable()
                        group table by table.Field<string>(colName) into grp
                        select new GroupSummeryDataItem
                        {
                            KEY = grp.Key,
                            ExternalCallsTotal = grp.Sum(r => r.Field<int>("ExternalCallsTotal")),
                            ExternalOutbound = grp.Sum(r => r.Field<int>("ExternalOutbound")),
                            ExternalTotalMissing = grp.Sum(r => r.Field<int>("ExternalTotalMissing")),
                            ExternalOutboundMissing = grp.Sum(r => r.Field<int>("ExternalOutboundMissing")),
                            ExternalInboundMissing = grp.Sum(r => r.Field<int>("ExternalInboundMissing")),
                            Duration = grp.Sum(r => r.Field<int>("Duration")),
                            DurationOutbound = grp.Sum(r => r.Field<Int64>("DurationOutbound")),
                            WaitDuration = grp.Sum(r => r.Field<int>("WaitDuration")),
                            ExternalInboundRedirect = grp.Sum(r => r.Field<int>("ExternalInboundRedirect")),
                            ExternalDurationInboundRedirect = grp.Sum(r => r.Field<Int64>("ExternalDurationInboundRedirect")),
                        };
            List<GroupSummeryDataItem> grpList = new List<GroupSummeryDataItem>(query);
            return grpList;
        }

        /// <summary>
        /// Groups by the exact DateTime value, time included, so rows on the same day but at
        /// different times form separate groups.
        /// </summary>
        private List<GroupSummeryDataItemDate> GroupByDate(DataSet ds, string colName)
        {
            var query = from table in ds.Tables[0].AsEnumerable()
                        group table by table.Field<DateTime>(colName) into grp
                        select new GroupSummeryDataItemDate
                        {
                            KEY = grp.Key,
                            ExternalCallsTotal = grp.Sum(r => r.Field<int>("ExternalCallsTotal")),
                            ExternalOutbound = grp.Sum(r => r.Field<int>("ExternalOutbound")),
                            ExternalTotalMissing = grp.Sum(r => r.Field<int>("ExternalTotalMissing")),
                            ExternalOutboundMissing = grp.Sum(r => r.Field<int>("ExternalOutboundMissing")),
                            ExternalInboundMissing = grp.Sum(r => r.Field<int>("ExternalInboundMissing")),
                            Duration = grp.Sum(r => r.Field<int>("Duration")),
                            DurationOutbound = grp.Sum(r => r.Field<Int64>("DurationOutbound")),
                            WaitDuration = grp.Sum(r => r.Field<int>("WaitDuration")),
                            ExternalInboundRedirect = grp.Sum(r => r.Field<int>("ExternalInboundRedirect")),
                            ExternalDurationInboundRedirect = grp.Sum(r => r.Field<Int64>("ExternalDurationInboundRedirect")),
                        };
            List<GroupSummeryDataItemDate> grpList = new List<GroupSummeryDataItemDate>(query);
            return grpList;
        }
        #endregion
    }
}
