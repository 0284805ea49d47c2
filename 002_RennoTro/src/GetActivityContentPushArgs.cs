using System;
using RennoTro.Model;

namespace RennoTro
{
    #region Aufrufparameter
    /// <summary>
    /// Parameter beim GetSourceContentPush Aufruf
    /// </summary>
    public class GetActivityContentPushArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strAccept">MIME Typ</param>
        /// <param name="strFrom">Absender</param>
        /// <param name="strContentURL">URL zum Content-Download</param>
        /// <param name="optionalParameters">Optionale Parameter</param>
        internal GetActivityContentPushArgs(string strAccept, string strFrom, string strContentURL, OptionalParameters optionalParameters)
        {
            // The values are stored as received; any of them may be null if the server sent none.
            m_strAccept = strAccept;
            m_strFrom = strFrom;
            m_strContentURL = strContentURL;
            m_optionalParameters = optionalParameters;
        }

        private string m_strAccept;
        /// <summary>
        /// MIME Typ
        /// </summary>
        public string Accept
        {
            // Accepted MIME type the sender named for the content.
            get { return m_strAccept; }
        }

        private string m_strFrom;
        /// <summary>
        /// Absender
        /// </summary>
        public string AddrFrom
        {
            get { return m_strFrom; }
        }

        private string m_strContentURL;
        /// <summary>
        /// URL zum Content-Download
        /// </summary>
        public string ContentURL
        {
            // The content itself is not carried in the notice; receivers fetch it from this URL.
            get { return m_strContentURL; }
        }

        /// <summary>
        /// This initializer runs first and is then replaced by the constructor argument, and no
        /// public member exposes the value.
        /// </summary>
        private OptionalParameters m_optionalParameters = new OptionalParameters();


    }

    #endregion // Aufrufparameter
}
