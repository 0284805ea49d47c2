using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Reflection;

namespace Jallavik.Shared.Common
{
  /// <summary>
  /// Shared extension methods for conversion, formatting, time checks and reflection-based event
  /// handler removal.
  /// </summary>
  public static class JALLAVIKCommonExtensionMethods
  {
    /// <summary>
    /// Used to clone a generic IList typed List
    /// </summary>
    public static IList<T> DeepCopy<T>(this IList<T> listToClone) where T : ICloneable
    {
      // The cast throws InvalidCastException if the list does not implement ICollection. Other
      // code must lock the same SyncRoot for this lock to exclude it.
      lock (((System.Collections.ICollection)listToClone).SyncRoot)
      {
        // Each element is cloned via ICloneable, so the copy is only as deep as each Clone
        // implementation. A null element throws.
        return listToClone.Select(item => (T)item.Clone()).ToList();
      }
    }

    /// <summary>
    /// Reads the whole stream from the start when it can seek, otherwise from its current position,
    /// and puts a seekable stream back where it was.
    /// </summary>
    public static byte[] ToByteArray(this Stream stream)
    {
      long iCurrentPosition = 0;

      if (stream.CanSeek)
      { //save current stream position, set to 0 and restore below after read
        iCurrentPosition = stream.Position;
        stream.Position = 0;
      }

      try
      {
        byte[] readBuffer = new byte[4096];

        int iTotalBytesRead = 0;
        int iBytesRead;

        // Reads into the unused tail of the buffer, so iTotalBytesRead always marks the end of the
        // data.
        while ((iBytesRead = stream.Read(readBuffer, iTotalBytesRead, readBuffer.Length - iTotalBytesRead)) > 0)
        {
          iTotalBytesRead += iBytesRead;

          if (iTotalBytesRead == readBuffer.Length)
          {
            // A full buffer is probed with one extra byte to tell end of stream apart from more
            // data, before the buffer is grown.
            int nextByte = stream.ReadByte();

            if (nextByte != -1)
            {
              // The buffer doubles: 4096, then 8192, then 16384. The probed byte is stored right
              // after the copied data.
              byte[] temp = new byte[readBuffer.Length * 2];

              Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);

              Buffer.SetByte(temp, iTotalBytesRead, (byte)nextByte);

              readBuffer = temp;

              iTotalBytesRead++;
            }
          }
        }

        byte[] buffer = readBuffer;

        // The result is trimmed to the exact byte count, so 5000 bytes read into an 8192 buffer
        // gives a 5000-byte array.
        if (readBuffer.Length != iTotalBytesRead)
        {
          buffer = new byte[iTotalBytesRead];

          Buffer.BlockCopy(readBuffer, 0, buffer, 0, iTotalBytesRead);
        }

        return buffer;
      }
      finally
      {
        if (stream.CanSeek)
        {
          stream.Position = iCurrentPosition;
        }
      }
    }

    /// <summary>
    /// Converting a byte array to an XDocument.
    /// </summary>
    /// <param name="bytes">Byte array to be converted.</param>
    /// <returns>Converted XDocument.</returns>
    public static XDocument ToXDocument(this byte[] bytes)
    {
      XDocument xDocument = null;
      try
      {
        if (bytes != null
            && bytes.Length > 0)
        {
          // Null, empty or malformed input all give null instead of an exception.
          xDocument = XDocument.Load(new MemoryStream(bytes));
        }
      }
      catch (Exception)
      {
        xDocument = null;
      }
      return xDocument;
    }

    public static byte[] ToByteArray(this XDocument xDocument, Encoding encoding = null)
    {
      byte[] bytes = null;
      try
      {
        if (encoding == null)
        {
          encoding = Encoding.UTF8;
        }

        if (xDocument != null)
        {
          // XDocument.ToString leaves out the XML declaration, so the bytes carry no encoding
          // attribute.
          bytes = encoding.GetBytes(xDocument.ToString());
        }
      }
      catch (Exception)
      {
        bytes = null;
      }
      return bytes;
    }

