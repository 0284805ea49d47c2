/*
 * Keeps a cache of client capability entries, one per contact, fed by pushes from the client's
 * connection, and sends get, ask and set requests back through that connection's protocol object.
 * The constructor subscribes to two protocol events and CleanUp unsubscribes them and empties the
 * cache. A pushed change list is merged into the cache by contact ID and then raised as
 * CapabilitiesChanged. Pushed set-capability bytes are parsed into an XDocument and raised as
 * CapabilitiesSet. Every method that touches the cache takes _syncroot first and the list's
 * SyncRoot second, so the two locks are always taken in the same order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Linq;
using System.IO;
using Jallavik.Shared.Common;
using RennoTro.Model;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;

namespace RennoTro
{
    internal class ClientCapabilitiesController : ControllerBase
    {
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds at most one entry per sContactID, because the merge in
        /// protocol_ClientCapabilitiesChanged updates a match instead of adding one. It is filled
        /// only by pushes, and GetCapabilities never reads it.
        /// </summary>
        private List<ClientCapabilityData> _clientCapabilityList;

        internal delegate void CapabilitiesChangedEvent(object o, ClientCapabilitiesList e);

        internal event CapabilitiesChangedEvent CapabilitiesChanged;

        internal delegate void CapabilitiesSetEvent(object o, XDocument capabilityXML);

        internal event CapabilitiesSetEvent CapabilitiesSet;

        internal ClientCapabilitiesController(Client client) : base(client)
        {
            _clientCapabilityList = new List<ClientCapabilityData>(); 
            // Subscribes at construction, so m_Client._Connection.protocol must already exist when
            // the controller is built.
            GetEvents();
        }

        private void GetEvents()
        {
            lock (_syncroot)
            {
                m_Client._Connection.protocol.ClientCapabilitiesChanged += protocol_ClientCapabilitiesChanged;
                m_Client._Connection.protocol.SetClientCapabilities += protocol_SetClientCapabilities;
            }
        }

        protected internal override void CleanUp()
        {
            lock (_syncroot)
            {
                m_Client._Connection.protocol.ClientCapabilitiesChanged -= protocol_ClientCapabilitiesChanged;
                m_Client._Connection.protocol.SetClientCapabilities -= protocol_SetClientCapabilities;
                // The list lock is nested inside _syncroot, in the same order the change handler
                // uses.
                lock (((ICollection)_clientCapabilityList).SyncRoot)
                {
                    _clientCapabilityList.Clear();
                }
                // base.CleanUp runs last and still inside _syncroot, after the handlers are
                // detached and the cache is empty.
                base.CleanUp();
            }
        }

        private void protocol_SetClientCapabilities(object sender, AsnSetClientCapabilitiesArgument argument)
        {
            lock (_syncroot)
            {
                m_Log.Debug("protocol_SetClientCapabilities Event {0}", m_Client.ToLogString());

                // Nothing is raised when the octet string or its value is null.
                if (argument.osXMLContent != null)
                {
                    var xmlContent = argument.osXMLContent.mValue;

                    if (xmlContent != null)
                    {
                        MemoryStream stream = new MemoryStream(xmlContent);
                        // DTDs are skipped and no resolver is set, so parsing never loads external
                        // entities or documents.
                        XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                        XDocument xmlCapabilitiesContent;
                        using (XmlReader reader = XmlReader.Create(stream, settings))
                        {
                            // Malformed XML throws out of this handler, because nothing here
                            // catches it, and CapabilitiesSet is not raised.
                            xmlCapabilitiesContent = XDocument.Load(reader);
                        }
                        // Raised after the reader is disposed, because XDocument.Load has already
                        // read the whole content into memory.
                        OnCapabilitiesSet (xmlCapabilitiesContent);
                    }
                }
            }
        }

        private void protocol_ClientCapabilitiesChanged(object sender, AsnClientCapabilitiesChangedArgument argument)
        {
            lock (_syncroot)
            {
                m_Log.Debug("protocol_ClientCapabilitiesChanged Event {0}", m_Client.ToLogString());

                lock (((ICollection)_clientCapabilityList).SyncRoot)
                {
                    ClientCapabilitiesList eventArgs = new ClientCapabilitiesList(argument);
                    // An empty push returns before the merge and raises no event.
                    if (eventArgs.capabilitiesList.Length <= 0)
                        return; // do not add empty entries

                    foreach (var clientCapabilities in eventArgs.capabilitiesList)
                    {
                        // SingleOrDefault would throw on two cached entries with the same ID, and
                        // the merge below prevents that. If a single push holds the same ID twice,
                        // the first is added and the second only overwrites its XML.
                        ClientCapabilityData ccd = _clientCapabilityList.SingleOrDefault(c => c.sContactID == clientCapabilities.sContactID);
                        if (ccd != null)
                        {
                            // The cached object is kept and only its XML is replaced. For example,
                            // a cache [A] and a push [A', B] leave [A holding A''s XML, B].
                            ccd.sXMLContent = clientCapabilities.sXMLContent;
                        }
                        else _clientCapabilityList.Add(clientCapabilities);
                    }
                    // Listeners receive the whole pushed list, including entries that replaced
                    // cached ones. Listeners not queued to a UI thread run while both locks are
                    // still held.
                    OnCapabilitiesChanged(eventArgs);
                }
            }
        }

        /// <summary>
        /// Each listener is called on its own. A handler whose target implements ISynchronizeInvoke
        /// (such as a WinForms control) is queued to its own UI thread with BeginInvoke and not
        /// waited for, so this thread never blocks on the UI thread while holding _syncroot.
        /// Others run on the calling thread.
        /// </summary>
        private void OnCapabilitiesChanged(ClientCapabilitiesList e)
        {
            lock (_syncroot)
            {
                // The delegate is copied, so subscribing or unsubscribing during dispatch does not
                // change this round.
                var copy = CapabilitiesChanged;
                if (copy != null)
                {
                    // Handlers are called one by one so that one that throws is logged and the
                    // rest still run.
                    foreach (CapabilitiesChangedEvent invoke in copy.GetInvocationList())
                    {
                        var target = invoke.Target as ISynchronizeInvoke;
                        try
                        {
                            if (target != null && target.InvokeRequired)
                            {
                                // A queued handler's exceptions surface on its UI thread, not in
                                // the catch below.
                                target.BeginInvoke(invoke, new object[] { this, e });
                            }
                            else
                            {
                                invoke(this, e);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_Log.ErrorException("OnCapabilitiesChanged " + m_Client.ToLogString(), ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches the parsed document with the same per-listener rules as
        /// OnCapabilitiesChanged.
        /// </summary>
        private void OnCapabilitiesSet(XDocument xmlCapabilitiesContent)
        {
            lock (_syncroot)
            {
                var copy = CapabilitiesSet;
                if (copy != null)
                {
                    foreach (CapabilitiesSetEvent invoke in copy.GetInvocationList())
                    {
                        var target = invoke.Target as ISynchronizeInvoke;
                        try
                        {
                            if (target != null && target.InvokeRequired)
                            {
                                target.BeginInvoke(invoke, new object[] { this, xmlCapabilitiesContent });
                            }
                            else
                            {
                                invoke(this, xmlCapabilitiesContent);
                            }
                        }
                        catch (Exception e)
                        {
                            m_Log.ErrorException("OnCapabilitiesSet " + m_Client.ToLogString(), e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requests capabilities for the given contact IDs in a single synchronous call and returns
        /// them without touching the cache. clientCapabilities is a non-null list even on failure,
        /// and it is empty when the server returns no elements.
        /// </summary>
        internal bool GetCapabilities(List<string> contactIDs, out List<ClientCapabilityData> clientCapabilities, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnGetClientCapabilitiesArgument argumentWrapper = new AsnGetClientCapabilitiesArgument();
                argumentWrapper.u8slistContactIDs = Common.StringListToASN1(contactIDs);

                AsnGetClientCapabilitiesResult resultWrapper = new AsnGetClientCapabilitiesResult();
                AsnRequestError error = new AsnRequestError();
                clientCapabilities = new List<ClientCapabilityData>();

                m_Log.Debug("asn1Call Invoke_asnGetClientCapabilities: {0}", m_Client.ToLogString());
                long ret = m_Connection.protocol.Invoke_asnGetClientCapabilities(argumentWrapper, resultWrapper, error, -1);

               // The raw code picks one of three outcomes. EC_NO_ERROR gives data, EC_ERROR gives
               // the server's request error, and any other value is reported as a ROSE error.
               switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)ret)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.EC_NO_ERROR:
                        {
                            if (resultWrapper.listClientCapabilities.elements != null)
                            {
                                foreach (var cc in resultWrapper.listClientCapabilities.elements)
                                {
                                    ClientCapabilityData ccd = new ClientCapabilityData(cc);
                                    // Entries without XML content are dropped. For example, three
                                    // returned entries, one with null content, give a list of two.
                                    if (ccd.sXMLContent != null)
                                    {
                                        clientCapabilities.Add(ccd);
                                    }
                                }
                            }
                            m_Log.Error("Invoke_asnGetClientCapabilities success {0}", m_Client.ToLogString());
                            return true;
                        }
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.EC_ERROR:
                        {
                            // Builds the user error from the error object that was handed to the
                            // call.
                            error4User = new ErrorInfo((Jallavik.Shared.Common.E_PROTOCOLERROR)ret, error);

                            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                            return false;
                        }
                    default:
                        {
                            // The raw code is used as both codes, with text from
                            // SnaccROSEBase.GetErrorString.
                            error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), Jallavik.Shared.Common.E_ERRORSOURCE.RFC3920);
                            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                            return false;
                        }
                }
            }
        }

        /// <summary>
        /// Sends a change event with an empty capability list to the server. The return value only
        /// reports whether the send succeeded, and no capabilities come back through this method.
        /// </summary>
        internal bool AskServerForClientCapabilities(out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnClientCapabilitiesChangedArgument argumentWrapper = new AsnClientCapabilitiesChangedArgument();
                // Creates a list with zero elements, so the event carries no capabilities of this
                // client.
                argumentWrapper.listCapabilities = new AsnClientCapabilitiesList(0);

                m_Log.Debug("asn1Call Event_asnClientCapabilitiesChanged: {0}", m_Client.ToLogString());
                long ret = m_Client._Connection.protocol.Event_asnClientCapabilitiesChanged(argumentWrapper);

                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)ret)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.EC_NO_ERROR:
                        return true;
                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), Jallavik.Shared.Common.E_ERRORSOURCE.RFC3920);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Sends the given XML text as an octet string. Unlike GetCapabilities, there is no
        /// separate EC_ERROR case, so every failure code gets the ROSE error text.
        /// </summary>
        internal bool SetClientCapabilities(String xmlCapabilityDatas, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnSetClientCapabilitiesArgument argumentWrapper = new AsnSetClientCapabilitiesArgument();
                // How the string becomes bytes is left to the Asn1OctetString constructor.
                argumentWrapper.osXMLContent = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(xmlCapabilityDatas);

                m_Log.Debug("asn1Call Event_asnSetClientCapabilities: {0}", m_Client.ToLogString());
                long ret = m_Client._Connection.protocol.Event_asnSetClientCapabilities(argumentWrapper);

                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)ret)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.EC_NO_ERROR:
                        return true;
                    default:
                        error4User = new ErrorInfo(ret, ret, "ROSE_Error: " + SnaccROSEBase.GetErrorString(ret), Jallavik.Shared.Common.E_ERRORSOURCE.RFC3920);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }
    }
}
