/*
 * Connects this provider to the local server over TCP and exposes its remote calls as plain
 * methods. The address comes from a listening-interfaces XML file, with localhost defaults.
 * Connect builds the chain from transport to ASN.1 framing to the ROSE protocol object and
 * negotiates the protocol version. The other calls then go through that protocol object, each
 * waiting up to Timeout. Presence changes pushed by the server come back through the protocol's
 * event and are raised as OnSetExternalPresence, and a transport disconnect is raised as
 * OnDisconnect.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using static MSTeamsPresenceProvider.MSTeamsPresenceProvider;

namespace MSTeamsPresenceProvider
{
    /// <summary>
    /// Client for the local server over TCP and ASN.1 framing, with ROSE calls for sign-in,
    /// settings, user lists and presence.
    /// </summary>
    public class CtiServerConnection
    {
        public static readonly NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Invoke wait in ms, also used to size the connect watchdog.
        /// </summary>
        public static int Timeout = 10000;

        /// <summary>
        /// Set by Connect; volatile so that other threads reading these fields see the objects
        /// Connect created.
        /// </summary>
        private volatile ITransportLayer m_transport;
        private volatile ENetAsnFraming m_asn1Framing;
        private string m_objectId;
        /// <summary>
        /// Created in the constructor so that events can be attached before Connect, which later
        /// gives it its framing layer as transport.
        /// </summary>
        public volatile ENetROSEInterfaceROSEImpl protocol;

        /// <summary>
        /// Raised from the transport's disconnect event, with the transport as sender.
        /// </summary>
        public event EventHandler OnDisconnect;
        /// <summary>
        /// Raised once for each presence the server pushes, carrying the user id and the presence
        /// as an integer.
        /// </summary>
        public event EventHandler<PresenceTuple> OnSetExternalPresence;

        public CtiServerConnection()
        {
            // A 32-char lowercase hex id, made without dashes.
            m_objectId = Guid.NewGuid().ToString().Trim().ToLower().Replace("-", "");
            protocol = new ENetROSEInterfaceROSEImpl();
            protocol.SetExternalPresenceEvent += Protocol_SetExternalPresenceEvent;
        }

        private void Protocol_SetExternalPresenceEvent(object sender, AsnSetExternalPresenceArgument argument)
        {
            // Unwraps the ASN.1 values; the presence integer is cast to int.
            string userId = argument.u8sUserID.mValue;
            int presence = (int)argument.iPresence.mValue;
            m_Log.Debug(string.Format("Protocol_SetExternalPresenceEvent: {0} -> {1}", userId, presence));
            // With no subscriber, the push is only logged.
            if (OnSetExternalPresence != null)
            {
                OnSetExternalPresence(this, new PresenceTuple(userId, presence));
            }
        }

        private UCAddressInformation GetAddressInformation()
        {
            UCAddressInformation address = default(UCAddressInformation);
            address.sIPAddress = "127.0.0.1";
            address.sHostName = "localhost";
            try
            {
                // The config folder sits next to the folder holding the running assembly, one
                // level up from it.
                string configPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "../config/ListeningInterfaces.xml");
                if (File.Exists(configPath))
                {
                    using (FileStream stream = File.OpenRead(configPath))
                    {
                        // DTDs are ignored and no external resolver is used while reading the
                        // config.
                        var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                        using (XmlReader reader = XmlReader.Create(stream, readerSettings))
                        {
                            XPathDocument document = new XPathDocument(reader);
                            XPathNavigator interfaceNode = document.CreateNavigator().SelectSingleNode("/ListeningInterfaces/Interface[@enabled=1 and @Type=1]");
                            if (interfaceNode != null)
                            {
                                XPathNavigator portNode = interfaceNode.SelectSingleNode("@Port");
                                if (portNode != null)
                                {
                                    // ValueAsInt throws on a non-numeric port; the catch below
                                    // then returns the defaults, because the port is read before
                                    // the bind address.
                                    address.iPort = portNode.ValueAsInt;
                                }
                                XPathNavigator bindAddressNode = interfaceNode.SelectSingleNode("@BindAddress");
                                if (bindAddressNode != null)
                                {
                                    address.sIPAddress = bindAddressNode.Value;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read or parse error is only logged as a warning, and the address built so
                // far is returned.
                m_Log.Warn(string.Format("XML parse error: {0}", ex));
            }
            return address;
        }

        public long Connect()
        {
            UCAddressInformation address = GetAddressInformation();
            m_transport = new TransportLayer_TCP(address);
            // A non-zero result is returned as is, and none of the framing or protocol wiring
            // below is done.
            long result = m_transport.Connect();
            if (result != 0)
            {
                return result;
            }

            // The chain is transport to framing to protocol in both directions; the sinks and the
            // disconnect hook are set before processing starts so no incoming data is lost.
            m_asn1Framing = new ENetAsnFraming();
            // The wait limit is set before any invoke is sent, including the negotiation below.
            protocol.SetMaxInvokeWaitTime(Timeout);
            m_asn1Framing.transportLayer = m_transport;
            protocol.transportLayer = m_asn1Framing;
            m_transport.dataSink = m_asn1Framing;
            ((IConnectionState)m_transport).DisconnectEvent += CtiServerProxy_DisconnectEvent;
            m_asn1Framing.dataSink = protocol;
            m_asn1Framing.StartProcessing();
            m_transport.StartProcessing();

            var negotiateArgument = new AsnNegotiateServerConnectionArgument();
            // Announces client protocol version 70; Connect returns the negotiate result.
            negotiateArgument.iClientProtocolVersion = new Asn1Integer(70);
            var negotiateResult = new AsnNegotiateServerConnectionResult();
            var negotiateError = new AsnNegotiateServerConnectionError();
            return protocol.Invoke_asnNegotiateServerConnection(negotiateArgument, negotiateResult, negotiateError, Timeout);
        }

        /// <summary>
        /// Passes the transport as sender and its connection-state arguments through unchanged.
        /// </summary>
        private void CtiServerProxy_DisconnectEvent(object sender, ConnectionStateEventArgs argument)
        {
            // Throws if nobody subscribed to OnDisconnect.
            OnDisconnect(sender, argument);
        }

        public bool LogonService(string token)
        {
            var argument = new AsnExternalServiceProviderAuthenticationArgument();
            // The service type is always "teams"; the token is passed as given.
            argument.u8sServiceType = new Asn1UTF8String("teams");
            argument.u8sToken = new Asn1UTF8String(token);
            var result = new AsnExternalServiceProviderAuthenticationResult();
            var error = new AsnRequestError();
            // True only when the invoke returns 0.
            return protocol.Invoke_asnExternalServiceProviderAuthentication(argument, result, error, Timeout) == 0;
        }

        public string[] DispatchSupportedUsers(IEnumerable<string> users)
        {
            var argument = new AsnUpdateSupportedUsersArgument();
            // Each user id is wrapped as a UTF-8 string, keeping the order of the input.
            argument.u8sUserIDs = new UTF8StringList(users.Select(x => new Asn1UTF8String(x)).ToArray());
            var result = new AsnUpdateSupportedUsersResult();
            var error = new AsnRequestError();
            // The invoke's return value is not used; the answer is read from result alone.
            protocol.Invoke_asnUpdateSupportedUsers(argument, result, error, Timeout);
            if (result.u8sUserIDs?.elements != null)
            {
                return result.u8sUserIDs.elements.Select(x => x.mValue).ToArray();
            }
            // Null when the reply has no user list; callers treat that as no users.
            return null;
        }

        public MSTeamsSettings GetSettings()
        {
            var argument = new AsnGetExternalPresencesSettingsArgument();
            var result = new AsnGetExternalPresencesSettingsResult();
            var error = new AsnRequestError();
            protocol.Invoke_asnGetExternalPresencesSettings(argument, result, error, Timeout);
            var settings = new MSTeamsSettings();
            // The settings object is filled from result.settings, whatever the invoke returned.
            settings.FromASN1(result.settings);
            return settings;
        }

        public void SetSettings(MSTeamsSettings newSettings)
        {
            var argument = new AsnSetExternalPresencesSettingsArgument();
            // The new settings are converted to their ASN.1 form by the settings object itself.
            argument.settings = newSettings.ToASN1();
            var result = new AsnSetExternalPresencesSettingsResult();
            var error = new AsnRequestError();
            protocol.Invoke_asnSetExternalPresencesSettings(argument, result, error, Timeout);
        }

        /// <summary>
        /// Enumerates presences twice, once to count and once to fill, so the source must yield the
        /// same items both times.
        /// </summary>
        public void SetPresences(IEnumerable<PresenceTuple> presences)
        {
            var argument = new AsnSetExternalPresencesArgument();
            // The list is sized from Count; for example, three tuples fill elements 0, 1 and 2.
            argument.u8sUserIDtoPresences = new AsnStringIntegerPairList(presences.Count());
            int index = 0;
            foreach (PresenceTuple presence in presences)
            {
                // Each tuple becomes a pair of its Id and its State.
                argument.u8sUserIDtoPresences.elements[index] = new AsnStringIntegerPair(presence.Id, presence.State);
                index++;
            }
            var result = new AsnSetExternalPresencesResult();
            var error = new AsnRequestError();
            protocol.Invoke_asnSetExternalPresences(argument, result, error, Timeout);
        }

        /// <summary>
        /// Sends incoming invokes only to the presence-provider service operations.
        /// </summary>
        public class ENetROSEInterfaceROSEImpl : ENetROSEInterfaceROSE
        {
            public override long OnInvoke(InvokePDU pinvoke)
            {
                // Every incoming invoke, whatever its operation, goes to the external presence
                // provider dispatch, which is where the set-presence event is raised.
                return base.OnInvokeENetUC_ServicesExternalPresenceProviderROSE(pinvoke);
            }
        }
    }
}
