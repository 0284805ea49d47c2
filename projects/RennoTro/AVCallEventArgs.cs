/*
 * Carries an AV event type and an untyped new value to subscribers; the internal constructor sets
 * both once and the properties only read them.
 */
using System;

namespace RennoTro
{
    public class AVCallEventArgs : EventArgs
    {
        E_AV_EVENTTYPE m_eventType;
        object m_newValue;

        internal AVCallEventArgs(E_AV_EVENTTYPE eventType, object newAVArgObject)
        {
            m_eventType = eventType;
            m_newValue = newAVArgObject;
        }

        public E_AV_EVENTTYPE EventType
        {
            get { return m_eventType; }
        }
        public object newValue
        {
            get { return m_newValue; }
        }
    }
}
