/*
 * Wraps the conversation controller of the user's client so callers can receive filtered
 * conversation events, create, enter, continue and leave conversations, send messages and
 * statuses, and query, mark or delete conversation logs. GetEvents must run first: it builds the
 * event filter and subscribes to the controller, and the handler then forwards only events whose
 * type is not in that filter. Controller calls report an ErrorInfo through an out value, and on
 * failure it is copied into the user's LastError before the flag, null or empty result is
 * returned. Continue and GetConversationParties first look up the conversation's own log entry to
 * reuse its party lists.
 */
using System;
using System.Collections.Generic;
using NLog;
using RennoTro.EventingArgs;
using RennoTro.Model;
using RennoTro.Eventing;

namespace RennoTro
{
    public class Conversation
    {
        /// <summary>
        /// Supplies the client, contact id and user id for every call, and receives failures
        /// through LastError.
        /// </summary>
        private User m_User;

        public event ConversationControllerEvent ConversationEvent;

        /// <summary>
        /// Event types held here are dropped by the handler instead of forwarded; null until
        /// GetEvents runs.
        /// </summary>
        private RennoTro.Eventing.FilterEvents<ConversationEventType> m_filterevents;
        internal Conversation(User user)
        {
            m_User = user;
        }

        ~Conversation()
        {
            CleanUp();
        }

        public void GetEvents()
        {
            try
            {
                // Created before the null checks, so the filter exists whenever the handler can
                // fire, and each call replaces it, discarding types added to the previous filter.
                m_filterevents = new FilterEvents<ConversationEventType>();
                if (m_User == null)
                {
                    m_Log.Warn("GetEvents - User is null!");
                    return;
                }
                if (m_User._Client == null)
                {
                    m_Log.Warn("GetEvents - Client is null!");
                    return;
                }
                if (m_User._Client._ConversationController == null)
                {
                    m_Log.Warn("GetEvents - ConversationController is null!");
                    return;
                }
                //register for event
                m_User._Client._ConversationController.ConversationEvent += new ConversationControllerEvent(_ConversationController_ConversationEvent);
            }
            catch (Exception ex)
            {
                string strMessage = String.Format("ControllerException: {0} at {1}", ex.Message, ex.StackTrace);
                m_Log.ErrorException(strMessage, ex);
            }
        }

        internal void CleanUp()
        {
        }

        private void _ConversationController_ConversationEvent(object o, ConversationEventArgs e)
        {
            // Events whose type the filter contains stop here; all others go to this object's
            // subscribers with the original sender.
            if (!m_filterevents.Contains(e.EventType))
            {
                if (ConversationEvent != null)
                {
                    ConversationEvent(o, e);
                }
            }
        }

        /// <summary>
        /// Returns null until GetEvents has run, and a different instance after each further
        /// GetEvents call.
        /// </summary>
        public FilterEvents<ConversationEventType> FilterEvents
        {
            get
            {
                return m_filterevents;
            }
        }

        public bool SendStatus(
            ConversationParty receiverParty,
            string conversationId,
            E_CONVERSATION_STATUS_EVENT eConversationStatus)
        {
            // The sender party carries only the user's contact id; receiverParty may be null, as
            // Enter, Leave and LeaveAutomatic pass it.
            ConversationParty senderParty = new ConversationParty(m_User.sContactId);
            ErrorInfo err;
            bool bSend = m_User._Client._ConversationController.SendConversationStatus(senderParty, receiverParty, conversationId, eConversationStatus, out err);
            if (!bSend)
            {
                m_User.LastError = err;
            }
            return bSend;
        }


        public bool SendStatus(ConversationStatusInformation statusInfo)
        {
            if (statusInfo == null)
            {
                // Rejected before any controller call, so LastError is left untouched.
                throw new ArgumentNullException("statusInfo");
            }
            ErrorInfo err;
            bool bSend = m_User._Client._ConversationController.SendConversationStatus(statusInfo, out err);
            if (!bSend)
            {
                m_User.LastError = err;
            }
            return bSend;
        }


