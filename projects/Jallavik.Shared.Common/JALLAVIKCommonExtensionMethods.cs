/*
 * Extension methods for common conversions and for cleaning up events. They clone lists item by
 * item and read a stream into an exactly sized byte array. They convert between byte arrays and
 * XML documents, read booleans from numbers and words, and format dates with fixed separators.
 * They also detach event handlers through reflection. Each method works on its own argument and
 * keeps no state.
 */
namespace Jallavik.Shared.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Xml.Linq;

    [ComVisible(false)]
    public static class JALLAVIKCommonExtensionMethods
    {
        #region deep copy of collections containing cloneable items ...
        public static IList<T> DeepCopy<T>(this IList<T> listToClone) where T : ICloneable
        {
            // The list must also implement the non-generic ICollection, as List<T> does, otherwise
            // this cast throws. Locking its SyncRoot keeps other code that locks the same object
            // out while the items are cloned into the new list.
            lock (((System.Collections.ICollection)listToClone).SyncRoot)
            {
                return listToClone.Select(item => (T)item.Clone()).ToList();
            }
        }
        #endregion


        #region A few conversion helper-methods ...
        /// <summary>
        /// A seekable stream is read from position 0, and its original position is restored in the
        /// finally block even if a read throws. A non-seekable stream is read from wherever it
        /// currently is.
        /// </summary>
        public static byte[] ToByteArray(this Stream stream)
        {
            long originalPosition = 0;
            if (stream.CanSeek)
            {
                originalPosition = stream.Position;
                stream.Position = 0;
            }

            try
            {
                byte[] buffer = new byte[4096];
                int totalReadBytes = 0;
                int readBytes;
                // Each Read fills only the unused tail of the buffer, so short reads accumulate
                // until the buffer is full or the stream ends.
                while ((readBytes = stream.Read(buffer, totalReadBytes, buffer.Length - totalReadBytes)) > 0)
                {
                    totalReadBytes += readBytes;
                    if (totalReadBytes == buffer.Length)
                    {
                        // A full buffer is grown only if one more byte actually exists. For a
                        // 5000-byte stream, the buffer fills at 4096 bytes, byte 4097 is read
                        // here, and the buffer doubles to 8192. The rest is read after it, and
                        // 5000 bytes are copied out at the end. For exactly 4096 bytes, ReadByte
                        // returns -1, the next Read asks for 0 bytes, and the loop ends.
                        int nextByte = stream.ReadByte();
                        if (nextByte != -1)
                        {
                            byte[] newBuffer = new byte[buffer.Length * 2];
                            Buffer.BlockCopy(buffer, 0, newBuffer, 0, buffer.Length);
                            Buffer.SetByte(newBuffer, totalReadBytes, (byte)nextByte);
                            buffer = newBuffer;
                            totalReadBytes++;
                        }
                    }
                }

                // The buffer is returned as it is only when its length equals the bytes read.
                // Otherwise it is trimmed to an array of exactly totalReadBytes.
                byte[] actualBytes = buffer;
                if (buffer.Length != totalReadBytes)
                {
                    actualBytes = new byte[totalReadBytes];
                    Buffer.BlockCopy(buffer, 0, actualBytes, 0, totalReadBytes);
                }
                return actualBytes;
            }
            finally
            {
                if (stream.CanSeek)
                {
                    stream.Position = originalPosition;
                }
            }
        }

        public static XDocument ToXDocument(this byte[] bytes)
        {
            XDocument doc = null;
            try
            {
                // Null or empty input, and any parse failure, give null rather than an exception.
                if (bytes != null && bytes.Length > 0)
                {
                    doc = XDocument.Load(new MemoryStream(bytes));
                }
            }
            catch (System.Exception)
            {
                doc = null;
            }
            return doc;
        }

        public static byte[] ToByteArray(this XDocument xDocument, System.Text.Encoding encoding = null)
        {
            byte[] bytes = null;
            try
            {
                if (encoding == null)
                {
                    encoding = System.Text.Encoding.UTF8;
                }                
                if (xDocument != null)
                {
                    // The bytes come from XDocument.ToString(), which omits the XML declaration.
                    // Encoding.GetBytes writes no byte-order mark, so the result is the document
                    // text alone in the chosen encoding, UTF-8 by default.
                    bytes = encoding.GetBytes(xDocument.ToString());
                }
            }
            catch (System.Exception)
            {
                bytes = null;
            }
            return bytes;
        }
        #endregion


        #region ToBoolean and ToBooleanString ...
        public static bool ToBoolean(this long value)
        {
            // Only exactly 1 is true; 0, 2 and -1 are all false.
            return (value == 1);
        }

        public static bool ToBoolean(this string value)
        {
            if (value == null) return false;
            // Trims the text and ignores its case. For example, " YES " and "Ja" give true, while
            // null, "" and "on" give false.
            string sLower = value.ToLower().Trim();
            if (sLower == "true" || sLower == "yes" || sLower == "ja" || sLower == "1") return true;
            return false;
        }

        public static string ToBooleanString(this long value)
        {
            return (value == 1) ? "true" : "false";
        }

        public static string ToBooleanString(this bool value)
        {
            return (value) ? "true" : "false";
        }
        #endregion


        #region DateTime support ...
        /// <summary>
        /// The pattern uses '/', which the culture set up in ToJallavikString turns into '-'. For
        /// example, 2020-03-05T14:07:09.
        /// </summary>
        public static string ToISO8601DateTimeString(this DateTime dateTime, bool setNullIfMinValue = false)
        {
            return ToJallavikString(dateTime, "yyyy/MM/ddTHH:mm:ss", setNullIfMinValue);
        }

        /// <summary>
        /// Same layout as ToISO8601DateTimeString, plus four fraction digits and a literal Z. For
        /// example: 2020-03-05T14:07:09.1234Z. The value itself is not converted to UTC.
        /// </summary>
        public static string ToISO8601DateTimeMsString(this DateTime dateTime, bool setNullIfMinValue = false)
        {
            return ToJallavikString(dateTime, "yyyy/MM/ddTHH:mm:ss.ffffZ", setNullIfMinValue);
        }

        public static string ToJallavikString(this DateTime dateTime, string formatter, bool setNullIfMinValue)
        {
            // DateTime.MinValue stands for "no date". It yields null or an empty string, depending
            // on setNullIfMinValue, and is never formatted.
            if (dateTime == DateTime.MinValue)
            {
                if (setNullIfMinValue)
                {
                    return null;
                }
                return string.Empty;
            }
            // The '/' and ':' placeholders in a custom format take the culture's date and time
            // separators, so setting them here fixes the output as "-" and ":". A new culture
            // object is built on every call.
            var info = CultureInfo.CreateSpecificCulture("de-DE").DateTimeFormat;
            info.DateSeparator = "-";
            info.TimeSeparator = ":";
            return dateTime.ToString(formatter, info);
        }


        //
        // checks, whether from is before to wich means the timeperiod is valid.
        // 
        public static bool IsValidTimePeriod(this DateTime from, DateTime to)
        {
            // A MinValue end date always counts as valid. Otherwise the start may equal the end:
            // from 10:00 to 10:00 is valid, and from 10:00 to 09:00 is not.
            if (to.Equals(DateTime.MinValue))
            {
                // no or unlimited period set
                return true;
            }
            return (from <= to);
        }
        #endregion


        #region Event-Handler helper extensions ...
        //
        // Removes all event-handlers for the 'obj' derived from type T.
        //
        public static void RemoveEventHandler<T>(this T obj, string eventName) where T : class
        {
            if (obj == null) return;
            Type objectType = obj.GetType();

            // get the event ...
            List<FieldInfo> fields = new List<FieldInfo>();
            // Events found here may be declared on base types. Their backing fields are looked up
            // by event name on the declaring type, so events without a field of the same name,
            // such as those using custom add/remove accessors, are left untouched.
            EventInfo[] eventInfos = objectType.GetEvents(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);
            foreach (EventInfo ei in eventInfos)
            {
                Type type = ei.DeclaringType;
                if (type == null) continue;
                FieldInfo fi = type.GetField(ei.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);
                if (fi != null)
                {
                    fields.Add(fi);
                }
            }

            EventHandlerList handlerList = null;
            // get_Events is the getter of a component's Events property. When the object has one,
            // its EventHandlerList is needed to find handlers stored under static key fields.
            MethodInfo mi = objectType.GetMethod("get_Events", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (mi != null)
            {
                handlerList = (EventHandlerList)mi.Invoke(obj, null);
            }

            // make all of the event handlers null ...
            foreach (FieldInfo fieldInfo in fields)
            {
                // An empty or blank eventName selects every event. Otherwise the name must equal
                // the field name exactly, including case, although the reflection lookups ignore
                // case.
                if(string.IsNullOrWhiteSpace(eventName) || fieldInfo.Name.Equals(eventName))
                {
                    EventInfo ei = objectType.GetEvent(fieldInfo.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);
                    if (ei == null)
                    {
                        continue;
                    }

                    object fieldValue = fieldInfo.GetValue(obj);
                    Delegate eventHandlerDelegate = null;
                    if (fieldInfo.IsStatic)
                    {
                        if (handlerList != null)
                        {
                            // for static event type (WndProc explicitly) event handling is stored inside the EventHandlerList under the value of the static field as key
                            eventHandlerDelegate = handlerList[fieldValue] as Delegate;
                        }
                    }
                    else
                    {
                        // for non-static event type (MouseDown explicitly) event handling is stored in the field value itself that must be cast to a Delegate directly
                        eventHandlerDelegate = fieldValue as Delegate;
                    }

                    if (eventHandlerDelegate != null)
                    {
                        // Each subscriber in the multicast delegate is removed through the event's
                        // own remove accessor, so the event's internal bookkeeping stays
                        // consistent.
                        foreach (Delegate listener in eventHandlerDelegate.GetInvocationList())
                        {
                            ei.RemoveEventHandler(obj, listener);
                        }
                    }
                }
            }
        }


        public static void RemoveAllEventHandlers<T>(this T obj) where T : class
        {
            if(obj == null)
            {
                return;
            }
            // An empty name makes RemoveEventHandler clear every event it can find on the object.
            RemoveEventHandler<T>(obj, "");
        }
        #endregion
    }
}
