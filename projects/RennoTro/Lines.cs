/*
 * Gives callers CTI line control for one user by passing each call, forward, recording and
 * conference request to the line controller reached through User._Client. A non-null ErrorInfo is
 * stored in User.LastError, except in MonitorStop, which stores it even when null. GetEvents
 * creates the exclusion filter and then subscribes to line change and location change events. Line
 * events reach LineChangedEvent only when their type is not filtered and their line number is in
 * the monitored set, while location events always pass through. MonitorStart and MonitorStop keep
 * that set under its SyncRoot lock, and CleanUp empties monitoring either through the controller
 * or line by line. Infos caches the user's own lines until a line is added or removed.
 */
namespace RennoTro
{
    using Eventing;
    using Jallavik.Shared.Common;
    using Model;
    using NLog;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using RennoTro.EventingArgs;

    public class Lines
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Cached own lines, guarded by lock(this). Null means the next Infos read loads them from
        /// the controller again.
        /// </summary>
        private List<CtiLineInfo> m_Infos;
        private User m_User;
        /// <summary>
        /// Numbers of lines with an active monitor, each held once. Every read and write goes
        /// through this list's ICollection.SyncRoot lock, and the list decides which line events
        /// are forwarded.
        /// </summary>
        private readonly List<string> m_MonitoredLines = new List<string>();
        /// <summary>
        /// Event types to suppress. It is null until GetEvents runs, and each GetEvents call
        /// replaces it with an empty filter.
        /// </summary>
        private FilterEvents<LineChangeEventType> m_FilterEvents;

        /// <summary>
        /// Wird gefeuert wenn sich in der Leitung etwas ändert
        /// </summary>
        public event CtiLineControllerEvent LineChangedEvent;

        /// <summary>
        /// Event wenn der Agent seinen verfügbarkeitsstatus ändert
        /// </summary>
        public event CtiLocationEvent LocationChangedEvent;

        /// <summary>
        /// Stores the user only; no controller is contacted until GetEvents or a request method
        /// runs.
        /// </summary>
        internal Lines(User user)
        {
            this.m_User = user;
        }

