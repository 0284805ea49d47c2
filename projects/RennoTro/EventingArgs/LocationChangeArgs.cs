/*
 * Event argument pairing a location ID with its LocationInformation2 data. Both are stored as
 * passed to the internal constructor, without null checks, and exposed read-only.
 */
using System;

using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    public class LocationChangeArgs : EventArgs
    {
        private string m_sLocationId;
        private LocationInformation2 m_LocationInformation;

        internal LocationChangeArgs(string locationId, LocationInformation2 location)
        {
            m_sLocationId = locationId;
            m_LocationInformation = location;
        }

        public string LocationId
        {
            get
            {
                return m_sLocationId;
            }
        }

        public LocationInformation2 LocationInformation2
        {
            get
            {
                return m_LocationInformation;
            }
        }
    }
}
