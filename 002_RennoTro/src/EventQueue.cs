using System;
using System.Linq;
using System.Collections.Generic;
using NLog;

namespace RennoTro
{
   /// <summary>
   /// Zum Zwischenspeichern der Events.
   /// </summary>
   class EventQueue : IDisposable {
       private static Logger m_Log = LogManager.GetCurrentClassLogger();

      private volatile Queue<EventStorageItem> m_EventItems;

      public EventQueue() {
         m_EventItems = new Queue<EventStorageItem>();
      }

      public void Dispose() {
         if (m_EventItems != null ) {
            // After Dispose the field is null, so any later Add, GetEvents, Clear or GetOverview
            // throws NullReferenceException when reading SyncRoot. A second Dispose does nothing.
            lock(((System.Collections.ICollection)m_EventItems).SyncRoot)
            {
                m_EventItems.Clear();
                m_EventItems = null;
            }
         }
      }

      /// <summary>
      /// Always returns true.
      /// </summary>
      public bool Add(object eventObject, EventArgs eventArgsIN, E_UCEVENTSTORE_ARG_TYPE eventType ){
         EventStorageItem item;
         lock(((System.Collections.ICollection)m_EventItems).SyncRoot) {
            item = new EventStorageItem(eventObject,eventArgsIN, eventType );
            m_EventItems.Enqueue(item);
         }
         return true;
      }

      /// <summary>
      /// Holt und Löscht vom Kopf aus die Items.
      /// </summary>
      /// <returns></returns>
      public List<EventStorageItem> GetEvents() {
         List<EventStorageItem> liste = new List<EventStorageItem>();
         EventStorageItem item;
         // Drains the whole queue under one lock, in arrival order. Returns an empty list when
         // nothing is queued.
         lock(((System.Collections.ICollection)m_EventItems).SyncRoot) {
            while ( m_EventItems.Count > 0 ) {
               item = m_EventItems.Dequeue();
               liste.Add(item);
            }
         }
         return liste;
      }

      /// <summary>
      /// Löscht alle im EventStore enthaltenen Items.
      /// </summary>
      public void Clear() {
         lock(((System.Collections.ICollection)m_EventItems).SyncRoot) {
            m_EventItems.Clear();
         }
      }

      /// <summary>
      /// Erstellt eine Übersicht der noch im EventStore vorhandenen Items.
      /// ACHTUNG: Die im EvenStore vorhandenen Items bleiben erhalten !
      /// </summary>
      /// <returns></returns>
      public List<EventStorageItem> GetOverview() {
         List<EventStorageItem> ItemList = new List<EventStorageItem>() as List<EventStorageItem>;
         lock(((System.Collections.ICollection)m_EventItems).SyncRoot) {
            // Copies the queue into a new list under the lock. The queue keeps its items, and the
            // list shares the same item objects.
            ItemList = m_EventItems.ToList();
         }
         return ItemList;
      }
   }
}
