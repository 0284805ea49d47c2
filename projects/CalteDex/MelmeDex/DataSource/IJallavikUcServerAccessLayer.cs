using System.Collections.Generic;

using MelmeDex.DataSource.UCServer;
using CalteDex;

namespace MelmeDex.DataSource
{
	/// <summary>
	/// Contract to a communication server; implementations report failure via bool results or
	/// UCServerErrorInfo instead of exceptions where the signature offers one.
	/// </summary>
	public interface IJallavikUcServerAccessLayer
	{
        /// <summary>
        /// Contract only; what state is dropped depends on the implementation.
        /// </summary>
        void Reset();

        /// <summary>
        /// Initializes the specified configuration manager.
        /// </summary>
        /// <param name="configManager">The configuration manager.</param>
        void Init(IConfigurationMangerUCServer configManager);

        /// <summary>
        /// Method to verify if external UCServer connection exists.
        /// </summary>
        /// <returns></returns>
        bool VerifyUCServerConnection();

        /// <summary>
        /// Method to verify if given credentials are valid.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="pwd"></param>
        /// <param name="contactID"></param>
        /// <returns></returns>
        bool VerifyCredentials(string username, string pwd, out string contactID, out string sipAddress);

        /// <summary>
        /// Both lists are out parameters, so they are assigned even when the call returns false.
        /// </summary>
        bool GetUserGroupAndProfilesFromServer(out List<AnalyticsGroupProfile> groups, out List<AnalyticsUserProfile> users);

        /// <summary>
        /// Gets the licensed features information from.
        /// </summary>
        /// <param name="licensedFeatureCount">The license feature count.</param>
        /// <returns></returns>
        bool GetLicensedFeatureCount(out AnalyticsLicensedFeatureCount licensedFeatureCount);

        /// <summary>
        /// Gets the database manager settings from pro/Server
        /// </summary>
        /// <param name="databaseSettings"></param>
        /// <param name="error">Error information</param>
        /// <returns></returns>
        bool GetDatabaseManagerSettings(out AnalyticsDatabaseManagerSettings databaseSettings, out UCServerErrorInfo error);

        /// <summary>
        /// Get the db settings.
        /// </summary>
        /// <returns></returns>
        CallJournalSettings GetPhoneJournalSettings(out UCServerErrorInfo ucerror);

        /// <summary>
        /// Creates this instance.
        /// </summary>
        /// <returns></returns>
        IJallavikUcServerAccessLayer Create(IConfigurationMangerUCServer configManager);

        /// <summary>
        /// Gets version information from ProLogue server.
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        string GetServerVersion(out UCServerErrorInfo error);
	}
}
