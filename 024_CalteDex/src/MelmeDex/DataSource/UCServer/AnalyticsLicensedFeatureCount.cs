/*
 * Carries licensed feature counts. Each AnalyticsLicensedFeatureItem pairs an EA_LICENSE_FEATURES
 * value with a count, both fixed at construction, and AnalyticsLicensedFeatureCount wraps a list
 * of such items.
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
            get
            {
                return m_feature;
            }
        }
        public long Count
        {
            get
            {
                return m_count;
            }
        }
        public AnalyticsLicensedFeatureItem(EA_LICENSE_FEATURES feature, long count)
        {
            m_feature = feature;
            m_count = count;
        }
    }

    public class AnalyticsLicensedFeatureCount
    {

        public List<AnalyticsLicensedFeatureItem> GetFeatureCountInfo
        {
            get { return m_licenseCount; }
        }

        private List<AnalyticsLicensedFeatureItem> m_licenseCount = new List<AnalyticsLicensedFeatureItem>();

        /// <summary>
        /// The constructor keeps the caller's list itself, not a copy, so later changes to that
        /// list show through GetFeatureCountInfo. Passing null makes that property return null.
        /// </summary>
        public AnalyticsLicensedFeatureCount(List<AnalyticsLicensedFeatureItem> items)
        {
            m_licenseCount = items;
        }

    }
}