        public bool SendMessage(string conversationId, string messageId, string messageBody)
        {
            // The sender gets a display name only when the user's own contact has a remote
            // contact; otherwise it carries just the contact id.
            Contact contactMe = m_User.GetMyContact();
            ConversationParty senderParty = new ConversationParty(contactMe.sContactId);
            if (contactMe.remoteContact != null)
            {
                senderParty.sDisplayName = contactMe.remoteContact.sDisplayName;
            }

            ErrorInfo err;
            bool bSend = m_User._Client._ConversationController.SendConversationMessage(senderParty, conversationId, messageId, messageBody, out err);
            if (!bSend)
            {
                m_User.LastError = err;
            }
            return bSend;
        }

        

        public bool SendMessage(ConversationMessageInformation messageInfo)
        {
            if (messageInfo == null)
            {
                throw new ArgumentNullException("messageInfo");
            }
            ErrorInfo err;
            bool bSend = m_User._Client._ConversationController.SendConversationMessage(messageInfo, out err);
            if (!bSend)
            {
                m_User.LastError = err;
            }
            return bSend;
        }
        
        public bool SendMessageReadStatus(string conversationId, string messageId)
        {
            ConversationParty senderParty = new ConversationParty(m_User.sContactId);
            ErrorInfo err;
            bool bSend = m_User._Client._ConversationController.SendMessageReadStatus(senderParty, conversationId, messageId, out err);
            if (!bSend)
            {
                m_User.LastError = err;
            }
            return bSend;
        }


        /// <summary>
        /// Enter, Leave and LeaveAutomatic differ only in the status event they send, each with no
        /// receiver party.
        /// </summary>
        public bool Enter(string conversationId)
        {
            return SendStatus(null, conversationId, E_CONVERSATION_STATUS_EVENT.ENTER);
        }

        public bool Leave(string conversationId)
        {
            return SendStatus(null, conversationId, E_CONVERSATION_STATUS_EVENT.LEAVE);
        }

        public bool LeaveAutomatic(string conversationId)
        {
            return SendStatus(null, conversationId, E_CONVERSATION_STATUS_EVENT.LEAVE_AUTOMATED);
        }

        public bool Create(ConversationParty receiverParty, ref string conversationId)
        {
            Contact contactMe = m_User.GetMyContact();
            ConversationParty senderParty = new ConversationParty(contactMe.sContactId);
            // The creator is marked as conversation administrator, unlike in the overload that
            // takes a list of receivers.
            senderParty.bConversationAdmin = true;
            if (contactMe.remoteContact != null)
            {
                senderParty.sDisplayName = contactMe.remoteContact.sDisplayName;
            }

            ErrorInfo err;
            // conversationId is passed by reference so a value written by the controller reaches
            // the caller.
            bool bSend = m_User._Client._ConversationController.CreateConversation(m_User.Id, senderParty, receiverParty, "", ref conversationId, out err);
            if (!bSend)
            {
                m_User.LastError = err;
            }
            return bSend;
        }

        public bool Continue(string conversationId)
        {
            // Without a log entry for this id the call falls back to a plain Enter status.
            ConversationLog log = GetConversationLogEntry(conversationId);
            if (log == null)
            {
                return Enter(conversationId);
            }
            
            ConversationParty party = new ConversationParty(m_User.sContactId);
            
            ErrorInfo err;
            // Continues with every party ever recorded in the log entry, not only the last set of
            // parties.
            bool bSend = m_User._Client._ConversationController.ContinueConversation(party, log.listAllConversationParties, "", conversationId, out err);
            if (!bSend)
            {
                m_User.LastError = err;
            }
            return bSend;
        }

        public bool Create(List<ConversationParty> receiverParties, ref string conversationId)
        {
            // This sender has neither the administrator mark nor a display name.
            ConversationParty senderParty = new ConversationParty(m_User.sContactId);

            ErrorInfo err;
            bool bSend = m_User._Client._ConversationController.CreateConversation(m_User.Id, senderParty, receiverParties, "", ref conversationId, out err);
            if (!bSend)
            {
                m_User.LastError = err;
            }
            return bSend;
        }

