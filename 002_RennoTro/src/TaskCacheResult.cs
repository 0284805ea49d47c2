/*
 * Cache entry that wraps a task list, treats it as valid for every find request, and can produce a
 * deep copy of its tasks.
 */
using System;
using System.Collections.Generic;

using RennoTro.Model;

namespace RennoTro
{
    class TaskCacheResult : ICacheResult, ICloneable
    {
        private readonly List<NetDatabaseTask> m_tasks;

        internal List<NetDatabaseTask> Tasks
        {
            get { return m_tasks; }
        }

        internal TaskCacheResult(List<NetDatabaseTask> result)
        {
            m_tasks = result;
        }

        /// <summary>
        /// Returns true for any find options, including null, because this method never reads them.
        /// </summary>
        public bool IsValid(IFindOptions findOptions)
        {
            // tasks don't have a valid time
            return true; 
        }

        /// <summary>
        /// Returns a new list of per-item clones rather than a TaskCacheResult, or null when no
        /// list was stored; callers must cast to List&lt;NetDatabaseTask&gt;.
        /// </summary>
        public object Clone()
        {
            if (m_tasks != null)
            {

                List<NetDatabaseTask> m_tasks_Cloned = new System.Collections.Generic.List<NetDatabaseTask>();
                m_tasks.ForEach(item =>
                {
                    m_tasks_Cloned.Add((NetDatabaseTask)item.Clone());
                });

                return m_tasks_Cloned;
            }

            return null;
        }
    }
}
