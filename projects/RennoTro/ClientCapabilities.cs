/*
 * Re-raises the capability changes of the client's ClientCapabilitiesController as this object's
 * CapabilitiesV2Changed, keeping sender and list. GetEvents hooks the controller and CleanUp
 * unhooks it; both do nothing when the user has no client or controller.
 */
using System;
using RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// Client capabilities of the contacts: passes the changes the client's controller receives on.
    /// </summary>
    public class ClientCapabilities
    {
        private readonly User m_User;

        public event EventHandler<ClientCapabilitiesV2List> CapabilitiesV2Changed;

        internal ClientCapabilities(User user)
        {
            m_User = user;
        }

        public void GetEvents()
        {
            var controller = m_User._Client?._ClientCapabilitiesController;
            if (controller != null)
                controller.CapabilitiesV2Changed += OnCapabilitiesV2Changed;
        }

        internal void CleanUp()
        {
            var controller = m_User._Client?._ClientCapabilitiesController;
            if (controller != null)
                controller.CapabilitiesV2Changed -= OnCapabilitiesV2Changed;
        }

        /// <summary>
        /// With no subscriber the change is dropped.
        /// </summary>
        private void OnCapabilitiesV2Changed(object o, ClientCapabilitiesV2List e) => CapabilitiesV2Changed?.Invoke(o, e);
    }
}
