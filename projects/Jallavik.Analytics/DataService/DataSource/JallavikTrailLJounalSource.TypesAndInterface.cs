/*
 * Holds the trail journal data source's nested counter types, its shared sample-data state and the
 * fixed values it reports through the data source interface. The counter classes are plain holders
 * whose long fields all start at zero and are filled by code elsewhere. The sample data lives in
 * static fields, so every instance, including copies made by Create, sees the same DataSet. Two
 * lookup helpers read the first table of a given DataSet and map a line user name to an agent name
 * or a project ID to a project name, falling back to the input when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jallavik.Statistic.Services.SDK;
using CalteDex;
using MelmeDex;
using Jallavik.Analytics.DataService;
using System.Data;

using NLog;


namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class JallavikTrailLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        #region-------- Protected classes----------------------
        

        #region GroupSummeryDataItem
        /// <summary>
        /// Call and duration counters grouped under a string KEY; long fields keep large sums of
        /// seconds or counts from overflowing an int.
        /// </summary>
        internal class GroupSummeryDataItem
        {
            public string KEY;
            public long ExternalCallsTotal = 0;
            public long ExternalOutbound = 0;
            public long ExternalTotalMissing = 0;
            public long ExternalOutboundMissing = 0;
            public long ExternalInboundMissing = 0;

            public long ExternalInboundRedirect = 0;
            public long Duration = 0;
            public long DurationOutbound = 0;
            public long ExternalDurationInboundRedirect = 0;

            public long WaitDuration = 0;
        }


        /// <summary>
        /// The same counters as GroupSummeryDataItem, but keyed by a DateTime so results can be
        /// grouped by date.
        /// </summary>
        internal class GroupSummeryDataItemDate
        {
            public DateTime KEY;
            public long ExternalCallsTotal = 0;
            public long ExternalOutbound = 0;
            public long ExternalTotalMissing = 0;
            public long ExternalOutboundMissing = 0;
            public long ExternalInboundMissing = 0;
            public long Duration = 0;
            public long DurationOutbound = 0;
			public long WaitDuration = 0;
		    public long ExternalInboundRedirect = 0;
            public long ExternalDurationInboundRedirect = 0;
		}
		#endregion

        #region TimeCompareItem
        /// <summary>
        /// Counters without a key, used as a single accumulator rather than one item per group.
        /// </summary>
        internal class TimeCompareItem
        {
            public long ExternalCallsTotal = 0;
            public long ExternalOutboundTotal = 0;
            public long ExternalOutboundMissing = 0;
            public long ExternalDurationInboundRedirect = 0;
            public long ExternalCallsMissing = 0;
            public long IncomingSuccessCalls = 0;
            public long MissingIncomingCalls = 0;
        }
        #endregion
        #endregion

        private static NLog.Logger             _log                 = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so a single DataSet named "SampleDatas" is shared by all instances and all
        /// threads.
        /// </summary>
        private static DataSet _sampleDatas = new DataSet("SampleDatas");
        /// <summary>
        /// Starts at DateTime.MinValue, earlier than any real timestamp.
        /// </summary>
        private static DateTime _lastSampleRetrieve = DateTime.MinValue;
        /// <summary>
        /// Static lock object, so one lock covers every instance of this class.
        /// </summary>
        static object thisLockReadSample = new Object();

        #region ------------ Sample Daten -------------------

        private enum SampleDataType
        {
            Agent,
            Project,
            Customer,
            Undefined
        }

		private string GetAgentName(DataSet workingDataset, string lineName)
		{
			 // Single quotes are doubled so the value stays a valid DataTable.Select string
			 // literal, e.g. a'b becomes 'a''b'; null is searched as an empty string. Only the
			 // first matching row's Agent column is used.
			 DataRow[] rows = workingDataset.Tables[0].Select("LineUserName='" + (lineName ?? String.Empty).Replace("'", "''") + "'");
             if (rows.Length > 0)
             {
                 return rows[0]["Agent"].ToString();
             }
             else
             {
                 // No match returns the input unchanged, which can be null.
                 return lineName;
             }
		}

        private string GetProjectName(DataSet workingDataset, string projectID)
        {
            // Same filter building and quote doubling as GetAgentName, here matching ProjectID and
            // reading ProjectName from the first table.
            DataRow[] rows = workingDataset.Tables[0].Select("ProjectID='" + (projectID ?? String.Empty).Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                return rows[0]["ProjectName"].ToString();
            }
            else
            {
                // No match returns the ID itself, so callers still get a displayable value.
                return projectID;
            }
        }



        #endregion

        #region ------------ Public Interface IJallavikAnalyticsDataSource ----------------
        /// <summary>
        /// Der Soruce Type (Trail/Mobility/Ucserver)
        /// </summary>
        public DataSourceType Type
        {
            get { return DataSourceType.Journal; }
        }
        /// <summary>
        /// Der Soruce Modus (Internal/External)
        /// </summary>
        public DataSourceMode Mode
        {
            get { return DataSourceMode.Trail; }
        }
        /// <summary>
        /// Liefert den Namen der externen DataSource
        /// </summary>
        public string Name
        {
            get { return "JounalTrail DataSource"; }
        }
        /// <summary>
        /// Liefert die Beschreibung der externen DataSource
        /// </summary>
        public string Description
        {
            get { return "Diese Datasource liefert auswertungen anhand von in xls hinterlegten Sample Daten"; }
        }
        /// <summary>
        /// Erzeugt eine Kopie der DataSource und liefert diese zurück
        /// </summary>
        /// <returns>Die erzeugte Kopie</returns>
		public IJallavikAnalyticsDataSource Create()
		{
            // A fresh instance carries no per-instance state; the static sample data stays shared.
            return new JallavikTrailLJounalSource();
		}

        /// <summary>
        /// Initializiert die DataSource
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// Liefert die vom Diagnosetool angezeigten Context Values dieser Source
        /// </summary>
        /// <returns>Liste der Context Values</returns>
        public string[] GetDiagnosticContextValues()
        {
            // The single context value this source offers to the diagnostic tool.
            return new String[] { "UcJournalSqlDatabaseConnection" };
        }

        /// <summary>
        /// Liefert für die im Parameter genannten Context-Values die Diagnosewerte
        /// </summary>
        /// <param name="diagnosticContextValue">Liste der context Values</param>
        /// <returns>Die Diagnosedaten</returns>
        public IDiagnosticInfo[] Diagnostic(String[] diagnosticContextValue)
        {
            // The argument is never read, so an empty array is returned for any request, including
            // the context value offered above.
            List<IDiagnosticInfo> diaInfos = new List<IDiagnosticInfo>();
            return diaInfos.ToArray();
        }

        #endregion

    }
}
