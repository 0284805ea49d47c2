/*
 * Builds a contact's presence state and appointment lists from an AsnContactAppointmentState. The
 * single next appointment and the entries of the appointment list are each wrapped as
 * AppointmentEntry objects.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using System.Collections.Generic;

namespace RennoTro.Model
{
    public class ContactAppointmentState
    {
        // Contact
        public string sContactID;
        public long lPresenceState;               // Presence
        /// <summary>
        /// Both lists are created with the object, so they are never null, even when the ASN.1 data
        /// carries no appointments.
        /// </summary>
        public List<AppointmentEntry> appointmentEntryList = new List<AppointmentEntry>();
        public List<AppointmentEntry> nextAppointments = new List<AppointmentEntry>();

        //Internal -> External
        internal ContactAppointmentState(AsnContactAppointmentState appointmentState)
        {
            sContactID = IxmeRen.Common.Asn1ToString((Asn1UTF8String)appointmentState.contactID);
            lPresenceState = appointmentState.iPresenceState.mValue;
            // nextAppointments holds at most one entry, and only when the ASN.1 object carries a
            // next appointment.
            if (appointmentState.asnNextAppointment != null)
                nextAppointments.Add(new AppointmentEntry(appointmentState.asnNextAppointment));
            // If the sequence or its elements are null, appointmentEntryList stays empty;
            // otherwise the entries keep the order of the ASN.1 elements.
            if (appointmentState.appointmentEntryList != null)
            {
                if (appointmentState.appointmentEntryList.elements != null)
                {
                    foreach (AsnAppointmentEntry entries in appointmentState.appointmentEntryList.elements)
                    {
                        appointmentEntryList.Add(new AppointmentEntry(entries));
                    }
                }
            }
        }
    }
}
