/*
 * Keeps its message, details and inner exception in its own fields and returns them through
 * overridden Message and StackTrace and a hiding InnerException.
 */
using System;
using Jallavik.Analytics.Utilities;

namespace Jallavik.Analytics.Xmla
{
  public class XMLAException : Exception
  {
    string message;
    string stacktrace;
    Exception innerexception;

    public XMLAException(string ErrorMessage, Exception OriginalException, string Details)
    {
      this.innerexception = OriginalException;
      this.message = ErrorMessage;
      // Details is what StackTrace returns, in place of the runtime trace.
      this.stacktrace = Details;

    }

    /// <summary>
    /// Stays 0 when the three-argument constructor is used.
    /// </summary>
    public int ErrorCode { get; private set; }

    public XMLAException(int errorCode, string ErrorMessage, Exception OriginalException, string Details)
      : this(ErrorMessage, OriginalException, Details)
    {
      this.ErrorCode = errorCode;
    }

    public override string Message
    {
      get { return this.message; }
    }

    public override string StackTrace
    {
      get
      {
        return this.stacktrace;
      }
    }

    /// <summary>
    /// Declared with new, so this value is seen only through an XMLAException reference; the base
    /// constructor gets no inner exception, so Exception.InnerException is null.
    /// </summary>
    public new Exception InnerException
    {
      get
      {
        return this.innerexception;
      }
    }

  }
}
