/*
 * Carries a contact change event. ContactChangeArgs holds the event type and the changed contact's
 * data as an untyped object. ContactChangeArgs4Store adds the previous value and, through its
 * longer constructor, the old and new right data. The shorter 4Store constructor leaves both
 * right-data properties null. All values are stored as given and exposed through getters only.
 */
using System;
using Jallavik.Shared.Common;
using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    /// <summary>
    /// Event für EventType.CONTACT_CHANGED.
    /// 
    /// EventType-Definitionen sind in RennoTro.Enums.ContactChangeEventType(enums.cs) definiert.
    /// Enthält die Eigenschaft EventType (ContactChangeEventType) und abhängig von EventType die Eigenschaft newValue. 
    /// newValue enthält die Daten des veränderten Kontakts.
    /// </summary>
    public class ContactChangeArgs : EventArgs
    {
        private ContactChangeEventType m_EventType;
        private object m_newValue;        
                
        internal ContactChangeArgs(ContactChangeEventType EventType, object NewValue)            
        {
            m_EventType = EventType;
            m_newValue = NewValue;
        }

        public ContactChangeEventType EventType
        {
            get { return m_EventType; }
        }

        public object newValue
        {
            get { return m_newValue; }
        }
    }

    public class ContactChangeArgs4Store : ContactChangeArgs
    {
        private object m_oldValue;
        private DynamicRightProviderDatas m_OldRightData;
        private DynamicRightProviderDatas m_NewRightData;

        public object oldValue
        {
            get
            {
                return m_oldValue;
            }
        }

        public DynamicRightProviderDatas OldRightData
        {
            get
            {
                return m_OldRightData;
            }
        }

        public DynamicRightProviderDatas NewRightData
        {
            get
            {
                return m_NewRightData;
            }
        }

        internal ContactChangeArgs4Store(ContactChangeEventType eventType, object oldValue, object newValue)
            : base(eventType, newValue)
        {
            // The base constructor has already stored eventType and newValue when this line runs.
            m_oldValue = oldValue;
        }


        /// <summary>
        /// Chains to the three-argument constructor, so the base values and oldValue are set before
        /// the right data.
        /// </summary>
        internal ContactChangeArgs4Store(ContactChangeEventType eventType, object oldValue, object newValue, DynamicRightProviderDatas oldRightData, DynamicRightProviderDatas newRightData)
            : this(eventType, oldValue, newValue)
        {
            m_OldRightData = oldRightData;
            m_NewRightData = newRightData;
        }
    }
}
