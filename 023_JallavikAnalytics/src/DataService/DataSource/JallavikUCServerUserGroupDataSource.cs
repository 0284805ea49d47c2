/*
 * Loads a UC server access layer from a versioned connector assembly, pulls groups and user
 * profiles through it into a static three-table DataSet (Groups, GroupMembers,
 * AccountInformation), and answers team, membership, credential, license and diagnostic questions
 * from that data. The static snapshot is filled by Initialize and then replaced every two minutes
 * by a timer. Create hands each new instance its own copy of the snapshot. Credential results are
 * cached as SHA-256 hashes with a ten-minute expiry and written back into the shared snapshot
 * under its lock. A constructor must load the access layer, and Create or Initialize must have
 * run, before any of the query methods can read the DataSets.
 */
namespace Jallavik.Analytics.DataService.DataSource
{
    using Jallavik.Analytics.Configuration;
    using Jallavik.Analytics.DataService.Diagnostic;
    using Jallavik.Analytics.DataService.Security;
    using MelmeDex;
    using MelmeDex.DataSource;
    using MelmeDex.DataSource.UCServer;
    using MelmeDex.SDK;
    using Jallavik.Statistic.Services.SDK;
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Dynamic;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Text;
    using System.Timers;

    /// <summary>Klasse für den Zugriff auf die Group und Member Datenquelle</summary>
    public class JallavikUCServerUserGroupDataSource : IJallavikAnalyticsDataSource, IJallavikUCServerUserGroupDataSource
    {
        #region Fields
        /// <summary>For Debug and Tracing</summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Process-wide snapshot shared by every instance. Create makes it empty if it is still
        /// null, ConstructorInitialize fills it with a copy, and the timer swaps in a freshly built
        /// set. It is also the object that credential writes and change detection lock on.
        /// </summary>
        private static System.Data.DataSet _dsGroupTeamDatasOriginal = null;

        /// <summary>
        /// One access layer for the whole process. It is set by the load methods or by the public
        /// constructor, and cleared when the UC_SERVER configuration changes or when the version
        /// probe in LoadAssembly reports an error other than a protocol mismatch.
        /// </summary>
        private static IJallavikUcServerAccessLayer _ucServerAccessLayer = null;

        /// <summary>
        /// UTC time of the last detected change in group or member data. It stays MinValue until
        /// the first successful retrieval, and HasChanged compares callers' timestamps against it.
        /// </summary>
        private static DateTime _lastModification = DateTime.MinValue;

        /// <summary>
        /// Cached license mode. It starts as TRAIL, and retrieval and connection failures set it
        /// back to TRAIL, so the cached value can fall back without a new license query.
        /// </summary>
        private static enumJallavikAnalyticServicesMode _licenseInfo = enumJallavikAnalyticServicesMode.TRAIL;

        /// <summary>
        /// Local time (DateTime.Now) of the last successful license query. MinValue makes the first
        /// CheckAnalyticsLicense call go to the server whatever the cached mode is.
        /// </summary>
        private static DateTime _dtLastLicenseCheck = DateTime.MinValue;

        #endregion Fields

        #region Constructors and Destructors

        /// <summary>
        /// Minutes that a successful credential check stays cached. A login verified at t is valid
        /// until t plus 10 minutes, and every cache hit moves the expiry in the snapshot again to
        /// now plus 10.
        /// </summary>
        public const int AccountCheckInterval = 10;

        /// <summary>
        /// Timer period in milliseconds: 120000 ms gives a group refresh every two minutes.
        /// </summary>
        private const int refreshInterval = 120000;

        /// <summary>
        /// Single static timer, created once in ConstructorInitialize. Its handler stops it while a
        /// refresh runs and starts it again afterwards, so the next two minutes count from the end
        /// of the refresh.
        /// </summary>
        private static Timer _timer;

        /// <summary>
        /// The data this instance reads in GetMyTeams, GetAllTeams and VerifyCredentials. It is a
        /// private copy when the instance comes from Create, and the snapshot object itself after
        /// Initialize.
        /// </summary>
        private DataSet _dsGroupTeamDatas;

        /// <summary>Initializes a new instance of the JallavikUCServerUserGroupDataSource class. Internal only for diagnose to create an empty object!</summary>
        /// <param name="noInitialize">if set to <c>true</c> [no initialize].</param>
        internal JallavikUCServerUserGroupDataSource(bool noInitialize)
        {
            // Static setup shared by all three lock-guarded constructors: subscribe once to
            // configuration changes, then load the access layer if none is loaded. Holding
            // thisLock keeps two constructors on different threads from subscribing twice or
            // loading two layers at once.
            lock (thisLock)
            {
                // The static flag limits the subscription to one per process. Without it, every
                // new instance would add another handler and each configuration change would
                // reload the assembly several times.
                if (!_registerConfigmanagerChanges)
                {
                    ConfigurationManager.Changed += ConfigurationManager_Changed;
                    _registerConfigmanagerChanges = true;
                }

                //Statische Datasource erstellen
                if (_ucServerAccessLayer == null)
                {
                    // The load runs inside the lock, so a concurrent constructor waits and then
                    // sees the layer already set.
                    LoadAssembly();
                }
            }
        }

        /// <summary>Refreshs the ucserverlayer assembly and recreated the Datasource.</summary>
        /// <param name="category">The category.</param>
        private static void ConfigurationManager_Changed(ConfigurationManager.ConfigurationCategory category)
        {
            // Only UC server settings trigger a reload; every other configuration category is
            // ignored.
            if (category == ConfigurationManager.ConfigurationCategory.UC_SERVER)
            {
                // Clearing the layer first makes the constructor created below find null and run
                // LoadAssembly again with the changed configuration.
                _ucServerAccessLayer = null;
                // Datasource recreated
                var ds = new JallavikUCServerUserGroupDataSource();
            }
        }

