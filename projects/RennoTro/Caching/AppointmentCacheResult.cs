/*
 * Wraps a list of appointment entries as a cache result that the cache manager can store under a
 * user and eTag. It accepts any find options, and Clone hands out copies of the entries.
 */
using System;
using System.Collections.Generic;
using RennoTro.Model;

namespace RennoTro.Caching
{
    internal class AppointmentCacheResult : ICacheResult, ICloneable
    {
        #region variables

        List<AppointmentEntry> m_appointments;        
        #endregion

        #region public properties
        internal List<AppointmentEntry> Appointments { get { return this.m_appointments; } }
        #endregion
        #region constructor
        internal AppointmentCacheResult(List<AppointmentEntry> result)
        {
            this.m_appointments = result;
        }
        #endregion

        #region public functions
        /// <summary>
        /// Always true, whatever findOptions holds, including null, because the argument is never
        /// read.
        /// </summary>
        public bool IsValid(IFindOptions findOptions)
        {
            // valid for default, no given filter option
            // => filtered results will be calculated by caller
            return true;
        }

        public object Clone()
        {
            // The clone is a bare List<AppointmentEntry>, not a new AppointmentCacheResult, and
            // each element is the entry's own Clone() result. With a null list the ForEach call
            // throws NullReferenceException.
            List<AppointmentEntry> m_appointmentsClone = new List<AppointmentEntry>();

            this.m_appointments.ForEach(item =>
            {
                m_appointmentsClone.Add((AppointmentEntry)item.Clone());
            });

            return m_appointmentsClone;
        }
        #endregion
    }
}
