/*
 * Keeps, for one client, the set of subscribed event types, each with a flag that is true while
 * that type still awaits its first-time request. The constructor seeds the listed types as
 * pending, and UpdateEventTypes replaces the set with a new list. ResetFirstTime clears a type's
 * flag once it has been served, and GetEventTypesFirstRequest returns the types still pending.
 * Each method that touches the dictionary locks its SyncRoot. Dispose and CleanUp empty both the
 * dictionary and the ETag table and then null them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;

using NLog;
using System.Linq;

namespace RennoTro
{
    /// <summary>
    /// With client event parameters information about client is provided. This type of information is updated very often.
    /// This class reads and also write information about event subscription of clients.
    /// There is a synchronization between the thread that sets the information and the thread resets it.
    /// </summary>
    internal class ClientEventParameters : IDisposable
    {
        //static field
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        private bool m_initRequestChallengeDelivered = false;
        /// <summary>
        /// Key is a subscribed event type; value true means that type still needs its first-time
        /// request, false means it has been served.
        /// </summary>
        private volatile Dictionary<E_UCEVENTSTORE_ARG_TYPE, bool> m_EventTypes;
        public bool InitRequestChallengeDelivered
        {
            get { return m_initRequestChallengeDelivered; }
            set { m_initRequestChallengeDelivered = value; }
        }
        /// <summary>
        /// Can be used to match ETags for init requests with ETag of challenge, ... to
        /// let the corresponding requests fail and deliver all requested data with the initial challenge.
        /// </summary>
        public Hashtable ETagForInit = new Hashtable();

        internal ClientEventParameters( List< E_UCEVENTSTORE_ARG_TYPE > typeNames )
        {
            this.m_EventTypes = new Dictionary< E_UCEVENTSTORE_ARG_TYPE, bool>();
            // Every method locks this same SyncRoot, so additions, removals and reads of the
            // dictionary never overlap across threads.
            lock (((ICollection)this.m_EventTypes).SyncRoot)
            {
                // Duplicate entries in typeNames are skipped, so [A, A, B] yields two entries,
                // both marked pending.
                foreach( E_UCEVENTSTORE_ARG_TYPE eType in typeNames )
                    if (!this.m_EventTypes.ContainsKey(eType))
                        this.m_EventTypes.Add(eType, true);
            }
        }

        /// <summary>
        /// Implement IDisposable to release resources
        /// </summary>
        public void Dispose()
        {
            if (this.ETagForInit != null)
            {
                this.ETagForInit.Clear();
                this.ETagForInit = null;
            }

            if (this.m_EventTypes != null)
            {
                // The dictionary is cleared under the lock, but the field is set to null only
                // after the lock is released.
                lock (((ICollection)this.m_EventTypes).SyncRoot)
                {
                    this.m_EventTypes.Clear();
                }
                this.m_EventTypes = null;
            }
        }

        public void CleanUp()
        {
            if( this.m_EventTypes != null )
                lock (((ICollection)this.m_EventTypes).SyncRoot)
                {
                    // The ETag table is dropped inside the dictionary's lock, so it cannot be
                    // nulled while another locked method is running.
                    if (this.ETagForInit != null)
                    {
                        this.ETagForInit.Clear();
                        this.ETagForInit = null;
                    }
                    // This is checked again inside the lock because another thread may have nulled
                    // the field between the outer check and taking the lock.
                    if (this.m_EventTypes != null)
                    {
                        this.m_EventTypes.Clear();
                        this.m_EventTypes = null;
                    }
                }
        }

        public Dictionary< E_UCEVENTSTORE_ARG_TYPE, bool> GetEventTypes()
        {
            Dictionary< E_UCEVENTSTORE_ARG_TYPE, bool> eTypes = new Dictionary<E_UCEVENTSTORE_ARG_TYPE,bool>();
            lock (((ICollection)this.m_EventTypes).SyncRoot)
            {
                // Returns a copy so callers can iterate it without holding the lock; an empty set
                // yields a fresh empty dictionary.
                if (this.m_EventTypes.Count > 0)
                    eTypes = new Dictionary<E_UCEVENTSTORE_ARG_TYPE, bool>(this.m_EventTypes);
            }
            return eTypes;
        }

        public List<E_UCEVENTSTORE_ARG_TYPE> GetEventTypesFirstRequest()
        {
            List<E_UCEVENTSTORE_ARG_TYPE> eTypes = new List<E_UCEVENTSTORE_ARG_TYPE>();
            lock (((ICollection)this.m_EventTypes).SyncRoot)
            {
                foreach (KeyValuePair<E_UCEVENTSTORE_ARG_TYPE, bool> kvp in this.m_EventTypes)
                {
                    if (kvp.Value)
                        eTypes.Add(kvp.Key);
                }
            }
            return eTypes;
        }

        public bool ContainsEventType(E_UCEVENTSTORE_ARG_TYPE eEventType)
        {
            bool bContains = false;
            lock (((ICollection)this.m_EventTypes).SyncRoot)
            {
                bContains = this.m_EventTypes.ContainsKey(eEventType);
            }
            return bContains;
        }

        public bool UpdateEventTypes(List<E_UCEVENTSTORE_ARG_TYPE> eTypeNames, bool bForceFirstTimeRequest)
        {
            bool bEventTypesArrived = false;
            // Distinct makes each type count once, and the resulting list is treated as the
            // complete desired set.
            List<E_UCEVENTSTORE_ARG_TYPE> newTypeNames = eTypeNames.Distinct().ToList();
            lock (((ICollection)this.m_EventTypes).SyncRoot)
            {
                //check for incoming types --> they are always welcome
                foreach (E_UCEVENTSTORE_ARG_TYPE eTypeName in newTypeNames)
                    if (!this.m_EventTypes.ContainsKey(eTypeName))
                    {
                        this.m_EventTypes.Add(eTypeName, true);
                        bEventTypesArrived = true;
                    }
                    else
                    {
                        // A type that is already known keeps its flag unless the caller forces it
                        // back to pending.
                        if (bForceFirstTimeRequest)
                            this.m_EventTypes[eTypeName] = true;
                    }

                //check for deprecated types
                List<E_UCEVENTSTORE_ARG_TYPE> toRemove = new List<E_UCEVENTSTORE_ARG_TYPE>();
                // Keys to drop are gathered first because removing from a Dictionary while
                // enumerating it throws InvalidOperationException.
                foreach (KeyValuePair<E_UCEVENTSTORE_ARG_TYPE, bool> kvp in this.m_EventTypes)
                {
                    if (!newTypeNames.Contains(kvp.Key))
                        toRemove.Add(kvp.Key);
                }
                foreach (E_UCEVENTSTORE_ARG_TYPE eTypeName in toRemove)
                    this.m_EventTypes.Remove(eTypeName);
            }
            // Example: the current set is {A:false, B:true} and the incoming list is [B, C]
            // without force. C is added as pending, A is removed, B stays true, and true is
            // returned. An incoming list of [B] alone returns false.
            return bEventTypesArrived;
        }

        public void ResetFirstTime(E_UCEVENTSTORE_ARG_TYPE eEventType)
        {
            lock (((ICollection)this.m_EventTypes).SyncRoot)
            {
                // ContainsEventType takes the same lock again; Monitor locks are reentrant on one
                // thread, so this does not block.
                if (this.ContainsEventType(eEventType))
                    {
                        m_Log.Debug("ResetFirstTime({0})", eEventType.ToString());
                        // Marks the type as served; only a forced UpdateEventTypes sets it back to
                        // true.
                        this.m_EventTypes[eEventType] = false;
                    }
            }
        }
    }
}
