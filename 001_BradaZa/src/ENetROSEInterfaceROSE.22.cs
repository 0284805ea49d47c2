/*
 * Raises four task-notification events, each through a private method of the same shape that calls
 * every subscriber in turn. A subscriber whose target implements ISynchronizeInvoke and reports
 * InvokeRequired runs through Invoke, on that object's thread, and this method waits for it. Other
 * subscribers run on the calling thread. An exception from one subscriber is logged under the
 * method's name and the remaining subscribers still run.
 */
#pragma warning disable
namespace BradaZa {
    using System;
    using System.ComponentModel;
    using IxmeRen;

    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase {

        #region class eventing methods
        private void OnEvent_asnTaskItemsModified(AsnTaskItemsModifiedArgument argument) {
            // Copying the event to a local means the null check and the loop see the same handler
            // list, even if another thread subscribes or unsubscribes meanwhile.
            asnTaskItemsModified delegateList = this.TaskItemsModified;
            if (delegateList != null) {
                // Walking the invocation list gives each handler its own try block and thread
                // choice; with three handlers where the second throws, the first and third still
                // run.
                foreach (asnTaskItemsModified d in delegateList.GetInvocationList()) {
                    System.ComponentModel.ISynchronizeInvoke s = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try {
                        // A static handler has a null Target, so it takes the direct call.
                        if (s != null && s.InvokeRequired) s.Invoke(d, new object[] { this, argument });
                        else d(this, argument);
                    } catch (Exception error) {
                        // The exception is logged and swallowed, so the code raising the event
                        // never sees a handler failure.
                        SnaccROSEBase.m_Log.ErrorException("OnEvent_asnTaskItemsModified", error);
                    }
                }
            }
        }
        public event asnTaskItemsAdded TaskItemsAdded;
            /// <summary>
            /// Same dispatch as the modified-event method above.
            /// </summary>
            private void OnEvent_asnTaskItemsAdded(AsnTaskItemsAddedArgument argument) {
            asnTaskItemsAdded delegateList = this.TaskItemsAdded;
            if (delegateList != null) {
                foreach (asnTaskItemsAdded d in delegateList.GetInvocationList()) {
                    System.ComponentModel.ISynchronizeInvoke s = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try {
                        if (s != null && s.InvokeRequired) s.Invoke(d, new object[] { this, argument });
                        else d(this, argument);
                    } catch (Exception error) {
                        SnaccROSEBase.m_Log.ErrorException("OnEvent_asnTaskItemsAdded", error);
                    }
                }
            }
        }
        public event asnTaskItemsRemoved TaskItemsRemoved;
            private void OnEvent_asnTaskItemsRemoved(AsnTaskItemsRemovedArgument argument) {
            asnTaskItemsRemoved delegateList = this.TaskItemsRemoved;
            if (delegateList != null) {
                foreach (asnTaskItemsRemoved d in delegateList.GetInvocationList()) {
                    System.ComponentModel.ISynchronizeInvoke s = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try {
                        if (s != null && s.InvokeRequired) s.Invoke(d, new object[] { this, argument });
                        else d(this, argument);
                    } catch (Exception error) {
                        SnaccROSEBase.m_Log.ErrorException("OnEvent_asnTaskItemsRemoved", error);
                    }
                }
            }
        }
        public event asnTasksReload TasksReload;
            private void OnEvent_asnTasksReload(AsnTasksReloadArgument argument) {
            asnTasksReload delegateList = this.TasksReload;
            if (delegateList != null) {
                foreach (asnTasksReload d in delegateList.GetInvocationList()) {
                    System.ComponentModel.ISynchronizeInvoke s = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try {
                        if (s != null && s.InvokeRequired) s.Invoke(d, new object[] { this, argument });
                        else d(this, argument);
                    } catch (Exception error) {
                        SnaccROSEBase.m_Log.ErrorException("OnEvent_asnTasksReload", error);
                    }
                }
            }
        }
        #endregion
        }
}
