/*
 * Defines the argument classes for contact change events at three levels. ContactChangeArgs
 * carries an event type and the new value, ContactChangeArgs4Store adds the old value, and
 * ContactChangeRightArgs4Store adds old and new DynamicRightProviderDatas. The values are typed as
 * object, so consumers must cast them themselves.
 */
using System;

using Jallavik.Shared.Common;
using RennoTro.Model;
using NLog;
using Common;

namespace RennoTro
{
    /// <summary>
    /// Parameter für die Kontaktänderungs-Events
    /// </summary>
    public class ContactChangeArgs : EventArgs
    {
        private ContactChangeEventType m_EventType;

        private object m_newValue;

        /// <summary>
        /// The constructor is internal, so instances are created only inside this assembly. Values
        /// are stored without checks, so newValue may be null.
        /// </summary>
        internal ContactChangeArgs(ContactChangeEventType EventType, object NewValue)
        {
            m_EventType = EventType;
            m_newValue = NewValue;
        }

        /// <summary>
        /// Returns the event type
        /// </summary>
        public ContactChangeEventType EventType
        {
            get
            {
                return m_EventType;
            }
        }

        /// <summary>
        /// Liefert den neuen Wert
        /// </summary>
        public object newValue
        {
            get
            {
                return m_newValue;
            }
        }
    }
    /// <summary>
    /// Parameter für die Kontaktänderungs-Events
    /// </summary>
    public class ContactChangeArgs4Store : ContactChangeArgs
    {
        private object m_oldValue;

        /// <summary>
        /// Liefert den alten Wert
        /// </summary>
        public object oldValue
        {
            get
            {
                return m_oldValue;
            }
        }

        /// <summary>
        /// The base constructor stores the event type and the new value; only the old value is kept
        /// here.
        /// </summary>
        internal ContactChangeArgs4Store(ContactChangeEventType eventType, object oldValue, object newValue):base(eventType, newValue)
        {
            this.m_oldValue = oldValue;
        }
    }
    /// <summary>
    /// Parameter für die Kontaktänderungs-Events
    /// </summary>
    public class ContactChangeRightArgs4Store : ContactChangeArgs4Store
    {
        /// <summary>
        /// Unlike the inherited values, these two rights fields are public and writable, so they
        /// can be changed after construction.
        /// </summary>
        public DynamicRightProviderDatas OldRightData;
        public DynamicRightProviderDatas NewRightData;

        internal ContactChangeRightArgs4Store(ContactChangeEventType eventType, object oldValue, object newValue, DynamicRightProviderDatas oldRightData, DynamicRightProviderDatas newRightData)
            : base(eventType, oldValue, newValue)
        {
            this.OldRightData = oldRightData;
            this.NewRightData = newRightData;
        }
    }
}
