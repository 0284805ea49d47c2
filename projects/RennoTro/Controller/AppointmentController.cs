/*
 * AppointmentController sends appointment operations for one client to the server through
 * m_Connection.protocol and turns the returned status into a bool or a list plus an ErrorInfo.
 * Each method follows the same steps: build an ASN argument, an empty result object and an
 * AsnRequestError, invoke the matching operation with -1 as the last argument, then branch on the
 * status code. ROSE_ERROR builds the ErrorInfo from the filled AsnRequestError, NONE is success,
 * and any other code becomes an ErrorInfo with text from SnaccROSEBase.GetErrorString. Every
 * failure path sets error4User, and every success leaves it null. GetAllEntriesForUser also reads
 * and writes m_cacheManager, keyed by user guid and eTag, so one search can be replayed later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallavik.Shared.Common;
using NLog;
using RennoTro.Caching;
using RennoTro.Model;

using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace RennoTro.Controller {
    /// <summary>
    /// Holds no per-call state of its own, so each method builds fresh ASN objects on every call.
    /// </summary>
    internal class AppointmentController : ControllerBase {
        #region Fields (1)
        /// <summary>
        /// Shared by all instances, and each message carries m_Client.ToLogString() to tell clients
        /// apart.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /* ----------------------------------------------------------
         * Initialisations
         * ----------------------------------------------------------*/
        #endregion 
        #region Constructors (1)

        internal AppointmentController(Client client)
            : base(client) {
        }

        #endregion 
        #region Methods

        #region SetEntry
        /// <summary>
        /// Saves a single appointment, but first checks it locally and sends nothing to the server
        /// if the duration is zero or the entry ID is empty; returns true only when the server call
        /// reports NONE.
        /// </summary>
        internal bool SetEntry(
            AppointmentEntry appointment,
            out ErrorInfo error4User) {

            AsnAppointmentEntry asnAptEntry = appointment.GetAsnObject();

            // Both ends are converted to DateTime so CalculateDuration can compare them; the ASN
            // object is read directly, so the checks apply to what is actually sent.
            DateTime dateEnd = Common.FromOADate(asnAptEntry.stEnd.mValue);
            DateTime dateStart = Common.FromOADate(asnAptEntry.stStart.mValue);

            // A zero duration covers end before start and equal times, and also any start that is
            // less than a whole minute before the end. For example, 10:00:00 to 10:00:30 gives 0.5
            // minutes, the cast makes it 0, and the call is rejected with the start-before-end
            // message.
            long lDuration = CalculateDuration(dateStart, dateEnd);

            String entryID = IxmeRen.Common.Asn1ToString(asnAptEntry.u8sEntryID);

            // The out parameter must be assigned before any return, and null is what tells callers
            // there was no error.
            error4User = null;
            if (lDuration == 0) {
                error4User = new ErrorInfo(
                    -6L, 
                    -2020L, 
                    "Start date has to be before end date",
                    E_ERRORSOURCE.SOURCE_UCSC);

                // This rejection is logged at error level with the client string, while the
                // empty-ID rejection below goes only to the debug log and has no client string.
                m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                return false;
            }
            if (entryID == "") {
                error4User = new ErrorInfo(
                    -6L, 
                    -2021L, 
                    "sEntryID is empty",
                    E_ERRORSOURCE.SOURCE_UCSC);

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug(error4User.GetError4Log());

                return false;
            }

            AsnAppointmentSetEntryArgument argSetEntry = new AsnAppointmentSetEntryArgument(asnAptEntry);
            AsnAppointmentSetEntryResult resultSetEntry = new AsnAppointmentSetEntryResult();
            // The result and error objects are passed to the invoke call, and theError is read
            // afterwards on the ROSE_ERROR branch.
            AsnRequestError theError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnAppointmentSetEntry {0}", m_Client.ToLogString());

            // The returned long is a status code, not a count, and it is cast to E_PROTOCOLERROR
            // below.
            long iresult = m_Connection.protocol.Invoke_asnAppointmentSetEntry(
                argSetEntry,
                resultSetEntry,
                theError,
                -1);

            switch ((E_PROTOCOLERROR)iresult) {
                // The server answered with an error reply, so the details come from theError
                // rather than from the status code.
                case E_PROTOCOLERROR.ROSE_ERROR:
                    error4User = new ErrorInfo(
                        iresult,
                        theError,
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return false;
                case E_PROTOCOLERROR.NONE:
                    return true;
                // Any other status is used both as the error number and as the key for the
                // readable text, with a "ROSE_Error: " prefix.
                default:
                    error4User = new ErrorInfo(iresult,
                        iresult,
                        "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(iresult),
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return false;
            }
        }
        #endregion SetEntry

        #region RemoveEntry

        /// <summary>
        /// Removes the entry.
        /// </summary>
        /// <param name="sEntryID">The s entry ID.</param>
        /// <param name="error4User">The error4 user.</param>
        /// <returns><c>true</c> if the entry was removed, <c>false</c> otherwise.</returns>
        internal bool RemoveEntry(
            String sEntryID,
            out ErrorInfo error4User) {

            // Unlike SetEntry, there is no local check, so an empty or null sEntryID is passed
            // straight into the argument.
            error4User = null;

            AsnAppointmentRemoveEntryArgument argRemove = new AsnAppointmentRemoveEntryArgument(sEntryID);
            AsnAppointmentRemoveEntryResult resultRemove = new AsnAppointmentRemoveEntryResult();
            AsnRequestError theError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnAppointmentRemoveEntry {0}", m_Client.ToLogString());

            long iresult = m_Connection.protocol.Invoke_asnAppointmentRemoveEntry(
                argRemove,
                resultRemove,
                theError,
                -1);

            switch ((E_PROTOCOLERROR)iresult) {
                case E_PROTOCOLERROR.ROSE_ERROR:
                    error4User = new ErrorInfo(
                        iresult,
                        theError,
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return false; 
                case E_PROTOCOLERROR.NONE:
                    return true;
                default:
                    error4User = new ErrorInfo(iresult,
                        iresult,
                        "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(iresult),
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return false;
            }
        }
        #endregion RemoveEntry

        /// <summary>
        /// Gets the available entries.
        /// </summary>
        /// <param name="userGuid">User guid</param>
        /// <param name="sOwner">SIP user</param>
        /// <param name="findOptions">Options for loading</param>
        /// <param name="error4User">Error</param>
        /// <returns>List of appointments or null if a failure occurs</returns>
        internal List<AppointmentEntry> GetAllEntriesForUser(Guid userGuid, String sOwner, AppointmentEntryFindExtendedOptions findOptions, out ErrorInfo error4User) {

            // Three paths are possible: newSearch set with no eTag is rejected; newSearch false
            // with an eTag is answered from the cache only; newSearch null or true fetches from
            // the server.
            error4User = null;
            List<AppointmentEntry> resultAppointments = new List<AppointmentEntry>();

            // newSearch is nullable, and an eTag is required only when it has a value. With
            // newSearch null the eTag may be empty, and the result is simply not cached.
            if (findOptions.newSearch.HasValue && findOptions.eTag == Guid.Empty) {
                error4User = new ErrorInfo(
                        -6L,
                        -2015L,
                        "Es wurde kein ETag angebenen.",
                        E_ERRORSOURCE.SOURCE_UCSC);

                return null;

            }

            // The server is never called on this path; a missing cache entry for this user and
            // eTag is reported as error -2016 instead of falling back to a fresh fetch.
            if (findOptions.newSearch.HasValue && findOptions.newSearch == false 
                && findOptions.eTag != Guid.Empty) {
                // take from cache
                AppointmentCacheResult cacheRet = (AppointmentCacheResult) m_cacheManager.GetCacheResultDatas(userGuid, findOptions.eTag);
                // exist cache
                if (cacheRet != null) {
                    // The date filters are not applied again here: the cached list is the one
                    // already filtered by the options given on the earlier new search.
                    return cacheRet.Appointments;
                }
                else {
                    error4User = new ErrorInfo(
                        -6L,
                        -2016L,
                        "Der ETag ist ungültig.",
                        E_ERRORSOURCE.SOURCE_UCSC);

                    return null;
                }
            }

            else {
                // The server returns all of the owner's appointments, and date filtering happens
                // on this side afterwards.
                AsnAppointmentGetAllEntriesForUserArgument argEntries = new AsnAppointmentGetAllEntriesForUserArgument(
                    sOwner
                );

                AsnAppointmentGetAllEntriesForUserResult resultEntries = new AsnAppointmentGetAllEntriesForUserResult();
                AsnRequestError theError = new AsnRequestError();

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asn1Call Invoke_asnAppointmentGetAllEntriesForUser {0}", m_Client.ToLogString());

                long iresult = m_Connection.protocol.Invoke_asnAppointmentGetAllEntriesForUser(
                    argEntries,
                    resultEntries,
                    theError,
                    -1);

                switch ((E_PROTOCOLERROR)iresult) {
                    case E_PROTOCOLERROR.ROSE_ERROR:
                        error4User = new ErrorInfo(
                            iresult,
                            theError,
                            E_ERRORSOURCE.SOURCE_SERVER);

                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                        return null;
                    case E_PROTOCOLERROR.NONE:
                        // The count logged is the number of entries the server sent, before any
                        // date filtering.
                        String info = String.Format("{0} Appointment get for user {1}",
                            resultEntries.listAppointments.elements.Length, 
                            sOwner);
                        m_Log.Info(info);

                        foreach (AsnAppointmentEntry tmpUser in resultEntries.listAppointments.elements) {
                            resultAppointments.Add(new AppointmentEntry(tmpUser));
                        }

                        // DateTime.MinValue means no lower bound. With dateFrom at 09:00, an entry
                        // starting at 08:30 is dropped even if it ends after 09:00.
                        if (findOptions.dateFrom > DateTime.MinValue) {
                            resultAppointments = resultAppointments.Where(a => a.dateStart >= findOptions.dateFrom).ToList();
                        }

                        // The upper bound uses the end time, so with both bounds set only entries
                        // lying wholly inside the window remain. For example, with a 09:00–12:00
                        // window, an entry from 11:00 to 13:00 is dropped.
                        if (findOptions.dateTo > DateTime.MinValue) {
                            resultAppointments = resultAppointments.Where(a => a.dateEnd <= findOptions.dateTo).ToList();
                        }

                        // cache only on new search
                        if (findOptions.newSearch == true) {
                            m_cacheManager.AddOrUpdateCache(userGuid, findOptions.eTag, 
                                new AppointmentCacheResult(resultAppointments), 0);
                        }
                        // An empty server list or filters that exclude everything both give an
                        // empty list, not null; null is kept for failures.
                        return resultAppointments;
                    default:
                        error4User = new ErrorInfo(iresult,
                            iresult,
                            "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(iresult),
                            E_ERRORSOURCE.SOURCE_SERVER);

                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                        return null;
                }
            }
        }

        /// <summary>
        /// Gets the actual entries for user
        /// </summary>
        /// <param name="sOwner">SIP user</param>
        /// <param name="findOptions">Options for loading</param>
        /// <param name="error4User">Error</param>
        /// <returns>List of appointments or null if a failure occurs</returns>
        internal List<AppointmentEntry> GetActualEntriesForUser(String sOwner, AppointmentEntryFindExtendedOptions findOptions, out ErrorInfo error4User) {

            // Unlike GetAllEntriesForUser, this path neither filters by date nor touches the
            // cache; it returns whatever the server sends.
            error4User = null;
            List<AppointmentEntry> resultAppointments = new List<AppointmentEntry>();

            AsnAppointmentGetActualEntryForUserArgument argEntries = new AsnAppointmentGetActualEntryForUserArgument(
                sOwner
            );

            AsnAppointmentGetActualEntryForUserResult resultEntries = new AsnAppointmentGetActualEntryForUserResult();
            AsnRequestError theError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnAppointmentGetActualEntrysForUser {0}", m_Client.ToLogString());

            // The operation name is spelled "Entrys" here and in the debug message above, and it
            // must stay that way to match the protocol method.
            long iresult = m_Connection.protocol.Invoke_asnAppointmentGetActualEntrysForUser(
                argEntries,
                resultEntries,
                theError,
                -1);

            switch ((E_PROTOCOLERROR)iresult) {
                case E_PROTOCOLERROR.ROSE_ERROR:
                    error4User = new ErrorInfo(
                        iresult,
                        theError,
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return null;
                case E_PROTOCOLERROR.NONE:
                    String info = String.Format("{0} Appointment get for user {1}",
                        resultEntries.listAppointments.elements.Length,
                        sOwner);
                    m_Log.Info(info);

                    // Each ASN entry is wrapped in a new AppointmentEntry in server order.
                    foreach (AsnAppointmentEntry tmpUser in resultEntries.listAppointments.elements) {
                        resultAppointments.Add(new AppointmentEntry(tmpUser));
                    }
                    
                    return resultAppointments;
                default:
                    error4User = new ErrorInfo(iresult,
                        iresult,
                        "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(iresult),
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return null;
            }
        }

        #region SetSeriesEntriesList

        /// <summary>
        /// Sets the series entries list.
        /// </summary>
        /// <param name="sOwner">The s owner.</param>
        /// <param name="sDataSource">The s data source.</param>
        /// <param name="appointmentsList">The appointments list.</param>
        /// <param name="error4User">The error4 user.</param>
        /// <returns>TRUE when succeeded</returns>
        internal bool SetSeriesEntriesList(
            String sOwner,
            String sDataSource,
            List<AppointmentEntry> appointmentsList,
            out ErrorInfo error4User) {

            // Sends the whole list in one call; the entries are not checked for duration or ID as
            // SetEntry does, so any such checks are left to the server.
            error4User = null;
            // The array is sized from Count and filled in list order, so the order of the sequence
            // sent matches the caller's list; an empty list sends an empty sequence.
            var asnEntries = new AsnAppointmentEntry[appointmentsList.Count];

            int i = 0;
            foreach (AppointmentEntry aEntry in appointmentsList) {
                asnEntries[i] = aEntry.GetAsnObject();
                i++;
            }

            // The owner and data source travel with the sequence, so the same owner and data
            // source apply to every entry in the list.
            SEQAppointmentList sEntries = new SEQAppointmentList(asnEntries);
            AsnAppointmentSetSeriesEntriesListArgument argSetSeriesList = new AsnAppointmentSetSeriesEntriesListArgument(
                sOwner,
                sDataSource,
                sEntries);
            AsnAppointmentSetSeriesEntriesListResult resultSetSerriesList = new AsnAppointmentSetSeriesEntriesListResult();
            AsnRequestError theError = new AsnRequestError();
            long iresult;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnAppointmentSetSeriesEntriesList {0}", m_Client.ToLogString());

            // The result object is created and passed in but not read after a successful call;
            // success is judged from the status code alone.
            iresult = m_Connection.protocol.Invoke_asnAppointmentSetSeriesEntriesList(
                argSetSeriesList,
                resultSetSerriesList,
                theError,
                -1);

            switch ((E_PROTOCOLERROR)iresult) {
                case E_PROTOCOLERROR.ROSE_ERROR:
                    error4User = new ErrorInfo(
                        iresult,
                        theError,
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return false; 
                case E_PROTOCOLERROR.NONE:
                    return true;
                default:

                    error4User = new ErrorInfo(iresult,
                        iresult,
                        "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(iresult),
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return false;
            }
        }

        #endregion SetSeriesEntriesList

        #region SetEntryList

        /// <summary>
        /// Sets the entry list.
        /// </summary>
        /// <param name="sOwner">The s owner.</param>
        /// <param name="appointmentsList">The appointments list.</param>
        /// <param name="datasource">The s data source.</param>
        /// <param name="error4User">Error.</param>
        /// <returns>True, 
        /// when succeded.</returns>
        internal bool SetEntryList(
            String sOwner,
            List<AppointmentEntry> appointmentsList,
            String datasource,
            out ErrorInfo error4User) {

            // Works like SetSeriesEntriesList but calls the SetEntryList operation. Note that
            // datasource comes after the list in this method's parameters, while the argument
            // constructor still takes owner, data source, list.
            error4User = null;
            var asnEntries = new AsnAppointmentEntry[appointmentsList.Count];

            int i = 0;
            foreach (AppointmentEntry aEntry in appointmentsList) {              
                asnEntries[i] = aEntry.GetAsnObject();
                i++;
            }

            SEQAppointmentList sEntries = new SEQAppointmentList(asnEntries);
            AsnAppointmentSetEntryListArgument argSetSeriesList = new AsnAppointmentSetEntryListArgument(
                sOwner,
                datasource,
                sEntries);
            AsnAppointmentSetEntryListResult resultSetSerriesList = new AsnAppointmentSetEntryListResult();
            AsnRequestError theError = new AsnRequestError();
            long iresult;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnAppointmentSetEntryList {0}", m_Client.ToLogString());

            // The local names mention series but hold the SetEntryList argument and result.
            iresult = m_Connection.protocol.Invoke_asnAppointmentSetEntryList(
                argSetSeriesList,
                resultSetSerriesList,
                theError,
                -1);

            switch ((E_PROTOCOLERROR)iresult) {
                case E_PROTOCOLERROR.ROSE_ERROR:
                    error4User = new ErrorInfo(
                        iresult,theError,
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return false;
                case E_PROTOCOLERROR.NONE:
                    return true;
                default:
                    error4User = new ErrorInfo(iresult,
                        iresult,
                        "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(iresult),
                        E_ERRORSOURCE.SOURCE_SERVER);

                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());

                    return false;
            }
        }

        #endregion SetEntryList
        #endregion Methods

        #region Utility functions


        /// <summary>
        /// Calculates the duration.
        /// </summary>
        /// <param name="dateTimeFrom">From.</param>
        /// <param name="dateTimeTo">To.</param>
        /// <returns>Duration in minutes, or 0 when the start is not before the end.</returns>
        private long CalculateDuration(DateTime dateTimeFrom, DateTime dateTimeTo) {
            // dateTimeFrom needs to be before dateTimeTo
            if (DateTime.Compare(dateTimeFrom, dateTimeTo) < 0) {
                // The comparison above ensures the difference is positive here. TotalMinutes keeps
                // fractions and the cast to long truncates them, so 90 seconds gives 1.5 and then
                // 1.
                TimeSpan ts = dateTimeTo.Subtract(dateTimeFrom).Duration();
                return (long)(ts.TotalMinutes);
            }
            // Equal or reversed times give 0, which SetEntry treats as an invalid appointment.
            return 0;

        }

        #endregion Utility functions
    }
}
