/*
 * Links a client's protocol connection to activity operations. The constructor subscribes to the
 * connection's incoming activity content push notifications, turns each into an event-argument
 * object and raises it again to this class's subscribers. Two blocking methods send an activity
 * entry list or a content push to the server, and both handle the returned code the same way. On
 * failure they set the out error and log it. CleanUp must run to detach the handler from the
 * connection.
 */
namespace RennoTro.Controller
{
    using BradaZa;
    using System.Collections.Generic;
    using RennoTro.EventingArgs;
    using RennoTro.Model;
    using Jallavik.Shared.Common;
    using NLog;
    using Com.Garlabex.Asn1.Runtime;

    internal class ActivityController : ControllerBase
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        public event ActivitySourceContentPushEvent SourceContentPush;

        internal ActivityController(Client client) : base(client)
        {
            // Detaching later works with a new delegate instance because delegates compare equal
            // by target and method.
            this.m_Connection.protocol.ActivitySourceContentPush += new ENetROSEInterfaceROSE.asnActivitySourceContentPush(this.protocol_ActivitySourceContentPush);
        }

        protected internal override void CleanUp()
        {
            // Without this removal the connection keeps a reference to this controller and keeps
            // calling it after cleanup.
            this.m_Connection.protocol.ActivitySourceContentPush -= new ENetROSEInterfaceROSE.asnActivitySourceContentPush(this.protocol_ActivitySourceContentPush);
            base.CleanUp();
        }


        private void protocol_ActivitySourceContentPush(object sender, AsnGetActivityContentPushArgument argument)
        {
            // Each of the three fields is cast to Asn1CharString, so a field of another type
            // throws InvalidCastException. The values are passed in the order accept, from,
            // content URL.
            GetActivityContentPushArgs e = new GetActivityContentPushArgs(((Asn1CharString)argument.u8sAccept).mValue, ((Asn1CharString)argument.u8sFrom).mValue, ((Asn1CharString)argument.u8sContentURL).mValue, new OptionalParameters());
            // Copying the delegate to a local first means a subscriber removed between the null
            // check and the call cannot cause a NullReferenceException.
            ActivitySourceContentPushEvent handler = this.SourceContentPush;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal bool SetEntryList(int iOperation, string sOwner, List<ActivityEntry> activitiesList, string datasource, out ErrorInfo error4User)
        {
            error4User = null;
            // The entries are converted in list order, so a list of three entries gives a
            // three-element array with matching indexes. A null list throws before any call is
            // made.
            var listSetEntry = new AsnActivitiesSetEntry[activitiesList.Count];
            var i = 0;
            foreach (ActivityEntry activity in activitiesList)
            {
                listSetEntry[i] = activity.GetAsnObject();
                i++;
            }

            var list = new SEQActivityList(listSetEntry);
            var argument = new AsnActivitiesSetEntryListArgument(iOperation, sOwner, datasource, list);
            var result = new AsnActivitiesSetEntryListResult();
            var error = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnActivitiesSetEntryList {0}", m_Client.ToLogString());

            var nErrorCode = m_Connection.protocol.Invoke_asnActivitiesSetEntryList(argument, result, error, -1);
            // Only NOERROR returns true. The result object is never read, so callers learn only
            // success or failure.
            switch ((E_PROTOCOLERROR) nErrorCode)
            {
                case E_PROTOCOLERROR.NOERROR:
                {
                    return true;
                }

                case E_PROTOCOLERROR.SERVERERROR:
                {
                    // For a server error, the error object filled in by the call is wrapped for
                    // the user.
                    error4User = new ErrorInfo(nErrorCode, error, E_ERRORSOURCE.SERVER);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                }

                default:
                {
                    // Any other code is wrapped with its text description taken from the ROSE
                    // base.
                    error4User = new ErrorInfo(nErrorCode, nErrorCode, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(nErrorCode), E_ERRORSOURCE.SERVER);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                }
            }
        }

        internal bool SetContentPush(string strTo, byte[] rgData, string strMIME, out ErrorInfo error4User)
        {
            error4User = null;

            // Only the MIME type, target and raw bytes come from the caller. The first field is
            // always an empty string.
            var argument = new AsnSetActivityContentPushArgument("", strMIME, strTo, rgData);
            var result = new AsnSetActivityContentPushResult();
            var error = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnSetActivityContentPush {0}", m_Client.ToLogString());

            var nErrorCode = m_Connection.protocol.Invoke_asnSetActivityContentPush(argument, result, error, -1);
            // Results are handled the same way as in SetEntryList: true on no error, a wrapped
            // request error on a server error, and otherwise a ROSE error text.
            switch ((E_PROTOCOLERROR) nErrorCode)
            {
                case E_PROTOCOLERROR.NOERROR:
                    {
                        return true;
                    }

                case E_PROTOCOLERROR.SERVERERROR:
                    {
                        error4User = new ErrorInfo(nErrorCode, error, E_ERRORSOURCE.SERVER);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    }

                default:
                    {
                        error4User = new ErrorInfo(nErrorCode, nErrorCode, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(nErrorCode), E_ERRORSOURCE.SERVER);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    }
            }
        }
    }
}
