/*
 * Declares the layer that talks to the UC server, set up through Init or Create with a
 * configuration manager. Query methods deliver their results through out parameters;
 * GetServerVersion and GetDatabaseManagerSettings also hand back a UCServerErrorInfo.
 * VerifyCredentials returns the contact ID and SIP address for a login.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace MelmeDex.DataSource
{
    public interface IJallavikUcServerAccessLayer
    {

        void Reset();
		
		void Init(SDK.IConfigurationMangerUCServer configManager);
		
		bool VerifyUCServerConnection();
		
		String GetServerVersion(out UCServer.UCServerErrorInfo error);
		
		bool GetUserGroupAndProfilesFromServer(out List<UCServer.AnalyticsGroupProfile> groups, out List<UCServer.AnalyticsUserProfile> users);
		
		bool GetLicensedFeatureCount(out UCServer.AnalyticsLicensedFeatureCount licensedFeatureCount);

		bool GetDatabaseManagerSettings(out UCServer.AnalyticsDatabaseManagerSettings databaseSettings, out UCServer.UCServerErrorInfo error);
		 
		bool VerifyCredentials(String username, String pwd, out String contactID, out String sipAddress);

        IJallavikUcServerAccessLayer Create(SDK.IConfigurationMangerUCServer configManager);
        
    }
}
