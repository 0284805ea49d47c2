/*
 * Fetches a client's XML content document from the server through the connection's protocol
 * object, builds two data models from it, and writes the edited model back, keeping the revision
 * id the server reports. UpdateDataModelFromUCServer loads through ASNGetClientXMLContent, and
 * CommitChangesToUCServer sends through ASNSetClientXmlContent. A server notification, handled by
 * protocol_MyUpdateClientContent, only compares revisions and sets a flag that tells callers a
 * reload is needed. Where locks nest, they are taken in the order base _syncroot, then the request
 * lock, then the member lock. CleanUp detaches the notification handler and releases both models.
 */
#region using
using System;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using RennoTro.Model;
using System.IO;
using System.ComponentModel;
using NLog;
using IxmeRen;
using BradaZa;
using Jallavik.Shared.Common;
using Com.Garlabex.Asn1.Runtime;

#endregion

namespace RennoTro.Controller
{
    /// <summary>
    ///
    ///		Responsible for requesting data - getting data - update model.
    /// </summary>
    internal class ClientContentXMLController : ControllerBase
    {
        private static NLog.Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Server error detail that ASNGetClientXMLContent treats as "no content stored yet" rather
        /// than as a failure.
        /// </summary>
        private const int ENETERR_FILEMISSING = -42;
        /// <summary>
        /// Guards the cached members behind the properties below. The constructor creates it before
        /// subscribing to notifications, so the handler never locks on a null reference.
        /// </summary>
        private volatile object m_SyncRoot4MemberItem = null;

        /// <summary>
        /// Serializes the get and set requests, so only one content request per controller is in
        /// flight at a time.
        /// </summary>
        private volatile object m_asnXMLGetSetObject = null;

