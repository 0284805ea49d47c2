/*
 * Extends the search option types with a first-block flag and an ETag. FillSearchFieldsFromPattern
 * splits a comma-separated pattern into per-field wildcard searches. It splits the pattern on
 * commas and matches the i-th part to the i-th field name in the order list. It can also set the
 * default flags. If no part fills a known field, it falls back to one free-text search in
 * sSearchContact.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RennoTro.Model
{
    public class NetDatabaseTaskFindExtendedOptions : NetDatabaseTaskFindOptions 
    {
        public bool? newSearch = null;      // Only valid for 1st block. For the other blocks the flag is ignored in the server. so avoid using the 'newSearch' parameter.
        public Guid eTag = Guid.Empty;		// Only valid for 1st block. For the other blocks the flag is ignored in the server. so avoid using the 'eTag' parameter.
    }

    public class NetDatabaseFindExtendedOptions : NetDatabaseFindOptions
    {
        public bool?    newSearch = null;           // Only valid for 1st block. For the other blocks the flag is ignored in the server. so avoid using the 'newSearch' parameter.
        public Guid     eTag = Guid.Empty;			// Only valid for 1st block. For the other blocks the flag is ignored in the server. so avoid using the 'eTag' parameter.
        /// <summary>
        /// Stays empty unless FillSearchFieldsFromPattern fills none of the known fields.
        /// </summary>
        public string   sSearchContact = "";


        public void FillSearchFieldsFromPattern(string searchPattern, List<string> searchPatternFieldOrder, bool bSetFlags, bool bOnlyCtiUsers)
        {
            if (string.IsNullOrWhiteSpace(searchPattern))
            {
                return;
            }

            bool bIgnoreCommaPattern = true;

            // A null or empty order list falls back to this default order, starting with last
            // name.
            if (searchPatternFieldOrder == null || searchPatternFieldOrder.Count == 0)
            {
                searchPatternFieldOrder = new List<string>()
                {
                    "lastname",
                    "firstname",
                    "company",
                    "city",
                    "street",
                    "phonenumber",
                    "email"
                };
            }

            // The parts are lowercased before they are stored. For example, "Miller, John" gives
            // ["miller"," john"], which become sLastName "miller*" and sFirstName "john*".
            string[] searchPatternFields = searchPattern.ToLower().Trim().Split(new char[] { ',' });
            int noOfSearchPatternFields = searchPatternFields.Count();

            for (int idx = 0; idx < searchPatternFieldOrder.Count; idx++)
            {
                // The loop stops at the shorter of the two lists, so parts beyond the order list
                // are ignored, and fields beyond the parts are left untouched.
                if (idx >= noOfSearchPatternFields)
                {
                    break;
                }

                // Field names are lowercased and trimmed, so "LastName " matches. If a name
                // appears twice, the later part overwrites the earlier one.
                string fieldName = searchPatternFieldOrder[idx].ToLower().Trim();
                if (!string.IsNullOrEmpty(fieldName))
                {
                    string fieldValue = searchPatternFields[idx].Trim();
                    // An empty part, such as the middle of "a,,b", skips its field, and the next
                    // part still goes to the next field in order.
                    if (!string.IsNullOrEmpty(fieldValue))
                    {
                        switch (fieldName)
                        {
                            case "lastname":
                                sLastName = fieldValue + "*";
                                if (m_Log.IsDebugEnabled) m_Log.Debug(": Search [{0}] in [{1}]", fieldValue, fieldName);
                                bIgnoreCommaPattern = false;
                                break;
                            case "firstname":
                                sFirstName = fieldValue + "*";
                                if (m_Log.IsDebugEnabled) m_Log.Debug(": Search [{0}] in [{1}]", fieldValue, fieldName);
                                bIgnoreCommaPattern = false;
                                break;
                            case "company":
                                sCompanyName = fieldValue + "*";
                                if (m_Log.IsDebugEnabled) m_Log.Debug(": Search [{0}] in [{1}]", fieldValue, fieldName);
                                bIgnoreCommaPattern = false;
                                break;
                            case "city":
                                sAreaCodeOrCity = fieldValue + "*";
                                if (m_Log.IsDebugEnabled) m_Log.Debug(": Search [{0}] in [{1}]", fieldValue, fieldName);
                                bIgnoreCommaPattern = false;
                                break;
                            case "street":
                                sStreetAddress = fieldValue + "*";
                                if (m_Log.IsDebugEnabled) m_Log.Debug(": Search [{0}] in [{1}]", fieldValue, fieldName);
                                bIgnoreCommaPattern = false;
                                break;
                            case "phonenumber":
                                sPhoneNo = fieldValue + "*";
                                if (m_Log.IsDebugEnabled) m_Log.Debug(": Search [{0}] in [{1}]", fieldValue, fieldName);
                                bIgnoreCommaPattern = false;
                                break;
                            case "email":
                                // Email is the only field set without an appended "*" wildcard.
                                sEMail = fieldValue;
                                if (m_Log.IsDebugEnabled) m_Log.Debug(": Search [{0}] in [{1}]", fieldValue, fieldName);
                                bIgnoreCommaPattern = false;
                                break;
                        }
                    }
                }
            }

            // The flags are computed after the loop, so they see the final bIgnoreCommaPattern
            // value.
            if (bSetFlags)
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug(": SetDefaultFindOptionsFlags [{0}]", bIgnoreCommaPattern);
                bsFlags = base.SetDefaultFindOptionsFlags(bIgnoreCommaPattern, bOnlyCtiUsers);
            }

            // This stays true when every part is empty or every field name is unknown. For
            // example, with order ["phone"], the pattern "Miller,John" gives sSearchContact
            // "Miller John*".
            if (bIgnoreCommaPattern)
            {
                if (searchPattern.IndexOf(",") >= 0) 
                {
                    // The original pattern is used here, not the lowercased parts, so the case of
                    // the input is kept.
                    sSearchContact = string.Format("{0}*", searchPattern.Replace(",", " "));
                }
                else
                {
                    sSearchContact = string.Format("{0}*", searchPattern);
                }

                if (m_Log.IsDebugEnabled) m_Log.Debug(": Search [{0}] in [sSearchContact]", sSearchContact);
            }
        }

        #region Member

        /// <summary>
        /// A single static logger serves all instances; each debug call above checks IsDebugEnabled
        /// first, so the format arguments are skipped when debug logging is off.
        /// </summary>
        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        #endregion
    }
}
