/*
 * Declares contracts and enums for scheduled jobs. ITaskSchedulerJob is the job as the scheduler
 * handles it, with state, ownership, execution and serialization calls. IJobExecuteHandler is an
 * after-job step, configured from XML through Init and run on source and destination files through
 * Execute. The enums encode job actions, running states, notification choices and JSON views, and
 * a registry change filter sits in its own namespace.
 */
using System;

using System.Xml.Linq;


using System.Security.Cryptography; 

using System.Resources;
using System.Globalization;

using DrabeRa.Services.DataExport;
using Microsoft.Win32;

namespace DrabeRa.Services.TaskScheduler
{
	#region class TaskScheduler

	#region interface ITaskSchedulerJob
	public interface ITaskSchedulerJob
	{
		DateTime GetCurrentDateTime();

		string GetJobId();
		string GetJobName();
		string GetDashboard();
		eJobRunningState GetRunningState();
		
		void ExecuteManuelOnce();
		void Save();
		void Delete();

		bool IsOwner(string authentifiedUser);

		DateTime GetLastRunDateTime();
		void SetLastRunDateTime(DateTime lastRunDateTime);

		void SetRunningState(eJobRunningState lastRunDateTime);
		void SetErrorCount(int errorCounter);

		bool FireJobExecution(string jobID, string language);
		eJobRunningState CheckExecution();
		void JobExecutionComplete(string path, string jobFileName, string timeSpan);

		bool ChangeDatas(string xml, string authentifiedUser);
		int IncreaseErrorCode();

		bool Init();

		bool IsValid();

		string ToXml();

		enumJobAction GetJobAction();

		string ToJson(string authorisizedUser, System.Globalization.CultureInfo language, eJobJsonDataType jsonType, int timeOffset);

		void SetWebClientExecuteError(int errorCode, string message);
	}
	#endregion
	interface IJobExecuteHandler
	{
		string JobName { set; }

		enumJobAction JobAction { set; }

		void SetExecutionError(int errorCode, string message);
		string GetExecutionError();

		bool Init(XElement config);
		bool Execute(string path, string sourceFileName, string destFileName);

		string ToJson();
		string ToXml();
	}

	#region enum
	public enum enumJobAction
	{
		UNKNOWNED = 0,
		REPORT = 1,
		EXPORT = 2
	}

	/// <summary>
	/// The values do not follow the lifecycle order: Ready is 1, Running is 2 and Completed is 3,
	/// while failures are negative, so a numeric comparison does not show progress.
	/// </summary>
	public enum eJobRunningState
	{
		Running = 2,
		Ready = 1,
		Disabled = 0,
		Error = -1,
		Removed = -2,
		Completed = 3
	}

	public enum eJobNotification
	{
		Error = 0,
		Always = 1,
		None = 2,
	}

	/// <summary>
	/// After-job actions by the handler name that ToXml writes and InitHandler reads back.
	/// </summary>
	public enum enumExternalAfterJobAction
	{
		execute,
		webservice
	}

	public enum eJobJsonDataType
	{
		JobExecutionDescription = 0,
		JobListEntry = 1,
		JobConfiguration = 2,
		LocalStorageDatas = 3
	}
	#endregion
	#endregion

}

#region
namespace RegistryUtils
{
	/// <summary>
	/// Each member is a separate bit, so members combine; Key | Value is 1 + 4 = 5.
	/// </summary>
	[Flags]
	public enum RegChangeNotifyFilter
	{
		Key = (1 << 0),
		Attribute = (1 << 1),
		Value = (1 << 2),
		Security = (1 << 3)
	}
}
#endregion