        /// <summary>
        /// Returns a list of parties of a specific conversation
        /// </summary>
        public List<ConversationParty> GetConversationParties(string conversationId, bool allParties)
        {
            // Returns null both when the lookup fails and when no entry carries this id;
            // allParties picks the full party list over the last one.
            ConversationLog log = GetConversationLogEntry(conversationId);
            if (log == null)
            {
                return null;
            }
            List<ConversationParty> parties = allParties ? log.listAllConversationParties : log.listLastConversationParties;
            return parties;
        }


        public bool SendSmsMessage(string receiverPhoneNumber, string message)
        {
            //Create Party
            string conversationId = "";
            Contact contactMe = m_User.GetMyContact();
            ConversationParty senderParty = new ConversationParty(contactMe.sContactId);
            senderParty.bConversationAdmin = true;

            // The receiver has an empty contact id and is addressed only by phone number with the
            // SMS address type.
            ConversationParty senderSmsParty = new ConversationParty("")
            {
                sAddress = receiverPhoneNumber,
                eAddressType = E_CONVERSATION_ADDRESSTYPE.SMS
            };

            ErrorInfo err;
            if (m_User._Client._ConversationController.CreateConversation(m_User.Id,  senderParty, senderSmsParty, "", ref conversationId, out err))
            {
                // LastError takes the create call's error value even on success, and is later
                // overwritten with the send call's value.
                m_User.LastError = err;
                //Send message
                string messageId = Guid.NewGuid().ToString();
                bool retVal = m_User._Client._ConversationController.SendConversationMessage(senderParty,
                    conversationId,
                    messageId,
                    message,
                    out err);      
                //Leave Conversation
                SendStatus(null, conversationId, E_CONVERSATION_STATUS_EVENT.LEAVE);

                m_User.LastError = err;

                // The return value reflects only the send call.
                return retVal;
            }
            else
            {
                m_User.LastError = err;
                return false;
            }

        }


        public List<ConversationLog> GetLog(string conversationID, DateTime? datefrom, DateTime? dateto)
        {
            ConversationLogFilter conversationLogFilter = new ConversationLogFilter();
                        // A null start means from DateTime.MinValue and a null end means the
                        // current UTC time, so GetLog(null, null, null) covers the full range up
                        // to now.
                        datefrom = datefrom ?? DateTime.MinValue;
            dateto = dateto ?? DateTime.UtcNow;
            conversationLogFilter.boAppendAnyUnreadMessage = false;
            // With a null id no id list is set on the filter.
            if (conversationID != null)
            {
                conversationLogFilter.listsConversationIDs = new List<String> { conversationID };
                conversationLogFilter.boAppendAnyUnreadMessage = false;
            }
            conversationLogFilter.dateUTCTimeStart = (datefrom != null) ? datefrom.Value :   DateTime.MinValue;

            conversationLogFilter.dateUTCTimeEnd = dateto.Value;

     
            conversationLogFilter.sFilter = "";
            
            conversationLogFilter.boOnlyUnread = false;

            conversationLogFilter.boAppendOnlineConversationsMatchingConversationIDs = true;

            List<ConversationLog> conversationLogs = new List<ConversationLog>();
            // Returns null on failure and the filled list otherwise, so callers can tell a failed
            // query from an empty one.
            if (GetLog(conversationLogFilter, false, ref conversationLogs))
            {
                return conversationLogs;
            }

            return null;
        }


