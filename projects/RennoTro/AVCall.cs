/*
 * Forwards the client AV controller's call events and STUN/TURN configuration events to
 * subscribers of this object, with the original sender and arguments. GetEvents does nothing until
 * the user's client and its controller exist, so it must be called after they are set up.
 */
using System;
using RennoTro.EventingArgs;

namespace RennoTro
{
    /// <summary>
    /// Audio/video calls of the user: passes the events of the client's AVCallController on.
    /// </summary>
    public class AVCall
    {
        private readonly User m_User;

        public event EventHandler<AVCallEventArgs> AVCallChanged;
        public event EventHandler<STUNandTURNDataEventArgs> STUNandTURNConfigChanged;

        internal AVCall(User user)
        {
            m_User = user;
        }

        public void GetEvents()
        {
            var controller = m_User._Client?._AVCallController;
            if (controller == null)
                return;
            controller.AVCallChanged += OnAVCallChanged;
            controller.STUNandTURNConfigChanged += OnSTUNandTURNConfigChanged;
        }

        /// <summary>
        /// Detaches the same handlers GetEvents attached, so forwarding stops; does nothing when
        /// the client or controller is gone.
        /// </summary>
        internal void CleanUp()
        {
            var controller = m_User._Client?._AVCallController;
            if (controller == null)
                return;
            controller.AVCallChanged -= OnAVCallChanged;
            controller.STUNandTURNConfigChanged -= OnSTUNandTURNConfigChanged;
        }

        private void OnAVCallChanged(object o, AVCallEventArgs e) => AVCallChanged?.Invoke(o, e);

        private void OnSTUNandTURNConfigChanged(object o, STUNandTURNDataEventArgs e) => STUNandTURNConfigChanged?.Invoke(o, e);
    }
}
