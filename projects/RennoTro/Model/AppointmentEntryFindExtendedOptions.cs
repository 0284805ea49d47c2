using System;

namespace RennoTro.Model
{
    /// <summary>
    /// Extended FindOptions for AppoinemntEntryDB (Read-Only)
    /// </summary>
    public class AppointmentEntryFindExtendedOptions : AppointmentEntryFindOptions
    {
        /// <summary>
        /// Normally not a plausible new call - The server will decide, if any change has happend and if the answer is valid.
        /// If set to false, we be an invalid answer (GUID Exchanged equal).
        /// </summary>
        public Nullable<bool> newSearch;
        /// <summary>
        /// The eTag (as GUID value) that has to be sent in a newSearch=false call to validate, if this cache store is still right to use.
        /// </summary>
        public Guid eTag = Guid.Empty;

        /// <summary>
        /// Class that assists while communication with extended UCS-Interface.
        /// </summary>
        public AppointmentEntryFindExtendedOptions()
        {
        }
    }
}
