using System;

namespace RennoTro.Model
{
    /// <summary>
    /// Find options while querrying the AppointmentEntry Database (Read-Only)
    /// </summary>
    public class AppointmentEntryFindOptions
    {
        /// <summary>
        /// This must be set, because the call history is queried with this options, too.
        /// </summary>
        public DateTime dateFrom = DateTime.MinValue;
        /// <summary>
        /// This might by set, but this is always optional
        /// </summary>
        public DateTime dateTo = DateTime.MinValue;

        /// <summary>
        /// This must be called with specific filled options.
        /// </summary>
        public AppointmentEntryFindOptions()
        {
        }
    }
}
