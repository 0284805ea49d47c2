using NLog;
using System;

namespace DrabeRa.Services.TaskScheduler
{
    /// <summary>
    /// Strips credentials from XML or JSON-like text before it is logged.
    /// </summary>
    internal class LogSecurity
    {
        protected static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public string LogXml(string xml)
        {
            try
            {
                // Searched case-insensitively. Only the first "base_auth" is handled. The cut runs
                // from one character before the marker up to the first quote found 11 or more
                // characters after it, or up to the value's closing quote when that first quote
                // opens a JSON-like value after a colon. That quote is kept.
                int iIndex = xml.ToLower().IndexOf("base_auth");
                if (iIndex != -1)
                {
                    int iIndexClose = xml.ToLower().IndexOf("\"", iIndex + 11);
                    if (iIndexClose > iIndex && xml.Substring(iIndex + 9, iIndexClose - iIndex - 9).Trim() == "\":")
                    {
                        iIndexClose = xml.IndexOf("\"", iIndexClose + 1);
                    }
                    if (iIndexClose > iIndex)
                    {
                        // A marker at index 0 makes the start index -1, which throws. The catch
                        // then returns "".
                        xml = xml.Substring(0, iIndex - 1) + xml.Substring(iIndexClose);
                    }
                }

                int iPasswordIndex = xml.IndexOf("userPassword");
                while (iPasswordIndex != -1)
                {
                    // Each cut runs from three characters before "userPassword" up to the next
                    // comma. With no later comma, everything from that point is dropped. Either
                    // way the occurrence disappears, so the loop ends.
                    int iIndexClose = xml.IndexOf(",", iPasswordIndex + 1);
                    if (iIndexClose > iPasswordIndex)
                    {
                        xml = xml.Substring(0, iPasswordIndex - 3) + xml.Substring(iIndexClose);
                    }
                    else
                    {
                        xml = xml.Substring(0, Math.Max(0, iPasswordIndex - 3));
                    }
                    iPasswordIndex = xml.IndexOf("userPassword");
                }
                return xml;
            }
            catch (Exception exp) 
            {
                _log.Error("Error can´t islolate userPassword from log content.", exp);
                // On any failure the whole text is withheld rather than logged unfiltered.
                return "";
            }
        }
    }
}
