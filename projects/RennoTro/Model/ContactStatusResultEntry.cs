/*
 * Holds one row of a contact status result, with its client row and search IDs, contact ID and
 * presence state, read from an AsnContactStatusResultEntry. Clone copies the four fields into a
 * new instance.
 */
using System;

using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using BradaZa;

namespace RennoTro.Model
{
    public class ContactStatusResultEntry : ICloneable
    {
        // Gruppenstatus-Eintrag für eine Gruppe bzw. einen Kontakt
        public long lClientRowID;
        public long lClientSearchID;
        public string sContactID;                    //  UDI        c:<UDI of Contact>
        public long lPresenceState;     // E_CONTACT_PRESENCE enthält verschiedene Statusinformationen zum Kontakt und wird verwendet zur Anzeige der Kontaktbilder
        /// <summary>
        /// The constructor is internal, so code outside the assembly gets instances only from the
        /// ASN.1 constructor or from Clone.
        /// </summary>
        internal ContactStatusResultEntry() 
        { 
        
        }

        internal ContactStatusResultEntry(AsnContactStatusResultEntry asnEntry)
        {
            lClientRowID = asnEntry.iClientRowID.mValue;
            lClientSearchID = asnEntry.iClientSearchID.mValue;
            lPresenceState = asnEntry.iPresenceState.mValue;
            sContactID = IxmeRen.Common.Asn1ToString(asnEntry.u8sContactID);
        }

        public object Clone()
        {
            ContactStatusResultEntry consignor = new ContactStatusResultEntry
            {
                lClientRowID = lClientRowID,
                lClientSearchID = lClientSearchID,
                lPresenceState = lPresenceState,
                sContactID = sContactID
            };
            // The copy shares the contact ID string reference with the original, since strings are
            // assigned, not copied.
            return consignor;
        }
    }
}
