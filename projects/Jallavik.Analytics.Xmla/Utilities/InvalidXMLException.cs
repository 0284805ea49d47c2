/*
 * Exception for rejected XML that keeps its own message, its inner exception and the offending XML
 * text, which it reports through the StackTrace override. The base constructor receives none of
 * these, so only the overrides and this class's InnerException return them.
 */
using System;

namespace Jallavik.Analytics.Utilities
{
    public class InvalidXMLException : Exception
    {
        #region Properties
        private string message;
        private string stacktrace;
        private Exception innerexception;

        public override string Message
        {
            get { return message; }
        }
        public override string StackTrace
        {
            get { return stacktrace; }
        }

        public Exception InnerException
        {
            get { return innerexception; }
        }
        #endregion

        public InvalidXMLException(string ErrorMessage, Exception OriginalException, string InvalidXML)
        {
            this.innerexception = OriginalException;
            this.message = ErrorMessage;
            this.stacktrace = InvalidXML;
        }
    }
}
