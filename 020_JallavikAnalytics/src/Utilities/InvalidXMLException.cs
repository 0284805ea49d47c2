using System;

namespace Jallavik.Analytics.Utilities
{
    /* 
     * Generic class for XML Serialisation exceptions.  These are
     * used by the Serialisation methods enabling the easy 
     * abstraction of the message and stack trace member variables.
     * The communication strings are used as stacktrace for java
     * script de-serialisation
     */
    public class InvalidXMLException : Exception
    {
        #region Variables

        private string message;
        private string stacktrace;
        private System.Exception innerexception;
        #endregion


        /// <summary>
        /// The base constructor gets no arguments, so the values below come only from these fields.
        /// </summary>
        public InvalidXMLException(string ErrorMessage, Exception OriginalException, string InvalidXML)
        {
            innerexception = OriginalException;
            message = ErrorMessage;
            stacktrace = InvalidXML;
        }

        #region Public
        public override string Message
        {
            get { return message; }
        }

        /// <summary>
        /// Carries the offending XML, file name or encoded input in place of a trace.
        /// </summary>
        public override string StackTrace
        {
            get { return stacktrace; }
        }

        /*
         * Property to return the original exception cause.
         */
        public Exception InnerException
        {
            get { return (innerexception); }
        }
        #endregion
    }
}
