using System;
using System.Text.RegularExpressions;

namespace Jallavik.Shared.Common
{
  public static class SIPManager
  {
    /// <summary>
    /// Prüft, ob die übergebene Zeichenkette eine SIP-Adresse ist, und gibt diese in Kleinbuchstaben
    /// mit Protokollpräfix zurück.
    /// </summary>
    /// <param name="sSipAddress">Zeichenkette des SIP-URI.</param>
    /// <returns>SIP-Adresse, oder eine leere Zeichenkette, wenn keine SIP-Adresse vorliegt.</returns>
    public static string GetSIPAddressFromString(string sSipAddress)
    {
      if (string.IsNullOrWhiteSpace(sSipAddress))
      {
        return string.Empty;
      }

      if (!IsSIPAddress(sSipAddress.Trim()))
      {
        return string.Empty;
      }

      string sReturnValue = sSipAddress.Trim().ToLower();
      // CheckSIPUri only recognizes lowercase prefixes. After ToLower, the value "SIP:a@b" still
      // keeps its prefix and does not gain a second one.
      if ((sReturnValue.IndexOf("sip:", StringComparison.InvariantCultureIgnoreCase) < 0)
        && (sReturnValue.IndexOf("sips:", StringComparison.InvariantCultureIgnoreCase) < 0)
        && (sReturnValue.IndexOf("xmpp:", StringComparison.InvariantCultureIgnoreCase) < 0))
      {
        sReturnValue = "sip:" + sReturnValue;
      }
      return sReturnValue;
    }

    /// <summary>
    /// Ermittelt über einen Regulären Ausdruck, ob es sich bei der übergebenen Zeichenkette um
    /// eine SIP-Adresse handelt oder nicht.
    /// </summary>
    /// <param name="str">String der überprüft werden soll.</param>
    /// <returns>true, wenn es sich bei der Zeichenkette um eine SIP-Adresse handelt,
    /// andernfalls false.</returns>
    public static bool IsSIPAddress(string str)
    {
      E_CHECK_SIPURI_RESULT eCheckRet = CheckSIPUri(str);

      if ((eCheckRet == E_CHECK_SIPURI_RESULT.COMPLETE)
        || (eCheckRet == E_CHECK_SIPURI_RESULT.NO_PROTOCOL))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Prüft, ob eine eindeutige SIP-Adresse vorhanden ist.
    /// </summary>
    /// <param name="sSIPAddress">Die zu prüfende SIP-Adresse.</param>
    /// <returns>E_CHECK_SIPURI_RESULT.COMPLETE, wenn sie vollständig ist, E_CHECK_SIPURI_RESULT.NO_PROTOCOL, wenn kein
    /// SIP-Protokoll verwendet wird und E_CHECK_SIPURI_RESULT.NO_URI, wenn es nicht möglich ist, ein SIP-Uri zu bilden.</returns>
    internal static E_CHECK_SIPURI_RESULT CheckSIPUri(string sSIPAddress)
    {
      if (string.IsNullOrWhiteSpace(sSIPAddress))
      {
        return E_CHECK_SIPURI_RESULT.NO_URI;
      }
      // This allows a single token without whitespace, made of URI characters and including ':'
      // and '@'.
      Regex rgRet = new Regex(@"^[A-Za-z0-9-\/_.!~*'()&=+$,;:?@]+$");
      if (rgRet.IsMatch(sSIPAddress))
      {
        //Check for a username ...
        if (sSIPAddress.IndexOf("@") == -1)
        {
          return E_CHECK_SIPURI_RESULT.NO_URI;
        }
        // The prefix test is case-sensitive, so "SIP:a@b" returns NO_PROTOCOL.
        if ((sSIPAddress.IndexOf("sip:") != 0) && (sSIPAddress.IndexOf("sips:") != 0))
        {
          return E_CHECK_SIPURI_RESULT.NO_PROTOCOL;
        }
        return E_CHECK_SIPURI_RESULT.COMPLETE;
      }
      return E_CHECK_SIPURI_RESULT.NO_URI;
    }
  }
}
