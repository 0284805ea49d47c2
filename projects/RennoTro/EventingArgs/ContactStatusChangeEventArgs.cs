using System;

namespace RennoTro.EventingArgs
{
    using System;
    using RennoTro.Model;

    public class ContactStatusChangeEventArgs : EventArgs
    {
        private RennoTro.Model.ContactStatusResultEntry m_NewValue;        
        private RennoTro.Model.ContactStatusResultEntry m_OldValue;
        private Guid m_gSearchID;
        private long m_lClientSearchId;

        internal ContactStatusChangeEventArgs(ContactStatusResultEntry newValue, ContactStatusResultEntry oldValue, Guid searchGuid, long clientSearchId)
        {
            // newValue is required and is cloned, so changes made after the event is raised are
            // not seen here.
            if (newValue != null)
            {
                this.NewValue = (RennoTro.Model.ContactStatusResultEntry)newValue.Clone();
            }
            else
            {
                throw new System.ArgumentNullException("newValue");
            }

            // oldValue is optional; when it is null, OldValue stays null.
            if (oldValue != null)
            {
                this.OldValue = (RennoTro.Model.ContactStatusResultEntry)oldValue.Clone();
            }

            this.gSearchID = searchGuid;
            this.lClientSearchId = clientSearchId;
        }

        /// <summary>
        /// Kontaktdaten
        /// </summary>
        public RennoTro.Model.ContactStatusResultEntry NewValue { get { return this.m_NewValue; } private set { this.m_NewValue = value; } }

        public RennoTro.Model.ContactStatusResultEntry OldValue { get { return this.m_OldValue; } private set { this.m_OldValue = value; } }

        /// <summary>
        /// Eindeutige ID der zugehörigen ContactStatus-Suche 
        /// Rueckgabewert von ContactStatusBeginSearchEx/BeginSearchByContactsEx. 
        /// Diese ID wird bei ContactStatusEndSearch uebergeben und wird benutzt
        /// beim Beenden der Suche die Events nicht mehr zu feuern! Viele
        /// Events aus Timingabhaengigen Gruenden kommen erst "nachdem"
        /// EndSearch durchlaufen ist...falsche Events...
        /// </summary>
        public Guid gSearchID { get { return this.m_gSearchID; } private set { this.m_gSearchID = value; } }

        /// <summary>
        /// The caller's own search id, carried next to gSearchID.
        /// </summary>
        public long lClientSearchId { get { return this.m_lClientSearchId; } private set { this.m_lClientSearchId = value; } }
    }
}
