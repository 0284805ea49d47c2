/*
 * Static SDK helpers built on the inherited ASN.1 helpers: encryption handed to ECryptoManager,
 * string lists to and from ASN.1 UTF-8 lists, the user part of a SIP address, Unix time
 * conversion, the SDK assembly's file version, and splitting a presence value by mask. The public
 * static fields are mutable process-wide settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BradaZa;
using Jallavik.Shared.Common.Crypto;

namespace RennoTro
{
    /// <summary>
    /// Helpers of the SDK; the ASN.1 string and date helpers come from IxmeRen.Common.
    /// </summary>
    public class Common : IxmeRen.Common
    {
        public static bool Asn1ROSEoutLoggingActivated = false;

        /// <summary>
        /// Integer division truncates, and the value is set once when the type initializes and is
        /// not recomputed: 2500 ms gives 2 s.
        /// </summary>
        public static int Asn1ROSEprotocolInvokeTimeoutSec = AsnROSEProtocolTimeoutMilliSec / 1000;

        /// <summary>
        /// ClientEventSession reads this only in its constructor, and only when its own default is
        /// not positive.
        /// </summary>
        public static int iDefaultClientEventSessionTimeoutSec = 60;

        private static readonly DateTime m_UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>Encrypts in the project's format (ECryptoManager), the form stored after "!§!".</summary>
        public static string EncryptString(string sPlainText, string sKey)
        {
            return ECryptoManager.EncryptString(sPlainText, sKey);
        }

        /// <returns>the plain text, or null when the text does not decrypt with this key</returns>
        public static string DecryptString(string sCipherText, string sKey)
        {
            return ECryptoManager.DecryptString(sCipherText, sKey);
        }

        public static UTF8StringList StringListToASN1(List<string> list)
        {
            // A null list becomes an empty ASN.1 list.
            return new UTF8StringList((list ?? new List<string>()).Select(s => EnsureAsn1String(s)).ToArray());
        }

        public static List<string> Asn1StringListToArray(UTF8StringList list)
        {
            if (list == null || list.elements == null)
                return new List<string>();
            return list.elements.Select(s => Asn1ToString(s)).ToList();
        }

        public static List<string> StringToList(string sValue)
        {
            // A null value gives a list holding one null, not an empty list.
            return new List<string> { sValue };
        }

        /// <summary>"sip:user@domain" gives "user"; a plain user name stays as it is.</summary>
        public static string GetUsernameFromSIPAdresss(string sAddress)
        {
            // Null or empty input comes back unchanged. Trace: " SIP:u1@d" is trimmed, loses the
            // prefix regardless of case, and is cut at the first '@' to "u1".
            if (string.IsNullOrEmpty(sAddress))
                return sAddress;
            string sName = sAddress.Trim();
            if (sName.StartsWith("sip:", StringComparison.OrdinalIgnoreCase))
                sName = sName.Substring(4);
            int iAt = sName.IndexOf('@');
            return iAt >= 0 ? sName.Substring(0, iAt) : sName;
        }

        public static DateTime FromOADate(AsnSystemTime time)
        {
            return FromOADate(time.mValue);
        }

        public static double ConvertToUnixTimestamp(DateTime date)
        {
            // ToUniversalTime treats an Unspecified kind as local time. Floor rounds toward the
            // past: 1.9 s after the epoch gives 1, and 0.5 s before it gives -1.
            return Math.Floor((date.ToUniversalTime() - m_UnixEpoch).TotalSeconds);
        }

        public static DateTime ConvertFromUnixTimestamp(double timestamp)
        {
            return m_UnixEpoch.AddSeconds(timestamp);
        }

        public static string GetAssemblyFileVersion()
        {
            return FileVersionInfo.GetVersionInfo(typeof(Common).Assembly.Location).FileVersion ?? "0.0.0.0";
        }

        /// <summary>The primary state is the low byte of the presence state.</summary>
        public static E_CONTACT_STATE_PRIMARY GetContactPresenceState(long lPresenceState)
        {
            // The cast does not check that the masked value is a defined member.
            return (E_CONTACT_STATE_PRIMARY)(lPresenceState & AsnPresenceStateMasks.ePresenceStateMask);
        }

        public static E_CONTACT_STATES_ADDITIONAL GetContactPresenceStatesAdditional(long lPresenceState)
        {
            return (E_CONTACT_STATES_ADDITIONAL)(lPresenceState & AsnPresenceStateMasks.ePresenceStateFlagsMask);
        }
    }
}
