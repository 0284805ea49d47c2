/*
 * Event argument carrying an Accept value, a sender address and a content URL. Each is exposed
 * read-only exactly as passed to the internal constructor.
 */
using System;
using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    public class GetActivityContentPushArgs : EventArgs
    {
        private string m_strAccept;
        private string m_strFrom;
        private string m_strContentURL;
        /// <summary>
        /// The initializer's OptionalParameters is replaced by the constructor argument, which may
        /// be null. No property returns it.
        /// </summary>
        private OptionalParameters m_optionalParameters = new OptionalParameters();

        internal GetActivityContentPushArgs(string strAccept, string strFrom, string strContentURL, OptionalParameters optionalParameters)
        {
            m_strAccept = strAccept;
            m_strFrom = strFrom;
            m_strContentURL = strContentURL;
            m_optionalParameters = optionalParameters;
        }

        public string Accept
        {
            get
            {
                return m_strAccept;
            }
        }
        public string AddrFrom
        {
            get
            {
                return m_strFrom;
            }
        }
        public string ContentURL
        {
            get
            {
                return m_strContentURL;
            }
        }
    }
}
