/*
 * Wraps a list of licensed features, each pairing an EA_LICENSE_FEATURES value with a count. Items
 * cannot change once built, while the list itself stays shared with whoever created it.
 */
using System.Collections.Generic;

namespace MelmeDex.DataSource.UCServer
{
    public class AnalyticsLicensedFeatureItem
    {
        private EA_LICENSE_FEATURES m_feature;
        private long m_count;

        public EA_LICENSE_FEATURES Feature
        {
            get { return m_feature; }
        }
        public long Count
        {
            get { return m_count; }
        }

        public AnalyticsLicensedFeatureItem(EA_LICENSE_FEATURES feature, long count)
        {
            m_feature = feature;
            m_count = count;
        }
    }

    public class AnalyticsLicensedFeatureCount
    {
        private List<AnalyticsLicensedFeatureItem> m_licenseCount = new List<AnalyticsLicensedFeatureItem>();

        public List<AnalyticsLicensedFeatureItem> GetFeatureCountInfo
        {
            get { return m_licenseCount; }
        }

        /// <summary>
        /// Stores the caller's list reference in place of the empty initializer list, so a null
        /// argument makes GetFeatureCountInfo return null.
        /// </summary>
        public AnalyticsLicensedFeatureCount(List<AnalyticsLicensedFeatureItem> items )
        {
            m_licenseCount = items;
        }
    }
}
