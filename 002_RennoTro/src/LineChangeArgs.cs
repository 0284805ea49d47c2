/*
 * Describes a single line-change event for handlers. Six internal constructors feed one private
 * constructor, and each of them fills in at most one payload (forwards, call features, call
 * information, conference information or do-not-disturb), leaving the rest null. After
 * construction the object is read-only: handlers check EventType and read the one payload that
 * applies.
 */
using System;
using System.Collections.Generic;
using RennoTro.Model;

namespace RennoTro
{
    public class LineChangeArgs : EventArgs
    {
        /// <summary>
        /// Carries no payload, so every payload getter returns null, DoNotDisturb reads false and
        /// Reason is reasonOther.
        /// </summary>
        internal LineChangeArgs(LineChangeEventType eventType, CtiLineInfo line, OptionalParameters optionalParameters)
            : this(eventType, line,(List<LineForward>)null, null, null, null, null, optionalParameters, E_CTI_CALLINFORMATION_REASON.reasonOther)
        {
        }

        /// <summary>
        /// Only the conference payload is set, and the caller supplies the reason.
        /// </summary>
        internal LineChangeArgs(LineChangeEventType eventType, CtiLineInfo line, CtiConferenceCallInformation ctiConferenceCallInformation, OptionalParameters optionalParameters, E_CTI_CALLINFORMATION_REASON reason)
            : this(eventType, line, (List<LineForward>)null, null, null, ctiConferenceCallInformation, null, optionalParameters, reason)
        {
        }

        /// <summary>
        /// Only the single-call payload is set, and the caller supplies the reason.
        /// </summary>
        internal LineChangeArgs(LineChangeEventType eventType, CtiLineInfo line, CtiCallInformation ctiCallInformation, OptionalParameters optionalParameters, E_CTI_CALLINFORMATION_REASON reason)
            : this(eventType, line, (List<LineForward>)null, null, ctiCallInformation, null, null, optionalParameters, reason)
        {
        }

        /// <summary>
        /// Only the forwards list is set, and the reason is fixed at reasonOther.
        /// </summary>
        internal LineChangeArgs(LineChangeEventType eventType, CtiLineInfo line, List<LineForward> lineforwards, OptionalParameters optionalParameters)
            : this(eventType, line,lineforwards, null,null,null,null, optionalParameters, E_CTI_CALLINFORMATION_REASON.reasonOther)
        {
        }

        /// <summary>
        /// Unlike the other fixed-reason overloads, this one reports reasonCallDataChanged for a
        /// feature list.
        /// </summary>
        internal LineChangeArgs(LineChangeEventType eventType, CtiLineInfo line, List<CtiCallFeature> callFeatures, OptionalParameters optionalParameters)
           : this(eventType, line, (List<LineForward>)null, callFeatures, null, null, null, optionalParameters, E_CTI_CALLINFORMATION_REASON.reasonCallDataChanged)
        {
        }
        /// <summary>
        /// The bool becomes a non-null Nullable here, which sets it apart from the null that every
        /// other overload passes.
        /// </summary>
        internal LineChangeArgs(LineChangeEventType eventType, CtiLineInfo line, bool doNotDisturb, OptionalParameters optionalParameters)
           : this(eventType, line, (List<LineForward>)null, null, null, null, doNotDisturb, optionalParameters, E_CTI_CALLINFORMATION_REASON.reasonOther)
        {
        }

        /// <summary>
        /// Stores the arguments as given, with no null checks.
        /// </summary>
        private LineChangeArgs(LineChangeEventType eventType, CtiLineInfo line, List<LineForward> lineForwards, List<CtiCallFeature> callFeatures, CtiCallInformation ctiCallInformation, CtiConferenceCallInformation ctiConferenceCallInformation, Nullable<bool> doNotDisturb, OptionalParameters optionalParameters, E_CTI_CALLINFORMATION_REASON reason)
        {
            this.m_eventType = eventType;
            this.m_CtiCallInformation = ctiCallInformation;
            this.m_CtiConferenceCallInformation = ctiConferenceCallInformation;
            this.m_optionalParameters = optionalParameters;
            this.m_reason = reason;
            this.m_line = line;
            this.m_doNotDisturb = doNotDisturb;
            this.m_lineForwards = lineForwards;
            this.m_CtiCallFeatures = callFeatures;

        }
        private LineChangeEventType m_eventType;
        public LineChangeEventType EventType
        {
            get { return this.m_eventType; }
        }
        /// <summary>
        /// The field initializer runs before the constructor body, and the constructor then
        /// overwrites this instance. A caller passing null therefore leaves the field null.
        /// </summary>
        private OptionalParameters m_optionalParameters = new OptionalParameters();

        /// <summary>
        /// It is private, so event handlers cannot read the optional parameters through this class.
        /// </summary>
        private OptionalParameters OptionalParameters
        {
            get { return this.m_optionalParameters; }
        }

        private CtiLineInfo m_line;
        public CtiLineInfo Line
        {
            get { return this.m_line; }
        }

        /// <summary>
        /// This default is likewise replaced by the reason each constructor passes.
        /// </summary>
        private E_CTI_CALLINFORMATION_REASON m_reason = E_CTI_CALLINFORMATION_REASON.reasonOther;
        public E_CTI_CALLINFORMATION_REASON Reason
        {
            get { return this.m_reason; }
        }

        private CtiCallInformation m_CtiCallInformation;
        public CtiCallInformation CtiCallInformation
        {
            get { return this.m_CtiCallInformation; }
        }

        private CtiConferenceCallInformation m_CtiConferenceCallInformation;
        public CtiConferenceCallInformation CtiConferenceCallInformation
        {
            get { return this.m_CtiConferenceCallInformation; }
        }


        private Nullable<bool> m_doNotDisturb;
        public bool DoNotDisturb
        {
            get 
            { 
                // A null value counts as false, so a call-information event reports DoNotDisturb
                // as false.
                return (this.m_doNotDisturb.HasValue && this.m_doNotDisturb.Value);
            }
        }

        private List<LineForward> m_lineForwards;
        public List<LineForward> LineForwards
        {
            // Returns the stored list itself, which is null unless the forwards overload built
            // this instance.
            get { return this.m_lineForwards; }
        }

        private List<CtiCallFeature> m_CtiCallFeatures;
        public List<CtiCallFeature> CtiCallFeatures
        {
            // Non-null only when the call-features overload was used.
            get { return this.m_CtiCallFeatures; }
        }
    }
}
