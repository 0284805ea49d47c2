/*
 * Deletes a file by path and returns true on success. Any exception is rethrown wrapped in
 * FileAccessException, with the original as the inner exception, so false is never returned.
 */
using System;
using System.IO;

namespace Jallavik.Analytics.Utilities
{
    public static class FileAccess
    {
        public static Boolean DeleteFile(String filename)
        {
            try
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(filename);
                fi.Delete();
                return true;
            }
            catch (System.Exception excep)
            {
                throw new FileAccessException("Error accessing disk to remove existing file.", excep, string.Empty);
            }
        }
    }

}
