/*
 * Exception that wraps a file-access failure, keeping the caller's message and the original
 * exception both in its own fields and in the base Exception.
 */
using System;

namespace Jallavik.Analytics.Utilities
{
    public class FileAccessException:Exception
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
            get { return base.StackTrace; }
        }

        /// <summary>
        /// Hides, rather than overrides, the base property; both hold the same OriginalException,
        /// so either view returns it.
        /// </summary>
        public Exception InnerException
        {
            get { return innerexception; }
        }
        #endregion

        public FileAccessException(string ErrorMessage, Exception OriginalException, string Details)
            : base(ErrorMessage, OriginalException)
        {
            this.innerexception = OriginalException;
            this.message = ErrorMessage;
            this.stacktrace = Details;
        }

    }
}
