namespace CalteDex
{
    /// <summary>
    /// Never is 0, so a default-initialised option means no journal entries.
    /// </summary>
    public enum enumAnalyticsCallJournalOptions
    {
        Never = 0,
        All = 1,
        First = 2,
        Last = 3,
    };

    /// <summary>
    /// Immutable after construction; both options are read-only.
    /// </summary>
    public class CallJournalSettings
    {
        enumAnalyticsCallJournalOptions m_unansweredCallJournalOption;
        enumAnalyticsCallJournalOptions m_answeredRedirectedCallJournalOption;

        /// <summary>
        /// Gets the unanswered journal option.
        /// </summary>
        public enumAnalyticsCallJournalOptions UnansweredCallJournalOption
        {
            get { return m_unansweredCallJournalOption; }
        }

        /// <summary>
        /// Gets the answered but redirected journal option.
        /// </summary>
        public enumAnalyticsCallJournalOptions AnsweredRedirectedCallJournalOption
        {
            get { return m_answeredRedirectedCallJournalOption; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CallJournalSettings"/> class.
        /// </summary>
        /// <param name="unansweredCallJournalOption">Determines how unanswered conversations are saved in journal</param>
        /// <param name="answeredRedirectedCallJournalOption">Determinse how answered but redirected (to voicemail)</param>
        public CallJournalSettings(enumAnalyticsCallJournalOptions unansweredCallJournalOption, enumAnalyticsCallJournalOptions answeredRedirectedCallJournalOption)
        {
            // Assignment order does not matter; the two fields are independent.
            m_answeredRedirectedCallJournalOption = answeredRedirectedCallJournalOption;
            m_unansweredCallJournalOption = unansweredCallJournalOption;
        }
    }
}
