/*
 * Keeps an in-memory cache of UC server groups, group members and user accounts, and answers
 * team-visibility, credential, license and connection questions from it. A connector assembly is
 * loaded by reflection into a static access layer. Initialize fills a static master DataSet and
 * starts a static two-minute timer that replaces it with fresh server data. Create hands each new
 * instance a copy of that master. Instances read their own copy for team lookups, but verified
 * logins are cached as HMAC hashes in the master's AccountInformation table so that every instance
 * can reuse them. Each access to the master is taken under _lockObjDataSetOriginal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Timers;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService.Security;
using MelmeDex;
using MelmeDex.DataSource;
using MelmeDex.DataSource.UCServer;
using CalteDex;
using MelmeDex.Security;
using Jallavik.Statistic.Services.SDK;
using NLog;

namespace Jallavik.Analytics.DataService.DataSource
{
	/// <summary>
	/// Most state is static and shared by every instance: the access layer, the master dataset, the
	/// timer, the license cache and the modification time. Only _dsGroupTeamDatas belongs to each
	/// instance, so a constructor or a configuration change affects all instances at once.
	/// </summary>
	public class JallavikUCServerUserGroupDataSource : IJallavikAnalyticsDataSource, IJallavikUCServerUserGroupDataSource, IJallavikUCServerConfiguration
	{
		/// <summary>
		/// Column names used by the dataset. The code below writes the same names as literal
		/// strings, so a rename has to be made in both places. The two journal-view names end with
		/// a space, and every lookup must use that exact spelling.
		/// </summary>
		private class Columns
		{
			public class Groups
			{
				public const string ColumnGroupID = "GroupID";

				public const string ColumnGroupName = "Name";

				public const string ColumnGroupDNPath = "DNPath";

				public const string LeaderDN = "LeaderDN";

				public const string LeaderCanViewJournal = "LeaderCanViewJournal ";

				public const string MembersCanViewJournal = "MembersCanViewJournal ";

				public const string CoLeaderDN = "CoLeaderDN";

				public const string GroupRightPrimary = "GroupRightPrimary";

				public const string GroupRightSecondary = "GroupRightSecondary";

				public const string GroupRightPresence = "GroupRightPresence";

				public const string GroupLeaderRightPrimary = "GroupLeaderRightPrimary";

				public const string GroupLeaderRightSecondary = "GroupLeaderRightSecondary";

				public const string GroupLeaderRightPresence = "GroupLeaderRightPresence";
			}

			public class Members
			{
				public const string MemberDN = "MemberDN";

				public const string GroupID = "GroupID";

				public const string GroupName = "GroupName";

				public const string Name = "Name";

				public const string SIPUri = "SIPUri";

				public const string SAMAccountName = "SAMAccountName";

				public const string DisplayName = "DisplayName";

				public const string EMail = "EMail";
			}

			public class UserAccounts
			{
				public const string MemberDN = "MemberDN";

				public const string Name = "Name";

				public const string SIPUri = "SIPUri";

				public const string SAMAccountName = "SAMAccountName";

				public const string DisplayName = "DisplayName";

				public const string EMail = "EMail";
			}

			public class AccountInformation
			{
				public const string UserID = "UserID";

				public const string UserLoginName = "UserLoginName";

				public const string SAMAccountName = "SAMAccountName";

				public const string SIP = "SipAddress";

				public const string AccountCheckValidation = "AccountCheckValidation";

				public const string AccountValid = "AccountValid";
			}
		}

		/// <summary>
		/// Holds the same 10-minute login-cache validity that VerifyCredentials writes as the
		/// literal 10.0.
		/// </summary>
		public const int AccountCheckInterval = 10;

		private static Logger _log = LogManager.GetCurrentClassLogger();

		private static object _lockObjCreateTimer = new object();

		/// <summary>
		/// 120000 ms is two minutes. The timer in ConstructorInitialize is built with the same
		/// literal value.
		/// </summary>
		private const int refreshInterval = 120000;

		/// <summary>
		/// Created at most once, under _lockObjCreateTimer, and shared by all instances. Only
		/// TimerRefreshGroupInformations stops it and starts it again.
		/// </summary>
		private static volatile System.Timers.Timer _timer = null;

		/// <summary>
		/// Set by LoadAssembly when the server rejects the connector's protocol.
		/// VerifyUcServerConnection reads it to report error code -2 instead of the host/port
		/// error.
		/// </summary>
		private static bool _wongServerVersion = false;

		/// <summary>
		/// Master dataset. The timer replaces it as a whole object, Create copies it, and
		/// VerifyCredentials and Logoff change its AccountInformation rows in place. It is null
		/// until Create or a successful ConstructorInitialize runs.
		/// </summary>
		private static DataSet _dsOrgGroupTeamMembers = null;

		private static object _lockObjDataSetOriginal = new object();

		private static IJallavikUcServerAccessLayer _ucServerAccessLayer = null;

		/// <summary>
		/// Either a private copy made by Create or, after Initialize, the master object that was
		/// current at that moment.
		/// </summary>
		private DataSet _dsGroupTeamDatas;

		/// <summary>
		/// UTC time of the last detected change in group data. It stays MinValue until the first
		/// successful fetch.
		/// </summary>
		private static DateTime _lastModification = DateTime.MinValue;

		private static string _serverVersion = null;

		/// <summary>
		/// Cached license result. Only a LICENSED value is reused, for up to 30 minutes after
		/// _dtLastLicenseCheck.
		/// </summary>
		private static enumJallavikAnalyticServicesMode _licenseInfo = enumJallavikAnalyticServicesMode.TRIAL;

		private static DateTime _dtLastLicenseCheck = DateTime.MinValue;

		/// <summary>
		/// Serializes handler registration and assembly loading across the three constructors that
		/// do both.
		/// </summary>
		private static object thisLock = new object();

		/// <summary>
		/// Makes sure ConfigurationManager_Changed is attached only once, however many instances
		/// are built.
		/// </summary>
		private static bool _registerConfigmanagerChanges = false;

		/// <summary>
		/// Serializes the cache check and the server call in VerifyCredentials, so concurrent
		/// logins for one account do not both insert a master row.
		/// </summary>
		private static object _lockVerifyAccount = new object();

		/// <summary>
		/// Random 32-byte key made once per process. Stored password hashes can therefore only be
		/// compared inside the same process run.
		/// </summary>
		private static readonly byte[] _passwordHashKey = CreatePasswordHashKey();

		private static byte[] CreatePasswordHashKey()
		{
			byte[] key = new byte[32];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(key);
			}
			return key;
		}

		/// <summary>
		/// HMAC-SHA256 of the UTF-8 bytes, returned as Base64. A null password gives a null hash,
		/// and PasswordHashMatches never accepts a null hash, so a null password cannot match a
		/// cached row.
		/// </summary>
		private static string ComputePasswordHash(string pwd)
		{
			if (pwd == null)
			{
				return null;
			}
			using (HMACSHA256 hmac = new HMACSHA256(_passwordHashKey))
			{
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(pwd)));
			}
		}

		/// <summary>
		/// A row whose PasswordHash is DBNull fails the type pattern, so a row without a stored
		/// hash never matches.
		/// </summary>
		private static bool PasswordHashMatches(DataRow row, string passwordHash)
		{
			return passwordHash != null && row["PasswordHash"] is string storedHash && storedHash == passwordHash;
		}

		/// <summary>
		/// Searches the deduplicated members of the caller's visible teams for an exact,
		/// case-sensitive SIP match. It returns null when the caller is missing from UserAccounts,
		/// because GetMyTeams then returns no teams.
		/// </summary>
		public UcServerUser GetOwnDatas(IJallavikAnalyticsUser authorisizedUser)
		{
			foreach (UcServerUser teamMember in GetTeamMembers(authorisizedUser))
			{
				if (teamMember.sip.Equals(authorisizedUser.SipAddress))
				{
					return teamMember;
				}
			}
			return null;
		}

		/// <summary>
		/// Clears the access layer and server version. It then builds a throwaway instance whose
		/// constructor finds the layer null and loads the connector again with the new settings.
		/// The cached datasets are left as they are.
		/// </summary>
		private static void ConfigurationManager_Changed(ConfigurationManager.ConfigurationCategory category)
		{
			if (category == ConfigurationManager.ConfigurationCategory.UC_SERVER)
			{
				_ucServerAccessLayer = null;
				_serverVersion = null;
				new JallavikUCServerUserGroupDataSource();
			}
		}

		private bool LoadAssemblyRennoTroV6()
		{
			string directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UCConnectorV6\\");
			try
			{
				Assembly assembly = Assembly.LoadFrom(directory + "AnalyticsUCServerAccessV6.dll");
				_log.Debug("Load of Assembly {0}AnalyticsUCServerAccessV6.dll was successfully", directory);
				Type type = assembly.GetType("MelmeDex.DataSource.JallavikUcServerAccessLayer");
				_log.Debug("Type MelmeDex.DataSource.JallavikUcServerAccessLayer found");
				object instance = Activator.CreateInstance(type);
				_log.Debug("Instance MelmeDex.DataSource.JallavikUcServerAccessLayer created");
				if (instance != null)
				{
					_ucServerAccessLayer = (IJallavikUcServerAccessLayer)instance;
					_ucServerAccessLayer.Init(ConfigurationManager.GetIConfigurationMangerUCServer());
					_log.Debug("Call Init Methode of MelmeDex.DataSource.JallavikUcServerAccessLayer");
					return true;
				}
			}
			catch (Exception ex)
			{
				_log.Error("Can´t load assembly {0} AnalyticsUCServerAccessV6.dll, error: {1}", directory, ex);
			}
			return false;
		}

		private bool LoadAssemblyRennoTroV7()
		{
			string directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UCConnectorV7\\");
			try
			{
				Assembly assembly = Assembly.LoadFrom(directory + "AnalyticsUCServerAccessV7.dll");
				_log.Debug("Load of Assembly {0}AnalyticsUCServerAccessV7.dll was successfully", directory);
				Type type = assembly.GetType("MelmeDex.DataSource.JallavikUcServerAccessLayer");
				_log.Debug("Type MelmeDex.DataSource.JallavikUcServerAccessLayer found");
				object instance = Activator.CreateInstance(type);
				_log.Debug("Instance MelmeDex.DataSource.JallavikUcServerAccessLayer created");
				if (instance != null)
				{
					_ucServerAccessLayer = (IJallavikUcServerAccessLayer)instance;
					_ucServerAccessLayer.Init(ConfigurationManager.GetIConfigurationMangerUCServer());
					_log.Debug("Call Init Methode of MelmeDex.DataSource.JallavikUcServerAccessLayer");
					return true;
				}
			}
			catch (Exception ex)
			{
				_log.Error("Can´t load assembly {0} AnalyticsUCServerAccessV7.dll, error: {1}", directory, ex);
			}
			return false;
		}

		/// <summary>
		/// Loads the connector DLL from a path relative to the application base directory, creates
		/// the access-layer type by reflection and initializes it with the UC server configuration.
		/// Any failure, such as a missing file, a missing type or a failed cast or Init, is logged
		/// and gives false.
		/// </summary>
		private bool LoadAssemblyRennoTro(string sRelativePath)
		{
			string assemblyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sRelativePath);
			try
			{
				Assembly assembly = Assembly.LoadFrom(assemblyPath);
				_log.Debug("Load of Assembly {0} successfully", sRelativePath);
				Type type = assembly.GetType("MelmeDex.DataSource.JallavikUcServerAccessLayer");
				_log.Debug("Type MelmeDex.DataSource.JallavikUcServerAccessLayer found");
				object instance = Activator.CreateInstance(type);
				_log.Debug("Instance MelmeDex.DataSource.JallavikUcServerAccessLayer created");
				if (instance != null)
				{
					_ucServerAccessLayer = (IJallavikUcServerAccessLayer)instance;
					_ucServerAccessLayer.Init(ConfigurationManager.GetIConfigurationMangerUCServer());
					_log.Debug("Call Init Methode of MelmeDex.DataSource.JallavikUcServerAccessLayer");
					return true;
				}
			}
			catch (Exception ex)
			{
				_log.Error("Can´t load assembly {0} error: {1}", assemblyPath, ex);
			}
			return false;
		}

		/// <summary>
		/// Loads the V7 connector and then asks the server for its version. The layer is kept only
		/// when no error comes back, so callers can treat a null _ucServerAccessLayer as "no usable
		/// connection".
		/// </summary>
		private void LoadAssembly()
		{
			if (!LoadAssemblyRennoTro("UCConnectorV7\\AnalyticsUCServerAccessV7.dll") || _ucServerAccessLayer == null)
			{
				return;
			}
			_serverVersion = _ucServerAccessLayer.GetServerVersion(out var errorInfo);
			_wongServerVersion = false;
			if (errorInfo != null)
			{
				// An lError of -1 with either of these two sError texts counts as a protocol
				// mismatch. It is remembered in _wongServerVersion so that the connection check
				// can report it. Any other error only drops the layer.
				if (errorInfo.lError == -1 && (errorInfo.sError == "invalidProtocolVersion" || errorInfo.sError == "ROSE protocol error; [Protocol Error: Decoding failed]"))
				{
					_wongServerVersion = true;
					_log.Debug("Only protokoll version 7 is supported, wis Analytics 3. Wrong ucserver version");
					_ucServerAccessLayer = null;
				}
				else
				{
					_ucServerAccessLayer = null;
				}
			}
		}

		/// <summary>
		/// Used by Create. It does the shared registration and assembly load under thisLock, then
		/// binds the instance to the copied dataset it was given.
		/// </summary>
		private JallavikUCServerUserGroupDataSource(DataSet dsGroupTeamDatas)
		{
			lock (thisLock)
			{
				if (!_registerConfigmanagerChanges)
				{
					ConfigurationManager.Changed += ConfigurationManager_Changed;
					_registerConfigmanagerChanges = true;
				}
				if (_ucServerAccessLayer == null)
				{
					LoadAssembly();
				}
			}
			_dsGroupTeamDatas = dsGroupTeamDatas;
			UcServerUser.FeakUserDomains(ConfigurationManager.FeakUserDomains);
		}

		/// <summary>
		/// Stops the timer while the fetch runs, because System.Timers.Timer raises Elapsed on pool
		/// threads and a slow server call could otherwise overlap the next tick. The master is
		/// replaced only after a successful fetch. Instances already built keep their old data, and
		/// only later Create calls see the new master.
		/// </summary>
		private static void TimerRefreshGroupInformations(object sender, ElapsedEventArgs e)
		{
			_log.Debug("Timer event for refresh of team and group informations was triggered");
			_timer.Stop();
			DataSet refreshedData = null;
			if (RetrieveGroupMemberInformations(out refreshedData))
			{
				_log.Debug("Group and members informations retieved successfully from the ucserver");
				lock (_lockObjDataSetOriginal)
				{
					if (refreshedData != null)
					{
						_dsOrgGroupTeamMembers = refreshedData;
					}
				}
			}
			_timer.Start();
		}

		/// <summary>
		/// Returns a cached LICENSED result when it is under 30 minutes old. For example, a result
		/// checked 10 minutes ago is reused, while one checked 31 minutes ago is checked again. A
		/// TRIAL result is never reused, so each such call probes the connection and queries the
		/// feature counts again. SingleOrDefault throws when the server lists the ANALYTICS feature
		/// more than once.
		/// </summary>
		public enumJallavikAnalyticServicesMode CheckAnalyticsLicense()
		{
			DateTime now = DateTime.Now;
			double minutesSinceLastCheck = now.Subtract(_dtLastLicenseCheck).TotalMinutes;
			if (_licenseInfo == enumJallavikAnalyticServicesMode.LICENSED && minutesSinceLastCheck < 30 && _dtLastLicenseCheck != DateTime.MinValue)
			{
				return _licenseInfo;
			}
			// Falls back to TRIAL without changing _licenseInfo when the connection, version or
			// database check fails.
			if (!VerifyUcServerConnection(out _, out _, out _))
			{
				return enumJallavikAnalyticServicesMode.TRIAL;
			}
			AnalyticsLicensedFeatureCount licenseCounter = null;
			if (_ucServerAccessLayer != null && _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetLicensedFeatureCount(out licenseCounter))
			{
				// The check time is recorded whenever the feature query succeeds, but the
				// 30-minute reuse applies only when the result was LICENSED.
				_dtLastLicenseCheck = DateTime.Now;
				AnalyticsLicensedFeatureItem analyticsFeature = licenseCounter.GetFeatureCountInfo.SingleOrDefault((AnalyticsLicensedFeatureItem li) => li.Feature == EA_LICENSE_FEATURES.ANALYTICS);
				if (analyticsFeature != null && analyticsFeature.Count > 0)
				{
					_log.Debug("Analytics Site Lizenz gefunden");
					_licenseInfo = enumJallavikAnalyticServicesMode.LICENSED;
					return enumJallavikAnalyticServicesMode.LICENSED;
				}
			}
			_log.Debug("Keine Analytics Site Lizenz gefunden");
			_licenseInfo = enumJallavikAnalyticServicesMode.TRIAL;
			return enumJallavikAnalyticServicesMode.TRIAL;
		}

		/// <summary>
		/// Does the shared handler registration and connector load without binding a dataset.
		/// _dsGroupTeamDatas stays null, so only members that do not read the instance dataset can
		/// be used on this object.
		/// </summary>
		internal JallavikUCServerUserGroupDataSource(bool noInitialize)
		{
			lock (thisLock)
			{
				if (!_registerConfigmanagerChanges)
				{
					ConfigurationManager.Changed += ConfigurationManager_Changed;
					_registerConfigmanagerChanges = true;
				}
				if (_ucServerAccessLayer == null)
				{
					_log.Debug("Lade Assembly für UCConnector.");
					LoadAssembly();
				}
			}
		}

		/// <summary>
		/// Replaces the static access layer for every instance. It does not register the
		/// configuration handler and does not bind a dataset.
		/// </summary>
		public JallavikUCServerUserGroupDataSource(IJallavikUcServerAccessLayer ucServerAccessLayer)
		{
			_ucServerAccessLayer = ucServerAccessLayer;
		}

		/// <summary>
		/// Fetches group data and stores a copy as the master, then creates the shared refresh
		/// timer if none exists. A failed fetch leaves the master unchanged and still returns true.
		/// Only an exception gives false.
		/// </summary>
		private bool ConstructorInitialize()
		{
			try
			{
				UcServerUser.FeakUserDomains(ConfigurationManager.FeakUserDomains);
				DataSet retrievedData = null;
				if (RetrieveGroupMemberInformations(out retrievedData) && retrievedData != null)
				{
					lock (_lockObjDataSetOriginal)
					{
						_dsOrgGroupTeamMembers = retrievedData.Copy();
					}
				}
				lock (_lockObjCreateTimer)
				{
					if (_timer == null)
					{
						_timer = new System.Timers.Timer(120000.0);
						_timer.Elapsed += TimerRefreshGroupInformations;
						_timer.Start();
						_log.Trace("The timer to retrieve the user and groups from the ucserver was created successfully.");
					}
				}
			}
			catch (Exception ex)
			{
				_log.Error("Can´t Initilize the Datasource 'JallavikUCServerUserGroupDataSource', following error occured: ", ex);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Used by ConfigurationManager_Changed to reload the connector. It registers the handler
		/// only if that has not happened yet.
		/// </summary>
		internal JallavikUCServerUserGroupDataSource()
		{
			lock (thisLock)
			{
				if (!_registerConfigmanagerChanges)
				{
					ConfigurationManager.Changed += ConfigurationManager_Changed;
					_registerConfigmanagerChanges = true;
				}
				if (_ucServerAccessLayer == null)
				{
					LoadAssembly();
				}
			}
		}

		/// <summary>
		/// Builds the empty schema. Groups is keyed by GroupID. GroupMembers is keyed by (SIPUri,
		/// GroupID), so one user appears at most once per group. AccountInformation and
		/// UserAccounts are keyed by SAMAccountName, which is what Rows.Find uses.
		/// </summary>
		private static DataSet CreateTeamGroupDataset()
		{
			DataSet dataSet = new DataSet();
			DataTable groupsTable = new DataTable("Groups");
			DataColumn groupIdColumn = new DataColumn("GroupID", typeof(string));
			groupsTable.Columns.Add(groupIdColumn);
			groupsTable.PrimaryKey = new DataColumn[1] { groupIdColumn };
			groupsTable.Columns.Add(new DataColumn("Name", typeof(string)));
			groupsTable.Columns.Add(new DataColumn("MembersCanViewJournal ", typeof(int)));
			groupsTable.Columns.Add(new DataColumn("DNPath", typeof(string)));
			groupsTable.Columns.Add(new DataColumn("LeaderDN", typeof(string)));
			groupsTable.Columns.Add(new DataColumn("CoLeaderDN", typeof(string)));
			groupsTable.Columns.Add(new DataColumn("LeaderCanViewJournal ", typeof(int)));
			groupsTable.Columns.Add(new DataColumn("GroupRightPrimary", typeof(int)));
			groupsTable.Columns.Add(new DataColumn("GroupRightSecondary", typeof(int)));
			groupsTable.Columns.Add(new DataColumn("GroupRightPresence", typeof(int)));
			groupsTable.Columns.Add(new DataColumn("GroupLeaderRightPrimary", typeof(int)));
			groupsTable.Columns.Add(new DataColumn("GroupLeaderRightSecondary", typeof(int)));
			groupsTable.Columns.Add(new DataColumn("GroupLeaderRightPresence", typeof(int)));
			DataTable membersTable = new DataTable("GroupMembers");
			membersTable.Columns.Add(new DataColumn("MemberDN", typeof(string)));
			DataColumn memberGroupIdColumn = new DataColumn("GroupID", typeof(string));
			membersTable.Columns.Add(new DataColumn("GroupName", typeof(string)));
			membersTable.Columns.Add(memberGroupIdColumn);
			membersTable.Columns.Add(new DataColumn("Name", typeof(string)));
			DataColumn memberSipColumn = new DataColumn("SIPUri", typeof(string));
			membersTable.Columns.Add(memberSipColumn);
			membersTable.Columns.Add(new DataColumn("SAMAccountName", typeof(string)));
			membersTable.Columns.Add(new DataColumn("DisplayName", typeof(string)));
			membersTable.Columns.Add(new DataColumn("EMail", typeof(string)));
			membersTable.PrimaryKey = new DataColumn[2] { memberSipColumn, memberGroupIdColumn };
			DataTable accountInfoTable = new DataTable("AccountInformation");
			DataColumn accountSamColumn = new DataColumn("SAMAccountName", typeof(string));
			accountInfoTable.Columns.Add(accountSamColumn);
			accountInfoTable.Columns.Add(new DataColumn("AccountCheckValidation", typeof(DateTime)));
			accountInfoTable.Columns.Add(new DataColumn("SipAddress", typeof(string)));
			accountInfoTable.Columns.Add(new DataColumn("UserLoginName", typeof(string)));
			accountInfoTable.Columns.Add(new DataColumn("AccountValid", typeof(bool)));
			accountInfoTable.Columns.Add(new DataColumn("PasswordHash", typeof(string)));
			accountInfoTable.PrimaryKey = new DataColumn[1] { accountSamColumn };
			DataTable userAccountsTable = new DataTable("UserAccounts");
			DataColumn userSamColumn = new DataColumn("SAMAccountName", typeof(string));
			userAccountsTable.Columns.Add(userSamColumn);
			userAccountsTable.Columns.Add(new DataColumn("MemberDN", typeof(string)));
			userAccountsTable.Columns.Add(new DataColumn("DisplayName", typeof(string)));
			userAccountsTable.Columns.Add(new DataColumn("Name", typeof(string)));
			userAccountsTable.Columns.Add(new DataColumn("SIPUri", typeof(string)));
			userAccountsTable.Columns.Add(new DataColumn("EMail", typeof(string)));
			userAccountsTable.PrimaryKey = new DataColumn[1] { userSamColumn };
			dataSet.Tables.Add(groupsTable);
			dataSet.Tables.Add(membersTable);
			dataSet.Tables.Add(accountInfoTable);
			dataSet.Tables.Add(userAccountsTable);
			// This DataRelation constructor also creates a foreign-key constraint. A member row is
			// therefore accepted only when its group row already exists, which is why the fetch
			// adds each group before its members. GetMyTeams reads members through this relation
			// name.
			dataSet.Tables[0].ChildRelations.Add(new DataRelation("constraintGroupToMembers", new DataColumn[1] { groupIdColumn }, new DataColumn[1] { memberGroupIdColumn }));
			return dataSet;
		}

		private static DataSet CreateProjectDataset()
		{
			DataSet dataSet = new DataSet();
			DataTable projectTable = new DataTable("Project");
			projectTable.Columns.Add(new DataColumn("ProjectName", typeof(string)));
			projectTable.Columns.Add(new DataColumn("ProjectPIN", typeof(string)));
			dataSet.Tables.Add(projectTable);
			return dataSet;
		}

		/// <summary>
		/// Doubles single quotes so that a value can sit inside a DataTable.Select string literal.
		/// For example, O'Brien becomes O''Brien. A null value stays null and turns into an empty
		/// literal when concatenated.
		/// </summary>
		private static string EscapeFilterValue(string value)
		{
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Always returns a new dataset through the out parameter, even on failure. When there is
		/// no layer or the server call fails, the license is downgraded to TRIAL and the method
		/// gives false.
		/// </summary>
		private static bool RetrieveGroupMemberInformations(out DataSet ds_TeamGroup)
		{
			ds_TeamGroup = CreateTeamGroupDataset();
			try
			{
				if (_ucServerAccessLayer == null || !_ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetUserGroupAndProfilesFromServer(out var groupProfiles, out var userProfileList))
				{
					_licenseInfo = enumJallavikAnalyticServicesMode.TRIAL;
					return false;
				}
				foreach (AnalyticsUserProfile userProfile in userProfileList)
				{
					DataRow userRow = ds_TeamGroup.Tables["UserAccounts"].NewRow();
					userRow["MemberDN"] = userProfile.sDNPath;
					userRow["SAMAccountName"] = userProfile.sSAMAccountName;
					userRow["DisplayName"] = userProfile.sDisplayName;
					userRow["Name"] = userProfile.sUserName;
					// Replace removes every "sip:" in the value, so SIPUri holds the bare address.
					// GetMyTeams and AddMemberRow compare against this bare form.
					userRow["SIPUri"] = userProfile.sSIPUri.Replace("sip:", "");
					userRow["EMail"] = userProfile.sEMail;
					// The first profile for each SAMAccountName wins. Later duplicates are skipped
					// rather than left to make Rows.Add throw on the primary key.
					if (ds_TeamGroup.Tables["UserAccounts"].Select("SAMAccountName = '" + userProfile.sSAMAccountName.Replace("'", "''") + "'").Count() == 0)
					{
						ds_TeamGroup.Tables["UserAccounts"].Rows.Add(userRow);
					}
				}
				foreach (AnalyticsGroupProfile groupProfile in groupProfiles)
				{
					// A group that allows neither members nor leaders to view the journal is left
					// out completely, together with its members, so no later lookup can see it.
					if (!groupProfile.eGroupStaticRights.HasFlag(EA_GLOBAL_USERRIGHTS.GROUP_VIEWJOURNAL) && !groupProfile.eGroupStaticRights.HasFlag(EA_GLOBAL_USERRIGHTS.GROUP_VIEWJOURNALLEADER))
					{
						continue;
					}
					DataRow groupRow = ds_TeamGroup.Tables["Groups"].NewRow();
					groupRow["GroupID"] = groupProfile.sObjectGuid;
					groupRow["Name"] = groupProfile.sGroupName;
					groupRow["DNPath"] = groupProfile.sDNPath;
					groupRow["LeaderDN"] = groupProfile.sGroupLeaderDN;
					groupRow["CoLeaderDN"] = groupProfile.sGroupCoLeaderDN;
					// Flags are stored as 1 or 0 ints, and GetMyTeams reads them back with an
					// (int) cast compared to 1.
					groupRow["LeaderCanViewJournal "] = (groupProfile.eGroupStaticRights.HasFlag(EA_GLOBAL_USERRIGHTS.GROUP_VIEWJOURNALLEADER) ? 1 : 0);
					groupRow["MembersCanViewJournal "] = (groupProfile.eGroupStaticRights.HasFlag(EA_GLOBAL_USERRIGHTS.GROUP_VIEWJOURNAL) ? 1 : 0);
					groupRow["GroupRightPrimary"] = groupProfile.groupRightDetails.PhoneControlRightsPrimary;
					groupRow["GroupRightSecondary"] = groupProfile.groupRightDetails.PhoneControlRightsSecondary;
					groupRow["GroupRightPresence"] = groupProfile.groupRightDetails.PresenceRights;
					groupRow["GroupLeaderRightPrimary"] = groupProfile.groupLeaderRightDetails.PhoneControlRightsPrimary;
					groupRow["GroupLeaderRightSecondary"] = groupProfile.groupLeaderRightDetails.PhoneControlRightsSecondary;
					groupRow["GroupLeaderRightPresence"] = groupProfile.groupLeaderRightDetails.PresenceRights;
					ds_TeamGroup.Tables["Groups"].Rows.Add(groupRow);
					// Blank DN entries are skipped. AddMemberRow resolves each remaining DN
					// against the user profiles.
					foreach (string memberDNPath in groupProfile.memberDNPathList)
					{
						if (!string.IsNullOrWhiteSpace(memberDNPath))
						{
							AddMemberRow(ds_TeamGroup.Tables["GroupMembers"], groupProfile.sObjectGuid, groupProfile.sGroupName, memberDNPath, userProfileList);
						}
					}
				}
				if (_log.IsTraceEnabled)
				{
					_log.Trace("Daten im Dataset ds_TeamGroup, Tabelle GroupMembers: {0}", new TraceHelper().TraceDataSet(ds_TeamGroup, ds_TeamGroup.Tables["GroupMembers"]));
					_log.Trace("Daten im Dataset ds_TeamGroup, Tabelle Groups: {0}", new TraceHelper().TraceDataSet(ds_TeamGroup, ds_TeamGroup.Tables["Groups"]));
				}
				// The first successful fetch only stamps the time. Later fetches compare with the
				// current master. Different row counts in any of the three tables mean a change.
				// With equal counts, the two sets are merged by primary key: for example, old
				// groups {A,B} and new {A,C} merge to three rows against two, which counts as a
				// change. Edits to non-key columns such as a group name are not detected.
				if (_lastModification == DateTime.MinValue)
				{
					_lastModification = DateTime.UtcNow;
					_log.Trace("The member group informations retrieved a time:" + _lastModification.ToLongTimeString());
				}
				else
				{
					lock (_lockObjDataSetOriginal)
					{
						if (_dsOrgGroupTeamMembers.Tables["Groups"].Rows.Count != ds_TeamGroup.Tables["Groups"].Rows.Count || _dsOrgGroupTeamMembers.Tables["UserAccounts"].Rows.Count != ds_TeamGroup.Tables["UserAccounts"].Rows.Count || _dsOrgGroupTeamMembers.Tables["GroupMembers"].Rows.Count != ds_TeamGroup.Tables["GroupMembers"].Rows.Count)
						{
							_lastModification = DateTime.UtcNow;
						}
						else
						{
							DataSet mergedData = new DataSet();
							mergedData.Merge(_dsOrgGroupTeamMembers);
							mergedData.Merge(ds_TeamGroup);
							if (mergedData.Tables["Groups"].Rows.Count != ds_TeamGroup.Tables["Groups"].Rows.Count || mergedData.Tables["GroupMembers"].Rows.Count != ds_TeamGroup.Tables["GroupMembers"].Rows.Count)
							{
								_lastModification = DateTime.UtcNow;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				_log.Error("Error occured during retrieve of team and member informations from the ucserver: ", ex);
			}
			return true;
		}

		/// <summary>
		/// Finds the profile by exact, case-sensitive DN. An unknown DN or an existing (SIP, group)
		/// pair gives false and adds no row. A disabled user gives true but also adds no row. The
		/// Select check keeps the (SIPUri, GroupID) key from throwing, so two DNs that share one
		/// SIP collapse into one member.
		/// </summary>
		private static bool AddMemberRow(DataTable dtMembers, string groupID, string groupName, string dnPath, List<AnalyticsUserProfile> users)
		{
			AnalyticsUserProfile analyticsUserProfile = users.FirstOrDefault((AnalyticsUserProfile u) => u.sDNPath.Equals(dnPath));
			string sipUri = "";
			if (analyticsUserProfile != null)
			{
				sipUri = analyticsUserProfile.sSIPUri.Replace("sip:", "");
			}
			if (analyticsUserProfile != null && dtMembers.Select("SIPUri='" + sipUri.Replace("'", "''") + "' AND GroupID='" + groupID + "'").Length == 0)
			{
				if (analyticsUserProfile.bEnabled)
				{
					DataRow memberRow = dtMembers.NewRow();
					memberRow["MemberDN"] = analyticsUserProfile.sDNPath;
					memberRow["GroupID"] = groupID;
					memberRow["GroupName"] = groupName;
					memberRow["Name"] = analyticsUserProfile.sUserName;
					memberRow["SIPUri"] = sipUri;
					memberRow["SAMAccountName"] = analyticsUserProfile.sSAMAccountName;
					memberRow["EMail"] = analyticsUserProfile.sEMail;
					// A blank display name falls back to the user name, so the UcServerUser
					// objects built later always have a non-empty label when a user name exists.
					if (!string.IsNullOrWhiteSpace(analyticsUserProfile.sDisplayName))
					{
						memberRow["DisplayName"] = analyticsUserProfile.sDisplayName;
					}
					else
					{
						memberRow["DisplayName"] = analyticsUserProfile.sUserName;
					}
					dtMembers.Rows.Add(memberRow);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Reads the master rather than the instance copy and matches the member Name column.
		/// DataTable comparisons are case-insensitive by default. It returns one entry per
		/// membership row and an empty list when there are none.
		/// </summary>
		public List<string> GetTeamsOfUser(string lineUserName)
		{
			_log.Debug("Search teams for user '{0}'", lineUserName);
			DataRow[] memberRows;
			lock (_lockObjDataSetOriginal)
			{
				memberRows = _dsOrgGroupTeamMembers.Tables["GroupMembers"].Select("Name='" + EscapeFilterValue(lineUserName) + "'");
			}
			List<string> teams = new List<string>();
			foreach (DataRow memberRow in memberRows)
			{
				teams.Add(memberRow["GroupName"].ToString());
				_log.Debug("user '{0}' is member in team {1}", lineUserName, memberRow["GroupName"].ToString());
			}
			if (teams.Count == 0)
			{
				_log.Debug("user '{0}' is is in no team.", lineUserName);
			}
			return teams;
		}

		/// <summary>
		/// Intersects the requested SIP addresses with the members of the caller's visible teams,
		/// comparing lower-cased and trimmed values. Results follow the order of the request,
		/// unknown entries are dropped and repeats are removed. For example, "Alice@x " and
		/// "alice@x" give one user.
		/// </summary>
		public List<UcServerUser> GetMembersInOwnTeams(IJallavikAnalyticsUser authorisizedUser, string[] members)
		{
			List<UcServerUser> result = new List<UcServerUser>();
			List<UcServerUser> allTeamMembers = new List<UcServerUser>();
			foreach (UcServerTeam myTeam in GetMyTeams(authorisizedUser))
			{
				allTeamMembers.AddRange(myTeam.Members);
			}
			foreach (string member in members)
			{
				string comparerMember = member.ToLower().Trim();
				UcServerUser ucServerUser = allTeamMembers.FirstOrDefault((UcServerUser m) => m.sip.ToLower().Trim().Equals(comparerMember));
				if (ucServerUser != null && !result.Any((UcServerUser m) => m.sip.ToLower().Trim().Equals(comparerMember)))
				{
					result.Add(ucServerUser);
				}
			}
			if (_log.IsTraceEnabled)
			{
				string memberList = "";
				foreach (UcServerUser item in result)
				{
					memberList = memberList + item + ",";
				}
				_log.Trace("The authorisizedUser has permissions to see the journal entries for ", memberList);
			}
			return result;
		}

		/// <summary>
		/// A "*" anywhere in the request returns every visible member. Team names match without
		/// regard to case. Asking for ID_NO_GROUP also selects the synthetic "[NoGroup]" team that
		/// GetMyTeams adds. Members are deduplicated by exact SIP in first-seen order.
		/// </summary>
		public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser, string[] teams)
		{
			if (teams.Contains("*"))
			{
				return GetTeamMembers(authorisizedUser);
			}
			bool includeNoGroup = teams.Contains(AnalyticsDataService.ID_NO_GROUP, StringComparer.InvariantCultureIgnoreCase);
			List<UcServerUser> result = new List<UcServerUser>();
			foreach (UcServerTeam myTeam in GetMyTeams(authorisizedUser))
			{
				bool isRequested = teams.Contains(myTeam.Name, StringComparer.InvariantCultureIgnoreCase);
				if (includeNoGroup)
				{
					if (myTeam.Name.Equals("[NoGroup]", StringComparison.InvariantCultureIgnoreCase))
					{
						isRequested = true;
					}
					if (myTeam.Name.Equals(AnalyticsDataService.ID_NO_GROUP, StringComparison.InvariantCultureIgnoreCase))
					{
						isRequested = true;
					}
				}
				if (!isRequested)
				{
					continue;
				}
				foreach (UcServerUser member in myTeam.Members)
				{
					if (!result.Any((UcServerUser m) => m.sip.Equals(member.sip)))
					{
						result.Add(member);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Collects the members of every visible team, including the caller's own [NoGroup] entry,
		/// keeping the first occurrence of each exact SIP.
		/// </summary>
		public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser)
		{
			List<UcServerUser> result = new List<UcServerUser>();
			foreach (UcServerTeam myTeam in GetMyTeams(authorisizedUser))
			{
				foreach (UcServerUser member in myTeam.Members)
				{
					if (!result.Any((UcServerUser m) => m.sip.Equals(member.sip)))
					{
						result.Add(member);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Lists every group in the instance dataset, including groups the caller cannot see. Only
		/// groups that passed the journal-right filter during the fetch are present.
		/// </summary>
		public List<string> GetAllTeams()
		{
			List<string> teams = new List<string>();
			foreach (DataRow row in _dsGroupTeamDatas.Tables["Groups"].Rows)
			{
				teams.Add(row["Name"].ToString());
			}
			return teams;
		}

		/// <summary>
		/// Decides which groups a user may see. A group is visible when the user is its leader or
		/// co-leader and the leader flag is 1, or when the user is a member and the member flag is
		/// 1. A user missing from UserAccounts gets an empty list, with no [NoGroup] team.
		/// </summary>
		public List<UcServerTeam> GetMyTeams(IJallavikAnalyticsUser user)
		{
			_log.Trace("Get my Teams for user {0}", user.SipAddress);
			List<UcServerTeam> teams = new List<UcServerTeam>();
			DataRow userRow = _dsGroupTeamDatas.Tables["UserAccounts"].Select("SIPUri='" + EscapeFilterValue(user.SipAddress) + "'").FirstOrDefault();
			if (userRow == null)
			{
				return teams;
			}
			string memberDN = userRow["MemberDN"].ToString();
			bool isMemberOfVisibleGroup = false;
			foreach (DataRow row in _dsGroupTeamDatas.Tables["Groups"].Rows)
			{
				// Membership is tested by SIP and GroupID in GroupMembers, while leadership is
				// tested by DN, so a leader who is not listed as a member still qualifies through
				// the leader flag.
				bool isMember = _dsGroupTeamDatas.Tables["GroupMembers"].Select("SIPUri='" + EscapeFilterValue(user.SipAddress) + "' AND GroupID='" + row["GroupID"]?.ToString() + "'").Any();
				// Object.Equals on the boxed string is an ordinal, case-sensitive comparison, and
				// a DBNull leader column never equals the DN.
				bool isLeader = row["LeaderDN"].Equals(memberDN) || row["CoLeaderDN"].Equals(memberDN);
				bool membersCanViewJournal = (int)row["MembersCanViewJournal "] == 1;
				bool leaderCanViewJournal = (int)row["LeaderCanViewJournal "] == 1;
				// For example, a leader of G with leader flag 1 and member flag 0 sees G with all
				// its members. Because leadership does not set isMemberOfVisibleGroup, that leader
				// also gets a [NoGroup] team holding only themselves.
				if ((!isLeader || !leaderCanViewJournal) && (!isMember || !membersCanViewJournal))
				{
					continue;
				}
				isMemberOfVisibleGroup |= isMember;
				_log.Trace("The authentificated user is member of the group with rights to see the journals of the other members or is or leader or co leader of the group {0} .", "GroupID");
				// The stored rights ints are cast back to the connector's enum types for the group
				// rights and the leader rights.
				UcServerTeam ucServerTeam = new UcServerTeam(row["GroupID"].ToString(), row["Name"].ToString(), row["DNPath"].ToString(), row["LeaderDN"].ToString(), row["CoLeaderDN"].ToString(), new AnalyticsUserDynamicRights("", (EA_PHONE_USER_RIGHTS)row["GroupRightPrimary"], (EA_PHONE_USER_RIGHTS)row["GroupRightSecondary"], (EA_PRESENCE_USER_RIGHTS)row["GroupRightPresence"]), new AnalyticsUserDynamicRights("", (EA_PHONE_USER_RIGHTS)row["GroupLeaderRightPrimary"], (EA_PHONE_USER_RIGHTS)row["GroupLeaderRightSecondary"], (EA_PRESENCE_USER_RIGHTS)row["GroupLeaderRightPresence"]));
				// Child rows hold every enabled member of the group, so the team can include the
				// requesting user as well.
				DataRow[] childRows = row.GetChildRows("constraintGroupToMembers");
				if (childRows.Length != 0)
				{
					foreach (DataRow memberRow in childRows)
					{
						_log.Trace("The authentificated user can see the entries of the member:{0}", memberRow["SIPUri"].ToString());
						ucServerTeam.Members.Add(new UcServerUser(memberRow["DisplayName"].ToString(), memberRow["SIPUri"].ToString(), memberRow["Name"].ToString(), memberRow["EMail"].ToString()));
					}
				}
				teams.Add(ucServerTeam);
			}
			if (teams.Count == 0)
			{
				_log.Trace("Can´t find any group or teammember for user {0}, he can only see his one journal entries.", user.SipAddress);
				isMemberOfVisibleGroup = false;
			}
			// Adds a team holding only the caller, so that a user who is not a member of any
			// visible group still resolves to their own entries.
			if (!isMemberOfVisibleGroup)
			{
				UcServerTeam noGroupTeam = new UcServerTeam("[NoGroup]");
				noGroupTeam.Members.Add(new UcServerUser(userRow["DisplayName"].ToString(), userRow["SIPUri"].ToString(), userRow["Name"].ToString(), userRow["EMail"].ToString()));
				teams.Add(noGroupTeam);
			}
			return teams;
		}

		/// <summary>
		/// Strictly later than dtCheck. _lastModification is UTC, so callers must pass a UTC time.
		/// Before the first fetch it is MinValue, so it never reports a change.
		/// </summary>
		public bool HasChanged(DateTime dtCheck)
		{
			return _lastModification > dtCheck;
		}

		/// <summary>
		/// Removes the user's cached login from the master, keyed by SAMAccountName. Their next
		/// VerifyCredentials can no longer match a stored hash.
		/// </summary>
		public virtual void Logoff(string userName)
		{
			lock (_lockObjDataSetOriginal)
			{
				DataRow accountRow = _dsOrgGroupTeamMembers.Tables["AccountInformation"].Rows.Find(userName);
				if (accountRow != null)
				{
					_dsOrgGroupTeamMembers.Tables["AccountInformation"].Rows.Remove(accountRow);
					accountRow.Delete();
					_log.Debug("The user {0} is removed from the AccountInformation cache.", userName);
				}
				else
				{
					_log.Debug("The user {0} is not in the AccountInformation cache, nothing is done.", userName);
				}
			}
		}

		public void Reset()
		{
			if (_ucServerAccessLayer != null)
			{
				_ucServerAccessLayer.Reset();
			}
		}

		/// <summary>
		/// Matches by Name first and then by SAMAccountName, taking the first hit in the instance
		/// UserAccounts. The returned user carries the name and password exactly as supplied.
		/// </summary>
		private IJallavikAnalyticsUser FindUserByNameOrSamAccountName(string userName, string pwd)
		{
			string sipAddress = "";
			string name = "";
			DataRow[] rows = _dsGroupTeamDatas.Tables["UserAccounts"].Select("Name='" + EscapeFilterValue(userName) + "'");
			if (rows.Length != 0)
			{
				sipAddress = (string)rows[0]["SIPUri"];
				name = (string)rows[0]["Name"];
				_log.Debug("FoundUser in _dsGroupTeamDatas/UserAccounts byName {0}", userName);
			}
			else
			{
				rows = _dsGroupTeamDatas.Tables["UserAccounts"].Select("SAMAccountName='" + EscapeFilterValue(userName) + "'");
				if (rows.Length != 0)
				{
					sipAddress = (string)rows[0]["SIPUri"];
					name = (string)rows[0]["Name"];
					_log.Debug("FoundUser in _dsGroupTeamDatas/UserAccounts bySAMName {0}", userName);
				}
				else
				{
					_log.Debug("User not found in _dsGroupTeamDatas/UserAccounts: {0}", userName);
					return null;
				}
			}
			return new JallavikAnalyticsUser(userName, pwd, sipAddress, name);
		}

		/// <summary>
		/// Accepts three password forms: a token string with a prefix, an encoded form with a
		/// prefix, or plain text. Plain and decoded passwords are checked against the login cache
		/// and only then against the server. The out values are set to empty strings first.
		/// </summary>
		public virtual bool VerifyCredentials(string userName, string pwd, out string sipAddress, out string loginUserName)
		{
			sipAddress = "";
			loginUserName = "";
			if (_ucServerAccessLayer == null)
			{
				return false;
			}
			// A password starting with this prefix is validated by TokenGenerator alone. The user
			// must also exist in the instance UserAccounts, and the UC server is not contacted.
			if (pwd.IndexOf("T!§!") == 0)
			{
				sipAddress = "";
				loginUserName = "";
				if (new TokenGenerator().VerifyTemporaryAccessToken(userName, pwd))
				{
					IJallavikAnalyticsUser analyticsUser = FindUserByNameOrSamAccountName(userName, pwd);
					if (analyticsUser != null)
					{
						sipAddress = analyticsUser.SipAddress;
						loginUserName = analyticsUser.LoginUserName;
						return true;
					}
					_log.Debug("invalid analyticsUser {0}", userName);
				}
				return false;
			}
			// With this prefix, the rest must be Base64 of a UTF-16 string that starts with "$",
			// which is then decrypted with Common.MStatusString as the key. Invalid Base64 is
			// caught and gives false. A failed decryption leaves pwd null.
			if (pwd.IndexOf("!§!") == 0)
			{
				try
				{
					pwd = pwd.Substring(3);
					string encryptedPassword = Encoding.Unicode.GetString(Convert.FromBase64String(pwd));
					if (encryptedPassword.IndexOf("$") == 0)
					{
						pwd = DecryptString(encryptedPassword, Common.MStatusString);
					}
					else
					{
						_log.Debug("Userpwd cand be decrypted {0}", userName);
						return false;
					}
				}
				catch (Exception)
				{
					_log.Error("Can´t decrypt the password of user {0}.", userName);
					return false;
				}
			}
			// Computed once and used both for the cache comparisons and for the value stored after
			// a successful server check.
			string passwordHash = ComputePasswordHash(pwd);
			DataRow accountRow = _dsGroupTeamDatas.Tables["AccountInformation"].Rows.Find(userName);
			// The instance copy decides whether a recent check exists. The expiry is in UTC: a
			// login verified at 12:00 is trusted until 12:10. A repeat at 12:05 pushes the master
			// row's expiry to 12:15.
			if (accountRow != null && (DateTime)accountRow["AccountCheckValidation"] > DateTime.UtcNow)
			{
				DataRow cachedRow = null;
				lock (_lockObjDataSetOriginal)
				{
					cachedRow = _dsOrgGroupTeamMembers.Tables["AccountInformation"].Rows.Find(userName);
				}
				// When the instance copy still holds an unexpired row but the master row is gone,
				// for example after Logoff, the login is refused without asking the server.
				if (cachedRow == null)
				{
					_log.Debug("foundUser in AccountInformation {0} FALSE", userName);
					return false;
				}
				if (PasswordHashMatches(cachedRow, passwordHash))
				{
					cachedRow["AccountCheckValidation"] = DateTime.UtcNow.AddMinutes(10.0);
					sipAddress = cachedRow["SipAddress"].ToString();
					loginUserName = cachedRow["UserLoginName"].ToString();
					_log.Debug("foundUser in AccountInformation {0} TRUE", userName);
					return true;
				}
			}
			// The new row is never added to the instance table. It only carries values that are
			// copied into the master row further down.
			if (accountRow == null)
			{
				accountRow = _dsGroupTeamDatas.Tables["AccountInformation"].NewRow();
				accountRow["SAMAccountName"] = userName;
				accountRow["AccountValid"] = false;
				accountRow["AccountCheckValidation"] = DateTime.MinValue;
				_log.Debug("_dsGroupTeamDatas/addUser in AccountInformation {0}", userName);
			}
			DataRow originalRow = null;
			lock (_lockObjDataSetOriginal)
			{
				originalRow = _dsOrgGroupTeamMembers.Tables["AccountInformation"].Rows.Find(userName);
			}
			lock (_lockVerifyAccount)
			{
				// A matching stored hash answers from the stored AccountValid flag without a
				// server call, whatever the expiry time.
				if (originalRow != null && PasswordHashMatches(originalRow, passwordHash))
				{
					if ((bool)originalRow["AccountValid"])
					{
						_log.Debug("checkAccountRow true in AccountInformation {0}", userName);
						return true;
					}
					_log.Debug("checkAccountRow false in AccountInformation {0}", userName);
					return false;
				}
				// Fills loginUserName and sipAddress from the server. These become the out values
				// on success.
				bool isValid = _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).VerifyCredentials(userName, pwd, out loginUserName, out sipAddress);
				if (!isValid)
				{
					// The connection probe is used only to log a code and message for the failure.
					// Failed attempts are not cached, so each retry reaches the server.
					VerifyUcServerConnection(out var _, out var message, out var errorCode);
					_log.Debug("VerifyUcServerConnection failed User={0} - Code={1} Msg={2}", userName, errorCode, message);
					return false;
				}
				accountRow["AccountCheckValidation"] = DateTime.UtcNow.AddMinutes(10.0);
				accountRow["UserLoginName"] = loginUserName;
				accountRow["AccountValid"] = isValid;
				lock (_lockObjDataSetOriginal)
				{
					bool isNewRow = false;
					// Looked up again under the lock because another thread may have inserted the
					// row since the earlier read.
					originalRow = _dsOrgGroupTeamMembers.Tables["AccountInformation"].Rows.Find(userName);
					if (originalRow == null)
					{
						isNewRow = true;
						originalRow = _dsOrgGroupTeamMembers.Tables["AccountInformation"].NewRow();
						originalRow["SAMAccountName"] = accountRow["SAMAccountName"];
						originalRow["UserLoginName"] = accountRow["UserLoginName"];
						_log.Debug("_dsGroupTeamDatasOriginal/addUser in AccountInformation {0}", userName);
					}
					originalRow["AccountValid"] = accountRow["AccountValid"];
					originalRow["AccountCheckValidation"] = accountRow["AccountCheckValidation"];
					// The hash is always overwritten, so after a password change only the newest
					// verified password matches. SipAddress is set only when the row is first
					// created.
					originalRow["PasswordHash"] = passwordHash;
					if (isNewRow)
					{
						originalRow["SipAddress"] = sipAddress;
						_dsOrgGroupTeamMembers.Tables["AccountInformation"].Rows.Add(originalRow);
						_log.Debug("_dsGroupTeamDatasOriginal/addUser in AccountInformation {0}", userName);
					}
				}
				_log.Debug("VerifyCredentials success={0} user={1}", isValid, userName);
				return isValid;
			}
		}

		/// <summary>
		/// Returns null instead of throwing when decoding fails. The error is logged.
		/// </summary>
		private static string DecryptString(string text, string key)
		{
			try
			{
				string decryptedText = "";
				RennoTro.Crypto.EDefaultEncryptionWithMAC.Decode(text, key, ref decryptedText);
				return decryptedText;
			}
			catch (Exception ex)
			{
				_log.Error("Can´t decrypt the password: ", ex);
			}
			return null;
		}

		/// <summary>
		/// A thin pass-through. It gives false with null settings when no connector is loaded.
		/// </summary>
		public bool GetDatabaseSettings(out AnalyticsDatabaseManagerSettings databaseSettings)
		{
			UCServerErrorInfo errorInfo = null;
			databaseSettings = null;
			if (_ucServerAccessLayer == null)
			{
				return false;
			}
			return _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetDatabaseManagerSettings(out databaseSettings, out errorInfo);
		}

		public DataSourceType Type => DataSourceType.TeamMember;

		public DataSourceMode Mode => DataSourceMode.Normal;

		public string Name => "GroupTeamsUcDataSource";

		public string Description => "Diese Datasource holt die Gruppen und Member Informationen aus dem JALLAVIK UC-Server";

		/// <summary>
		/// Creates an empty master on first use so that callers get a valid schema before any
		/// fetch. It returns an instance over a snapshot copy, so later timer refreshes and cache
		/// writes to the master do not reach it.
		/// </summary>
		public IJallavikAnalyticsDataSource Create()
		{
			DataSet dataSet;
			lock (_lockObjDataSetOriginal)
			{
				if (_dsOrgGroupTeamMembers == null)
				{
					_dsOrgGroupTeamMembers = CreateTeamGroupDataset();
				}
				dataSet = _dsOrgGroupTeamMembers.Copy();
			}
			return new JallavikUCServerUserGroupDataSource(dataSet);
		}

		/// <summary>
		/// Fetches data and starts the timer, then binds this instance to the master object itself
		/// rather than a copy. Login-cache writes are visible here until the timer swaps in a new
		/// master.
		/// </summary>
		public void Initialize()
		{
			ConstructorInitialize();
			lock (_lockObjDataSetOriginal)
			{
				_dsGroupTeamDatas = _dsOrgGroupTeamMembers;
			}
		}

		public string[] GetDiagnosticContextValues()
		{
			return new string[1] { "UcServer" };
		}

		/// <summary>
		/// The first two dot-separated parts must give 7.4 or later. For example, "7.4.1" and "8.0"
		/// pass, while "7.3" and "6.9" fail. "7", with no minor part, or a non-numeric part throws
		/// inside the try and is reported as false.
		/// </summary>
		private static bool CheckUcServerVersion(string version)
		{
			string[] versionParts = version.Split('.');
			try
			{
				_log.Info("UCServer Version {0}", version);
				int major = Convert.ToInt32(versionParts[0]);
				int minor = Convert.ToInt32(versionParts[1]);
				if (major == 7 && minor >= 4)
				{
					return true;
				}
				if (major >= 8)
				{
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				_log.Error("UCServer Version mismatch {0}", version, ex);
				return false;
			}
		}

		/// <summary>
		/// Checks the connection in order: host:port syntax, loaded connector, reachable server,
		/// supported version, then the database engine. Only a fully passing check sets status 1
		/// and returns true. Each failure sets status 0 and a message and code, except the
		/// no-connector and exception paths, which leave the status unchanged.
		/// </summary>
		private bool VerifyUcServerConnection(out AnalyticsDatabaseManagerSettings databaseSettings, out string message, out int errorCode)
		{
			errorCode = 0;
			message = "";
			databaseSettings = null;
			string ucServerConnection = ConfigurationManager.GetUcServerConnection();
			string[] connectionParts = ucServerConnection.Split(':');
			// The syntax check runs only while a connector is loaded. For example, "ucs.local" has
			// no port part and "ucs.local:abc" has a non-numeric port, and both give code 11001.
			if (_ucServerAccessLayer != null && _ucServerAccessLayer.VerifyUCServerConnection())
			{
				if (connectionParts.Length < 2)
				{
					message = "Hostname or port für ucServer connection is invalid.";
					errorCode = 11001;
					ConfigurationManager.SetUCServerConnectionStatus(0);
					return false;
				}
				if (!int.TryParse(connectionParts[1], out var _))
				{
					message = "Invalid portnumber";
					errorCode = 11001;
					ConfigurationManager.SetUCServerConnectionStatus(0);
					return false;
				}
			}
			try
			{
				_log.Trace("Get ServerVersion over _ucServerAccessLayer");
				// Without a connector, an empty configuration only downgrades the license and
				// leaves the message empty. A configured connection reports either the protocol
				// mismatch (-2) or the host/port error (11001).
				if (_ucServerAccessLayer == null)
				{
					if (!string.IsNullOrEmpty(ucServerConnection))
					{
						if (_wongServerVersion)
						{
							errorCode = -2;
							message = "The protocol Version of the UCServer is invalid.\n Only PCE 7 is supported!";
						}
						else
						{
							message = "Hostname or port für ucServer connection is invalid.";
							errorCode = 11001;
						}
					}
					else
					{
						_licenseInfo = enumJallavikAnalyticServicesMode.TRIAL;
					}
					return false;
				}
				string serverVersion = _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetServerVersion(out var errorInfo);
				if (errorInfo != null)
				{
					_licenseInfo = enumJallavikAnalyticServicesMode.TRIAL;
					// Maps server result codes: -2 becomes 11001 (host/port), and 1 becomes -2
					// (protocol). Any other code keeps the server's text. A certificate name
					// mismatch in the text then overrides both with -99.
					errorCode = (int)errorInfo.lResult;
					if (errorCode == -2)
					{
						errorCode = 11001;
					}
					if (errorCode == 1)
					{
						message = "The protocol Version of the UCServer is invalid.\n Only PCE 7 is supported!";
						errorCode = -2;
					}
					else if (errorCode == 11001)
					{
						message = "Hostname or port für ucServer connection is invalid.";
					}
					else
					{
						message = errorInfo.sError;
					}
					if (message.IndexOf("RemoteCertificateNameMismatch") >= 0)
					{
						message = "The server certificate is not trusted.";
						errorCode = -99;
					}
					ConfigurationManager.SetUCServerConnectionStatus(0);
					return false;
				}
				if (serverVersion != null)
				{
					if (!CheckUcServerVersion(serverVersion))
					{
						message = "The version of the UCServer must be version 7.x, older versions are not supported!";
						errorCode = -2;
						ConfigurationManager.SetUCServerConnectionStatus(0);
						return false;
					}
					if (_ucServerAccessLayer != null && _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetDatabaseManagerSettings(out databaseSettings, out errorInfo))
					{
						_log.Debug("sEngine:" + databaseSettings.sEngine);
						// Only the engine "mssql_mdac", compared without regard to case, is
						// accepted. Any other engine gives code -3.
						if (databaseSettings.sEngine.ToLower() == "mssql_mdac")
						{
							ConfigurationManager.SetUCServerConnectionStatus(1);
							return true;
						}
						message = "The SQLite database is not supported for Analytics, please switch to MSSQL database!";
						errorCode = -3;
						ConfigurationManager.SetUCServerConnectionStatus(0);
						return false;
					}
					message = errorInfo.sError;
					errorCode = (int)errorInfo.lResult;
				}
				ConfigurationManager.SetUCServerConnectionStatus(0);
			}
			catch (Exception ex)
			{
				_log.Error("Error occured during VerifyUcServerConnection: ", ex);
				message = ex.Message;
				// Any exception is reported as code -11 with the exception's message.
				errorCode = -11;
				return false;
			}
			return false;
		}

		/// <summary>
		/// Acts only when the context list contains exactly "UCSERVER". It resets the connector,
		/// probes the connection and, on success, adds the database settings, license mode and
		/// migration need as "key:value" parameters.
		/// </summary>
		public IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
		{
			List<IDiagnosticInfo> diagnosticInfos = new List<IDiagnosticInfo>();
			if (diagnosticContextValue.Contains("UCSERVER"))
			{
				if (_ucServerAccessLayer != null)
				{
					_ucServerAccessLayer.Reset();
				}
				_log.Debug("DiagnosticTool Aufruf, UCSERVER wird verarbeitet");
				bool connectionOk = VerifyUcServerConnection(out var databaseSettings, out var message, out var errorCode);
				DiagnosticInfo diagnosticInfo = new DiagnosticInfo("UcServer", connectionOk ? DiagnosticInfo.State.OK : DiagnosticInfo.State.ERROR, message, errorCode);
				if (connectionOk)
				{
					enumJallavikAnalyticServicesMode licenseMode = CheckAnalyticsLicense();
					IAnalyticsDatabaseDatasource analyticsDatabaseDatasource = (IAnalyticsDatabaseDatasource)new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.Journal);
					long needsMigratedDatasRecords = 0L;
					bool migrationNecessary = false;
					try
					{
						// Failures of the migration check are swallowed and reported as false, so
						// the diagnostic still completes.
						migrationNecessary = analyticsDatabaseDatasource != null && analyticsDatabaseDatasource.MigrateOfDatasNecessary(out needsMigratedDatasRecords);
					}
					catch (Exception)
					{
					}
					ConfigurationManager.SetUCServerConnectionStatus(1);
					string[] parameters = new string[6]
					{
						"type:" + databaseSettings.sEngine,
						"dbServer:" + databaseSettings.sServer,
						"database:" + databaseSettings.sDatabaseName,
						"user:" + databaseSettings.sLoginName,
						"license:" + licenseMode,
						"dataMigrationNecessary:" + migrationNecessary
					};
					if (_log.IsTraceEnabled)
					{
						string parameterList = "";
						foreach (string parameter in parameters)
						{
							parameterList = parameterList + parameter + ",";
						}
						_log.Trace("Check: UCSERVER, ok: Parameters:{0}", parameterList);
					}
					diagnosticInfo.AddParameters = parameters;
				}
				diagnosticInfos.Add(diagnosticInfo);
			}
			return diagnosticInfos.ToArray();
		}

		/// <summary>
		/// Success means the connector returned a settings object. The error info is discarded.
		/// </summary>
		public bool GetPhoneJournalSettings(out CallJournalSettings callJournalSettings)
		{
			UCServerErrorInfo errorInfo = null;
			callJournalSettings = null;
			if (_ucServerAccessLayer == null)
			{
				return false;
			}
			callJournalSettings = _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetPhoneJournalSettings(out errorInfo);
			return callJournalSettings != null;
		}

		/// <summary>
		/// Fixed list of capability names that this data source reports.
		/// </summary>
		public List<string> GetSupportedFeatures()
		{
			return new List<string> { "UCSERVER_GroupCalculationRules" };
		}
	}
}
