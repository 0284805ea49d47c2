/*
 * Forwards content-push events from the activity controller of the user's client to this object's
 * SourceContentPush subscribers, and passes entry-list and content-push requests straight to that
 * controller. On failure it stores the controller's ErrorInfo in the user's LastError. GetEvents
 * subscribes the private handler and CleanUp removes it again.
 */
using System;
using System.Collections.Generic;
using NLog;
using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro
{
    public class Activity
    {
        private readonly User m_User;

        internal Activity(User user)
        {
            this.m_User = user;
        }

        public event ActivitySourceContentPushEvent SourceContentPush;

        /// <summary>
        /// Returns after a warning if the user, client or controller is missing. Each successful
        /// call adds one more subscription, so calling it twice forwards every push twice.
        /// </summary>
        public void GetEvents()
        {
            try
            {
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

                if (m_User._Client._ActivityController == null)
                {
                    m_Log.Warn("GetEvents - ActivityController is null!");
                    return;
                }

                m_User._Client._ActivityController.SourceContentPush += new ActivitySourceContentPushEvent(_ActivityController_SourceContentPush);
            }

            catch (Exception ex)
            {
                string strMessage = $"ControllerException: {ex.Message} {m_User.ToLogString()}";
                m_Log.ErrorException(strMessage, ex);
            }
        }

        /// <summary>
        /// A new delegate over the same instance method compares equal to the one added, so this
        /// removes one earlier subscription. A missing user, client or controller ends in the
        /// logged exception.
        /// </summary>
        internal void CleanUp()
        {
            try
            {
                m_User._Client._ActivityController.SourceContentPush -= new ActivitySourceContentPushEvent(_ActivityController_SourceContentPush);
            }

            catch (Exception ex)
            {
                m_Log.ErrorException("Activities CleanUp " + m_User.ToLogString(), ex);
            }
        }

        /// <summary>
        /// Passes sender and arguments on unchanged; with no subscribers the push is dropped.
        /// </summary>
        private void _ActivityController_SourceContentPush(object o, GetActivityContentPushArgs e)
        {
            if (SourceContentPush != null)
            {
                SourceContentPush(o, e);
            }
        }

        public bool SetEntryList(int iOperation, string sOwner, string datasource, List<ActivityEntry> activitiesList)
        {
            ErrorInfo error;
            // The controller takes the entry list before the data source, the reverse of this
            // method's parameter order.
            bool result = m_User._Client._ActivityController.SetEntryList(iOperation, sOwner, activitiesList, datasource, out error);

            if (result == false)
            {
                m_User.LastError = error;
            }
            return result;
        }

        public bool SetContentPush(string strTo, byte[] rgData, string strMIME)
        {
            ErrorInfo error;
            bool result = m_User._Client._ActivityController.SetContentPush(strTo, rgData, strMIME, out error);

            if (result == false)
            {
                m_User.LastError = error;
            }
            return result;
        }

        private static Logger m_Log = NLog.LogManager.GetCurrentClassLogger();
    }
}
