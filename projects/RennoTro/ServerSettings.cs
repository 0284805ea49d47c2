using System.Collections.Generic;
using RennoTro;
using RennoTro.Model;

namespace RennoTro
{
    /*!
    * \brief
    * Class for holding common server settings
    */
    public class ServerSettings
    {
        static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Every call goes through m_User._Client, so the user and its client must be set before
        /// any request is made.
        /// </summary>
        User m_User = null;

        /*!
        * \brief
        * Constructor, only including given user
        * 
        * Constructor, only including given user
        * 
        * \param user
        * A valid user instance
        */
        internal ServerSettings(User user)
        {
            m_User = user;
        }


        public void GetEvents()
        {
        }

        internal void CleanUp()
        {
        }

        /// <summary>
        /// Retrieves and returns Licensed Feature Count for implemented funtions
        /// </summary>
        /// <param name="licenseFeatureCount"></param>
        /// <returns></returns>
        public bool GetLicensedFeatureCount(out LicensedFeatureCount licenseFeatureCount)
        {
            ErrorInfo error;
            // On failure the controller's error is copied to the user's LastError. On success
            // LastError keeps its previous value.
            bool bRetValue = m_User._Client._ServerSettingsController.GetLicensedFeatureCount(out licenseFeatureCount, out error);

            if (!bRetValue)
            {
                m_User.LastError = error;
            }

            return bRetValue;
        }

        /// <summary>
        /// Retrieves and returns Dynamic Right for the corrent user
        /// </summary>
        /// <param name="userDynamicRights"></param>
        /// <returns></returns>
        public bool GetSettingsGlobalDynamicRights(out UserDynamicRights userDynamicRights)
        {
            ErrorInfo error;
            bool bRetValue = m_User._Client._ServerSettingsController.GetSettingsGlobalDynamicRights(out userDynamicRights, out error);

            if (!bRetValue)
            {
                m_User.LastError = error;
            }

            return bRetValue;
        }

        /// <summary>
        /// Retrieves and returns Dynamic Right for the groups
        /// </summary>
        /// <param name="userDynamicRights"></param>
        /// <returns></returns>
        public bool GetSettingsDynamicGroupRights(out List<UserDynamicRights> userDynamicRights)
        {
            ErrorInfo error;
            bool bRetValue = m_User._Client._ServerSettingsController.GetSettingsDynamicGroupRights(out userDynamicRights, out error);

            if (!bRetValue)
            {
                m_User.LastError = error;
            }

            return bRetValue;
        }

        /// <summary>
        /// Retrieves and returns Dynamic Right for the individual user settings
        /// </summary>
        /// <param name="userDynamicRights"></param>
        /// <returns></returns>
        public bool GetSettingsDynamicRights(out List<UserDynamicRights> userDynamicRights)
        {
            ErrorInfo error;
            bool bRetValue = m_User._Client._ServerSettingsController.GetSettingsDynamicRights(out userDynamicRights, out error);

            if (!bRetValue)
            {
                m_User.LastError = error;
            }

            return bRetValue;
        }

        /// <summary>
        /// Retrieves meta directory settings 
        /// </summary>
        /// <param name="bEncryptPassword"></param>
        /// <returns></returns>
        public MetaDirectorySettings GetMetaSettings(bool bEncryptPassword = false)
        {
            ErrorInfo error;
            // Success here is judged by a non-null error, not by the return value, so a null
            // result with no error leaves LastError unchanged.
            MetaDirectorySettings retValue = m_User._Client._ServerSettingsController.GetMetaSettings(bEncryptPassword, out error);

            if (error != null)
            {
                m_User.LastError = error;
            }

            return retValue;
        }

        /// <summary>
        /// Retrieves meta phonebook settings 
        /// </summary>
        /// <param name="bEncryptPassword"></param>
        /// <returns></returns>
        public MetaDirectorySettings GetMetaPhonebookSettings(bool bEncryptPassword = false)
        {
            ErrorInfo error;
            MetaDirectorySettings retValue = m_User._Client._ServerSettingsController.GetMetaPhonebookSettings(bEncryptPassword, out error);

            if (error != null)
            {
                m_User.LastError = error;
            }

            return retValue;
        }

        /// <summary>
        /// Stores Registration for push notification
        /// </summary>
        /// <param name="registerPushArgument"></param>
        /// <returns></returns>
        public bool AppsRegisterPush(AppsRegisterPushArgument registerPushArgument)
        {
            ErrorInfo errorInfo;
            // Errors follow the same pattern as the rights queries: LastError is set only when the
            // call returns false.
            bool bRetValue = m_User._Client._ServerSettingsController.AppsRegisterPush(registerPushArgument, out errorInfo); 

            if (!bRetValue)
            {
                m_User.LastError = errorInfo;
            }

            return bRetValue;
        }

    }
}
