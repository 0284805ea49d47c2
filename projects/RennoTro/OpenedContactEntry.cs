using RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// Enthaelt Referenzen auf die ueber das OpenContactsXXX API geoeffneten 
    /// XXX-Kontakte
    /// </summary>
    internal class OpenedContactEntry
    {
        /// <summary>
        /// Setzt/gibt den Counter fuer die Anzahl der Benutzungen fuer 
        /// aktuellen Kontakt
        /// </summary>
        internal long Counter
        {
            get
            {
                return m_nCounter;
            }
            set
            {
                // just to be sure never let the value
                // for counter be < 0 !!
                m_nCounter = value;
                // Values below zero are stored as zero, so Counter never goes negative. A
                // decrement past zero leaves it at zero, not at minus one.
                if (m_nCounter <= 0)
                {
                    m_nCounter = 0;    
                }
            }
        }

        /// <summary>
        /// Fuer alle Kontakte die via OPenContacts/XXX oeffnen
        /// oeffnen, werden hier einmal gespeichert um per CloseContactXXX 
        /// und entsprechendem Counter-Wert in die Netz-Welt zu senden
        /// </summary>
        internal Contact Contact;

        // intern hold the counter how often OpenContactXXX has been called
        // for each contact...
        private long m_nCounter;

        /// <summary>
        /// Holds one Contact together with the number of times it has been opened.
        /// </summary>
        internal OpenedContactEntry(Contact contact)
        {
            Contact = contact;
            // Goes through the setter, so the counter starts at zero by the same clamping rule.
            Counter = 0; // it will set the wanted behavoir for value > 0
        }
    }
}
