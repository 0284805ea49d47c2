using NLog;
using System;
using System.Collections.Generic;
using RennoTro.Eventing;
using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// This wraps the client's task controller for one user. Except for GetEvents, no member checks
    /// m_User, _Client or _TaskController for null, so those calls throw NullReferenceException if
    /// any of them is null.
    /// </summary>
    public class Tasks
    {
        /// <summary>
        /// Here you can set what events the tasks controller should report
        /// </summary>
        private FilterEvents<TaskEventType> m_filterEvents;

        #region Logging

        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        #endregion Logging

        private User m_User;
        
        /// <summary>
        /// Event on tasks entry change
        /// </summary>
        public event TaskControllerEvent TaskChangedEvent;

        /// <summary>
        /// The constructor is internal, so instances come only from inside this assembly. A null
        /// user is accepted here, and only GetEvents guards against it.
        /// </summary>
        internal Tasks(User user)
        {
            m_User = user;
        }



        /// <summary>
        /// Register EventHandler for all task events
        /// </summary>
        public void GetEvents()
        {
            try
            {
                // The filter is created before the null checks, so FilterEvents is non-null after
                // any call to GetEvents, even when no subscription was made. Each call replaces
                // the filter, which drops any event types added to the earlier one.
                m_filterEvents = new FilterEvents<TaskEventType>();
                if (m_User == null)
                {
                    m_Log.Warn("GetEvents - User is null!");
                    return;
                }

                if (m_User._Client == null)
                {
                    m_Log.Warn("GetEvents - Client is null!");
                    return;
                }

                if (m_User._Client._TaskController == null)
                {
                    m_Log.Warn("GetEvents - TaskController is null!");
                    return;
                }

                // Each call adds another handler, so calling GetEvents twice delivers every change
                // twice. The handler reads m_filterEvents, which was already set above, so the
                // filter exists before the first event can arrive.
                m_User._Client._TaskController.TaskEntryChanged += _TaskController_TaskEntryChanged;


            }
            catch (Exception ex)
            {
                string sAdd = string.Format("ControllerException: {0} at {1}", ex.Message, ex.StackTrace);
                m_Log.Error(sAdd, ex);
            }
        }


        #region events raised from the controller interface

        void _TaskController_TaskEntryChanged(object o, TaskChangeArgs e)
        {
            // The delegate is copied to a local so that a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            var handler = TaskChangedEvent;
            if (handler != null)
            {
                // The filter lists the event types to hide. A type it contains is never passed on,
                // and every other type is raised.
                if (!m_filterEvents.Contains(e.EventType))
                    handler(o, e);
            }
        }


        #endregion events raised from the controller interface


        #region properties

        /// <summary>
        /// This is null until GetEvents has run.
        /// </summary>
        public FilterEvents<TaskEventType> FilterEvents
        {
            get { return m_filterEvents; }
        }



        #endregion properties

        #region NetDatabase tasks functions (Calendar)

        /// <summary>
        /// Returns all tasks
        /// </summary>
        /// <param name="netDatabaseTaskFindOptions">sort order etc.</param>
        /// <returns>tasks in NetDatabase format</returns>
        public List<NetDatabaseTask> GetEntries(NetDatabaseTaskFindExtendedOptions netDatabaseTaskFindOptions)
        {
            ErrorInfo err;
            // LastError is set only when the controller reports an error. A null or empty list
            // alone leaves LastError as it was. Only this query passes the user Id; the count
            // calls do not.
            List<NetDatabaseTask> tasklist = m_User._Client._TaskController.GetTaskEntries(m_User.Id, netDatabaseTaskFindOptions, out err);
            if (err != null)
                m_User.LastError = err;
            return tasklist;
        }

        /// <summary>
        /// Calculates total amount of tasks
        /// </summary>
        /// <param name="netDatabaseTaskFindOptions">filter</param>
        /// <returns>NULL on error or amount of task entries</returns>
        public long? GetEntriesCount(NetDatabaseTaskFindOptions netDatabaseTaskFindOptions)
        {
            ErrorInfo err;
            long? nNrEntries = m_User._Client._TaskController.GetTaskEntriesCount(netDatabaseTaskFindOptions, out err);
            if (err != null)
                m_User.LastError = err;
            return nNrEntries;
        }


        /// <summary>
        /// Retrieve total amount of uncommitted tasks
        /// </summary>
        /// <param name="bForceRefresh">true forces update, otherwise cached value from last call</param>
        /// <returns>NULL on error => check User.lastError</returns>
        public long? GetUpcomingTaskCount(bool bForceRefresh)
        {
            ErrorInfo err;
            // bForceRefresh is passed straight through to the controller. A null result with a
            // non-null err leaves that error in LastError.
            long? nTaskCount = m_User._Client._TaskController.GetUpcomingTaskCount(bForceRefresh, out err);
            if (err != null)
                m_User.LastError = err;
            return nTaskCount;
        }

        /// <summary>
        /// Appends a task entry
        /// </summary>
        /// <param name="netDatabaseTask">NetDatabase task</param>
        /// <returns>NULL on Error => check User.lastError</returns>
        public string Add(NetDatabaseTask netDatabaseTask)
        {
            ErrorInfo err;
            string TaskId = m_User._Client._TaskController.AddTaskEntry(netDatabaseTask, out err);
            if (err != null)
                m_User.LastError = err;
            return TaskId;
        }

        /// <summary>
        /// Remove a task entry
        /// </summary>
        /// <param name="sTaskID">Task ID as string</param>
        /// <returns>false on error => check User.lastError</returns>
        public bool Remove(string sTaskID)
        {
            ErrorInfo err;
            bool bRes = m_User._Client._TaskController.RemoveTaskEntries(Common.StringToList(sTaskID), out err);
            // Unlike the query methods, this assigns LastError whenever the result is false, even
            // when err is null. Nothing here clears LastError after a success, so an older error
            // can remain.
            if (!bRes)
                m_User.LastError = err;
            return bRes;
        }

        /// <summary>
        /// Delete existing tasks
        /// </summary>
        /// <param name="taskIDs">List of valid task IDs and validated using IsValidGUID before!</param>
        /// <returns>false on error => check User.lastError</returns>
        public bool RemoveEntries(List<string> taskIDs)
        {
            ErrorInfo err;
            bool bRes = m_User._Client._TaskController.RemoveTaskEntries(taskIDs, out err);
            if (!bRes)
                m_User.LastError = err;
            return bRes;
        }

        /// <summary>
        /// Modifies single task
        /// </summary>
        /// <param name="netDatabaseTask">netDatabaseTask</param>
        /// <returns>false on error => check User.lastError</returns>
        public bool Modify(NetDatabaseTask netDatabaseTask)
        {
            ErrorInfo err;
            bool bRes = m_User._Client._TaskController.ModifyTaskEntries(NetDatabaseTaskToList(netDatabaseTask), out err);
            if (!bRes)
                m_User.LastError = err;
            return bRes;
        }

        /// <summary>
        /// Modify tasks
        /// </summary>
        /// <param name="netDatabaseTasks">Task entries to modify</param>
        /// <returns>false on error => check User.lastError</returns>
        public bool ModifyEntries(List<NetDatabaseTask> netDatabaseTasks)
        {
            ErrorInfo err;
            bool bRes = m_User._Client._TaskController.ModifyTaskEntries(netDatabaseTasks, out err);
            if (!bRes)
                m_User.LastError = err;
            return bRes;
        }

        /// <summary>
        /// Set state of a task
        /// </summary>
        /// <param name="eTaskState">state</param>
        /// <param name="sTaskID">Task</param>
        /// <returns>false on error => check User.lastError</returns>
        public bool SetState(E_TASK_STATE eTaskState, string sTaskID)
        {
            ErrorInfo err;
            bool bRes = m_User._Client._TaskController.SetTaskEntriesState(eTaskState, Common.StringToList(sTaskID), out err);
            if (!bRes)
                m_User.LastError = err;
            return bRes;
        }

        /// <summary>
        /// Sets the start time of a single task. LastError is written on a false result, in the
        /// same way as the other mutating methods.
        /// </summary>
        public bool SetStartTime(string taskID, DateTime startTime)
        {
            ErrorInfo err;
            bool res = m_User._Client._TaskController.SetStartTime(taskID, startTime, out err);
            if (!res)
                m_User.LastError = err;
            return res;
        }

        /// <summary>
        /// Set state for multiple tasks at once
        /// </summary>
        /// <param name="eTaskState">state</param>
        /// <param name="sTaskID">list of task IDs</param>
        /// <returns>false on error => check User.lastError</returns>
        public bool SetEntriesState(E_TASK_STATE eTaskState, List<string> sTaskID)
        {
            ErrorInfo err;
            bool bRes = m_User._Client._TaskController.SetTaskEntriesState(eTaskState, sTaskID, out err);
            if (!bRes)
                m_User.LastError = err;
            return bRes;
        }

        /// <summary>
        /// Set reminder for task entry
        /// </summary>
        /// <param name="TaskId">task id string</param>
        /// <param name="bReminderActive">enable/disable reminder</param>
        /// <param name="dateReminderTime">Reminder Time in local time zone</param>
        /// <returns>false on error => check User.lastError</returns>
        public bool SetReminder(string TaskId, bool bReminderActive, DateTime dateReminderTime)
        {
            ErrorInfo err;
            bool bRes = m_User._Client._TaskController.SetTaskEntriesReminder(Common.StringToList(TaskId), bReminderActive, dateReminderTime, out err);
            if (!bRes)
                m_User.LastError = err;
            return bRes;
        }

        /// <summary>
        /// Set reminder for multiple entries
        /// </summary>
        /// <param name="TaskIds">List of task ids</param>
        /// <param name="bReminderActive">Reminder on/off</param>
        /// <param name="dateReminderTime">Reminder time in local time zone</param>
        /// <returns>false on error => check User.lastError</returns>
        public bool SetEntriesReminder(List<string> TaskIds, bool bReminderActive, DateTime dateReminderTime)
        {
            ErrorInfo err;
            bool bRes = m_User._Client._TaskController.SetTaskEntriesReminder(TaskIds, bReminderActive, dateReminderTime, out err);
            if (!bRes)
                m_User.LastError = err;
            return bRes;
        }

        #endregion NetDatabase tasks functions (Calendar)

        private List<NetDatabaseTask> NetDatabaseTaskToList(NetDatabaseTask netDatabaseTask)
        {
            // The list has capacity 1 and holds exactly the given task. A null task gives a list
            // containing one null element, not an empty list.
            List<NetDatabaseTask> listReturn = new List<NetDatabaseTask>(1)
                                                   {

                                                       netDatabaseTask
                                                   };
            return listReturn;
        }
    }
}