        public bool GetLog(ConversationLogFilter conversationLogQuery,  
            bool bOverviewOnly,
            ref List<ConversationLog> conversationLogs)
        {
            ErrorInfo err;
            
            bool retVal = m_User._Client._ConversationController.GetLog(conversationLogQuery,
                                         bOverviewOnly, ref conversationLogs, out err);
            if (!retVal)
            {
                m_User.LastError = err;
            }

            return retVal;
        }
        
        
        /// <summary>
        /// On failure the list is cleared and returned empty, so only LastError distinguishes
        /// failure from an empty result.
        /// </summary>
        public List<ConversationLog> GetLog(ConversationLogFilter conversationLogQuery,  
            bool bOverviewOnly)
        {
            ErrorInfo err;
            List<ConversationLog> conversationLogs = new List<ConversationLog>();
            bool retVal = m_User._Client._ConversationController.GetLog(conversationLogQuery,
                bOverviewOnly,
                                         ref conversationLogs, out err);
            if (!retVal)
            {
                m_User.LastError = err;
                conversationLogs.Clear();
            }

            return conversationLogs;
        }

        
        /// <summary>
        /// Queries from the Unix epoch up to now for one id and returns the first entry whose id
        /// matches exactly, or null.
        /// </summary>
        private ConversationLog GetConversationLogEntry(string conversationID)
        {
            ConversationLogFilter conversationLogQuery = new ConversationLogFilter()
            {
                dateUTCTimeEnd = DateTime.UtcNow,
                dateUTCTimeStart = new DateTime(1970, 1, 1),
                sFilter = ""
            };

            // Adds to the list the filter already holds, relying on ConversationLogFilter to
            // create listsConversationIDs itself.
            conversationLogQuery.listsConversationIDs.Add(conversationID);
            conversationLogQuery.boOnlyUnread = false;
            conversationLogQuery.boAppendOnlineConversationsMatchingConversationIDs = true;
            List<ConversationLog> conversationLogs = new List<ConversationLog>();
            ErrorInfo err;
            if (m_User._Client._ConversationController.GetLog(conversationLogQuery,
                                         false, ref conversationLogs, out err))
            {
                // Entries for other conversations are removed before the first one is taken.
                conversationLogs.RemoveAll(l => l.sConversationID != conversationID);
                if (conversationLogs.Count > 0)
                {
                    return conversationLogs[0];
                }
            }
            // Reached both after a failed query and after a successful one with no matching entry,
            // and LastError is set in both cases.
            m_User.LastError = err;
            return null;

        }

        /// <summary>
        /// Sends a delete status naming the conversation both as its conversation id and as the
        /// only entry in the id list.
        /// </summary>
        public bool RemoveConversationLog(string conversationID)
        {
            ConversationStatusInformation statusInfo = new ConversationStatusInformation();
            statusInfo.ConversationStatusEvent = E_CONVERSATION_STATUS_EVENT.CONVERSATIONSDELETE;
            statusInfo.sConversationID = conversationID;
            statusInfo.senderParty = new ConversationParty(m_User.sContactId);
            statusInfo.dateTimeSent = DateTime.UtcNow;
            statusInfo.sListIDs.Add(conversationID);

            ErrorInfo err;
            bool retVal = m_User._Client._ConversationController.SendConversationStatus(statusInfo, out err);
            if (!retVal)
            {
                m_User.LastError = err;
            }

            return retVal;
        }

        /// <summary>
        /// Same shape as RemoveConversationLog, but the status marks the conversation as read.
        /// </summary>
        public bool SetConversationLogRead(string conversationID)
        {
            ConversationStatusInformation statusInfo = new ConversationStatusInformation();
            statusInfo.ConversationStatusEvent = E_CONVERSATION_STATUS_EVENT.CONVERSATIONSREAD;
     
            statusInfo.senderParty = new ConversationParty(m_User.sContactId);
            statusInfo.dateTimeSent = DateTime.UtcNow;
            statusInfo.sListIDs.Add(conversationID);
            statusInfo.sConversationID = conversationID;

            ErrorInfo err;
            bool retVal = m_User._Client._ConversationController.SendConversationStatus(statusInfo, out err);
            if (!retVal)
            {
                m_User.LastError = err;
            }

            return retVal;
        }

        /// <summary>
        /// Records the error whenever the controller reports one, yet still returns the
        /// controller's count unchanged.
        /// </summary>
        public long? GetUnreadMessageCount(bool bForceRefresh)
        {
            ErrorInfo err;
            var count = m_User._Client._ConversationController.GetUnreadMessageCount(bForceRefresh, out err);

            if (err != null)
            {
                m_User.LastError = err;
            }
            return count;
        }

        /// <summary>
        /// conversationIds is passed by reference so the controller can fill the caller's list.
        /// </summary>
        public bool GetUnreadIDs(ref List<string> conversationIds)
        {
            ErrorInfo err;
            bool retVal = m_User._Client._ConversationController.GetUnreadIDs(ref conversationIds, out err);
            if (!retVal)
            {
                m_User.LastError = err;
            }
            return retVal;
        }

        private static Logger m_Log = NLog.LogManager.GetCurrentClassLogger();
    }
}
