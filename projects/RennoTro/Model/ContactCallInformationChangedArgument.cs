/*
 * Builds a notice that a contact's call information changed, from its ASN.1 form.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
    public class ContactCallInformationChangedArgument
    {
        public ContactCallInformation callinfo;
        public string sContactID;
        public long lPresenceState;
        /// <summary>
        /// The field initializer runs before the constructor body, so this holds the UTC time at
        /// which the object was built, not a time sent by the server.
        /// </summary>
        public DateTime creationDate = DateTime.UtcNow;

        // Internal(RennoTro.CTIServerConnection) -> External
        internal ContactCallInformationChangedArgument(AsnContactCallInformationChangedArgument argument)
        {
            
            callinfo = new ContactCallInformation(argument.callinfo);
            sContactID = IxmeRen.Common.Asn1ToString((Asn1UTF8String)argument.contactID);
            lPresenceState = argument.iPresenceState.mValue;
        }
    }
}
