using System;
using System.Collections.Generic;
using System.Linq;

using BradaZa;
using IxmeRen;

using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// Presence of an peer (yours or not)
    /// </summary>
    public class PresenceState
    {
        #region Public api

        /// <summary>
        /// List of appointments
        /// </summary>
        public List<AppointmentEntry> seqActualAppointments;

        /// <summary>
        /// List of p next appointments
        /// </summary>
        public List<AppointmentEntry> nextAppointments;

        /// <summary>
        /// Remote contact data
        /// </summary>
        public Model.NetDatabaseContact remoteContact;

        /// <summary>
        /// Id of the remote contact
        /// </summary>
        public string sContactId;

        /// <summary>
        /// Whether the remote contact is connected
        /// </summary>
        public long lContactConnectionState;

        /// <summary>
        /// Remote contat feature set (=capabilities)
        /// </summary>
        public long lContactFeatureSet;

        /// <summary>
        /// Presence state
        /// </summary>
        public long lPresenceState;

        /// <summary>
        /// List of lines of this contact
        /// </summary>
        public List<ContactPhoneLine> seqPhoneLines;

        /// <summary>
        /// Additional info
        /// </summary>
        public string sAdditionalConnectionInfo;

        /// <summary>
        /// Note of the remote peer
        /// </summary>
        public string sNote;

        /// <summary>
        /// Presence start time
        /// </summary>
        public DateTime dateAbsentStartTime;

        /// <summary>
        /// Presence end time
        /// </summary>
        public DateTime dateAbsentEndTime;

        /// <summary>
        /// Absent reason
        /// </summary>
        public string sAbsentReason;

        /// <summary>
        /// Absent message
        /// </summary>
        public string sAbsentMessage;

        #endregion Public api

        #region Internal API

        /// <summary>
        /// Initialize from Asn.1 object
        /// </summary>
        /// <param name="asnPresenceState"></param>
        internal PresenceState(AsnPresenceState asnPresenceState)
        {
            // The contact id is read first because the remote contact object is built with it.
            this.sContactId = Common.Asn1ToString(asnPresenceState.contactID);
            this.remoteContact = new NetDatabaseContact(sContactId, asnPresenceState.asnRemoteContact);
            this.sAbsentMessage = Common.Asn1ToString(asnPresenceState.u8sAbsentMessage);
            this.sAbsentReason = Common.Asn1ToString(asnPresenceState.u8sAbsentReason);
            this.lContactConnectionState = asnPresenceState.iContactConnectionState.mValue;
            this.lContactFeatureSet = asnPresenceState.iContactFeatureSet.mValue;            
            this.lPresenceState = asnPresenceState.iPresenceState.mValue;
            this.sAdditionalConnectionInfo = Common.Asn1ToString(asnPresenceState.u8sAdditionalConnectionInfo);
            this.sNote = Common.Asn1ToString(asnPresenceState.u8sNote);
            // Both absence times are converted from OLE Automation date values sent by the server.
            this.dateAbsentStartTime = Common.FromOADate(asnPresenceState.utcAbsentStartTime);
            this.dateAbsentEndTime = Common.FromOADate(asnPresenceState.utcAbsentEndTime);

            // A next appointment counts only if it has a non-empty entry id; otherwise
            // nextAppointments stays null, not empty.
            if (asnPresenceState.asnNextAppointment != null && asnPresenceState.asnNextAppointment.u8sEntryID != null && asnPresenceState.asnNextAppointment.u8sEntryID.Length > 0)
            {
                this.nextAppointments = new List<AppointmentEntry>();
                this.nextAppointments.Add(new AppointmentEntry(asnPresenceState.asnNextAppointment));
            }

            // Null here means the server sent no list, and seqActualAppointments stays null; a
            // list without elements gives an empty list.
            if (asnPresenceState.appointmentEntryList != null)
            {
                this.seqActualAppointments = new List<AppointmentEntry>();
                if (asnPresenceState.appointmentEntryList.elements != null)
                {
                    for (int i = 0; i < asnPresenceState.appointmentEntryList.elements.Length; i++)
                    {
                        this.seqActualAppointments.Add(new AppointmentEntry(asnPresenceState.appointmentEntryList.elements[i]));
                    }
                }
            }

            // Same rule as the appointments: null when absent, empty when present without
            // elements.
            if (asnPresenceState.seqPhoneLines != null)
            {
                this.seqPhoneLines = new List<ContactPhoneLine>();
                if (asnPresenceState.seqPhoneLines.elements != null)
                {
                    for (int i = 0; i < asnPresenceState.seqPhoneLines.elements.Length; i++)
                    {
                        this.seqPhoneLines.Add(new ContactPhoneLine(asnPresenceState.seqPhoneLines.elements[i]));
                    }
                }
            }
        }

        #endregion Internal API
    }
}
