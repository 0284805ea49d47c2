/*
 * Wraps one captured event (the sender object, its event arguments and an argument-type tag)
 * together with a UTC capture time and a fresh Guid; every setter is private, so all of these are
 * fixed at construction.
 */
using System;

namespace RennoTro
{
   /// <summary>
   /// Ein zwischengespeichertes Event.
   /// </summary>
   public class EventStorageItem {
      private DateTime m_dateEventTime;
      private EventArgs m_EventArgument;
      private object m_EventObject;
      private E_UCEVENTSTORE_ARG_TYPE m_eventArgType;
      private Guid m_Id;

      public DateTime dateEventTime {
         get { return m_dateEventTime; }
         private set { m_dateEventTime = value; }
      }

      public EventArgs EventArgument {
         get { return m_EventArgument; }
         private set { m_EventArgument = value; }
      }

      public object EventObject {
         get { return m_EventObject; }
         private set { m_EventObject = value; }
      }

      public E_UCEVENTSTORE_ARG_TYPE EventArgType {
         get { return m_eventArgType; }
         private set { m_eventArgType = value; }
      }

      public Guid Id {
         get { return m_Id; }
         private set { m_Id = value; }
      }

      /// <summary>
      /// Stamps the item with DateTime.UtcNow and Guid.NewGuid, so two items built from the same
      /// event still differ by Id.
      /// </summary>
      internal EventStorageItem(object EventObjectIN, EventArgs EventArgumentIN, E_UCEVENTSTORE_ARG_TYPE typeIN) {
         dateEventTime = DateTime.UtcNow;
         Id = Guid.NewGuid();
         EventArgType = typeIN;
         EventArgument = EventArgumentIN;
         EventObject = EventObjectIN;
      }

      /// <summary>
      /// The placeholders are numbered out of argument order, so the output reads id, type, event
      /// arguments, then creation date.
      /// </summary>
      public override string ToString() {
         return string.Format("id:{0}, type:{3}, EventArgs:{1}, CreationDate:{2}", Id, EventArgument, dateEventTime.ToString(), EventArgType.ToString());
      }
   }
}