        public void GetEvents()
        {
            try
            {
                // The filter exists before either handler is attached, so
                // _LineController_LineChangedEvent never reads a null filter. Types added before a
                // repeated call are lost.
                this.m_FilterEvents = new FilterEvents<LineChangeEventType>();
                if (this.m_User == null)
                {
                    m_Log.Warn("GetEvents - User is null!");
                }
                else if (this.m_User._Client == null)
                {
                    m_Log.Warn("GetEvents - Client is null!");
                }
                else if (m_User._Client._LineController == null)
                {
                    m_Log.Warn("GetEvents - LineController is null!");
                }
                else
                {
                    // Both handlers are attached only when user, client and controller all exist.
                    // Otherwise a warning names the missing link and no line or location events
                    // arrive.
                    m_User._Client._LineController.LineChangedEvent += new CtiLineControllerEvent(this._LineController_LineChangedEvent);
                    m_User._Client._LineController.LocationChangedEvent += new CtiLocationEvent(this._LineController_LocationChangedEvent);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged with message and stack trace and then swallowed.
                string sString = String.Format("ControllerException: {0} at {1}", e.Message, e.StackTrace);
                m_Log.Error(sString, e);
            }
        }

        /// <summary>
        /// Requires m_User and its client to be non-null, since both are read without checks.
        /// </summary>
        internal void CleanUp()
        {
            if (m_User._Client._LineController != null)
                m_User._Client._LineController.LineChangedEvent -= new CtiLineControllerEvent(this._LineController_LineChangedEvent);

            if (m_FilterEvents != null)
                this.m_FilterEvents.Clear();

            // The lock is held through the whole cleanup so no MonitorStart or MonitorStop runs in
            // between. MonitorStop takes the same lock again, which works because C# locks are
            // re-entrant on one thread.
            lock (((ICollection)m_MonitoredLines).SyncRoot)
            {
                // While connected, the controller gets the whole monitored list at once; in any
                // other state each line is stopped through MonitorStop.
                if (m_User._Client.eConnectionStatus == E_STATUSTYP.Connected)
                {
                    if (m_User._Client._LineController != null)
                        m_User._Client._LineController.CleanUp(m_MonitoredLines);
                }
                else
                {
                    // Runs from the end because MonitorStop removes a line on success. With [A, B,
                    // C], i = 2 removes C and i = 1 removes B, so no index shifts under the loop.
                    // A line whose stop fails stays in the list.
                    for (int i = m_MonitoredLines.Count - 1; i >= 0; i--)
                    {
                        this.MonitorStop(m_MonitoredLines[i]);
                    }
                }
            }

        }
        private void _LineController_LineChangedEvent(object o, LineChangeArgs e)
        {
            // Adding or removing a line makes the cached list stale. Clearing it under the same
            // lock as Infos forces the next read to fetch it again.
            if (e.EventType == LineChangeEventType.LINEADDED || e.EventType == LineChangeEventType.LINEREMOVED)
            {
                lock (this)
                {
                    this.m_Infos = null;
                }
            }

            // Example: with only "200" monitored, an event for line "100" is dropped even if its
            // type is not filtered.
            if (!this.m_FilterEvents.Contains(e.EventType) && MonitorLinesContainLinePhoneNumber(e.sLinePhoneNumber))
            {
                // Copying to a local first keeps a concurrent unsubscribe from nulling the
                // delegate between check and call.
                CtiLineControllerEvent de = this.LineChangedEvent;
                if (de != null)
                {
                    de(o, e);
                }
            }
            
        }

        private bool MonitorLinesContainLinePhoneNumber(string sLinePhoneNumber)
        {
            lock (((ICollection)this.m_MonitoredLines).SyncRoot)
            {
                // List lookup with the default string equality, so the number must match a
                // monitored entry exactly, including case.
                return m_MonitoredLines.Contains(sLinePhoneNumber);
            }
        }

        /// <summary>
        /// Location changes ignore both the type filter and the monitored set.
        /// </summary>
        private void _LineController_LocationChangedEvent(object o, LocationChangeArgs e)
        {
            CtiLocationEvent de = this.LocationChangedEvent;
            if (de != null)
            {
                de(o, e);
            }
        }

        /// <summary>
        /// Null until GetEvents runs. Add types after GetEvents to keep them from LineChangedEvent.
        /// </summary>
        public FilterEvents<LineChangeEventType> Events
        {
            get { return m_FilterEvents; }
        }

        public List<CtiLineInfo> Infos
        {
            get
            {
                // The controller is queried while lock(this) is held, so concurrent readers wait
                // for one load instead of each starting their own.
                lock (this)
                {
                    if (this.m_Infos == null)
                    {
                        // With no controller GetOwnCtiPhoneLines returns null, so m_Infos stays
                        // null and the next read tries again.
                        this.m_Infos = this.GetOwnCtiPhoneLines();
                    }
                    return this.m_Infos;
                }
            }
        }

        public List<CtiLineInfo> GetCtiPhoneLines(E_PHONELINE_TYPES lineTypes)
        {
            // Returns null without touching LastError when there is no line controller; the user
            // and client must exist.
            if (m_User._Client._LineController == null)
                return null;

            ErrorInfo error;
            List<CtiLineInfo> infos = m_User._Client._LineController.CtiEnumPhoneLines(true, lineTypes, out error);
            if (error != null)
                m_User.LastError = error;
            return infos;
        }

        public List<CtiLineInfo> GetOwnCtiPhoneLines()
        {
            if (m_User._Client._LineController == null)
                return null;

            ErrorInfo error;
            // The same query as GetCtiPhoneLines, fixed to E_PHONELINE_TYPES.userOwnLines; Infos
            // uses it to fill its cache.
            List<CtiLineInfo> infos = m_User._Client._LineController.CtiEnumPhoneLines(true, E_PHONELINE_TYPES.userOwnLines, out error);
            if (error != null)
                m_User.LastError = error;
            return infos;
        }

        public bool MakeCall(string fromLinePhoneNumber, string toPhoneNumber, bool formatNumber, out string sConnectionId)
        {
            ErrorInfo error;
            // Assumes user, client and controller exist. The new call's connection ID comes back
            // through sConnectionId.
            bool bRet = m_User._Client._LineController.MakeCall(fromLinePhoneNumber, toPhoneNumber, formatNumber, out sConnectionId, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool DropCall(string sConnectionId)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.DropCall(sConnectionId, out error);

            if (error != null)
                m_User.LastError = error;

            return bRet;
        }

        public bool CompleteCall(string sConnectionId)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.CompleteCall(sConnectionId, out error);

            if (error != null)
                m_User.LastError = error;

            return bRet;
        }

        public bool StartRecording(string sConnectionId)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.StartRecording(sConnectionId, out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return bRet;
        }

        public bool SwapHold(string sConnectionId)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.SwapHold(sConnectionId, out error);
            if (error != null)
                m_User.LastError = error;

            return bRet;
        }

        public bool Merge(string sConnectionId1, string sConnectionId2)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.Merge(sConnectionId1, sConnectionId2, out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return bRet;
        }

