#region Using Directives

using System;
using System.Collections.Generic;

using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using BradaZa;

using RennoTro;
using RennoTro.Model;

#endregion

namespace RennoTro.EventingArgs
{
    /// <summary>
    /// Conversation event type.
    /// </summary>
    public enum ConversationEventType
    {
        /// <summary>
        /// Message status.
        /// </summary>
        CONVERSATION_MESSAGES,

        /// <summary>
        /// Conversation status.
        /// </summary>
        CONVERSATION_STATUS
    }


    /// <summary>
    /// Argument to event ConversationControllerEvent.
    /// </summary>
    public class ConversationEventArgs : System.EventArgs
    {
        #region Attributes

        /// <summary>
        /// Exactly one of m_statusInfos and m_messageInfo is set, matching m_eventType; the other
        /// stays null.
        /// </summary>
        private ConversationEventType m_eventType;
        private List<ConversationStatusInformation> m_statusInfos;
        private ConversationMessageInformation m_messageInfo;
        private OptionalParameters m_optionalParameters = new OptionalParameters();

        #endregion

        #region Constructors

        /// <summary>
        /// A status event can carry several status entries at once, hence the list.
        /// </summary>
        internal ConversationEventArgs(List<ConversationStatusInformation> statusInfo, OptionalParameters optionalParameters)
        {
            // The event type is fixed by which constructor was used and never changes afterward.
            this.m_eventType = ConversationEventType.CONVERSATION_STATUS;
            this.m_optionalParameters = optionalParameters;
            this.m_statusInfos = statusInfo;
        }

        internal ConversationEventArgs(ConversationMessageInformation messageInfo, OptionalParameters optionalParameters)
        {
            this.m_eventType = ConversationEventType.CONVERSATION_MESSAGES;
            this.m_optionalParameters = optionalParameters;
            this.m_messageInfo = messageInfo;
        }

        #endregion

        #region Public accessors

        /// <summary>
        /// Get the event type.
        /// </summary>
        public ConversationEventType EventType
        {
            get { return m_eventType; }
        }

        /// <summary>
        /// Get optional parameters.
        /// </summary>
        private OptionalParameters OptionalParameters
        {
            get { return m_optionalParameters; }
        }

        /// <summary>
        /// Event info(s) about conversation status. Null if event type is message info.
        /// </summary>
        public List<ConversationStatusInformation> StatusInfo
        {
            get
            {
                return m_statusInfos;
            }
        }

        /// <summary>
        /// Event info about conversation message. Null if event type is status info.
        /// </summary>
        public ConversationMessageInformation MessageInfo
        {
            get
            {
                return m_messageInfo;
            }
        }

        #endregion
    }
}
