/*
 * Collects the licensed count of each feature and exposes them through GetFeatureCountInfo. The
 * counts come either from a list supplied by the caller or from the key and count pairs of a
 * license result.
 */
using System.Collections.Generic;
using NLog;

namespace RennoTro.Model
{
    public class LicensedFeatureCount
    {
        /// <summary>
        /// Returns the stored list itself, so changes made by a caller show up here.
        /// </summary>
        public List<LicenseFeatureItem> GetFeatureCountInfo => m_licenseCount;

        private List<LicenseFeatureItem> m_licenseCount = new List<LicenseFeatureItem>(); 

        public LicensedFeatureCount(List<LicenseFeatureItem> items)
        {
            // Keeps the caller's list reference, replacing the empty list from the field
            // initializer.
            m_licenseCount = items;
        }

        internal LicensedFeatureCount(BradaZa.AsnGetLicensedFeatureCountResult asnGetLicensedFeatureCount)
        {
            if (asnGetLicensedFeatureCount.licensedFeatures != null)
            {
                if (asnGetLicensedFeatureCount.licensedFeatures.elements != null)
                {
                    foreach (BradaZa.AsnIntegerPair asnItem in asnGetLicensedFeatureCount.licensedFeatures.elements)
                    {
                        m_Log.Debug("****** feature:" + asnItem.key.mValue + "count:" + asnItem.value_.mValue);
                        E_LICENSE_FEATURES feature;
                        long count = 0;
                        if (asnItem.key != null)
                        {
                            // Only keys 0 through 18 become enum values; a key of 19 or -1 is
                            // skipped without an entry.
                            if ((asnItem.key.mValue >= 0) && (asnItem.key.mValue <= 18))
                            {
                                // valid enum value
                                feature = (E_LICENSE_FEATURES)((int)asnItem.key.mValue);
                                // A pair with no value still gets an entry, with count 0.
                                if (asnItem.value_ != null)
                                {
                                    count = asnItem.value_.mValue;
                                }
                                m_licenseCount.Add(new LicenseFeatureItem(feature, count));
                            }
                        }
                    }
                }
            }
        }
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
    }
}