        /// <summary>
        /// Loads the connector DLL from the UCConnectorV4 subfolder of the application base
        /// directory and creates the access-layer type by its full name through reflection. The
        /// instance is cast to the interface, stored statically and initialised with the UC server
        /// configuration. It returns true only after Init returns. A missing file, a missing type
        /// (GetType then yields null and CreateInstance throws), a failed cast or an Init error is
        /// caught, logged with the message, and gives false.
        /// </summary>
        private bool LoadAssemblyRennoTroV4()
        {
            // The folder path keeps its trailing backslash because the file name is appended with
            // + rather than through Path.Combine.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UCConnectorV4\\");

            try
            {
                var assembly = System.Reflection.Assembly.LoadFrom(path + "JallavikAnalyticsUCServerAccessV4.dll");
                _log.Debug("Load of Assembly {0} JallavikAnalyticsUCServerAccessV4.dll was successfully", path);
                var tpJallavikUcServerAccessLayer = assembly.GetType("MelmeDex.DataSource.JallavikUcServerAccessLayer");
                _log.Debug("Type MelmeDex.DataSource.JallavikUcServerAccessLayer found");
                var serviceAccessLayer = Activator.CreateInstance(tpJallavikUcServerAccessLayer);
                _log.Debug("Instance MelmeDex.DataSource.JallavikUcServerAccessLayer created");
                if (serviceAccessLayer != null)
                {
                    _ucServerAccessLayer = (IJallavikUcServerAccessLayer)serviceAccessLayer;
                    // Init receives the UC server configuration before LoadAssembly issues its
                    // first call through the new layer.
                    _ucServerAccessLayer.Init(ConfigurationManager.GetIConfigurationMangerUCServer());
                    _log.Debug("Call Init Methode of MelmeDex.DataSource.JallavikUcServerAccessLayer");
                    return true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t load assembly  {0} UCServerAccessV4.dll, error: {1}", path, ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Same steps as the V4 loader but with the UCConnectorV5 folder and DLL. LoadAssembly
        /// calls it only after the V4 layer reports a protocol mismatch, and on success it
        /// overwrites the stored V4 layer.
        /// </summary>
        private bool LoadAssemblyRennoTroV5()
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UCConnectorV5\\");

            try
            {
                var assembly = System.Reflection.Assembly.LoadFrom(path + "JallavikAnalyticsUCServerAccessV5.dll");
                _log.Debug("Load of Assembly {0}JallavikAnalyticsUCServerAccessV5.dll was successfully", path);
                var tpJallavikUcServerAccessLayer = assembly.GetType("MelmeDex.DataSource.JallavikUcServerAccessLayer");
                _log.Debug("Type MelmeDex.DataSource.JallavikUcServerAccessLayer found");
                var serviceAccessLayer = Activator.CreateInstance(tpJallavikUcServerAccessLayer);
                _log.Debug("Instance MelmeDex.DataSource.JallavikUcServerAccessLayer created");
                if (serviceAccessLayer != null)
                {
                    _ucServerAccessLayer = (IJallavikUcServerAccessLayer)serviceAccessLayer;
                    _ucServerAccessLayer.Init(ConfigurationManager.GetIConfigurationMangerUCServer());
                    _log.Debug("Call Init Methode of MelmeDex.DataSource.JallavikUcServerAccessLayer");
                    return true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t load assembly  {0}JallavikAnalyticsUCServerAccessV5.dll, error: {1}", path, ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Tries the V4 connector first and probes the server version through it. With no error the
        /// V4 layer stays. Error -1 with the text "invalidProtocolVersion" leads to an attempt with
        /// V5. Any other error clears the layer, so later calls return false or fall back to TRAIL.
        /// If the V4 assembly itself cannot be loaded, V5 is not tried.
        /// </summary>
        private void LoadAssembly()
        {
            if (LoadAssemblyRennoTroV4())
            {
                if (_ucServerAccessLayer != null)
                {
                    UCServerErrorInfo error;
                    // Only the error tells whether the protocol matches; the returned version
                    // string is not looked at here.
                    _ucServerAccessLayer.GetServerVersion(out error);
                    if (error != null)
                    {
                        if (error.lError == -1 && error.sError == "invalidProtocolVersion")
                        {
                            LoadAssemblyRennoTroV5();
                        }
                        else
                        {
                            _ucServerAccessLayer = null;
                        }
                    }
                }
            }
        }

        /// <summary>Initializes a new instance of the <see cref="JallavikUCServerUserGroupDataSource" /> class.</summary>
        /// <param name="dsGroupTeamDatas">Die StammTeamDatendden</param>
        private JallavikUCServerUserGroupDataSource(DataSet dsGroupTeamDatas)
        {
            // Same static setup as the other constructors, followed by storing the DataSet that
            // Create passes in.
            lock (thisLock)
            {
                if (!_registerConfigmanagerChanges)
                {
                    ConfigurationManager.Changed += ConfigurationManager_Changed;
                    _registerConfigmanagerChanges = true;
                }

                //Statische Datasource erstellen
                if (_ucServerAccessLayer == null)
                {
                    LoadAssembly();
                }
            }

            // The instance keeps the copy it was given, so a later timer swap of the static
            // snapshot does not change what this instance reads.
            _dsGroupTeamDatas = dsGroupTeamDatas;

            //Setzeden Fake zurück ( Einstellung die für den Dataserver geändert werden können)
            UcServerUser.FeakUserDomains(ConfigurationManager.FeakUserDomains);
        }

        /// <summary>Timers for the refreshing of the team and groups informations</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private static void TimerRefreshGroupInformations(object sender, ElapsedEventArgs e)
        {
            // Runs on a timer thread every refresh period. A new set replaces the snapshot only
            // when retrieval reports success and returns a set, so a failed refresh keeps the
            // previous data.
            _log.Debug("Timer event for refresh of team and group informations was triggered");
            // RetrieveGroupMemberInformations catches its own exceptions, so the Start at the end
            // is reached after both outcomes.
            _timer.Stop();
            System.Data.DataSet ds_TeamGroup = null;
            if (RetrieveGroupMemberInformations(out ds_TeamGroup))
            {
                _log.Debug("Group and members informations retieved successfully from the ucserver");
                if (ds_TeamGroup != null)
                {
                    // The swap happens under the lock of the current snapshot, the same object
                    // that VerifyCredentials and change detection lock on; on the very first fill
                    // there is no object to lock. The new set comes with an empty
                    // AccountInformation table, so cached credential rows are not carried over.
                    if (_dsGroupTeamDatasOriginal != null)
                    {
                        lock (_dsGroupTeamDatasOriginal)
                        {
                            _dsGroupTeamDatasOriginal = ds_TeamGroup;
                        }
                    }
                    else
                    {
                        _dsGroupTeamDatasOriginal = ds_TeamGroup;
                    }
                }
            }
            _timer.Start();
        }

        /// <summary>Checks the analytics license.</summary>
        /// <returns>License Information</returns>
        public enumJallavikAnalyticServicesMode CheckAnalyticsLicense()
        {
            // Check License
            AnalyticsDatabaseManagerSettings dbSettings;
            string errorMessage;
            int errorCode;

            // Minutes since the last successful license query, measured in local time.
            var now = DateTime.Now;
            var diff = now.Subtract(_dtLastLicenseCheck).TotalMinutes;

            // The cache applies only while the stored mode is the enum member with value 0, a
            // check has been made before, and less than 30 minutes have passed. For example, a
            // check at 10:00 and a call at 10:20 give diff 20 and return the cached mode. A call
            // at 10:31 queries the server again.
            if ((int)_licenseInfo == 0 && diff < 30 && _dtLastLicenseCheck != DateTime.MinValue)
            {
                _log.Trace("No new check für Licenses -> Leasetime is 30min");
                return _licenseInfo;
            }

            // Licenses are queried only after the connection, version and database-engine checks
            // pass. If they fail, TRAIL is returned without changing the stored mode here,
            // although VerifyUcServerConnection may already have set it to TRAIL.
            if (VerifyUcServerConnection(out dbSettings, out errorMessage, out errorCode))
            {
                AnalyticsLicensedFeatureCount featureCount = null;
                _log.Trace("Call GetLicensedFeatureCount over the serviceAccessLayer.");
                // Create is called with the current UC server configuration before the server
                // call, as in the other methods. GetLicensedFeatureCount fills featureCount by
                // reference and reports success through its return value.
                if (_ucServerAccessLayer != null && _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetLicensedFeatureCount(ref featureCount))
                {
                    // The timestamp moves only after a successful query, so a failure is retried
                    // on the next call instead of being cached for 30 minutes.
                    _dtLastLicenseCheck = DateTime.Now;
                    var counts = featureCount.GetFeatureCountInfo;

                    //Analytics Licence
                    AnalyticsLicensedFeatureItem analytics = counts.SingleOrDefault(li => li.Feature == EA_LICENSE_FEATURES.EA_LICENSE_FEATURE_PRO_ANALYTICS);
                    // SingleOrDefault above throws if the list holds the analytics feature more
                    // than once, and nothing here catches it. With 50 analytics and 60 user
                    // licenses the result is LESS_LICENSED. With 60 analytics and 50 users it is
                    // LICENSED. A missing user entry also counts as too few.
                    if (analytics != null && analytics.Count > 0)
                    {
                        AnalyticsLicensedFeatureItem users = counts.SingleOrDefault(li => li.Feature == EA_LICENSE_FEATURES.EA_LICENSE_FEATURE_USERS);
                        if (users == null || users.Count > analytics.Count)
                        {
                            _log.Warn("To less analytics licnesed found. You habe {0} Analytics Licenses and {1} user licensed!", analytics.Count, users != null ? users.Count : 0L);
                            _licenseInfo = enumJallavikAnalyticServicesMode.LESS_LICENSED;
                            return enumJallavikAnalyticServicesMode.LESS_LICENSED;
                        }
                        else if (analytics.Count >= users.Count)
                        {
                            _log.Trace("There licenses are ok.");
                            _licenseInfo = enumJallavikAnalyticServicesMode.LICENSED;
                            return enumJallavikAnalyticServicesMode.LICENSED;
                        }
                    }
                    else
                    {
                        // No analytics feature, or a count of 0, puts the service in TRAIL mode
                        // and caches that mode.
                        _log.Warn("No analytics licenses found in the ucserver. Anayltics works in the trail mode!");
                        _licenseInfo = enumJallavikAnalyticServicesMode.TRAIL;
                        return enumJallavikAnalyticServicesMode.TRAIL;
                    }
                }
                // Reached when no access layer is loaded or the license query returns false.
                _log.Trace("Analytics works in the trail mode, because it can´t inspect the license information from the ucserver.");
                _licenseInfo = enumJallavikAnalyticServicesMode.TRAIL;
                return enumJallavikAnalyticServicesMode.TRAIL;
            }
            // The connection check failed; TRAIL is returned without storing a new mode or
            // timestamp.
            return enumJallavikAnalyticServicesMode.TRAIL;
        }

        /// <summary>Initializes a new instance of the <see cref="JallavikUCServerUserGroupDataSource" /> class.</summary>
        /// <param name="ucServerAccessLayer">The uc server access layer.</param>
        public JallavikUCServerUserGroupDataSource(IJallavikUcServerAccessLayer ucServerAccessLayer)
        {
            // Replaces the process-wide access layer used by every instance with the one passed
            // in. Unlike the other constructors, it neither subscribes to configuration changes
            // nor loads an assembly, and _dsGroupTeamDatas stays null until Initialize sets it.
            _ucServerAccessLayer = ucServerAccessLayer;
        }

        /// <summary>Constructors the initialize.</summary>
        /// <returns>true if initialize with success otherwise false</returns>
        private bool ConstructorInitialize()
        {
            // Called by Initialize. It fills the static snapshot with a copy of the first
            // retrieval and starts the refresh timer once. It returns false only when an exception
            // escapes. A retrieval that reports failure still returns true and leaves the snapshot
            // as it was, possibly null.
            try
            {
                UcServerUser.FeakUserDomains(ConfigurationManager.FeakUserDomains);
                System.Data.DataSet ds_TeamGroup = null;
                if (RetrieveGroupMemberInformations(out ds_TeamGroup))
                {
                    if (ds_TeamGroup != null)
                    {
                        // Copy gives the snapshot its own rows, independent of the set just built.
                        _dsGroupTeamDatasOriginal = ds_TeamGroup.Copy();
                    }
                }
                //Timer erzeugen zur Aktualisierung der Informationen
                if (_timer == null)
                {
                    // The null check above means only the first Initialize in the process creates
                    // the timer and attaches the handler; later calls add no second handler.
                    _timer = new Timer(refreshInterval);
                    _timer.Elapsed += TimerRefreshGroupInformations;
                    _timer.Start();
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t Initilize the Datasource 'JallavikUCServerUserGroupDataSource', following error occured: {0}", ex.Message);
                _log.ErrorException("Can´t Initilize the Datasource 'JallavikUCServerUserGroupDataSource', following error occured: ", ex);
                return false;
            }

            return true;
        }

        /// <summary>Initializes a new instance of the <see cref="JallavikUCServerUserGroupDataSource" /> class.</summary>
        internal JallavikUCServerUserGroupDataSource()
        {
            lock (thisLock)
            {
                if (!_registerConfigmanagerChanges)
                {
                    ConfigurationManager.Changed += ConfigurationManager_Changed;
                    _registerConfigmanagerChanges = true;
                }

                //Statische Datasource erstellen
                if (_ucServerAccessLayer == null)
                {
                    LoadAssembly();
                }
            }
        }

        #endregion Constructors and Destructors

        #region Methods

        /// <summary>Creates the team group dataset, in that the group and teamsmember are stored</summary>
        /// <returns>The prepared Dataset</returns>
        private static System.Data.DataSet CreateTeamGroupDataset()
        {
            // The table order matters: Tables[0] must be Groups for the relation below. GroupID is
            // the key of Groups, so a second group with the same ID throws ConstraintException on
            // Rows.Add.
            var dsTeamGroups = new DataSet();
            System.Data.DataTable dtGroups = new DataTable("Groups");
            System.Data.DataColumn groupId = new DataColumn(Columns.Groups.ColumnGroupID, typeof(string));
            dtGroups.Columns.Add(groupId);
            dtGroups.PrimaryKey = new DataColumn[] { groupId };
            dtGroups.Columns.Add(new System.Data.DataColumn(Columns.Groups.ColumnGroupName, typeof(string)));
            // The value of this constant ends in a space, so any code that reads this column by a
            // literal string must include that space, as GetMyTeams does.
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.MembersCanViewJournal, typeof(int)));
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.ColumnGroupDNPath, typeof(string)));
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.LeaderDN, typeof(string)));
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.CoLeaderDN, typeof(string)));
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.GroupRightPrimary, typeof(int)));
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.GroupRightSecondary, typeof(int)));
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.GroupRightPresence, typeof(int)));
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.GroupLeaderRightPrimary, typeof(int)));
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.GroupLeaderRightSecondary, typeof(int)));
            dtGroups.Columns.Add(new DataColumn(Columns.Groups.GroupLeaderRightPresence, typeof(int)));

            System.Data.DataTable dtMembers = new DataTable("GroupMembers");
            dtMembers.Columns.Add(new DataColumn(Columns.Members.MemberDN, typeof(string)));
            System.Data.DataColumn groupDataColumnId = new DataColumn(Columns.Members.GroupID, typeof(string));
            dtMembers.Columns.Add(new DataColumn(Columns.Members.GroupName, typeof(string)));
            dtMembers.Columns.Add(groupDataColumnId);
            dtMembers.Columns.Add(new DataColumn(Columns.Members.Name, typeof(string)));
            System.Data.DataColumn sipDataColumn = new DataColumn(Columns.Members.SIPUri, typeof(string));
            dtMembers.Columns.Add(sipDataColumn);
            dtMembers.Columns.Add(new DataColumn(Columns.Members.SAMAccountName, typeof(string)));
            dtMembers.Columns.Add(new DataColumn(Columns.Members.DisplayName, typeof(string)));
            // The composite key (SIPUri, GroupID) allows one row per user per group. The same user
            // may appear in several groups, but not twice in one.
            dtMembers.PrimaryKey = new DataColumn[] { sipDataColumn, groupDataColumnId };

            // AccountInformation is keyed by SAMAccountName, which is what lets
            // Rows.Find(userName) in VerifyCredentials and Logoff locate a cached login.
            System.Data.DataTable accountInformation = new DataTable("AccountInformation");
            //NT-UserName
            DataColumn samAccount = new DataColumn(Columns.AccountInformation.SAMAccountName, typeof(string));
            accountInformation.Columns.Add(samAccount);
            accountInformation.Columns.Add(new DataColumn(Columns.AccountInformation.AccountCheckValidation, typeof(DateTime)));
            // This column's name is "SipAddress", the literal that VerifyCredentials reads and
            // writes.
            accountInformation.Columns.Add(new DataColumn(Columns.AccountInformation.SIP, typeof(string)));
            accountInformation.Columns.Add(new DataColumn(Columns.AccountInformation.UserLoginName, typeof(string)));
            accountInformation.Columns.Add(new DataColumn(Columns.AccountInformation.AccountValid, typeof(bool)));
            accountInformation.Columns.Add(new DataColumn(Columns.AccountInformation.PasswordHash, typeof(string)));
            accountInformation.PrimaryKey = new DataColumn[] { (samAccount) };

            //Tabellen zurGruppe hinzufügen
            dsTeamGroups.Tables.Add(dtGroups);
            dsTeamGroups.Tables.Add(dtMembers);
            dsTeamGroups.Tables.Add(accountInformation);

            // This overload of ChildRelations.Add also creates constraints, so every GroupMembers
            // row must have a GroupID that already exists in Groups. GetMyTeams uses the relation
            // name to fetch a group's members.
            dsTeamGroups.Tables[0].ChildRelations.Add("constraintGroupToMembers", new DataColumn[] { groupId }, new DataColumn[] { groupDataColumnId });
            return dsTeamGroups;
        }

        /// <summary>Creates the project dataset, that the project names and the Primary Project Identifier are stored.</summary>
        /// <returns>Das erstellte Datenset</returns>
        private static System.Data.DataSet CreateProjectDataset()
        {
            // Builds a single Project table with two string columns and no primary key, so
            // duplicate rows are accepted.
            System.Data.DataSet projectDataSet = new DataSet();
            System.Data.DataTable dataTable = new DataTable("Project");
            dataTable.Columns.Add(new DataColumn("ProjectName", typeof(string)));
            dataTable.Columns.Add(new DataColumn("ProjectPIN", typeof(string)));
            projectDataSet.Tables.Add(dataTable);
            return projectDataSet;
        }

        /// <summary>Retrieves the group member informations.</summary>
        /// <param name="ds_TeamGroup">The ds_ team group.</param>
        /// <returns>true if all informations reading sucessfully, otherwise false</returns>
        private static bool RetrieveGroupMemberInformations(out System.Data.DataSet ds_TeamGroup)
        {
            //Neues Dataset erstellen mit leeren Tabellen
            ds_TeamGroup = CreateTeamGroupDataset();

            // The out set is created empty before anything else, so callers get a set of the right
            // shape even when false is returned. The method asks the server for groups and user
            // profiles together, keeps only groups with a journal right, adds their leader,
            // co-leader and member rows, then updates _lastModification by comparing the result
            // with the snapshot. A failed server call or any exception returns false.
            try
            {
                List<AnalyticsGroupProfile> analyticsGroup = null;
                List<AnalyticsUserProfile> analyticsUsers = null;

                // A single call returns both lists. A missing layer or a false result goes to the
                // else branch, which also sets the license mode to TRAIL.
                if (_ucServerAccessLayer != null && _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetUserGroupAndProfilesFromServer(out analyticsGroup, out analyticsUsers))
                {
                    //Gruppen in das Dataset eintragen zusammen mit den Members der Gruppe
                    foreach (var aGroup in analyticsGroup)
                    {
                        // nur Gruppen die Journale sehen dürfen
                        if ((aGroup.eGroupStaticRights & EA_GLOBAL_USERRIGHTS.EA_GLOBAL_USERRIGHTE_Group_can_see_all_journals) == EA_GLOBAL_USERRIGHTS.EA_GLOBAL_USERRIGHTE_Group_can_see_all_journals
                            || (aGroup.eGroupStaticRights & EA_GLOBAL_USERRIGHTS.EA_GLOBAL_USERRIGHTE_User_can_see_journals_of_group_members) == EA_GLOBAL_USERRIGHTS.EA_GLOBAL_USERRIGHTE_User_can_see_journals_of_group_members)
                        {
                            // The condition above admits a group if either the see-all-journals
                            // bit or the see-members'-journals bit is set. A duplicate group GUID
                            // makes Rows.Add throw and ends the whole retrieval through the outer
                            // catch.
                            System.Data.DataRow dr = ds_TeamGroup.Tables["Groups"].NewRow();
                            dr[Columns.Groups.ColumnGroupID] = aGroup.sObjectGuid;
                            dr[Columns.Groups.ColumnGroupName] = aGroup.sGroupName;
                            dr[Columns.Groups.ColumnGroupDNPath] = aGroup.sDNPath;
                            dr[Columns.Groups.LeaderDN] = aGroup.sGroupLeaderDN;
                            // Only the members'-journals bit decides the flag. A group that has
                            // just the see-all-journals bit is stored with 0, which GetMyTeams
                            // treats as "plain members do not get this team".
                            dr[Columns.Groups.MembersCanViewJournal] = ((aGroup.eGroupStaticRights & EA_GLOBAL_USERRIGHTS.EA_GLOBAL_USERRIGHTE_User_can_see_journals_of_group_members) == EA_GLOBAL_USERRIGHTS.EA_GLOBAL_USERRIGHTE_User_can_see_journals_of_group_members) ? (int)1 : 0;
                            dr[Columns.Groups.CoLeaderDN] = aGroup.sGroupCoLeaderDN;
                            // The rights enums are stored as int here, and GetMyTeams casts them
                            // back to their enum types.
                            dr[Columns.Groups.GroupRightPrimary] = (int)aGroup.groupRightDetails.PhoneControlRightsPrimary;
                            dr[Columns.Groups.GroupRightSecondary] = (int)aGroup.groupRightDetails.PhoneControlRightsSecondary;
                            dr[Columns.Groups.GroupRightPresence] = (int)aGroup.groupRightDetails.PresenceRights;
                            dr[Columns.Groups.GroupLeaderRightPrimary] = (int)aGroup.groupLeaderRightDetails.PhoneControlRightsPrimary;
                            dr[Columns.Groups.GroupLeaderRightSecondary] = (int)aGroup.groupLeaderRightDetails.PhoneControlRightsSecondary;
                            dr[Columns.Groups.GroupLeaderRightPresence] = (int)aGroup.groupLeaderRightDetails.PresenceRights;
                            // The group row is added before its members because the relation
                            // constraint rejects member rows whose GroupID is not yet in Groups.
                            ds_TeamGroup.Tables["Groups"].Rows.Add(dr);
                            // Team Leader rausholen

                            if (!String.IsNullOrEmpty(aGroup.sGroupLeaderDN))
                            {
                                //Team Leader übertragen
                                AddMemberRow(ds_TeamGroup.Tables["GroupMembers"], aGroup.sObjectGuid, aGroup.sGroupName, aGroup.sGroupLeaderDN, analyticsUsers);
                            }

                            // Leader, co-leader and listed members all go through AddMemberRow,
                            // which skips a (SIP, group) pair already present, so a leader who is
                            // also listed as a member is stored once.
                            if (!String.IsNullOrEmpty(aGroup.sGroupCoLeaderDN))
                            {
                                //Co Leader übertragen
                                AddMemberRow(ds_TeamGroup.Tables["GroupMembers"], aGroup.sObjectGuid, aGroup.sGroupName, aGroup.sGroupCoLeaderDN, analyticsUsers);
                            }

                            foreach (var member in aGroup.memberDNPathList)
                            {
                                AddMemberRow(ds_TeamGroup.Tables["GroupMembers"], aGroup.sObjectGuid, aGroup.sGroupName, member, analyticsUsers);
                            }
                        }
                    }

                    //Debug Informationen auslesen
                    if (_log.IsTraceEnabled)
                    {
                        // TraceDataSet renders whole tables into strings. The IsTraceEnabled guard
                        // keeps that work out of runs with trace logging off.
                        _log.Trace("Daten im Dataset ds_TeamGroup, Tabelle GroupMembers: {0}", new TraceHelper().TraceDataSet(ds_TeamGroup, ds_TeamGroup.Tables["GroupMembers"]));
                        _log.Trace("Daten im Dataset ds_TeamGroup, Tabelle Groups: {0}", new TraceHelper().TraceDataSet(ds_TeamGroup, ds_TeamGroup.Tables["Groups"]));
                    }
                }
                else
                {
                    // A failed server call also drops the cached license mode to TRAIL and leaves
                    // _lastModification unchanged.
                    _licenseInfo = enumJallavikAnalyticServicesMode.TRAIL;
                    return false;
                }

                // On the first success there is no earlier data to compare against, so only the
                // time is recorded.
                if (_lastModification == DateTime.MinValue)
                {
                    _lastModification = DateTime.UtcNow;
                    _log.Trace("The member group informations retrievt a time:" + _lastModification.ToLongTimeString());
                }
                else
                {
                    // Change detection: different row counts in Groups or GroupMembers mark a
                    // change right away. With equal counts, old and new are merged into an empty
                    // set; Merge matches rows by primary key, so the merged set grows only when
                    // keys differ. Example: old groups {A,B} and new {A,C} merge to {A,B,C}, 3
                    // rows against 2, so a change is recorded. Differences in non-key columns
                    // alone keep the counts equal, and AccountInformation is not compared.
                    DataSet prepareDataSetForCompare = null;
                    lock (_dsGroupTeamDatasOriginal)
                    {
                        //check, if count of member has changed
                        if (_dsGroupTeamDatasOriginal.Tables["Groups"].Rows.Count != ds_TeamGroup.Tables["Groups"].Rows.Count || _dsGroupTeamDatasOriginal.Tables["GroupMembers"].Rows.Count != ds_TeamGroup.Tables["GroupMembers"].Rows.Count)
                        {
                            _lastModification = DateTime.UtcNow;
                        }
                        else
                        {
                            prepareDataSetForCompare = new DataSet();
                            prepareDataSetForCompare.Merge(_dsGroupTeamDatasOriginal);

                            prepareDataSetForCompare.Merge(ds_TeamGroup);
                            if (prepareDataSetForCompare.Tables["Groups"].Rows.Count != ds_TeamGroup.Tables["Groups"].Rows.Count || prepareDataSetForCompare.Tables["GroupMembers"].Rows.Count != ds_TeamGroup.Tables["GroupMembers"].Rows.Count)
                            {
                                _lastModification = DateTime.UtcNow;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception gives false. The out set may then be partly filled, and the timer
                // ignores it because of the false result.
                _log.Error("Error occured during retrieve of team and member informations from the ucserver: {0}", e);
                _log.ErrorException("Error occured during retrieve of team and member informations from the ucserver", e);
                return false;
            }

            return true;
        }

        /// <summary>Adds the member row.</summary>
        /// <param name="dtMembers">The dt members.</param>
        /// <param name="groupID">The group ID.</param>
        /// <param name="groupName">The group name.</param>
        /// <param name="dnPath">The dn path.</param>
        /// <param name="users">The users.</param>
        private static bool AddMemberRow(System.Data.DataTable dtMembers, string groupID, string groupName, string dnPath, List<AnalyticsUserProfile> users)
        {
            // Finds the profile by exact, case-sensitive DN. An unknown DN returns false and adds
            // nothing. Every "sip:" in the stored URI is removed, so "sip:X" becomes "X", and that
            // stripped value is both the duplicate-check key and the stored SIPUri.
            var member = users.FirstOrDefault(u => u.sDNPath.Equals(dnPath));
            string memberSIPUri = "";

            if (member != null)
            {
                memberSIPUri = member.sSIPUri.Replace("sip:", "");
            }

            // Checking the (SIPUri, GroupID) pair before adding matters: without it Rows.Add would
            // hit the primary key, throw ConstraintException and abort the whole retrieval.
            if (member != null && dtMembers.Select("SIPUri='" + memberSIPUri + "' AND GroupID='" + groupID + "'").Length == 0)
            {
                //nur hinzufügen wenn ein Eintrag noch nicht schon registriert war
                //nur Teammember die Anwählen dürfen
                if (member.bEnabled)
                {
                    // Only enabled users get a row; a disabled but known user still makes the
                    // method return true.
                    System.Data.DataRow dr = dtMembers.NewRow();
                    dr["MemberDN"] = member.sDNPath;
                    dr["GroupID"] = groupID;
                    dr["GroupName"] = groupName;
                    dr["Name"] = member.sUserName;
                    dr["SIPUri"] = memberSIPUri;
                    dr["SAMAccountName"] = member.sSAMAccountName;
                    // A null display name falls back to the user name, while an empty one is kept
                    // as it is.
                    if (member.sDisplayName != null)
                    {
                        dr["DisplayName"] = member.sDisplayName;
                    }
                    else
                    {
                        dr["DisplayName"] = member.sUserName;
                    }
                    dtMembers.Rows.Add(dr);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches rows by the Name column, which holds the user name and not the SIP, and reads
        /// the static snapshot rather than this instance's copy, so Create or Initialize must have
        /// run first. Quotes are doubled to keep the filter literal intact, and null is searched as
        /// "". The result holds one group name per matching row and is empty when there are none.
        /// </summary>
        public List<string> GetTeamsOfUser(string lineUserName)
        {
            _log.Debug("Search team of user '{0}'", lineUserName);
            System.Data.DataRow[] drGroups = _dsGroupTeamDatasOriginal.Tables["GroupMembers"].Select("Name='" + (lineUserName ?? "").Replace("'", "''") + "'");
            List<string> teamNames = new List<string>();

            foreach (System.Data.DataRow dr in drGroups)
            {
                teamNames.Add(dr["GroupName"].ToString());
                _log.Debug("user '{0}' is in team {1}", lineUserName, dr["GroupName"].ToString());
            }
            if (teamNames.Count == 0)
            {
                _log.Debug("user '{0}' is is in no team.", lineUserName);
            }

            return teamNames;
        }

        /// <summary>Gets the members passed disctinst members in the personal team or teams.</summary>
        /// <param name="authorisizedUser">user for which the distinct member are searching</param>
        /// <param name="members">The members of the user.</param>
        /// <returns>Alle Teammember der vom user abgefragen ist</returns>
        public List<UcServerUser> GetMembersInOwnTeams(IJallavikAnalyticsUser authorisizedUser, string[] members)
        {
            // Gathers every member of the caller's visible teams from GetMyTeams, then keeps each
            // requested SIP that appears among them, compared lowercased and trimmed, in the order
            // of the request and only once. Example: a request of ["A ", "a", "B"] where only A is
            // in a team returns just A. A user in no team sees only their own entry in the
            // synthetic team.
            List<UcServerUser> userList = new List<UcServerUser>();
            var teamList = new List<UcServerUser>();
            List<UcServerTeam> teams = GetMyTeams(authorisizedUser);
            foreach (UcServerTeam mit in teams)
            {
                teamList.AddRange(mit.Members);
            }
            foreach (string memb in members)
            {
                string membLower1 = memb.ToLower().Trim();
                var find = teamList.FirstOrDefault(m => m.sip.ToLower().Trim().Equals(membLower1));
                if (find != null && !userList.Any(m => m.sip.ToLower().Trim().Equals(membLower1)))
                {
                    userList.Add(find);
                }
            }
            return userList;
        }

        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser, string[] teams)
        {
            // "*" anywhere in the array means every visible team and hands the call to the
            // overload without team names.
            if (teams.Contains("*"))
            {
                return GetTeamMembers(authorisizedUser);
            }
            // Contains compares exactly, so the no-group name must arrive upper-cased. When it is
            // present, the whole array is replaced, and any other team names in the same request
            // are dropped.
            if (teams.Contains(ResAnalytics.ID_NO_GROUP.ToUpper()))
            {
                //corrected the group name to the internal name [NoGroup]
                teams = new string[] { "[NoGroup]" };
            }

            List<UcServerUser> userList = new List<UcServerUser>();
            List<UcServerTeam> myTeams = GetMyTeams(authorisizedUser);
            foreach (string groupname in teams)
            {
                // Team names are matched lowercased and trimmed against the caller's visible
                // teams; names the caller cannot see are skipped silently. "[NoGroup]" matches the
                // synthetic team that GetMyTeams builds when the caller belongs to no visible
                // group.
                var team = myTeams.FirstOrDefault(t => t.Name.ToLower().Trim().Equals(groupname.ToLower().Trim()));
                if (team != null)
                {
                    foreach (var member in team.Members)
                    {
                        // Members are deduplicated by exact, case-sensitive SIP, so a user in two
                        // requested teams appears once, in the position of their first team.
                        if (!userList.Any(m => m.sip.Equals(member.sip)))
                        {
                            userList.Add(member);
                        }
                    }
                }
            }

            return userList;
        }

        public List<UcServerUser> GetTeamMembers(IJallavikAnalyticsUser authorisizedUser)
        {
            // Returns the union of members across all teams visible to the caller, deduplicated by
            // exact SIP in order of first appearance. A caller without teams gets only their own
            // entry.
            List<UcServerUser> userList = new List<UcServerUser>();
            List<UcServerTeam> teams = GetMyTeams(authorisizedUser);
            foreach (UcServerTeam team in teams)
            {
                foreach (var member in team.Members)
                {
                    if (!userList.Any(m => m.sip.Equals(member.sip)))
                    {
                        userList.Add(member);
                    }
                }
            }
            return userList;
        }

        /// <summary>Gets the all team names.</summary>
        /// <returns>all names of the teams getrunnen </returns>
        public List<string> GetAllTeams()
        {
            // Reads the instance's data, so it needs Create or Initialize first. It lists every
            // stored group's "Name" column, the group name, not only the caller's groups.
            List<System.String> teamNames = new List<string>();

            foreach (System.Data.DataRow dr in this._dsGroupTeamDatas.Tables["Groups"].Rows)
            {
                teamNames.Add(dr["Name"].ToString());
            }

            return teamNames;
        }

        /// <summary>Gets my teams with the appropriate teammembers.</summary>
        /// <param name="user">The user for which the teams are searching.</param>
        /// <returns></returns>
        public List<UcServerTeam> GetMyTeams(IJallavikAnalyticsUser user)
        {
            // Decides which groups the caller may see and returns them with their members. If none
            // qualifies, one synthetic "[NoGroup]" team holding only the caller is returned, so
            // the list always has at least one team.
            _log.Trace("Get my Teams for user {0}", user.SipAddress);

            //EinUCServerTeamobject mitallenMembern, wo der Anmeldeuseris
            List<UcServerTeam> teamList = new List<UcServerTeam>();

            // Doubling single quotes keeps the SIP a single literal in the Select filter; null is
            // treated as "".
            string sipFilter = (user.SipAddress ?? "").Replace("'", "''");
            // The caller must have at least one member row somewhere; otherwise no group is
            // examined, even for a leader, because the leader check below needs the DN taken from
            // such a row.
            System.Data.DataRow[] adminGroups = _dsGroupTeamDatas.Tables["GroupMembers"].Select("SIPUri='" + sipFilter + "'");

            if (adminGroups.Length > 0)
            {
                string memberDN = adminGroups[0]["MemberDN"].ToString();

                //einesder Teams wo der authorisierte Useris

                foreach (System.Data.DataRow dr in _dsGroupTeamDatas.Tables["Groups"].Rows)
                {
                    // isMember is true when the caller has a row in this particular group.
                    bool isMember = _dsGroupTeamDatas.Tables["GroupMembers"].Select("SIPUri='" + sipFilter + "' AND GroupID='" + dr["GroupID"] + "'").Any();
                    // && binds tighter than ||, so a leader or co-leader sees the group whatever
                    // its flag, while a plain member needs the flag set to 1. Example: in a group
                    // with flag 0, a member gets nothing and the co-leader gets the team with all
                    // its members. The column name keeps its trailing space, and the cast works
                    // because the column is typed int.
                    if (dr["LeaderDN"].Equals(memberDN) || dr["CoLeaderDN"].Equals(memberDN) || ((int)dr["MembersCanViewJournal "]) == 1 && isMember != false)
                    {
                        _log.Trace("The authentificated user is member of the group with rights to see the journals of the other members or is or leader or co leader of the group {0} .", "GroupID");
                        // The stored int rights are cast back to their enums, with the group's
                        // rights in the first rights object and the leader's rights in the second.
                        UcServerTeam MyTeam = new UcServerTeam(dr["GroupID"].ToString(), dr["Name"].ToString(), dr["DNPath"].ToString(), dr["LeaderDN"].ToString(), dr["CoLeaderDN"].ToString(), new AnalyticsUserDynamicRights("", (EA_PHONE_USER_RIGHTS)dr["GroupRightPrimary"], (EA_PHONE_USER_RIGHTS)dr["GroupRightSecondary"], (EA_PRESENCE_USER_RIGHTS)dr["GroupRightPresence"]), new AnalyticsUserDynamicRights("", (EA_PHONE_USER_RIGHTS)dr["GroupLeaderRightPrimary"], (EA_PHONE_USER_RIGHTS)dr["GroupLeaderRightSecondary"], (EA_PRESENCE_USER_RIGHTS)dr["GroupLeaderRightPresence"]));

                        // The relation yields the member rows with this group's ID, the caller's
                        // own row included.
                        System.Data.DataRow[] childs = dr.GetChildRows("constraintGroupToMembers");
                        if (childs.Length > 0)
                        {
                            foreach (System.Data.DataRow child in childs)
                            {
                                _log.Trace("The authentificated user can see the entries of the member:{0}", child["SIPUri"].ToString());
                                MyTeam.Members.Add(new UcServerUser(child["DisplayName"].ToString(), child["SIPUri"].ToString(), child["Name"].ToString()));
                            }
                        }
                        teamList.Add(MyTeam);
                    }
                }
            }

            //Keine Team gefunden, dann kann der User nur seine eigenen Journaleinsicht bekommen
            if (teamList.Count == 0)
            {
                // With no visible group, the caller still gets a team to view their own journal.
                // It is built from the user object rather than the tables, and GetTeamMembers maps
                // the no-group name onto it.
                _log.Trace("Can´t find any group or teammember for user {0}, he can only see his one journal entries.", user.SipAddress);

                UcServerTeam myTeam = new UcServerTeam("[NoGroup]");
                myTeam.Members.Add(new UcServerUser(user.UserName, user.SipAddress, user.LoginUserName));
                teamList.Add(myTeam);
            }

            return teamList;
        }

        public bool HasChanged(DateTime dtCheck)
        {
            // _lastModification is in UTC, so dtCheck must be UTC as well. Example: a change
            // detected at 10:05 UTC and a check time of 10:00 UTC give true. Before the first
            // retrieval the field is MinValue, so every call returns false.
            return (_lastModification > dtCheck);
        }

        /// <summary>The User will be logoff. The cached information of the user will be removed.</summary>
        /// <param name="userName">Name of the user.</param>
        public virtual void Logoff(string userName)
        {
            // Removes the cached credential row, found by SAMAccountName, from the static
            // snapshot; copies held by instances from Create keep their own rows. When the user
            // has no row, nothing changes apart from a debug log entry.
            System.Data.DataRow drResult = _dsGroupTeamDatasOriginal.Tables["AccountInformation"].Rows.Find(userName);
            if (drResult != null)
            {
                _dsGroupTeamDatasOriginal.Tables["AccountInformation"].Rows.Remove(drResult);
                drResult.Delete();
                _log.Debug("The user {0} is removed from the AccountInformation cache.", userName);
            }
            else
            {
                _log.Debug("The user {0} is not in the AccountInformation cache, nothing is done.", userName);
            }
        }

        public void Reset()
        {
            // Passes Reset on to the loaded access layer; without a layer it does nothing.
            if (_ucServerAccessLayer != null)
            {
                _ucServerAccessLayer.Reset();
            }
        }

        /// <summary>Verifies the credentials.</summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="pwd">The PWD.</param>
        /// <param name="sipAddress">The sip address.</param>
        /// <param name="loginUserName">The login user name.</param>
        /// <returns>true, if the credientials are valid otherwise false.</returns>
        public virtual bool VerifyCredentials(string userName, string pwd, out string sipAddress, out string loginUserName)
        {
            // Both outputs are set to "" first, so every return path, failures included, leaves
            // them defined.
            sipAddress = "";
            loginUserName = "";
            if (_ucServerAccessLayer == null)
            {
                return false;
            }

            try
            {
                // The cache lookup starts in this instance's data, keyed by SAMAccountName.
                System.Data.DataRow drResult = _dsGroupTeamDatas.Tables["AccountInformation"].Rows.Find(userName);
                //Analytic has alradyan result from the user
                if (drResult != null)
                {
                    // check if the cached validation is still inside the AccountCheckInterval
                    if ((DateTime)drResult["AccountCheckValidation"] > DateTime.UtcNow && HashPassword(pwd) == (drResult[Columns.AccountInformation.PasswordHash] as string))
                    {
                        // Cache hit: the expiry is still in the future and the SHA-256 hash of the
                        // given password equals the stored hash. The expiry is then pushed forward
                        // in the shared snapshot and the SIP and login name come from there.
                        // Example: cached at t with expiry t+10, a call at t+4 with the same
                        // password moves the snapshot's expiry to t+14. A wrong password or an
                        // expired entry falls through to the server check.
                        System.Data.DataRow drGlobalResult;
                        lock (_dsGroupTeamDatasOriginal)
                        {
                            drGlobalResult = _dsGroupTeamDatasOriginal.Tables["AccountInformation"].Rows.Find(userName);
                            if (drGlobalResult != null)
                            {
                                drGlobalResult["AccountCheckValidation"] = DateTime.UtcNow.AddMinutes(AccountCheckInterval);
                                sipAddress = drGlobalResult["SipAddress"].ToString();
                                loginUserName = drGlobalResult["UserLoginName"].ToString();
                            }
                            else
                            {
                                // A row in the instance copy with none in the snapshot gives false
                                // without contacting the server.
                                return false;
                            }
                        }
                        return true;
                    }
                }
                else
                {
                    // This new row stays detached from the instance table and only carries values
                    // into the snapshot below, so a later call through the same instance finds no
                    // row here and asks the server again.
                    drResult = _dsGroupTeamDatas.Tables["AccountInformation"].NewRow();
                    drResult["SAMAccountName"] = userName;
                    drResult["AccountValid"] = false;
                    drResult["AccountCheckValidation"] = DateTime.MinValue;
                }

                // The server checks the credentials and fills the login name and SIP address by
                // reference.
                bool ret = _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).VerifyCredentials(userName, pwd, ref loginUserName, ref sipAddress);

                // On a rejected login, the connection check runs only for its side effects,
                // connection status and license mode, and its results are discarded. Nothing is
                // cached, and an existing cached row is left unchanged.
                if (!ret)
                {
                    AnalyticsDatabaseManagerSettings dbSettings;
                    string errorMessage;
                    int errorCode;
                    VerifyUcServerConnection(out dbSettings, out errorMessage, out errorCode);
                    return false;
                }

                // Example: a login verified at 09:00 UTC is cached until 09:10 UTC.
                drResult["AccountCheckValidation"] = DateTime.UtcNow.AddMinutes(AccountCheckInterval);

                //Do not overwrite a previos user
                drResult["UserLoginName"] = loginUserName;
                drResult["AccountValid"] = ret;
                // Only the Base64 SHA-256 hash of the password is stored; later cache hits compare
                // hashes.
                drResult[Columns.AccountInformation.PasswordHash] = HashPassword(pwd);

                // The shared snapshot is written under its lock. An existing row keeps its
                // SAMAccountName, UserLoginName and SipAddress and only has validity, expiry and
                // hash updated. A new row gets all the fields, including the SIP returned by the
                // server.
                lock (_dsGroupTeamDatasOriginal)
                {
                    bool add = false;
                    System.Data.DataRow datarow = _dsGroupTeamDatasOriginal.Tables["AccountInformation"].Rows.Find(userName);
                    if (datarow == null)
                    {
                        add = true;
                        datarow = _dsGroupTeamDatasOriginal.Tables["AccountInformation"].NewRow();
                        datarow["SAMAccountName"] = drResult["SAMAccountName"];
                        datarow["UserLoginName"] = drResult["UserLoginName"];
                    }
                    datarow["AccountValid"] = drResult["AccountValid"];
                    datarow["AccountCheckValidation"] = drResult["AccountCheckValidation"];
                    datarow[Columns.AccountInformation.PasswordHash] = drResult[Columns.AccountInformation.PasswordHash];
                    if (add)
                    {
                        datarow["SipAddress"] = sipAddress;
                        _dsGroupTeamDatasOriginal.Tables["AccountInformation"].Rows.Add(datarow);
                    }
                }
                return ret;
            }
            catch (FaultException ex)
            {
                // A sender fault whose reason text contains "Access Denied!" is an ordinary
                // rejection and returns false without logging. Other faults and exceptions are
                // logged and end with false.
                System.ServiceModel.Channels.MessageFault messageFault = ex.CreateMessageFault();
                if (messageFault.Code.IsSenderFault && messageFault.Reason.ToString().Contains("Access Denied!"))
                {
                    return false;
                }

                _log.Error("An unexpected exceptino occured during the authentifcation {0}", ex.Message);
                _log.ErrorException("An unexpected exceptino occured during the authentifcation", ex);
            }
            catch (Exception ex)
            {
                _log.Error("An unexpected exceptino occured during the authentifcation {0}", ex.Message);
                _log.ErrorException("An unexpected exceptino occured during the authentifcation", ex);
            }
            return false;
        }

        private static string HashPassword(string pwd)
        {
            // SHA-256 of the UTF-8 bytes, Base64-encoded: 32 hash bytes give a 44-character
            // string. A null password is hashed as the empty string.
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(pwd ?? "")));
            }
        }

        public bool GetDatabaseSettings(out MelmeDex.DataSource.UCServer.AnalyticsDatabaseManagerSettings databaseSettings)
        {
            // The output starts as null and stays null when no layer is loaded. Otherwise the
            // server's result is passed through, and its error info is dropped.
            UCServerErrorInfo ErrorInfo = null;
            databaseSettings = null;

            if (_ucServerAccessLayer == null)
            {
                return false;
            }

            return _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetDatabaseManagerSettings(ref databaseSettings, ref ErrorInfo);
        }

        #endregion Methods

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public DataSourceType Type
        {
            get { return DataSourceType.UC_SERVER; }
        }

        /// <summary>
        /// Gets the mode.
        /// </summary>
        /// <value>
        /// The mode.
        /// </value>
        public DataSourceMode Mode
        {
            get { return DataSourceMode.UNKNOWN; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get
            {
                return "GroupTeamsUcDataSource";
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description
        {
            get
            {
                return "Diese Datasource holt die Gruppen und Member Informationen aus dem JALLAVIK UC-Server";
            }
        }

        /// <summary>
        /// Static lock shared by the three constructors; it guards the subscription flag and the
        /// one-time assembly load.
        /// </summary>
        private static object thisLock = new Object();
        /// <summary>
        /// Set once the configuration-change handler is attached, so the handler is attached only
        /// once per process.
        /// </summary>
        private static bool _registerConfigmanagerChanges = false;

        /// <summary>
        /// Creates this instance.
        /// </summary>
        /// <returns></returns>
        public IJallavikAnalyticsDataSource Create()
        {
            // Before Initialize has filled the snapshot, an empty set with the full schema is
            // created so the copy below has tables to read. The new instance gets a copy of the
            // data as it is now, and its constructor repeats the static setup.
            if (_dsGroupTeamDatasOriginal == null)
            {
                _dsGroupTeamDatasOriginal = CreateTeamGroupDataset();
            }
            return new JallavikUCServerUserGroupDataSource(_dsGroupTeamDatasOriginal.Copy());
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            // The instance then holds the snapshot object itself rather than a copy. A later timer
            // refresh replaces the static reference, not this field, and if the first retrieval
            // failed the field may be null.
            ConstructorInitialize();
            _dsGroupTeamDatas = _dsGroupTeamDatasOriginal;
        }

        /// <summary>
        /// Diagnostics the context values.
        /// </summary>
        /// <returns></returns>
        public string[] GetDiagnosticContextValues()
        {
            // Names the single diagnostic context this source reports.
            return new string[] { "UcServer" };
        }

        /// <summary>Checks the uc server version</summary>
        /// <param name="version">The version</param>
        /// <returns>
        ///   <c>true</c> if [is uc server version OK] [the specified version]; otherwise, <c>false</c>.</returns>
        private static bool CheckUcServerVersion(string version)
        {
            // Every dot-separated part must be an integer, or Convert.ToInt32 throws and
            // VerifyUcServerConnection's catch turns that into error -11. Results: "4.1.11" gives
            // false, "4.1.12" true, "4.2.0" true, "5.0" true. Versions below 4.1 give false. A 4.1
            // version with only two parts reaches numeric[2] and throws IndexOutOfRangeException,
            // handled by the same catch.
            var parts = version.Split('.');
            var numeric = new int[parts.Length];
            for (var i = 0; i < parts.Length; i++)
            {
                numeric[i] = Convert.ToInt32(parts[i]);
            }

            if (numeric[0] < 4)
            {
                //UC Server < 4.x, this is not supported
                return false;
            }
            else if (numeric[0] == 4)
            {
                if (numeric[1] < 1)
                {
                    //UC Server < 4.1.x, this is not supported
                    return false;
                }

                if (numeric[1] == 1 && numeric[2] < 12)
                {
                    //UC Server 4.1.x < 4.1.12, UCServer is to old
                    return false;
                }
            }
            return true;
        }

        /// <summary>Verifies the connection to the UC server und check th datavase settings.</summary>
        /// <param name="databaseSettings">The database settings.</param>
        /// <param name="message">The error message.</param>
        /// <param name="errorCode">If the ucserver returns an ErrorCode this contains the ucserver error code</param>
        /// <returns>true if the UC Server ok otherwise false</returns>
        private bool VerifyUcServerConnection(out MelmeDex.DataSource.UCServer.AnalyticsDatabaseManagerSettings databaseSettings, out string message, out int errorCode)
        {
            // All outputs are defaulted first. The steps run in order: host/port format, server
            // version, minimum version, database settings, database engine. Only full success sets
            // connection status 1 and returns true. Each handled failure sets status 0 with a
            // message and code; the exception path leaves the status as it was.
            errorCode = 0;
            message = "";
            databaseSettings = null;

            var connectionSTR = ConfigurationManager.GetUcServerConnection();
            _log.Trace("Conntion to ucserver is {0}", connectionSTR);
            //Überprüfe die Server URL
            int number;
            // "host:5000" splits into two parts with a numeric port and passes. "host" gives one
            // part and "host:abc" a non-numeric port, both reported as code 11001. This format
            // check runs only when the layer reports a working connection; otherwise execution
            // goes on to the version probe.
            var split = connectionSTR.Split(':');
            if (_ucServerAccessLayer != null && _ucServerAccessLayer.VerifyUCServerConnection())
            {
                //Überprüfe den FormatyderServerUL
                if (split.Length < 2)
                {
                    message = "Hostname or port für ucServer connection is invalid.";
                    errorCode = 11001;
                    ConfigurationManager.SetUCServerConnectionStatus(0);
                    _log.Error(message);
                    return false;
                }

                if (!Int32.TryParse(split[1], out number))
                {
                    message = "Invalid portnumber";
                    errorCode = 11001;
                    ConfigurationManager.SetUCServerConnectionStatus(0);
                    _log.Error(message);
                    return false;
                }
            }

            try
            {
                _log.Trace("Get ServerVersion over _ucServerAccessLayer");
                // Without a layer the license drops to TRAIL and false is returned with an empty
                // message, code 0 and no status change.
                if (_ucServerAccessLayer == null)
                {
                    _licenseInfo = enumJallavikAnalyticServicesMode.TRAIL;
                    return false;
                }
                UCServerErrorInfo ErrorInfo;
                // The version probe is the first server call, and any error it reports stops the
                // check.
                var sversion = _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetServerVersion(out ErrorInfo);
                if (ErrorInfo != null)
                {
                    _licenseInfo = enumJallavikAnalyticServicesMode.TRAIL;
                    // The server's result code is used as it stands, except -2, which is logged
                    // with the server's text and then replaced by 11001 so that the host/port
                    // message applies.
                    errorCode = (int)ErrorInfo.lResult;

                    if (errorCode == -2) //Falscher UC-Server Error Code -2
                    {
                        _log.Error("The following error occured: {0} - {1}", errorCode, ErrorInfo.sError);
                        errorCode = 11001;
                    }
                    // Code 1 means a protocol mismatch, 11001 a bad host or port; any other code
                    // carries the server's own error text.
                    if (errorCode == 1)
                    {
                        message = "The protocol Version of the UCServer is invalid.\n Only PCE 4 or PCE 5 is supported!";
                    }
                    else if (errorCode == 11001)
                    {
                        message = "Hostname or port für ucServer connection is invalid.";
                    }
                    else
                    {
                        message = ErrorInfo.sError;
                    }
                    ConfigurationManager.SetUCServerConnectionStatus(0);
                    _log.Error("Error occured during get server Version, errorcode:{0}, Message. {1}", errorCode, message);
                    return false;
                }

                // prüfen ob sversion at least UC 4.1.12
                if (!String.IsNullOrEmpty(sversion))
                {
                    // A server older than 4.1.12 is rejected with code -2, which is this method's
                    // own code for a too-old version and not the server's -2.
                    if (!CheckUcServerVersion(sversion))
                    {
                        _log.Error("The UCServer is to old, current version: {0}", sversion);
                        message = "The version of the UCServer must be minimum version 4.1.12, older versions are not supported!";
                        errorCode = -2;
                        ConfigurationManager.SetUCServerConnectionStatus(0);
                        return false;
                    }

                    //Databasesettings holen
                    if (_ucServerAccessLayer != null && _ucServerAccessLayer.Create(ConfigurationManager.GetIConfigurationMangerUCServer()).GetDatabaseManagerSettings(ref databaseSettings, ref ErrorInfo))
                    {
                        if (databaseSettings.sEngine == "jet")
                        {
                            //Microsoft Access Datenbank
                            _log.Error("The UCServer work with a Microsoft Access Database, this database is not supported fur Analytics.");
                            message = "The Microsoft Access Database is not supported for Analytics!";
                            errorCode = -3;
                            ConfigurationManager.SetUCServerConnectionStatus(0);
                            return false;
                        }
                        else
                        {
                            ConfigurationManager.SetUCServerConnectionStatus(1);
                            return true;
                        }
                    }
                    else
                    {
                        // When the settings cannot be read, the message and code come from the
                        // error info filled by this call, and the method ends with status 0 below.
                        message = ErrorInfo.sError;
                        errorCode = (int)ErrorInfo.lResult;
                        _log.Error("Can´t read GetDatabaseManagerSettings from the ucserver. Message: {0}´, errorCode: {1}", message, errorCode);
                    }
                }
                else
                {
                    // An empty version with no error falls through to status 0 and false, with an
                    // empty message and code 0.
                    _log.Trace("ServerVersion is empty or null.");
                }
                ConfigurationManager.SetUCServerConnectionStatus(0);
                return false;
            }
            catch (Exception e)
            {
                // Any exception during these steps is reported as code -11 with the exception's
                // message, and the connection status is not changed.
                _log.ErrorException("Error occured during VerifyUcServerConnection: ", e);
                message = e.Message;
                errorCode = -11;
            }

            return false;
        }

        public IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
        {
            // Work happens only when the array contains "UCSERVER" exactly, since the comparison
            // is case-sensitive; otherwise an empty array is returned. When it does, the result
            // has one entry holding the connection state, message and code.
            List<IDiagnosticInfo> infos = new List<IDiagnosticInfo>();

            if (diagnosticContextValue.Contains("UCSERVER"))
            {
                _log.Debug("DiagnosticTool Aufruf, UCSERVER wird verarbeitet");

                AnalyticsDatabaseManagerSettings dbSettings;
                string message;
                int errorCode;

                var checkUcServerConnection = VerifyUcServerConnection(out dbSettings, out message, out errorCode);
                // The entry's state, message and code come straight from the connection check.
                var ucServerDiagnoseItem = new DiagnosticInfo("UcServer", (checkUcServerConnection) ? DiagnosticInfo.State.Ok : DiagnosticInfo.State.Error, message, errorCode);

                if (checkUcServerConnection)
                {
                    // Check License
                    enumJallavikAnalyticServicesMode license = CheckAnalyticsLicense();

                    //Check whether a data migration is necessary
                    IAnalyticsDatabaseDatasource ds = (IAnalyticsDatabaseDatasource)(new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.ANALYTICS_DATABASE));
                    // The license and migration details are added only after a successful check,
                    // which also guarantees dbSettings is non-null because its engine was already
                    // read.
                    long rows = 0;
                    bool migrate = false;
                    try
                    {
                        // A missing database source or an exception from the migration check both
                        // report "dataMigrationNecessary:False"; the row count is not reported.
                        migrate = ds != null && ds.MigrateOfDatasNecessary(out rows);
                    }
                    catch (Exception)
                    { }

                    // Each parameter is a "key:value" string built from the database settings, the
                    // license mode and the migration flag.
                    string[] values = new string[]
                    {
                        "type:"+dbSettings.sEngine,
                        "dbServer:"+dbSettings.sServer,
                        "database:"+ dbSettings.sDatabaseName,
                        "user:"+dbSettings.sLoginName,
                        "license:"+license.ToString(),
                        "dataMigrationNecessary:"+ migrate.ToString()
                    };
                    ucServerDiagnoseItem.AddParameters = values;
                }
                infos.Add(ucServerDiagnoseItem);
            }

            return infos.ToArray();
        }

        /// <summary>
        /// Column names shared by CreateTeamGroupDataset and the methods that read the tables.
        /// Several methods use the same names as literal strings ("Name", "GroupID", "SipAddress",
        /// "MembersCanViewJournal "), so changing a value here means changing those literals too.
        /// Groups.ColumnGroupName and Members.Name are both "Name", but in different tables.
        /// </summary>
        private class Columns
        {
            /// <summary>Group Columns</summary>
            public class Groups
            {
                /// <summary>Groupid</summary>
                public const string ColumnGroupID = "GroupID";

                /// <summary>Groupname</summary>
                public const string ColumnGroupName = "Name";

                /// <summary>Gruppenpfadder</summary>
                public const string ColumnGroupDNPath = "DNPath";

                /// <summary>The LeaderI nfo</summary>
                public const string LeaderDN = "LeaderDN";

                /// <summary>The members can view journal</summary>
                public const string MembersCanViewJournal = "MembersCanViewJournal ";

                /// <summary>The co leader DN</summary>
                public const string CoLeaderDN = "CoLeaderDN";

                /// <summary>The group right primary</summary>
                public const string GroupRightPrimary = "GroupRightPrimary";

                /// <summary>The group right secondary</summary>
                public const string GroupRightSecondary = "GroupRightSecondary";

                /// <summary>The group right presence</summary>
                public const string GroupRightPresence = "GroupRightPresence";

                /// <summary>The group leader right primary</summary>
                public const string GroupLeaderRightPrimary = "GroupLeaderRightPrimary";

                /// <summary>The group leader right secondary</summary>
                public const string GroupLeaderRightSecondary = "GroupLeaderRightSecondary";

                /// <summary>The group leader right presence</summary>
                public const string GroupLeaderRightPresence = "GroupLeaderRightPresence";
            }

            /// <summary>Spaltendefinitionen für die Memberinformationen</summary>
            public class Members
            {
                /// <summary>Memberdnpath</summary>
                public const string MemberDN = "MemberDN";

                /// <summary>FieldID</summary>
                public const string GroupID = "GroupID";

                /// <summary>Groupname</summary>
                public const string GroupName = "GroupName";

                /// <summary>Username</summary>
                public const string Name = "Name";

                /// <summary>The SIP address</summary>
                public const string SIPUri = "SIPUri";

                /// <summary>SAMAccountName</summary>
                public const string SAMAccountName = "SAMAccountName";

                /// <summary>Displayname</summary>
                public const string DisplayName = "DisplayName";
            }

            /// <summary>The Account informatione colums</summary>
            public class AccountInformation
            {
                /// <summary>The user ID</summary>
                public const string UserID = "UserID";

                /// <summary>The user login name</summary>
                public const string UserLoginName = "UserLoginName";

                /// <summary>NT-Useraccountname</summary>
                public const string SAMAccountName = "SAMAccountName";

                /// <summary>The SIP</summary>
                public const string SIP = "SipAddress";

                /// <summary>The account check validation</summary>
                public const string AccountCheckValidation = "AccountCheckValidation";

                /// <summary>The account valid</summary>
                public const string AccountValid = "AccountValid";

                /// <summary>The hash of the last verified password</summary>
                public const string PasswordHash = "PasswordHash";
            }
        }
    }
}
