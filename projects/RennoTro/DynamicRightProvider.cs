using System;
using RennoTro.Model;
using NLog;

namespace RennoTro
{
    /// <summary>
    /// Provider for dynamic sub rights. The getter functions not calls the server. The server datas are cached in the <see cref="DynamicRightProviderDatas" />
    /// </summary>
    public class DynamicRightProvider : IDynamicRightProvider
    {
        private static readonly NLog.Logger m_Log = LogManager.GetCurrentClassLogger();
        private Client m_Client;

        /// <summary>
        /// The snapshot is given at construction and never replaced, so the right checks use data
        /// from that moment.
        /// </summary>
        private DynamicRightProviderDatas _providerDataSnapshot;

        /// <summary>
        /// Accessor for datas.
        /// </summary>
        private DynamicRightProviderDatas RightDatas
        {
            get { return _providerDataSnapshot; }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DynamicRightProvider"/> class.
        /// </summary>
        /// <param name="client">The client.</param>
        /// <param name="datas">The datas.</param>
        /// <exception cref="System.ArgumentNullException">client</exception>
        internal DynamicRightProvider(Client client, DynamicRightProviderDatas datas)
        {
            if (client == null)
                throw new ArgumentNullException("client");
            m_Client = client;

            _providerDataSnapshot = datas;
        }

        public DynamicRightProvider(User user, DynamicRightProviderDatas datas)
        {
            if (user == null)
                throw new ArgumentNullException("user");
            m_Client = user._Client;
            _providerDataSnapshot = datas;
        }

        /// <summary>
        /// Returns the possible min right level for the specified <paramref name="contactID" />.
        /// Return <see cref="E_DYNAMIC_RIGHT_LEVEL.LOCKED"/> if the <paramref name="contactID" /> not valid.
        /// </summary>
        /// <param name="contactID"></param>
        /// <returns></returns>
        public E_DYNAMIC_RIGHT_LEVEL PossibleMinRightLevel(string contactID)
        {
            E_DYNAMIC_RIGHT_LEVEL result = E_DYNAMIC_RIGHT_LEVEL.LOCKED;
            // An empty id gives LOCKED without calling the controller.
            if (string.IsNullOrEmpty(contactID))
                return result;
            result = m_Client._DynamicRightsController.GetEffectivMinRightLevel(contactID, RightDatas);
            return result;
        }

        /// <summary>
        /// Simulate the server: Returns the effectiv user rights for the specified <paramref name="userIndividualDynamicRights" />{json:<see cref="RennoTro.Model.DynamicRights" />}.
        /// The <see cref="RennoTro.Model.DynamicRights.sContactID" /> and the cached <see cref="RightDatas" /> are the search arguments.
        /// </summary>
        /// <param name="ownerId">The user id from the current user.</param>
        /// <param name="userIndividualDynamicRights">The user's individual rights.</param>
        /// <returns>
        /// All effectiv dynamic rights for the specified user
        /// </returns>
        public UserDynamicRights GetEffectivRightLevel(string ownerId, DynamicRights userIndividualDynamicRights)
        {
            // Without a contact id, the individual rights are returned unchanged as the effective
            // rights; a null argument throws NullReferenceException here.
            if (string.IsNullOrEmpty(userIndividualDynamicRights.sContactID))
            {
                userIndividualDynamicRights.LogDynamicRights(m_Log);
                return userIndividualDynamicRights;
            }

            string userId = userIndividualDynamicRights.sContactID;
            // The ownerId parameter is not used; the contact id from the rights object selects the
            // user.
            UserDynamicRights result = m_Client._DynamicRightsController.GetEffectivUserRights(userId, RightDatas, userIndividualDynamicRights);
            result.LogDynamicRights(m_Log);
            return result;
        }
    }
}