        private string m_sXmlRevisionId = string.Empty;
        /// <summary>
        /// Revision id from the last successful load or commit. The notification handler compares
        /// incoming revisions against it.
        /// </summary>
        internal string _CurrentXmlRevisionId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                lock (m_SyncRoot4MemberItem)
                {
                    return m_sXmlRevisionId;
                }
            }
            private set
            {
                lock (m_SyncRoot4MemberItem)
                {
                    m_sXmlRevisionId = value;
                }
            }
        }


        /// <summary>
        /// Raw document from the last successful load, or the document built from the current model
        /// at the last commit.
        /// </summary>
        private System.Xml.Linq.XDocument m_CurrentClientContentXML;
        internal System.Xml.Linq.XDocument _CurrentClientContentXML
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                lock (m_SyncRoot4MemberItem)
                {
                    return m_CurrentClientContentXML;
                }
            }
            private set
            {
                lock (m_SyncRoot4MemberItem)
                {
                    m_CurrentClientContentXML = value;
                }
            }
        }

        /// <summary>
        /// Model that callers edit and that CommitChangesToUCServer serializes and sends; null
        /// until the first successful load.
        /// </summary>
        private ClientContentXMLData m_ClientContentDataCurrent;
        internal ClientContentXMLData _ClientContentDataCurrent
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                lock (m_SyncRoot4MemberItem)
                {
                    return m_ClientContentDataCurrent;
                }
            }
            private set
            {
                lock (m_SyncRoot4MemberItem)
                {
                    m_ClientContentDataCurrent = value;
                }
            }
        }

        /// <summary>
        /// Second model built from the same loaded document. A commit does not refresh it, so it
        /// reflects the last load.
        /// </summary>
        private ClientContentXMLData m_ClientContentDataOrg;
        internal ClientContentXMLData _ClientContentDataOrg
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                lock (m_SyncRoot4MemberItem)
                {
                    return m_ClientContentDataOrg;
                }
            }
            private set
            {
                lock (m_SyncRoot4MemberItem)
                {
                    m_ClientContentDataOrg = value;
                }
            }
        }

        /// <summary>
        /// Starts true so the first check demands a load. The notification handler sets it when the
        /// announced revision differs, and a successful get also sets it. A completed load or
        /// commit clears it.
        /// </summary>
        private bool m_bUpdateDataModelRequired = true;
        internal bool _bUpdateDataModelRequired
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                lock (m_SyncRoot4MemberItem)
                {
                    return m_bUpdateDataModelRequired;
                }
            }
            private set
            {
                lock (m_SyncRoot4MemberItem)
                {
                    m_bUpdateDataModelRequired = value;
                }
            }
        }

		#region ~ctor
		internal ClientContentXMLController(Client client)
            : base(client)
        {
            m_asnXMLGetSetObject = new object();
            m_SyncRoot4MemberItem = new object();

			// CleanUp removes this subscription. Removal matches on target and method, so a new
			// delegate instance works for it.
			m_Connection.protocol.MyUpdateClientContent += new ENetROSEInterfaceROSE.asnMyUpdateClientContent(protocol_MyUpdateClientContent);
		}
		#endregion


        /// <summary>
        /// Serializes the document as UTF-8 and sends it with an empty description. On success
        /// sNewRevision holds the server's "NewClientContentRevision" optional parameter, or null
        /// if the server omitted it. A request error (ROSE_ERROR) copies the server's detail and
        /// text into error4User. Any other return code is reported as a connector error. Every
        /// false return leaves error4User non-null.
        /// </summary>
        internal bool ASNSetClientXmlContent(XDocument xDocument, out string sNewRevision, out ErrorInfo error4User)
        {
            lock (m_asnXMLGetSetObject)
            {
                AsnSetClientXMLContentArgument asnSetClientXMLContentArgument = new AsnSetClientXMLContentArgument();
                AsnSetClientXMLContentResult asnSetClientXMLContentResult = new AsnSetClientXMLContentResult();
                AsnXMLClientContentRequestError asnSetClientXMLContentRequestError = new AsnXMLClientContentRequestError();

                // Serialization happens inside the request lock. If it throws, no request is sent
                // and the exception reaches the caller.
                var byteArray = xDocument.ToByteArray(System.Text.Encoding.UTF8);

                error4User = null;

               sNewRevision = null;

                asnSetClientXMLContentArgument.content = new AsnXMLClientContent();
                asnSetClientXMLContentArgument.content.osXMLContent = new Asn1OctetString(byteArray);
                asnSetClientXMLContentArgument.content.osXMLContentDescription = new Asn1OctetString();

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug(string.Format("asn1Call Invoke_asnSetClientXMLContent: {0}", m_Client.ToLogString()));

                long lRetVal = m_Connection.protocol.Invoke_asnSetClientXMLContent(asnSetClientXMLContentArgument, asnSetClientXMLContentResult, asnSetClientXMLContentRequestError, -1);

                E_PROTOCOLERROR protocolError = ((E_PROTOCOLERROR)lRetVal);
                if (protocolError == E_PROTOCOLERROR.SUCCESS)
                {
                    OptionalParameters optParams = new OptionalParameters(asnSetClientXMLContentResult.optionalParams);
                    string sResult = null;
                    // If the parameter is absent, sNewRevision stays null and
                    // CommitChangesToUCServer stores that null as the current revision.
                    if (optParams.TryGetParamValue("NewClientContentRevision", out sResult))
                    {
                        sNewRevision = sResult;
                    }
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug(string.Format("SetClientXMLContent succeeded [RevisionId={0}] {1}", sResult, m_Client.ToLogString()));
                    }

                    return true;
                }
                else if (protocolError == E_PROTOCOLERROR.ROSE_ERROR)
                {
                    AsnRequestError requestError = new AsnRequestError();
                    requestError.iErrorDetail = asnSetClientXMLContentRequestError.iErrorDetail;
                    requestError.u8sErrorString = asnSetClientXMLContentRequestError.u8sErrorString;
                    error4User = new ErrorInfo(protocolError, requestError);

                    m_Log.Error(string.Format("SetClientXMLContent error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString()));

                    return false;
                }
                else
                {
                    // The raw return code fills both code fields, with the protocol's text for
                    // that code.
                    error4User = new ErrorInfo(lRetVal, lRetVal, @"ROSE_Error: " + SnaccROSEBase.GetErrorString(lRetVal), E_ERRORSOURCE.CONNECTOR);

                    m_Log.Error(string.Format("SetClientXMLContent protocol error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString()));

                    return false;
                }
            }
        }

		/// <summary>
		/// Returns true with a document on success, and also when the server reports
		/// ENETERR_FILEMISSING; in that case a default document is substituted. Returns false with
		/// a non-null error4User otherwise. The result content and its octet strings are allocated
		/// up front so the response has objects to fill.
		/// </summary>
		internal bool ASNGetClientXMLContent(out XDocument xDocument, out ErrorInfo error4User)
		{
            lock (m_asnXMLGetSetObject)
            {
                error4User = null;
                xDocument = null;

                AsnGetClientXMLContentArgument asnGetClientXMLContentArgument = new AsnGetClientXMLContentArgument();
                AsnGetClientXMLContentResult asnGetClientXMLContentResult = new AsnGetClientXMLContentResult();

                asnGetClientXMLContentResult.content = new AsnXMLClientContent();
                asnGetClientXMLContentResult.content.osXMLContent = new Asn1OctetString();
                asnGetClientXMLContentResult.content.osXMLContentDescription = new Asn1OctetString();

                AsnXMLClientContentRequestError asnGetClientXMLContentRequestError = new AsnXMLClientContentRequestError();

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug(string.Format("asn1Call Invoke_asnGetClientXMLContent: {0}", m_Client.ToLogString()));

                // The argument carries no fields; the request always fetches the whole content.
                long lRetVal = m_Connection.protocol.Invoke_asnGetClientXMLContent(asnGetClientXMLContentArgument, asnGetClientXMLContentResult, asnGetClientXMLContentRequestError, -1);

                E_PROTOCOLERROR protocolError = ((E_PROTOCOLERROR)lRetVal);
                if (protocolError == E_PROTOCOLERROR.SUCCESS)
                {
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug(string.Format("GetClientXmlContent succeeded {0}", m_Client.ToLogString()));

                    byte[] byteBuffer = asnGetClientXMLContentResult.content.osXMLContent.mValue;
                    if (byteBuffer != null)
                    {
                        // Malformed bytes make XDocument.Load throw. The exception leaves the
                        // method uncaught, with the request lock released.
                        MemoryStream memoryStream = new MemoryStream(byteBuffer);
                        xDocument = XDocument.Load(memoryStream);
                    }
                    else
                    {
                        // With no bytes returned, a fresh document is created whose watermark is
                        // this fixed date as a Unix timestamp string; the missing-file path below
                        // uses the same value.
                        var defaultWatermark = Common.ConvertToUnixTimestamp(new DateTime(2009, 12, 19)).ToString();
                        xDocument = ClientContentXMLData.CreateNewClientContentXml(defaultWatermark);
                    }

                    // Marks the model as stale. UpdateDataModelFromUCServer clears the flag once
                    // it has rebuilt the models from this document. The missing-file path below
                    // does not set the flag.
                    _bUpdateDataModelRequired = true;

                    return true;
                }
                else if (protocolError == E_PROTOCOLERROR.ROSE_ERROR)
                {
                    AsnRequestError requestError = new AsnRequestError();
                    requestError.iErrorDetail = asnGetClientXMLContentRequestError.iErrorDetail;
                    requestError.u8sErrorString = asnGetClientXMLContentRequestError.u8sErrorString;
                    error4User = new ErrorInfo(protocolError, requestError);

                    // A response without an error detail counts as detail 0, which does not match
                    // ENETERR_FILEMISSING and so stays a failure.
                    int iDetail = 0;
                    if (requestError.iErrorDetail != null)
                        iDetail = (int)requestError.iErrorDetail.mValue;

                    // A missing file is turned into success: error4User is cleared and a default
                    // document is returned as if the server had sent it.
                    if (iDetail == ENETERR_FILEMISSING)
                    {
                        error4User = null;
                        m_Log.Info("empty or invalid XmlContentFile - creating default empty XDocument {0}", m_Client.ToLogString());
                        var defaultWatermark = Common.ConvertToUnixTimestamp(new DateTime(2009, 12, 19)).ToString();
                        xDocument = ClientContentXMLData.CreateNewClientContentXml(defaultWatermark);
                        return true;
                    }

                    m_Log.Error(string.Format("GetClientXMLContent error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString()));

                    return false;
                }
                else
                {
                    error4User = new ErrorInfo(lRetVal, lRetVal, @"ROSE_Error: " + SnaccROSEBase.GetErrorString(lRetVal), E_ERRORSOURCE.CONNECTOR);

                    m_Log.Error(string.Format("GetClientXMLContent protocol error {0} {1}", error4User.GetError4Log(), m_Client.ToLogString()));

                    return false;
                }
            }
        }

        /// <summary>
        /// prüft, ob die revisionId im Argument abweicht. Nur wenn sie abweicht, wird ein Update mit GetXmlContent erforderlich
        /// </summary>
        private void protocol_MyUpdateClientContent(object sender, AsnMyUpdateClientContentArgument argument)
        {
            // Runs on whatever thread raises the protocol event. It only records whether a reload
            // is due; reloading is left to the caller via UpdateDataModelFromUCServer.
            var sNewRev = IxmeRen.Common.Asn1ToString(argument.u8sNewRevision);

            _bUpdateDataModelRequired = sNewRev != this._CurrentXmlRevisionId;
		}

        /// <summary>
        /// The fetch runs outside _syncroot, so a commit in progress does not block the network
        /// call. Only the model swap below runs under _syncroot, and it builds both models from the
        /// fetched document.
        /// </summary>
        internal bool UpdateDataModelFromUCServer(out ErrorInfo errorInfo)
        {
            if (m_Log.IsDebugEnabled)
                m_Log.Debug(string.Format("UpdateDataModel {0}", m_Client.ToLogString()));

            System.Xml.Linq.XDocument xmlContentFromUCServer = null;
            errorInfo = null;

            var sClientForLog = m_Client.ToLogString();

            if (!ASNGetClientXMLContent(out xmlContentFromUCServer, out errorInfo))
            {
                // Every false return from ASNGetClientXMLContent sets errorInfo, so GetError4Log
                // is called on a non-null object here.
                m_Log.Error(string.Format("GetClientContentFromUCServer failed {0} {1}", errorInfo.GetError4Log(), sClientForLog));
                return false;
            }

            lock (this._syncroot)
            {
                // These assignments go to the fields directly and bypass the member lock that the
                // properties take.
                this.m_ClientContentDataOrg = new ClientContentXMLData(xmlContentFromUCServer, sClientForLog);
                this.m_ClientContentDataCurrent = new ClientContentXMLData(xmlContentFromUCServer, sClientForLog);

                this._CurrentClientContentXML = xmlContentFromUCServer;
                // The revision is read from the freshly built model, not taken from the server
                // response.
                this._CurrentXmlRevisionId = m_ClientContentDataCurrent.ContentRevision;
                this._bUpdateDataModelRequired = false;

            }
            return true;
        }


        /// <summary>
        /// Requires an earlier successful UpdateDataModelFromUCServer. Otherwise
        /// m_ClientContentDataCurrent is null and GetDataAsXDocument throws. _syncroot stays held
        /// for the whole request, so a concurrent model swap waits until the server answers.
        /// </summary>
        internal bool CommitChangesToUCServer(out ErrorInfo error4User)
        {
            lock (this._syncroot)
            {
                string sNewXmlRevision = null;
                System.Xml.Linq.XDocument xmlAsXDoc = m_ClientContentDataCurrent.GetDataAsXDocument();

                var bSuccess = ASNSetClientXmlContent(xmlAsXDoc, out sNewXmlRevision, out error4User);

                if (bSuccess)
                {
                    // Cached revision, document and flag change only on success; after a failure
                    // they still describe the last load or commit.
                    this._bUpdateDataModelRequired = false;
                    this._CurrentXmlRevisionId = sNewXmlRevision;
                    this._CurrentClientContentXML = xmlAsXDoc;
                }

                return bSuccess;
            }
        }

        /// <summary>
        /// Holds _syncroot so cleanup does not overlap a model swap or a commit. Either model may
        /// be null if no load ever succeeded.
        /// </summary>
        protected internal override void CleanUp()
        {
            lock (base._syncroot)
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("CleanUp ENTER");

                m_Connection.protocol.MyUpdateClientContent -= new ENetROSEInterfaceROSE.asnMyUpdateClientContent(protocol_MyUpdateClientContent);

                if (m_ClientContentDataCurrent != null)
                {
                    m_ClientContentDataCurrent.CleanupModel();
                }
                if (m_ClientContentDataOrg != null)
                {
                    m_ClientContentDataOrg.CleanupModel();
                }

                base.CleanUp();
                
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("CleanUp EXIT");
            }
        }



        public event UpdateClientContentEvent UpdateClientContent;
        /// <summary>
        /// Calls each subscriber separately. Targets that implement ISynchronizeInvoke and need it
        /// are called through a blocking Invoke on their own thread; other handlers run on the
        /// calling thread. An exception from one handler is logged and the remaining handlers still
        /// run.
        /// </summary>
        private void OnUpdateClientContent(RennoTro.EventingArgs.MyUpdateClientContentArgument e)
        {
            lock (base._syncroot)
            {
                // Copying the delegate before the null check keeps an unsubscribe between the
                // check and the call from causing a null call.
                UpdateClientContentEvent handler = UpdateClientContent;
                if (handler != null)
                {
                    foreach (UpdateClientContentEvent my in handler.GetInvocationList())
                    {
                        ISynchronizeInvoke syncInvoke = my.Target as ISynchronizeInvoke;
                        try
                        {
                            if (syncInvoke != null && syncInvoke.InvokeRequired)
                            {
                                syncInvoke.Invoke(my, new object[] { this, e });
                            }
                            else
                            {
                                my(this, e);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_Log.Error("OnUpdateClientContent " + m_Client.ToLogString(), ex);
                        }
                    }
                }
            }
        }
    }
}
