using System;
using System.Collections.Generic;
using Jallavik.Shared.Common;
using NLog;
using RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// Kapselt Methoden für Termine.
    /// </summary>
    public class Appointments
    {
        #region Attribute

        private static readonly Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Referenz auf den umschließenden Benutzer.
        /// </summary>
        private readonly User m_User;

        #endregion

        /// <summary>
        /// Erstellt einen Appointmentscontroller
        /// </summary>
        internal Appointments(User user)
        {
            m_User = user;
        }

        #region Methods
        /// <summary>
        /// Erstellt benutzerbezogenen Termin.
        /// </summary>
        /// <param name="appointment">Zu erstellender Termin.</param>
        /// <returns>True, wenn erfolgreich.</returns>
        public bool SetEntry(AppointmentEntry appointment)
        {
            ErrorInfo error;

            // Only a failed call overwrites LastError, so an error left by an earlier call stays
            // visible after a success.
            var ergebnis = m_User._Client._AppointmentController.SetEntry(appointment, out error);

            if (!ergebnis)
                m_User.LastError = error;

            return ergebnis;
        }

        /// <summary>
        /// Entfernt einzelnen Termin.
        /// </summary>
        /// <param name="sEntryID">Id des Termins.</param>
        /// <returns>Ergebnis, wenn erfolgreich.</returns>
        public bool RemoveEntry(string sEntryID)
        {
            ErrorInfo error;

            var ergebnis = m_User._Client._AppointmentController.RemoveEntry(sEntryID, out error);

            if (!ergebnis)
                m_User.LastError = error;

            return ergebnis;
        }

        /// <summary>
        /// Liefert Termine eines Benutzers.
        /// </summary>
        /// <param name="sOwner">Id des Benutzers.</param>
        /// <param name="findOptions">Optionenen zum Suchen der Termine.</param>
        /// <returns>Termine des Benutzers</returns>
        public List<AppointmentEntry> GetAllEntriesForUser(string sOwner, AppointmentEntryFindExtendedOptions findOptions)
        {
            ErrorInfo error;

            // The signed-in user's id goes to the controller as the requester, while sOwner names
            // whose appointments are read.
            var ergebnis = m_User._Client._AppointmentController.GetAllEntriesForUser(m_User.Id, sOwner, findOptions, out error);

            // The error is checked here instead of the result, because a list can come back
            // together with an error.
            if (error != null)
                m_User.LastError = error;

            return ergebnis;
        }

        /// <summary>
        /// Liefert Termine eines Benutzers.
        /// </summary>
        /// <param name="sOwner">Id des Benutzers.</param>
        /// <param name="findOptions">Optionenen zum Suchen der Termine.</param>
        /// <returns>Termine des Benutzers</returns>
        public List<AppointmentEntry> GetActualEntriesForUser(string sOwner, AppointmentEntryFindExtendedOptions findOptions)
        {
            ErrorInfo error;

            // Unlike GetAllEntriesForUser, the signed-in user's id is not passed here.
            var ergebnis = m_User._Client._AppointmentController.GetActualEntriesForUser(sOwner, findOptions, out error);

            if (error != null)
                m_User.LastError = error;

            return ergebnis;
        }


        /// <summary>
        /// Erstellt einen Serientermin.
        /// </summary>
        /// <param name="sOwner">Besitzer des Termins.</param>
        /// <param name="sDatasource">Datenquelle.</param>
        /// <param name="appointmentList">Serienobjekte.</param>
        /// <returns>True, wenn erfolgreich.</returns>
        public bool SetSeriesEntriesList(string sOwner, string sDatasource, List<AppointmentEntry> appointmentList)
        {
            ErrorInfo error;

            var ergebnis = m_User._Client._AppointmentController.SetSeriesEntriesList(sOwner, sDatasource, appointmentList, out error);

            if (!ergebnis)
                m_User.LastError = error;

            return ergebnis;
        }

        /// <summary>
        /// Erstellt Terminserie.
        /// </summary>
        /// <param name="sOwner">Besitzer des Termins.</param>
        /// <param name="datasource">Id der Anwendung.</param>
        /// <param name="appointmentList">Liste der Termine.</param>
        /// <returns>True, wenn erfolgreich.</returns>
        public bool SetEntryList(string sOwner, string datasource, List<AppointmentEntry> appointmentList)
        {
            ErrorInfo error;

            // The controller takes the list before the data source, in the reverse order of this
            // method's parameters.
            var ergebnis = m_User._Client._AppointmentController.SetEntryList(sOwner, appointmentList, datasource, out error);

            if (!ergebnis)
                m_User.LastError = error;

            return ergebnis;
        }
        #endregion
    }
}
