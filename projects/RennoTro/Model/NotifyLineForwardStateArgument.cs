/*
 * Turns an ASN.1 notice that a contact's phone forwarding changed into plain fields and a list of
 * LineForward entries.
 */
using System.Collections.Generic;
using IxmeRen;
using BradaZa;

namespace RennoTro.Model
{
    public class NotifyLineForwardStateArgument 
    {
        public long lContactFeatureSet;             // FeatureFlags
        public long lPresenceState;                 // Presence
        public string sContactID;                // bin UDI      e.g. "c:5"
        public string sLinenumber;               // NET Rufnummer .... sLinePhoneNumber
        /// <summary>
        /// Created with the object, so the list is never null, even when the notice carries no
        /// forwards.
        /// </summary>
        public List<LineForward> lineForwards = new List<LineForward>();

        internal NotifyLineForwardStateArgument(AsnContactPhoneForwardStateChangedArgument argument)
        {
            lContactFeatureSet = argument.iContactFeatureSet.mValue;
            lPresenceState = argument.iPresenceState.mValue;
            sContactID = IxmeRen.Common.Asn1ToString(argument.u8sContactID);
            sLinenumber = IxmeRen.Common.Asn1ToString(argument.u8sLinenumber);

            // A null sequence or null elements leaves lineForwards empty. Otherwise each
            // AsnLineForward is wrapped in a LineForward, in the order received.
            if (argument.seqLineForwards != null)
            {
                if (argument.seqLineForwards.elements != null)
                {
                    foreach (AsnLineForward entries in argument.seqLineForwards.elements)
                    {
                        lineForwards.Add(new LineForward(entries));
                    }
                }
            }

        }
    }
}
