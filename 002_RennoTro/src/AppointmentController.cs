/*
 * Translates appointment requests into calls on the connection's protocol object and turns each
 * outcome into a return value plus an ErrorInfo for the caller. Every request method builds an ASN
 * argument, an empty result and an empty request-error object, then invokes the matching protocol
 * call. It then switches on the returned code: success yields the data or true, a user rejection
 * wraps the server's error object, and any other code becomes a ROSE error text.
 * GetAllEntriesForUser also uses the inherited cache manager, storing a filtered result under a
 * caller-supplied ETag and replaying it when that ETag is presented again. SetEntry checks the
 * time span and entry ID locally before anything is sent.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Jallavik.Shared.Common;

namespace RennoTro
{
  /// <summary>
  /// Uses m_Client, m_Connection and m_cacheManager, none of which are declared here, so they come
  /// from ControllerBase; m_Client appears only to add context to log lines.
  /// </summary>
  internal class AppointmentController : ControllerBase
  {
    /// <summary>
    /// One logger shared by all instances: protocol calls are logged at Debug, result counts at
    /// Info, and rejections and protocol failures at Error together with the client's log string.
    /// </summary>
    static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Konstruktor der Appointment Klasse
    /// </summary>
    /// <param name="client"></param>
    internal AppointmentController(Client client)
      : base(client)
    {
    }

    /// <summary>
    /// Setzen eines Appointment Eintrages
    /// </summary>
    /// <param name="appointment"></param>
    /// <returns></returns>
    internal bool SetEntry(AppointmentEntry appointment, out ErrorInfo error4User)
    {
      // The entry is converted to its ASN form first, so the start, end and ID that get checked
      // are read back from the values that will be sent.
      BradaZa.AsnAppointmentEntry asnAppointment = appointment.GetAsnObject();
      DateTime end = Common.FromOADate(asnAppointment.stEnd.mValue);
      DateTime start = Common.FromOADate(asnAppointment.stStart.mValue);
      var entryId = Common.Asn1ToString(asnAppointment.u8sEntryID);

      error4User = null;
      // CalculateDuration truncates to whole minutes, so spans under one minute also give 0: for
      // example 10:00:00 to 10:00:30 is 0.5 minutes, cast to 0, and is rejected with the 'before'
      // message.
      long duration = CalculateDuration(start, end);

      // The duration check runs before the ID check, so an entry with both problems reports -2020.
      if (duration == 0)
      {
        error4User = new ErrorInfo(-6, -2020, "Start date has to be before end date");
        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
        return false;
      }

      // The ID is tested after conversion to and from ASN; this failure is logged only at Debug
      // and without the client's log string, unlike the other failures.
      if (entryId == "")
      {
        error4User = new ErrorInfo(-6, -2021, "sEntryID is empty");
        m_Log.Debug(error4User.GetError4Log());
        return false;
      }

      BradaZa.AsnAppointmentSetEntryArgument asnArg = new BradaZa.AsnAppointmentSetEntryArgument(asnAppointment);
      BradaZa.AsnAppointmentSetEntryResult asnRes = new BradaZa.AsnAppointmentSetEntryResult();
      // The request-error object is read back only in the REJECT_USER branch, where the server's
      // details are wrapped into the ErrorInfo.
      BradaZa.AsnRequestError asnError = new BradaZa.AsnRequestError();
      m_Log.Debug("asn1Call Invoke_asnAppointmentSetEntry {0}", m_Client.ToLogString());
      // The call returns a protocol code, not data; any results are written into the objects
      // passed in.
      long lProtErr = m_Connection.protocol.Invoke_asnAppointmentSetEntry(asnArg, asnRes, asnError, -1);
      E_PROTOCOLERROR err = (E_PROTOCOLERROR)lProtErr;
      // The same three-way mapping recurs in every request method: NONE is success, REJECT_USER
      // builds the ErrorInfo from asnError, and every other code goes to default.
      switch (err)
      {
        case E_PROTOCOLERROR.E_PROTOCOLERROR_NONE:
          {
            return true;
          }
        case E_PROTOCOLERROR.E_PROTOCOLERROR_REJECT_USER:
          {
            error4User = new ErrorInfo(lProtErr, asnError, E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
          }
        default:
          {
            // The numeric code is used as both ErrorInfo codes and is paired with the ROSE
            // library's text for it.
            error4User = new ErrorInfo(lProtErr, lProtErr, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(lProtErr), E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
          }
      }
    }

    /// <summary>
    /// Löschen eines Appointment Eintrages
    /// </summary>
    /// <param name="sEntryID"></param>
    /// <returns></returns>
    internal bool RemoveEntry(string sEntryID, out ErrorInfo error4User)
    {      error4User = null;

      // sEntryID is placed into the argument unchanged, so the result depends entirely on the
      // protocol code.
      BradaZa.AsnAppointmentRemoveEntryArgument asnArg = new BradaZa.AsnAppointmentRemoveEntryArgument(sEntryID);
      BradaZa.AsnAppointmentRemoveEntryResult asnRes = new BradaZa.AsnAppointmentRemoveEntryResult();
      BradaZa.AsnRequestError asnError = new BradaZa.AsnRequestError();
      m_Log.Debug("asn1Call Invoke_asnAppointmentRemoveEntry {0}", m_Client.ToLogString());
      long lProtErr = m_Connection.protocol.Invoke_asnAppointmentRemoveEntry(asnArg, asnRes, asnError, -1);
      E_PROTOCOLERROR err = (E_PROTOCOLERROR)lProtErr;
      switch (err)
      {
        case E_PROTOCOLERROR.E_PROTOCOLERROR_NONE:
          {
            return true;
          }
        case E_PROTOCOLERROR.E_PROTOCOLERROR_REJECT_USER:
          {
            error4User = new ErrorInfo(lProtErr, asnError, E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
          }
        default:
          {
            error4User = new ErrorInfo(lProtErr, lProtErr, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(lProtErr), E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
          }
      }
    }

    /// <summary>
    /// Holen der Eintraege eines Users
    /// </summary>
    /// <param name="userGuid"></param>
    /// <param name="sOwner"></param>
    /// <param name="findOptions"></param>
    /// <returns></returns>
    internal List<AppointmentEntry> GetAllEntriesForUser(Guid userGuid, string sOwner, Model.AppointmentEntryFindExtendedOptions findOptions, out ErrorInfo error4User)
    {
      error4User = null;

      List<AppointmentEntry> newEntrys = new List<AppointmentEntry>();
      AppointmentCacheResult cacheResult = null;
      // newSearch acts as a three-state switch: null fetches without caching, true fetches and
      // stores under eTag, false replays the stored result for eTag. Both non-null states
      // therefore need an ETag, and Guid.Empty counts as none, giving -2015.
      if (findOptions.newSearch.HasValue && findOptions.eTag == Guid.Empty)
      {
        error4User = new ErrorInfo(-6, -2015, "Es wurde kein ETag angebenen.");
        return null;
      }
      // A replay makes no server call and returns the list exactly as it was cached, so dateFrom
      // and dateTo of this request are not applied. An unknown user and ETag pair gives -2016, and
      // whatever was stored under that pair must be an AppointmentCacheResult for the cast to
      // succeed.
      if (findOptions.newSearch.GetValueOrDefault() == false && findOptions.newSearch.HasValue && findOptions.eTag != Guid.Empty)
      {
        cacheResult = (AppointmentCacheResult)base.m_cacheManager.GetCacheResultDatas(userGuid, findOptions.eTag);
        if (cacheResult != null)
          return cacheResult.Appointments;
        else
        {
          error4User = new ErrorInfo(-6, -2016, "Der ETag ist ungültig.");
          return null;
        }
      }

      // The server is queried by sOwner, while userGuid serves only as part of the cache key.
      BradaZa.AsnAppointmentGetAllEntriesForUserArgument asnArg = new BradaZa.AsnAppointmentGetAllEntriesForUserArgument(sOwner);
      BradaZa.AsnAppointmentGetAllEntriesForUserResult asnRes = new BradaZa.AsnAppointmentGetAllEntriesForUserResult();
      BradaZa.AsnRequestError asnError = new BradaZa.AsnRequestError();
      m_Log.Debug("asn1Call Invoke_asnAppointmentGetAllEntriesForUser {0}", m_Client.ToLogString());
      long lProtErr = m_Connection.protocol.Invoke_asnAppointmentGetAllEntriesForUser(asnArg, asnRes, asnError, -1);
      E_PROTOCOLERROR err = (E_PROTOCOLERROR)lProtErr;
      switch (err)
      {
        case E_PROTOCOLERROR.E_PROTOCOLERROR_NONE:
          {
            // A successful result must carry a non-null element array, possibly empty, because its
            // Length is read directly here and in the loop.
            string logMessage = string.Format("{0} Appointment get for user {1}", asnRes.listAppointments.elements.Length, sOwner);
            m_Log.Info(logMessage);
            foreach (var appointmentEntry in asnRes.listAppointments.elements)
              newEntrys.Add(new AppointmentEntry(appointmentEntry));
            // DateTime.MinValue means no bound, and each filter requires full containment. With
            // dateFrom 09:00, an entry starting at 08:30 is dropped even if it runs until noon;
            // with dateTo 17:00, an entry ending at 17:30 is dropped.
            if (findOptions.dateFrom > DateTime.MinValue)
              newEntrys = newEntrys.Where((a) => a.dateStart >= findOptions.dateFrom).ToList();
            if (findOptions.dateTo > DateTime.MinValue)
              newEntrys = newEntrys.Where((a) => a.dateEnd <= findOptions.dateTo).ToList();
            // The list is stored only when newSearch is true, and only after filtering, so later
            // replays with this ETag return the filtered list.
            if(findOptions.newSearch == true)
              base.m_cacheManager.AddCacheResult(userGuid, findOptions.eTag, new AppointmentCacheResult(newEntrys));
            return newEntrys;
          }
        case E_PROTOCOLERROR.E_PROTOCOLERROR_REJECT_USER:
          {
            error4User = new ErrorInfo(lProtErr, asnError, E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return null;
          }
        default:
          {
            error4User = new ErrorInfo(lProtErr, lProtErr, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(lProtErr), E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return null;
          }
      }
    }

    internal List<AppointmentEntry> GetActualEntriesForUser(string sOwner, Model.AppointmentEntryFindExtendedOptions findOptions, out ErrorInfo error4User)
    {
      error4User = null;
      List<AppointmentEntry> newEntrys = new List<AppointmentEntry>();
      // The returned elements are converted to AppointmentEntry objects in the order received; no
      // cache is involved.
      BradaZa.AsnAppointmentGetActualEntryForUserArgument asnArg = new BradaZa.AsnAppointmentGetActualEntryForUserArgument(sOwner);
      BradaZa.AsnAppointmentGetActualEntryForUserResult asnRes = new BradaZa.AsnAppointmentGetActualEntryForUserResult();
      BradaZa.AsnRequestError asnError = new BradaZa.AsnRequestError();
      m_Log.Debug("asn1Call Invoke_asnAppointmentGetActualEntrysForUser {0}", m_Client.ToLogString());
      long lProtErr = m_Connection.protocol.Invoke_asnAppointmentGetActualEntrysForUser(asnArg, asnRes, asnError, -1);
      E_PROTOCOLERROR err = (E_PROTOCOLERROR)lProtErr;
      switch (err)
      {
        case E_PROTOCOLERROR.E_PROTOCOLERROR_NONE:
          {
            string logMessage = string.Format("{0} Appointment get for user {1}", asnRes.listAppointments.elements.Length, sOwner);
            m_Log.Info(logMessage);
            foreach (var appointmentEntry in asnRes.listAppointments.elements)
              newEntrys.Add(new AppointmentEntry(appointmentEntry));
            return newEntrys;
          }
        case E_PROTOCOLERROR.E_PROTOCOLERROR_REJECT_USER:
          {
            error4User = new ErrorInfo(lProtErr, asnError, E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return null;
          }
        default:
          {
            error4User = new ErrorInfo(lProtErr, lProtErr, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(lProtErr), E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return null;
          }
      }
    }

    /// <summary>
    /// Setzen der Serieneintraege eines Users
    /// </summary>
    /// <param name="sOwner"></param>
    /// <param name="sDataSource"></param>
    /// <param name="appointmentsList"></param>
    /// <param name="error4User"></param>
    /// <returns></returns>
    internal bool SetSeriesEntriesList(string sOwner, string sDataSource, List<AppointmentEntry> appointmentsList, out ErrorInfo error4User)
    {
      error4User = null;

      // Entries are converted in list order into a fixed-size array, so the server receives them
      // in the caller's order. An empty list sends an empty sequence, and a null list throws on
      // Count.
      BradaZa.AsnAppointmentEntry[] appointment = new BradaZa.AsnAppointmentEntry[appointmentsList.Count];
      int count = 0;
      foreach (var appointmentEntry in appointmentsList)
      {
        appointment[count] = appointmentEntry.GetAsnObject();
        count++;
      }

      BradaZa.SEQAppointmentList appointmentList = new BradaZa.SEQAppointmentList(appointment);
      // The ASN argument takes owner, data source and then the list.
      BradaZa.AsnAppointmentSetSeriesEntriesListArgument asnArg = new BradaZa.AsnAppointmentSetSeriesEntriesListArgument(sOwner, sDataSource, appointmentList);
      BradaZa.AsnAppointmentSetSeriesEntriesListResult asnRes = new BradaZa.AsnAppointmentSetSeriesEntriesListResult();
      BradaZa.AsnRequestError asnError = new BradaZa.AsnRequestError();
      m_Log.Debug("asn1Call Invoke_asnAppointmentSetSeriesEntriesList {0}", m_Client.ToLogString());
      long lProtErr = m_Connection.protocol.Invoke_asnAppointmentSetSeriesEntriesList(asnArg, asnRes, asnError, -1);
      E_PROTOCOLERROR err = (E_PROTOCOLERROR)lProtErr;
      switch (err)
      {
        case E_PROTOCOLERROR.E_PROTOCOLERROR_NONE:
          {
            return true;
          }
        case E_PROTOCOLERROR.E_PROTOCOLERROR_REJECT_USER:
          {
            error4User = new ErrorInfo(lProtErr, asnError, E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
          }
        default:
          {
            error4User = new ErrorInfo(lProtErr, lProtErr, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(lProtErr), E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
          }
      }
    }

    /// <summary>
    /// Setzen der Eintraege eines Users
    /// </summary>
    /// <param name="sOwner"></param>
    /// <param name="appointmentsList"></param>
    /// <param name="datasource"></param>
    /// <param name="error4User"></param>
    /// <returns></returns>
    internal bool SetEntryList(string sOwner, List<AppointmentEntry> appointmentsList, string datasource, out ErrorInfo error4User)
    {
      error4User = null;

      // The same ordered conversion as in SetSeriesEntriesList: an empty list sends an empty
      // sequence.
      BradaZa.AsnAppointmentEntry[] appointment = new BradaZa.AsnAppointmentEntry[appointmentsList.Count];
      int count = 0;
      foreach (var appointmentEntry in appointmentsList)
      {
        appointment[count] = appointmentEntry.GetAsnObject();
        count++;
      }

      BradaZa.SEQAppointmentList appointmentList = new BradaZa.SEQAppointmentList(appointment);
      // The method receives datasource after the list, but the ASN argument takes it before the
      // list, matching SetSeriesEntriesList.
      BradaZa.AsnAppointmentSetEntryListArgument asnArg = new BradaZa.AsnAppointmentSetEntryListArgument(sOwner, datasource, appointmentList);
      BradaZa.AsnAppointmentSetEntryListResult asnRes = new BradaZa.AsnAppointmentSetEntryListResult();
      BradaZa.AsnRequestError asnError = new BradaZa.AsnRequestError();
      m_Log.Debug("asn1Call Invoke_asnAppointmentSetEntryList {0}", m_Client.ToLogString());
      long lProtErr = m_Connection.protocol.Invoke_asnAppointmentSetEntryList(asnArg, asnRes, asnError, -1);
      E_PROTOCOLERROR err = (E_PROTOCOLERROR)lProtErr;
      switch (err)
      {
        case E_PROTOCOLERROR.E_PROTOCOLERROR_NONE:
          {
            return true;
          }
        case E_PROTOCOLERROR.E_PROTOCOLERROR_REJECT_USER:
          {
            error4User = new ErrorInfo(lProtErr, asnError, E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
          }
        default:
          {
            error4User = new ErrorInfo(lProtErr, lProtErr, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(lProtErr), E_ERRORSOURCE.ERRORSRC_SERVERTAG);
            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
            return false;
          }
      }
    }

    /// <summary>
    /// Berechnet die Dauer zwischen zwei Zeitpunkten
    /// </summary>
    /// <param name="dateTimeFrom"></param>
    /// <param name="dateTimeTo"></param>
    /// <returns></returns>
    private long CalculateDuration(DateTime dateTimeFrom, DateTime dateTimeTo)
    {
      // Only a strictly earlier start gives a non-zero result; equal or reversed times return 0.
      // The cast truncates, so 90.9 minutes becomes 90.
      if (DateTime.Compare(dateTimeFrom, dateTimeTo) < 0)
      {
        TimeSpan DifferenceSpan = dateTimeTo.Subtract(dateTimeFrom).Duration();
        return (long)DifferenceSpan.TotalMinutes;
      }

      return 0;
    }
  }
}
