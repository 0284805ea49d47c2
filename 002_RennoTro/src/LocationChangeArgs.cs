/*
 * Carries one location change as event data: the location id, its LocationInformation2 and the
 * optional parameters. All three are set by the internal constructor and exposed read-only.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using RennoTro;
using NLog;
using Jallavik.Shared.Common;

namespace RennoTro
{
    using RennoTro.Model;

    /// <summary>
    /// UC-Serverconnector location change argument.
    /// </summary>
    public class LocationChangeArgs : EventArgs
    {
        String m_sLocationId;
        LocationInformation2 m_LocationInformation;
        /// <summary>
        /// Readonly, unlike the other two fields, though none of the three is reassigned after
        /// construction.
        /// </summary>
        readonly OptionalParameters m_optionalParameters;
        internal LocationChangeArgs(string locationId, LocationInformation2 location, OptionalParameters optionalParameters ) {
            m_sLocationId = locationId;
            m_LocationInformation = location;
            m_optionalParameters = optionalParameters;
        }
        /// <summary>
        /// Internal, so only code inside this assembly sees the optional parameters sent with the
        /// change.
        /// </summary>
        internal OptionalParameters OptionalParameters {
            get { return m_optionalParameters; }
        }

        /// <summary>
        /// Id of the changed location.
        /// </summary>
        public String LocationId {
            get { return m_sLocationId; }
        }

        /// <summary>
        /// Information of the changed location.
        /// </summary>
        public LocationInformation2 LocationInformation2 {
            get { return m_LocationInformation; }
        }
    }
}
