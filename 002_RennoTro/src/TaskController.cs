/*
 * Keeps a client-side view of task entries held on a server that is reached over a ROSE/ASN.1
 * protocol connection. Server push events for added, modified and removed tasks update two caches
 * and are then passed to subscribers of TaskEntryChanged. The first cache is the list of upcoming
 * tasks with its count. The second is the per-user, per-ETag task lists held in m_cacheManager.
 * Each request method builds an ASN.1 argument, calls the matching Invoke_ method on
 * m_Connection.protocol, and maps the returned protocol code onto a return value plus an ErrorInfo
 * out parameter. GetTaskEntries either answers from the ETag cache or queries the server, and
 * GetUpcomingTaskCount and SetStartTime build on it. The constructor subscribes the push handlers,
 * and CleanUp unsubscribes them and empties the upcoming cache.
 */
using System;
using System.Collections.Generic;
using Jallavik.Shared.Common;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using System.Collections;
using RennoTro.Model;
using Nlog = NLog;
using System.Linq;
namespace RennoTro
{
    /// <summary>
    /// Controller für die Verwaltung von Tasks.
    /// </summary>
    internal class TaskController : ControllerBase
    {

        /// <summary>
        /// Static, so it is shared by every controller instance; callback failures and request
        /// errors are logged here together with the client's log string.
        /// </summary>
        private static Nlog.Logger m_Log = Nlog.LogManager.GetCurrentClassLogger();

        #region Events

        /// <summary>
        /// Ereignis beim Ändern der Eintragsliste.
        /// </summary>
        public event TaskEvent TaskEntryChanged;

        #endregion

        /// <summary>
        /// Cache für die Tasks die fällig werden.
        /// </summary>
        private List<NetDatabaseTask> m_oCache4UpcomingTasks = new List<NetDatabaseTask>();

        /// <summary>
        /// Cache des Tasks count der Upcoming tasks
        /// </summary>
        private long? m_upcomingTaskCount = null;

        /// <summary>
        /// Registriert Events für die dieser Controller verarbeitet.
        /// </summary>
        /// <param name="client">Client der den Controller nutzt.</param>
        internal TaskController(Client client) : base(client)
        {
            // Push events can arrive as soon as construction finishes, because the handlers are
            // attached here; CleanUp detaches the same three.
            GetEvents();
        }

        /// <summary>
        /// Registiert Events für die dieser Controller verarbeitet.
        /// </summary>
        private void GetEvents()
        {
            // Uses the same _syncroot as CleanUp, so subscribing and unsubscribing cannot
            // interleave.
            lock (_syncroot)
            {
                // Each handler converts its ASN.1 argument into TaskChangeArgs and ends in
                // OnTaskChanges.
                m_Connection.protocol.TaskItemsAdded += new ENetROSEInterfaceROSE.asnTaskItemsAdded(protocol_TaskItemsAdded);
                m_Connection.protocol.TaskItemsModified += new ENetROSEInterfaceROSE.asnTaskItemsModified(protocol_TaskItemsModified);
                m_Connection.protocol.TaskItemsRemoved += new ENetROSEInterfaceROSE.asnTaskItemsRemoved(protocol_TaskItemsRemoved);
            }
        }

        /// <summary>
        /// Entfernt Registrierte Events.
        /// </summary>
        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                // Removing a freshly created delegate works because delegate equality compares
                // target and method, so this detaches the handler that GetEvents attached.
                m_Connection.protocol.TaskItemsAdded -= new ENetROSEInterfaceROSE.asnTaskItemsAdded(protocol_TaskItemsAdded);
                m_Connection.protocol.TaskItemsModified -= new ENetROSEInterfaceROSE.asnTaskItemsModified(protocol_TaskItemsModified);
                m_Connection.protocol.TaskItemsRemoved -= new ENetROSEInterfaceROSE.asnTaskItemsRemoved(protocol_TaskItemsRemoved);

                // The list's own SyncRoot is taken inside _syncroot, so the lock order here is
                // _syncroot first, then the list.
                lock (((ICollection)m_oCache4UpcomingTasks).SyncRoot)
                {
                    m_oCache4UpcomingTasks.Clear();
                }

