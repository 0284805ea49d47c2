/*
 * Forwards the content updates of the client's ClientContentXMLController to internal subscribers
 * of UpdateClientContent, with sender and argument unchanged. GetEvents attaches the handler and
 * CleanUp detaches it; when the user has no client or controller, either call leaves things as
 * they are.
 */
using RennoTro.EventingArgs;

namespace RennoTro
{
    /// <summary>
    /// The user's client content as XML: passes the updates of the client's controller on.
    /// </summary>
    internal class ClientContentXML
    {
        private readonly User m_User;

        internal event UpdateClientContentEvent UpdateClientContent;

        internal ClientContentXML(User user)
        {
            m_User = user;
        }

        internal void GetEvents()
        {
            var controller = m_User._Client?._ClientContentXMLController;
            if (controller != null)
                controller.UpdateClientContent += OnUpdateClientContent;
        }

        internal void CleanUp()
        {
            var controller = m_User._Client?._ClientContentXMLController;
            if (controller != null)
                controller.UpdateClientContent -= OnUpdateClientContent;
        }

        private void OnUpdateClientContent(object o, MyUpdateClientContentArgument e) => UpdateClientContent?.Invoke(o, e);
    }
}
