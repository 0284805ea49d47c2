/*
 * Converts a contact's absence information from the ASN.1 type AsnContactAbsentState into plain
 * fields, and can copy the result. The ASN.1 strings become .NET strings and the two time values
 * become DateTime values. Outside code cannot create an empty instance because the parameterless
 * constructor is private and serves only Clone.
 */
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using System;
using BradaZa;

namespace RennoTro.Model
{
    public class ContactAbsentState: ICloneable
    {
        public string sContactID;
        public long lPresenceState;
        public string sAbsentMessage;
        public string sAbsentReason;
        public DateTime dateAbsentEndTime;
        public DateTime dateAbsentStartTime;

        //Internal -> External
        internal ContactAbsentState(AsnContactAbsentState asnContactAbsent)
        {
            // contactID is cast to Asn1UTF8String before conversion, so a contact ID of any other
            // runtime type throws InvalidCastException here.
            sContactID = IxmeRen.Common.Asn1ToString((Asn1UTF8String)asnContactAbsent.contactID);
            lPresenceState = asnContactAbsent.iPresenceState.mValue;
            sAbsentMessage = IxmeRen.Common.Asn1ToString(asnContactAbsent.u8sAbsentMessage);
            sAbsentReason = IxmeRen.Common.Asn1ToString(asnContactAbsent.u8sAbsentReason);
            // Both times are converted from their numeric ASN.1 values by Common.FromOADate.
            dateAbsentStartTime = Common.FromOADate(asnContactAbsent.utcAbsentStartTime.mValue);
            dateAbsentEndTime = Common.FromOADate(asnContactAbsent.utcAbsentEndTime.mValue);
        }

        private ContactAbsentState()
        {
            // Private Prozess. Für Clone.
        }

        public object Clone()
        {
            // string.Copy throws ArgumentNullException on null, so all three string fields must be
            // non-null before Clone is called.
            ContactAbsentState consignor = new ContactAbsentState
            {
                sContactID = string.Copy(sContactID),
                lPresenceState = lPresenceState,
                sAbsentMessage = string.Copy(sAbsentMessage),
                sAbsentReason = string.Copy(sAbsentReason),
                dateAbsentEndTime = dateAbsentEndTime,
                dateAbsentStartTime = dateAbsentStartTime
            };
            return consignor;
        }
    }
}