        public bool DialDigits(string connectionId, string digits)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.DialDigits(connectionId, digits, out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return bRet;
        }

        public bool Hold(bool bSwitch, string sConnectionId)
        {
            ErrorInfo error;
            // The controller takes the connection ID first and the switch second, the reverse of
            // this method's parameter order.
            bool bRet = m_User._Client._LineController.Hold(sConnectionId, bSwitch, out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return bRet;
        }

        public bool AnswerCall(string connectionId)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.AnswerCall(connectionId, out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return bRet;
        }

        public bool PickupCall(string connectionId, string sLinePhoneNumber, string contactId, bool formatNumber)
        {
            ErrorInfo error;
            bool result = m_User._Client._LineController.PickupCall(connectionId, sLinePhoneNumber, 
                                                                    contactId, formatNumber, out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return result;
        }

        public bool ForwardCall(string sLinePhoneNumber, string forwardToNumber, E_LINE_FORWARD_MODE forwardMode)
        {
            ErrorInfo error;
            // The enum mode goes to the controller as its numeric value cast to long.
            bool result = m_User._Client._LineController.ForwardCall(sLinePhoneNumber, 
                                                                     forwardToNumber, 
                                                                     (long)forwardMode, 
                                                                     out error);
            if (error != null)
            {
                m_User.LastError = error;
            }
            return result;

        }

        public bool ForwardCall(string sLinePhoneNumber, string forwardToNumber)
        {
            ErrorInfo error;
            // This overload passes no mode and leaves the choice to the controller.
            bool result = m_User._Client._LineController.ForwardCall(sLinePhoneNumber,
                                                                     forwardToNumber,
                                                                     out error);
            if (error != null)
            {
                m_User.LastError = error;
            }
            return result;
        }

        public bool RemoveForward(string sLinePhoneNumber)
        {
            ErrorInfo error;
            bool result = m_User._Client._LineController.RemoveForward(sLinePhoneNumber, out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return result;
        }

        public bool RemoveForward(string sLinePhoneNumber, long forwardMode, string forwardDestination)
        {
            ErrorInfo error;
            // Takes the mode as a raw long, matching the value ForwardCall sends, plus the
            // destination to clear.
            bool result = m_User._Client._LineController.RemoveForward(sLinePhoneNumber,
                                                                       forwardMode,
                                                                       forwardDestination,
                                                                       out error);
            if (error != null)
            {
                m_User.LastError = error;
            }
            return result;
        }

        public bool SetDoNotDisturb(string sLinePhoneNumber, bool bSwitch)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.CtiLineSetDoNotDisturb(sLinePhoneNumber, bSwitch, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool RedirectCall(string contactId, string connectionId, string redirectToNumber, bool formatNumber)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.RedirectCall(contactId, connectionId, redirectToNumber, formatNumber, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool StopRecording(string sConnectionId)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.StopRecording(sConnectionId, out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return bRet;
        }

        public bool MonitorStop(string sLinePhoneNumber)
        {
            lock (((ICollection)m_MonitoredLines).SyncRoot)
            {
                // A number that is not monitored needs no work, so the method returns true without
                // calling the controller.
                if (m_MonitoredLines.Contains(sLinePhoneNumber))
                {
                    ErrorInfo error;
                    if (m_User._Client._LineController.CtiLineMonitorStop(sLinePhoneNumber, out error))
                    {
                        m_MonitoredLines.Remove(sLinePhoneNumber);
                        // Unlike the other methods, LastError is set here even when error is null,
                        // so a successful stop can reset it to null.
                        m_User.LastError = error;
                        return true;
                    }
                    // On failure the number stays in the list, so CleanUp or a later call will try
                    // to stop it again.
                    m_User.LastError = error;
                    return false;
                }
                return true;
            }
            
        }

        public bool MonitorStart(string sLinePhoneNumber, out string sMonitorCrossRefId)
        {

            // Set before the call so the out value is defined; the controller then supplies the
            // real ID.
            sMonitorCrossRefId = null;
            ErrorInfo error;
            // The controller is called outside the lock, and the number is recorded only after it
            // reports success. Already monitored numbers are sent to the controller again.
            if (!m_User._Client._LineController.CtiLineMonitorStart(sLinePhoneNumber, out sMonitorCrossRefId, out error))
            {
                m_User.LastError = error;
                return false;
            }

            lock (((ICollection)m_MonitoredLines).SyncRoot)
            {
                // The Contains check keeps each number once, so a single MonitorStop fully removes
                // it.
                if (!m_MonitoredLines.Contains(sLinePhoneNumber))
                {
                    m_MonitoredLines.Add(sLinePhoneNumber);
                }
                
                return true;
            }
            
        }

        public bool MonitorStart(string sLinePhoneNumber)
        {
            string strTmp;
            // Discards the cross-reference ID for callers that do not need it.
            return MonitorStart(sLinePhoneNumber, out strTmp);
        }

        [Obsolete("Please use MonitorStart(LinePhoneNumber) instead")]
        public bool MonitorStart(CtiLineInfo oLine)
        {
            string strTmp;            
            // Uses only the line's number, so this overload acts like MonitorStart(string).
            return MonitorStart(oLine.sLinePhoneNumber, out strTmp);
        }

        [Obsolete("Please use MonitorStop(LinePhoneNumber) instead")]
        public bool MonitorStop(CtiLineInfo oLine)
        {
            return MonitorStop(oLine.sLinePhoneNumber);
        }

        public bool GetCtiPhoneLineSnapshot(string sLinePhoneNumber, 
                                            out CtiPhoneLineSnapshot lineSnapshot)
        {
            ErrorInfo error;
            // Assumes user, client and controller exist; the snapshot comes back through the out
            // parameter.
            bool bRet = m_User._Client._LineController.CtiSnapshotPhoneLine(sLinePhoneNumber, out lineSnapshot, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool SetupConference(string sConnectionId, string toNumber, bool formatNumber)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._LineController.CtiSetupConference(sConnectionId,
                                                                          toNumber,
                                                                          formatNumber,
                                                                          out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return bRet;
        }

        /// <summary>
        /// Conferenziert/vereinigt die beiden Verbindungen miteinander und erzeugt eine neue Verbindung die im Konferenzzustand ist.
        /// </summary>
        /// <param name="sConnectionId1">Kann die Verbindungs-id des leitungsbesitzers sein.</param>
        /// <param name="sConnectionId2">Die zweite Verbindung muss aber bestehen. Nach außen sind die alten Verbindungen nicht mehr sichtbar.</param>
        public bool Conference(string sConnectionId1, string sConnectionId2)
        {
            ErrorInfo error;
            // Passes both connection IDs unchanged; the controller builds the conference
            // connection.
            bool bRet = m_User._Client._LineController.CtiConference(sConnectionId1, sConnectionId2, out error);
            if(error != null)
            {
                m_User.LastError = error;
            }
            return bRet;
        }

        /// <summary>
        /// Setzt oder löscht die Remote-Office-Nummer für die angegebene Leitung.
        /// </summary>
        /// <param name="sLinePhoneNumber">Leitung auf der die Remote-Office-Einstellung gesetzt oder gelöscht werden soll</param>
        /// <param name="bEnable">Wenn true gesetzt.</param>
        /// <param name="sDestinationNumber">Zielnummer an die eingehende Anrufe umgeleitet werden sollen.</param>
        /// <returns>False bei Fehler.</returns>
        public bool SetRemoteOffice(string sLinePhoneNumber, bool bEnable, string sDestinationNumber)
        {
            // A null destination becomes an empty string before it reaches the controller, so
            // callers disabling remote office may pass null.
            if (sDestinationNumber == null)
                sDestinationNumber = String.Empty;

            ErrorInfo error;
            bool bRet = m_User._Client._LineController.CtiSetRemoteOffice(sLinePhoneNumber, bEnable, sDestinationNumber, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        /// <summary>
        /// Gibt die Informationen über die Niederlassung an, auf der sich der angegebene Agent bzw. der lokale Agent bei der CTILocation angemeldet hat.
        /// </summary>
        /// <param name="locationID">Eindeutige Kennung des CTILocation-Datensatzes (GUID) des Agenten.</param>        
        public bool GetLocationInformation(string locationID, out LocationInformation locationInformation)
        {
            ErrorInfo error;
            locationInformation = m_User._Client._LineController.GetLocationInformation(locationID, out error);
            if (error != null)
                m_User.LastError = error;
            // Success depends only on a non-null result, so the method can return true even though
            // an error was stored in LastError.
            if (locationInformation != null)
                return true;

            return false;
        }

        public bool GetLocationInformation2(string locationID, out LocationInformation2 locationInformation)
        {
            ErrorInfo error;
            locationInformation = m_User._Client._LineController.GetLocationInformation2(locationID, out error);
            if (error != null)
                m_User.LastError = error;
            // Same rule as GetLocationInformation: a non-null result means true, whatever error
            // was reported.
            if (locationInformation != null)
                return true;

            return false;
        }

    }
}
