using System;
using System.IO;

namespace Jallavik.Analytics.Utilities
{
    /*
     * This class is used for all interactions with a local filesystem
     */
    public static class FileAccess
    {
        /*
         * Methods for specific data handling using File Streams.
         * These methods will read, write, delete file data only.
         */

        // Method that deletes an existing file from their file system
        // permanently.
        public static bool DeleteFile(string filename)
        {
            try
            {
                FileInfo _fileobj = new FileInfo(filename);
                _fileobj.Delete();
                return (true);
            }
            catch (Exception _xcep)
            {
                throw new FileAccessException("Error accessing disk to remove existing file.",
                                              _xcep, string.Empty );
            }
        }
    }

    /* 
     * Generic class for file access exceptions.  These are
     * used throughout the file system handler.
     */
    public class FileAccessException : Exception
    {
        #region Variables
        private string message;
        private string stacktrace;
        private System.Exception innerexception;
        #endregion

        public FileAccessException(string ErrorMessage, Exception OriginalException, string Details)
            : base(ErrorMessage, OriginalException)
        {
            innerexception = OriginalException;
            message = ErrorMessage;
            stacktrace = Details;
        }

        #region Public
        public override string Message
        {
            get { return message; }
        }

        public override string StackTrace
        {
            get { return base.StackTrace; }
        }

        /*
         * Property to return the original exception cause.
         */
        public Exception InnerException
        {
            get { return (innerexception);}
        }
        #endregion
    }
}