    /// <summary>
    /// Converts specific long values to a boolean.
    /// </summary>
    public static bool ToBoolean(this long value)
    {
      // Only exactly 1 is true; 2 and -1 give false.
      if (value == 1)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Converts a string ("true", "yes", "ja" or "1") into a boolean.
    /// </summary>
    public static bool ToBoolean(this string value)
    {
      if (value == null)
      {
        return false;
      }

      // Only these four words are true after lower-casing and trimming; anything else, including
      // "on", is false.
      string sValue = value.ToLower().Trim();
      if (sValue == "true"
          || sValue == "yes"
          || sValue == "ja"
          || sValue == "1")
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Converts a long value into a string representation of a boolean type.
    /// </summary>
    public static string ToBooleanString(this long value)
    {
      if (value == 1)
      {
        return "true";
      }

      return "false";
    }

    /// <summary>
    /// Converts a boolean value into a string representation of a boolean type.
    /// </summary>
    public static string ToBooleanString(this bool value)
    {
      if (value)
      {
        return "true";
      }

      return "false";
    }

    /// <summary>
    /// Converts a DateTime value into an ISO8601 like date and time string.
    /// </summary>
    public static string ToISO8601DateTimeString(this DateTime dateTime, bool setNullIfMinValue = false)
    {
      // The formatter writes "/", which the culture turns into "-", so 2020-03-05T14:07:09 comes
      // out as "2020-03-05T14:07:09".
      return dateTime.ToJallavikString("yyyy/MM/ddTHH:mm:ss", setNullIfMinValue);
    }

    /// <summary>
    /// Converts a DateTime value into an ISO8601 like date and time string including fractions of a second.
    /// </summary>
    public static string ToISO8601DateTimeMsString(this DateTime dateTime, bool setNullIfMinValue = false)
    {
      // The trailing Z is a literal; the value is not converted to UTC.
      return dateTime.ToJallavikString("yyyy/MM/ddTHH:mm:ss.ffffZ", setNullIfMinValue);
    }

    /// <summary>
    /// Converts a DateTime value into a string using the given format, with "-" as date separator and ":" as time separator.
    /// </summary>
    public static string ToJallavikString(this DateTime dateTime, string formatter, bool setNullIfMinValue)
    {
      // MinValue counts as "no date": the caller picks null or an empty string.
      if (dateTime == DateTime.MinValue)
      {
        if (setNullIfMinValue)
        {
          return null;
        }
        else
        {
          return string.Empty;
        }
      }

      // A new culture object is built on every call. Separators are forced so the output does not
      // depend on regional settings.
      DateTimeFormatInfo dtfi = CultureInfo.CreateSpecificCulture("de-DE").DateTimeFormat;
      dtfi.DateSeparator = "-";
      dtfi.TimeSeparator = ":";
      return dateTime.ToString(formatter, dtfi);
    }

    /// <summary>
    /// Checks if the given time period is valid by using the current DateTime instance as start (from) for evaluation.
    /// </summary>
    /// <param name="from">Current datetime instance to be used for start (from)</param>
    /// <param name="to">End (to) for checking the validity of the time period.</param>
    /// <returns>True if time period is valid, otherwise false.</returns>
    public static bool IsValidTimePeriod(this DateTime from, DateTime to)
    {
      // A MinValue end counts as an open-ended period; equal start and end are also valid.
      if (to.Equals(DateTime.MinValue))
      {
        return true;   //End time is not set, so assuming a valid period
      }

      return from <= to;
    }

    #region Some Extensions to remove all EventHandlers from Events recursively (e.g. Children)
    /// <summary>
    /// An empty event name makes RemoveEventHandler strip handlers from every event it can find.
    /// </summary>
    public static void RemoveAllEventHandlers<T>(this T obj) where T : class
    {
      if (obj == null)
      {
        return;
      }

      obj.RemoveEventHandler("");
    }

    public static void RemoveEventHandler<T>(this T obj, string eventName) where T : class
    {
      if (obj == null)
      {
        return;
      }

      Type type = obj.GetType();

      // IgnoreCase applies to the GetField, GetMethod and GetEvent lookups, not to the eventName
      // comparison below, which is case-sensitive.
      BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase;

      List<FieldInfo> eventFields = new List<FieldInfo>();

      foreach (var existingEventInfo in type.GetEvents(flags))
      {
        Type declaringType = existingEventInfo.DeclaringType;
        if (declaringType == null)
        {
          continue;
        }
        // Looks for a backing field that has the event's name. Events without such a field are
        // skipped.
        var field = declaringType.GetField(existingEventInfo.Name, flags);
        if (field != null)
        {
          eventFields.Add(field);
        }
      }
      EventHandlerList eventHandlerList = null;
      // Looks up a component-style Events property (get_Events) that stores handlers in an
      // EventHandlerList.
      MethodInfo getEventHandlerList = type.GetMethod("get_Events", flags);
      if (getEventHandlerList != null)
      {
        eventHandlerList = (EventHandlerList)getEventHandlerList.Invoke(obj, new object[] { });
      }
      foreach (var fi in eventFields)
      {
        if (string.IsNullOrWhiteSpace(eventName) || fi.Name.Equals(eventName))
        {
          EventInfo existingEventInfo = type.GetEvent(fi.Name, flags);
          if (existingEventInfo == null)
          {
            continue;
          }
          object eventKey = fi.GetValue(obj);
          Delegate eventDelegate = null;
          // Static fields are treated as keys into the EventHandlerList; instance fields are
          // treated as the delegate itself.
          if (fi.IsStatic)
          {
            if (eventHandlerList != null)
            {
              eventDelegate = eventHandlerList[eventKey];
            }
          }
          else
          {
            eventDelegate = eventKey as Delegate;
          }
          if (eventDelegate != null)
          {
            // Each subscriber is removed through the event's remove accessor, so custom accessors
            // still run.
            foreach (var del in eventDelegate.GetInvocationList())
            {
              existingEventInfo.RemoveEventHandler(obj, del);
            }
          }
        } //exists event by name
      } //foreach fieldInfo
    }
    #endregion
  }
}
