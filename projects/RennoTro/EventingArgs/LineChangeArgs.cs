/*
 * Event argument for a change on a CTI line, identified by phone number and monitor cross
 * reference ID. A private constructor sets the event type and both identifiers and clears every
 * payload. Each internal overload then fills its own payload: line info, call information with
 * reason, call features, the do-not-disturb flag, forwards, conference information with reason, or
 * remote office state. Payloads an overload doesn't set stay null, Reason stays reasonOther and
 * bDoNotDisturb stays false.
 */
using System;
using System.Collections.Generic;
using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    public class LineChangeArgs : EventArgs
    {
        public LineChangeEventType EventType { get; private set; }
        public string sLinePhoneNumber { get; private set; }
        public string sMonitorCrossRefId { get; private set; }
        public CtiLineInfo CtiLine { get; private set; }
        public E_CTI_CALLINFORMATION_REASON Reason { get; private set; }
        public bool bDoNotDisturb { get; private set; }
        public List<LineForward> LineForwards { get; private set; }
        public List<CtiCallFeature> CtiCallFeatures { get; private set; }
        public CtiCallInformation CtiCallInformation { get; private set; }
        public CtiConferenceCallInformation CtiConferenceCallInformation { get; private set; }

        public RemoteOfficeState RemoteOfficeState { get; private set; }

        private LineChangeArgs(LineChangeEventType eventType, string linePhoneNumber, string monitorCrossRefId)
        {
            EventType = eventType;
            sLinePhoneNumber = linePhoneNumber;
            sMonitorCrossRefId = monitorCrossRefId;
            CtiLine = null;
            LineForwards = null;
            CtiCallFeatures = null;
            CtiCallInformation = null;
            CtiConferenceCallInformation = null;
            RemoteOfficeState = null;
            // reasonOther is the value for overloads without a reason argument. The
            // call-information and conference overloads overwrite it.
            Reason = E_CTI_CALLINFORMATION_REASON.reasonOther;
        }

        internal LineChangeArgs(LineChangeEventType eventType, string linePhoneNumber, string monitorCrossRefId, CtiLineInfo ctiLine)
            : this(eventType, linePhoneNumber, monitorCrossRefId)
        {
            CtiLine = ctiLine;
        }

        internal LineChangeArgs(LineChangeEventType eventType, string linePhoneNumber, string monitorCrossRefId, CtiCallInformation ctiCallInformation, E_CTI_CALLINFORMATION_REASON reason)
            : this(eventType, linePhoneNumber, monitorCrossRefId)
        {
            CtiCallInformation = ctiCallInformation;
            Reason = reason;
        }

        /// <summary>
        /// Several overloads differ only in the type of the fourth argument, so a bare null there
        /// is ambiguous at compile time. Callers pass a typed value or a cast null.
        /// </summary>
        internal LineChangeArgs(LineChangeEventType eventType, string linePhoneNumber, string monitorCrossRefId, List<CtiCallFeature> callFeatureList)
            : this(eventType, linePhoneNumber, monitorCrossRefId)
        {
            CtiCallFeatures = callFeatureList;
        }

        internal LineChangeArgs(LineChangeEventType eventType, string linePhoneNumber, string monitorCrossRefId, bool bDndFlag)
            : this(eventType, linePhoneNumber, monitorCrossRefId)
        {
            bDoNotDisturb = bDndFlag;
        }

        internal LineChangeArgs(LineChangeEventType eventType, string linePhoneNumber, string monitorCrossRefId, List<LineForward> lineForwards)
            : this(eventType, linePhoneNumber, monitorCrossRefId)
        {
            LineForwards = lineForwards;
        }

        /// <summary>
        /// Follows the same pattern as the call-information overload but sets
        /// CtiConferenceCallInformation, so CtiCallInformation stays null.
        /// </summary>
        internal LineChangeArgs(LineChangeEventType eventType, string linePhoneNumber, string monitorCrossRefId, CtiConferenceCallInformation conferenceCallInformation, E_CTI_CALLINFORMATION_REASON reason)
            : this(eventType, linePhoneNumber, monitorCrossRefId)
        {
            CtiConferenceCallInformation = conferenceCallInformation;
            Reason = reason;
        }
        internal LineChangeArgs(LineChangeEventType eventType, string linePhoneNumber, string monitorCrossRefId, RemoteOfficeState remoteOfficeState)
            : this(eventType, linePhoneNumber, monitorCrossRefId)
        {
            RemoteOfficeState = remoteOfficeState;
        }
    }
}
