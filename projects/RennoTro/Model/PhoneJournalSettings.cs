using BradaZa;

namespace RennoTro.Model
{
    /// <summary>
    /// This class holds all relevant settings to control the telephone journaling behavior on remote phones.
    /// </summary>
    public class PhoneJournalSettings
    {
        /// <summary>
        /// Values come straight from the server integers; there is no setter, so the settings are
        /// read-only once built.
        /// </summary>
        private enumCallJournalOptions m_unansweredCallJournalOption;

        /// <summary>
        /// Defines if unanswered call shall be journaled.
        /// </summary>
        public enumCallJournalOptions UnansweredCallJournalOption { get { return m_unansweredCallJournalOption; } }


        private enumCallJournalOptions m_answeredRedirectedCallJournalOption;

        /// <summary>
        /// Defines if answered calls shall be journaled by checking if they were redirected.
        /// </summary>
        public enumCallJournalOptions AnsweredRedirectedCallJournalOption { get { return m_answeredRedirectedCallJournalOption; } }


        /// <summary>
        /// Creates a new PhoneJournalSettings instance base on data from ASN.1. For internal use only.
        /// </summary>
        /// <param name="asnPhoneJournalSettings"></param>
        public PhoneJournalSettings(AsnAdminGetPhoneJournalSettingsResult asnPhoneJournalSettings)
        {
            // Both options are cast without range checking, so an undefined server value becomes
            // an unnamed enum value.
            m_answeredRedirectedCallJournalOption = (enumCallJournalOptions)asnPhoneJournalSettings.iAnsweredRedirectedCallJournalOption.mValue;
            m_unansweredCallJournalOption = (enumCallJournalOptions)asnPhoneJournalSettings.iUnansweredCallJournalOption.mValue;
        }
    }
}
