/*
 * Event argument for task changes, built either from full task objects or from task IDs alone.
 * Both constructors fill TaskIDs with distinct IDs in first-seen order. Tasks is null when only
 * IDs were given.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    public class TaskChangeArgs : EventArgs
    {       
        private readonly List<NetDatabaseTask> m_tasks;
        private readonly List<string> m_taskIDs;
        private readonly TaskEventType m_eventType;        

        internal TaskChangeArgs(List<NetDatabaseTask> eventTasks, TaskEventType eventType)
        {
            m_tasks = eventTasks;
            m_eventType = eventType;
            m_taskIDs = new List<string>();
            // Contains scans the list, so de-duplication takes time quadratic in the number of
            // tasks. Example: IDs "a", "b", "a" yield TaskIDs ["a", "b"]. A null eventTasks throws
            // NullReferenceException here.
            foreach(NetDatabaseTask eventTask in m_tasks)
            {
                if (!m_taskIDs.Contains(eventTask.sTaskID))
                {
                    m_taskIDs.Add(eventTask.sTaskID);
                }
            }
        }


        internal TaskChangeArgs(IEnumerable<string> eventTaskIDs, TaskEventType eventType)
        {
            m_tasks = null;
            m_eventType = eventType;
            m_taskIDs = new List<string>();
            // Uses the same de-duplication, and a null eventTaskIDs throws NullReferenceException.
            foreach (string eventTaskID in eventTaskIDs)
            {
                if (!m_taskIDs.Contains(eventTaskID))
                {
                    m_taskIDs.Add(eventTaskID);
                }
            }
        }

        public List<string> TaskIDs
        {
            get
            {
                return m_taskIDs;
            }
        }

        public List<NetDatabaseTask> Tasks
        {
            get
            {
                return m_tasks;
            }
        }

        public TaskEventType EventType
        {
            get { return m_eventType; }
        }
    }
}
