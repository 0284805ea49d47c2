using System;

using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    /// <summary>
    /// Event für EventType.MY_CONTACTVALUE_CHANGE
    /// Enthält die Eigenschaft EventType (MyContactChangeEventType)
    /// Abhängig von EventType enthält der Wert die aktuellen Eigenschaften der Identität
    /// oldValue = alter Wert
    /// newValue = neuer Wert
    /// 
    /// EventType:MY_CONTACTVALUE_CHANGED
    /// oldValue = alte MyContactEntry (Parameters.IdentityParameters)
    /// newValue = aktuelle MyContactEntry
    /// 
    /// EventType:MY_USABLENUMBERS_CHANGED
    /// oldValue = alte Liste (Parameters.UsableNumberParameters)
    /// newValue = aktuelle Liste
    /// 
    /// EventType:MY_AVAILABILITYSTATUS_CHANGED
    /// oldValue = alter (Parameters.AvailabilityStatusEntryParameters)
    /// newValue = aktueller 
    /// 
    /// EventType:MY_FEATURESTATUS_CHANGED
    /// oldValue = alte MyFeatureStatus 
    /// newValue = aktuelle 
    /// 
    /// EventType:MY_PICTURE_CHANGED
    /// oldValue = altes Bild als byte[]
    /// newValue = aktuelle als byte[]
    /// 
    /// EventType:MY_ARCHIV_LOCATION_CHANGED
    /// oldValue = alte MyContactEntry (Parameters.LocationIdParameters)
    /// newValue = aktuelle MyContactEntry
    /// 
    /// EventType:HOTLINE_REQEST_POSTPONED
    /// oldValue = Activity
    /// newValue = null
    /// 
    /// EventType:HOTLINE_REQUEST_FAILED
    /// oldValue = Activity
    /// newValue = null
    /// 
    /// EventType:HOTLINE_REQUEST_POSTPONED
    /// oldValue = Activity
    /// newValue = null
    /// 
    /// EventType:MASSIVE_CONTACTS_CHANGED
    /// oldValue = null
    /// newValue = null        
    /// </summary>    
    public class MyContactChangeArgs : EventArgs
    {
        private MyContactChangeEventType m_EventType;
        private object m_oldValue;
        private object m_newValue;
        private OptionalParameters m_oldParamValues;
        private OptionalParameters m_newParamValues;

        /// <summary>
        /// Passes empty OptionalParameters, so the parameter fields are never null on this path.
        /// </summary>
        internal MyContactChangeArgs(MyContactChangeEventType eventType, object oldValue, object newValue)            
            : this(eventType, oldValue, newValue, new OptionalParameters(), new OptionalParameters())
        {            
        }

        /// <summary>
        /// The stored objects are not copied; the old and new values hold whatever the caller
        /// passed in.
        /// </summary>
        internal MyContactChangeArgs(MyContactChangeEventType eventType, object oldValue, object newValue, OptionalParameters oldParamValues, OptionalParameters newParamValues)           
        {
            m_EventType = eventType;
            m_oldValue  = oldValue;
            m_newValue  = newValue;
            m_oldParamValues = oldParamValues;
            m_newParamValues = newParamValues;
        }

        public MyContactChangeEventType EventType
        {
            get { return m_EventType; }
        }

        /// <summary>
        /// The runtime type depends on EventType, for example a byte[] for picture changes or null
        /// for mass contact changes, so check EventType before casting.
        /// </summary>
        public object oldValue
        {
            get { return m_oldValue; }
        }

        public object newValue
        {
            get { return m_newValue; }
        }

        /// <summary>
        /// Only the event type is printed; the old and new values are left out.
        /// </summary>
        public override string ToString()
        {
            return string.Format("EventType:{0}", m_EventType);
        }
      
    }
}
