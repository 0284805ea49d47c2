/*
 * Keeps a per-owner cache of client capabilities that change notifications from the protocol layer
 * keep up to date, and offers server requests to read and set those capabilities. Each change
 * notification is merged into _clientCapabilitiesV2List by owner id while the list's SyncRoot lock
 * is held. Before-and-after snapshots go to the event store, and CapabilitiesV2Changed is then
 * raised. GetCapabilitiesV2 queries the server directly and never reads or writes the cache.
 * SetCapabilitiesV2 converts the model into ASN sequences before invoking the server. The
 * subscription is made in the constructor under _syncroot, and CleanUp removes it and clears the
 * cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BradaZa;
using Jallavik.Shared.Common;
using RennoTro.EventingArgs;
using RennoTro.Model;
using Error = RennoTro.ErrorInfo;

namespace RennoTro.Controller
{
    internal class ClientCapabilitiesController : ControllerBase
    {
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Cache keyed by sOwnerId, compared without regard to case. Entries are added or updated
        /// only by protocol_ClientCapabilitiesV2Changed and removed only by CleanUp, and every
        /// access goes through the list's ICollection.SyncRoot.
        /// </summary>
        private List<ClientCapabilitiesV2Data> _clientCapabilitiesV2List;

        /// <summary>
        /// Listeners receive the list parsed from the notification, not the merged cache.
        /// </summary>
        internal delegate void CapabilitiesV2ChangedEvent(object o, ClientCapabilitiesV2List e);
        internal event CapabilitiesV2ChangedEvent CapabilitiesV2Changed;        

        internal ClientCapabilitiesController(Client client) : base(client) 
        {
            _clientCapabilitiesV2List = new List<ClientCapabilitiesV2Data>();
            GetEvents();
        }

        private void GetEvents()
        {
            // Takes the base class's _syncroot so that subscribing cannot interleave with CleanUp.
            lock (_syncroot)
            {
                m_Client._Connection.protocol.ClientCapabilitiesV2Changed += protocol_ClientCapabilitiesV2Changed;
            }
        }
        #region CleanUp
        /// <summary>
        /// Takes _syncroot and then the list's SyncRoot. The change handler takes only the list
        /// lock, so within this class the two locks are never acquired in the opposite order.
        /// </summary>
        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                m_Client._Connection.protocol.ClientCapabilitiesV2Changed -= protocol_ClientCapabilitiesV2Changed;
                lock (((ICollection)_clientCapabilitiesV2List).SyncRoot)
                {
                    _clientCapabilitiesV2List.Clear();
                }
                base.CleanUp();
            }
        }
        #endregion

        /// <summary>
        /// Copies the delegate into a local so a concurrent unsubscribe cannot cause a null
        /// invocation.
        /// </summary>
        private void OnCapabilitiesV2Changed(ClientCapabilitiesV2List e)
        {
            CapabilitiesV2ChangedEvent handler = CapabilitiesV2Changed;
            if (handler != null) handler(this, e);
        }

        #region client functions        
        /// <summary>
        /// Sends the XML text as an octet string in a one-way event, so true only means the send
        /// succeeded. The Obsolete attribute makes callers see a compiler warning.
        /// </summary>
        [Obsolete("SetClientCapabilities not implemented")]
        internal bool SetClientCapabilities(string xmlCapabilityDatas, out Error error4User)
        {
            error4User = null;

            var m_Args = new AsnSetClientCapabilitiesArgument();
            m_Args.osXMLContent = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(xmlCapabilityDatas);
            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Event_asnSetClientCapabilities: {0}", m_Client.ToLogString());
            long error = m_Client._Connection.protocol.Event_asnSetClientCapabilities(m_Args);
            if (error == (long)E_PROTOCOLERROR.ERR_SUCCESS) return true;

            error4User = new Error(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
        }
        
        /// <summary>
        /// Returns only owners that report at least one standard or custom capability. For example,
        /// if the server returns three owners and one has both collections null or empty, two
        /// entries come back.
        /// </summary>
        internal bool GetCapabilitiesV2(List<string> contactIDs, out List<ClientCapabilitiesV2Data> clientCapabilities, out Error error4User)
        {
            error4User = null;

            var m_Args = new AsnGetClientCapabilitiesV2Argument();
            // The contact ids are converted into an ASN string list for the request.
            m_Args.u8slistContactIDs = Common.StringListToASN1(contactIDs);
            AsnGetClientCapabilitiesV2Result result = new AsnGetClientCapabilitiesV2Result();
            BradaZa.AsnRequestError requestError = new BradaZa.AsnRequestError();
            // The output list is created before the call, so on failure the caller gets an empty
            // list rather than null.
            clientCapabilities = new List<ClientCapabilitiesV2Data>();

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnGetClientCapabilitiesV2: {0}", m_Client.ToLogString());
            long error = m_Connection.protocol.Invoke_asnGetClientCapabilitiesV2(m_Args, result, requestError, -1);
            switch ((E_PROTOCOLERROR)error)
            {
                case E_PROTOCOLERROR.ERR_SUCCESS:
                    // A null element array is treated as no data, which gives success with an
                    // empty list. result.capabilities itself is dereferenced without a check.
                    if (result.capabilities.elements != null)
                    {
                        foreach(var userdata in result.capabilities.elements)
                        {
                            var capabilities = new ClientCapabilitiesV2Data(userdata);
                            if ((capabilities.eClientCapabilities != null && capabilities.eClientCapabilities.Count > 0) ||
                                (capabilities.customCapabilities != null && capabilities.customCapabilities.Count > 0))
                            {
                                clientCapabilities.Add(capabilities);
                            }
                        }
                    }
                    m_Log.Debug("Invoke_asnGetClientCapabilities success {0}", m_Client.ToLogString());
                    break;
                case E_PROTOCOLERROR.ERR_ROSE:
                    // For ERR_ROSE the error is built from the server's requestError; other codes
                    // are translated through GetErrorString.
                    error4User = new Error((E_PROTOCOLERROR)error, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new Error(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Both collections in clientCapsData must be non-null, because Count() is called on each
        /// of them. An empty collection leaves the matching ASN field unset rather than sending an
        /// empty sequence.
        /// </summary>
        internal bool SetCapabilitiesV2(ClientCapabilitiesV2Data clientCapsData, out Error error4User)
        {
            error4User = null;

            AsnSetClientCapabilitiesV2Argument m_Args = new AsnSetClientCapabilitiesV2Argument();
            BradaZa.AsnClientCapabilitiesV2 clientCapabilities = new BradaZa.AsnClientCapabilitiesV2();
            //build eClientCapabilities
            if(clientCapsData.eClientCapabilities.Count() > 0)
            {
                // The ASN sequence is sized to the count and filled by index, in enumeration
                // order; for example, two capabilities A and B become elements[0]=(int)A and
                // elements[1]=(int)B.
                clientCapabilities.eClientCapabilities = new SEQInteger(clientCapsData.eClientCapabilities.Count);
                int i = 0;
                foreach (var item in clientCapsData.eClientCapabilities)
                {
                    clientCapabilities.eClientCapabilities.elements[i] = new Com.Garlabex.Asn1.Runtime.Asn1Integer((int)item);
                    i++;
                }
            }
            //build customCapabilities
            if(clientCapsData.customCapabilities.Count() > 0)
            {
                // Each key and value pair becomes one AsnStringPair at the next index, in the
                // dictionary's enumeration order.
                clientCapabilities.customCapabilities = new AsnStringPairList(clientCapsData.customCapabilities.Count);

                int i = 0;
                foreach (var item in clientCapsData.customCapabilities)
                {
                    AsnStringPair capsItem = new AsnStringPair(item.Key, item.Value);
                    clientCapabilities.customCapabilities.elements[i] = capsItem;
                    i++;
                }
            }

            AsnSetClientCapabilitiesV2Result result = new AsnSetClientCapabilitiesV2Result();
            AsnRequestError requestError = new AsnRequestError();

            m_Args.capabilities = clientCapabilities;

            if (m_Log.IsDebugEnabled) m_Log.Debug("asn1Call Invoke_asnSetClientCapabilitiesV2: {0}", m_Client.ToLogString());
            // Invokes the request and waits for its result, handling codes the same way as
            // GetCapabilitiesV2; the local cache is not updated on success.
            long error = m_Connection.protocol.Invoke_asnSetClientCapabilitiesV2(m_Args, result, requestError, -1);
            switch ((E_PROTOCOLERROR)error)
            {
                case E_PROTOCOLERROR.ERR_SUCCESS:
                    m_Log.Debug("Invoke_asnSetClientCapabilitiesV2 success {0}", m_Client.ToLogString());
                    break;
                case E_PROTOCOLERROR.ERR_ROSE:
                    error4User = new Error((E_PROTOCOLERROR)error, requestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new Error(error, error, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(error), E_ERRORSOURCE.ERROR_SOURCE_PROTOCOL);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
            return true;
        }        
        #endregion

        #region Event - Function

        /// <summary>
        /// The whole merge runs under the list's SyncRoot, and that includes raising
        /// CapabilitiesV2Changed, so listeners run while the lock is held.
        /// </summary>
        private void protocol_ClientCapabilitiesV2Changed(object sender, AsnClientCapabilitiesV2ChangedArgument argument)
        {
            lock (((ICollection)_clientCapabilitiesV2List).SyncRoot)
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("protocol_ClientCapabilitiesChanged Event {0}", m_Client.ToLogString());

                // An empty notification returns before any snapshot is taken, so nothing is stored
                // and no event is raised.
                ClientCapabilitiesV2List list = new ClientCapabilitiesV2List(argument);

                //abort when no changes 
                if (list.capabilitiesList.Length == 0) return; 

                //before copy
                List<ClientCapabilitiesV2Data> oldItems = new List<ClientCapabilitiesV2Data>();
                // oldItems holds clones of every cached entry, not only the ones being changed.
                // For example, with five cached owners and a change for one, oldItems has five
                // entries and newItems has one.
                foreach (var oldClietntCaps in _clientCapabilitiesV2List)
                {
                    ClientCapabilitiesV2Data copyData = oldClietntCaps.Clone() as ClientCapabilitiesV2Data;
                    if (copyData != null) oldItems.Add(copyData);
                }

                List<ClientCapabilitiesV2Data> newItems = new List<ClientCapabilitiesV2Data>();
                //update item
                foreach(var clientCapabilities in list.capabilitiesList)
                {
                    // SingleOrDefault throws if two cached entries share an owner id when case is
                    // ignored. A cached entry with a null sOwnerId would throw here as well. A
                    // duplicate owner within one notification is added the first time and updated
                    // in place the second time.
                    var listItem = _clientCapabilitiesV2List.SingleOrDefault(c => c.sOwnerId.Equals(clientCapabilities.sOwnerId, StringComparison.InvariantCultureIgnoreCase));
                    if (listItem != null)
                    {
                        // The existing object is kept and only its collections are reassigned, so
                        // references held elsewhere to that entry see the new values.
                        listItem.eClientCapabilities = clientCapabilities.eClientCapabilities;
                        listItem.customCapabilities = clientCapabilities.customCapabilities;
                    }
                    else
                    {
                        // An unknown owner is cached using the notification's own object, while
                        // newItems below gets a clone.
                        _clientCapabilitiesV2List.Add(clientCapabilities);
                    }
                    // newItems gets only clones of the incoming entries; an entry whose Clone does
                    // not produce a ClientCapabilitiesV2Data is skipped.
                    ClientCapabilitiesV2Data copyData = clientCapabilities.Clone() as ClientCapabilitiesV2Data;
                    if (copyData != null) newItems.Add(copyData);
                }

                //create changeeventargs and add to eventList
                if (m_Client._bStoreEvents && newItems.Count > 0)
                {
                    // Both snapshots are recorded under UPDATE_CLIENTCAPABILITIES, and only when
                    // _bStoreEvents is set and at least one clone was made.
                    ContactChangeArgs4Store storeArgs = new ContactChangeArgs4Store(ContactChangeEventType.UPDATE_CLIENTCAPABILITIES, oldItems, newItems);
                    m_Client.AddEvent(null, storeArgs, E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs);
                }

                OnCapabilitiesV2Changed(list);
            }
        }

        #endregion
    }
}
