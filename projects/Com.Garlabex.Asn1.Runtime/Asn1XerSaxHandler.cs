namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// Base of the SAX handlers that decode XER: counts the open elements and keeps the state of
    /// the last event.
    /// </summary>
    public class Asn1XerSaxHandler : XmlSaxDefaultHandler
    {
        protected internal const int XERINIT = Asn1XerEncoder_Fields.XERINIT;
        protected internal const int XERSTART = Asn1XerEncoder_Fields.XERSTART;
        protected internal const int XEREND = Asn1XerEncoder_Fields.XEREND;
        protected internal const int XERDATA = Asn1XerEncoder_Fields.XERDATA;

        protected internal int mLevel;
        protected internal int mCurrState = XERINIT;

        /// <summary>
        /// True once the outermost element has been closed.
        /// </summary>
        public virtual bool Complete
        {
            get
            {
                return mLevel == 0 && mCurrState == XEREND;
            }
        }
    }
}
