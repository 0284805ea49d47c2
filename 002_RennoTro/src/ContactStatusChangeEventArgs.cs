/*
 * Carries one contact status change to subscribers: the new status entry, the previous one, and
 * the Guid of the client search they belong to.
 */
using System;
using BradaZa;
using IxmeRen;
using RennoTro.Model;
using Common;
using NLog;
using Jallavik.Shared.Common;

namespace RennoTro
{
    public class ContactStatusChangeEventArgs : EventArgs
    {
        // Constructors
        internal ContactStatusChangeEventArgs(ContactStatusResultEntry newValue, ContactStatusResultEntry oldValue, Guid searchGuid)
        {
            // Both entries are required. A null for either throws ArgumentNullException before
            // anything is stored.
            if (newValue == null)
                throw new ArgumentNullException("newValue");
            if (oldValue == null)
                throw new ArgumentNullException("oldValue");

            // Both entries are cloned, so later changes to the objects the caller passed do not
            // reach the event arguments.
            NewValue = (ContactStatusResultEntry)newValue.Clone();
            OldValue = (ContactStatusResultEntry)oldValue.Clone();
            gSearchID = searchGuid;
        }

        // Fields
        ContactStatusResultEntry m_NewValue;
        ContactStatusResultEntry m_OldValue;

        // Obtains new, current entry.
        public ContactStatusResultEntry NewValue
        {
            get { return m_NewValue; }
            private set { m_NewValue = value; }
        }

        // Obtains old entry.
        public ContactStatusResultEntry OldValue
        {
            get { return m_OldValue; }
            private set { m_OldValue = value; }
        }

        /// <summary>
        /// All three setters are private, so the values are fixed once the constructor has run.
        /// </summary>
        Guid m_gSearchID;
        public Guid gSearchID
        {
            get { return m_gSearchID; }
            private set { m_gSearchID = value; }
        }
    }
}