                // Base cleanup runs last, after the handlers are gone and the cache is empty, and
                // still under _syncroot.
                base.CleanUp();
            }
        }

        /// <summary>
        /// Bearbeiter für die Task Änderung, der die Cachen aktualisiert.
        /// </summary>
        /// <param name="e">Task-Änderungsevent.</param>
        private void OnTaskChanges(TaskChangeArgs e)
        {
            // Serializes concurrent push events on this instance. Subscribers below are also
            // invoked while this lock is held.
            lock (this)
            {
                // Collects the cached versions that a modify event replaces, one per task ID. It
                // stays null for add and remove events, and also for modifies that match no cached
                // entry.
                List<NetDatabaseTask> changedTasks = null;

                // Walks every cached result of every user and ETag while holding the cache
                // manager's lock.
                lock (((ICollection)m_cacheManager).SyncRoot)
                {
                    foreach (KeyValuePair<Guid, CacheUserItem> keyValuePair in m_cacheManager.GetAllCacheResults())
                    {
                        foreach (CacheManagerResultItem CacheResultDatasItem in keyValuePair.Value.EtagItems)
                        {
                            // Every cache entry is cast to TaskCacheResult; any other result type
                            // would throw InvalidCastException here.
                            TaskCacheResult taskCacheResult = (TaskCacheResult)CacheResultDatasItem.result;

                            // TASK_ADD matches neither branch, so added tasks never enter existing
                            // ETag lists; those lists change only on remove and modify.
                            if (e.EventType == TaskEventType.TASK_REMOVE)
                            {
                                // Each ID is removed from every cached list; an ID that is not in
                                // a list leaves that list unchanged.
                                foreach (string id in e.TaskIDs)
                                {
                                    //Task aus Cache entfernen.
                                    taskCacheResult.Tasks.RemoveAll(t => t.sTaskID == id);
                                }
                            }
                            else if (e.EventType == TaskEventType.TASK_MODIFY)
                            {
                                // A modified task only replaces entries that are already in this
                                // cached list; a task that is missing from the list is not
                                // inserted.
                                foreach (NetDatabaseTask netDatabaseTask in e.Tasks)
                                {
                                    //--Modified task ist diesem Owner vorhanden. => ersetzten im Cache.                                
                                    if (taskCacheResult.Tasks.Where(t => t.sTaskID == netDatabaseTask.sTaskID).Any())
                                    {
                                        // Every index with a matching ID is replaced, so a list
                                        // that holds the same ID twice gets both slots
                                        // overwritten.
                                        for (int index = 0; index < taskCacheResult.Tasks.Count; index++)
                                        {
                                            if (taskCacheResult.Tasks[index].sTaskID == netDatabaseTask.sTaskID)
                                            {
                                                if (changedTasks == null)
                                                    changedTasks = new List<NetDatabaseTask>();
                                                // The old version is recorded once per ID across all
                                                // lists. If task "A" is cached under two ETags,
                                                // changedTasks keeps the version found in the first
                                                // list walked.
                                                if (!changedTasks.Any(t => t.sTaskID == taskCacheResult.Tasks[index].sTaskID))
                                                    changedTasks.Add(taskCacheResult.Tasks[index]);
                                                // Replacing after recording keeps the previous state
                                                // in changedTasks for the event store.
                                                taskCacheResult.Tasks[index] = netDatabaseTask;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }

                // The event store gets the replaced versions next to the event, so changedTasks
                // may be null here.
                if (this.m_Client._bStoreEvents)
                    m_Client.EventStore.AddEvent(changedTasks, e, E_UCEVENTSTORE_ARG_TYPE.TaskChangeEventArgs);

                // Copying the delegate into a local means an unsubscribe on another thread between
                // the null check and the calls cannot make the field null underneath.
                TaskEvent temp = TaskEntryChanged;
                if (temp != null)
                {
                    // Each subscriber is called on its own, so an exception from one is logged and
                    // the remaining subscribers still run.
                    foreach (TaskEvent check in temp.GetInvocationList())
                    {
                        // Targets that implement ISynchronizeInvoke and report InvokeRequired are
                        // called through their blocking Invoke on their own thread; all others run
                        // on the thread that raised the push event.
                        System.ComponentModel.ISynchronizeInvoke synch = check.Target as System.ComponentModel.ISynchronizeInvoke;
                        try
                        {
                            if (synch != null && synch.InvokeRequired)
                                synch.Invoke(check, new object[] { this, e });
                            else
                                check(this, e);
                        }
                        catch (Exception ex)
                        {
                            // The exception is only logged, and neither the push handler nor the
                            // other subscribers see it.
                            m_Log.Error("OnTaskChanges: {0} at {1}", ex.Message, ex.StackTrace);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bearbeiter vom Task-Lösch-Event vom Server.
        /// </summary>
        /// <param name="sender">Objekt, dass dieses Ereignis auslöst.</param>
        /// <param name="argument">Feld mit den geöschten Task-IDs.</param>
        private void protocol_TaskItemsRemoved(object sender, AsnTaskItemsRemovedArgument argument)
        {
            // Collects the removed IDs for TaskChangeArgs; the ETag caches are pruned later with
            // these IDs in OnTaskChanges.
            var taskIds = new List<string>();
            for (int i = 0; i < argument.u8slistTaskIDs.elements.Length; i++)
            {
                // Each element is cast to Asn1CharString and its mValue is taken as the task ID
                // string.
                taskIds.Add(((Asn1CharString)argument.u8slistTaskIDs.elements[i]).mValue);
                //Task aus der Upcoming-Cache entfernen, falls vorhanden.
                m_oCache4UpcomingTasks.RemoveAll(t => t.sTaskID == ((Asn1CharString)argument.u8slistTaskIDs.elements[i]).mValue);
            }
            // Assigning the count here gives it a value even if it was never loaded before.
            // GetUpcomingTaskCount then returns this value without asking the server until
            // bForceRefresh is passed.
            m_upcomingTaskCount = m_oCache4UpcomingTasks.Count;

            TaskChangeArgs e = new TaskChangeArgs(taskIds, TaskEventType.TASK_REMOVE, new OptionalParameters(argument.optionalParams));
            OnTaskChanges(e);
        }

        /// <summary>
        /// Bearbeiter vom Task-Änderungs-Event vom Server.
        /// </summary>
        /// <param name="sender">Objekt, dass dieses Ereignis auslöst.</param>
        /// <param name="argument">Feld mit den geänderten Task-IDs.</param>
        private void protocol_TaskItemsModified(object sender, AsnTaskItemsModifiedArgument argument)
        {
            // Builds both the converted tasks and their IDs, because OnTaskChanges matches cached
            // entries by sTaskID and subscribers get both forms.
            List<NetDatabaseTask> netDatabaseTasks = new List<NetDatabaseTask>();
            List<string> taskIDs = new List<string>();
            for (int i = 0; i < argument.listTasks.elements.Length; i++)
            {
                // Each element becomes a NetDatabaseTask that is shared by the upcoming list, the
                // event args and possibly the ETag caches.
                var asnTask = new NetDatabaseTask(argument.listTasks.elements[i]);
                netDatabaseTasks.Add(asnTask);
                taskIDs.Add(((Asn1CharString)argument.listTasks.elements[i].u8sTaskID).mValue);

                // Removing first and then re-testing lets a task drop out of the upcoming list. A
                // task that was due in the past and is now set to DONE is removed and not added
                // back, because AddTaskToUpcomingList rejects DONE.
                m_oCache4UpcomingTasks.RemoveAll(t => t.sTaskID == asnTask.sTaskID);
                if (AddTaskToUpcomingList(asnTask))
                {
                    m_oCache4UpcomingTasks.Add(asnTask);
                }
            }
            // The count follows the list after all elements are processed, for the same reason as
            // in the remove handler.
            m_upcomingTaskCount = m_oCache4UpcomingTasks.Count;

            TaskChangeArgs e = new TaskChangeArgs(netDatabaseTasks, TaskEventType.TASK_MODIFY, new OptionalParameters(argument.optionalParams));
            // TaskIDs is filled here as well, so subscribers of a modify event see the IDs
            // alongside the task objects.
            e.TaskIDs = taskIDs;
            OnTaskChanges(e);
        }

        /// <summary>
        /// Bearbeiter vom Task-Hinzgefüt-Event vom Server.
        /// </summary>
        /// <param name="sender">Objekt, dass dieses Ereignis auslöst.</param>
        /// <param name="argument">Feld mit den hinzugefügten Tasks.</param>
        private void protocol_TaskItemsAdded(object sender, AsnTaskItemsAddedArgument argument)
        {
            // Same conversion as the modify handler, ending in a TASK_ADD event.
            List<NetDatabaseTask> netDatabaseTasks = new List<NetDatabaseTask>();
            List<string> taskIDs = new List<string>();
            for (int i = 0; i < argument.listTasks.elements.Length; i++)
            {
                var asnTask = new NetDatabaseTask(argument.listTasks.elements[i]);
                netDatabaseTasks.Add(asnTask);
                taskIDs.Add(((Asn1CharString)argument.listTasks.elements[i].u8sTaskID).mValue);

                // Unlike the modify handler, no earlier upcoming entry with the same ID is removed
                // before the test.
                if (AddTaskToUpcomingList(asnTask))
                {
                    m_oCache4UpcomingTasks.Add(asnTask);
                }
            }
            m_upcomingTaskCount = m_oCache4UpcomingTasks.Count;

            TaskChangeArgs e = new TaskChangeArgs(netDatabaseTasks, TaskEventType.TASK_ADD, new OptionalParameters(argument.optionalParams));
            // For TASK_ADD, OnTaskChanges leaves the ETag caches as they are, and only the event
            // store and subscribers are reached.
            OnTaskChanges(e);

        }
        #region ROSE - RPC Function Calls

        /// <summary>
        /// Liefert die Anzahl der Wiedervorlagen. Die Liste wird erst als Cache vorgehalten. 
        /// Bearbeitungszeitpunkt: nach Modifikation der Task-Liste am Server.
        /// </summary>
        /// <param name="bForceRefresh">Liste inder Cache aktualisieren?</param>
        /// <param name="error4User">Fehlerstruck für den Benutzer.</param>
        /// <returns>NULL im Fehlerfall bzw. Anzahl der Wiedervorlagen nicht vorhanden.</returns>
        internal long? GetUpcomingTaskCount(bool bForceRefresh,out ErrorInfo error4User)
        {
            // Null means that no error occurred, including when the cached count is returned.
            error4User = null;

            // The server is only asked when there is no count yet or the caller forces a refresh;
            // otherwise the value kept current by the push handlers is returned.
            if (!(m_upcomingTaskCount.HasValue) || bForceRefresh)
            {
                // The task list is fetched for Guid.Empty with freshly constructed options.
                // Whether GetTaskEntries answers from the server or rejects the call depends on
                // the defaults of newSearch and eTag in these options.
                var taskFindOptions = new NetDatabaseTaskFindExtendedOptions();
                List<NetDatabaseTask> tasks = GetTaskEntries(Guid.Empty, taskFindOptions, out error4User);

                // GetTaskEntries returns null only on failure; the count is reset so that the next
                // call retries instead of returning a value that may be out of date.
                if (tasks == null)
                {
                    if(error4User != null)
                        m_Log.Error("GetUpcomingTaskCount failed: {0} {1}",error4User, m_Client.ToLogString());

                    m_upcomingTaskCount = null;
                    return null;
                }

                // The upcoming list is rebuilt from scratch, so entries that are no longer on the
                // server disappear.
                m_oCache4UpcomingTasks.Clear();

                foreach (NetDatabaseTask task in tasks)
                {
                    if (AddTaskToUpcomingList(task))
                    {
                        m_oCache4UpcomingTasks.Add(task);
                    }
                }
                // Example: the server returns three tasks: one DONE with a past due date, one not
                // done and due an hour ago, and one with no dates set. Only the second passes
                // AddTaskToUpcomingList, so the count is 1.
                m_upcomingTaskCount = m_oCache4UpcomingTasks.Count;
            }

            // Null is returned only from the failure branch above.
            return m_upcomingTaskCount;
        }

        /// <summary>
        /// Liefert die Task-Einträge des Eigentümers.
        /// </summary>
        /// <param name="netDatabaseTaskFindOptions">Filteroptionen für die Elemente.</param>
        /// <param name="error4User">Fehlerstruck für den Benutzer.</param>
        /// <param name="userGuid">Benutzer, für den die Tasks anzeigt werden sollen.</param>
        /// <returns>Die Einträge.</returns>
        internal List<NetDatabaseTask> GetTaskEntries(Guid userGuid, NetDatabaseTaskFindExtendedOptions netDatabaseTaskFindOptions, out ErrorInfo error4User)
        {
            // Receives the converted tasks on the server path only.
            var netDatabaseTasksList = new List<NetDatabaseTask>();

            error4User = null;

            // Both cache paths key their entries by ETag, so a set newSearch (true or false)
            // without an ETag is rejected before any lookup or call.
            if (netDatabaseTaskFindOptions.newSearch.HasValue && netDatabaseTaskFindOptions.eTag == Guid.Empty)
            {
                error4User = new ErrorInfo((long)E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_INVALID_PARAM, (long)E_TASK_ERRORS.ERR_NO_ETAG_PASSED, "Es wurde kein ETag angebenen.", E_ERRORSOURCE.E_ERRORSOURCE_INTERNAL);
                return null;
            }

            // When newSearch is false and an eTag is given, a copy of the cached list is
            // returned, taken under the cache lock. The date filters are not applied on this
            // path, and the server is not called.
            if (netDatabaseTaskFindOptions.newSearch == false && netDatabaseTaskFindOptions.eTag != Guid.Empty) //--> Cache benutzen
            {
                lock (((ICollection)m_cacheManager).SyncRoot)
                {
                    // The lookup is keyed by both userGuid and ETag; the same ETag under another
                    // user does not match.
                    var taskCacheResultDatas = (TaskCacheResult)m_cacheManager.GetCacheResultDatas(userGuid,netDatabaseTaskFindOptions.eTag);
                    if (taskCacheResultDatas != null)
                    {
                        // A new list is returned, so adding or removing entries in the caller's
                        // list leaves the cached list unchanged.
                        return new List<NetDatabaseTask>(taskCacheResultDatas.Tasks);
                    }
                }
                // No cache entry exists for this user and ETag, for example after the entry was
                // replaced or never stored.
                error4User = new ErrorInfo((long)E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_INVALID_PARAM, (long)E_TASK_ERRORS.ERR_INVALID_ETAG, "Der ETag ist ungültig.", E_ERRORSOURCE.E_ERRORSOURCE_INTERNAL);
                return null;
            }

            // The server is reached when newSearch has no value, or when it is true and an ETag
            // was given.
            AsnTaskGetEntriesArgument asnTaskGetEntriesArgument = new AsnTaskGetEntriesArgument();
            asnTaskGetEntriesArgument.findOptions = netDatabaseTaskFindOptions.GetAsnObject();

            AsnTaskGetEntriesResult asnTaskGetEntriesResult = new AsnTaskGetEntriesResult();
            AsnRequestError asnRequestError = new AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnTaskGetEntries {0}", m_Client.ToLogString());
   
                // Synchronous call. On success the entries arrive in asnTaskGetEntriesResult; on a
                // request error the details arrive in asnRequestError.
                long result = m_Connection.protocol.Invoke_asnTaskGetEntries(asnTaskGetEntriesArgument, asnTaskGetEntriesResult, asnRequestError);
                E_PROTOCOLERROR protocolError = (E_PROTOCOLERROR)result;
                switch (protocolError)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NO_ERROR:
                        // When newSearch is true, the full converted list is stored under userGuid
                        // and ETag, or it replaces the existing entry; this gives later cache
                        // reads with that ETag their data.
                        foreach (var asnTask in asnTaskGetEntriesResult.listTasks.elements)
                            netDatabaseTasksList.Add(new NetDatabaseTask(asnTask));

                        //--> Cache für den Eigentümer Eintragen.
                        if (netDatabaseTaskFindOptions.newSearch == true && netDatabaseTaskFindOptions.newSearch != null)
                        {
                            //--Ist noch keine Cache-Liste vorhanden, wird ein neue erzeugt.
                            if (m_cacheManager.GetCacheResultDatas(userGuid, netDatabaseTaskFindOptions.eTag) == null)
                                m_cacheManager.AddCacheResult(userGuid,netDatabaseTaskFindOptions.eTag, new TaskCacheResult(netDatabaseTasksList));
                            else
                                m_cacheManager.UpdateCacheResult(userGuid, netDatabaseTaskFindOptions.eTag, new TaskCacheResult(netDatabaseTasksList));
                        }
                        // --> Filter anwenden
                        if (netDatabaseTaskFindOptions.dateStartDateFrom > DateTime.MinValue)
                        {
                            // ToList creates a new list, so the instance just cached stays
                            // unfiltered. A task that starts one day before dateStartDateFrom is
                            // dropped here, and so is a task with no start date, but a later cache
                            // read with the same ETag returns both.
                            netDatabaseTasksList = netDatabaseTasksList.Where(t => t.dateStartDate >= netDatabaseTaskFindOptions.dateStartDateFrom).ToList();
                        }
                        // Both bounds are inclusive, and DateTime.MinValue on either bound means
                        // that no filtering is done on that side.
                        if (netDatabaseTaskFindOptions.dateStartDateTo > DateTime.MinValue)
                        {
                            netDatabaseTasksList = netDatabaseTasksList.Where(t => t.dateStartDate <= netDatabaseTaskFindOptions.dateStartDateTo).ToList();
                        }
                        return netDatabaseTasksList;
                    // The server rejected the request, and its error details are carried into
                    // ErrorInfo.
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_REQUEST_ERROR:
                        error4User = new ErrorInfo(protocolError, asnRequestError);
                        m_Log.Error("{0} {1}",error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                    default:
                        // Any other code is a protocol or transport failure, described by the text
                        // from GetErrorString.
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.E_ERRORSOURCE_SHARED);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                }
        }

        /// <summary>
        /// Zähl die Trefferanzahl für einen Filter.
        /// </summary>
        /// <returns>NULL im Fehlerfall bzw. Anzahl der Treffer</returns>
        internal long? GetTaskEntriesCount(NetDatabaseTaskFindOptions netDatabaseTaskFindOptions, out ErrorInfo error4User)
        {
            // Null means success, and only then is the count from the server returned.
            error4User = null;

            AsnGetTaskEntryCountArgument asnGetTaskEntryCountArgument = new AsnGetTaskEntryCountArgument();
            // This takes the plain find options, so no ETag cache is read or written; each call
            // goes to the server.
            asnGetTaskEntryCountArgument.findOptions = netDatabaseTaskFindOptions.GetAsnObject();

            AsnGetTaskEntryCountResult asnGetTaskEntryCountResult = new AsnGetTaskEntryCountResult();
            AsnRequestError asnRequestError = new AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnGetTaskEntryCount {0}", m_Client.ToLogString());

                // The count arrives in asnGetTaskEntryCountResult on success and in
                // asnRequestError on a request error.
                long result = m_Connection.protocol.Invoke_asnGetTaskEntryCount(asnGetTaskEntryCountArgument, asnGetTaskEntryCountResult, asnRequestError);
                E_PROTOCOLERROR protocolError = (E_PROTOCOLERROR)result;
                switch (protocolError)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NO_ERROR:
                        // The count goes straight to the caller and is not stored, unlike the
                        // upcoming-task count.
                        return asnGetTaskEntryCountResult.iCount.mValue;
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_REQUEST_ERROR:
                        error4User = new ErrorInfo(protocolError, asnRequestError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                    default:
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.E_ERRORSOURCE_SHARED);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                }
        }

        /// <summary>
        /// Füge einen neuen Wiedervorlageeintrag.
        /// </summary>
        /// <param name="netDatabaseTask">Neuer Eintrag.</param>
        /// <param name="error4User">Fehlerstruck für den Benutzer.</param>
        /// <returns>ID des neuen Eintrags oder null wenn der Aufruf nicht erfolgreich war.</returns>
        internal string AddTaskEntry(NetDatabaseTask netDatabaseTask, out ErrorInfo error4User)
        {
            // Stays null only when a new ID is returned.
            error4User = null;

            // The task is converted to its ASN.1 form; the new ID comes from the server reply, not
            // from the object passed in.
            AsnTaskAddEntryArgument asnTaskAddEntryArgument = new AsnTaskAddEntryArgument(netDatabaseTask.GetAsnObject());

            AsnTaskAddEntryResult asnTaskAddEntryResult = new AsnTaskAddEntryResult();
            AsnRequestError asnRequestError = new AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnTaskAddEntry {0}", m_Client.ToLogString());
   
                long result = m_Connection.protocol.Invoke_asnTaskAddEntry(asnTaskAddEntryArgument, asnTaskAddEntryResult, asnRequestError);
                E_PROTOCOLERROR protocolError = (E_PROTOCOLERROR)result;
                switch (protocolError)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NO_ERROR:
                        // A protocol success still needs iResult 0. Any other iResult yields an
                        // ErrorInfo with 1 as its first code and iResult as its second.
                        if (asnTaskAddEntryResult.iResult.mValue == 0)
                            return Common.Asn1ToString(asnTaskAddEntryResult.u8sAddedTaskID);
                        error4User = new ErrorInfo(1, asnTaskAddEntryResult.iResult.mValue, "AddTaskEntry Error", E_ERRORSOURCE.E_ERRORSOURCE_SHARED);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_REQUEST_ERROR:
                        error4User = new ErrorInfo(protocolError, asnRequestError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                    default:
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.E_ERRORSOURCE_SHARED);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                }
        }

        /// <summary>
        /// Delegiere Wiedervorlageeinträge.
        /// </summary>
        /// <param name="ListOwners">Neue Eigentümer.</param>
        /// <param name="TaskIds">Einträge.</param>
        /// <param name="error4User">Fehlerstruck für den Benutzer.</param>
        /// <returns>true im Erfolgsfall oder false im Fehlerfall bzw.</returns>
        internal bool DelegateTaskEntries(List<String> ListOwners, List<String> TaskIds, out ErrorInfo error4User)
        {
            // Null on success; every false return sets it.
            error4User = null;
            // The ASN.1 argument takes the task IDs first and the owners second, the reverse of
            // this method's parameter order.
            AsnTaskDelegateEntriesArgument asnTaskDelegateEntriesArgument = new AsnTaskDelegateEntriesArgument(Common.StringListToASN1(TaskIds), Common.StringListToASN1(ListOwners));

            AsnTaskDelegateEntriesResult asnTaskDelegateEntriesResult = new AsnTaskDelegateEntriesResult();
            AsnRequestError asnRequestError = new AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnTaskDelegateEntries {0}", m_Client.ToLogString());

                long result = m_Connection.protocol.Invoke_asnTaskDelegateEntries(asnTaskDelegateEntriesArgument, asnTaskDelegateEntriesResult, asnRequestError);
                E_PROTOCOLERROR protocolError = (E_PROTOCOLERROR)result;
                switch (protocolError)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NO_ERROR:
                        // Local caches are not touched here; they change only through the push
                        // handlers.
                        return true;
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_REQUEST_ERROR:
                        error4User = new ErrorInfo(protocolError, asnRequestError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.E_ERRORSOURCE_SHARED);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
        }
        /// <summary>
        /// Ändere Wiedervorlageeinträge.
        /// </summary>
        /// <param name="netDatabaseTasks">Einträge.</param>
        /// <param name="error4User">Fehlerstruck für den Benutzer.</param>
        /// <returns>true im Erfolgsfall oder false im Fehlerfall bzw.</returns>
        internal bool ModifyTaskEntries(List<NetDatabaseTask> netDatabaseTasks, out ErrorInfo error4User)
        {
            error4User = null;

            // The ASN.1 list is sized to the task count and filled in enumeration order, so an
            // empty input list sends an empty list.
            var netDatabaseTaskAsnList = new AsnNetDatabaseTaskList(netDatabaseTasks.Count);
            var index = 0;
            foreach (var netDatabaseTask in netDatabaseTasks)
            {
                netDatabaseTaskAsnList.elements[index] = netDatabaseTask.GetAsnObject();
                index++;
            }

            AsnTaskModifyEntriesArgument asnTaskModifyEntriesArgument = new AsnTaskModifyEntriesArgument(netDatabaseTaskAsnList);

            AsnTaskModifyEntriesResult asnTaskModifyEntriesResult = new AsnTaskModifyEntriesResult();
            AsnRequestError asnRequestError = new AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnTaskModifyEntries {0}", m_Client.ToLogString());

                // Success only means that the call was accepted; the cached lists change when the
                // modify push event arrives.
                long result = m_Connection.protocol.Invoke_asnTaskModifyEntries(asnTaskModifyEntriesArgument, asnTaskModifyEntriesResult, asnRequestError);
                E_PROTOCOLERROR protocolError = (E_PROTOCOLERROR)result;
                switch (protocolError)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NO_ERROR:
                        return true;
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_REQUEST_ERROR:
                        error4User = new ErrorInfo(protocolError, asnRequestError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.E_ERRORSOURCE_SHARED);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
        }

        /// <summary>
        /// Ändere den Status einer Wiedervorlage.
        /// </summary>
        /// <param name="eTaskState">Gültiger Wert (TASK_STATE_NOT_STARTED oder TASK_STATE_IN_PROGRESS oder TASK_STATE_DONE).</param>
        /// <param name="TaskIDs">Wiedervorlagen.</param>
        /// <param name="error4User">Fehlerstruck für den Benutzer.</param>
        /// <returns>true im Erfolgsfall oder false im Fehlerfall bzw.</returns>
        internal bool SetTaskEntriesState(E_TASK_STATE eTaskState, List<String> TaskIDs, out ErrorInfo error4User)
        {
            error4User = null;

            // The state is sent as its integer enum value, without any check here against the
            // values named in the summary.
            AsnTaskSetEntriesStateArgument asnTaskSetEntriesStateArgument = new AsnTaskSetEntriesStateArgument((int)eTaskState, Common.StringListToASN1(TaskIDs));

            AsnTaskSetEntriesStateResult asnTaskSetEntriesStateResult = new AsnTaskSetEntriesStateResult();
            AsnRequestError asnRequestError = new AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnTaskSetEntriesState {0}", m_Client.ToLogString());

                long result = m_Connection.protocol.Invoke_asnTaskSetEntriesState(asnTaskSetEntriesStateArgument, asnTaskSetEntriesStateResult, asnRequestError);
                E_PROTOCOLERROR protocolError = (E_PROTOCOLERROR)result;
                switch (protocolError)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NO_ERROR:
                        return true;
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_REQUEST_ERROR:
                        error4User = new ErrorInfo(protocolError, asnRequestError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.E_ERRORSOURCE_SHARED);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
        }

        /// <summary>
        /// Entferne Wiedervorlageeinträge.
        /// </summary>
        /// <param name="TaskIds">Einträge.</param>
        /// <param name="error4User">Fehlerstruck für den Benutzer.</param>
        /// <returns>true im Erfolgsfall oder false im Fehlerfall bzw.</returns>
        internal bool RemoveTaskEntries(List<String> TaskIds, out ErrorInfo error4User)
        {
            error4User = null;

            // The IDs are sent as an ASN.1 string list; the caches lose these tasks only when the
            // remove push event arrives.
            AsnTaskRemoveEntriesArgument asnTaskRemoveEntriesArgument = new AsnTaskRemoveEntriesArgument(Common.StringListToASN1(TaskIds));

            AsnTaskRemoveEntriesResult asnTaskRemoveEntriesResult = new AsnTaskRemoveEntriesResult();
            AsnRequestError asnRequestError = new AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnTaskRemoveEntries {0}", m_Client.ToLogString());

                long result = m_Connection.protocol.Invoke_asnTaskRemoveEntries(asnTaskRemoveEntriesArgument, asnTaskRemoveEntriesResult, asnRequestError);
                E_PROTOCOLERROR protocolError = (E_PROTOCOLERROR)result;
                switch (protocolError)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NO_ERROR:
                        return true;
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_REQUEST_ERROR:
                        error4User = new ErrorInfo(protocolError, asnRequestError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.E_ERRORSOURCE_SHARED);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
        }

        /// <summary>
        /// Legt die Startzeit für die konkrete Wiedervorlage fest.
        /// </summary>
        /// <param name="taskID">ID der Wiedervorlage.</param>
        /// <param name="startTime">Startzeit (UTC).</param>
        /// <returns>true im Erfolgsfall oder false im Fehlerfall bzw.</returns>
        internal bool SetStartTime(string taskID, DateTime startTime,out ErrorInfo error4User)
        {
            // Fetches the task list first, because the modify call below sends complete task
            // objects rather than a single field.
            var taskFindOptions = new NetDatabaseTaskFindExtendedOptions();
            List<NetDatabaseTask> tasks = GetTaskEntries(Guid.Empty,taskFindOptions,out error4User);
            if (tasks == null)
                return false;

            // SingleOrDefault gives null when no task has this ID and throws
            // InvalidOperationException if two entries share it.
            var task = tasks.Where(t => t.sTaskID == taskID).SingleOrDefault();

            if (task != null)
            {
                List<NetDatabaseTask> tasks2Modify = new List<NetDatabaseTask>();
                tasks2Modify.Add(task);
                // The start date is set on the fetched object, and the whole task, with all its
                // other fields as fetched, is sent to the server.
                task.dateStartDate = startTime;
                return ModifyTaskEntries(tasks2Modify, out error4User);
            }
            else
            {
                // The task ID is not in the fetched list, so no server change is attempted.
                error4User = new ErrorInfo((long)E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_INVALID_PARAM, (long)E_TASK_ERRORS.ERR_INVALID_TASK_UID, "Task with ID " + taskID + " not found!", E_ERRORSOURCE.E_ERRORSOURCE_INTERNAL);
                return false;
            }
        }

        /// <summary>
        /// Legt fest, ob ein Reminder für eine oder mehrerer Tasks eingeschaltet werden soll und wann die Erinnerung eingeschaltet werden soll.
        /// </summary>
        /// <param name="TaskIds">Wiedervorlagen.</param>
        /// <param name="bReminderActive">Erinnerung an (true) oder aus (false) schalten?</param>
        /// <param name="dateReminderTime">Erinnerungszeitpunkt.</param>
        /// <param name="error4User">Fehlerstruck für den Benutzer.</param>
        /// <returns>true im Erfolgsfall oder false im Fehlerfall.</returns>
        internal bool SetTaskEntriesReminder(List<String> TaskIds, bool bReminderActive, DateTime dateReminderTime, out ErrorInfo error4User)
        {
            // Null on success; every false return sets it.
            error4User = null;

            // ToOADate sends the reminder time as an OLE Automation date double; no time zone
            // conversion is done here.
            AsnTaskSetEntriesReminderArgument asnTaskSetEntriesReminderArgument = new AsnTaskSetEntriesReminderArgument(Common.StringListToASN1(TaskIds), bReminderActive, dateReminderTime.ToOADate());

            AsnTaskSetEntriesReminderResult asnTaskSetEntriesReminderResult = new AsnTaskSetEntriesReminderResult();
            AsnRequestError asnRequestError = new AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnTaskSetEntriesReminder {0}", m_Client.ToLogString());

                // Reminder changes reach the upcoming list only through a later modify push event,
                // because it counts active reminders whose time has passed.
                long result = m_Connection.protocol.Invoke_asnTaskSetEntriesReminder(asnTaskSetEntriesReminderArgument, asnTaskSetEntriesReminderResult, asnRequestError);
                E_PROTOCOLERROR protocolError = (E_PROTOCOLERROR)result;
                switch (protocolError)
                {
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_NO_ERROR:
                        return true;
                    case E_PROTOCOLERROR.E_PROTOCOLERROR_ROSE_REQUEST_ERROR:
                        error4User = new ErrorInfo(protocolError, asnRequestError);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(result, result, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(result), E_ERRORSOURCE.E_ERRORSOURCE_SHARED);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
        }

        #endregion


        #region Helper

        /// <summary>
        /// Entscheidet, ob ein Task in die Upcoming-List gehört (Task fällig oder Wiedervorlage-Zeitpunkt (falls Aktiviert) kleiner jetzt)
        /// </summary>
        /// <param name="task">Übergebener Task.</param>
        /// <returns>true: Task ist fällig oder Wiedervorlage-Zeitpunkt ist kleiner jetzt.</returns>
        private bool AddTaskToUpcomingList(NetDatabaseTask task)
        {
            // The result stays false unless one of the date tests below passes.
            bool bAddUpcomingListResult = false;

            // A null task is never upcoming.
            if (task == null)
                return false;

            // Finished tasks are excluded whatever their dates.
            if (task.eState.Equals(E_TASK_STATE.DONE))
                return false;

            // UTC now, so the task dates are compared as UTC values.
            DateTime dateNow = DateTime.UtcNow;
            // DateTime.MinValue marks an unset date and never counts, and one past date is enough.
            // A task that is not done, with no start date, due one hour ago, passes. A past
            // reminder time counts only when bReminderActive is true.
            if (
                (task.dateStartDate < dateNow && task.dateStartDate > DateTime.MinValue)
                || (task.dateDueDate < dateNow && task.dateDueDate > DateTime.MinValue)
                || (
                    (task.bReminderActive == true && task.dateReminderTime < dateNow && task.dateReminderTime > DateTime.MinValue)
                   )
                )
            {
                // Reached only for a task that is not DONE and has at least one set date in the
                // past.
                bAddUpcomingListResult = true;
            }
            return bAddUpcomingListResult;
        }

        #endregion

    }
}
