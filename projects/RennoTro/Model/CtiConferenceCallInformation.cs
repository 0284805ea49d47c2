/*
 * Turns the four conference notifications (created, destroyed, party added, party removed) into
 * one model type that extends the ordinary call information. Each internal constructor passes the
 * notification's controller call to the base constructor. It then wraps the member calls as
 * CtiCallInformation objects in conferenceMemberCallInfoList and copies the cross-reference ID and
 * line phone number. The public parameterless constructor leaves the member list empty and the ID
 * an empty string.
 */
using BradaZa;

namespace RennoTro.Model
{
    using System.Collections.Generic;

    public class CtiConferenceCallInformation : CtiCallInformation
    {
        /// <summary>
        /// Created and destroyed notifications may put many members here; party-added and
        /// party-removed ones add at most one, the party concerned.
        /// </summary>
        public List<CtiCallInformation> conferenceMemberCallInfoList = new List<CtiCallInformation>();

        public string sLineMonitorCrossRefID = "";

        public CtiConferenceCallInformation()
        { }

        internal CtiConferenceCallInformation(global::BradaZa.AsnCtiNotifyConferenceCreatedArgument asnCtiNotifyArgument): base(asnCtiNotifyArgument.conferenceControllerCallInfo)
        {
            // Both the list and its element array are checked, so a notification without members
            // gives an empty list rather than an exception.
            if (asnCtiNotifyArgument.conferenceMemberCallInfoList != null && asnCtiNotifyArgument.conferenceMemberCallInfoList.elements != null)
            {
                foreach (AsnCtiCallInformation memberCallInfo in asnCtiNotifyArgument.conferenceMemberCallInfoList.elements)
                {
                    CtiCallInformation ctiMemberCallInfo = new CtiCallInformation(memberCallInfo);
                    conferenceMemberCallInfoList.Add(ctiMemberCallInfo);
                }
            }

            sLineMonitorCrossRefID = IxmeRen.Common.Asn1ToString(asnCtiNotifyArgument.u8sLineMonitorCrossRefID);
            // sLinePhoneNumber is not declared in this class, so it is the inherited field,
            // assigned here from the notification.
            sLinePhoneNumber = IxmeRen.Common.Asn1ToString(asnCtiNotifyArgument.u8sLinePhoneNumber);
        }

        /// <summary>
        /// Same mapping as the created case, because the destroyed notification carries the same
        /// field names.
        /// </summary>
        internal CtiConferenceCallInformation(global::BradaZa.AsnCtiNotifyConferenceDestroyedArgument asnCtiNotifyArgument): base(asnCtiNotifyArgument.conferenceControllerCallInfo)
        {
            if (asnCtiNotifyArgument.conferenceMemberCallInfoList != null && asnCtiNotifyArgument.conferenceMemberCallInfoList.elements != null)
            {
                foreach (AsnCtiCallInformation memberCallInfo in asnCtiNotifyArgument.conferenceMemberCallInfoList.elements)
                {
                    CtiCallInformation ctiMemberCallInfo = new CtiCallInformation(memberCallInfo);
                    conferenceMemberCallInfoList.Add(ctiMemberCallInfo);
                }
            }

            sLineMonitorCrossRefID = IxmeRen.Common.Asn1ToString(asnCtiNotifyArgument.u8sLineMonitorCrossRefID);
            sLinePhoneNumber = IxmeRen.Common.Asn1ToString(asnCtiNotifyArgument.u8sLinePhoneNumber);
        }

        internal CtiConferenceCallInformation(global::BradaZa.AsnCtiNotifyConferencePartyAddedArgument asnCtiNotifyArgument) : base(asnCtiNotifyArgument.conferenceControllerCallInfo)
        {
            // Here the notification holds a single member, not a list; when it is absent the
            // member list stays empty.
            if (asnCtiNotifyArgument.conferenceMemberCallInfo != null)
            {
                CtiCallInformation ctiMemberCallInfo = new CtiCallInformation(asnCtiNotifyArgument.conferenceMemberCallInfo);
                conferenceMemberCallInfoList.Add(ctiMemberCallInfo);
            }

            sLineMonitorCrossRefID = IxmeRen.Common.Asn1ToString(asnCtiNotifyArgument.u8sLineMonitorCrossRefID);
            sLinePhoneNumber = IxmeRen.Common.Asn1ToString(asnCtiNotifyArgument.u8sLinePhoneNumber);
        }

        internal CtiConferenceCallInformation(global::BradaZa.AsnCtiNotifyConferencePartyRemovedArgument asnCtiNotifyArgument) : base(asnCtiNotifyArgument.conferenceControllerCallInfo)
        {
            if (asnCtiNotifyArgument.conferenceMemberCallInfo != null)
            {
                CtiCallInformation ctiMemberCallInfo = new CtiCallInformation(asnCtiNotifyArgument.conferenceMemberCallInfo);
                conferenceMemberCallInfoList.Add(ctiMemberCallInfo);
            }

            sLineMonitorCrossRefID = IxmeRen.Common.Asn1ToString(asnCtiNotifyArgument.u8sLineMonitorCrossRefID);
            sLinePhoneNumber = IxmeRen.Common.Asn1ToString(asnCtiNotifyArgument.u8sLinePhoneNumber);
        }
    }
}
