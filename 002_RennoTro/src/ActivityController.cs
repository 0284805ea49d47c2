/*
 * Connects client code to the server protocol for activities. The constructor subscribes to the
 * connection's incoming content-push notification. Each notification is turned into a
 * GetActivityContentPushArgs and passed on to the SourceContentPush subscribers, on their own
 * thread where they require it. Two outgoing calls, SetEntryList and SetContentPush, block on the
 * server and report success as a bool, with details in an ErrorInfo. CleanUp must run before the
 * controller is dropped, so that the protocol no longer holds a reference to it.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

using System.ComponentModel;

using NLog;

using RennoTro.Model;

using Com.Garlabex.Asn1.Runtime;

namespace RennoTro
{
    /// <summary>
    /// Uses the client, connection and _syncroot that ControllerBase sets up from the Client passed
    /// in.
    /// </summary>
    internal class ActivityController : ControllerBase
    {
        #region private members
        /// <summary>
        /// One logger is shared by all instances; failed calls and handler exceptions are written
        /// here.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        #endregion

        #region Public events
        /// <summary>
        /// Ereignis für den Empfang eines Contents
        /// </summary>
        public event ActivitySourceContentPushEvent SourceContentPush;


        #endregion // Public events

        #region constructor
        internal ActivityController(Client client)
            : base(client)
        {
            // The subscription keeps this controller alive as long as the protocol object lives,
            // until CleanUp removes it.
            m_Connection.protocol.ActivitySourceContentPush += new BradaZa.ENetROSEInterfaceROSE.asnActivitySourceContentPush(protocol_ActivitySourceContentPush);
        }
        #endregion // constructor

        #region CleanUp Resources
        /// <summary>
        /// Freigabe der Ressourcen
        /// </summary>
        protected internal override void CleanUp()
        {
            // CLEAN UP PROTOCOL 
            m_Connection.protocol.ActivitySourceContentPush -= new BradaZa.ENetROSEInterfaceROSE.asnActivitySourceContentPush(protocol_ActivitySourceContentPush);
            // CLEAN UP BASE
            base.CleanUp();
        }

        #endregion // CleanUp Resources

        #region Protocol Handling
        /// <summary>
        /// Handler für asnActivitySourceContentPush
        /// </summary>
        void protocol_ActivitySourceContentPush(object sender, BradaZa.AsnGetActivityContentPushArgument argument)
        {
            // ++
            GetActivityContentPushArgs actSourceContentPushArgs = new GetActivityContentPushArgs(
                                                                        ((Asn1CharString)argument.u8sAccept).mValue,
                                                                        ((Asn1CharString)argument.u8sFrom).mValue,
                                                                        ((Asn1CharString)argument.u8sContentURL).mValue,
                                                                        new OptionalParameters());
            // --
            lock (_syncroot)
            {
                // Copying the event into a local keeps the null check and the invocation on the
                // same delegate, even if a subscriber detaches meanwhile.
                ActivitySourceContentPushEvent e = this.SourceContentPush;
                if (e != null)
                {
                    // Each handler is called separately, so an exception in one is logged and the
                    // remaining handlers still run.
                    foreach (Delegate del in e.GetInvocationList())
                    {
                        ActivitySourceContentPushEvent ev = (ActivitySourceContentPushEvent)del;
                        // Target is the object that owns the handler method; it is null for static
                        // handlers, which are then called directly.
                        ISynchronizeInvoke target = ev.Target as ISynchronizeInvoke;

                        try
                        {
                            // Marshalling happens only when the target reports that the current
                            // thread is the wrong one; otherwise the handler runs on the
                            // protocol's thread.
                            if (target != null && target.InvokeRequired)
                            {
                                // Invoke waits until the target thread has run the handler, and
                                // _syncroot stays locked all that time.
                                target.Invoke(ev, new object[] { this, actSourceContentPushArgs });
                            }
                            else
                            {
                                ev(this, actSourceContentPushArgs);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions are not rethrown, so the protocol never sees a
                            // subscriber's failure.
                            m_Log.Error("protocol_ActivitySourceContentPush: {0} at {1}", ex.Message, ex.StackTrace);
                        }
                    }
                }
            }
        }
        #endregion // Protocol Handling

        #region Funktionen

        /// <summary>
        /// Funktion zum Setzen einer Liste von Aktivitäten für einen Besitzer am Server.
        /// </summary>
        /// <returns>Success</returns>
        internal bool SetEntryList(
            int iOperation,
            string sOwner,
            List<ActivityEntry> activitiesList,
            string datasource,
            out ErrorInfo error4User)
        {
            // Stays null on success; every failure path assigns it before logging.
            error4User = null;

            // erzeugen Argument
            BradaZa.AsnActivitiesSetEntry[] entries = new BradaZa.AsnActivitiesSetEntry[activitiesList.Count];
            // The position in entries follows the list order; three entries fill slots 0, 1 and 2.
            // An empty list sends an empty sequence.
            int i = 0;
            foreach (ActivityEntry a in activitiesList)
            {
                entries[i] = a.GetAsnObject();
                ++i;
            }
            BradaZa.SEQActivityList accs = new BradaZa.SEQActivityList(entries);

            BradaZa.AsnActivitiesSetEntryListArgument extAccountListArgument = new BradaZa.AsnActivitiesSetEntryListArgument(
                iOperation,
                sOwner,
                datasource,
                accs);

            // Result
            BradaZa.AsnActivitiesSetEntryListResult asnActivitiesSetEntryListResult = new BradaZa.AsnActivitiesSetEntryListResult();

            // Error
            BradaZa.AsnRequestError asnActivitiesSetEntryListError = new BradaZa.AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnActivitiesSetEntryList {0}", m_Client.ToLogString());
            // The result and error objects are filled by the call; rc decides which one, if
            // either, is meaningful.
            long rc = m_Connection.protocol.Invoke_asnActivitiesSetEntryList(
                                                    extAccountListArgument,
                                                    asnActivitiesSetEntryListResult,
                                                    asnActivitiesSetEntryListError,
                                                    -1);

            // SUCCESS returns at once; APDU_ERROR_LOCAL builds the ErrorInfo from the filled error
            // object; any other code builds it from the code's text.
            switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
            {
                // Erfolgreich
                case Jallavik.Shared.Common.E_PROTOCOLERROR.SUCCESS:
                    {
                        return true;
                    }
                // Abgelehnt
                case Jallavik.Shared.Common.E_PROTOCOLERROR.APDU_ERROR_LOCAL:
                    {
                        error4User = new ErrorInfo(rc, asnActivitiesSetEntryListError, Jallavik.Shared.Common.E_ERRORSOURCE.SERVER);
                        break;
                    }
                default:
                    {
                        // Here rc is passed twice, and the message text comes from GetErrorString
                        // rather than from the server's error object.
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.SERVER);
                        break;
                    }
            }

            // This line is reached only through the two break cases, so error4User is set here.
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
        }

        /// <summary>
        /// Sendet einen Content Inhalt an einen Client.
        /// </summary>
        internal bool SetContentPush(
            string strTo,
            byte[] rgData,
            string strMIME,
            out ErrorInfo error4User)
        {
            // Stays null on success, as in SetEntryList.
            error4User = null;

            // Erzeuge Argument
            BradaZa.AsnSetActivityContentPushArgument iv = new BradaZa.AsnSetActivityContentPushArgument(
                                                                        "",
                                                                        strMIME,
                                                                        strTo,
                                                                        rgData);

            // Result
            BradaZa.AsnSetActivityContentPushResult or = new BradaZa.AsnSetActivityContentPushResult();

            // Error
            BradaZa.AsnRequestError oe = new BradaZa.AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnSetActivityContentPush {0}", m_Client.ToLogString());
            // The result object or is never read afterwards; only rc and, on rejection, oe are
            // used.
            long rc = m_Connection.protocol.Invoke_asnSetActivityContentPush(iv, or, oe, -1);

            // Return codes are mapped exactly as in SetEntryList.
            switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
            {
                // Erfolgreich
                case Jallavik.Shared.Common.E_PROTOCOLERROR.SUCCESS:
                    {
                        return true;
                    }
                // Abgelehnt
                case Jallavik.Shared.Common.E_PROTOCOLERROR.APDU_ERROR_LOCAL:
                    {
                        error4User = new ErrorInfo(rc, oe, Jallavik.Shared.Common.E_ERRORSOURCE.SERVER);
                        break;
                    }
                default:
                    {
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.SERVER);
                        break;
                    }
            }

            // This line is reached only after a break, so error4User is non-null; the client's log
            // string identifies the session.
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;

        }

        #endregion // Funktionen
    }
}
