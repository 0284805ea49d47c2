/*
 * Carries the data of a task change event: its type, optional parameters, and either task objects
 * or task IDs, depending on which constructor built it.
 */
using System;
using System.Collections.Generic;
using RennoTro.Model;
using IxmeRen;

namespace RennoTro
{
    public class TaskChangeArgs : System.EventArgs
    {
        private readonly List<NetDatabaseTask> m_tasks;
        private List<string> m_taskIDs;
        private readonly TaskEventType m_eventType;
        /// <summary>
        /// Both constructors overwrite this initial instance with their argument, even if that
        /// argument is null.
        /// </summary>
        private OptionalParameters m_optionalParameters = new OptionalParameters();

        /// <summary>
        /// Leaves TaskIDs null, and keeps the given list by reference.
        /// </summary>
        internal TaskChangeArgs(List<NetDatabaseTask> eventTask, TaskEventType eventType, OptionalParameters optionalParameters)
        {
            m_tasks = eventTask;
            m_eventType = eventType;
            m_optionalParameters = optionalParameters;
        }

        /// <summary>
        /// Leaves Tasks null, so readers must check which list is set.
        /// </summary>
        internal TaskChangeArgs(List<string> eventTaskIDs, TaskEventType eventType, OptionalParameters optionalParameters)
        {
            m_taskIDs = eventTaskIDs;
            m_eventType = eventType;
            m_optionalParameters = optionalParameters;
        }

        /// <summary>
        /// Unlike Tasks, this list can be replaced after construction.
        /// </summary>
        public List<string> TaskIDs
        {
            get { return m_taskIDs;}
            set { m_taskIDs = value;}
        }

        public List<NetDatabaseTask> Tasks
        {
            get { return m_tasks; }
        }

        public TaskEventType EventType
        {
            get { return m_eventType; }
        }

        private OptionalParameters OptionalParameters
        {
            get { return m_optionalParameters; }
            set { m_optionalParameters = value; }
        }
    }
}
