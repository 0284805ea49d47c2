/*
 * Keeps a client-side view of tasks in line with a server reached over a ROSE protocol connection.
 * Server notices for added, modified and removed tasks arrive in three handlers. These update a
 * local list of tasks that are currently due, plus its count, and then pass a TaskChangeArgs to
 * OnTaskChanges. That method patches every cached search result held by the cache manager and
 * forwards the change to TaskEntryChanged subscribers. Request methods build an argument object,
 * invoke the matching protocol call and map its return code to an ErrorInfo out parameter, while
 * GetTaskEntries also stores and replays filtered search results keyed by user and ETag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallavik.Shared.Common;
using System.ComponentModel;
using RennoTro.Model;

namespace RennoTro.Controller
{
    /// <summary>
    /// Manages the Tasks
    /// </summary>
    internal class TaskController : ControllerBase
    {
        #region Members
       /// <summary>
       /// Tasks that passed AddTaskToUpcomingList: not DONE, and with a start, due or active
       /// reminder time already in the past. After construction, every change to this list takes
       /// place under its ICollection.SyncRoot, because the notification handlers,
       /// GetUpcomingTaskCount and CleanUp all modify it.
       /// </summary>
       private volatile List<NetDatabaseTask> m_oCache4UpcomingTasks;
       /// <summary>
       /// Count of m_oCache4UpcomingTasks, refreshed after each change to that list. Null means it
       /// has not been loaded yet or the last reload failed, which makes GetUpcomingTaskCount query
       /// the server again.
       /// </summary>
       private long? m_upcomingTaskCount;

       private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        #endregion

        #region Events and Eventhandling

       /// <summary>
       /// Raised by OnTaskChanges after every add, modify or remove notice from the server, with
       /// this controller as sender and the TaskChangeArgs describing the batch.
       /// </summary>
       public event TaskControllerEvent TaskEntryChanged;

        #endregion

        #region Constructors

       /// <summary>
       /// Subscribes to the protocol's task notices at once, so handlers can run as soon as
       /// construction ends; CleanUp must undo this subscription.
       /// </summary>
       internal TaskController(Client client) : base(client) 
        {
            m_oCache4UpcomingTasks = new List<NetDatabaseTask>();
            
            GetEvents();
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Attaches the three task notification handlers; it is called once from the constructor
        /// and reversed in CleanUp.
        /// </summary>
        private void GetEvents()
        {
            // Each of these handlers takes _syncroot before touching local state, so notices are
            // processed one batch at a time.
            m_Connection.protocol.TaskItemsAdded += new BradaZa.ENetROSEInterfaceROSE.asnTaskItemsAdded(protocol_TaskItemsAdded);
            m_Connection.protocol.TaskItemsModified += new BradaZa.ENetROSEInterfaceROSE.asnTaskItemsModified(protocol_TaskItemsModified);
            m_Connection.protocol.TaskItemsRemoved += new BradaZa.ENetROSEInterfaceROSE.asnTaskItemsRemoved(protocol_TaskItemsRemoved);
        }

        /// <summary>
        /// Removes all Events
        /// </summary>
        protected internal override void CleanUp()
        {
            // Detaching with a freshly created delegate works because delegates compare equal when
            // their target and method match.
            m_Connection.protocol.TaskItemsAdded -= new BradaZa.ENetROSEInterfaceROSE.asnTaskItemsAdded(protocol_TaskItemsAdded);
            m_Connection.protocol.TaskItemsModified -= new BradaZa.ENetROSEInterfaceROSE.asnTaskItemsModified(protocol_TaskItemsModified);
            m_Connection.protocol.TaskItemsRemoved -= new BradaZa.ENetROSEInterfaceROSE.asnTaskItemsRemoved(protocol_TaskItemsRemoved);

            // The list is emptied only after the handlers are detached, so no new notice adds to
            // it afterwards.
            lock (((System.Collections.ICollection)m_oCache4UpcomingTasks).SyncRoot)
            {
                m_oCache4UpcomingTasks.Clear();
            }

            base.CleanUp();
        }

        /// <summary>
        /// Applies a change batch to every cached search result of every user and then reports it.
        /// Removals drop tasks by ID and modifications replace matching entries in place, while
        /// additions leave cached results unchanged.
        /// </summary>
        private void OnTaskChanges(RennoTro.EventingArgs.TaskChangeArgs e)
        {
            // Collects the previous version of each modified task, one per ID, for the event
            // store. It stays null for add and remove batches, or when no cached result held the
            // task.
            List<NetDatabaseTask> lModifyTasks = null;
           
            // The cache manager lock is held through the whole patch and the dispatch below, so
            // the ETag follow-up path in GetTaskEntries, which takes the same lock, never sees a
            // half-patched result.
            lock (((System.Collections.ICollection)m_cacheManager).SyncRoot)
            {
                foreach (KeyValuePair<Guid, RennoTro.Caching.CacheUserItem> u in m_cacheManager.GetAllCacheResults())
                {
                    foreach (var item in u.Value.GetCacheItems())
                    {
                        // Every item in the cache manager must hold a TaskCacheResult, or this
                        // cast throws InvalidCastException.
                        var result = (RennoTro.Caching.TaskCacheResult)item.result;

                        if (e.EventType == TaskEventType.TASK_REMOVE)
                        {
                            foreach (string s in e.TaskIDs)
                            {
                                string id = s;
                                result.Tasks.RemoveAll(t => (t.sTaskID == id));
                            }
                        }
                        else if (e.EventType == TaskEventType.TASK_MODIFY)
                        {
                            foreach (var sNetDatabaseTask in e.Tasks)
                            {
                                // Example: a cached result [T1, T2] and a modify batch carrying
                                // T2'. lModifyTasks gets the old T2, and the cached list becomes
                                // [T1, T2'].
                                if (result.Tasks.Where(t => (t.sTaskID == sNetDatabaseTask.sTaskID)).Any())
                                {
                                    for (int i = 0; i < result.Tasks.Count(); i++)
                                    {
                                        if (result.Tasks[i].sTaskID == sNetDatabaseTask.sTaskID)
                                        {
                                            if (lModifyTasks == null)
                                            {
                                                lModifyTasks = new List<NetDatabaseTask>();
                                            }

                                            // If the same task sits in several cached results,
                                            // only the first old version found is kept.
                                            if (!lModifyTasks.Any(t => (t.sTaskID == result.Tasks[i].sTaskID)))
                                            {
                                                lModifyTasks.Add(result.Tasks[i]);
                                            }

                                            // The new object takes the old one's index, so the
                                            // order of the cached result is preserved.
                                            result.Tasks[i] = sNetDatabaseTask;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }

                // When the client stores events, the batch and the old versions of modified tasks
                // are recorded before any subscriber is notified.
                if (m_Client._bStoreEvents == true)
                {
                    m_Client.AddEvent(lModifyTasks, e, E_UCEVENTSTORE_ARG_TYPE.TaskChangeEventArgs);
                }

                // Copying the delegate to a local keeps a concurrent unsubscribe from nulling it
                // between the check and the loop.
                TaskControllerEvent Event = TaskEntryChanged;

                if (Event == null)
                    return;

                // Handlers are called one by one rather than through a single Event(...) call, so
                // each one can be marshalled to its own thread and a throwing handler does not
                // stop the rest.
                foreach (TaskControllerEvent d in Event.GetInvocationList())
                {
                    // A target implementing ISynchronizeInvoke, such as a Windows Forms control,
                    // receives the call through Invoke, which waits until that thread has run it.
                    ISynchronizeInvoke syn = d.Target as ISynchronizeInvoke;
                    try
                    {
                        if (syn != null && syn.InvokeRequired) // InvokeRequired is necessary if Client is a form
                            syn.Invoke(d, new object[] { this, e });
                        else
                            d(this, e);
                    }
                    catch (Exception ex)
                    {
                        // The exception is only logged, and the loop goes on with the next
                        // handler.
                        m_Log.Error("OnTaskChanges: {0} at {1}", ex.Message, ex.StackTrace);
                    }
                }
            }
        }

        #endregion

        #region Eventhandling

        /// <summary>
        /// Handles the server's notice of added tasks. Each ASN element is converted to a
        /// NetDatabaseTask and repeated IDs within the batch are dropped. Upcoming tasks go into
        /// the local list, and a TASK_ADD change is raised with the deduplicated tasks.
        /// </summary>
        private void protocol_TaskItemsAdded(object sender, BradaZa.AsnTaskItemsAddedArgument argument)
        {
            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call protocol_TaskItemsAdded {0}", m_Client.ToLogString());

            // A notice without a task list is logged and ignored, and no change is raised.
            if (argument.listTasks == null || argument.listTasks.elements == null)
            {
                m_Log.Error("Error in AsnTaskItemsAddedArgument");
                return;
            }

            lock (_syncroot)
            {
                List<NetDatabaseTask> newlyAddedTasks = new List<NetDatabaseTask>();
                // IDs seen so far in this batch: for elements [A, B, A], only the first A is used.
                List<string> updatingIDsTasks = new List<string>();

                lock (((System.Collections.ICollection)m_oCache4UpcomingTasks).SyncRoot)
                {
                    for (int i = 0; i < argument.listTasks.elements.Length; i++)
                    {
                        NetDatabaseTask task = new NetDatabaseTask(argument.listTasks.elements[i]);
                        var taskID = task.sTaskID;

                        if (!updatingIDsTasks.Contains(taskID)) 
                        {
                            updatingIDsTasks.Add(taskID);
                            // Every distinct task goes into the change event, including tasks that
                            // are not upcoming; only the local list is filtered.
                            newlyAddedTasks.Add(task);

                            if (AddTaskToUpcomingList(task))
                            {
                                m_oCache4UpcomingTasks.Add(task);
                            }
                        }
                    }

                    // The count is taken inside the lock so that it matches the list at this
                    // moment.
                    m_upcomingTaskCount = m_oCache4UpcomingTasks.Count;
                }

                var args = new RennoTro.EventingArgs.TaskChangeArgs(newlyAddedTasks, TaskEventType.TASK_ADD);

                // This runs while _syncroot is still held, so the cache patch and subscriber calls
                // for one batch finish before the next notice is handled.
                OnTaskChanges(args);
            }
        }

        /// <summary>
        /// Handles modified tasks. Each new version first removes any copy from the local upcoming
        /// list and is re-added only if it still qualifies, so a task set to DONE or moved into the
        /// future leaves the list.
        /// </summary>
        private void protocol_TaskItemsModified(object sender, BradaZa.AsnTaskItemsModifiedArgument argument)
        {
            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call protocol_TaskItemsModified {0}", m_Client.ToLogString());

            if (argument.listTasks == null || argument.listTasks.elements == null)
            {
                m_Log.Error("Error in AsnTaskItemsModifiedArgument");
                return;
            }

            lock (_syncroot)
            {
                List<NetDatabaseTask> modifiedTasks = new List<NetDatabaseTask>();
                List<string> updatingIDsTasks = new List<string>();

                lock (((System.Collections.ICollection)m_oCache4UpcomingTasks).SyncRoot)
                {
                    for (int i = 0; i < argument.listTasks.elements.Length; i++)
                    {
                        NetDatabaseTask task = new NetDatabaseTask(argument.listTasks.elements[i]);
                        var taskID = task.sTaskID;

                        if (!updatingIDsTasks.Contains(taskID))
                        {
                            updatingIDsTasks.Add(taskID);
                            modifiedTasks.Add(task);
                            // Removing before the qualification check keeps stale versions out of
                            // the list, even when the new version no longer qualifies.
                            m_oCache4UpcomingTasks.RemoveAll(t => t.sTaskID == task.sTaskID);

                            if (AddTaskToUpcomingList(task))
                            {
                                m_oCache4UpcomingTasks.Add(task);
                            }
                        }
                    }

                    m_upcomingTaskCount = m_oCache4UpcomingTasks.Count;
                }
                var args = new RennoTro.EventingArgs.TaskChangeArgs(modifiedTasks, TaskEventType.TASK_MODIFY);

                OnTaskChanges(args);
            }
        }

        /// <summary>
        /// Handles removals, which carry only IDs. The IDs are converted from ASN strings,
        /// deduplicated and removed from the local list, and then a TASK_REMOVE change is raised
        /// with the ID list.
        /// </summary>
        private void protocol_TaskItemsRemoved(object sender, BradaZa.AsnTaskItemsRemovedArgument argument)
        {
            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call protocol_TaskItemsRemoved {0}", m_Client.ToLogString());

            if (argument.u8slistTaskIDs == null || argument.u8slistTaskIDs.elements == null)
            {
                m_Log.Error("Error in AsnTaskItemsRemovedArgument");
                return;
            }

            lock (_syncroot)
            {
                var removedCallIDs = new List<string>();

                lock (((System.Collections.ICollection)m_oCache4UpcomingTasks).SyncRoot)
                {
                    for (int i = 0; i < argument.u8slistTaskIDs.elements.Length; i++)
                    {
                        string sTaskId = IxmeRen.Common.Asn1ToString(argument.u8slistTaskIDs.elements[i]);

                        if (!removedCallIDs.Contains(sTaskId))
                        {
                            removedCallIDs.Add(sTaskId);
                            // IDs that are absent from the list leave it unchanged.
                            m_oCache4UpcomingTasks.RemoveAll(t => t.sTaskID.Equals(sTaskId));
                        }
                    }

                    m_upcomingTaskCount = m_oCache4UpcomingTasks.Count;
                }

                // The removal event carries IDs only, because the notice holds no task data.
                var args = new RennoTro.EventingArgs.TaskChangeArgs(removedCallIDs, TaskEventType.TASK_REMOVE);

                OnTaskChanges(args);
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Gets the upcoming Task Count from the server
        /// </summary>
        /// <returns>null on error</returns>
        internal long? GetUpcomingTaskCount(bool bForceRefresh, out ErrorInfo error4User)
        {
            error4User = null;
            // Reloads when no count is known yet or when the caller forces it. Otherwise it
            // returns the value kept current by the notification handlers, without a server call.
            if (!m_upcomingTaskCount.HasValue | bForceRefresh)
            {
                // Reload List
                NetDatabaseTaskFindExtendedOptions findOptions = new NetDatabaseTaskFindExtendedOptions();
                // Fetches tasks with default options and an empty user GUID, then keeps only
                // upcoming ones by the same rule the handlers use, so both paths agree on what
                // counts.
                var list = GetTaskEntries(Guid.Empty, findOptions, out error4User);
                if (list == null)
                {
                    if (error4User != null)
                        m_Log.Error("GetUpcomingTaskCount failed: {0} {1}", error4User, m_Client.ToLogString());

                    // A failed reload clears the count, so the next call tries again instead of
                    // returning a stale value.
                    m_upcomingTaskCount = null;
                    return null;
                }

                lock (((System.Collections.ICollection)m_oCache4UpcomingTasks).SyncRoot)
                {
                    // The list is rebuilt from scratch, replacing whatever the handlers had
                    // gathered.
                    m_oCache4UpcomingTasks.Clear();
                    foreach (var task in list)
                    {
                        if (AddTaskToUpcomingList(task))
                        {
                            m_oCache4UpcomingTasks.Add(task);
                        }
                    }

                    m_upcomingTaskCount = m_oCache4UpcomingTasks.Count;
                }
            }

            return m_upcomingTaskCount;
        }

        /// <summary>
        /// Runs a task search in one of three ways, chosen by newSearch and eTag. If newSearch is
        /// set but no ETag is given, it returns an error. If newSearch is false and an ETag is
        /// given, it replays a cached result. Otherwise it runs a server query filtered by start
        /// date and, when newSearch is true, stores that query's result under the user and ETag. It
        /// returns null with error4User set on failure.
        /// </summary>
        internal List<NetDatabaseTask> GetTaskEntries(Guid userGuid, NetDatabaseTaskFindExtendedOptions netDatabaseTaskFindOptions, out ErrorInfo error4User)
        {
            var resultList = new List<NetDatabaseTask>();
            error4User = null;


            // Determines a new search with ETag
            if (netDatabaseTaskFindOptions.newSearch.HasValue && netDatabaseTaskFindOptions.eTag == Guid.Empty)
            {
                // A set newSearch, whether true or false, needs an ETag, so the follow-up branch
                // below only ever sees a non-empty ETag.
                error4User = new ErrorInfo(-6, -2015, "Es wurde kein ETag angebenen.", E_ERRORSOURCE.LOCAL);
                return null;
            }
            // Follow Search with ETag
            if (netDatabaseTaskFindOptions.newSearch == false && netDatabaseTaskFindOptions.eTag != Guid.Empty)
            {

                // The cache is read under its lock, so OnTaskChanges cannot patch the result while
                // it is being copied.
                lock (((System.Collections.ICollection)m_cacheManager).SyncRoot)
                {
                    var oEntry = (RennoTro.Caching.TaskCacheResult)m_cacheManager.GetCacheResultDatas(userGuid, netDatabaseTaskFindOptions.eTag);
                    // Returns a new list, so callers adding or removing items leave the cached
                    // result intact; the task objects themselves are shared.
                    if (oEntry != null)
                        return new List<NetDatabaseTask>(oEntry.Tasks);
                }

                // Reached when the cache holds no result for this user and ETag.
                error4User = new ErrorInfo(-6, -2016, "Der ETag ist ungültig.", E_ERRORSOURCE.LOCAL);
                return null;
            }

            BradaZa.AsnTaskGetEntriesArgument args = new BradaZa.AsnTaskGetEntriesArgument();
            args.findOptions = netDatabaseTaskFindOptions.GetAsnObject();
            BradaZa.AsnTaskGetEntriesResult result = new BradaZa.AsnTaskGetEntriesResult();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();
            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call Invoke_asnTaskGetEntries {0}", m_Client.ToLogString());

            // On rOk, result holds the server's tasks; on a local error, requestError carries the
            // details.
            long rc = m_Connection.protocol.Invoke_asnTaskGetEntries(args, result, requestError, -1);

            // This return-code mapping recurs in every request below: rOk continues, rLocalError
            // takes its details from requestError, and any other value is reported as a ROSE error
            // with the library's text for that code.
            switch ((E_PROTOCOLERROR)rc)
            {
                case E_PROTOCOLERROR.rOk:
                    break;
                case E_PROTOCOLERROR.rLocalError:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)rc, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), E_ERRORSOURCE.ROSE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }

            // Start-date filtering is done locally, on top of whatever the server returned.
            bool onlyWithStartDate = netDatabaseTaskFindOptions.bsFlags.HasFlag(E_TASK_FILTER_FLAGS.OnlyWithStartDate);
            foreach (BradaZa.AsnNetDatabaseTask el in result.listTasks.elements)
            {
                bool filterTask = true;
                NetDatabaseTask task = new NetDatabaseTask(el);

                // DateTime.MinValue marks a task without a start date.
                var taskHasADate = task.dateStartDate != System.DateTime.MinValue;
                // Undated tasks are dropped only when OnlyWithStartDate is set; the date range
                // never applies to them.
                if (!taskHasADate && onlyWithStartDate)
                {
                    filterTask = false;
                }
                else if (taskHasADate)
                {
                    // Both bounds are inclusive, and a bound left at MinValue is not applied.
                    // Example with From 1 March and To 31 March: a task starting 15 March is kept,
                    // while one starting 2 April fails the To check and is skipped by continue.
                    if (netDatabaseTaskFindOptions.dateStartDateTo > DateTime.MinValue)
                    {
                        filterTask = task.dateStartDate <= netDatabaseTaskFindOptions.dateStartDateTo;
                        if (!filterTask)
                        {
                            continue;
                        }
                    }
                    if (netDatabaseTaskFindOptions.dateStartDateFrom > DateTime.MinValue)
                    {
                        filterTask = task.dateStartDate >= netDatabaseTaskFindOptions.dateStartDateFrom;
                        if (!filterTask)
                        {
                            continue;
                        }
                    }
                }

                if (filterTask)
                {
                    resultList.Add(task);
                }
            }

            // Only a search with newSearch true stores its result; other searches are not cached.
            if (netDatabaseTaskFindOptions.newSearch.HasValue && netDatabaseTaskFindOptions.newSearch.Value == true)
            {
                m_cacheManager.AddOrUpdateCache(userGuid, netDatabaseTaskFindOptions.eTag, new Caching.TaskCacheResult(resultList));
            }

            return resultList;
        }

        /// <summary>
        /// Asks the server for the number of tasks matching the options. No local date filtering is
        /// applied, so the count can differ from the number of entries GetTaskEntries returns for
        /// the same range.
        /// </summary>
        internal long? GetTaskEntriesCount(NetDatabaseTaskFindOptions netDatabaseTaskFindOptions, out ErrorInfo error4User)
        {
            error4User = null;
            BradaZa.AsnGetTaskEntryCountArgument args = new BradaZa.AsnGetTaskEntryCountArgument();
            args.findOptions = netDatabaseTaskFindOptions.GetAsnObject();

            BradaZa.AsnGetTaskEntryCountResult result = new BradaZa.AsnGetTaskEntryCountResult();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();

            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call Invoke_asnGetTaskEntryCount {0}", m_Client.ToLogString());

            long rc = m_Connection.protocol.Invoke_asnGetTaskEntryCount(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)rc)
            {
                case E_PROTOCOLERROR.rOk:
                    break;
                case E_PROTOCOLERROR.rLocalError:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)rc, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), E_ERRORSOURCE.ROSE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }

            // Null is returned only for protocol errors; a successful call yields the server's
            // count.
            return result.iCount.mValue;
        }

        /// <summary>
        /// Creates a task on the server and returns the ID the server assigned, or null with
        /// error4User set.
        /// </summary>
        internal string AddTaskEntry(Model.NetDatabaseTask netDatabaseTask, out ErrorInfo error4User)
        {
            error4User = null;
            BradaZa.AsnTaskAddEntryArgument args = new BradaZa.AsnTaskAddEntryArgument(netDatabaseTask.GetAsnObject());

            BradaZa.AsnTaskAddEntryResult result = new BradaZa.AsnTaskAddEntryResult();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();

            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call Invoke_asnTaskAddEntry {0}", m_Client.ToLogString());

            long rc = m_Connection.protocol.Invoke_asnTaskAddEntry(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)rc)
            {
                case E_PROTOCOLERROR.rOk:
                    break;
                case E_PROTOCOLERROR.rLocalError:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)rc, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), E_ERRORSOURCE.ROSE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }

            // A successful protocol call can still carry a nonzero iResult, meaning the server
            // rejected the add; that value becomes the error code.
            if (result.iResult.mValue == 0)
                return IxmeRen.Common.Asn1ToString(result.u8sAddedTaskID);

            error4User = new ErrorInfo(1, result.iResult.mValue, "AddTaskEntry Error", E_ERRORSOURCE.ROSE);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return null;
        }

        internal bool DelegateTaskEntries(List<string> listOwners, List<string> taskIds, out ErrorInfo error4User)
        {
            error4User = null;
            // Task IDs and owners are sent in one request. The result content is not inspected, so
            // true only means the protocol call returned rOk.
            BradaZa.AsnTaskDelegateEntriesArgument args = new BradaZa.AsnTaskDelegateEntriesArgument(
                RennoTro.Common.StringListToASN1(taskIds), RennoTro.Common.StringListToASN1(listOwners));

            BradaZa.AsnTaskDelegateEntriesResult result = new BradaZa.AsnTaskDelegateEntriesResult();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();

            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call Invoke_asnTaskDelegateEntries {0}", m_Client.ToLogString());

            long rc = m_Connection.protocol.Invoke_asnTaskDelegateEntries(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)rc)
            {
                case E_PROTOCOLERROR.rOk:
                    break;
                case E_PROTOCOLERROR.rLocalError:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)rc, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), E_ERRORSOURCE.ROSE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }

            return true;
        }

        internal bool ModifyTaskEntries(List<Model.NetDatabaseTask> netDatabaseTasks, out ErrorInfo error4User)
        {
            error4User = null;

            // The ASN list is sized to the input count and filled in enumeration order, so element
            // i is the i-th task given.
            var tasks = new BradaZa.AsnNetDatabaseTaskList(netDatabaseTasks.Count);

            int i = 0;
            foreach (var task in netDatabaseTasks)
            {
                tasks.elements[i] = task.GetAsnObject();
                i++;
            }

            // Each task is sent in its full ASN form, not just its changed fields.
            BradaZa.AsnTaskModifyEntriesArgument args = new BradaZa.AsnTaskModifyEntriesArgument(tasks);

            BradaZa.AsnTaskModifyEntriesResult result = new BradaZa.AsnTaskModifyEntriesResult();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();

            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call Invoke_asnTaskModifyEntries {0}", m_Client.ToLogString());

            long rc = m_Connection.protocol.Invoke_asnTaskModifyEntries(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)rc)
            {
                case E_PROTOCOLERROR.rOk:
                    break;
                case E_PROTOCOLERROR.rLocalError:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)rc, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), E_ERRORSOURCE.ROSE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }

            return true;
        }

        internal bool SetTaskEntriesState(E_TASK_STATE eTaskState, List<string> TaskIDs, out ErrorInfo error4User)
        {
            error4User = null;
            // One state is applied to all given IDs, and the enum is sent as its int value.
            BradaZa.AsnTaskSetEntriesStateArgument args = new BradaZa.AsnTaskSetEntriesStateArgument((int)eTaskState, RennoTro.Common.StringListToASN1(TaskIDs));

            BradaZa.AsnTaskSetEntriesStateResult result = new BradaZa.AsnTaskSetEntriesStateResult();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();
            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call Invoke_asnTaskSetEntriesState {0}", m_Client.ToLogString());

            long rc = m_Connection.protocol.Invoke_asnTaskSetEntriesState(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)rc)
            {
                case E_PROTOCOLERROR.rOk:
                    break;
                case E_PROTOCOLERROR.rLocalError:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)rc, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), E_ERRORSOURCE.ROSE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }

            return true;
        }

        internal bool RemoveTaskEntries(List<string> TaskIds, out ErrorInfo error4User)
        {
            error4User = null;
            // Removes the IDs on the server only; the local upcoming list and cached search
            // results are not touched here.
            BradaZa.AsnTaskRemoveEntriesArgument args = new BradaZa.AsnTaskRemoveEntriesArgument(RennoTro.Common.StringListToASN1(TaskIds));

            BradaZa.AsnTaskRemoveEntriesResult result = new BradaZa.AsnTaskRemoveEntriesResult();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();

            if (m_Log.IsDebugEnabled) 
                m_Log.Debug("asn1Call Invoke_asnTaskRemoveEntries {0}", m_Client.ToLogString());

            long rc = m_Connection.protocol.Invoke_asnTaskRemoveEntries(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)rc)
            {
                case E_PROTOCOLERROR.rOk:
                    break;
                case E_PROTOCOLERROR.rLocalError:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)rc, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), E_ERRORSOURCE.ROSE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }

            return true;
        }

        internal bool SetTaskEntriesReminder(List<string> TaskIds, bool bReminderActive, DateTime dateReminderTime, out ErrorInfo error4User)
        {
            error4User = null;
            // The reminder time is sent as an OLE Automation date, a double counting days since 30
            // December 1899, so its DateTimeKind is not carried.
            BradaZa.AsnTaskSetEntriesReminderArgument args = new BradaZa.AsnTaskSetEntriesReminderArgument(
                        RennoTro.Common.StringListToASN1(TaskIds), bReminderActive, dateReminderTime.ToOADate());

            BradaZa.AsnTaskSetEntriesReminderResult result = new BradaZa.AsnTaskSetEntriesReminderResult();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();
            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnTaskSetEntriesReminder {0}", m_Client.ToLogString());

            long rc = m_Connection.protocol.Invoke_asnTaskSetEntriesReminder(args, result, requestError, -1);

            switch ((E_PROTOCOLERROR)rc)
            {
                case E_PROTOCOLERROR.rOk:
                    break;
                case E_PROTOCOLERROR.rLocalError:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)rc, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(rc), E_ERRORSOURCE.ROSE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the start time for a task specified by taskID
        /// </summary>
        /// <param name="taskID">taskID of task</param>
        /// <param name="startTime">desired start time</param>
        /// <param name="error4User">error</param>
        /// <returns>returns success</returns>
        internal bool SetStartTime(String taskID, DateTime startTime, out ErrorInfo error4User)
        {
            // Loads the tasks with default options because ModifyTaskEntries sends the whole task
            // object; only the start date is altered before sending it back.
            NetDatabaseTaskFindExtendedOptions findOptions = new NetDatabaseTaskFindExtendedOptions();
            var taskList = GetTaskEntries(Guid.Empty, findOptions, out error4User);
            if (taskList == null)
            {
                return false;
            }
            // Several tasks with the same ID would make SingleOrDefault throw
            // InvalidOperationException.
            var task = taskList.Where(t => t.sTaskID == taskID).SingleOrDefault();
            if (task != null)
            {
                var list = new List<NetDatabaseTask>();
                list.Add(task);
                task.dateStartDate = startTime;
                return ModifyTaskEntries(list, out error4User);
            }
            // A list that was fetched fine but lacks the ID yields a local error.
            error4User = new ErrorInfo(-6, -2022, "Task with ID " + taskID + " not found!", E_ERRORSOURCE.LOCAL);
            return false;
        }

        /// <summary>
        /// Decides whether a task belongs in the upcoming list, without adding anything itself.
        /// Null and DONE tasks never qualify. Otherwise it is enough that any one of the start, due
        /// or active reminder times is set and lies before the current UTC time.
        /// </summary>
        private bool AddTaskToUpcomingList(NetDatabaseTask task)
        {
            bool bRet = false;

            if (task == null)
            {
                return bRet;
            }

            if (task.eState.Equals(E_TASK_STATE.DONE))
            {
                // no done tasks anymore
                return bRet;
            }

            // Possible criteria for a upcoming task:
            // 1. Start date is past
            // 2. Due date is past
            // 3. Reminder is active and reminder date is past
            DateTime now = System.DateTime.UtcNow;
            // MinValue dates count as unset. Example at 10:00 UTC: a start of 09:00 qualifies, and
            // so does no start with a due date tomorrow and an active reminder at 08:00. No start,
            // a due date tomorrow and an inactive reminder does not qualify.
            if ((task.dateStartDate < now && task.dateStartDate > System.DateTime.MinValue)
                || (task.dateDueDate < now && task.dateDueDate > System.DateTime.MinValue)
                || (task.bReminderActive && task.dateReminderTime < now && task.dateReminderTime > System.DateTime.MinValue))
            {
                bRet = true;
            }

            return bRet;
        }

        #endregion
    }
}
