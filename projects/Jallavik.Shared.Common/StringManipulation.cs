/*
 * Extension methods on string, byte[] and object that convert text and derive values from it. They
 * cover a Base64 round trip, ASCII byte conversion, lowercase hex MD5 and SHA-1 digests, trimmed
 * case normalisation, reversal and ROT13. Two character-level checks test whether text looks like
 * an e-mail address or a dialable phone number. The Base64 methods and the plain string hashes
 * default to UTF-8; the BinHex hashes use ASCII.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Jallavik.Shared.Common
{
  /// <summary>
  /// Chargiert StringManipulationsFunktionen von Stingliteralen.
  /// </summary>
  public static class StringManipulation
  {
    /// <summary>
    /// Null or empty input yields an empty string. For example, "Hi" becomes UTF-8 bytes 0x48 0x69,
    /// which encode to "SGk=".
    /// </summary>
    public static string EncodeToBase64(this string str, System.Text.Encoding base64Encoding = null)
    {
      if (string.IsNullOrEmpty(str))
      {
        return string.Empty;
      }
      if (base64Encoding == null)
      {
        base64Encoding = System.Text.Encoding.UTF8;
      }
      return Convert.ToBase64String(base64Encoding.GetBytes(str));
    }

    /// <summary>
    /// Decode with the same encoding that was used to encode, or the text differs. Input that is
    /// not valid Base64 makes FromBase64String throw FormatException.
    /// </summary>
    public static string DecodeFromBase64(this string str, System.Text.Encoding base64Encoding = null)
    {
      if (string.IsNullOrEmpty(str))
      {
        return string.Empty;
      }
      byte[] decbuff = Convert.FromBase64String(str);
      if (base64Encoding == null)
      {
        base64Encoding = System.Text.Encoding.UTF8;
      }
      return base64Encoding.GetString(decbuff);
    }

    /// <summary>
    /// ASCII encoding replaces every character above 127 with '?' (0x3F), so non-ASCII text cannot
    /// be recovered from the result.
    /// </summary>
    public static byte[] ToByteArray(this string str)
    {
      if (string.IsNullOrEmpty(str))
      {
        return new byte[0];
      }
      ASCIIEncoding encoding = new ASCIIEncoding();
      return encoding.GetBytes(str);
    }

    /// <summary>
    /// Bytes above 127 decode to '?'; a null array makes GetString throw.
    /// </summary>
    public static string ToASCIIEncodedString(this byte[] arr)
    {
      ASCIIEncoding encoding = new ASCIIEncoding();
      return encoding.GetString(arr);
    }

    /// <summary>
    /// Erstellt einen MD5 Hash Value
    /// </summary>
    /// <param name="val">String</param>
    /// <returns>MD5 Hash Value</returns>
    public static string ToMD5Hash(this string val)
    {
      // The 16-byte digest is formatted by BitConverter as "AB-CD-…"; the dashes are removed and
      // the text is lowercased, giving 32 hex characters. A null val throws.
      byte[] encBytes = new System.Text.UTF8Encoding().GetBytes(val);
      MD5CryptoServiceProvider md5ser = new MD5CryptoServiceProvider();
      return BitConverter.ToString(md5ser.ComputeHash(encBytes)).Replace("-", "").ToLower();
    }

    /// <summary>
    /// Berechnet eine MD5-Prüfsumme eines Byte-Arrays.
    /// </summary>
    /// <param name="val">Byte[] als Prüfsummengrundlage.</param>
    /// <returns>Die Prüfsumme.</returns>
    public static string ToMD5Hash(this byte[] val)
    {
      MD5CryptoServiceProvider md5ser = new MD5CryptoServiceProvider();
      return BitConverter.ToString(md5ser.ComputeHash(val)).Replace("-", "").ToLower();
    }

    /// <summary>
    /// Erstellt einen durch 16 Teilbaren MD5-Hash-Wert im HEX-Format
    /// </summary>
    /// <param name="val">Kennwort, welches gehashed werden soll</param>
    /// <returns>gehashtes Kennwort</returns>
    public static string ToMD5HashBinHex(this string val)
    {
      // Unlike ToMD5Hash(string) this hashes ASCII bytes, so the two results match for pure-ASCII
      // input only. The loop runs 16 times because an MD5 digest is 16 bytes long, giving 32
      // characters.
      ASCIIEncoding encoding = new ASCIIEncoding();
      byte[] encBytes = new MD5CryptoServiceProvider().ComputeHash(encoding.GetBytes(val));
      string strRet = "";
      for (int i = 0; i < 16; i++)
      {
        strRet += String.Format("{0:x02}", encBytes[i]);
      }
      return strRet;
    }

    public static string ToSHA1Hash(this string val, System.Text.Encoding encoding = null)
    {
      if (encoding == null)
      {
        encoding = new System.Text.UTF8Encoding();
      }
      // Hashes UTF-8 bytes by default and returns the byte overload's 40 lowercase hex characters.
      return ToSHA1Hash(encoding.GetBytes(val));
    }

    public static string ToSHA1Hash(this byte[] val)
    {
      SHA1CryptoServiceProvider sha1ser = new SHA1CryptoServiceProvider();
      return BitConverter.ToString(sha1ser.ComputeHash(val)).Replace("-", "").ToLower();
    }

    public static string ToSHA1HashBinHex(this string val, System.Text.Encoding encoding = null)
    {
      if (encoding == null)
      {
        // The default here is ASCII, not the UTF-8 used by ToSHA1Hash, so input containing
        // non-ASCII characters hashes differently in the two methods.
        encoding = new System.Text.ASCIIEncoding();
      }
      // A SHA-1 digest is 20 bytes, so the result is 40 lowercase hex characters.
      byte[] encBytes = new SHA1CryptoServiceProvider().ComputeHash(encoding.GetBytes(val));
      string strRet = "";
      for (int i = 0; i < 20; i++)
      {
        strRet += String.Format("{0:x02}", encBytes[i]);
      }
      return strRet;
    }

    /// <summary>
    /// Returns the upper case string without surronding spaces.
    /// </summary>
    /// <param name="s"></param>
    /// <returns></returns>
    public static string ToUpperTrimmedString(this object s, bool bReturnNullIfEmpty = false)
    {
      // The flag only affects a null argument; a non-null value whose text trims to empty still
      // returns an empty string. ToUpper uses the current culture.
      if (s == null)
      {
        if (bReturnNullIfEmpty)
        {
          return null;
        }
        return string.Empty;
      }
      return s.ToString().Trim().ToUpper();
    }

    /// <summary>
    /// Returns the lower case string without surronding spaces.
    /// </summary>
    /// <param name="s"></param>
    /// <returns></returns>
    public static string ToLowerTrimmedString(this object s, bool bReturnNullIfEmpty = false)
    {
      // Same null handling as ToUpperTrimmedString, with current-culture lowercasing.
      if (s == null)
      {
        if (bReturnNullIfEmpty)
        {
          return null;
        }
        return string.Empty;
      }
      return s.ToString().Trim().ToLower();
    }

    public static string Reverse(this string s)
    {
      // Null, empty or whitespace-only input is returned unchanged. The reversal works on UTF-16
      // code units, so a surrogate pair comes out in swapped order.
      if (string.IsNullOrWhiteSpace(s))
      {
        return s;
      }
      char[] charArray = s.ToCharArray();
      Array.Reverse(charArray);
      return new string(charArray);
    }

    /// <summary>
    /// Transforms a given string using the ROT13 algorithm.
    /// </summary>
    /// <param name="value">String to transform.</param>
    /// <returns>Returns the transformed string.</returns>
    public static string TransformROT13(this string value)
    {
      char[] array = value.ToCharArray();
      for (int i = 0; i < array.Length; i++)
      {
        // Letters in the first half of the alphabet move forward 13 places and those in the second
        // half move back 13; for example 'n' (110) becomes 'a' (97) and 'A' becomes 'N'. All other
        // characters stay the same, and applying the method twice restores the input. A null value
        // throws.
        var number = (int)array[i];

        if (number >= 'a' && number <= 'z')
        {
          if (number > 'm')
          {
            number -= 13;
          }
          else
          {
            number += 13;
          }
        }
        else if (number >= 'A' && number <= 'Z')
        {
          if (number > 'M')
          {
            number -= 13;
          }
          else
          {
            number += 13;
          }
        }
        array[i] = (char)number;
      }
      return new string(array);
    }

    public static bool IsEMailAddress(this string value)
    {
      // Accepts any text with exactly one '@' and no comma; nothing else is checked, so "@" alone
      // passes. A null value throws.
      if(value.Contains(","))
      {
        return false;
      }
      if (!value.Contains("@"))
      {
        return false;
      }
      if (value.IndexOf("@") != value.LastIndexOf("@"))
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Indicates whether the given value is a dialable phone number or not.
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool IsDialablePhonenumber(this string value)
    {
      string str = string.Copy(value).Trim();
      // Text from the first '^' onward is dropped, unless '^' is the first character, in which
      // case it stays and is rejected below.
      int i = str.IndexOf("^");
      if (i > 0)
      { //Subdevice bei Rufnummer?
        str = str.Substring(0, i);
      }
      bool bValid = false;
      bool bPlus = false;
      bool bVerbindung = false;
      bool bKomma = false;
      bool bKammernAuf = false;
      bool bKammernzu = false;
      bool bDurchstahl = false;
      bool bStern = false;
      bool bSlash = false;
      foreach (char c in str)
      {
        switch (c)
        {
          case ' ':
            break;
          case '\'':
            break;
          case '_':
            break;
          case '0':
          case '1':
          case '2':
          case '3':
          case '4':
          case '5':
          case '6':
          case '7':
          case '8':
          case '9':
            // A digit clears bKomma, so dots may separate digit groups: "1.2.3" passes, while
            // "1..2" and ".1" fail.
            bValid = true;
            bKomma = false;
            break;
          case '#':
          case '*':
            bStern = true;
            break;
          case '!':
            bDurchstahl = true;
            break;
          case '/':
          case '\\':
            bSlash = true;
            break;
          case '+':
            // '+' is allowed only once and only before the first digit: "+49 30" passes, "0+1"
            // fails.
            if (bValid)
              return false;
            if (bPlus)
              return false;
            bPlus = true;
            break;
          case '.':
            if (!bValid)
              return false;
            if (bKomma)
              return false;
            bKomma = true;
            break;
          case '(':
          case '[':
            // At most one opening and one closing bracket, and the closing one must follow an
            // opening one. Round and square brackets share the same flags, so "(0]" is accepted.
            if (bKammernAuf)
              return false;
            bKammernAuf = true;
            break;
          case ')':
          case ']':
            if (!bKammernAuf)
              return false;
            if (bKammernzu)
              return false;
            bKammernzu = true;
            break;
          case '\u00AD':
          case '\u2013':
          case '-':
          case '\u0335':
          case '\u0336':
          case '\u2012':
          case '\u2014':
          case '\u2212':
          case '\u2015':
            bVerbindung = true;
            break;
          default:
            // Any character not listed above, such as a letter, rejects the whole value.
            return false;
        }
      }

      // Text without any digit fails whatever symbols it contains: "(-)" is rejected, while "(0)"
      // passes.
      if (bKammernAuf && (!bValid))
      {
        return false;
      }
      if (bStern && (!bValid))
      {
        return false;
      }
      if (bDurchstahl && (!bValid))
      {
        return false;
      }
      if (bSlash && (!bValid))
      {
        return false;
      }
      if (bVerbindung && (!bValid))
      {
        return false;
      }

      if (!bValid)
      {
        return false;
      }

      return true;
    }
  }
}
