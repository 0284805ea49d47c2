using BradaZa;

namespace RennoTro.Model
{
    /// <summary>
    /// Object to return inform about a specific feature and their count
    /// </summary>
    public class LicenseFeatureItem
    {
        /// <summary>
        /// Immutable pair of a license feature and its count, set only in the constructor.
        /// </summary>
        E_LICENSE_FEATURES m_feature;
        long m_count;
        /// <summary>
        /// The referenced feature.
        /// </summary>
        public E_LICENSE_FEATURES Feature
        {
            get { return m_feature; }
        }
        /// <summary>
        /// The available or licensed amont of Licenses
        /// </summary>
        public long Count
        {
            get { return m_count; }
        }
        /// <summary>
        /// Creates an item holding a feature and its license count.
        /// </summary>
        /// <param name="feature">The referenced feature.</param>
        /// <param name="count">The available or licensed amont of Licenses.</param>
        public LicenseFeatureItem(E_LICENSE_FEATURES feature, long count)
        {
            m_feature = feature;
            m_count = count;
        }
    }
}
